/*
 * Sets every property of one signature scenario and reads each back. It also checks that scenarios
 * are independent and that an out-of-range value is refused without changing the stored one. A
 * second test shows that an imager lacking SignatureCapture in its capability list gives no
 * scenario object and refuses signature settings with hResult -110. The capability attribute is
 * restored in finally, so other tests open with signature support.
 */
using System;
using System.Text;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    public class SignatureScenarioTests
    {
        [Fact]
        public void ScenarioSettingsReadBackPerScenario()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                DocumentSignatureScenario scenario = capture.SignatureScenario2;
                // Scenarios 2 and 3 get different enable values and both read back as set, so a
                // write to one scenario does not reach the other.
                scenario.ScenarioEnable = DocumentSignatureScenario.EnableType.Framing;
                capture.SignatureScenario3.ScenarioEnable = DocumentSignatureScenario.EnableType.Regular;
                Assert.Equal(DocumentSignatureScenario.EnableType.Framing, scenario.ScenarioEnable);
                Assert.Equal(DocumentSignatureScenario.EnableType.Regular, capture.SignatureScenario3.ScenarioEnable);
                scenario.ScenarioBarcodeIdentifier = DocumentSignatureScenario.BarcodeIdentifierType.ID_PDF;
                Assert.Equal(DocumentSignatureScenario.BarcodeIdentifierType.ID_PDF, scenario.ScenarioBarcodeIdentifier);
                scenario.ScenarioBarcodeLength = 300;
                Assert.Equal(300, scenario.ScenarioBarcodeLength);
                scenario.ScenarioBarcodeMask = "12??AB";
                Assert.Equal("12??AB", scenario.ScenarioBarcodeMask);
                // The binary mask round-trips by content, including the 0xFF byte.
                scenario.ScenarioBarcodeBinaryMask = new byte[] { 0x01, 0xFF };
                Assert.Equal(new byte[] { 0x01, 0xFF }, scenario.ScenarioBarcodeBinaryMask);
                scenario.ScenarioBarcodeWidth = 400;
                Assert.Equal(400, scenario.ScenarioBarcodeWidth);
                // A height of 60000 reads back, so this property accepts values above 32767.
                scenario.ScenarioBarcodeHeight = 60000;
                Assert.Equal(60000, scenario.ScenarioBarcodeHeight);
                // The horizontal offset accepts negative values such as -5.
                scenario.ScenarioHorizontalOffset = -5;
                Assert.Equal(-5, scenario.ScenarioHorizontalOffset);
                scenario.ScenarioVerticalOffset = 120;
                Assert.Equal(120, scenario.ScenarioVerticalOffset);
                scenario.ScenarioAreaWidth = 640;
                Assert.Equal(640, scenario.ScenarioAreaWidth);
                scenario.ScenarioAreaHeight = 480;
                Assert.Equal(480, scenario.ScenarioAreaHeight);
                scenario.ScenarioAutomaticCorrection = DocumentSignatureScenario.AutomaticCorrectionType.Both;
                Assert.Equal(DocumentSignatureScenario.AutomaticCorrectionType.Both, scenario.ScenarioAutomaticCorrection);
                scenario.ScenarioFocusCheck = DocumentSignatureScenario.FocusType.Medium;
                Assert.Equal(DocumentSignatureScenario.FocusType.Medium, scenario.ScenarioFocusCheck);
                scenario.ScenarioImageRatioCheck = 75;
                Assert.Equal(75, scenario.ScenarioImageRatioCheck);
                scenario.ScenarioProjectiveMappingResolution = DocumentSignatureScenario.ProjectiveMappingResolutionType.Fixed_2Pixels;
                Assert.Equal(DocumentSignatureScenario.ProjectiveMappingResolutionType.Fixed_2Pixels, scenario.ScenarioProjectiveMappingResolution);

                // All ten conditioning values are written before any is read, so each must be
                // stored separately and none overwritten by a later write.
                scenario.ICScenarioContrastEnhancement = ImageConditioning.ContrastEnhancementValue.Black_text_on_white_background;
                scenario.ICScenarioTextEnhancement = ImageConditioning.TextEnhancementValue.High;
                scenario.ICScenarioImageRotation = ImageConditioning.ImageRotationValue.Degrees_270;
                scenario.ICScenarioNoiseReduction = 9;
                scenario.ICScenarioImageLightingCorrection = ImageConditioning.ImageLightingCorrectionValue.Enabled;
                scenario.ICScenarioBrightness = -56;
                scenario.ICScenarioColorMode = ImageConditioning.ColorModeValue.Monochrome_Enhanced_TIFF_Quality;
                scenario.ICScenarioColorModeBrightnessThreshold = ImageConditioning.ColorModeBrightnessThresholdValue.Bright;
                scenario.ICScenarioOutputCompression = ImageConditioning.OutputCompressionValue.Jpeg;
                scenario.ICScenarioOutputCompressionQuality = 85;
                Assert.Equal(ImageConditioning.ContrastEnhancementValue.Black_text_on_white_background, scenario.ICScenarioContrastEnhancement);
                Assert.Equal(ImageConditioning.TextEnhancementValue.High, scenario.ICScenarioTextEnhancement);
                Assert.Equal(ImageConditioning.ImageRotationValue.Degrees_270, scenario.ICScenarioImageRotation);
                Assert.Equal(9, scenario.ICScenarioNoiseReduction);
                Assert.Equal(ImageConditioning.ImageLightingCorrectionValue.Enabled, scenario.ICScenarioImageLightingCorrection);
                Assert.Equal(-56, scenario.ICScenarioBrightness);
                Assert.Equal(ImageConditioning.ColorModeValue.Monochrome_Enhanced_TIFF_Quality, scenario.ICScenarioColorMode);
                Assert.Equal(ImageConditioning.ColorModeBrightnessThresholdValue.Bright, scenario.ICScenarioColorModeBrightnessThreshold);
                Assert.Equal(ImageConditioning.OutputCompressionValue.Jpeg, scenario.ICScenarioOutputCompression);
                Assert.Equal(85, scenario.ICScenarioOutputCompressionQuality);
                // Scenario 1 still reads brightness 0 after scenario 2 was set to -56, so
                // conditioning values are kept per scenario.
                Assert.Equal(0, capture.SignatureScenario1.ICScenarioBrightness);

                // -32768, the lowest 16-bit value, is refused with ArgumentException, and -5
                // stays.
                Assert.Throws<ArgumentException>(() => scenario.ScenarioHorizontalOffset = -32768);
                Assert.Equal(-5, scenario.ScenarioHorizontalOffset);
            });
        }

        [Fact]
        public void DeviceWithoutSignatureCaptureRejectsSignatureMembers()
        {
            // The list keeps ImageCapture but drops SignatureCapture, so the component still opens
            // on Camera.
            StandIn.SetPDCAttribute(17, new StringBuilder("ImageCapture,EMDI"));
            try
            {
                StandIn.WithCapture("Camera", capture =>
                {
                    Assert.False(capture.SupportSignatureCapture);
                    Assert.True(capture.SupportImageCapture);
                    // Without signature support, SignatureScenario1 returns null instead of
                    // throwing, while SignatureNotification throws with hResult -110.
                    Assert.Null(capture.SignatureScenario1);
                    DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => capture.SignatureNotification);
                    Assert.Equal(-110, e.hResult);
                });
            }
            finally
            {
                StandIn.SetPDCAttribute(17, new StringBuilder("ImageCapture,SignatureCapture,EMDI"));
            }
        }
    }
}
