using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Intermec.DataCollection.Tests
{
    /// <summary>
    /// Reaches the driver stand-ins through their exports, to play the operator and the device,
    /// and pumps messages so that the component's events are delivered on the test's thread.
    /// </summary>
    internal static class StandIn
    {
        [DllImport("ITCImager.DLL")]
        private static extern int StubQueueEvent(int eventId, byte[] payload, int size);

        [DllImport("ITCImager.DLL")]
        internal static extern int SetPDCAttribute(int eAttribId, StringBuilder szAttribValue);

        [DllImport("ITCScan.DLL")]
        internal static extern int StubGetScannerState(int deviceHandle, out int trigger, out int led);

        /// <summary>
        /// Opens a component on the source (null for the default one), runs the body and always
        /// ends with Dispose() on the DocumentCapture reference.
        /// </summary>
        internal static void WithCapture(string source, Action<DocumentCapture> body)
        {
            DocumentCapture capture = source == null ? new DocumentCapture() : new DocumentCapture(source);
            try
            {
                body(capture);
            }
            finally
            {
                capture.Dispose();
            }
        }

        internal static void QueueEvent(int eventId, byte[] payload)
        {
            StubQueueEvent(eventId, payload, payload.Length);
        }

        /// <summary>
        /// The text in UTF-16LE followed by one NUL character, as the imager sends file names.
        /// </summary>
        internal static byte[] Utf16(string text)
        {
            return Encoding.Unicode.GetBytes(text + "\0");
        }

        /// <summary>
        /// Pumps messages until the condition holds or ten seconds have passed.
        /// </summary>
        internal static bool PumpUntil(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }

        /// <summary>
        /// Pumps messages for a short while, long enough for a queued event to be delivered.
        /// </summary>
        internal static void PumpBriefly()
        {
            DateTime until = DateTime.Now.AddMilliseconds(300);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }
}
