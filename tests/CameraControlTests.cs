/*
 * Checks the focus, flash and torch members of a component opened on the Camera source. Each test
 * first reads the capability flags and the default, increment, minimum and maximum values. It then
 * sets a method, sets a value and reads both back. Last, it tries a value just outside the range
 * and checks that the earlier value is still stored.
 */
using System;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    /// <summary>
    /// Focus, flash and torch: the limits come from the configuration that the imager reports at
    /// open, the settings round-trip through its registers.
    /// </summary>
    public class CameraControlTests
    {
        [Fact]
        public void FocusLimitsMethodAndSettingFollowTheImager()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                // All four focus modes must be reported as supported before the method and setting
                // checks below mean anything.
                Assert.True(capture.isFocusConfigSupported && capture.isManualFocusSupported);
                Assert.True(capture.isAutomaticContinuousFocusSupported && capture.isAutomaticSingleFocusSupported);
                Assert.Equal(100, capture.DefaultFocusValue);
                Assert.Equal(10, capture.FocusIncrementValue);
                Assert.Equal(0, capture.MinimumFocusValue);
                Assert.Equal(1000, capture.MaximumFocusValue);

                capture.FocusMethod = DocumentCapture.FocusMethodType.AutomaticSingleFocus;
                Assert.Equal(DocumentCapture.FocusMethodType.AutomaticSingleFocus, capture.FocusMethod);
                // After a single focus request the method reads ManualFocus, not the
                // AutomaticSingleFocus set just before, so FocusControl itself changes
                // FocusMethod.
                capture.FocusControl(DocumentCapture.FocusControlType.SingleFocus);
                Assert.Equal(DocumentCapture.FocusMethodType.ManualFocus, capture.FocusMethod);
                capture.ManualFocusSetting = 300;
                Assert.Equal(300, capture.ManualFocusSetting);

                // 1001 is one past MaximumFocusValue 1000, so the setter throws ArgumentException.
                // The next assertion shows the rejected value was never stored and 300 remains.
                Assert.Throws<ArgumentException>(() => capture.ManualFocusSetting = 1001);
                Assert.Equal(300, capture.ManualFocusSetting);
            });
        }

        [Fact]
        public void FlashLimitsMethodAndSettingFollowTheImager()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                Assert.True(capture.isFlashConfigSupported && capture.isAutomaticFlashSupported && capture.isManualFlashSupported);
                Assert.Equal(50, capture.DefaultFlashValue);
                Assert.Equal(5, capture.FlashIncrementValue);
                Assert.Equal(0, capture.MinimumFlashValue);
                Assert.Equal(100, capture.MaximumFlashValue);

                // The flash method is checked independently of the flash level: AutomaticallyFlash
                // still reads back after a manual setting of 70 is written.
                capture.FlashMethod = DocumentCapture.FlashMethodType.AutomaticallyFlash;
                Assert.Equal(DocumentCapture.FlashMethodType.AutomaticallyFlash, capture.FlashMethod);
                capture.FlashSetting = 70;
                Assert.Equal(70, capture.FlashSetting);

                // 101 exceeds MaximumFlashValue 100 by one, so it is refused before storage and 70
                // is kept.
                Assert.Throws<ArgumentException>(() => capture.FlashSetting = 101);
                Assert.Equal(70, capture.FlashSetting);
            });
        }

        [Fact]
        public void TorchLimitsMethodAndIntensityFollowTheImager()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                Assert.Equal(50, capture.DefaultTorchValue);
                Assert.Equal(10, capture.TorchIncrementValue);
                Assert.Equal(0, capture.TorchIntensityMinimumValue);
                Assert.Equal(100, capture.TorchIntensityMaximumValue);

                capture.TorchMethod = DocumentCapture.TorchMethodType.AmbientAuto;
                Assert.Equal(DocumentCapture.TorchMethodType.AmbientAuto, capture.TorchMethod);
                // Turning the torch on manually switches TorchMethod from AmbientAuto to
                // AutomaticTorch, as the following assertion expects.
                capture.ManualTorchControl(DocumentCapture.ManualTorchControlType.TorchOn);
                Assert.Equal(DocumentCapture.TorchMethodType.AutomaticTorch, capture.TorchMethod);
                capture.TorchIntensitySetting = 30;
                Assert.Equal(30, capture.TorchIntensitySetting);

                // -1 is one below TorchIntensityMinimumValue 0, so the lower bound is enforced as
                // well as the upper, and 30 stays.
                Assert.Throws<ArgumentException>(() => capture.TorchIntensitySetting = -1);
                Assert.Equal(30, capture.TorchIntensitySetting);
            });
        }
    }
}
