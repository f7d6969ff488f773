/*
 * Writes DocumentCapture settings and reads them back. It also checks that invalid values raise
 * the expected exception or hResult and leave the earlier value in place. The settings covered are
 * the viewfinder, button actions, file names and counters, capture options, image conditioning,
 * and raw configuration and status commands. One test uses a template longer than the first read
 * buffer to show that the whole string comes back.
 */
using System;
using System.Text;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    /// <summary>
    /// Each setting is written through the component and read back from the imager stand-in.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void ViewFinderCoordinatesAndEnableReadBack()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                // GetViewFinderCoordinates returns the four values joined by commas, in the order
                // they were passed.
                capture.SetViewFinderCoordinates(10, 20, 230, 300);
                Assert.Equal("10,20,230,300", capture.GetViewFinderCoordinates());
                capture.ViewFinderEnable = true;
                Assert.True(capture.ViewFinderEnable);
                capture.ViewFinderEnable = false;
                Assert.False(capture.ViewFinderEnable);

                // Swapping the first and third values makes the first larger than the third. The
                // call fails with -100 and the stored coordinates stay as before.
                DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => capture.SetViewFinderCoordinates(230, 20, 10, 300));
                Assert.Equal(-100, e.hResult);
                Assert.Equal("10,20,230,300", capture.GetViewFinderCoordinates());
            });
        }

        [Fact]
        public void ButtonActionsReadBack()
        {
            StandIn.WithCapture(null, capture =>
            {
                // action starts as Scan, so each read must overwrite it through the ref argument
                // for the assertions to pass.
                DocumentCapture.ButtonActionType action = DocumentCapture.ButtonActionType.Scan;
                capture.SetButtonAction(DocumentCapture.ButtonID.Left, DocumentCapture.ButtonActionType.Camera);
                capture.SetButtonAction(DocumentCapture.ButtonID.Center, DocumentCapture.ButtonActionType.BRI);
                capture.GetButtonAction(DocumentCapture.ButtonID.Left, ref action);
                Assert.Equal(DocumentCapture.ButtonActionType.Camera, action);
                capture.GetButtonAction(DocumentCapture.ButtonID.Center, ref action);
                Assert.Equal(DocumentCapture.ButtonActionType.BRI, action);

                // A button ID cast from 5 is refused with hResult -82.
                DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => capture.SetButtonAction((DocumentCapture.ButtonID)5, DocumentCapture.ButtonActionType.Scan));
                Assert.Equal(-82, e.hResult);
            });
        }

        [Fact]
        public void FileSettingsReadBack()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                // The location is trimmed, loses its trailing backslash and gains a leading one: "
                // docs\ " reads back as \docs.
                capture.CapturedDocumentLocation = " docs\\ ";
                Assert.Equal("\\docs", capture.CapturedDocumentLocation);
                // The file name template is only trimmed; no backslash is added to it.
                capture.FileNameTemplate = " doc.jpg ";
                Assert.Equal("doc.jpg", capture.FileNameTemplate);
                capture.FolderMemoryLimit = 2048;
                Assert.Equal(2048, capture.FolderMemoryLimit);
                // MaxFileNumber (int) and DocumentCaptureMaxFileNumber (uint) share one value,
                // each read back through the other; NextFileNumber and
                // DocumentCaptureNextFileNumber are paired the same way.
                capture.MaxFileNumber = 500;
                Assert.Equal(500u, capture.DocumentCaptureMaxFileNumber);
                capture.DocumentCaptureMaxFileNumber = 600;
                Assert.Equal(600, capture.MaxFileNumber);
                capture.NextFileNumber = 3;
                Assert.Equal(3u, capture.DocumentCaptureNextFileNumber);
                capture.DocumentCaptureNextFileNumber = 4;
                Assert.Equal(4, capture.NextFileNumber);
                capture.SnapShotFileNameTemplate = "\\snap\\s.jpg";
                Assert.Equal("\\snap\\s.jpg", capture.SnapShotFileNameTemplate);
                capture.SnapShotMaxFileNumber = 20;
                Assert.Equal(20u, capture.SnapShotMaxFileNumber);
                capture.SnapShotNextFileNumber = 5;
                Assert.Equal(5u, capture.SnapShotNextFileNumber);
                capture.SignatureFileNameTemplate = "sig.bmp";
                Assert.Equal("sig.bmp", capture.SignatureFileNameTemplate);
                capture.SignatureMaxFileNumber = 30;
                Assert.Equal(30u, capture.SignatureMaxFileNumber);
                capture.SignatureNextFileNumber = 6;
                Assert.Equal(6u, capture.SignatureNextFileNumber);
                // SignatureNotification reads StoredImageInFiles on a fresh open, before it is
                // changed.
                Assert.Equal(DocumentCapture.SignatureNotificationType.StoredImageInFiles, capture.SignatureNotification);
                capture.SignatureNotification = DocumentCapture.SignatureNotificationType.StoredImageAndBarcodeInFiles;
                Assert.Equal(DocumentCapture.SignatureNotificationType.StoredImageAndBarcodeInFiles, capture.SignatureNotification);
                capture.EnableLocation = true;
                Assert.True(capture.EnableLocation);

                // A file limit of 0 is refused with ArgumentException. A negative folder limit
                // instead comes back as DocumentCaptureException with hResult -20, and the limit
                // of 2048 stays.
                Assert.Throws<ArgumentException>(() => capture.DocumentCaptureMaxFileNumber = 0);
                DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => capture.FolderMemoryLimit = -1);
                Assert.Equal(-20, e.hResult);
                Assert.Equal(2048, capture.FolderMemoryLimit);
            });
        }

        [Fact]
        public void TemplateLongerThanTheFirstReadBufferReadsBackWhole()
        {
            // At 6 + 300 + 4 = 310 characters, the template must come back whole rather than cut
            // at the size of the first read buffer.
            string template = "\\docs\\" + new string('t', 300) + ".jpg";
            StandIn.WithCapture(null, capture =>
            {
                capture.FileNameTemplate = template;
                Assert.Equal(template, capture.FileNameTemplate);
            });
        }

        [Fact]
        public void CaptureSettingsReadBack()
        {
            StandIn.WithCapture(null, capture =>
            {
                capture.EnableDocumentCapture = DocumentCapture.EnableDocumentCaptureValue.EnableWithoutDecodes;
                Assert.Equal(DocumentCapture.EnableDocumentCaptureValue.EnableWithoutDecodes, capture.EnableDocumentCapture);
                capture.FocusCheck = DocumentCapture.FocusCheckValue.High;
                Assert.Equal(DocumentCapture.FocusCheckValue.High, capture.FocusCheck);
                capture.ImageAreaCaptureRatio = 80;
                Assert.Equal(80, capture.ImageAreaCaptureRatio);
                capture.PerspectiveCorrection = DocumentCapture.PerspectiveCorrectionValue.Enable;
                Assert.Equal(DocumentCapture.PerspectiveCorrectionValue.Enable, capture.PerspectiveCorrection);
                capture.IlluminationLevel = 40;
                Assert.Equal(40, capture.IlluminationLevel);
                capture.TriggerEnable = DocumentCapture.TriggerEnableValue.Enable;
                Assert.Equal(DocumentCapture.TriggerEnableValue.Enable, capture.TriggerEnable);
                // Setting Enable and then Disable checks that both values read back, not only a
                // change away from the default.
                capture.TriggerEnable = DocumentCapture.TriggerEnableValue.Disable;
                Assert.Equal(DocumentCapture.TriggerEnableValue.Disable, capture.TriggerEnable);
                capture.TriggerPredefinedMode = DocumentCapture.TriggerPredefinedModeValue.AimMode;
                Assert.Equal(DocumentCapture.TriggerPredefinedModeValue.AimMode, capture.TriggerPredefinedMode);
                capture.CurrentScene = "Indoor";
                Assert.Equal("Indoor", capture.CurrentScene);

                // A ratio of 150 is refused with hResult -40, and 80 is kept.
                DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => capture.ImageAreaCaptureRatio = 150);
                Assert.Equal(-40, e.hResult);
                Assert.Equal(80, capture.ImageAreaCaptureRatio);
            });
        }

        [Fact]
        public void ImageConditioningReadsBackAndColorConversionNeedsCameraAndVersion()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                // Brightness takes negative values, and setting contrast enhancement right after
                // it does not change the -56 read back.
                capture.Brightness = -56;
                capture.ContrastEnhancement = ImageConditioning.ContrastEnhancementValue.Photo;
                Assert.Equal(-56, capture.Brightness);
                Assert.Equal(ImageConditioning.ContrastEnhancementValue.Photo, capture.ContrastEnhancement);
                capture.VideoNoiseReduction = 5;
                capture.VideoOutputCompressionQuality = 70;
                Assert.Equal(5, capture.VideoNoiseReduction);
                Assert.Equal(70, capture.VideoOutputCompressionQuality);
                capture.SnapShotColorMode = ImageConditioning.ColorModeValue.Monochrome_Normal;
                Assert.Equal(ImageConditioning.ColorModeValue.Monochrome_Normal, capture.SnapShotColorMode);
                // SnapShotNoiseReduction still reads 0 after VideoNoiseReduction was set to 5, so
                // the snapshot and video settings are stored separately.
                Assert.Equal(0, capture.SnapShotNoiseReduction);

                // On the Camera source the conditioning version reads 1.1 and colour conversion is
                // supported. Setting DocumentColorConversion leaves Brightness at -56.
                Assert.Equal(1.1, capture.CurrentImageConditioningVersion, 6);
                Assert.True(capture.isDocumentColorConversionSupported);
                capture.DocumentColorConversion = ImageConditioning.ColorConversionValue.Grayscale;
                Assert.Equal(ImageConditioning.ColorConversionValue.Grayscale, capture.DocumentColorConversion);
                Assert.Equal(-56, capture.Brightness);
                Assert.True(capture.isSnapShotColorConversionSupported);

                Assert.Throws<ArgumentException>(() => capture.Brightness = 101);
            });
            // Without the Camera source, colour conversion is reported unsupported and reading it
            // throws DocumentCaptureException.
            StandIn.WithCapture(null, capture =>
            {
                Assert.False(capture.isDocumentColorConversionSupported);
                Assert.Throws<DocumentCaptureException>(() => capture.DocumentColorConversion);
            });

            int major = 0, minor = 0;
            // An ImageConditioning built directly from a four-byte reply, its length and its two
            // leading bytes is expected to give version 1.1 and report itself available.
            ImageConditioning conditioning = new ImageConditioning(new byte[] { 0x6A, 0xC0, 0x00, 0x00 }, 4, 0x6A, 0xC0);
            Assert.True(conditioning.ImageConditioningVersion(ref major, ref minor));
            Assert.Equal(1, major);
            Assert.Equal(1, minor);
            Assert.True(conditioning.ImageConditioningAvailable());
        }

        [Fact]
        public void RawCommandsRoundTripThroughTheRegisters()
        {
            StandIn.WithCapture(null, capture =>
            {
                byte[] reply = new byte[64];
                int size = 0;
                // WriteConfigInfo and WriteStatusCommand return bool, while WriteConfigInfo2
                // returns 0 on success. Each read is keyed by the two leading bytes and returns
                // the whole written command. size is set to the reply length, so only the first
                // size bytes of the buffer are compared.
                Assert.True(capture.WriteConfigInfo(new byte[] { 0x7B, 0x10, 1, 2, 3 }, 5));
                Assert.True(capture.ReadConfigInfo(new byte[] { 0x7B, 0x10 }, 2, reply, ref size));
                Assert.Equal(new byte[] { 0x7B, 0x10, 1, 2, 3 }, new ArraySegment<byte>(reply, 0, size));
                Assert.True(capture.WriteStatusCommand(new byte[] { 0x40, 0x60, 9 }, 3));
                Assert.True(capture.ReadStatus(new byte[] { 0x40, 0x60 }, 2, reply, ref size));
                Assert.Equal(new byte[] { 0x40, 0x60, 9 }, new ArraySegment<byte>(reply, 0, size));
                Assert.Equal(0, capture.WriteConfigInfo2(new byte[] { 0x7B, 0x11, 4 }, 3));
                Assert.True(capture.ReadConfigInfo(new byte[] { 0x7B, 0x11 }, 2, reply, ref size));
                Assert.Equal(new byte[] { 0x7B, 0x11, 4 }, new ArraySegment<byte>(reply, 0, size));
            });
        }
    }
}
