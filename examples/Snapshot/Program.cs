using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Intermec.DataCollection;

namespace Intermec.DataCollection.Examples
{
    /// <summary>
    /// Takes one snapshot with the camera into the folder given as the first argument and prints
    /// the file that the imager stored.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            Directory.CreateDirectory(folder);
            string snapshotFile = null;

            DocumentCapture capture = new DocumentCapture("Camera");
            try
            {
                capture.SnapShotFileNameTemplate = Path.Combine(folder, "snapshot.bmp");
                capture.SnapshotCapture += delegate(object sender, DocumentSnapshotCaptureEventArgs e)
                {
                    snapshotFile = e.SnapshotFile;
                };
                capture.SnapShot();

                // The event is delivered on this thread, so pump messages until it has run.
                DateTime deadline = DateTime.Now.AddSeconds(10);
                while (snapshotFile == null && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                capture.Dispose();
            }

            if (snapshotFile == null)
            {
                Console.Error.WriteLine("No snapshot arrived.");
                return 1;
            }
            Console.WriteLine("Snapshot stored in " + snapshotFile);
            return 0;
        }
    }
}
