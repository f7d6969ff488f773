/*
 * Checks opening and closing of DocumentCapture. It covers what each source reports, which source
 * names and imager capability lists are refused and with which hResult, and that only one
 * component may be open at a time. It also checks that a disposed component can be disposed again
 * and frees the slot for a new one. Tests that change the capability attribute restore it in
 * finally, so later tests open with the full list.
 */
using System;
using System.Text;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    public class OpenCloseTests
    {
        [Fact]
        public void SourcesOpenWithTheirCapabilities()
        {
            StandIn.WithCapture(null, capture =>
            {
                // With no source named, CurrentImageSource reads any@1 and image capture is
                // unsupported; only the Camera source adds SupportImageCapture.
                Assert.Equal("any@1", capture.CurrentImageSource);
                Assert.True(capture.SupportDocumentCapture);
                Assert.True(capture.SupportSignatureCapture);
                Assert.False(capture.SupportImageCapture);
            });
            StandIn.WithCapture("Camera", capture =>
            {
                Assert.Equal("Camera", capture.CurrentImageSource);
                Assert.True(capture.SupportDocumentCapture);
                Assert.True(capture.SupportSignatureCapture);
                Assert.True(capture.SupportImageCapture);
            });
        }

        [Fact]
        public void SourceOtherThanCameraIsRejected()
        {
            // Source names are matched by case: Camera opens, but lowercase camera is refused with
            // hResult -9.
            DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => new DocumentCapture("camera"));
            Assert.Equal(-9, e.hResult);
        }

        [Fact]
        public void SecondComponentThrowsWhileFirstIsOpenAndOpensAgainAfterDispose()
        {
            DocumentCapture first = new DocumentCapture("Camera");
            try
            {
                // While another component is open, a plain Exception with this exact message is
                // thrown, not a DocumentCaptureException.
                Exception e = Assert.Throws<Exception>(() => new DocumentCapture());
                Assert.Equal("Only one document capture client allowed", e.Message);
            }
            finally
            {
                first.Dispose();
            }
            // After Dispose, FileNameTemplate throws NullReferenceException but CurrentImageSource
            // returns null, so members differ in how they fail on a closed component.
            Assert.Throws<NullReferenceException>(() => first.FileNameTemplate);
            Assert.Null(first.CurrentImageSource);

            DocumentCapture second = new DocumentCapture();
            second.Dispose();
        }

        [Fact]
        public void ImagerWithNoCaptureCapabilityThrowsAndIsReleased()
        {
            // With only ImageCapture in attribute 17, opening fails with -110. The open after the
            // restore succeeds, so a failed open does not keep the single-client slot.
            StandIn.SetPDCAttribute(17, new StringBuilder("ImageCapture"));
            try
            {
                DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => new DocumentCapture());
                Assert.Equal(-110, e.hResult);
            }
            finally
            {
                StandIn.SetPDCAttribute(17, new StringBuilder("ImageCapture,SignatureCapture,EMDI"));
            }
            StandIn.WithCapture(null, capture => Assert.True(capture.SupportDocumentCapture));
        }

        [Fact]
        public void DisposeThroughIDisposableThenDisposeClosesOnce()
        {
            DocumentCapture first = new DocumentCapture();
            ((IDisposable)first).Dispose();
            // A second Dispose after the IDisposable one must be harmless. The next open succeeds
            // and then blocks another open, so the slot was released and taken again correctly.
            first.Dispose();

            DocumentCapture second = new DocumentCapture();
            try
            {
                Assert.Throws<Exception>(() => new DocumentCapture("Camera"));
            }
            finally
            {
                second.Dispose();
            }
        }
    }
}
