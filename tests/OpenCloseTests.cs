using System;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    public class OpenCloseTests
    {
        [Fact]
        public void SourceOtherThanCameraIsRejected()
        {
            DocumentCaptureException e = Assert.Throws<DocumentCaptureException>(() => new DocumentCapture("camera"));
            Assert.Equal(-9, e.hResult);
        }

        [Fact]
        public void SecondComponentThrowsWhileFirstIsOpenAndOpensAgainAfterDispose()
        {
            DocumentCapture first = new DocumentCapture("Camera");
            try
            {
                Exception e = Assert.Throws<Exception>(() => new DocumentCapture());
                Assert.Equal("Only one document capture client allowed", e.Message);
            }
            finally
            {
                first.Dispose();
            }

            DocumentCapture second = new DocumentCapture();
            second.Dispose();
        }
    }
}
