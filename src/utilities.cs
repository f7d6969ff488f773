using System;
using System.Text;
using System.Runtime.InteropServices;
using Intermec.DataCollection;

namespace Intermec.DataCollection
{
    /// <summary>
    /// Registry helpers that use coredll imports, so they run only on Windows CE.
    /// </summary>
    internal class utilities
    {
        [DllImport("coredll.dll")]
        private static extern Int32 RegOpenKeyExW(UInt32 hKey, string lpSubKey, Int32 ulOptions, Int32 samDesired, ref UInt32 phkResult);
        [DllImport("coredll.dll")]
        private static extern Int32 RegQueryValueExW(
            UInt32 hKey,
            string lpValueName,
            Int32 lpReserved,
            ref Int32 lpType,
            Byte[] lpData,
            ref Int32 lpcbData);
        [DllImport("coredll.dll")]
        private static extern Int32 RegCloseKey(UInt32 hKey);

        //This method returns the default installed barcode name
        public static void GetBCDeviceName(out string DefaultScannerName)
        {
            // Both overloads read the default value of the ADCDevices key under HKEY_LOCAL_MACHINE
            // (0x80000002).
            UInt32 hBarcodeRegKey = 0;
            //Open the barcode key
            if (RegOpenKeyExW(0x80000002, "Software\\Intermec\\ADCDevices", 0, 0, ref hBarcodeRegKey) == 0)
            {
                Int32 dwType = 0, dwBarcodeDataLen = 0;
                
                Byte[] barcodeName = null;
                //Query for data length
                RegQueryValueExW(hBarcodeRegKey, "", 0, ref dwType, barcodeName, ref dwBarcodeDataLen);
                barcodeName = new Byte[dwBarcodeDataLen];
                //Query for actual data
                RegQueryValueExW(hBarcodeRegKey, "", 0, ref dwType, barcodeName, ref dwBarcodeDataLen);
                //Close the key
                RegCloseKey(hBarcodeRegKey);
                //Convert bytes to string
                DefaultScannerName = System.Text.Encoding.Unicode.GetString(barcodeName, 0, dwBarcodeDataLen).TrimEnd('\0');
            }
            else //if we fail, throw an application exception
            {
                // Only a failed open throws; failed queries still return whatever the buffer
                // holds.
                throw new ApplicationException("Default barcode scanner name not found");
            }
        }

        //This method returns the default installed barcode name
        public static string GetBCDeviceName()
        {
            // Same lookup as the out overload, but it returns the name and throws a different
            // message.
            UInt32 hBarcodeRegKey = 0;
            //Open the barcode key
            if (RegOpenKeyExW(0x80000002, "Software\\Intermec\\ADCDevices", 0, 0, ref hBarcodeRegKey) == 0)
            {
                Int32 dwType = 0, dwBarcodeDataLen = 0;

                Byte[] barcodeName = null;
                //Query for data length
                RegQueryValueExW(hBarcodeRegKey, "", 0, ref dwType, barcodeName, ref dwBarcodeDataLen);
                barcodeName = new Byte[dwBarcodeDataLen];
                //Query for actual data
                RegQueryValueExW(hBarcodeRegKey, "", 0, ref dwType, barcodeName, ref dwBarcodeDataLen);
                //Close the key
                RegCloseKey(hBarcodeRegKey);
                //Convert bytes to string
                return System.Text.Encoding.Unicode.GetString(barcodeName, 0, dwBarcodeDataLen).TrimEnd('\0');
            }
            else //if we fail, throw an application exception
            {
                throw new ApplicationException("Error retreiving barcode scanner name");
            }
        }
    }
}
