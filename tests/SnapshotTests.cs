/*
 * Takes one snapshot from the "Camera" source and checks the reported file name, that the file
 * exists and that the file counter advances.
 */
using System.IO;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    public class SnapshotTests
    {
        [Fact]
        public void SnapshotEventNamesTheStoredFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string snapshotFile = null;

            DocumentCapture capture = new DocumentCapture("Camera");
            try
            {
                capture.SnapShotFileNameTemplate = Path.Combine(folder, "snap.bmp");
                capture.SnapShotNextFileNumber = 7;
                // The handler runs only when pumped messages deliver the event, so the test polls
                // below instead of reading the name right away.
                capture.SnapshotCapture += (sender, e) => snapshotFile = e.SnapshotFile;
                capture.SnapShot();

                Assert.True(StandIn.PumpUntil(() => snapshotFile != null));
                // Template "snap.bmp" with number 7 yields "snap7.bmp".
                Assert.Equal(Path.Combine(folder, "snap7.bmp"), snapshotFile);
                Assert.True(File.Exists(snapshotFile));
                // One snapshot moves the counter from 7 to 8.
                Assert.Equal(8u, capture.SnapShotNextFileNumber);
            }
            finally
            {
                capture.Dispose();
                Directory.Delete(folder, true);
            }
        }
    }
}
