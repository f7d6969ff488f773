/*
 * Checks event delivery by queuing raw events with StandIn.QueueEvent, pumping until the handlers
 * have run, then examining the typed event arguments. Each test subscribes, queues event numbers
 * with payloads and waits with PumpUntil on a condition over what it collected. Where a test must
 * show that no further event arrives, it pumps again briefly and rechecks the count. The cases
 * cover a stored file versus an in-process notice, guidance and image-conditioning errors, error
 * kinds and their text, the end of delivery after a closed or fatal event, signature files with an
 * XML barcode file, and one payload longer than a read buffer.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Intermec.DataCollection.Tests
{
    /// <summary>
    /// The stand-in's event export plays the operator and the device; each event must reach the
    /// handler on the test's thread with what the imager sent.
    /// </summary>
    public class EventTests
    {
        [Fact]
        public void CaptureCarriesTheFileOrTheInProcessForm()
        {
            StandIn.WithCapture("Camera", capture =>
            {
                List<DocumentCaptureEventArgs> captures = new List<DocumentCaptureEventArgs>();
                capture.Capture += (sender, e) => captures.Add(e);
                // Event 5 with a UTF-16 path surfaces as a Capture whose DocCapFile is that path
                // and whose DocCapInProcess is false.
                StandIn.QueueEvent(5, StandIn.Utf16("/docs/doc1.jpg"));
                // Event 6 with this payload surfaces as a Capture with an empty DocCapFile and
                // DocCapInProcess true, so a single Capture handler sees both forms, in queue
                // order.
                StandIn.QueueEvent(6, new byte[] { 0x50, 0xC5, 0, 0, 0, 0 });

                // If PumpUntil returns false, the test fails here instead of at an index into a
                // short list.
                Assert.True(StandIn.PumpUntil(() => captures.Count == 2));
                Assert.Equal("/docs/doc1.jpg", captures[0].DocCapFile);
                Assert.False(captures[0].DocCapInProcess);
                Assert.Equal("", captures[1].DocCapFile);
                Assert.True(captures[1].DocCapInProcess);
            });
        }

        [Fact]
        public void GuidanceAndImageConditioningErrorComeFromEventSix()
        {
            StandIn.WithCapture(null, capture =>
            {
                GuidanceEventArgs guidance = null;
                ErrorEventArgs error = null;
                capture.Guidance += (sender, e) => guidance = e;
                capture.Error += (sender, e) => error = e;
                // Both payloads are sent as event 6. One becomes a Guidance with only ImagerFar
                // set; the other becomes an Error with only ImageConditioningError set and the
                // text checked below. The kind of event therefore depends on the payload, not on
                // the event number alone.
                StandIn.QueueEvent(6, new byte[] { 0x50, 0xC3, 0, 0, 0, 4 });
                StandIn.QueueEvent(6, new byte[] { 0x20, 0xC1, 0, 0, 3 });

                Assert.True(StandIn.PumpUntil(() => guidance != null && error != null));
                Assert.True(guidance.ImagerFar);
                Assert.False(guidance.InternalError || guidance.FocusCheckFailure || guidance.ImagerSharp);
                Assert.True(error.ImageConditioningError);
                Assert.False(error.CaptureError || error.FileSaveError);
                Assert.Equal("Parameter(s) out of range", error.ErrorMessage);
            });
        }

        [Fact]
        public void ErrorEventsCarryTheirKindAndTextAndNothingFollowsCaptureClosed()
        {
            StandIn.WithCapture(null, capture =>
            {
                List<ErrorEventArgs> errors = new List<ErrorEventArgs>();
                capture.Error += (sender, e) => errors.Add(e);
                // Event 2 becomes a CaptureError whose message is the four bytes read as a
                // little-endian 32-bit value in eight hex digits: 05 00 07 80 gives 80070005.
                StandIn.QueueEvent(2, new byte[] { 0x05, 0x00, 0x07, 0x80 });
                // Event 10 carries UTF-16 text and is reported as a FileSaveError with that text
                // as ErrorMessage.
                StandIn.QueueEvent(10, Encoding.Unicode.GetBytes("Disk is full"));
                // Event 5 with an empty payload raises no Capture; it raises a FileSaveError with
                // the fixed message checked below.
                StandIn.QueueEvent(5, new byte[0]);
                // Event 8 gives LimitStorageWarning without ExceedStorageLimit, and event 1 gives
                // CaptureClosed.
                StandIn.QueueEvent(8, new byte[0]);
                StandIn.QueueEvent(1, new byte[0]);
                // This event 9 follows the closed event. In the fatal test below, event 9 yields
                // ExceedStorageLimit, so the count staying at 5 shows that nothing is delivered
                // after CaptureClosed.
                StandIn.QueueEvent(9, new byte[0]);

                Assert.True(StandIn.PumpUntil(() => errors.Count == 5));
                // The extra pumping gives a late event time to arrive. Without it, the recount
                // could pass only because delivery had not caught up yet.
                StandIn.PumpBriefly();
                Assert.Equal(5, errors.Count);
                Assert.True(errors[0].CaptureError);
                Assert.Equal("80070005", errors[0].ErrorMessage);
                Assert.True(errors[1].FileSaveError);
                Assert.Equal("Disk is full", errors[1].ErrorMessage);
                Assert.True(errors[2].FileSaveError);
                Assert.Equal("Can not create image file with current file location and file name", errors[2].ErrorMessage);
                Assert.True(errors[3].LimitStorageWarning);
                Assert.False(errors[3].ExceedStorageLimit);
                Assert.True(errors[4].CaptureClosed);
            });
        }

        [Fact]
        public void FatalErrorIsReportedAndEndsDelivery()
        {
            StandIn.WithCapture(null, capture =>
            {
                List<ErrorEventArgs> errors = new List<ErrorEventArgs>();
                capture.Error += (sender, e) => errors.Add(e);
                // The first event 9 is reported as ExceedStorageLimit and event 7 as FatalError.
                // The second event 9 must not arrive, so the count stays at 2.
                StandIn.QueueEvent(9, new byte[0]);
                StandIn.QueueEvent(7, new byte[0]);
                StandIn.QueueEvent(9, new byte[0]);

                Assert.True(StandIn.PumpUntil(() => errors.Count == 2));
                StandIn.PumpBriefly();
                Assert.Equal(2, errors.Count);
                Assert.True(errors[0].ExceedStorageLimit);
                Assert.True(errors[1].FatalError);
            });
        }

        [Fact]
        public void SignatureEventsCarryTheImageAndTheBarcodeFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string xmlFile = Path.Combine(folder, "b.xml");
            // The XML file must exist before the event is pumped, because the values checked below
            // come from it. The Data element is expected back as Hello in BarcodeData and as its
            // ASCII bytes in BarcodeDataBuffer, and STC_IDENTIFIER 33 as SymbologyID.
            File.WriteAllText(xmlFile, "<Barcode><Data>SGVsbG8=</Data><STC_IDENTIFIER>33</STC_IDENTIFIER></Barcode>");
            try
            {
                StandIn.WithCapture("Camera", capture =>
                {
                    List<DocumentSignatureCaptureEventArgs> signatures = new List<DocumentSignatureCaptureEventArgs>();
                    capture.SignatureCapture += (sender, e) => signatures.Add(e);
                    // Event 4 with a bare image name gives a signature with no XML file, so
                    // XmlFileAvailable is false.
                    StandIn.QueueEvent(4, StandIn.Utf16("a.bmp"));
                    // Event 11 carries the image path and the XML path joined by a colon; both
                    // come back whole in SignatureCaptureFile and XmlFilePath.
                    StandIn.QueueEvent(11, StandIn.Utf16(Path.Combine(folder, "s.bmp") + ":" + xmlFile));

                    Assert.True(StandIn.PumpUntil(() => signatures.Count == 2));
                    Assert.Equal("a.bmp", signatures[0].SignatureCaptureFile);
                    Assert.False(signatures[0].XmlFileAvailable);
                    Assert.Equal(Path.Combine(folder, "s.bmp"), signatures[1].SignatureCaptureFile);
                    Assert.True(signatures[1].XmlFileAvailable);
                    Assert.Equal(xmlFile, signatures[1].XmlFilePath);
                    Assert.Equal("Hello", signatures[1].BarcodeData);
                    Assert.Equal(Encoding.ASCII.GetBytes("Hello"), signatures[1].BarcodeDataBuffer);
                    Assert.Equal(33, signatures[1].SymbologyID);

                    capture.CancelSignatureCapture();
                });
            }
            finally
            {
                // The folder is deleted recursively in finally, so the XML file is removed even
                // when an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void EventLongerThanTheReadBufferArrivesWhole()
        {
            // The name is 6 + 600 + 4 = 610 characters, 1220 bytes in UTF-16. The short event
            // queued after it shows that no tail of the long one is read into the next event.
            string longName = "/docs/" + new string('d', 600) + ".jpg";
            StandIn.WithCapture(null, capture =>
            {
                List<string> files = new List<string>();
                capture.Capture += (sender, e) => files.Add(e.DocCapFile);
                StandIn.QueueEvent(5, StandIn.Utf16(longName));
                StandIn.QueueEvent(5, StandIn.Utf16("short.jpg"));

                Assert.True(StandIn.PumpUntil(() => files.Count == 2));
                Assert.Equal(longName, files[0]);
                Assert.Equal("short.jpg", files[1]);
            });
        }
    }
}
