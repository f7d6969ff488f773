/*
 * Checks Device's scanner enable, continuous scan and read LED against the state that
 * StandIn.StubGetScannerState reports for each device handle. Two devices, read back under 7 and
 * 8, show that a setting made on one does not reach the other.
 */
using Xunit;

namespace Intermec.DataCollection.Tests
{
    public class ScannerTests
    {
        [Fact]
        public void ScannerEnableReadsBackAndContinuousScanPullsTheTrigger()
        {
            Device scanner = new Device(1, 7, 0, "Scanner", "Internal", "COM1");
            Device other = new Device(1, 8, 1, "Other", "Internal", "COM2");

            scanner.ScannerEnable = true;
            Assert.True(scanner.ScannerEnable);
            Assert.False(other.ScannerEnable);
            scanner.ScannerEnable = false;
            Assert.False(scanner.ScannerEnable);

            int trigger, led;
            // Setting ContinuesScan pulls the trigger only for the scanner under 7; the device
            // under 8 still reports trigger 0.
            scanner.ContinuesScan = true;
            Assert.True(scanner.ContinuesScan);
            Assert.Equal(0, StandIn.StubGetScannerState(7, out trigger, out led));
            Assert.Equal(1, trigger);
            Assert.Equal(0, StandIn.StubGetScannerState(8, out trigger, out led));
            Assert.Equal(0, trigger);

            scanner.ReadLED = true;
            StandIn.StubGetScannerState(7, out trigger, out led);
            Assert.Equal(1, led);
        }
    }
}
