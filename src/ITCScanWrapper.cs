using System;
using System.Runtime.InteropServices;

namespace Intermec.DataCollection
{
    #region ITCScanWrapper internal class

    /// <summary>
    /// P/Invoke wrapper of the scanner driver, with the calls that Device makes on a shared
    /// scanner handle. Each returns the driver's result code, 0 on success.
    /// </summary>
    internal class ITCScanWrapper
    {
        /// <summary>
        /// Makes the next call on the shared handle act on the given device.
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_SetActionOnNextDevice(int ComHandle, int DeviceHandle);

        /// <summary>
        /// Gets the scanner enable state, non-zero when enabled.
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_GetScannerEnable(int ComHandle, ref int ScannerEnable);

        /// <summary>
        /// Sets the scanner enable state: 1 enables, 0 disables.
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_SetScannerEnable(int ComHandle, int ScannerEnable);

        /// <summary>
        /// Pulls (true) or releases (false) the scanner trigger.
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_SetTriggerScanner(int ComHandle, bool Trigger);

        /// <summary>
        /// Turns the good-read LED on (true) or off (false).
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_SetReadLED(int ComHandle, bool ReadLED);
    }

    #endregion
}
