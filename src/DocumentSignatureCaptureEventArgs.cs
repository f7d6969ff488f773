/*
 * Packages a signature capture result for event handlers: the capture file path, whether an XML
 * file exists and its path, a symbology ID, and the raw barcode bytes with a UTF-8 decoded text
 * copy.
 */
using System;

namespace Intermec.DataCollection
{
    #region DocumentSignatureCaptureEventArgs public class

    public class DocumentSignatureCaptureEventArgs : EventArgs
    {
        public string SignatureCaptureFile;
        public bool XmlFileAvailable;
        public string XmlFilePath;
        public string BarcodeData;
        public int SymbologyID;
        public byte[] BarcodeDataBuffer;

        public DocumentSignatureCaptureEventArgs(string inpSignatureCapFile, bool xmlStatus, string xmlPath, byte[] barcodeDataBuffer, int symbID)
        {
            SignatureCaptureFile = inpSignatureCapFile;
            XmlFileAvailable = xmlStatus;
            XmlFilePath = xmlPath;
            SymbologyID = symbID;
            // A null buffer becomes an empty string and a zero-length array, so handlers can read
            // both barcode fields without null checks.
            if(barcodeDataBuffer != null)
            {
                BarcodeData = GetUTF8String(barcodeDataBuffer);
                // The caller's array is stored by reference, not copied, so later writes to it
                // show through BarcodeDataBuffer.
                BarcodeDataBuffer = barcodeDataBuffer;
            }
            else
            {
                BarcodeData = string.Empty;
                BarcodeDataBuffer = new byte[0];
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DocumentSignatureCaptureEventArgs()
        {
        }

        private string GetUTF8String(byte[] dataBuf)
        {
            System.Text.UTF8Encoding u8Enc = new System.Text.UTF8Encoding();
            System.Text.Decoder dec = u8Enc.GetDecoder();
            // Counts characters first so the array fits exactly; nc can be below the byte count,
            // e.g. the two bytes 0xC3 0xA9 decode to one char.
            int nc = dec.GetCharCount(dataBuf, 0, dataBuf.Length);
            char[] cs = new char[nc];
            dec.GetChars(dataBuf, 0, dataBuf.Length, cs, 0);

            return new string(cs);
        }
    }

    #endregion
}
