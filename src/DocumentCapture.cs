using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Intermec.DataCollection
{
    /// <summary>
    /// The DocumentCapture component allows to use Intermec 
    /// Document Capture functionalities.
    /// </summary>
    public class DocumentCapture : Component
    {
        // ProCapture event code values
        private const int DOCCAP_CAPTURE_CLOSED = 1;
        /// <summary>
        /// Event IDs returned by GetPDCImageEvent. The switch in ReadProDocCapData handles each
        /// one, and any other ID is read and ignored.
        /// </summary>
        private const int DOCCAP_CAPTURE_ERROR = 2;
        private const int SNAPSHOT_CAPTURE = 3;
        private const int SIGNATURE_CAPTURE = 4;
        private const int DOCCAP_DOCUMENT_CAPTURE = 5;
        private const int DOCCAP_IMAGE_ISCP_EVENT = 6;
        private const int DOCCAP_FATAL_ERROR = 7;
        private const int DOCCAP_STORAGE_LIMIT_WARNING = 8;
        private const int DOCCAP_STORAGE_LIMIT_ERROR = 9;
        private const int DOCCAP_FILENAME_SAVE_ERROR = 10;
        private const int SIGNATURE_CAPTURE_EX = 11;

        /// <summary>
        /// Document Capture Event Code GID
        /// </summary>
        private const uint DOCCAP_EVENT = 0x50;
        /// <summary>
        /// Document Capture Failure Event Code FID
        /// </summary>
        private const uint DOCCAP_FAILURE_EVENT = 0xC3;
        /// <summary>
        /// Document Capture Success Event Code FID
        /// </summary>
        private const uint DOCCAP_SUCCESS_EVENT = 0xc5;
        /// <summary>
        /// Message code GID for an error occurred during the image conditioning of the image after an snapshot or a document capture decode
        /// </summary>
        private const uint DOCCAP_IMAGE_CONDITIONING_ERROR_GID = (0x20);
        /// <summary>
        /// Message code FID for an error occurred during the image conditioning of the image after an snapshot or a document capture decode
        /// </summary>
        private const uint DOCCAP_IMAGE_CONDITIONING_ERROR_FID = (0xc1);

        // Error code values this could be returned from any function
        private const int SUCCESS = 0;

        /// <summary>
        /// These are compared with the driver's int results through unchecked casts; see the
        /// example in DocCapInit.
        /// </summary>
        private const uint E_ITCADC_RESPONSE_TOO_BIG = 3238264859;//0xC104001B
        private const uint E_ACCESSDENIED = 2147942405;//0x80070005       
        private const uint E_ITCADC_DISABLED_BY_DEVICE_MENAGEMENT = 3244294163;//0xC1600013
        
        private const uint NOT_SUPPORT = 131; // " Not supported" (131)

        private const int RESERVED_FILE_LENGTH = 4;

        #region events
        private DocumentCaptureEventHandler captureHandler;
        private DocumentCaptureGuidanceEventHandler guidanceHandler;
        private DocumentCaptureErrorEventHandler errorHandler;
        private SnapshotEventHandler snapshotHandler;
        private DocumentSignatureEventHandler signatureHandler;

        /// <summary>
        /// Occurs when a labels is successfully decoded
        /// </summary>
        public event DocumentCaptureEventHandler Capture
        {
            // Synchronized locks the instance, so handlers added or removed from different threads
            // are not lost. The reading thread tests and calls these fields without taking that
            // lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { captureHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { captureHandler -= value; }
        }

        /// <summary>
        /// Occurs when Document Capture informs the application that the image is not suitable for decoding, and the narrowness of the illumination taking place.
        /// </summary>
        public event DocumentCaptureGuidanceEventHandler Guidance
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { guidanceHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { guidanceHandler -= value; }
        }

        /// <summary>
        /// Occurs when a Document Capture device error has occurred
        /// </summary>
        public event DocumentCaptureErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { errorHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { errorHandler -= value; }
        }

        /// <summary>
        /// Occurs when the Image Engine has captured the image according to the SnapShot method.
        /// </summary>
        public event SnapshotEventHandler SnapshotCapture
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { snapshotHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { snapshotHandler -= value; }
        }

        /// <summary>
        /// Occurs when a signature session is completed
        /// </summary>
        public event DocumentSignatureEventHandler SignatureCapture
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { signatureHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { signatureHandler -= value; }
        }


        #endregion events

        /// <summary>
        /// Signature scenario 1.
        /// </summary>
        public DocumentSignatureScenario SignatureScenario1;
        /// <summary>
        /// Signature scenario 2.
        /// </summary>
        public DocumentSignatureScenario SignatureScenario2;
        /// <summary>
        /// Signature scenario 3.
        /// </summary>
        public DocumentSignatureScenario SignatureScenario3;
        /// <summary>
        /// Signature scenario 4.
        /// </summary>
        public DocumentSignatureScenario SignatureScenario4;

        /// <summary>
        /// Used only as the Invoke target that moves events from the reading thread onto the
        /// constructing thread.
        /// </summary>
        internal Control FormsCtrl;
        private Thread workerThread;
        /// <summary>
        /// Stays 0 and is the handle passed to GetPDCImageEvent.
        /// </summary>
        private int _InstanceHandle;
        private byte[] DocCapImageSettingCommand;
        private ImageConditioning MDIImageConditioning;
        private byte[] VideoImageSettingCommand;
        private ImageConditioning VideoImageConditioning;
        private byte[] SnapShotImageSettingCommand;
        private ImageConditioning SnapShotImageConditioning;
        /// <summary>
        /// DocImageOpenSuccess, numberOfInstance and CameraSupported are static. With at most one
        /// open component they describe that one imager, and the guard in nearly every member reads
        /// them.
        /// </summary>
        internal static bool DocImageOpenSuccess;
        private static int numberOfInstance;
        private int PictureBoxLeft;
        private int PictureBoxTop;
        private int PictureBoxRight;
        private int PictureBoxButtom;
        private static bool CameraSupported;
        private string ImageSource;
        private XmlTextReader xmlReader;
        private double MyImageConditioningVersion;
        private bool DocumentColorConversionSupported;
        private bool SnapShotColorConversionSupported;
        /// <summary>
        /// These args are built on the reading thread and delivered on the FormsCtrl thread. Null
        /// means none is pending, and a pending one is reused rather than rebuilt.
        /// </summary>
        private DocumentCaptureEventArgs docArgs;
        private DocumentSnapshotCaptureEventArgs snapArgs;
        private DocumentSignatureCaptureEventArgs signatureArgs;
        private GuidanceEventArgs guidArgs;
        private ErrorEventArgs ErrorArgs;
        internal static bool DocCalledDispose;
        private string message;

        /// <summary>
        /// Creates a new Intermec.DataCollection.DocumentCapture component
        /// using the newly implemented common Image Driver and MDI component
        /// to load the settings from both Non-Engine-Specific Configs
        /// and Imager Specific Configs that are set via DCT or other 
        /// MI like applications.
        /// </summary>
        public DocumentCapture()
        {
            // Opens DEFAULT_SOURCE, the first device of the default scanner device group.
            DocCapInit(DEFAULT_SOURCE);
        }

        /// <summary>
        /// Creates a new Intermec.DataCollection.DocumentCapture component
        /// using the newly implemented common Image Driver and MDI component
        /// to load the settings from both Non-Engine-Specific Configs
        /// and Imager Specific Configs that are set via DCT or other 
        /// MI like applications.
        /// </summary>
        /// <param name="ImageSource">Specifies the Imager device to use.</param>
        public DocumentCapture(string ImageSource)
        {
            // Only the "Camera" source is accepted here, and the match is case-sensitive. Any
            // other string, including DEFAULT_SOURCE, ends in the throw below. DocCapInit never
            // runs in that case, so nothing is opened or counted.
            if (ImageSource == CAMERA)
            {
                DocCapInit(ImageSource);
            }
            //Invalid value.
            else
            {
                // A negative code, so this throws out of the constructor.
                DocCapResult = MI_E_INVALID_INPUT_STRING;
            }
        }

        /// <summary>
        /// Specifies the first selected device in the default scanner_device_group set by DCT
        /// </summary>
        internal const string DEFAULT_SOURCE = "any@1";
        /// <summary>
        /// Specifies when using the Document capture device.
        /// </summary>
        internal const string CAMERA = "Camera";

        /// <summary>
        /// Opens the source, reads the capabilities, builds the conditioning commands, caches the
        /// focus, flash and torch configuration, then starts the event thread. Each step depends on
        /// the one before. The capability flags must be set before anything tests
        /// SupportDocumentCapture or SupportImageCapture. DocImageOpenSuccess must be true before
        /// the getters called below, which throw otherwise. Every failure path ends by assigning a
        /// negative DocCapResult, which throws out of the constructor.
        /// </summary>
        private void DocCapInit(string inputImageSource)
        {
            int retValue = -1;

            // The control is created on the constructing thread. FormsCtrl.Invoke later runs every
            // event handler on that thread, so handlers run on whichever thread built the
            // component.
            FormsCtrl = new Control();
            FormsCtrl.CreateControl();
            // DocCalledDispose is static. Clearing it affects every instance, and it happens
            // before the single-instance check below.
            DocCalledDispose = false;

            // numberOfInstance is static and counts only components whose open succeeded and that
            // are not yet disposed. A second component throws here while the first is alive. A
            // component whose open failed never blocks the next one.
            if (numberOfInstance > 0)
            {
                throw new Exception("Only one document capture client allowed");
            }

            _InstanceHandle = 0;
            ImageSource = inputImageSource;
            try
            {
                StringBuilder MySource = new StringBuilder(ImageSource);  //Only able for MDI 5.0 and later.
                // If ITCImager.DLL lacks the ITCIMAGER_OpenSource entry point, this call throws
                // MissingMethodException on first use, and the catch below takes over.
                retValue = ITCIMAGER_OpenSource(MySource);
            }
            catch (System.MissingMethodException message)//Exception for MDI earlier than 5.0
            {
                message.Message.ToString();
                // The fallback takes no source argument, so the driver's default is opened.
                // ImageSource still holds the name that was asked for.
                retValue = ITCIMAGER_Open();
            }

            // Zero is the only success value. Any other return goes to the error mapping in the
            // else branch.
            if (retValue == 0)  //success
            {
                DocImageOpenSuccess = true;
                // Counted only after a successful open. A throw from here on disposes the
                // component, which closes the driver and releases the count.
                numberOfInstance = numberOfInstance + 1;
                try
                {
                    // CameraSupported is static. It gates the view finder members and the FocusMethod
                    // setter, and only the "Camera" source sets it.
                    if (ImageSource == CAMERA)
                    {
                        CameraSupported = true;
                    }
                    else
                    {
                        CameraSupported = false;
                    }
                
                    //Get Remote Imager's capabilities                          
                    GetImagerCapability();

                    // With no capability at all, this throws out of the constructor, and the catch
                    // below disposes the component. The event thread is then never started.
                    if (!SupportDocumentCapture && !SupportImageCapture && !SupportSignatureCapture)
                    {
                        DocCapResult = METHOD_NOT_SUPPORTED;
                    }
                    // Must run before the Create*Command calls, which branch on the color conversion
                    // flags it sets. Those flags are read through getters that require
                    // DocImageOpenSuccess, already set above.
                    GetOtherCapability();

                    // MDIImageConditioning is built only inside this branch. The document conditioning
                    // properties depend on their METHOD_NOT_SUPPORTED throw to avoid reading it while
                    // it is null.
                    if (SupportDocumentCapture)
                    {
                        // The builder returns the length of its command array, 26 or 24 bytes. That
                        // length is passed to the driver together with the array.
                        int CIconfigSize = 0;
                        byte DocCaptureConfigCategory = 0x77;
                        byte DocCaptureConfigId = 0xc0;

                        //Initialize Image conditioning for reading doc capture specific STCs
                        CreateDocCapImageConditioningCommand(ref CIconfigSize);
                        MDIImageConditioning = new ImageConditioning(DocCapImageSettingCommand, CIconfigSize, DocCaptureConfigCategory, DocCaptureConfigId);
                    }

                    // The video and snapshot conditioning objects exist only here. SupportImageCapture
                    // can be true only for the Camera source, so for any other source both stay null.
                    if (SupportImageCapture)
                    {
                        int CIconfigSize = 0;
                        byte VideoConfigCategory = 0x6A;
                        byte VideoConfigId = 0xC0;

                        //Initialize Image conditioning for reading Video specific STCs
                        CreateVideoImageConditioningCommand(ref CIconfigSize);
                        VideoImageConditioning = new ImageConditioning(VideoImageSettingCommand, CIconfigSize, VideoConfigCategory, VideoConfigId);

                        int SNAPSHOTCIconfigSize = 0;
                        byte SnapShotConfigCategory = 0x6A;
                        byte SnapShotConfigId = 0xC1;

                        //Initialize Image conditioning for reading SnapShot specific STCs
                        CreateSnapShotImageConditioningCommand(ref SNAPSHOTCIconfigSize);
                        SnapShotImageConditioning = new ImageConditioning(SnapShotImageSettingCommand, SNAPSHOTCIconfigSize, SnapShotConfigCategory, SnapShotConfigId);
                    }

                    // The reading thread raises SnapshotCapture only with a file name, so snapshots
                    // are always set to be stored in files. SnapShotNotification is private, so
                    // applications cannot change this.
                    if (SupportImageCapture)
                    {
                        //Always save image to files
                        SnapShotNotification = SnapshotNotificationType.StoredInFiles;
                    }

                    // Signature notification is reset to image-only files at every open. An
                    // application that wants barcode data has to set SignatureNotification again after
                    // construction.
                    if (SupportSignatureCapture)
                    {
                        //Always save image to files
                        SignatureNotification = SignatureNotificationType.StoredImageInFiles;

                        // Initialize Signature Scenario
                        SignatureScenario1 = new DocumentSignatureScenario(0);
                        // SignatureScenario1 on the line above takes index 0. The four scenarios use
                        // indexes 0 to 3 and stay null when signature capture is not supported.
                        SignatureScenario2 = new DocumentSignatureScenario(1);
                        SignatureScenario3 = new DocumentSignatureScenario(2);
                        SignatureScenario4 = new DocumentSignatureScenario(3);
                    }

                    //Initialize Imager Configuration Category property values
                    GetFocusConfigValue();
                    // The focus read above, and the flash and torch reads here, happen once per open.
                    // The support flags and the default, increment, minimum and maximum getters all
                    // return these cached values without asking the device again.
                    GetFlashConfigValue();
                    GetTorchConfigValue();

                    //Start the event reading thread
                    workerThread = new Thread(new ThreadStart(ReadProDocCapData));
                    // A background thread, so a pending GetPDCImageEvent call does not keep the
                    // process alive after the application exits.
                    workerThread.IsBackground = true;
                    // Started last, so every field the event loop reads is in place before the first
                    // event can arrive.
                    workerThread.Start();
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }
            else //fail
            {
                // Each branch below assigns a negative code, so a failed open always throws out of
                // the constructor.
                DocImageOpenSuccess = false;

                // The driver returns a signed int, so constants above 0x7FFFFFFF are compared
                // through an unchecked cast. For example, 0x80070005 (2147942405) becomes
                // -2147024891.
                if (unchecked((int)E_ACCESSDENIED) == retValue)
                {
                    DocCapResult = DOCUMENT_CAPTURE_ALREADY_IN_USED;

                }
                else if (unchecked((int)E_ITCADC_DISABLED_BY_DEVICE_MENAGEMENT) == retValue)
                {
                    DocCapResult = DOCUMENT_CAPTURE_LOAD_DISABLED;

                }
                else
                {
                    DocCapResult = DOCUMENT_CAPTURE_OPEN_FAILURE;

                }
            }
        }

        /// <summary>
        /// Gets the Imager device currently in use.
        /// </summary>
        public string CurrentImageSource
        {
            get
            {
                return ImageSource;
            }
        }

        #region Image conditioning commands
        /// <summary>
        /// Builds the image conditioning command used to read the document capture specific settings.
        /// </summary>
        /// <param name="CommandSize">On return, the size of the built command.</param>
        private void CreateDocCapImageConditioningCommand(ref int CommandSize)
        {
            try
            {
                // The color conversion form is two bytes longer. The command size must always
                // equal the array length, because both go to the driver together. The flag read
                // here throws unless DocImageOpenSuccess is already true.
                if (isDocumentColorConversionSupported)
                {
                    CommandSize = 26;
                    DocCapImageSettingCommand = new byte[] { 0x77, 0xC0, 0x00, 0x16, 0x00, 0x01, 0x00, 0x02, 0x00, 0x03, 0x00, 0x05, 0x00, 0x07,
                                                             0x00, 0x40, 0x00, 0x00, 0x41, 0x00, 0x00, 0x42, 0x00, 0x00, 0x0A, 0x00 };
                }
                else
                {
                    CommandSize = 24;
                    DocCapImageSettingCommand = new byte[] { 0x77, 0xC0, 0x00, 0x14, 0x00, 0x01, 0x00, 0x02, 0x00, 0x03, 0x00, 0x05, 0x00, 0x07,
                                                             0x00, 0x40, 0x00, 0x00, 0x41, 0x00, 0x00, 0x42, 0x00, 0x00 };
                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
                // A negative code, so this throws. The catch only turns an unexpected exception
                // into IMAGE_CONDITIONING_COMMAND_FAIL.
                DocCapResult = IMAGE_CONDITIONING_COMMAND_FAIL;
            }
        }

        /// <summary>
        /// Builds the image conditioning command used to read the video specific settings.
        /// </summary>
        /// <param name="CommandSize">On return, the size of the built command.</param>
        private void CreateVideoImageConditioningCommand(ref int CommandSize)
        {
            // Always the 24-byte form; the video command has no color conversion variant.
            CommandSize = 24;
            VideoImageSettingCommand = new byte[] { 0x6A, 0xC0, 0x00, 0x14, 0x00, 0x01, 0x00, 0x02, 0x00, 0x04, 0x00, 0x05, 0x00, 0x07,
                                                    0x00, 0x41, 0x00, 0x00, 0x42, 0x00, 0x00, 0x40, 0x00, 0x00 };
        }

        /// <summary>
        /// Builds the image conditioning command used to read the snapshot specific settings.
        /// </summary>
        /// <param name="CommandSize">On return, the size of the built command.</param>
        private void CreateSnapShotImageConditioningCommand(ref int CommandSize)
        {
            // Same two-length scheme as the document command, keyed on the snapshot color
            // conversion flag.
            if (isSnapShotColorConversionSupported)
            {
                CommandSize = 26;
                SnapShotImageSettingCommand = new byte[] { 0x6A, 0xC1, 0x00, 0x16, 0x00, 0x01, 0x00, 0x02, 0x00, 0x04, 0x00, 0x05, 0x00, 0x07,
                                                           0x00, 0x41, 0x00, 0x00, 0x42, 0x00, 0x00, 0x40, 0x00, 0x00, 0x0A, 0x00 };
            }
            else
            {
                CommandSize = 24;
                SnapShotImageSettingCommand = new byte[] { 0x6A, 0xC1, 0x00, 0x14, 0x00, 0x01, 0x00, 0x02, 0x00, 0x04, 0x00, 0x05, 0x00, 0x07,
                                                           0x00, 0x41, 0x00, 0x00, 0x42, 0x00, 0x00, 0x40, 0x00, 0x00 };
            }
        }
        #endregion Image conditioning commands

        #region Capture methods
        /// <summary>
        /// Invokes an image snap shot from the Imager.
        /// </summary>
        public void SnapShot()
        {
            // The guard used by nearly every member. It throws NullReferenceException when the
            // open failed or Dispose has run. Both flags are static, so disposing one component
            // makes this throw for every instance.
            if (!DocImageOpenSuccess || DocCalledDispose == true)
            {
                throw new NullReferenceException();
            }

            // Throws when snapshots are not supported, so ImageSnapShot is not called in that
            // case.
            if (!SupportImageCapture)
            {
                DocCapResult = METHOD_NOT_SUPPORTED;
            }

            // True means only that the snapshot was started. The image arrives later as a
            // SnapshotCapture event from the reading thread.
            bool retValue = ImageSnapShot();
            if (!retValue)
            {
                DocCapResult = SNAPSHOT_FAIL;
            }
        }

        /// <summary>
        /// Sets the view finder coordinates.
        /// </summary>
        /// <param name="LeftPosition">Left position of the view finder.</param>
        /// <param name="TopPositon">Top position of the view finder.</param>
        /// <param name="RightPosition">Right position of the view finder.</param>
        /// <param name="BottomPosition">Bottom position of the view finder.</param>
        public void SetViewFinderCoordinates(int LeftPosition, int TopPositon, int RightPosition, int BottomPosition)
        {
            if (!DocImageOpenSuccess || DocCalledDispose == true)
            {
                throw new NullReferenceException();
            }

            // The view finder exists only for the Camera source.
            if (!CameraSupported)
            {
                DocCapResult = METHOD_NOT_SUPPORTED;
            }

            // Any negative coordinate throws INVALID_PARAMETER before anything is stored.
            if (LeftPosition < 0 || TopPositon < 0 || RightPosition < 0 || BottomPosition < 0)
            {
                DocCapResult = INVALID_PARAMETER;
            }

            // Right must exceed left and bottom must exceed top. Equal values, which would give a
            // zero width or height, are rejected too.
            if (RightPosition - LeftPosition <= 0 || BottomPosition - TopPositon <= 0)
            {
                DocCapResult = INVALID_PARAMETER;
            }

            PictureBoxLeft = LeftPosition;
            PictureBoxTop = TopPositon;
            PictureBoxRight = RightPosition;
            PictureBoxButtom = BottomPosition;

            // Sent as "left,top,right,bottom". For example, 10, 20, 230, 300 gives
            // "10,20,230,300". The fields above are already updated even if the driver then
            // rejects the value.
            string coordinates = PictureBoxLeft + "," + PictureBoxTop + "," + PictureBoxRight + "," + PictureBoxButtom;
            int retValue = 0;
            StringBuilder szCoordinates = new StringBuilder(coordinates);
            retValue = SetPDCAttribute((int)CaptureAttributeID.VIEWFINDER_RECT, szCoordinates);
            if (retValue != 0)
            {
                DocCapResult = SET_COORDINATES_FAIL;
            }
        }

        /// <summary>
        /// Gets the view finder coordinates.
        /// </summary>
        /// <returns>The coordinates as "left,top,right,bottom".</returns>
        public string GetViewFinderCoordinates()
        {
            int retValue = -1;
            string outStr = "";

            // There is no open or dispose guard here. There is also no separate code for a failed
            // read, so it reports SET_COORDINATES_FAIL.
            retValue = RetrieveAttribute((int)CaptureAttributeID.VIEWFINDER_RECT, ref outStr);
            if (retValue != 0)
            {
                DocCapResult = SET_COORDINATES_FAIL;
            }
            return outStr;
        }

        /// <summary>
        /// Overwrites one of the device buttons with a custom button action.
        /// </summary>
        /// <param name="inputButtonID">The hardware button.</param>
        /// <param name="inputButtonActionType">The action to perform.</param>
        public void SetButtonAction(ButtonID inputButtonID, ButtonActionType inputButtonActionType)
        {
            if (!DocImageOpenSuccess || DocCalledDispose == true)
            {
                throw new NullReferenceException();
            }

            bool retValue = false;
            // The enum values are passed through unchanged, so ButtonID and ButtonActionType must
            // keep the driver's numbering.
            retValue = SetDeviceButtonAction((int)inputButtonID, (int)inputButtonActionType);
            if (!retValue)
            {
                DocCapResult = SET_BUTTON_ACTION_FAIL;
            }
        }

        /// <summary>
        /// Gets the current action configured for the specified hardware button.
        /// </summary>
        /// <param name="inputButtonID">The hardware button.</param>
        /// <param name="returnButtonActionType">On return, the configured action.</param>
        public void GetButtonAction(ButtonID inputButtonID, ref ButtonActionType returnButtonActionType)
        {
            if (!DocImageOpenSuccess || DocCalledDispose == true)
            {
                throw new NullReferenceException();
            }

            bool retValue = false;
            int actionType = 0;
            retValue = GetDeviceButtonAction((int)inputButtonID, ref actionType);
            if (retValue)
            {
                // The ref value is written only on success; the failure branch throws instead.
                returnButtonActionType = (ButtonActionType)actionType;
            }
            else
            {
                DocCapResult = GET_BUTTON_ACTION_FAIL;
            }
        }
        #endregion Capture methods

        #region Event reading
        /// <summary>
        /// Waits for the Document Capture events of the image driver and raises the component events.
        /// </summary>
        private void ReadProDocCapData()
        {
            int retValue = 0;
            // One buffer is reused for every event. It is replaced only when a message does not
            // fit, so bytes from an earlier, longer message can remain past the current length.
            byte[] eventMessage = null;
            int maxBytesInEventMessage = 1024;
            int eventId = 0;

            // The loop ends when GetPDCImageEvent fails, or after a closed or fatal event. After
            // that, this instance raises no more events. Handlers run synchronously through
            // FormsCtrl.Invoke, so this thread waits for each handler before it reads the next
            // event.
            while (retValue == 0)
            {
                // Reset on each pass, so a length from the previous message is never carried over.
                int bytesInEventMessage = 0;
                if (eventMessage == null)
                {
                    eventMessage = new byte[maxBytesInEventMessage];
                }

                retValue = GetPDCImageEvent(_InstanceHandle, ref eventId, eventMessage, maxBytesInEventMessage, ref bytesInEventMessage);
                // On E_ITCADC_RESPONSE_TOO_BIG, bytesInEventMessage holds the size needed. The
                // call is retried once with a buffer of that size, and the larger size is kept for
                // later events. For example, with a 1024-byte buffer and a 1500-byte message, the
                // retry and every later call use 1500.
                if (unchecked((int)E_ITCADC_RESPONSE_TOO_BIG) == retValue)
                {
                    maxBytesInEventMessage = bytesInEventMessage;
                    eventMessage = new byte[maxBytesInEventMessage];
                    retValue = GetPDCImageEvent(_InstanceHandle, ref eventId, eventMessage, maxBytesInEventMessage, ref bytesInEventMessage);
                }

                // Any non-zero result, including a failed retry, ends the loop for good.
                if (retValue != 0)
                {
                    return;
                }

                switch (eventId)
                {
                    case DOCCAP_DOCUMENT_CAPTURE:
                        // An empty payload means no image file came out of the capture. It is
                        // reported as a file-create error instead of a Capture event, and only
                        // when an Error handler is attached.
                        if (bytesInEventMessage > 0)
                        {
                            // The message is decoded only if someone subscribed. Otherwise the
                            // event is dropped.
                            if (captureHandler != null)
                            {
                                string fileName = GetEventFileName(eventMessage, bytesInEventMessage);
                                // Args are created here and cleared by DocCaptureInfo after the
                                // handler returns. Invoke waits for that, so each delivered event
                                // gets args built from its own message.
                                if (docArgs == null)
                                {
                                    docArgs = new DocumentCaptureEventArgs(fileName, false);
                                }
                                try
                                {
                                    // Invoke runs the handler on the thread that created
                                    // FormsCtrl. An ArgumentException is dropped so the loop keeps
                                    // reading. Any other exception escapes ReadProDocCapData and
                                    // stops the event loop.
                                    FormsCtrl.Invoke(new EventHandler(DocCaptureInfo));
                                }
                                catch (ArgumentException e)
                                {
                                    e.Message.ToString();
                                }
                            }
                        }
                        else if (errorHandler != null)
                        {
                            RaiseFileCreateError();
                        }
                        break;

                    case SNAPSHOT_CAPTURE:
                        if (bytesInEventMessage > 0)
                        {
                            if (snapshotHandler != null)
                            {
                                string fileName = GetEventFileName(eventMessage, bytesInEventMessage);
                                if (snapArgs == null)
                                {
                                    snapArgs = new DocumentSnapshotCaptureEventArgs(fileName);
                                }
                                try
                                {
                                    FormsCtrl.Invoke(new EventHandler(SnapshotCaptureInfo));
                                }
                                catch (ArgumentException e)
                                {
                                    e.Message.ToString();
                                }
                            }
                        }
                        else if (errorHandler != null)
                        {
                            RaiseFileCreateError();
                        }
                        break;

                    case SIGNATURE_CAPTURE:
                    case SIGNATURE_CAPTURE_EX:
                        if (bytesInEventMessage > 0)
                        {
                            string fileName = string.Empty;
                            bool hasBarcodeData = false;
                            string barcodeFileName = string.Empty;
                            byte[] barcodeData = null;
                            int symbologyIdentifier = 0;

                            if (signatureHandler != null)
                            {
                                // The payload is UTF-16 text (Encoding.Unicode), and its last
                                // character is a terminator, which is stripped below.
                                string eventText = Encoding.Unicode.GetString(eventMessage, 0, bytesInEventMessage);

                                if (eventId == SIGNATURE_CAPTURE)
                                {
                                    // For example, "a.bmp\0" gives "a.bmp".
                                    fileName = eventText.Substring(0, eventText.Length - 1);
                                }

                                if (eventId == SIGNATURE_CAPTURE_EX)
                                {
                                    // The extended form is "image:barcode" followed by the
                                    // terminator. For example, "a.bmp:b.xml\0" gives the image
                                    // name "a.bmp" and the barcode file "b.xml".
                                    string[] eventParts = eventText.Split(':');
                                    if (eventParts.Length > 0)
                                    {
                                        fileName = eventParts[0];
                                        // Exactly two parts are required. With any other count,
                                        // such as a name containing a second ':', the whole text
                                        // minus its terminator becomes the image name and no
                                        // barcode file is read.
                                        if (eventParts.Length == 2)
                                        {
                                            if (eventParts[1] != null)
                                            {
                                                barcodeFileName = eventParts[1].Substring(0, eventParts[1].Length - 1);
                                            }
                                        }
                                        else
                                        {
                                            fileName = eventText.Substring(0, eventText.Length - 1);
                                        }

                                        if (barcodeFileName.Length > 0)
                                        {
                                            hasBarcodeData = true;
                                            // The barcode XML file is opened from the path the
                                            // driver sent.
                                            xmlReader = new XmlTextReader(barcodeFileName);
                                            // A null resolver stops the reader from resolving
                                            // external resources referenced inside the file.
                                            xmlReader.XmlResolver = null;
                                            XmlDocument barcodeDocument = new XmlDocument();
                                            if (xmlReader != null)
                                            {
                                                barcodeDocument.Load(xmlReader);
                                                xmlReader.Close();

                                                // If there are several Data elements, the last one
                                                // wins. Its text must be Base64; a malformed value
                                                // throws FormatException, which escapes
                                                // ReadProDocCapData and stops the event loop.
                                                foreach (XmlNode dataNode in barcodeDocument.GetElementsByTagName("Data"))
                                                {
                                                    barcodeData = Convert.FromBase64String(dataNode.InnerText);
                                                }

                                                // Likewise, the last STC_IDENTIFIER wins. Its text
                                                // must be a decimal integer for int.Parse, or the
                                                // loop stops the same way.
                                                foreach (XmlNode identifierNode in barcodeDocument.GetElementsByTagName("STC_IDENTIFIER"))
                                                {
                                                    symbologyIdentifier = int.Parse(identifierNode.InnerText);
                                                }
                                                xmlReader = null;
                                            }
                                        }
                                        else
                                        {
                                            hasBarcodeData = false;
                                        }
                                    }
                                }

                                if (signatureArgs == null)
                                {
                                    // A signature event without barcode data still carries an
                                    // empty barcode file name, null data and identifier 0.
                                    signatureArgs = new DocumentSignatureCaptureEventArgs(fileName, hasBarcodeData, barcodeFileName, barcodeData, symbologyIdentifier);
                                }
                                try
                                {
                                    FormsCtrl.Invoke(new EventHandler(SignatureCaptureInfo));
                                }
                                catch (ArgumentException e)
                                {
                                    e.Message.ToString();
                                }
                            }
                        }
                        else if (errorHandler != null)
                        {
                            RaiseFileCreateError();
                        }
                        break;

                    case DOCCAP_IMAGE_ISCP_EVENT:
                        // This event carries three kinds of message, told apart by bytes 0 and 1.
                        // The three tests below are independent, and a message matching none of
                        // them is ignored.
                        if (eventMessage[0] == DOCCAP_EVENT && eventMessage[1] == DOCCAP_FAILURE_EVENT)
                        {
                            if (guidanceHandler != null)
                            {
                                if (guidArgs == null)
                                {
                                    // The four flags are, in order, byte 5 equal to 3, 4, 5 and 7.
                                    // Any other value of byte 5 raises Guidance with all four
                                    // flags false.
                                    guidArgs = new GuidanceEventArgs(eventMessage[5] == 3, eventMessage[5] == 4, eventMessage[5] == 5, eventMessage[5] == 7);
                                }
                                try
                                {
                                    FormsCtrl.Invoke(new EventHandler(GuidanceInfo));
                                }
                                catch (ArgumentException e)
                                {
                                    e.Message.ToString();
                                }
                            }
                        }

                        // The success form reuses the Capture event with an empty file name and
                        // true as the second argument. This tells it apart from a file-based
                        // capture.
                        if (eventMessage[0] == DOCCAP_EVENT && eventMessage[1] == DOCCAP_SUCCESS_EVENT && captureHandler != null)
                        {
                            if (docArgs == null)
                            {
                                docArgs = new DocumentCaptureEventArgs("", true);
                            }
                            try
                            {
                                FormsCtrl.Invoke(new EventHandler(DocCaptureInfo));
                            }
                            catch (ArgumentException e)
                            {
                                e.Message.ToString();
                            }
                        }

                        if (eventMessage[0] == DOCCAP_IMAGE_CONDITIONING_ERROR_GID && eventMessage[1] == DOCCAP_IMAGE_CONDITIONING_ERROR_FID)
                        {
                            string conditioningMessage = "";
                            // Byte 4 selects the text. A value above 4 leaves the text empty but
                            // still raises the error.
                            switch (eventMessage[4])
                            {
                                case 0:
                                    conditioningMessage = "Unknown operator ID";
                                    break;
                                case 1:
                                    conditioningMessage = "Same operator ID appearing more the once";
                                    break;
                                case 2:
                                    conditioningMessage = "Incompatibles operators";
                                    break;
                                case 3:
                                    conditioningMessage = "Parameter(s) out of range";
                                    break;
                                case 4:
                                    conditioningMessage = "Internal error";
                                    break;
                            }

                            if (errorHandler != null)
                            {
                                if (ErrorArgs == null)
                                {
                                    // Conditioning errors set only the seventh flag.
                                    ErrorArgs = new ErrorEventArgs(false, false, false, false, false, false, true, conditioningMessage);
                                }
                                InvokeErrorEvent();
                            }
                        }
                        break;

                    case DOCCAP_CAPTURE_CLOSED:
                    case DOCCAP_CAPTURE_ERROR:
                    case DOCCAP_FATAL_ERROR:
                    case DOCCAP_STORAGE_LIMIT_WARNING:
                    case DOCCAP_STORAGE_LIMIT_ERROR:
                    case DOCCAP_FILENAME_SAVE_ERROR:
                        bool storageLimitWarning = false;
                        bool storageLimitError = false;
                        bool captureClosed = false;
                        bool captureError = false;
                        bool fatalError = false;
                        bool fileSaveError = false;
                        string errorMessage = "";

                        // Exactly one of the flags below is set, matching eventId.
                        if (eventId == DOCCAP_STORAGE_LIMIT_WARNING)
                        {
                            storageLimitWarning = true;
                            errorMessage = "Warning: exceeding the storage memory limit.";
                        }
                        if (eventId == DOCCAP_STORAGE_LIMIT_ERROR)
                        {
                            storageLimitError = true;
                            errorMessage = "Exceed the storage memory limit";
                        }
                        if (eventId == DOCCAP_CAPTURE_CLOSED)
                        {
                            captureClosed = true;
                            errorMessage = "Image Capture is closed";
                        }
                        if (eventId == DOCCAP_CAPTURE_ERROR)
                        {
                            captureError = true;
                            if (bytesInEventMessage > 0)
                            {
                                // The error code arrives in reversed byte order
                                byte[] errorCode = new byte[bytesInEventMessage];
                                // Copies the payload in reverse order. For example, a four-byte
                                // payload 05 00 07 80 becomes 80 07 00 05, and the text
                                // "80070005". The indexing expects a payload of at most four
                                // bytes.
                                for (int i = 0; i < bytesInEventMessage; i++)
                                {
                                    errorCode[i] = eventMessage[3 - i];
                                }
                                errorMessage = BitConverter.ToString(errorCode).Replace("-", string.Empty);
                            }
                            else
                            {
                                errorMessage = "An image capture error";
                            }
                        }
                        if (eventId == DOCCAP_FATAL_ERROR)
                        {
                            fatalError = true;
                            errorMessage = "An fatal error. The Image Capture is closed";
                        }
                        if (eventId == DOCCAP_FILENAME_SAVE_ERROR)
                        {
                            fileSaveError = true;
                            if (bytesInEventMessage > 0)
                            {
                                // The driver's text is used as is, including its terminating
                                // character, unlike the file names above.
                                errorMessage = Encoding.Unicode.GetString(eventMessage, 0, bytesInEventMessage);
                            }
                            else
                            {
                                errorMessage = "Can not save image file with current file location or file name";
                            }
                        }

                        // Without an Error handler these events are dropped. Closed and fatal
                        // events still end the loop below.
                        if (errorHandler != null)
                        {
                            if (ErrorArgs == null)
                            {
                                ErrorArgs = new ErrorEventArgs(storageLimitWarning, storageLimitError, captureClosed, captureError, fatalError, fileSaveError, false, errorMessage);
                            }
                            InvokeErrorEvent();
                        }
                        break;
                }

                // After these two events the method returns, and this instance raises no more
                // events of any kind.
                if (eventId == DOCCAP_CAPTURE_CLOSED || eventId == DOCCAP_FATAL_ERROR)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Gets the file name carried by an event message, without its terminating character.
        /// </summary>
        private string GetEventFileName(byte[] eventMessage, int bytesInEventMessage)
        {
            // For example, "a.bmp\0" is 12 bytes, which decode to 6 characters and return "a.bmp".
            // The message must decode to at least one character.
            string eventText = Encoding.Unicode.GetString(eventMessage, 0, bytesInEventMessage);
            return eventText.Substring(0, eventText.Length - 1);
        }

        /// <summary>
        /// Raises the Error event for an image file that could not be created.
        /// </summary>
        private void RaiseFileCreateError()
        {
            // Sets only the sixth flag, the file save error.
            if (ErrorArgs == null)
            {
                ErrorArgs = new ErrorEventArgs(false, false, false, false, false, true, false, "Can not create image file with current file location and file name");
            }
            InvokeErrorEvent();
        }

        /// <summary>
        /// Raises the Error event on the thread that created the component.
        /// </summary>
        private void InvokeErrorEvent()
        {
            // Unlike the capture paths, every exception from Invoke is dropped here, so reporting
            // an error never ends the reading loop.
            try
            {
                FormsCtrl.Invoke(new EventHandler(ErrorInfo));
            }
            catch (ArgumentException e)
            {
                e.Message.ToString();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
        }

        private void DocCaptureInfo(object mySender, EventArgs myArgs)
        {
            // Runs on the FormsCtrl thread. Clearing the args after the handler returns lets the
            // reading thread build fresh ones for the next capture.
            captureHandler?.Invoke(this, docArgs);
            docArgs = null;
        }

        private void SnapshotCaptureInfo(object mySender, EventArgs myArgs)
        {
            snapshotHandler?.Invoke(this, snapArgs);
            snapArgs = null;
        }

        private void SignatureCaptureInfo(object mySender, EventArgs myArgs)
        {
            signatureHandler?.Invoke(this, signatureArgs);
            signatureArgs = null;
        }

        private void GuidanceInfo(object mySender, EventArgs myArgs)
        {
            guidanceHandler?.Invoke(this, guidArgs);
            guidArgs = null;
        }

        private void ErrorInfo(object mySender, EventArgs myArgs)
        {
            errorHandler?.Invoke(this, ErrorArgs);
            ErrorArgs = null;
        }
        #endregion Event reading

        #region MDI_WRAPPERS

        #region Open MDI
        /// <summary>
        /// Opens the remote source of the image using the default Connection ID
        /// </summary>
        /// <returns>On success, ITCIMAGER_Open returns zero. On failure, ITCIMAGER_Open returns an error value: </returns>
        [DllImport("ITCImager.DLL")]
        internal static extern int ITCIMAGER_Open();

        /// <summary>
        /// Opens the remote source of the image, 
        /// </summary>
        /// <param name="ImageSource">Specifies the Imager device to open</param>
        /// <returns>On success, ITCIMAGER_OpenSource returns zero. On failure, ITCIMAGER_OpenSource returns an error value: </returns>
        [DllImport("ITCImager.DLL")]
        internal static extern int ITCIMAGER_OpenSource(StringBuilder ImageSource);
        #endregion Open MDI

        #region ImageCapture

        /// <summary>
        /// Invokes an image snap shot from the remote device in use. 
        /// This function only return the status of the Snap Shot call. If the argument of function return value is true, snap shot will be invoked. 
        /// Snap Shot will response its relative events. On most current, all Image driver version support NotifyData and ProCapture Client,
        /// also composite mode and snapshot mode support no client to receiver image data only setting full path, then image data will saved in file.
        /// </summary>
        /// <returns>On success, ImageSnapShot returns true. On failure, ImageSnapShot returns an error value: </returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool ImageSnapShot();

        #endregion ImageCapture

        #region Button driver
        /// <summary>
        /// Overwrites one of the device buttons with a custom button action.
        /// </summary>
        /// <param name="ButtonID"> specifies the device hardware Button. One of the following values:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  0           |   Handle
        ///  1           |   RightFront
        ///  2           |   Left
        ///  3           |   Center
        ///  4           |   LeftFront
        /// </param>
        /// <param name="ActionType">The action to perform. One of de following values:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  1           |   Scan
        ///  2           |   RFIDWedge
        ///  3           |   BRI
        ///  4           |   Camera
        /// </param>
        /// <returns>If the function succeeds, the return value is true. If the function fails, the return value is false,the error code is MI_E_CANNOT_SET_DEVICE_BUTTON_ACTION.</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool SetDeviceButtonAction(int ButtonID, int ActionType);

        /// <summary>
        /// Gets the current action configured for the specified Hardware buttons.
        /// </summary>
        /// <param name="ButtonID"> specifies the device hardware Button. One of the following values:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  0           |   Handle
        ///  1           |   RightFront
        ///  2           |   Left
        ///  3           |   Center
        ///  4           |   LeftFront
        /// </param>
        /// <param name="ActionType">This parameter is only valid if the ButtonID is Left, LeftFront,Center,RightFront. The action that is configured for the hardware button will be returned in this parameter. One of following values:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  1           |   Scan
        ///  2           |   RFIDWedge
        ///  3           |   BRI
        ///  4           |   Camera
        /// </param>
        /// <returns>If the function succeeds, the return value is true. If the function fails, the return value is false. The error code is MI_E_CANNOT_GET_DEVICE_BUTTON_ACTION</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool GetDeviceButtonAction(int ButtonID, ref int ActionType);
        #endregion Button driver

        #region Close MDI
        /// <summary>
        /// Closes the remote source of the image using the default Connection ID.
        /// </summary>
        /// <returns>On success, ITCIMAGER_Close returns zero. On failure, ITCIMAGER_Close returns an error value: </returns>
        [DllImport("ITCImager.DLL")]
        internal static extern int ITCIMAGER_Close();
        #endregion Close MDI

        #region Document Capture
        /// <summary>
        /// Sets the current DocCapRunningStatus value. That's used by Image driver to handle ProDocCapture getting method.
        /// </summary>
        /// <param name="DocCapStatus"> Specify the Document Capture runing status. One of de following values:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  0           |   Doc running normal
        ///  1           |   Doc exit without closing Image capture
        ///  2           |   Doc running in the background
        /// </param>
        [DllImport("ITCImager.DLL")]
        internal static extern void SetDocCapRuningStatus(int DocCapStatus);

        /// <summary>
        /// Sets the attribute value for a Document Capture attribute identified by the AttributeID
        /// </summary>
        /// <param name="eAttribId">Specifies the AttributeID for the corresponding Document Capture attribute. One of the following values:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  1           |   PREFIX_DOC_FILE_LOC
        ///  2           |   DOC_FILE_NAME_SPEC
        ///  3           |  SNAPSHOT_FILE_NAME_SPEC
        ///  4           |   SIGCAP_FILE_NAME_SPEC
        ///  5           |   FILE_LOC_MEM_LIMIT
        ///  6           |   SNAPSHOT_NOTIFICATION
        ///  7           |   SIGCAP_NOTIFICATION
        ///  8           |   DOCCAP_MAX_SEQUENCE_NUM
        ///  9           |   SIGCAP_MAX_SEQUENCE_NUM
        ///  10          |   SNAPSHOT_MAX_SEQUENCE_NUM
        ///  11          |   DOCCAP_NEXT_SEQUENCE_NUM
        ///  12          |   SIGCAP_NEXT_SEQUENCE_NUM
        ///  13          |   SNAPSHOT_NEXT_SEQUENCE_NUM
        ///  14          |   ALLOW_LOCATION_TAGGING
        ///  15          |   VIEWFINDER_ENABLE
        ///  16          |   VIEWFINDER_RECT
        /// </param>
        /// <param name="szAttribValue">Specifies a reference to a StringBuilder containing the attribute value</param>
        /// <returns>If the function succeeds, the return value is SUCCESS. If the function fails, the return value is a value greater than zero.A detailed error message will be set when the failed function returns </returns>
        [DllImport("ITCImager.DLL")]
        internal static extern int SetPDCAttribute(int eAttribId, StringBuilder szAttribValue);

        /// <summary>
        /// Retrieves an attribute from a Document Capture attribute
        /// </summary>
        /// <param name="eAttribId">Specifies the attribute to get. One of:
        /// 
        /// value        |     meaning
        /// -------------|------------
        ///  1           |   PREFIX_DOC_FILE_LOC
        ///  2           |   DOC_FILE_NAME_SPEC
        ///  3           |  SNAPSHOT_FILE_NAME_SPEC
        ///  4           |   SIGCAP_FILE_NAME_SPEC
        ///  5           |   FILE_LOC_MEM_LIMIT
        ///  6           |   SNAPSHOT_NOTIFICATION
        ///  7           |   SIGCAP_NOTIFICATION
        ///  8           |   DOCCAP_MAX_SEQUENCE_NUM
        ///  9           |   SIGCAP_MAX_SEQUENCE_NUM
        ///  10          |   SNAPSHOT_MAX_SEQUENCE_NUM
        ///  11          |   DOCCAP_NEXT_SEQUENCE_NUM
        ///  12          |   SIGCAP_NEXT_SEQUENCE_NUM
        ///  13          |   SNAPSHOT_NEXT_SEQUENCE_NUM
        ///  14          |   ALLOW_LOCATION_TAGGING
        ///  15          |   VIEWFINDER_ENABLE
        ///  16          |   VIEWFINDER_RECT
        ///  17          |   IMAGER_CAPABILITY
        /// </param>
        /// <param name="szAttribValue">Specifies a reference to a StringBuilder that receives the attribute value</param>
        /// <param name="nMaxBytesInAttribValue">Specifies the maximum number of bytes that can be received by the StringBuilder, including the terminating null character</param>
        /// <param name="nBytesInAttribValue">Specifies the numbers of bytes that is really copied to StringBuilder</param>
        /// <returns>If the function succeeds, the return value is SUCCESS. If the function fails, the return value is a value greater than zero.A detailed error message will be set when the failed function returns</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern Int32 GetPDCAttribute(Int32 eAttribId, StringBuilder szAttribValue, Int32 nMaxBytesInAttribValue, ref Int32 nBytesInAttribValue);

        /// <summary>
        /// Gets the image conditioning message from device. GetPDCImageEvent() is to be called after a WaitForPDCImageEvent() when event is DOCCAP_IMAGE_ISCP_EVENT or DOCCAP_IMAGE_CONDITIONING_ERROR.
        /// </summary>
        /// <param name="pHandle">The instance handle returned by OpenPDC.</param>
        /// <param name="eventId">The pointer to the Document Capture Event code ID. On return, the ID contains the event code ID for the Document Capture that has generated the event that caused the WaitForPDCImageEvent to return. This must be set to zero at the time of procedure call.</param>
        /// <param name="EventMessage">The pointer to the message buffer that is to receive the Document Capture that has generated the event that caused the GetPDCImageEvent() to return.</param>
        /// <param name="nMaxBytesInEventMessage">The maximum number of bytes the supplied EventMessage buffer can contain.</param>
        /// <param name="nBytesInEventMessage">On return, the supplied pointer contains the actual number of bytes in the EventMessage buffer. The value contained is zero if there is no such event message.</param>
        /// <returns>If successful, returns SUCCESS.If the function fails, the returned value is an errorcode</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern Int32 GetPDCImageEvent(Int32 pHandle, ref Int32 eventId, byte[] EventMessage, Int32 nMaxBytesInEventMessage, ref Int32 nBytesInEventMessage);

        #endregion Document Capture

        #region MI-2.4 models
        /// <summary>
        /// Gets the remote image conditioning device’s version information.
        /// </summary>
        /// <param name="rgbCommandBuff">The pointer to a buffer that receives the computedcommand</param>
        /// <param name="CommandSize">The size, in bytes, of the constructed command.</param>
        /// <param name="retBuffer">The pointer to a buffer that receives the remote image conditioning device’s version information</param>
        /// <param name="retBufferSize">On return, the supplied pointer contains the actual number of bytes in the buffer.</param>
        /// <returns>If the function succeeds, the return value is true, otherwise it retuns false.</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool GetConfigInfo(byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        /// <summary>
        /// Writes configuration information from one or multiple Symbol Technology Characteristic command to remote device.
        /// </summary>
        /// <param name="rgbCommandBuff">The pointer to a buffer that receives the computed symbol command.</param>
        /// <param name="CommandSize">The size, in bytes, of the constructed command.</param>
        /// <returns>If the function succeeds, the return value is true, otherwise it retuns false.</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool SetConfigInfo(byte[] rgbCommandBuff, int CommandSize);

        /// <summary>
        /// Writes configuration information from one or multiple Symbol Technology Characteristic command to remote device.
        /// </summary>
        /// <param name="rgbCommandBuff">The pointer to a buffer that receives the computed symbol command</param>
        /// <param name="CommandSize">The size, in bytes, of the constructed command.</param>
        /// <returns> 131-Not supported.  0-success. others-some error happends</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern int SetConfigInfo2(byte[] rgbCommandBuff, int CommandSize);

        /// <summary>
        /// Gets specified status information from the remote device.
        /// </summary>
        /// <param name="rgbCommandBuff">The pointer to a buffer that receives the computed symbol command.</param>
        /// <param name="CommandSize">The size, in bytes, of the constructed command.</param>
        /// <param name="retBuffer">The pointer to a buffer that receives the device’s status information.</param>
        /// <param name="retBufferSize">On return, the supplied pointer contains the actual number of bytes in the buffer</param>
        /// <returns>If the function succeeds, the return value is true, otherwise it retuns false.</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool StatusReadCommand(byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        /// <summary>
        /// Sends control commands to the remote device.
        /// </summary>
        /// <param name="rgbCommandBuff">The pointer to a buffer that receives the computed symbol command.</param>
        /// <param name="CommandSize">The size, in bytes, of the constructed command.</param>
        /// <returns>If the function succeeds, the return value is true, otherwise it retuns false.</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool ControlCommandSettings(byte[] rgbCommandBuff, int CommandSize);

        /// <summary>
        /// Cancel current signature capture session.
        /// </summary>
        /// <returns>  0-success  others-some error happended </returns>
        [DllImport("ITCImager.DLL")]
        internal static extern int CancelGetSignatureCapture();

        /// <summary>
        ///  Gets specified status information from the image conditioning device.
        /// </summary>
        /// <param name="rgbCommandBuff">The pointer to a buffer that contains the image conditioning command.</param>
        /// <param name="CommandSize">The size, in bytes, of the given command.</param>
        /// <param name="retBuffer"> The pointer to a buffer that receives the image conditioning status information.</param>
        /// <param name="retBufferSize"> On return, the supplied pointer contains the actual number of bytes in retBuffer.</param>
        /// <returns>If the function succeeds, the return value is true, otherwise it retuns false.</returns>
        [DllImport("ITCImager.DLL")]
        internal static extern bool GetImageConditioningStatus(byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        /// <summary>
        /// Closes  the remote image conditioning device.
        /// </summary>
        [DllImport("ITCImager.DLL")]
        internal static extern void Image_Close_Only();

        #endregion
        #endregion MDI_WRAPPERS

        #region Document Capture properties


        #region Destructor
        /// <summary>
        /// Finalize
        /// </summary>
        ~DocumentCapture()
        {

        }

        /// <summary>
        /// end a DocumentCapture
        /// </summary>
        public void Dispose()
        {
            // The order matters. DocCalledDispose goes true first, so other calls fail fast at
            // their guards. DocImageOpenSuccess stays true until Dispose(true) has run, because
            // Dispose(bool) closes the imager and lowers the instance count only while it is true.
            DocCalledDispose = true;
            Dispose(true);
            // Cleared after the close. A second Dispose call then skips both the close and the
            // decrement, so the count cannot go below the number of open components.
            DocImageOpenSuccess = false;
            // CurrentImageSource returns null from here on.
            ImageSource = null;
            // The finalizer body is empty, so suppressing it only skips the finalization pass.
            // Native cleanup happens only through this explicit Dispose.
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// Releases the Imager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call on an instance whose open succeeded touches the driver. A call
            // with disposing false only reaches the base class.
            if (disposing && DocImageOpenSuccess == true)
            {
                try
                {
                    if (SupportSignatureCapture)
                    {
                        // Writes "0" to attribute 7 (SIGCAP_NOTIFICATION) before closing. This
                        // value lies outside the 1 to 2 range that the public
                        // SignatureNotification setter allows. Any exception here is dropped, so
                        // the close below always runs.
                        SetPDCAttribute((int)CaptureAttributeID.SIGCAP_NOTIFICATION, new StringBuilder("0"));
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                }

                //Call the ITCIMAGERPlatform_Close function to close the device
                ITCIMAGER_Close();

                // Pairs with the increment in DocCapInit. Once it drops back to 0, a new component
                // can be constructed.
                numberOfInstance = numberOfInstance - 1;
                // Cleared here too, so a later Dispose of either form neither closes nor counts
                // again.
                DocImageOpenSuccess = false;
            }

            if (MDIImageConditioning != null)
            {
                MDIImageConditioning = null;
            }

            base.Dispose(disposing);
        }
        #endregion Destructor

        #region Utils
        /// <summary>
        /// Tests the new config proptery value to make sure it's valid.
        /// </summary>
        /// <param name="value">The value to test</param>
        /// <param name="min">The min value allowed</param>
        /// <param name="max">The max value allowed</param> 
        /// <param name="PropertieName">The proptery name</param> 
        private bool TestValues(int value, int min, int max, string PropertieName)
        {
            // Throws ArgumentException instead of returning false, so it only ever returns true,
            // and callers that wrap it in an if always take the branch. Inside a try with catch
            // (Exception), the ArgumentException is replaced by that setter's failure code. For
            // example, ImageAreaCaptureRatio = 150 gives "Invalid Input Exception - Property Name:
            // ImageAreaCaptureRatio, allowed value: 0 - 100, current Value: 150".
            bool Valid = true;

            if (value < min || value > max)
            {
                Valid = false;
                throw new ArgumentException("Invalid Input Exception - Property Name: " + PropertieName + ", allowed value: " + min.ToString() + " - " + max.ToString() + ", current Value: " + value.ToString());
            }

            return Valid;
        }

        /// <summary>
        /// Tests the new config proptery value to make sure it's valid.
        /// </summary>
        /// <param name="value">The value to test</param>
        /// <param name="min">The min value allowed</param>
        /// <param name="max">The max value allowed</param>
        /// <param name="PropertieName">The proptery name</param>
        private bool TestInt16tValues(short value, short min, short max, string PropertieName)
        {
            // Same rule as TestValues. The bounds used with it are the device-reported focus,
            // flash or torch limits, read once at open and inclusive.
            bool Valid = true;

            if (value < min || value > max)
            {
                Valid = false;
                throw new ArgumentException("Invalid Input Exception - Property Name: " + PropertieName + ", allowed value: " + min.ToString() + " - " + max.ToString() + ", current Value: " + value.ToString());
            }

            return Valid;
        }

        /// <summary>
        /// Tests the new config proptery value to make sure it's valid.
        /// </summary>
        /// <param name="value">The value to test</param>
        /// <param name="min">The min value allowed</param>
        /// <param name="max">The max value allowed</param>
        /// <param name="PropertieName">The proptery name</param>
        private bool TestUintValues(uint value, uint min, uint max, string PropertieName)
        {
            // With a minimum of 1 and a maximum of UInt32.MaxValue, this only ever rejects 0.
            bool Valid = true;

            if (value < min || value > max)
            {
                Valid = false;
                throw new ArgumentException("Invalid Input Exception - Property Name: " + PropertieName + ", allowed value: " + min.ToString() + " - " + max.ToString() + ", current Value: " + value.ToString());
            }

            return Valid;
        }
        #endregion Utils

        #region Result Messages

        #region Win32 to Document capture Consts
        /// <summary>
        /// DocumentCapture component return code value: The image conditioning firmware is too old.
        /// </summary>
        private const int NO_ITCIMAGER_DRIVER = -1;
        /// <summary>
        /// DocumentCapture component return code value: Failed creating image conditioning setting command.
        /// </summary>
        private const int IMAGE_CONDITIONING_COMMAND_FAIL = -2;
        /// <summary>
        /// DocumentCapture component return code value: Document Capture is not supported.
        /// </summary>
        private const int DOCUMENT_CAPTURE_NOT_SUPPORT_DOCUMENT_CAPTURE = -3; // DOCCAP_COMPONENT_NOT_INSTALLED
        /// <summary>
        /// DocumentCapture component return code value: A Imager instance is already running. Please close that instance.
        /// </summary>
        private const int DOCUMENT_CAPTURE_ALREADY_IN_USED = -4; // DOCCAP_REMOTE_DEVICE_ALREADED_RUNNING
        /// <summary>
        /// DocumentCapture component return code value: Imager is disabled by policy.
        /// </summary>
        private const int DOCUMENT_CAPTURE_LOAD_DISABLED = -5; // DOCCAP_REMOTE_DEVICE_DOES_NOT_EXIST
        /// <summary>
        /// DocumentCapture component return code value: Can not open Imager.
        /// </summary>
        private const int DOCUMENT_CAPTURE_OPEN_FAILURE = -6; // DOCCAP_REMOTE_DEVICE_OPEN_FAILURE
        /// <summary>
        /// DocumentCapture component return code value: Camera is not supported.
        /// </summary>
        private const int DOCUMENT_CAPTURE_NOT_SUPPORT_CAMERA = -7; // DOCCAP_DOCAPTURE_NOT_SUPPORT
        /// <summary>
        /// DocumentCapture component return code value: File path exceed 200 characters.
        /// </summary>
        private const int FILE_LOC_MAX_LEN_EXCEED = -8; // DOCCAP_PREFIX_PATH_TOO_LONG
        /// <summary>
        /// DocumentCapture component return code value: Invalid image source string.
        /// </summary>
        private const int MI_E_INVALID_INPUT_STRING = -9; // DOCCAP_INVALID_ARGUMENTS
        /// <summary>
        /// DocumentCapture component return code value: Failed get the file location.
        /// </summary>
        private const int GET_FILE_LOC_FAIL = -10; // DOCCAP_GET_PREFIX_DOC_FILE_LOC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the file location.        
        /// </summary>
        private const int SET_FILE_LOC_FAIL = -12; // DOCCAP_SET_PREFIX_DOC_FILE_LOC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the file name.
        /// </summary>
        private const int GET_FILE_NAME_FAIL = -14; // DOCCAP_GET_DOC_FILE_NAME_SPEC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the file name.
        /// </summary>
        private const int SET_FILE_NAME_FAIL = -16; // DOCCAP_SET_DOC_FILE_NAME_SPEC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the memory limit.
        /// </summary>
        private const int GET_MEM_LIMIT_FAIL = -18; // DOCCAP_GET_FILE_LOC_MEM_LIMIT_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the memory limit.
        /// </summary>
        private const int SET_MEM_LIMIT_FAIL = -20; // DOCCAP_SET_FILE_LOC_MEM_LIMIT_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the Max file number value.
        /// </summary>
        private const int GET_MAX_FILE_NUM_FAIL = -22; // DOCCAP_GET_MAX_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the Max file number value.
        /// </summary>
        private const int SET_MAX_FILE_NUM_FAIL = -24; // DOCCAP_SET_MAX_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the next file number value.
        /// </summary>
        private const int GET_NEXT_FILE_NUM_FAIL = -26; // DOCCAP_GET_NEXT_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the next file number value.
        /// </summary>
        private const int SET_NEXT_FILE_NUM_FAIL = -28; // DOCCAP_SET_NEXT_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the document capture enabling status.
        /// </summary>
        private const int GET_ENABLE_DOC_CAPTURE_FAIL = -30; // DOCCAP_GET_MODE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the document capture enabling value.
        /// </summary>
        private const int SET_ENABLE_DOC_CAPTURE_FAIL = -32; // DOCCAP_SET_MODE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the focus check value.
        /// </summary>
        private const int GET_FOCUS_CHECK_FAIL = -34; // DOCCAP_GET_FOCUS_CHECK_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the focus check value.
        /// </summary>
        private const int SET_FOCUS_CHECK_FAIL = -36; // DOCCAP_SET_FOCUS_CHECK_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the image area capture ratio value.
        /// </summary>
        private const int GET_IMAGE_AREA_CAPTURE_RATIO_FAIL = -38; // DOCCAP_GET_FRAME_STABLE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the image area capture ratio value.
        /// </summary>
        private const int SET_IMAGE_AREA_CAPTURE_RATIO_FAIL = -40; // DOCCAP_SET_FRAME_STABLE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the Perspective Correction value.
        /// </summary>
        private const int GET_PERSPECTIVE_CORRECTION_FAIL = -42; // DOCCAP_GET_PERSPECTIVE_CORRECTION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the Perspective Correction value.
        /// </summary>
        private const int SET_PERSPECTIVE_CORRECTION_FAIL = -44; // DOCCAP_SET_PERSPECTIVE_CORRECTION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the illumination level value.
        /// </summary>
        private const int GET_ILLUM_LEVEL_FAIL = -46; // DOCCAP_GET_ILLUM_LEVEL_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the illumination level value.
        /// </summary>
        private const int SET_ILLUM_LEVEL_FAIL = -48; // DOCCAP_SET_ILLUM_LEVEL_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set coordinates value.
        /// </summary>
        private const int SET_COORDINATES_FAIL = -49; // DOCCAP_SET_VIEWFINDER_RECT_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the View Finder status.
        /// </summary>
        private const int GET_VIEWFINDER_ENABLE_FAIL = -50; // DOCCAP_GET_VIEWFINDER_ENABLE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the View Finder status.
        /// </summary>
        private const int SET_VIEWFINDER_ENABLE_FAIL = -52; // DOCCAP_SET_VIEWFINDER_ENABLE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the snapshot file name.
        /// </summary>
        private const int GET_SNAPSHOT_FILE_NAME_FAIL = -54; // DOCCAP_GET_SNAPSHOT_FILE_NAME_SPEC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the snapshot file name.
        /// </summary>
        private const int SET_SNAPSHOT_FILE_NAME_FAIL = -56; // DOCCAP_SET_SNAPSHOT_FILE_NAME_SPEC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the snapshot max file number value.
        /// </summary>
        private const int GET_SNAPSHOT_MAX_FILE_NUM_FAIL = -58; // DOCCAP_GET_SNAPSHOT_MAX_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the snapshot max file number value.
        /// </summary>
        private const int SET_SNAPSHOT_MAX_FILE_NUM_FAIL = -60; // DOCCAP_SET_SNAPSHOT_MAX_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the snapshot next file number value.
        /// </summary>
        private const int GET_SNAPSHOT_NEXT_FILE_NUM_FAIL = -62; // DOCCAP_GET_SNAPSHOT_NEXT_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the snapshot next file number value.
        /// </summary>
        private const int SET_SNAPSHOT_NEXT_FILE_NUM_FAIL = -64; // DOCCAP_SET_SNAPSHOT_NEXT_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the enable location status.
        /// </summary>
        private const int GET_ENABLE_GPS_FAIL = -66; // DOCCAP_GET_ALLOW_LOCATION_TAGGING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the enable location value.
        /// </summary>
        private const int SET_ENABLE_GPS_FAIL = -68; // DOCCAP_SET_ALLOW_LOCATION_TAGGING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get TriggerPredefinedMode value.
        /// </summary>
        private const int GET_TRIG_PRE_MODE_FAIL = -70; // DOCCAP_GET_TRIG_PRE_MODE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set TriggerPredefinedMode value.
        /// </summary>
        private const int SET_TRIG_PRE_MODE_FAIL = -72; // DOCCAP_SET_TRIG_PRE_MODE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get Snapshot notification value.
        /// </summary>
        private const int GET_SNAPSHOT_NOTIFICATION_FAIL = -74; // DOCCAP_GET_SNAPSHOT_NOTIFICATION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set Snapshot notification value.
        /// </summary>
        private const int SET_SNAPSHOT_NOTIFICATION_FAIL = -76; // DOCCAP_SET_SNAPSHOT_NOTIFICATION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed on SnapShot.
        /// </summary>
        private const int SNAPSHOT_FAIL = -78; // DOCCAP_SNAPSHOT_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed on GetButtonAction.
        /// </summary>
        private const int GET_BUTTON_ACTION_FAIL = -80; // DOCCAP_GET_BUTTON_ACTION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed on SetButtonAction.
        /// </summary>
        private const int SET_BUTTON_ACTION_FAIL = -82; // DOCCAP_SET_BUTTON_ACTION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get FocusMethod.
        /// </summary>
        private const int GET_FOCUS_METHOD_FAIL = -83; // DOCCAP_GET_FOCUS_METHOD_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set FocusMethod.
        /// </summary>
        private const int SET_FOCUS_METHOD_FAIL = -84; // DOCCAP_SET_FOCUS_METHOD_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get FocusSetting.
        /// </summary>
        private const int GET_FOCUS_SETTING_FAIL = -85; // DOCCAP_GET_FOCUS_SETTING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set FocusSetting.
        /// </summary>
        private const int SET_FOCUS_SETTING_FAIL = -86; // DOCCAP_SET_FOCUS_SETTING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set FocusControl.
        /// </summary>
        private const int SET_FOCUS_CONTROL_FAIL = -87; // DOCCAP_SET_FOCUS_CONTORL_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get FlashMethod.
        /// </summary>
        private const int GET_FLASH_METHOD_FAIL = -88; // DOCCAP_GET_FLASH_METHOD_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set FlashMethod.
        /// </summary>
        private const int SET_FLASH_METHOD_FAIL = -89; // DOCCAP_SET_FLASH_METHOD_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get FlashSetting.
        /// </summary>
        private const int GET_FLASH_SETTING_FAIL = -90; // DOCCAP_GET_FLASH_SETTING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set FlashSetting.
        /// </summary>
        private const int SET_FLASH_SETTING_FAIL = -91; // DOCCAP_SET_FLASH_SETTING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed on ManualFlashControl.
        /// </summary>
        private const int MANUAL_FLASH_CONTROL = -92; // DOCCAP_MANUAL_FLASH_CONTORL_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get TorchMethod.
        /// </summary>
        private const int GET_TORCH_METHOD_FAIL = -93; // DOCCAP_GET_TORCH_METHOD_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set TorchMethod.
        /// </summary>
        private const int SET_TORCH_METHOD_FAIL = -94; // DOCCAP_SET_TORCH_METHOD_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get TorchIntensitySetting.
        /// </summary>
        private const int GET_TORCH_INTENSITY_SETTING_FAIL = -95;  // DOCCAP_GET_TORCH_INTENSITY_SETTING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set TorchIntensitySetting.
        /// </summary>
        private const int SET_TORCH_INTENSITY_SETTING_FAIL = -96;  // DOCCAP_SET_TORCH_INTENSITY_SETTING_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set ManualTorchControl.
        /// </summary>
        private const int MANUAL_TORCH_CONTROL = -97; // DOCCAP_MANUAL_TORCH_CONTORL_FAILED        
        /// <summary>
        /// DocumentCapture component return code value: Failed get TiggerEnable status.
        /// </summary>
        private const int GET_TRIG_ENABLE_FAIL = -98; // DOCCAP_GET_TRIG_ENABLE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set TiggerEnable status.
        /// </summary>
        private const int SET_TRIG_ENABLE_FAIL = -99; // DOCCAP_SET_TRIG_ENABLE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Invalid parameter.
        /// </summary>
        private const int INVALID_PARAMETER = -100; // DOCCAP_DOCAPTURE_INVALID_PARAMETER
        /// <summary>
        /// DocumentCapture component return code value: Option is not supported.
        /// </summary>
        private const int OPTION_NOT_SUPPORTED = -101; // DOCCAP_OPTION_NOT_SUPPORT
        /// <summary>
        /// DocumentCapture component return code value: Failed get the Signature next file number value.
        /// </summary>
        private const int GET_NEXT_SIG_NUM_FAIL = -102; // DOCCAP_GET_SIGCAP_NEXT_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the Signature next file number value.
        /// </summary>
        private const int SET_NEXT_SIG_NUM_FAIL = -103; // DOCCAP_SET_SIGCAP_NEXT_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the Signature max file number value.
        /// </summary>
        private const int GET_MAX_SIG_NUM_FAIL = -104; // DOCCAP_GET_SIGCAP_MAX_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the Signature max file number value.
        /// </summary>
        private const int SET_MAX_SIG_NUM_FAIL = -105; // DOCCAP_SET_SIGCAP_MAX_SEQUENCE_NUM_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get the Signature file name template.
        /// </summary>
        private const int GET_SIG_TEMP_FAIL = -106; // DOCCAP_GET_SIGCAP_SPEC_FILE_SPEC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set the Signature file name template.
        /// </summary>
        private const int SET_SIG_TEMP_FAIL = -107; // DOCCAP_SET_SIGCAP_SPEC_FILE_SPEC_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed get Signatuer notification value.
        /// </summary>
        private const int GET_SIG_NOTI_FAIL = -108; // DOCCAP_GET_SIGCAP_NOTIFICATION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed set Signatuer notification value.
        /// </summary>
        private const int SET_SIG_NOTI_FAIL = -109; // DOCCAP_SET_SIGCAP_NOTIFICATION_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Method/Property is not supported.
        /// </summary>
        internal const int METHOD_NOT_SUPPORTED = -110; // DOCCAP_NOT_SUPPORT
        /// <summary>
        /// DocumentCapture component return code value: Failed on cancel siganture capture request.
        /// </summary>
        private const int CANCEL_SIG_FAIL = -121; // DOCCAP_CANCEL_SIG_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed on get CurrentScene value.
        /// </summary>
        private const int GET_CURRENT_SCENE_FAIL = -122; // DOCCAP_GET_CURRENT_SCENE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Failed on set CurrentScene value.
        /// </summary>
        private const int SET_CURRENT_SCENE_FAIL = -123; // DOCCAP_SET_CURRENT_SCENE_FAILED
        /// <summary>
        /// DocumentCapture component return code value: Option is not supported.
        /// </summary>
        private const int OPTION_IS_NOT_SUPPORTED  = -124; // DOCCAP_OPT_IS_NOT_SUPPORTED

        #endregion Win32 to Document capture Consts

        /// <summary>
        /// Written only through DocCapResult.
        /// </summary>
        private int _lasthResult = 0;

        /// <summary>
        /// Gets the last Document Capture COM Interface call result following the HRESULT success code allocation.
        /// </summary>
        protected int DocCapResult
        {
            get { return _lasthResult; }
            // Every negative value assigned here throws before the setter returns. So in this
            // class "DocCapResult = X" with a negative X works like a throw statement, and the
            // caller's next line never runs. Zero and positive values are only stored, and the
            // setter returns normally.
            set
            {
                // The code is stored before the throw. A derived class that catches the exception
                // can still read the failing code through DocCapResult.
                _lasthResult = value;

                if (_lasthResult < 0)
                {
                    switch (_lasthResult)
                    {
                        case NO_ITCIMAGER_DRIVER:
                            // This text reads MDIImageConditioning, which exists only when
                            // document capture was supported at open.
                            message = "Document capture requires firmware version 1.0 or higher. Current firmware version is " + MDIImageConditioning.CurrentImageConditioningVersion + ". Please upgrade the firmware.";
                            break;
                        case IMAGE_CONDITIONING_COMMAND_FAIL:
                            message = "Failed creating image conditioning setting command";
                            break;
                        case DOCUMENT_CAPTURE_NOT_SUPPORT_DOCUMENT_CAPTURE:
                            message = "Document Capture is not supported";
                            break;
                        case DOCUMENT_CAPTURE_ALREADY_IN_USED:
                            message = "A Imager instance is already running. Please close that instance.";
                            break;
                        case DOCUMENT_CAPTURE_LOAD_DISABLED:
                            message = "Imager is disabled by policy.";
                            break;
                        case DOCUMENT_CAPTURE_OPEN_FAILURE:
                            message = "Can not open Imager";
                            break;
                        case DOCUMENT_CAPTURE_NOT_SUPPORT_CAMERA:
                            message = "Camera is not supported";
                            break;
                        case FILE_LOC_MAX_LEN_EXCEED:
                            message = "File path exceed 200 characters";
                            break;
                        case MI_E_INVALID_INPUT_STRING:
                            message = "Invalid image source string.";
                            break;
                        case GET_FILE_LOC_FAIL:
                            message = "Failed get the file location.";
                            break;
                        case SET_FILE_LOC_FAIL:
                            message = "Failed set the file location.";
                            break;
                        case GET_FILE_NAME_FAIL:
                            message = "Failed get the file name.";
                            break;
                        case SET_FILE_NAME_FAIL:
                            message = "Failed set the file name.";
                            break;
                        case GET_MEM_LIMIT_FAIL:
                            message = "Failed get the memory limit.";
                            break;
                        case SET_MEM_LIMIT_FAIL:
                            message = "Failed set the memory limit.";
                            break;
                        case GET_MAX_FILE_NUM_FAIL:
                            message = "Failed get the Max file number value.";
                            break;
                        case SET_MAX_FILE_NUM_FAIL:
                            message = "Failed set the Max file number value.";
                            break;
                        case GET_NEXT_FILE_NUM_FAIL:
                            message = "Failed get the next file number value.";
                            break;
                        case SET_NEXT_FILE_NUM_FAIL:
                            message = "Failed set the next file number value.";
                            break;
                        case GET_ENABLE_DOC_CAPTURE_FAIL:
                            message = "Failed get the document capture enabling status.";
                            break;
                        case SET_ENABLE_DOC_CAPTURE_FAIL:
                            message = "Failed set the document capture enabling value.";
                            break;
                        case GET_FOCUS_CHECK_FAIL:
                            message = "Failed get the focus check value.";
                            break;
                        case SET_FOCUS_CHECK_FAIL:
                            message = "Failed set the focus check value.";
                            break;
                        case GET_IMAGE_AREA_CAPTURE_RATIO_FAIL:
                            message = "Failed get the image area capture ratio value.";
                            break;
                        case SET_IMAGE_AREA_CAPTURE_RATIO_FAIL:
                            message = "Failed set the image area capture ratio value.";
                            break;
                        case GET_PERSPECTIVE_CORRECTION_FAIL:
                            message = "Failed get the Perspective Correction value.";
                            break;
                        case SET_PERSPECTIVE_CORRECTION_FAIL:
                            message = "Failed set the Perspective Correction value.";
                            break;
                        case GET_ILLUM_LEVEL_FAIL:
                            message = "Failed get the illumination level value.";
                            break;
                        case SET_ILLUM_LEVEL_FAIL:
                            message = "Failed set the illumination level value.";
                            break;
                        case SET_COORDINATES_FAIL:
                            message = "Failed set coordinates value.";
                            break;
                        case GET_VIEWFINDER_ENABLE_FAIL:
                            message = "Failed get the View Finder status.";
                            break;
                        case SET_VIEWFINDER_ENABLE_FAIL:
                            message = "Failed set the View Finder status.";
                            break;
                        case GET_SNAPSHOT_FILE_NAME_FAIL:
                            message = "Failed get the snapshot file name.";
                            break;
                        case SET_SNAPSHOT_FILE_NAME_FAIL:
                            message = "Failed set the snapshot file name.";
                            break;
                        case GET_SNAPSHOT_MAX_FILE_NUM_FAIL:
                            message = "Failed get the snapshot max file number value.";
                            break;
                        case SET_SNAPSHOT_MAX_FILE_NUM_FAIL:
                            message = "Failed set the snapshot max file number value.";
                            break;
                        case GET_SNAPSHOT_NEXT_FILE_NUM_FAIL:
                            message = "Failed get the snapshot next file number value.";
                            break;
                        case SET_SNAPSHOT_NEXT_FILE_NUM_FAIL:
                            message = "Failed set the snapshot next file number value.";
                            break;
                        case GET_ENABLE_GPS_FAIL:
                            message = "Failed get the enable location status.";
                            break;
                        case SET_ENABLE_GPS_FAIL:
                            message = "Failed set the enable location value.";
                            break;
                        case GET_TRIG_PRE_MODE_FAIL:
                            message = "Failed get TriggerPredefinedMode value.";
                            break;
                        case SET_TRIG_PRE_MODE_FAIL:
                            message = "Failed set TriggerPredefinedMode value.";
                            break;
                        case GET_SNAPSHOT_NOTIFICATION_FAIL:
                            message = "Failed get Snapshot notification value.";
                            break;
                        case SET_SNAPSHOT_NOTIFICATION_FAIL:
                            message = "Failed set Snapshot notification value.";
                            break;
                        case SNAPSHOT_FAIL:
                            message = "Failed on SnapShot.";
                            break;
                        case GET_BUTTON_ACTION_FAIL:
                            message = "Failed on GetButtonAction.";
                            break;
                        case SET_BUTTON_ACTION_FAIL:
                            message = "Failed on SetButtonAction.";
                            break;
                        case GET_FOCUS_METHOD_FAIL:
                            message = "Failed get FocusMethod.";
                            break;
                        case SET_FOCUS_METHOD_FAIL:
                            message = "Failed set FocusMethod.";
                            break;
                        case GET_FOCUS_SETTING_FAIL:
                            message = "Failed get FocusSetting.";
                            break;
                        case SET_FOCUS_SETTING_FAIL:
                            message = "Failed set FocusSetting.";
                            break;
                        case SET_FOCUS_CONTROL_FAIL:
                            message = "Failed set FocusControl.";
                            break;
                        case GET_FLASH_METHOD_FAIL:
                            message = "Failed get FlashMethod.";
                            break;
                        case SET_FLASH_METHOD_FAIL:
                            message = "Failed set FlashMethod.";
                            break;
                        case GET_FLASH_SETTING_FAIL:
                            message = "Failed get FlashSetting.";
                            break;
                        case SET_FLASH_SETTING_FAIL:
                            message = "Failed set FlashSetting.";
                            break;
                        case MANUAL_FLASH_CONTROL:
                            message = "Failed on ManualFlashControl.";
                            break;
                        case GET_TORCH_METHOD_FAIL:
                            message = "Failed get TorchMethod.";
                            break;
                        case SET_TORCH_METHOD_FAIL:
                            message = "Failed set TorchMethod.";
                            break;
                        case GET_TORCH_INTENSITY_SETTING_FAIL:
                            message = "Failed get TorchIntensitySetting.";
                            break;
                        case SET_TORCH_INTENSITY_SETTING_FAIL:
                            message = "Failed set TorchIntensitySetting.";
                            break;
                        case MANUAL_TORCH_CONTROL:
                            message = "Failed set ManualTorchControl.";
                            break;
                        case GET_TRIG_ENABLE_FAIL:
                            message = "Failed get TiggerEnable status.";
                            break;
                        case SET_TRIG_ENABLE_FAIL:
                            message = "Failed set TiggerEnable status.";
                            break;
                        case INVALID_PARAMETER:
                            message = "Invalid values";
                            break;
                        case OPTION_NOT_SUPPORTED:
                            message = "Option is not supported";
                            break;
                        case GET_NEXT_SIG_NUM_FAIL:
                            message = "Failed get the Signature next file number value.";
                            break;
                        case SET_NEXT_SIG_NUM_FAIL:
                            message = "Failed set the Signature next file number value.";
                            break;
                        case GET_MAX_SIG_NUM_FAIL:
                            message = "Failed get the Signature max file number value.";
                            break;
                        case SET_MAX_SIG_NUM_FAIL:
                            message = "Failed set the Signature max file number value.";
                            break;
                        case GET_SIG_TEMP_FAIL:
                            message = "Failed get the Signature file name template.";
                            break;
                        case SET_SIG_TEMP_FAIL:
                            message = "Failed set the Signature file name template.";
                            break;
                        case GET_SIG_NOTI_FAIL:
                            message = "Failed get Signatuer notification value.";
                            break;
                        case SET_SIG_NOTI_FAIL:
                            message = "Failed get Signatuer notification value.";
                            break;
                        case METHOD_NOT_SUPPORTED:
                            message = "Method/Property is not supported";
                            break;
                        case CANCEL_SIG_FAIL:
                            message = "Failed on cancel siganture capture request.";
                            break;
                        case GET_CURRENT_SCENE_FAIL:
                            message = "Failed get CurrentScene value.";
                            break;
                        case SET_CURRENT_SCENE_FAIL:
                            message = "Failed set CurrentScene value.";
                            break;
                        case OPTION_IS_NOT_SUPPORTED:
                            message = "Option is not supported.";
                            break;
                        // -120 has no text of its own. The message field keeps whatever an earlier
                        // failure left in it, or null if there was none, and the exception below
                        // is still thrown with that text.
                        case -120:
                            break;
                        // A negative code with no case shows as two's-complement hex. For example,
                        // -111 gives "FFFFFF91".
                        default:
                            message = "Exception in Document Capture COM Interface hResult: " + _lasthResult.ToString("X");
                            break;
                    }

                    // Only NO_ITCIMAGER_DRIVER gets the firmware exception type. Callers can catch
                    // a firmware problem separately from every other failure, which all arrive as
                    // DocumentCaptureException.
                    if (_lasthResult == NO_ITCIMAGER_DRIVER)
                        throw new DocumentCaptureFirmwareSupportException(_lasthResult, message);
                    else
                        throw new DocumentCaptureException(_lasthResult, message);
                }

            }
        }
        #endregion Result Messages

        private string _CapturedDocumentLocation = "";
        private string _FileNameTemplate = "";
        private string _SnapShotFileNameTemplate = "";
        private string _SignatureFileNameTemplate = "";
        private int _FolderMemoryLimit = 0;

        //new when mdi4.0
        private int MaxFileNumberData = 0;
        private uint DocumentCaptureMaxFileNumberData = 0;
        private int NextFileNumberData = 0;
        private uint DocumentCaptureNextFileNumberData = 0;
        private uint SnapShotMaxFileNumberData = 0;
        private uint SnapShotNextFileNumberData = 0;
        private SnapshotNotificationType SnapshotNotificationData = new SnapshotNotificationType();
        private SignatureNotificationType SignatureNotificationData = new SignatureNotificationType();
        private uint SignatureMaxFileNumberData = 0;
        private uint SignatureNextFileNumberData = 0;
        private EnableDocumentCaptureValue EnableDocumentCaptureData = new EnableDocumentCaptureValue();
        private FocusCheckValue FocusCheckData = new FocusCheckValue();
        private int ImageAreaCaptureRatioData = 0;
        private PerspectiveCorrectionValue PerspectiveCorrectionData = new PerspectiveCorrectionValue();
        private int IllumLevel = 0;
        private TriggerEnableValue TriggerEnableData = new TriggerEnableValue();
        private TriggerPredefinedModeValue TriggerPredefinedModeData = new TriggerPredefinedModeValue();
        private Int16 MinimumManualFocusValueAllowed = 0;
        private Int16 MaximumManualFocusValueAllowed = 0;
        private bool FocusConfigSupported = false;
        private Int16 DefaultFocusValueData = 0;
        private Int16 FocusIncrementData = 0;
        private bool AutomaticControlSupported = false;
        private bool ManualControlSupported = false;
        private bool SingleFocusSupported = false;
        private bool SetConfigSupported = false;
        private bool GetConfigSupported = false;
        private FocusMethodType FocusMethodData = new FocusMethodType();
        private Int16 ManualFocusSettingData = 0;
        private bool FlashConfigSupported = false;
        private bool FlashAutomaticSupported = false;
        private bool FlashManualSupported = false;
        private bool FlashSetConfigSupported = false;
        private bool FlashGetConfigSupported = false;
        private Int16 FlashDefaultValueData = 0;
        private Int16 FlashIntensityIncrementData = 0;
        private Int16 FlashIntensityMinimumValueAllowed = 0;
        private Int16 FlashIntensityMaximumValueAllowed = 0;
        private FlashMethodType FlashMethodData = new FlashMethodType();
        private Int16 FlashSettingData = 0;
        private bool TorchConfigSupported = false;
        private bool TorchAutomaticSupported = false;
        private bool TorchManualSupported = false;
        private bool TorchSetConfigSupported = false;
        private bool TorchGetConfigSupported = false;
        private Int16 TorchDefaultValueData = 0;
        private Int16 TorchIntensityIncrementData = 0;
        private Int16 TorchIntensityMinimumValueAllowed = 0;
        private Int16 TorchIntensityMaximumValueAllowed = 0;
        private TorchMethodType TorchMethodData = new TorchMethodType();
        private Int16 TorchIntensitySettingData = 0;
        private bool SupportImageCaptureData = false;
        /// <summary>
        /// Static, unlike the other two support flags. GetImagerCapability rewrites it at every
        /// open.
        /// </summary>
        internal static bool SupportDocSigatureCaptureData = false;
        private bool SupportEMDIData = false;

        /// <summary>
        /// Gets or sets the Captured Document location.
        /// </summary>
        /// <remarks>The Prefix-File location allows to store the captured document file in directories other than the default locations on the device.
        /// If the parameter that you enter has zero length, CapturedDocumentLocation1 sets the Prefix-File location as “\Program Files\Intermec\Docapturemedia”.(For Windows mobile devices)</remarks>
        public string CapturedDocumentLocation
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // Available when any one of the three capture kinds is supported.
                if (!SupportDocumentCapture && !SupportImageCapture && !SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.PREFIX_DOC_FILE_LOC, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_FILE_LOC_FAIL;
                }
                _CapturedDocumentLocation = outStr;
                return _CapturedDocumentLocation;

            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture && !SupportImageCapture && !SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                try
                {
                    int retValue = 0;
                    // A null value throws NullReferenceException inside the try, and it is
                    // reported as SET_FILE_LOC_FAIL.
                    string myStr = value.Trim();

                    if (myStr.Length > 0)
                    {
                        // The path is normalized to one leading backslash and no trailing
                        // backslash. For example, " docs\ " becomes "\docs", and "\a\b\\" becomes
                        // "\a\b". A lone "\" is stripped to "" and then gets its leading backslash
                        // back, so it stays "\".
                        while (myStr.EndsWith("\\"))
                        {
                            myStr = myStr.Remove(myStr.Length - 1, 1);
                        }
                        if (!myStr.StartsWith("\\"))
                        {
                            myStr = "\\" + myStr;
                        }
                        _CapturedDocumentLocation = myStr;
                    }
                    else
                    {
                        // An empty string is sent as is. Per the remarks, the driver then uses its
                        // default location.
                        _CapturedDocumentLocation = myStr;
                    }

                    StringBuilder szFileLoc = new StringBuilder(_CapturedDocumentLocation);

                    retValue = SetPDCAttribute((int)CaptureAttributeID.PREFIX_DOC_FILE_LOC, szFileLoc);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_FILE_LOC_FAIL;
                    }

                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    // This also catches the DocumentCaptureException thrown by the assignment
                    // inside the try and throws it again with the same code. So every failure in
                    // this setter surfaces as SET_FILE_LOC_FAIL.
                    DocCapResult = SET_FILE_LOC_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Captured Document name template
        /// </summary>
        /// <remarks>DocFileNameSpec allows the host to create the required file name template and it’s extension.</remarks>
        public string FileNameTemplate
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.DOC_FILE_NAME_SPEC, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_FILE_NAME_FAIL;
                }
                _FileNameTemplate = outStr;
                return _FileNameTemplate;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }
                try
                {
                    int retValue = 0;
                    // Whitespace at both ends is dropped. A null value fails inside the try as
                    // SET_FILE_NAME_FAIL.
                    string myStr = value.Trim();
                    _FileNameTemplate = myStr;

                    StringBuilder szFileName = new StringBuilder(_FileNameTemplate);
                    retValue = SetPDCAttribute((int)CaptureAttributeID.DOC_FILE_NAME_SPEC, szFileName);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_FILE_NAME_FAIL;
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_FILE_NAME_FAIL;
                }
            }
        }


        /// <summary>
        /// Gets or sets the maxium allowed storage size.
        /// </summary>
        /// <remarks>The limit is applied to contents in StoredFileLocation or PrefixFileLocation. It prevents uses create too much files in the device. Setting the value to 0 means doesn’t apply limit.</remarks>
        public int FolderMemoryLimit
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                int retValue = 0;

                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.FILE_LOC_MEM_LIMIT, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_MEM_LIMIT_FAIL;
                }
                // An empty reply reads as 0, which per the remarks means no limit. A non-numeric
                // reply makes int.Parse throw FormatException.
                if (outStr.Length > 0)
                {
                    _FolderMemoryLimit = int.Parse(outStr);
                }
                else
                {
                    _FolderMemoryLimit = 0;
                }

                return _FolderMemoryLimit;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {
                    int retValue = 0;
                    // The INVALID_PARAMETER throw lands in the catch below, so a negative value is
                    // reported as SET_MEM_LIMIT_FAIL.
                    if (value < 0)
                    {
                        DocCapResult = INVALID_PARAMETER;
                    }

                    _FolderMemoryLimit = value;

                    // Sent as decimal text; for example, 2048 goes out as "2048".
                    StringBuilder szFolderMemoryLimit = new StringBuilder(_FolderMemoryLimit.ToString());

                    retValue = SetPDCAttribute((int)CaptureAttributeID.FILE_LOC_MEM_LIMIT, szFolderMemoryLimit);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_MEM_LIMIT_FAIL;
                    }

                }
                catch (Exception e)
                {
                    e.Message.ToString();

                    DocCapResult = SET_MEM_LIMIT_FAIL;
                }
            }
        }

        // Get the value of the pro doc cap attribute as a C# string type
        // First time around we don't really know how long the string is.
        private int RetrieveAttribute(int AttriID, ref string OutputString)
        {
            try
            {
                int retValue = 0;
                // The first read uses a capacity of 255. On E_ITCADC_RESPONSE_TOO_BIG,
                // NumBytesNeeded gives the size for a single retry; a second failure is returned
                // to the caller.
                int MyByteSize = 255;
                int NumBytesNeeded = 0;
                StringBuilder OutputStr = new StringBuilder(MyByteSize);

                retValue = GetPDCAttribute(AttriID, OutputStr, MyByteSize, ref NumBytesNeeded);

                if (unchecked((int)E_ITCADC_RESPONSE_TOO_BIG) == retValue)
                {
                    MyByteSize = NumBytesNeeded;
                    OutputStr = new StringBuilder(MyByteSize);
                    retValue = GetPDCAttribute(AttriID, OutputStr, MyByteSize, ref NumBytesNeeded);

                }
                // OutputString is written only on success. Callers start it at "", so a failed
                // read leaves "", though those callers then throw anyway.
                if (retValue == 0)
                {
                    OutputString = OutputStr.ToString();
                }
                return retValue;
            }
            catch (Exception ex)
            {
                // Any exception, including MissingMethodException from the DLL, is rethrown as a
                // plain Exception. Its message is "failed on RetrieveAttribute" followed directly
                // by the inner message, with no space.
                throw new Exception("failed on RetrieveAttribute" + ex.Message);
            }
        }
        ///<summary>
        /// Sets the maximum number of files to store in a specified location.
        /// </summary>
        /// <remarks>MaxFileNumber (for symbol mobile client)
        /// Sets the maximum number of files to store in a specified location. The default maximum number of files is 1000. On the exit of the capture mode the value of the sequence number is reset to zero to start a new sequence of file names.
        /// </remarks>
        public int MaxFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                int retValue = 0;
                string outStr = "";

                // This is the same attribute as DocumentCaptureMaxFileNumber. This int form has no
                // support check and accepts 0; the uint form requires document capture and at
                // least 1.
                retValue = RetrieveAttribute((int)CaptureAttributeID.DOCCAP_MAX_SEQUENCE_NUM, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_MAX_FILE_NUM_FAIL;
                }

                if (outStr.Length > 0)
                {
                    MaxFileNumberData = int.Parse(outStr);
                }
                else
                {
                    MaxFileNumberData = 0;
                }

                return MaxFileNumberData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {
                    int retValue = 0;
                    if (value < 0)
                    {
                        // Thrown inside the try, so a negative value reaches the caller as
                        // SET_MAX_FILE_NUM_FAIL, not with this message.
                        throw new Exception("Max file number value can not be negative.");
                    }
                    MaxFileNumberData = value;

                    StringBuilder szMaxFileNumber = new StringBuilder(MaxFileNumberData.ToString());

                    retValue = SetPDCAttribute((int)CaptureAttributeID.DOCCAP_MAX_SEQUENCE_NUM, szMaxFileNumber);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_MAX_FILE_NUM_FAIL;
                    }

                }
                catch (Exception e)
                {
                    e.Message.ToString();

                    DocCapResult = SET_MAX_FILE_NUM_FAIL;
                }
            }
        }

        /// <summary>
        /// Sets the maximum number of files to store in a specified location.
        /// </summary>
        /// <remarks>DocumentCaptureMaxFileNumber is a renamed to MaxFileNumber.</remarks>
        public uint DocumentCaptureMaxFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }
                int retValue = 0;
                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.DOCCAP_MAX_SEQUENCE_NUM, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_MAX_FILE_NUM_FAIL;
                }

                if (outStr.Length > 0)
                {
                    DocumentCaptureMaxFileNumberData = UInt32.Parse(outStr);
                }
                else
                {
                    DocumentCaptureMaxFileNumberData = 0;
                }

                return DocumentCaptureMaxFileNumberData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }
                int retValue = 0;

                // Outside any try, so the ArgumentException for 0 reaches the caller unchanged.
                TestUintValues(value, 1, UInt32.MaxValue, "DocumentCaptureMaxFileNumber");

                DocumentCaptureMaxFileNumberData = value;

                StringBuilder szMaxFileNumber = new StringBuilder(DocumentCaptureMaxFileNumberData.ToString());

                retValue = SetPDCAttribute((int)CaptureAttributeID.DOCCAP_MAX_SEQUENCE_NUM, szMaxFileNumber);
                if (retValue != 0)
                {
                    DocCapResult = SET_MAX_FILE_NUM_FAIL;
                }

            }
        }

        /// <summary>
        /// Get or set the sequence number used when a file is stored.
        /// </summary>
        /// <remarks>NextFileNumber (for symbol mobile client)
        /// Gets or sets the sequence number used when a file is stored. On the exit of the capture mode the value of the sequence number is reset to zero to start a new sequence of file names.
        /// </remarks>
        public int NextFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                int retValue = 0;
                string outStr = "";

                // This is the same attribute as DocumentCaptureNextFileNumber. The int form
                // accepts 0, and a negative value fails as SET_NEXT_FILE_NUM_FAIL.
                retValue = RetrieveAttribute((int)CaptureAttributeID.DOCCAP_NEXT_SEQUENCE_NUM, ref outStr);

                if (retValue != 0)
                {
                    DocCapResult = GET_NEXT_FILE_NUM_FAIL;
                }

                if (outStr.Length > 0)
                {
                    NextFileNumberData = int.Parse(outStr);
                }
                else
                {
                    NextFileNumberData = 0;
                }

                return NextFileNumberData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {
                    int retValue = 0;

                    // The throw is caught below and thrown again with the same code.
                    if (value < 0)
                    {
                        DocCapResult = SET_NEXT_FILE_NUM_FAIL;
                    }
                    NextFileNumberData = value;

                    StringBuilder szNextFileNumber = new StringBuilder(NextFileNumberData.ToString());

                    retValue = SetPDCAttribute((int)CaptureAttributeID.DOCCAP_NEXT_SEQUENCE_NUM, szNextFileNumber);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_NEXT_FILE_NUM_FAIL;
                    }

                }
                catch (Exception e)
                {
                    e.Message.ToString();

                    DocCapResult = SET_NEXT_FILE_NUM_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the sequence number used when a file is stored.
        /// </summary>
        /// <remarks>NextFileNumber (for symbol mobile client)
        /// Gets or sets the sequence number used when a file is stored. On the exit of the capture mode the value of the sequence number is reset to zero to start a new sequence of file names.
        /// </remarks>
        public uint DocumentCaptureNextFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;
                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.DOCCAP_NEXT_SEQUENCE_NUM, ref outStr);

                if (retValue != 0)
                {
                    DocCapResult = GET_NEXT_FILE_NUM_FAIL;
                }

                if (outStr.Length > 0)
                {
                    DocumentCaptureNextFileNumberData = UInt32.Parse(outStr);
                }
                else
                {
                    DocumentCaptureNextFileNumberData = 0;
                }

                return DocumentCaptureNextFileNumberData;
            }
            set
            {

                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                // Rejects 0 with an ArgumentException; any value from 1 up is sent.
                TestUintValues(value, 1, UInt32.MaxValue, "DocumentCaptureNextFileNumber");

                DocumentCaptureNextFileNumberData = value;

                StringBuilder szNextFileNumber = new StringBuilder(DocumentCaptureNextFileNumberData.ToString());

                retValue = SetPDCAttribute((int)CaptureAttributeID.DOCCAP_NEXT_SEQUENCE_NUM, szNextFileNumber);
                if (retValue != 0)
                {
                    DocCapResult = SET_NEXT_FILE_NUM_FAIL;
                }

            }
        }

        /// <summary>
        /// Gets or sets if the current GPS location information is retrieved before an image capture and recorded as metadata in the EXIF file.
        /// </summary>
        /// <remarks>EnableLocation(for symbol colletor client)
        /// Gets or sets if the current GPS location information is retrieved before an image capture and recorded as metadata in the EXIF file</remarks>
        public bool EnableLocation
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                int retValue = 0;
                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.ALLOW_LOCATION_TAGGING, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_ENABLE_GPS_FAIL;
                }

                // Compared case-insensitively, so "True", "TRUE" and "true" all read as true. Any
                // other text, including an empty reply, reads as false.
                string myStr = outStr.ToLower();
                bool myBool;
                if (myStr == "true")
                {
                    myBool = true;
                }
                else
                {
                    myBool = false;
                }
                return myBool;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                int retValue = 0;
                // bool.ToString gives "True" or "False", both of which the getter above accepts.
                string myStr = value.ToString();
                StringBuilder szAllowLocationTagging = new StringBuilder(myStr);
                retValue = SetPDCAttribute((int)CaptureAttributeID.ALLOW_LOCATION_TAGGING, szAllowLocationTagging);
                if (retValue != 0)
                {
                    DocCapResult = SET_ENABLE_GPS_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets if the view finder is enabled during an image capture.
        /// </summary>
        public bool ViewFinderEnable
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // The view finder exists only for the Camera source.
                if (!CameraSupported)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }


                int retValue = 0;
                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.VIEWFINDER_ENABLE, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_VIEWFINDER_ENABLE_FAIL;
                }
                // Parsed the same way as EnableLocation: only "true" in any letter case counts.
                string myStr = outStr.ToLower();
                bool myBool;
                if (myStr == "true")
                {
                    myBool = true;
                }
                else
                {
                    myBool = false;
                }

                return myBool;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!CameraSupported)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;
                string MyStr = value.ToString();
                StringBuilder szViewFinderEnable = new StringBuilder(MyStr);
                retValue = SetPDCAttribute((int)CaptureAttributeID.VIEWFINDER_ENABLE, szViewFinderEnable);
                if (retValue != 0)
                {
                    DocCapResult = SET_VIEWFINDER_ENABLE_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the snapshot file name template
        /// </summary>
        /// <remarks>The SnapshotFileNameSpec allows the host to create the required file name template and its extension.The value of the SnapshotFileNameSpec attribute should contain the full Prefix-file path as part of the string.</remarks>
        public string SnapShotFileNameTemplate
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportImageCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.SNAPSHOT_FILE_NAME_SPEC, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_SNAPSHOT_FILE_NAME_FAIL;
                }
                _SnapShotFileNameTemplate = outStr;
                return _SnapShotFileNameTemplate;
            }
            set
            {
                try
                {
                    // These checks sit inside the try. So a closed or disposed component, an
                    // unsupported one and a null value all surface as SET_SNAPSHOT_FILE_NAME_FAIL,
                    // not as NullReferenceException or METHOD_NOT_SUPPORTED.
                    if (!DocImageOpenSuccess || DocCalledDispose == true)
                    {
                        throw new NullReferenceException();
                    }

                    if (!SupportImageCapture)
                    {
                        DocCapResult = METHOD_NOT_SUPPORTED;
                    }

                    int retValue = 0;
                    string myStr = value.Trim();
                    _SnapShotFileNameTemplate = myStr;

                    StringBuilder szSnapShotFileName = new StringBuilder(_SnapShotFileNameTemplate);
                    retValue = SetPDCAttribute((int)CaptureAttributeID.SNAPSHOT_FILE_NAME_SPEC, szSnapShotFileName);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_SNAPSHOT_FILE_NAME_FAIL;
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_SNAPSHOT_FILE_NAME_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the maxium number of Snapshots.
        /// </summary>
        /// <remarks>SnapShotMaxFileNumber allows the host to setup the maximum file sequence number,the method resets the next file number to the initial number.</remarks>
        public uint SnapShotMaxFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportImageCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";
                retValue = RetrieveAttribute((int)CaptureAttributeID.SNAPSHOT_MAX_SEQUENCE_NUM, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_SNAPSHOT_MAX_FILE_NUM_FAIL;
                }
                if (outStr.Length > 0)
                {
                    SnapShotMaxFileNumberData = UInt32.Parse(outStr);
                }
                else
                {
                    SnapShotMaxFileNumberData = 0;
                }

                return SnapShotMaxFileNumberData;
            }
            set
            {
                try
                {
                    // As in SnapShotFileNameTemplate, every check here is inside the try. Each of
                    // these failures, including 0 rejected by TestUintValues, surfaces as
                    // SET_SNAPSHOT_MAX_FILE_NUM_FAIL.
                    if (!DocImageOpenSuccess || DocCalledDispose == true)
                    {
                        throw new NullReferenceException();
                    }

                    if (!SupportImageCapture)
                    {
                        DocCapResult = METHOD_NOT_SUPPORTED;
                    }

                    TestUintValues(value, 1, UInt32.MaxValue, "PSPSnapShotMaxFileNumber");
                    int retValue = 0;
                    SnapShotMaxFileNumberData = value;

                    StringBuilder szSnapShotMaxFileNumber = new StringBuilder(SnapShotMaxFileNumberData.ToString());
                    retValue = SetPDCAttribute((int)CaptureAttributeID.SNAPSHOT_MAX_SEQUENCE_NUM, szSnapShotMaxFileNumber);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_SNAPSHOT_MAX_FILE_NUM_FAIL;
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_SNAPSHOT_MAX_FILE_NUM_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the snapshots sequence number used when a file is stored.
        /// </summary>
        /// <remarks>SnapShotNextFileNumber allows the host to get/set the next available file number.Set must be used with Set SnapShotMaxFileNumber method.</remarks>
        public uint SnapShotNextFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportImageCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;
                string outStr = "";
                retValue = RetrieveAttribute((int)CaptureAttributeID.SNAPSHOT_NEXT_SEQUENCE_NUM, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_SNAPSHOT_NEXT_FILE_NUM_FAIL;
                }
                if (outStr.Length > 0)
                {
                    SnapShotNextFileNumberData = UInt32.Parse(outStr);
                }
                else
                {
                    SnapShotNextFileNumberData = 0;
                }

                return SnapShotNextFileNumberData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportImageCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                // Outside any try, so the ArgumentException for 0 reaches the caller unchanged.
                TestUintValues(value, 1, UInt32.MaxValue, "SnapshotNextFileNumber");
                int retValue = 0;
                SnapShotNextFileNumberData = value;

                StringBuilder szSnapShotNextFileNumber = new StringBuilder(SnapShotNextFileNumberData.ToString());
                retValue = SetPDCAttribute((int)CaptureAttributeID.SNAPSHOT_NEXT_SEQUENCE_NUM, szSnapShotNextFileNumber);
                if (retValue != 0)
                {
                    DocCapResult = SET_SNAPSHOT_NEXT_FILE_NUM_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the SnapShotNotification type.
        /// </summary>
        /// <remarks>SnapShotNotification is enumeration. This enum must NOT be modified, its value is defined for transporting purpose.
        /// 0 = To receive the captured image directly in the data.
        /// 1 = To store the captured image in files. (Default)</remarks>
        private SnapshotNotificationType SnapShotNotification
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportImageCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;
                string outStr = "";
                retValue = RetrieveAttribute((int)CaptureAttributeID.SNAPSHOT_NOTIFICATION, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_SNAPSHOT_NOTIFICATION_FAIL;

                }
                // The reply must be decimal text; an empty reply makes int.Parse throw
                // FormatException.
                SnapshotNotificationData = (SnapshotNotificationType)int.Parse(outStr);
                return SnapshotNotificationData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportImageCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                // Only 0 and 1 are accepted. The enum number goes out as text; for example,
                // StoredInFiles is sent as "1".
                TestValues((int)value, 0, 1, "SnapshotNotification");
                int retValue = 0;
                int myInt = (int)value;
                StringBuilder szSnapShotNotification = new StringBuilder(myInt.ToString());
                retValue = SetPDCAttribute((int)CaptureAttributeID.SNAPSHOT_NOTIFICATION, szSnapShotNotification);
                if (retValue != 0)
                {
                    DocCapResult = SET_SNAPSHOT_NOTIFICATION_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the SignatureNotification type.
        /// </summary>
        /// <remarks>SignatureCaptureData is enumeration. This enum must NOT be modified, its value is defined for transporting purpose.
        /// 1 = To store the captured image in files. (Default)
        /// 2 = To get the decoded data (the signature barcode) and the captured image in files.</remarks>
        public SignatureNotificationType SignatureNotification
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;
                string outStr = "";
                retValue = RetrieveAttribute((int)CaptureAttributeID.SIGCAP_NOTIFICATION, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_SIG_NOTI_FAIL;
                }
                SignatureNotificationData = (SignatureNotificationType)int.Parse(outStr);
                return SignatureNotificationData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                // Only 1 and 2 are accepted; 0 is rejected here, although Dispose writes it
                // directly.
                TestValues((int)value, 1, 2, "SignatureNotification");
                int retValue = 0;

                int myInt = (int)value;
                StringBuilder szSignatureCaptureData = new StringBuilder(myInt.ToString());
                retValue = SetPDCAttribute((int)CaptureAttributeID.SIGCAP_NOTIFICATION, szSignatureCaptureData);
                if (retValue != 0)
                {
                    // Each assignment throws. A failed StoredImageAndBarcodeInFiles is reported as
                    // OPTION_NOT_SUPPORTED, and the next line runs only for StoredImageInFiles.
                    if (value == SignatureNotificationType.StoredImageAndBarcodeInFiles)
                    {
                        DocCapResult = OPTION_NOT_SUPPORTED;
                    }
                    DocCapResult = SET_SIG_NOTI_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the signature capture file name.
        /// </summary>
        public string SignatureFileNameTemplate
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.SIGCAP_FILE_NAME_SPEC, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_SIG_TEMP_FAIL;
                }
                _SignatureFileNameTemplate = outStr;
                return _SignatureFileNameTemplate;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                try
                {
                    int retValue = 0;
                    string myStr = value.Trim();
                    _SignatureFileNameTemplate = myStr;

                    StringBuilder szSignatureFileName = new StringBuilder(_SignatureFileNameTemplate);
                    retValue = SetPDCAttribute((int)CaptureAttributeID.SIGCAP_FILE_NAME_SPEC, szSignatureFileName);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_SIG_TEMP_FAIL;
                    }

                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_SIG_TEMP_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the signature capture maximum allowed number of signature session.
        /// </summary>
        /// <remarks>SignatureMaxFileNumber allows the host to get/set the maximum file sequence number, the method resets the next file number to the initial number.</remarks>
        public uint SignatureMaxFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";

                retValue = RetrieveAttribute((int)CaptureAttributeID.SIGCAP_MAX_SEQUENCE_NUM, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_MAX_SIG_NUM_FAIL;
                }
                if (outStr.Length > 0)
                {
                    SignatureMaxFileNumberData = UInt32.Parse(outStr);
                }
                else
                {
                    SignatureMaxFileNumberData = 0;
                }

                return SignatureMaxFileNumberData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                // Before the try, so the ArgumentException for 0 is not rewritten as
                // SET_MAX_SIG_NUM_FAIL.
                TestUintValues(value, 1, UInt32.MaxValue, "SignatureMaxFileNumber");

                try
                {
                    int retValue = 0;
                    SignatureMaxFileNumberData = value;

                    StringBuilder szSignatureMaxFileNumber = new StringBuilder(SignatureMaxFileNumberData.ToString());
                    retValue = SetPDCAttribute((int)CaptureAttributeID.SIGCAP_MAX_SEQUENCE_NUM, szSignatureMaxFileNumber);
                    if (retValue != 0)
                    {
                        DocCapResult = SET_MAX_SIG_NUM_FAIL;
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_MAX_SIG_NUM_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the next available signature capture session.
        /// </summary>
        /// <remarks>SignatureNextFileNumber allows the host to get and set the next available file number.The value of SignatureNextFileNumber should be less then or equal to  host that set in SignatureMaxFileNumber property.</remarks>
        public uint SignatureNextFileNumber
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                int retValue = 0;

                string outStr = "";
                retValue = RetrieveAttribute((int)CaptureAttributeID.SIGCAP_NEXT_SEQUENCE_NUM, ref outStr);
                if (retValue != 0)
                {
                    DocCapResult = GET_NEXT_SIG_NUM_FAIL;
                }
                if (outStr.Length > 0)
                {
                    SignatureNextFileNumberData = UInt32.Parse(outStr);
                }
                else
                {
                    SignatureNextFileNumberData = 0;
                }
                return SignatureNextFileNumberData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportSignatureCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }
                // Only 0 is rejected here; any value from 1 up is sent to the driver.
                TestUintValues(value, 1, UInt32.MaxValue, "SignatureNextFileNumber");

                int retValue = 0;
                SignatureNextFileNumberData = value;

                StringBuilder szSignatureNextFileNumber = new StringBuilder(SignatureNextFileNumberData.ToString());
                retValue = SetPDCAttribute((int)CaptureAttributeID.SIGCAP_NEXT_SEQUENCE_NUM, szSignatureNextFileNumber);
                if (retValue != 0)
                {
                    DocCapResult = SET_NEXT_SIG_NUM_FAIL;
                }
            }
        }

        /// <summary>
        /// Cancels the current SignatureCapture Session
        /// </summary>
        public void CancelSignatureCapture()
        {
            if (!DocImageOpenSuccess || DocCalledDispose == true)
            {
                throw new NullReferenceException();
            }

            if (!SupportSignatureCapture)
            {
                DocCapResult = METHOD_NOT_SUPPORTED;
            }


            // Zero is success; any other result throws CANCEL_SIG_FAIL.
            int retValue = CancelGetSignatureCapture();

            if (retValue != 0)
            {
                DocCapResult = CANCEL_SIG_FAIL;
            }

        }

        #region MI-2.4 models

        /// <summary>
        /// Gets or sets the enable Docuemnt Capture configuration.
        /// </summary>
        /// <remarks>Setting this tag to 1 enables Decodes While Document Capture(DWDC) while 2 disables it.</remarks>
        /// <see cref="EnableDocumentCaptureValue"/>
        public EnableDocumentCaptureValue EnableDocumentCapture
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // This property reports DOCUMENT_CAPTURE_NOT_SUPPORT_DOCUMENT_CAPTURE, where the
                // neighboring properties use METHOD_NOT_SUPPORTED.
                if (!SupportDocumentCapture)
                {
                    DocCapResult = DOCUMENT_CAPTURE_NOT_SUPPORT_DOCUMENT_CAPTURE;
                }

                // Get the Enable Document Capture driver
                bool retValue;
                // The read sends the two identifier bytes alone. The write below sends the same
                // two bytes with the value appended as a third byte.
                int CommandSize = 2;
                Byte[] GetEnableDocumentCaptureCommand = new Byte[CommandSize];

                GetEnableDocumentCaptureCommand[0] = 0x77;
                GetEnableDocumentCaptureCommand[1] = 0x40;
                Byte[] retBuffer = new Byte[1024];

                //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;

                retValue = GetConfigInfo(GetEnableDocumentCaptureCommand, CommandSize, retBuffer, ref retBufferSize);

                if (retValue)
                {
                    // Byte 2 is read only when the reply has at least three bytes; otherwise the
                    // last cached value is returned. The cast does not check the range, so a byte
                    // outside 0 to 2 yields an undefined enum value.
                    if (retBufferSize > 2)
                        EnableDocumentCaptureData = (EnableDocumentCaptureValue)retBuffer[2];

                }
                else
                {
                    DocCapResult = GET_ENABLE_DOC_CAPTURE_FAIL;
                }

                return EnableDocumentCaptureData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = DOCUMENT_CAPTURE_NOT_SUPPORT_DOCUMENT_CAPTURE;
                }

                try
                {
                    // Values 0 to 2. A range failure is caught below and reported as
                    // SET_ENABLE_DOC_CAPTURE_FAIL.
                    if (TestValues((int)value, 0, 2, "EnableDocumentCapture"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] SetEnableDocumentCaptureCommand = new Byte[configSize];

                        SetEnableDocumentCaptureCommand[0] = 0x77;
                        SetEnableDocumentCaptureCommand[1] = 0x40;
                        // The enum number goes out as a single byte, so the values must stay
                        // within 0 to 255.
                        SetEnableDocumentCaptureCommand[2] = (byte)value;

                        retValue = SetConfigInfo(SetEnableDocumentCaptureCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_ENABLE_DOC_CAPTURE_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_ENABLE_DOC_CAPTURE_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the level of focus check to ensure image captured is proper.
        /// </summary>
        /// <see cref="FocusCheckValue"/>
        public FocusCheckValue FocusCheck
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                // Get the Focus Check driver
                bool retValue;
                int CommandSize = 2;
                Byte[] GetFocusCheckCommand = new Byte[CommandSize];

                GetFocusCheckCommand[0] = 0x77;
                GetFocusCheckCommand[1] = 0x44;
                Byte[] retBuffer = new Byte[1024];

                //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;

                retValue = GetConfigInfo(GetFocusCheckCommand, CommandSize, retBuffer, ref retBufferSize);

                if (retValue)
                {
                    if (retBufferSize > 2)
                        FocusCheckData = (FocusCheckValue)retBuffer[2];

                }
                else
                {
                    DocCapResult = GET_FOCUS_CHECK_FAIL;
                }

                return FocusCheckData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                try
                {
                    if (TestValues((int)value, 0, 2, "FocusCheck"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] FocusCheckCommand = new Byte[configSize];

                        FocusCheckCommand[0] = 0x77;
                        FocusCheckCommand[1] = 0x44;
                        FocusCheckCommand[2] = (byte)value;

                        retValue = SetConfigInfo(FocusCheckCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_FOCUS_CHECK_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_FOCUS_CHECK_FAIL;
                }
            }
        }



        /// <summary>
        /// Gets or sets the level of capturable area for input images.
        /// </summary>
        /// <remarks>Specifies the level of capturable area for input images.This specification value indicates the percentage(%) of entire view finder area that is cut off.</remarks>
        public int ImageAreaCaptureRatio
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                // Get the Get Image Area Capture Ratio driver
                bool retValue;
                int CommandSize = 2;
                Byte[] GetImageAreaCaptureRatioCommand = new Byte[CommandSize];

                GetImageAreaCaptureRatioCommand[0] = 0x77;
                GetImageAreaCaptureRatioCommand[1] = 0x48;
                Byte[] retBuffer = new Byte[1024];

                //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;

                retValue = GetConfigInfo(GetImageAreaCaptureRatioCommand, CommandSize, retBuffer, ref retBufferSize);

                if (retValue)
                {
                    if (retBufferSize > 2)
                        ImageAreaCaptureRatioData = retBuffer[2];

                }
                else
                {
                    DocCapResult = GET_IMAGE_AREA_CAPTURE_RATIO_FAIL;
                }

                return ImageAreaCaptureRatioData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                if (!SupportDocumentCapture)
                {
                    DocCapResult = METHOD_NOT_SUPPORTED;
                }

                try
                {
                    // Values 0 to 100, which fit the single value byte.
                    if (TestValues(value, 0, 100, "ImageAreaCaptureRatio"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] ImageAreaCaptureRatioCommand = new Byte[configSize];

                        ImageAreaCaptureRatioCommand[0] = 0x77;
                        ImageAreaCaptureRatioCommand[1] = 0x48;
                        ImageAreaCaptureRatioCommand[2] = (byte)value;

                        retValue = SetConfigInfo(ImageAreaCaptureRatioCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_IMAGE_AREA_CAPTURE_RATIO_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_IMAGE_AREA_CAPTURE_RATIO_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the perspective correction configuration.
        /// </summary>
        /// <remarks>Specifies whether to apply Perspective Correction to input images. Performing correction will ensure accuracy when decoding, however, the time it takes to decode increases.</remarks>
        public PerspectiveCorrectionValue PerspectiveCorrection
        {
            // Unlike the document settings above, this property makes no capture-support check.
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // Get the Perspective Correction driver
                bool retValue;
                int CommandSize = 2;
                Byte[] GetPerspectiveCorrectionCommand = new Byte[CommandSize];

                GetPerspectiveCorrectionCommand[0] = 0x77;
                GetPerspectiveCorrectionCommand[1] = 0x50;
                Byte[] retBuffer = new Byte[1024];

                //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;

                retValue = GetConfigInfo(GetPerspectiveCorrectionCommand, CommandSize, retBuffer, ref retBufferSize);

                if (retValue)
                {
                    if (retBufferSize > 2)
                        PerspectiveCorrectionData = (PerspectiveCorrectionValue)retBuffer[2];

                }
                else
                {
                    DocCapResult = GET_PERSPECTIVE_CORRECTION_FAIL;
                }

                return PerspectiveCorrectionData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {
                    if (TestValues((int)value, 0, 1, "PerspectiveCorrection"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] PerspectiveCorrectionCommand = new Byte[configSize];

                        PerspectiveCorrectionCommand[0] = 0x77;
                        PerspectiveCorrectionCommand[1] = 0x50;
                        PerspectiveCorrectionCommand[2] = (byte)value;

                        retValue = SetConfigInfo(PerspectiveCorrectionCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_PERSPECTIVE_CORRECTION_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_PERSPECTIVE_CORRECTION_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Illumination level.
        /// </summary>
        /// <remarks>Specifies the LED illumination level.Since the level of the appropriate illumination varies depending on target wavelength, it is necessary to adjust the level according to the usage.</remarks>
        public int IlluminationLevel
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // Get the Illumination Level driver
                bool retValue;
                int CommandSize = 2;
                Byte[] GetIlluminationLevelCommand = new Byte[CommandSize];

                GetIlluminationLevelCommand[0] = 0x7B;
                GetIlluminationLevelCommand[1] = 0x46;
                Byte[] retBuffer = new Byte[1024];

                //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;

                retValue = GetConfigInfo(GetIlluminationLevelCommand, CommandSize, retBuffer, ref retBufferSize);

                if (retValue)
                {
                    if (retBufferSize > 2)
                        IllumLevel = retBuffer[2];

                }
                else
                {
                    DocCapResult = GET_ILLUM_LEVEL_FAIL;
                }

                return IllumLevel;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {
                    // Values 0 to 100; no capture-support check is made.
                    if (TestValues(value, 0, 100, "IlluminationLevel"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] IlluminationLevelCommand = new Byte[configSize];

                        IlluminationLevelCommand[0] = 0x7B;
                        IlluminationLevelCommand[1] = 0x46;
                        IlluminationLevelCommand[2] = (byte)value;

                        retValue = SetConfigInfo(IlluminationLevelCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_ILLUM_LEVEL_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_ILLUM_LEVEL_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets the current trigger enable.
        /// </summary>
        /// <remarks>Specifies the current trigger enable.</remarks>
        public TriggerEnableValue TriggerEnable
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // Get the Trigge Enable driver
                bool retValue;
                int CommandSize = 2;
                Byte[] GetTriggerEnableCommand = new Byte[CommandSize];

                GetTriggerEnableCommand[0] = 0x70;
                GetTriggerEnableCommand[1] = 0x41;
                Byte[] retBuffer = new Byte[1024];

                //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;

                retValue = GetConfigInfo(GetTriggerEnableCommand, CommandSize, retBuffer, ref retBufferSize);

                if (retValue)
                {
                    if (retBufferSize > 2)
                    {
                        // A reply byte of 1 or 3 reads as Enable, and any other value as Disable.
                        // The getter therefore returns only the two defined values, while the
                        // setter writes only 0 or 1.
                        if (retBuffer[2] == 1 || retBuffer[2] == 3)
                            TriggerEnableData = TriggerEnableValue.Enable;
                        else
                            TriggerEnableData = TriggerEnableValue.Disable;

                    }

                }
                else
                {
                    DocCapResult = GET_TRIG_ENABLE_FAIL;
                }

                return TriggerEnableData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {

                    if (TestValues((int)value, 0, 1, "TriggerEnable"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] TriggerEnableCommand = new Byte[configSize];

                        TriggerEnableCommand[0] = 0x70;
                        TriggerEnableCommand[1] = 0x41;
                        TriggerEnableCommand[2] = (byte)value;

                        retValue = SetConfigInfo(TriggerEnableCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_TRIG_ENABLE_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_TRIG_ENABLE_FAIL;
                }

            }
        }

        /// <summary>
        /// Gets or sets the trigger predefined mode.
        /// </summary>
        /// <remarks>Specifies the current trigger predefined mode.</remarks>
        /// <see cref="TriggerPredefinedModeValue"/>
        public TriggerPredefinedModeValue TriggerPredefinedMode
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // Get the Trigge Controller Value driver
                bool retValue;
                int CommandSize = 2;
                Byte[] GetTriggerPredefinedModeCommand = new Byte[2];

                GetTriggerPredefinedModeCommand[0] = 0x40;
                GetTriggerPredefinedModeCommand[1] = 0x51;
                Byte[] retBuffer = new Byte[1024];

                // Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                int retBufferSize = -1;
                // Read and written through the status and control calls, not through GetConfigInfo
                // and SetConfigInfo like the other settings.
                retValue = StatusReadCommand(GetTriggerPredefinedModeCommand, CommandSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    if (retBufferSize > 2)
                        TriggerPredefinedModeData = (TriggerPredefinedModeValue)retBuffer[2];
                }
                else
                {
                    DocCapResult = GET_TRIG_PRE_MODE_FAIL;
                }
                return TriggerPredefinedModeData;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                try
                {
                    // Values 0 to 2. A range failure is reported as SET_TRIG_PRE_MODE_FAIL.
                    if (TestValues((int)value, 0, 2, "TriggerPredefinedMode"))
                    {
                        bool retValue;
                        int configSize = 3;
                        Byte[] TriggerPredefinedModeCommand = new Byte[configSize];

                        TriggerPredefinedModeCommand[0] = 0x40;
                        TriggerPredefinedModeCommand[1] = 0x51;
                        TriggerPredefinedModeCommand[2] = (byte)value;

                        retValue = ControlCommandSettings(TriggerPredefinedModeCommand, configSize);

                        if (!retValue)
                        {
                            DocCapResult = SET_TRIG_PRE_MODE_FAIL;
                        }
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                    DocCapResult = SET_TRIG_PRE_MODE_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current scene.
        /// </summary>
        public string CurrentScene
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                string strValue = string.Empty;
                int Len = -1;
                int CommandSize = 2;
                Byte[] GetCurrentScene = new Byte[CommandSize];

                GetCurrentScene[0] = 0x7B;
                GetCurrentScene[1] = 0xC0;
                int retBuffersize = 0;
                byte[] retBuffer = new byte[200];

                if (GetConfigInfo(GetCurrentScene, CommandSize, retBuffer, ref retBuffersize))
                {
                    byte[] sizeBuf = new byte[2];
                    // Bytes 2 and 3 hold the text length, most significant byte first. For
                    // example, 00 05 gives 5, and the text is then the 5 ASCII bytes starting at
                    // byte 4. The 200-byte buffer holds at most 196 text bytes; a larger length
                    // makes GetString throw.
                    sizeBuf[0] = retBuffer[2];
                    sizeBuf[1] = retBuffer[3];
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(sizeBuf);
                    }

                    Len = BitConverter.ToInt16(sizeBuf, 0);
                    strValue = System.Text.Encoding.ASCII.GetString(retBuffer, 4, Len);
                }
                else
                {
                    DocCapResult = GET_CURRENT_SCENE_FAIL;
                }

                return strValue;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }

                // Get Current Scene Setting
                short CommandLen = (short)value.Length;
                // The layout is two identifier bytes, a two-byte big-endian length, then the ASCII
                // text. For example, "abc" gives 7 bytes, with 00 03 as the length. This setter
                // has no try, so a null value throws NullReferenceException straight to the
                // caller.
                int configSize = 4 + CommandLen;
                Byte[] CurrentSceneCommand = new Byte[configSize];

                CurrentSceneCommand[0] = 0x7B;
                CurrentSceneCommand[1] = 0xC0;

                // Set length.
                Byte[] SceneLenByte = BitConverter.GetBytes(CommandLen);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(SceneLenByte);
                }
                CurrentSceneCommand[2] = SceneLenByte[0];
                CurrentSceneCommand[3] = SceneLenByte[1];

                // ASCII encoding yields one byte per character, with '?' for characters outside
                // ASCII. The byte count therefore always equals CommandLen.
                Byte[] SceneValueByte = System.Text.Encoding.ASCII.GetBytes(value);
                SceneValueByte.CopyTo(CurrentSceneCommand, 4);

                if (!SetConfigInfo(CurrentSceneCommand, configSize))
                {
                    DocCapResult = SET_CURRENT_SCENE_FAIL;
                }
            }
        }
        #endregion

        #region Document image conditioning properties

        /// <summary>
        /// Gets or sets the contrast enhancement of the captured document.
        /// </summary>
        public ImageConditioning.ContrastEnhancementValue ContrastEnhancement
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                // The METHOD_NOT_SUPPORTED assignment throws, which keeps the next line from
                // reading MDIImageConditioning while it is null. The same holds for every document
                // conditioning property below.
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.ContrastEnhancement;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.ContrastEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets the text enhancement of the captured document.
        /// </summary>
        public ImageConditioning.TextEnhancementValue TextEnhancement
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.TextEnhancement;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.TextEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation of the captured document.
        /// </summary>
        public ImageConditioning.ImageRotationValue ImageRotation
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.ImageRotation;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.ImageRotation = value;
            }
        }

        /// <summary>
        /// Gets or sets the noise reduction of the captured document.
        /// </summary>
        public int NoiseReduction
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.NoiseReduction;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.NoiseReduction = value;
            }
        }

        /// <summary>
        /// Gets or sets the lighting correction of the captured document.
        /// </summary>
        public ImageConditioning.ImageLightingCorrectionValue ImageLightingCorrection
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.ImageLightingCorrection;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.ImageLightingCorrection = value;
            }
        }

        /// <summary>
        /// Gets or sets the brightness of the captured document.
        /// </summary>
        public int Brightness
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.Brightness;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.Brightness = value;
            }
        }

        /// <summary>
        /// Gets or sets the color mode of the captured document.
        /// </summary>
        public ImageConditioning.ColorModeValue ColorMode
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.ColorMode;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.ColorMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the color mode brightness threshold of the captured document.
        /// </summary>
        public ImageConditioning.ColorModeBrightnessThresholdValue ColorModeBrightnessThreshold
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.ColorModeBrightnessThreshold;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.ColorModeBrightnessThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the output compression of the captured document.
        /// </summary>
        public ImageConditioning.OutputCompressionValue OutputCompression
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.OutputCompression;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.OutputCompression = value;
            }
        }

        /// <summary>
        /// Gets or sets the output compression quality of the captured document.
        /// </summary>
        public int OutputCompressionQuality
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.OutputCompressionQuality;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportDocumentCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.OutputCompressionQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the color conversion of the captured document.
        /// </summary>
        public ImageConditioning.ColorConversionValue DocumentColorConversion
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                // Only the color flag is checked here. It is true only for the Camera source with
                // conditioning version 1.1 or later.
                if (!isDocumentColorConversionSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return MDIImageConditioning.ColorConversion;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!isDocumentColorConversionSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                MDIImageConditioning.ColorConversion = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the document color conversion is supported or not.
        /// </summary>
        public bool isDocumentColorConversionSupported
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                return DocumentColorConversionSupported;
            }
        }

        #endregion Document image conditioning properties

        #region Video image conditioning properties

        /// <summary>
        /// Gets or sets the contrast enhancement of the video image.
        /// </summary>
        public ImageConditioning.ContrastEnhancementValue VideoContrastEnhancement
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                // The video conditioning object exists only when SupportImageCapture was true at
                // open, so the throw before it is what keeps a null object from being read.
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.ContrastEnhancement;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.ContrastEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets the text enhancement of the video image.
        /// </summary>
        public ImageConditioning.TextEnhancementValue VideoTextEnhancement
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.TextEnhancement;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.TextEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets the subsampling of the video image.
        /// </summary>
        public ImageConditioning.SubsamplingValue VideoSubsampling
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.Subsampling;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.Subsampling = value;
            }
        }

        /// <summary>
        /// Gets or sets the noise reduction of the video image.
        /// </summary>
        public int VideoNoiseReduction
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.NoiseReduction;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.NoiseReduction = value;
            }
        }

        /// <summary>
        /// Gets or sets the lighting correction of the video image.
        /// </summary>
        public ImageConditioning.ImageLightingCorrectionValue VideoImageLightingCorrection
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.ImageLightingCorrection;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.ImageLightingCorrection = value;
            }
        }

        /// <summary>
        /// Gets or sets the color mode of the video image.
        /// </summary>
        public ImageConditioning.ColorModeValue VideoColorMode
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.ColorMode;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.ColorMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the color mode brightness threshold of the video image.
        /// </summary>
        public ImageConditioning.ColorModeBrightnessThresholdValue VideoColorModeBrightnessThreshold
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.ColorModeBrightnessThreshold;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.ColorModeBrightnessThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the output compression of the video image.
        /// </summary>
        public ImageConditioning.OutputCompressionValue VideoOutputCompression
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.OutputCompression;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.OutputCompression = value;
            }
        }

        /// <summary>
        /// Gets or sets the output compression quality of the video image.
        /// </summary>
        public int VideoOutputCompressionQuality
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.OutputCompressionQuality;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.OutputCompressionQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the brightness of the video image.
        /// </summary>
        public int VideoBrightness
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return VideoImageConditioning.Brightness;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                VideoImageConditioning.Brightness = value;
            }
        }

        #endregion Video image conditioning properties

        #region SnapShot image conditioning properties

        /// <summary>
        /// Gets or sets the contrast enhancement of the snapshot image.
        /// </summary>
        public ImageConditioning.ContrastEnhancementValue SnapShotContrastEnhancement
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                // The snapshot conditioning object follows the same rule as the video one: it
                // exists only when SupportImageCapture was true at open.
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.ContrastEnhancement;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.ContrastEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets the text enhancement of the snapshot image.
        /// </summary>
        public ImageConditioning.TextEnhancementValue SnapShotTextEnhancement
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.TextEnhancement;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.TextEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets the subsampling of the snapshot image.
        /// </summary>
        public ImageConditioning.SubsamplingValue SnapShotSubsampling
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.Subsampling;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.Subsampling = value;
            }
        }

        /// <summary>
        /// Gets or sets the noise reduction of the snapshot image.
        /// </summary>
        public int SnapShotNoiseReduction
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.NoiseReduction;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.NoiseReduction = value;
            }
        }

        /// <summary>
        /// Gets or sets the lighting correction of the snapshot image.
        /// </summary>
        public ImageConditioning.ImageLightingCorrectionValue SnapShotImageLightingCorrection
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.ImageLightingCorrection;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.ImageLightingCorrection = value;
            }
        }

        /// <summary>
        /// Gets or sets the color mode of the snapshot image.
        /// </summary>
        public ImageConditioning.ColorModeValue SnapShotColorMode
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.ColorMode;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.ColorMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the color mode brightness threshold of the snapshot image.
        /// </summary>
        public ImageConditioning.ColorModeBrightnessThresholdValue SnapShotColorModeBrightnessThreshold
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.ColorModeBrightnessThreshold;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.ColorModeBrightnessThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the output compression of the snapshot image.
        /// </summary>
        public ImageConditioning.OutputCompressionValue SnapShotOutputCompression
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.OutputCompression;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.OutputCompression = value;
            }
        }

        /// <summary>
        /// Gets or sets the output compression quality of the snapshot image.
        /// </summary>
        public int SnapShotOutputCompressionQuality
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.OutputCompressionQuality;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.OutputCompressionQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the brightness of the snapshot image.
        /// </summary>
        public int SnapShotBrightness
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.Brightness;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!SupportImageCapture) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.Brightness = value;
            }
        }

        /// <summary>
        /// Gets or sets the color conversion of the snapshot image.
        /// </summary>
        public ImageConditioning.ColorConversionValue SnapShotColorConversion
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!isSnapShotColorConversionSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return SnapShotImageConditioning.ColorConversion;
            }
            set
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                if (!isSnapShotColorConversionSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                SnapShotImageConditioning.ColorConversion = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the snapshot color conversion is supported or not.
        /// </summary>
        public bool isSnapShotColorConversionSupported
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                return SnapShotColorConversionSupported;
            }
        }

        /// <summary>
        /// Gets the current image conditioning firmware version.
        /// </summary>
        public double CurrentImageConditioningVersion
        {
            get
            {
                if (!DocImageOpenSuccess || DocCalledDispose == true)
                {
                    throw new NullReferenceException();
                }
                // No support check. MDIImageConditioning exists only when document capture was
                // supported at open.
                return MDIImageConditioning.CurrentImageConditioningVersion;
            }
        }

        #endregion SnapShot image conditioning properties
        #endregion Document Capture properties

        #region FOCUS CONFIGURATION PROPERTIES
        /// <summary>
        /// Gets the FocusConfig information from the remote device.
        /// </summary>
        private void GetFocusConfigValue()
        {
            bool bRet;
            int CommandSize = 2;
            Byte[] GetFocusConfigCommand = new Byte[CommandSize];
            Byte[] retBuffer = new Byte[1024];
            int retBufferSize = -1;

            // Some parameter of "GetConfigInfo" command are variable length for back compatibility so use "StatusReadCommand"
            GetFocusConfigCommand[0] = 0x6C;
            GetFocusConfigCommand[1] = 0xD0;
            bRet = ReadStatus(GetFocusConfigCommand, CommandSize, retBuffer, ref retBufferSize);
            // If the read fails, every focus field keeps its default of 0 or false, and each focus
            // getter and setter then throws METHOD_NOT_SUPPORTED.
            if (bRet)
            {
                FocusConfigSupported = true;

                Byte[] byteBuf2 = new Byte[2];

                // DefaultFocusVal
                byteBuf2[0] = retBuffer[4];
                // The reply layout read below, with every 16-bit field most significant byte
                // first: bytes 4-5 default value, byte 7 support flags, bytes 8-9 increment, bytes
                // 10-11 minimum, bytes 12-13 maximum. For example, bytes 01 2C give 300.
                byteBuf2[1] = retBuffer[5];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                DefaultFocusValueData = BitConverter.ToInt16(byteBuf2, 0);

                // Support Configuration
                Int32 configuration = retBuffer[7];
                // The flag bits are 0x01 automatic continuous, 0x02 manual, 0x04 set allowed, 0x08
                // get allowed and 0x10 single focus. For example, 0x0B enables automatic, manual
                // and get, but not set or single focus.
                if ((configuration & 0x01) != 0)
                    AutomaticControlSupported = true;
                else
                    AutomaticControlSupported = false;
                if ((configuration & 0x02) != 0)
                    ManualControlSupported = true;
                else
                    ManualControlSupported = false;
                if ((configuration & 0x04) != 0)
                    SetConfigSupported = true;
                else
                    SetConfigSupported = false;
                if ((configuration & 0x08) != 0)
                    GetConfigSupported = true;
                else
                    GetConfigSupported = false;
                if ((configuration & 0x10) != 0)
                    SingleFocusSupported = true;
                else
                    SingleFocusSupported = false;

                // FocusIncrementValue
                byteBuf2[0] = retBuffer[8];
                byteBuf2[1] = retBuffer[9];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                FocusIncrementData = BitConverter.ToInt16(byteBuf2, 0);

                // Min manual foucs val
                byteBuf2[0] = retBuffer[10];
                byteBuf2[1] = retBuffer[11];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                MinimumManualFocusValueAllowed = BitConverter.ToInt16(byteBuf2, 0);

                // Max manual foucs val
                byteBuf2[0] = retBuffer[12];
                byteBuf2[1] = retBuffer[13];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                MaximumManualFocusValueAllowed = BitConverter.ToInt16(byteBuf2, 0);
            }
            else
            {
                FocusConfigSupported = false;
            }
        }

        /// <summary>
        /// Gets the default focus value.
        /// </summary>
        public Int16 DefaultFocusValue
        {
            get
            {
                // These focus getters have no open or dispose guard. They return the cached values
                // from open.
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return DefaultFocusValueData;
            }
        }

        /// <summary>
        /// Gets the manual focus increment value.
        /// </summary>
        public Int16 FocusIncrementValue
        {
            get
            {
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return FocusIncrementData;
            }
        }

        /// <summary>
        /// Gets the minimum manual focus value..
        /// </summary>
        public Int16 MinimumFocusValue
        {
            get
            {
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return MinimumManualFocusValueAllowed;
            }
        }

        /// <summary>
        /// Gets the maximum manual focus value.
        /// </summary>
        public Int16 MaximumFocusValue
        {
            get
            {
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return MaximumManualFocusValueAllowed;
            }
        }

        /// <summary>
        /// Gets the focus method
        /// </summary>
        /// <see cref="FocusMethodType"/>
        public FocusMethodType FocusMethod
        {
            get
            {
                // Any one of the three focus modes is enough for reading.
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                if (!AutomaticControlSupported && !ManualControlSupported && !SingleFocusSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 2;
                Byte[] retBuffer;
                int retBufferSize = -1;
                Byte[] GetconfigCommand = new byte[configSize];
                bool retValue;
                retBuffer = new Byte[1024];
                GetconfigCommand[0] = 0x7B;
                GetconfigCommand[1] = 0x65;
                retValue = ReadConfigInfo(GetconfigCommand, configSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    // Byte 2 is cast without a range check, so an unknown byte yields an undefined
                    // FocusMethodType value.
                    FocusMethodData = (FocusMethodType)retBuffer[2];
                }
                else
                {
                    DocCapResult = GET_FOCUS_METHOD_FAIL;
                }
                return FocusMethodData;
            }
            set
            {
                // Unlike the getter, the setter also requires the Camera source.
                if (!CameraSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int focusmethod = (int)value;
                // Each mode is checked against its own support bit before the range check, so an
                // unsupported mode throws METHOD_NOT_SUPPORTED even when it is in range. Macro and
                // Extended have no support bit and pass on the range check alone.
                if (focusmethod == (int)FocusMethodType.ManualFocus && !ManualControlSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (focusmethod == (int)FocusMethodType.AutomaticContinuousFocus && !AutomaticControlSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (focusmethod == (int)FocusMethodType.AutomaticSingleFocus && !SingleFocusSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                // Values 0 to 4, ManualFocus to Extended.
                TestValues((int)value, (int)FocusMethodType.ManualFocus, (int)FocusMethodType.Extended, "FocusMethod");

                int configSize = 3;
                Byte[] configCommand = new Byte[configSize];
                configCommand[0] = 0x7B;
                configCommand[1] = 0x65;
                configCommand[2] = (byte)value;

                try
                {
                    // SetConfigInfo2 reports "not supported" as 131, separately from other
                    // failures. If the DLL lacks this entry point, the call throws
                    // MissingMethodException, and the write is repeated through SetConfigInfo,
                    // which returns only success or failure.
                    int ret = WriteConfigInfo2(configCommand, configSize);
                    if (ret == (int)NOT_SUPPORT)
                    {
                        DocCapResult = OPTION_IS_NOT_SUPPORTED;
                    }
                    else if (ret != 0)
                    {
                        DocCapResult = SET_FOCUS_METHOD_FAIL;
                    }
                }
                catch (System.MissingMethodException)
                {
                    bool retValue = WriteConfigInfo(configCommand, configSize);
                    if (!retValue)
                    {
                        DocCapResult = SET_FOCUS_METHOD_FAIL;
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the focus configuration property or not.
        /// </summary>
        public bool isFocusConfigSupported
        {
            get
            {
                return FocusConfigSupported;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the manual focus or not.
        /// </summary>
        public bool isManualFocusSupported
        {
            get
            {
                return ManualControlSupported;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the automatic continuous focus or not.
        /// </summary>
        public bool isAutomaticContinuousFocusSupported
        {
            get
            {
                return AutomaticControlSupported;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the automatic single focus or not.
        /// </summary>
        public bool isAutomaticSingleFocusSupported
        {
            get
            {
                return SingleFocusSupported;
            }
        }

        /// <summary>
        /// Focus control.
        /// </summary>
        /// <see cref="FocusControlType"/>
        /// <param name="Focus">Focus control mode</param>
        public void FocusControl(FocusControlType Focus)
        {
            if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
            if (!SingleFocusSupported) DocCapResult = METHOD_NOT_SUPPORTED;

            // SingleFocus (0) is the only accepted value.
            TestValues((int)Focus, (int)FocusControlType.SingleFocus, (int)FocusControlType.SingleFocus, "FocusControl");

            int controlSize = 3;
            Byte[] controlCommand = new Byte[controlSize];
            controlCommand[0] = 0x7B;
            controlCommand[1] = 0x65;
            controlCommand[2] = (byte)Focus;
            // Uses the same two leading bytes as the FocusMethod setting, but goes through
            // ControlCommandSettings instead of SetConfigInfo.
            bool retValue = WriteStatusCommand(controlCommand, controlSize);
            if (!retValue)
            {
                DocCapResult = SET_FOCUS_CONTROL_FAIL;
            }
        }


        /// <summary>
        ///  Gets or sets the manual focus setting value.
        /// </summary>
        public Int16 ManualFocusSetting
        {
            get
            {
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                // Reading requires the get bit, 0x08.
                if (!GetConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 2;
                Byte[] configCommand = new Byte[configSize];
                bool retValue;
                Byte[] retBuffer = new Byte[1024];
                int retBufferSize = -1;
                configCommand[0] = 0x7B;
                configCommand[1] = 0x95;
                retValue = ReadConfigInfo(configCommand, configSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    Byte[] byteBuf2 = new Byte[2];

                    // ManualFocusVal
                    byteBuf2[0] = retBuffer[2];
                    // The value is in bytes 2-3 of the reply, most significant byte first.
                    byteBuf2[1] = retBuffer[3];
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(byteBuf2);
                    }
                    ManualFocusSettingData = BitConverter.ToInt16(byteBuf2, 0);
                }
                else
                {
                    DocCapResult = GET_FOCUS_SETTING_FAIL;
                }
                return ManualFocusSettingData;
            }
            set
            {
                if (!FocusConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                // Writing requires the set bit, 0x04.
                if (!SetConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                // The bounds are the device-reported minimum and maximum from open, both
                // inclusive.
                TestInt16tValues(value, MinimumManualFocusValueAllowed, MaximumManualFocusValueAllowed, "FocusSetting");

                int configSize = 4;
                Byte[] configCommand = new Byte[configSize];
                bool retValue;

                // Sent big-endian. For example, 300 (0x012C) becomes 01 2C after the reverse on a
                // little-endian CPU.
                Byte[] byteBuf2 = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian) // Intel I386 and ARM SHx processors little endian 
                {
                    Array.Reverse(byteBuf2);
                }

                configCommand[0] = 0x7B;
                configCommand[1] = 0x95;
                configCommand[2] = byteBuf2[0];
                configCommand[3] = byteBuf2[1];
                retValue = WriteConfigInfo(configCommand, configSize);
                if (!retValue)
                {
                    DocCapResult = SET_FOCUS_SETTING_FAIL;
                }
            }
        }

        #endregion FOCUS CONFIGURATION PROPERTIES

        #region FLASH CONFIGURATION PROPERTIES
        /// <summary>
        /// Gets the flashconfig information from the remote device.
        /// </summary>
        private void GetFlashConfigValue()
        {
            bool bRet;
            int CommandSize = 2;
            Byte[] GetFlashConfigCommand = new Byte[CommandSize];
            Byte[] retBuffer = new Byte[1024];
            int retBufferSize = -1;

            // Some parameter of "GetConfigInfo" command are variable length for back compatibility so use "StatusReadCommand"
            GetFlashConfigCommand[0] = 0x6C;
            GetFlashConfigCommand[1] = 0xD1;
            bRet = ReadStatus(GetFlashConfigCommand, CommandSize, retBuffer, ref retBufferSize);
            // Same reply layout as the focus configuration, but the flag byte has no single-focus
            // bit.
            if (bRet)
            {
                FlashConfigSupported = true;

                Byte[] byteBuf2 = new Byte[2];

                // DefaultFlashVal
                byteBuf2[0] = retBuffer[4];
                byteBuf2[1] = retBuffer[5];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                FlashDefaultValueData = BitConverter.ToInt16(byteBuf2, 0);

                // Support Configuration
                Int32 configuration = retBuffer[7];
                // Bits 0x01 automatic, 0x02 manual, 0x04 set allowed, 0x08 get allowed.
                if ((configuration & 0x01) != 0)
                    FlashAutomaticSupported = true;
                else
                    FlashAutomaticSupported = false;
                if ((configuration & 0x02) != 0)
                    FlashManualSupported = true;
                else
                    FlashManualSupported = false;
                if ((configuration & 0x04) != 0)
                    FlashSetConfigSupported = true;
                else
                    FlashSetConfigSupported = false;
                if ((configuration & 0x08) != 0)
                    FlashGetConfigSupported = true;
                else
                    FlashGetConfigSupported = false;

                // FlashIncrementValue
                byteBuf2[0] = retBuffer[8];
                byteBuf2[1] = retBuffer[9];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                FlashIntensityIncrementData = BitConverter.ToInt16(byteBuf2, 0);

                // FlashIntensityMimimumValueAllowed
                byteBuf2[0] = retBuffer[10];
                byteBuf2[1] = retBuffer[11];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                FlashIntensityMinimumValueAllowed = BitConverter.ToInt16(byteBuf2, 0);

                // FlashIntensityMaximumValueAllowed
                byteBuf2[0] = retBuffer[12];
                byteBuf2[1] = retBuffer[13];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                FlashIntensityMaximumValueAllowed = BitConverter.ToInt16(byteBuf2, 0);
            }
            else
            {
                FlashConfigSupported = false;
            }
        }

        /// <summary>
        /// Gets the default flash setting value..
        /// </summary>
        public Int16 DefaultFlashValue
        {
            get
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return FlashDefaultValueData;
            }
        }

        /// <summary>
        /// Gets the flash intensity increment value.
        /// </summary>
        public Int16 FlashIncrementValue
        {
            get
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return FlashIntensityIncrementData;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the flashConfig property or not.
        /// </summary>
        public bool isFlashConfigSupported
        {
            get
            {
                return FlashConfigSupported;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the automatic flash or not.
        /// </summary>
        public bool isAutomaticFlashSupported
        {
            get
            {
                return FlashAutomaticSupported;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the device supports the manual flash or not.
        /// </summary>
        public bool isManualFlashSupported
        {
            get
            {
                return FlashManualSupported;
            }
        }

        /// <summary>
        /// Gets the minimum flash value.
        /// </summary>
        public Int16 MinimumFlashValue
        {
            get
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return FlashIntensityMinimumValueAllowed;
            }
        }

        /// <summary>
        /// Gets the maximum flash value.
        /// </summary>
        public Int16 MaximumFlashValue
        {
            get
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return FlashIntensityMaximumValueAllowed;
            }
        }

        /// <summary>
        /// Gets the flash method.
        /// </summary>
        /// <see cref="FlashMethodType"/>
        public FlashMethodType FlashMethod
        {
            get
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                if (!FlashAutomaticSupported && !FlashManualSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 2;
                Byte[] retBuffer;
                int retBufferSize = -1;
                Byte[] GetconfigCommand = new byte[configSize];
                bool retValue;
                retBuffer = new Byte[1024];
                GetconfigCommand[0] = 0x7B;
                GetconfigCommand[1] = 0x66;
                retValue = ReadConfigInfo(GetconfigCommand, configSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    FlashMethodData = (FlashMethodType)retBuffer[2];
                }
                else
                {
                    DocCapResult = GET_FLASH_METHOD_FAIL;
                }
                return FlashMethodData;
            }
            set
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int flashmethod = (int)value;
                // Here the range 0 to 2 is checked before the per-mode support bits, the reverse
                // of FocusMethod. NoFlash needs no support bit.
                TestValues((int)value, (int)FlashMethodType.NoFlash, (int)FlashMethodType.AutomaticallyFlash, "FlashMethod");

                // AlwaysFlash requires the manual bit, and AutomaticallyFlash the automatic bit.
                if (flashmethod == (int)FlashMethodType.AlwaysFlash && !FlashManualSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (flashmethod == (int)FlashMethodType.AutomaticallyFlash && !FlashAutomaticSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 3;
                Byte[] configCommand = new Byte[configSize];
                configCommand[0] = 0x7B;
                configCommand[1] = 0x66;
                configCommand[2] = (byte)value;

                // Written only through the bool call, so there is no separate "not supported"
                // result here.
                bool retValue = WriteConfigInfo(configCommand, configSize);
                if (!retValue)
                {
                    DocCapResult = SET_FLASH_METHOD_FAIL;
                }
            }
        }

        /// <summary>
        /// Gets or sets the manual flash setting.
        /// </summary>
        public Int16 FlashSetting
        {
            get
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (!FlashGetConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 2;
                Byte[] configCommand = new Byte[configSize];
                bool retValue;
                Byte[] retBuffer = new Byte[1024];
                int retBufferSize = -1;
                configCommand[0] = 0x7B;
                configCommand[1] = 0x96;
                retValue = ReadConfigInfo(configCommand, configSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    Byte[] byteBuf2 = new Byte[2];

                    // FlashSettingVal
                    byteBuf2[0] = retBuffer[2];
                    byteBuf2[1] = retBuffer[3];
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(byteBuf2);
                    }
                    FlashSettingData = BitConverter.ToInt16(byteBuf2, 0);
                }
                else
                {
                    DocCapResult = GET_FLASH_SETTING_FAIL;
                }
                return FlashSettingData;
            }
            set
            {
                if (!FlashConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (!FlashSetConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                // The bounds are the flash intensity limits read at open, both inclusive; the
                // value is sent big-endian like the focus setting.
                TestInt16tValues(value, FlashIntensityMinimumValueAllowed, FlashIntensityMaximumValueAllowed, "ManualFlashSetting");

                int configSize = 4;
                Byte[] configCommand = new Byte[configSize];
                bool retValue;

                Byte[] byteBuf2 = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian) // Intel I386 and ARM SHx processors little endian 
                {
                    Array.Reverse(byteBuf2);
                }

                configCommand[0] = 0x7B;
                configCommand[1] = 0x96;
                configCommand[2] = byteBuf2[0];
                configCommand[3] = byteBuf2[1];
                retValue = WriteConfigInfo(configCommand, configSize);
                if (!retValue)
                {
                    DocCapResult = SET_FLASH_SETTING_FAIL;
                }
            }
        }

        #endregion FLASH CONFIGURATION PROPERTIES

        #region TORCH CONFIGURATION PROPERTIES

        /// <summary>
        /// Gets the TorchConfig information from the remote device.
        /// </summary>
        private void GetTorchConfigValue()
        {
            bool bRet;
            int CommandSize = 2;
            Byte[] GetTorchConfigCommand = new Byte[CommandSize];
            Byte[] retBuffer = new Byte[1024];
            int retBufferSize = -1;

            // Some parameter of "GetConfigInfo" command are variable length for back compatibility so use "StatusReadCommand"
            GetTorchConfigCommand[0] = 0x6C;
            GetTorchConfigCommand[1] = 0xD2;
            bRet = ReadStatus(GetTorchConfigCommand, CommandSize, retBuffer, ref retBufferSize);
            if (bRet)
            {
                TorchConfigSupported = true;

                Byte[] byteBuf2 = new Byte[2];

                // DefaultTorchVal
                byteBuf2[0] = retBuffer[4];
                byteBuf2[1] = retBuffer[5];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                TorchDefaultValueData = BitConverter.ToInt16(byteBuf2, 0);

                // Support Configuration
                Int32 configuration = retBuffer[7];
                // Same flag bits as flash: 0x01 automatic, 0x02 manual, 0x04 set allowed, 0x08 get
                // allowed.
                if ((configuration & 0x01) != 0)
                    TorchAutomaticSupported = true;
                else
                    TorchAutomaticSupported = false;
                if ((configuration & 0x02) != 0)
                    TorchManualSupported = true;
                else
                    TorchManualSupported = false;
                if ((configuration & 0x04) != 0)
                    TorchSetConfigSupported = true;
                else
                    TorchSetConfigSupported = false;
                if ((configuration & 0x08) != 0)
                    TorchGetConfigSupported = true;
                else
                    TorchGetConfigSupported = false;

                // TorchIncrementValue
                byteBuf2[0] = retBuffer[8];
                byteBuf2[1] = retBuffer[9];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                TorchIntensityIncrementData = BitConverter.ToInt16(byteBuf2, 0);

                // TorchIntensityMinimumValueAllowed
                byteBuf2[0] = retBuffer[10];
                byteBuf2[1] = retBuffer[11];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                TorchIntensityMinimumValueAllowed = BitConverter.ToInt16(byteBuf2, 0);

                // TorchIntensityMaximumValueAllowed
                byteBuf2[0] = retBuffer[12];
                byteBuf2[1] = retBuffer[13];
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(byteBuf2);
                }
                TorchIntensityMaximumValueAllowed = BitConverter.ToInt16(byteBuf2, 0);
            }
            else
            {
                TorchConfigSupported = false;
            }
        }

        /// <summary>
        /// Gets the default torch setting value.
        /// </summary>
        public Int16 DefaultTorchValue
        {
            get
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return TorchDefaultValueData;
            }
        }

        /// <summary>
        /// Gets the torch intensity increment value.
        /// </summary>
        public Int16 TorchIncrementValue
        {
            get
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return TorchIntensityIncrementData;
            }
        }

        /// <summary>
        /// Gets the minimum torch intensity value.
        /// </summary>
        public Int16 TorchIntensityMinimumValue
        {
            get
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return TorchIntensityMinimumValueAllowed;
            }
        }

        /// <summary>
        /// Gets the maximum torch intensity value.
        /// </summary>
        public Int16 TorchIntensityMaximumValue
        {
            get
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                return TorchIntensityMaximumValueAllowed;
            }
        }

        /// <summary>
        ///  Gets or sets the torch method.
        /// </summary>
        public TorchMethodType TorchMethod
        {
            get
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                if (!TorchAutomaticSupported && !TorchManualSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 2;
                Byte[] retBuffer;
                int retBufferSize = -1;
                Byte[] GetconfigCommand = new byte[configSize];
                bool retValue;
                retBuffer = new Byte[1024];
                GetconfigCommand[0] = 0x7B;
                GetconfigCommand[1] = 0x67;
                retValue = ReadConfigInfo(GetconfigCommand, configSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    TorchMethodData = (TorchMethodType)retBuffer[2];
                }
                else
                {
                    DocCapResult = GET_TORCH_METHOD_FAIL;
                }
                return TorchMethodData;
            }
            set
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int torchmethod = (int)value;
                // ManualTorch requires the manual bit, and AutomaticTorch the automatic bit.
                // AmbientAuto has no support bit and passes on the range check alone.
                if (torchmethod == (int)TorchMethodType.ManualTorch && !TorchManualSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (torchmethod == (int)TorchMethodType.AutomaticTorch && !TorchAutomaticSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                // Values 0 to 2, ManualTorch to AmbientAuto.
                TestValues((int)value, (int)TorchMethodType.ManualTorch, (int)TorchMethodType.AmbientAuto, "TorchMethod");

                int configSize = 3;
                Byte[] configCommand = new Byte[configSize];
                configCommand[0] = 0x7B;
                configCommand[1] = 0x67;
                configCommand[2] = (byte)value;

                bool retValue = WriteConfigInfo(configCommand, configSize);
                if (!retValue)
                {
                    DocCapResult = SET_TORCH_METHOD_FAIL;
                }
            }
        }

        /// <summary>
        ///  Gets or sets the manual torch setting.
        /// </summary>
        public Int16 TorchIntensitySetting
        {
            get
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
                if (!TorchGetConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                int configSize = 2;
                Byte[] configCommand = new Byte[configSize];
                bool retValue;
                Byte[] retBuffer = new Byte[1024];
                int retBufferSize = -1;
                configCommand[0] = 0x7B;
                configCommand[1] = 0x97;
                retValue = ReadConfigInfo(configCommand, configSize, retBuffer, ref retBufferSize);
                if (retValue)
                {
                    Byte[] byteBuf2 = new Byte[2];

                    // ManualTorchVal
                    byteBuf2[0] = retBuffer[2];
                    byteBuf2[1] = retBuffer[3];
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(byteBuf2);
                    }
                    TorchIntensitySettingData = BitConverter.ToInt16(byteBuf2, 0);
                }
                else
                {
                    DocCapResult = GET_TORCH_INTENSITY_SETTING_FAIL;
                }
                return TorchIntensitySettingData;
            }
            set
            {
                if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                if (!TorchSetConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;

                TestInt16tValues(value, TorchIntensityMinimumValueAllowed, TorchIntensityMaximumValueAllowed, "TorchIntensitySetting");

                int configSize = 4;
                Byte[] configCommand = new Byte[configSize];
                bool retValue;

                Byte[] byteBuf2 = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian) // Intel I386 and ARM SHx processors little endian 
                {
                    Array.Reverse(byteBuf2);
                }

                configCommand[0] = 0x7B;
                configCommand[1] = 0x97;
                configCommand[2] = byteBuf2[0];
                configCommand[3] = byteBuf2[1];
                retValue = WriteConfigInfo(configCommand, configSize);
                if (!retValue)
                {
                    DocCapResult = SET_TORCH_INTENSITY_SETTING_FAIL;
                }
            }
        }

        /// <summary>
        /// Control manual torch setting.
        /// </summary>
        /// <see cref="ManualTorchControlType"/>
        /// <param name="TorchStatus">Torch control mode</param>
        public void ManualTorchControl(ManualTorchControlType TorchStatus)
        {
            if (!TorchConfigSupported) DocCapResult = METHOD_NOT_SUPPORTED;
            if (!TorchManualSupported) DocCapResult = METHOD_NOT_SUPPORTED;

            // Only 0 (off) and 1 (on) are accepted.
            TestValues((int)TorchStatus, (int)ManualTorchControlType.TorchOff, (int)ManualTorchControlType.TorchOn, "ManualTorchControl");

            int controlSize = 3;
            Byte[] controlCommand = new Byte[controlSize];
            controlCommand[0] = 0x7B;
            controlCommand[1] = 0x67;
            controlCommand[2] = (byte)TorchStatus;
            // Uses the same two leading bytes as TorchMethod, but goes through
            // ControlCommandSettings instead of SetConfigInfo.
            bool retValue = WriteStatusCommand(controlCommand, controlSize);
            if (!retValue)
            {
                DocCapResult = MANUAL_TORCH_CONTROL;
            }
        }
        #endregion TORCH CONFIGURATION PROPERTIES

        #region Get Imagr's capability

        /// <summary>
        /// Gets all remote Imager's capabilities
        /// </summary>
        private void GetImagerCapability()
        {
            int retValue = -1;

            int MyByteSize = 255;
            int NumBytesNeeded = 0;
            // All three flags are cleared first. A failed read then leaves only what the fallback
            // below sets.
            SupportImageCaptureData = false;
            SupportDocSigatureCaptureData = false;
            SupportEMDIData = false;

            StringBuilder OutputStr = new StringBuilder(MyByteSize);

            // A single read with a 255-character buffer. Unlike RetrieveAttribute, a longer reply
            // gets no retry.
            retValue = GetPDCAttribute((int)CaptureAttributeID.IMAGER_CAPABILITY, OutputStr, MyByteSize, ref NumBytesNeeded);

            if (retValue == 0)
            {
                //i.e.ImageCapture,SignatureCapture
                string outputStr = OutputStr.ToString();
                // A comma-separated list. For example, "ImageCapture,SignatureCapture,EMDI" sets
                // all three flags. Names must match exactly, so a space after a comma prevents a
                // match.
                string[] outputstr = outputStr.Split(',');
                if (outputstr.Length > 0)
                {
                    for (int i = 0; i < outputstr.Length; i++)
                    {
                        // CurrentImageSource holds the requested source, so ImageCapture counts
                        // only when "Camera" was asked for.
                        if (CurrentImageSource == CAMERA && outputstr[i] == "ImageCapture")
                        {
                            SupportImageCaptureData = true;
                        }
                        if (outputstr[i] == "SignatureCapture")
                        {
                            SupportDocSigatureCaptureData = true;
                        }

                        if (outputstr[i] == "EMDI")
                        {
                            SupportEMDIData = true;
                        }
                    }
                }
                else
                {
                    SupportImageCaptureData = false;
                    SupportDocSigatureCaptureData = false;
                    SupportEMDIData = false;
                }
            }
            else
            {
                // Without the capability attribute, document capture is assumed when the
                // configuration read that EnableDocumentCapture's getter uses succeeds. Image and
                // signature capture stay off.
                SupportImageCaptureData = false;
                SupportDocSigatureCaptureData = false;

                try
                {
                    //Get Imaging Capability
                    int CommandSize = 2;
                    Byte[] GetImagingCapability = new Byte[CommandSize];

                    GetImagingCapability[0] = 0x77;
                    GetImagingCapability[1] = 0x40;
                    Byte[] retBuffer = new Byte[1024];

                    //Initialize device retBufferSize to -1 to check weather function call succeed or not by API author
                    int retBufferSize = -1;

                    if (GetConfigInfo(GetImagingCapability, CommandSize, retBuffer, ref retBufferSize))
                    {
                        SupportEMDIData = true;
                    }
                    else
                    {
                        SupportEMDIData = false;
                    }
                }
                catch (Exception ex)
                {
                   // An exception here, such as a missing entry point, leaves SupportEMDIData
                   // false as cleared above.
                   ex.Message.ToString();                   
                }
            }
        }

        /// <summary>
        /// Gets all capability for remote Imager for image conditioning of target Imager & SnapShot and target imager's image conditioning version.
        /// </summary>
        private void GetOtherCapability()
        {
            MyImageConditioningVersion = GetImageConditioningVersion();

            // Color conversion requires both the Camera source and conditioning version 1.1 or
            // later.
            if (MyImageConditioningVersion >= 1.1 && CurrentImageSource == CAMERA)
            {
                DocumentColorConversionSupported = true;
                SnapShotColorConversionSupported = true;
            }
            else
            {
                DocumentColorConversionSupported = false;
                SnapShotColorConversionSupported = false;
            }
        }
        /// <summary>
        /// Gets the enable image conditioning device version.
        /// </summary>
        /// <returns>Current image conditioning device version</returns>
        private double GetImageConditioningVersion()
        {
            bool boolvalue = false;
            int CommandSize = 2;
            int retBufferSize = -1;
            Byte[] cmdBuf = new Byte[CommandSize];
            Byte[] retBuffer = new Byte[64];
            double imgProVersion = 0;


            cmdBuf[0] = 0x20;
            cmdBuf[1] = 0x80;
            boolvalue = GetImageConditioningStatus(cmdBuf, CommandSize, retBuffer, ref retBufferSize);

            if (boolvalue)
            {
                // The version is byte 2 plus byte 3 divided by 10. For example, 1 and 1 give 1.1,
                // and 2 and 0 give 2.0. A byte 3 of 10 or more spills into the integer part: 1 and
                // 12 give 2.2.
                imgProVersion = retBuffer[2] + retBuffer[3] / 10.0;

            }
            else
            {
                // A failed status read gives version 0, which turns color conversion off.
                imgProVersion = 0;
            }

            return imgProVersion;

        }
        #endregion Get Imagr's capability

        #region Get remote Imager's capabilities.

        /// <summary>
        /// Gets a Boolean value indicating whether a Imager supports Image Capture or not.
        /// </summary>
        public bool SupportImageCapture
        {
            get
            {
                return SupportImageCaptureData;
            }
        }

        /// <summary>
        /// Gets a Boolean value indicating whether a Imager supports signature capture or not.
        /// </summary>
        public bool SupportSignatureCapture
        {
            get
            {
                return SupportDocSigatureCaptureData;
            }
        }

        /// <summary>
        /// Gets a Boolean value indicating whether a Imager supports Document Capture or not.
        /// </summary>
        public bool SupportDocumentCapture
        {
            get
            {
                return SupportEMDIData;
            }
        }

        #endregion Get remote Imager's capabilities.

        #region MI-2.4 models informations
        /// <summary>
        /// Get remote device's status information.
        /// </summary>
        /// <param name="InputCommand">The pointer to a buffer that contains the status command.</param>
        /// <param name="InputCommandSize">The size, in bytes, of the given command.</param>
        /// <param name="retBuffer">The pointer to a buffer that receives the status command.</param>
        /// <param name="retBufferSize">On return, the supplied pointer contains the actual number of bytes in retBuffer.</param>
        /// <returns>On success, ReadStatus returns true. On failure, ReadStatus returns false: </returns>
        public bool ReadStatus(Byte[] InputCommand, int InputCommandSize, Byte[] retBuffer, ref int retBufferSize)
        {
            bool boolvalue = false;
            // retBufferSize is written only on success; on failure the caller's value is left as
            // it was.
            int totalBufferSize = -1;

            boolvalue = StatusReadCommand(InputCommand, InputCommandSize, retBuffer, ref totalBufferSize);
            
            if (boolvalue)
            {
                retBufferSize = totalBufferSize;
            }
            return boolvalue;
        }

        /// <summary>
        /// Sends control commands to the remote device.
        /// </summary>
        /// <param name="InputCommand">The pointer to a buffer that contains the control command.</param>
        /// <param name="InputCommandSize">The size, in bytes, of the given command.</param>
        /// <returns>On success, WriteStatusCommand returns true. On failure, WriteStatusCommand returns false: </returns>

        public bool WriteStatusCommand(Byte[] InputCommand, int InputCommandSize)
        {
            return ControlCommandSettings(InputCommand, InputCommandSize);
        }

        /// <summary>
        /// Gets the remote image conditioning device’s version information.
        /// </summary>
        /// <param name="InputCommand">The pointer to a buffer that receives the computedcommand</param>
        /// <param name="InputCommandSize">The size, in bytes, of the constructed command.</param>
        /// <param name="retBuffer">The pointer to a buffer that receives the remote image conditioning device’s version information</param>
        /// <param name="retBufferSize">On return, the supplied pointer contains the actual number of bytes in the buffer.</param>
        /// <returns>On success, ReadConfigInfo returns true. On failure, ReadConfigInfo returns false.</returns>
        public bool ReadConfigInfo(Byte[] InputCommand, int InputCommandSize, Byte[] retBuffer, ref int retBufferSize)
        {
            bool boolvalue = false;
            int totalBufferSize = -1;

            boolvalue = GetConfigInfo(InputCommand, InputCommandSize, retBuffer, ref totalBufferSize);
            
            if (boolvalue)
            {
                retBufferSize = totalBufferSize;
            }
            return boolvalue;
        }

        /// <summary>
        /// Writes configuration information from one or multiple Symbol Technology Characteristic command to remote device.
        /// </summary>
        /// <param name="InputCommand">The pointer to a buffer that receives the computed symbol command.</param>
        /// <param name="InputCommandSize">The size, in bytes, of the constructed command.</param>
        /// <returns>On success, WriteConfigInfo returns true. On failure, WriteConfigInfo returns false.</returns>
        public bool WriteConfigInfo(Byte[] InputCommand, int InputCommandSize)
        {
            return SetConfigInfo(InputCommand, InputCommandSize);
        }

        /// <summary>
        /// Writes configuration information from one or multiple Symbol Technology Characteristic command to remote device.
        /// </summary>
        /// <param name="InputCommand">The pointer to a buffer that receives the computed symbol command.</param>
        /// <param name="InputCommandSize">The size, in bytes, of the constructed command.</param>
        /// <returns>0 on success, 131 when not supported, another error value on failure.</returns>
        public int WriteConfigInfo2(Byte[] InputCommand, int InputCommandSize)
        {
            // 0 is success, 131 (NOT_SUPPORT) means not supported, and anything else is a failure.
            return SetConfigInfo2(InputCommand, InputCommandSize);
        }

        #endregion MI-2.4 models informations

        #region Enumerations

        /// <summary>
        /// Actions that can be assigned to a hardware button.
        /// </summary>
        public enum ButtonActionType : int
        {
            /// <summary>Scan.</summary>
            Scan = 1,
            /// <summary>RFID wedge.</summary>
            RFIDWedge = 2,
            /// <summary>BRI.</summary>
            BRI = 3,
            /// <summary>Camera.</summary>
            Camera = 4,
        }

        /// <summary>
        /// Hardware buttons of the device.
        /// </summary>
        public enum ButtonID : int
        {
            /// <summary>Handle button.</summary>
            Handle = 0,
            /// <summary>Right front button.</summary>
            RightFront = 1,
            /// <summary>Left button.</summary>
            Left = 2,
            /// <summary>Center button.</summary>
            Center = 3,
            /// <summary>Left front button.</summary>
            LeftFront = 4,
        }

        /// <summary>
        /// These numbers are the driver's attribute IDs for GetPDCAttribute and SetPDCAttribute and
        /// must not change. IMAGER_CAPABILITY (17) is only read; the SetPDCAttribute list stops at
        /// 16.
        /// </summary>
        private enum CaptureAttributeID : int
        {
            PREFIX_DOC_FILE_LOC = 1,
            DOC_FILE_NAME_SPEC = 2,
            SNAPSHOT_FILE_NAME_SPEC = 3,
            SIGCAP_FILE_NAME_SPEC = 4,
            FILE_LOC_MEM_LIMIT = 5,
            SNAPSHOT_NOTIFICATION = 6,
            SIGCAP_NOTIFICATION = 7,
            DOCCAP_MAX_SEQUENCE_NUM = 8,
            SIGCAP_MAX_SEQUENCE_NUM = 9,
            SNAPSHOT_MAX_SEQUENCE_NUM = 10,
            DOCCAP_NEXT_SEQUENCE_NUM = 11,
            SIGCAP_NEXT_SEQUENCE_NUM = 12,
            SNAPSHOT_NEXT_SEQUENCE_NUM = 13,
            ALLOW_LOCATION_TAGGING = 14,
            VIEWFINDER_ENABLE = 15,
            VIEWFINDER_RECT = 16,
            IMAGER_CAPABILITY = 17,
        }

        /// <summary>
        /// Document capture enabling values.
        /// </summary>
        public enum EnableDocumentCaptureValue : int
        {
            /// <summary>Document capture disabled.</summary>
            Disable = 0,
            /// <summary>Document capture enabled with decodes.</summary>
            EnableWithDecodes = 1,
            /// <summary>Document capture enabled without decodes.</summary>
            EnableWithoutDecodes = 2,
        }

        /// <summary>
        /// Flash methods.
        /// </summary>
        public enum FlashMethodType : int
        {
            /// <summary>No flash.</summary>
            NoFlash = 0,
            /// <summary>Always flash.</summary>
            AlwaysFlash = 1,
            /// <summary>Automatic flash.</summary>
            AutomaticallyFlash = 2,
        }

        /// <summary>
        /// Focus check levels.
        /// </summary>
        public enum FocusCheckValue : int
        {
            /// <summary>Focus check disabled.</summary>
            Disable = 0,
            /// <summary>Medium focus check.</summary>
            Medium = 1,
            /// <summary>High focus check.</summary>
            High = 2,
        }

        /// <summary>
        /// Focus control modes.
        /// </summary>
        public enum FocusControlType : int
        {
            /// <summary>Single focus.</summary>
            SingleFocus = 0,
        }

        /// <summary>
        /// Focus methods.
        /// </summary>
        public enum FocusMethodType : int
        {
            /// <summary>Manual focus.</summary>
            ManualFocus = 0,
            /// <summary>Automatic continuous focus.</summary>
            AutomaticContinuousFocus = 1,
            /// <summary>Automatic single focus.</summary>
            AutomaticSingleFocus = 2,
            /// <summary>Macro.</summary>
            Macro = 3,
            /// <summary>Extended.</summary>
            Extended = 4,
        }

        /// <summary>
        /// Manual torch control modes.
        /// </summary>
        public enum ManualTorchControlType : int
        {
            /// <summary>Torch off.</summary>
            TorchOff = 0,
            /// <summary>Torch on.</summary>
            TorchOn = 1,
        }

        /// <summary>
        /// Perspective correction values.
        /// </summary>
        public enum PerspectiveCorrectionValue : int
        {
            /// <summary>Perspective correction disabled.</summary>
            Disable = 0,
            /// <summary>Perspective correction enabled.</summary>
            Enable = 1,
        }

        /// <summary>
        /// Signature notification types.
        /// </summary>
        public enum SignatureNotificationType : int
        {
            /// <summary>The captured image is stored in files.</summary>
            StoredImageInFiles = 1,
            /// <summary>The captured image and the signature barcode are stored in files.</summary>
            StoredImageAndBarcodeInFiles = 2,
        }

        /// <summary>
        /// Sent as decimal text. ReadImage (0) is never written by this class, because the only
        /// assignment, in DocCapInit, is StoredInFiles.
        /// </summary>
        private enum SnapshotNotificationType : int
        {
            ReadImage = 0,
            StoredInFiles = 1,
        }

        /// <summary>
        /// Torch methods.
        /// </summary>
        public enum TorchMethodType : int
        {
            /// <summary>Manual torch.</summary>
            ManualTorch = 0,
            /// <summary>Automatic torch.</summary>
            AutomaticTorch = 1,
            /// <summary>Ambient automatic torch.</summary>
            AmbientAuto = 2,
        }

        /// <summary>
        /// Trigger enabling values.
        /// </summary>
        public enum TriggerEnableValue : int
        {
            /// <summary>Trigger disabled.</summary>
            Disable = 0,
            /// <summary>Trigger enabled.</summary>
            Enable = 1,
        }

        /// <summary>
        /// Trigger predefined modes.
        /// </summary>
        public enum TriggerPredefinedModeValue : int
        {
            /// <summary>Edge mode.</summary>
            EdgedMode = 0,
            /// <summary>Level mode.</summary>
            LevelMode = 1,
            /// <summary>Aim mode.</summary>
            AimMode = 2,
        }

        #endregion Enumerations
    }
}
