/*
 * Exposes the settings of one of four document capture scenarios as properties that talk to the
 * device through DocumentCapture. The scenario is chosen by the index given to the constructor. A
 * Scenario property reads a setting by sending a two-byte request to GetConfigInfo and decoding
 * the reply from byte 2 onward. That request is 0x76 followed by a per-setting base code plus the
 * scenario index. A write sends the same two bytes plus the encoded value to SetConfigInfo. The
 * ICScenario properties instead forward to an ImageConditioning object that the constructor builds
 * from a 24-byte command array, and every accessor first checks shared DocumentCapture state.
 */
using System;


namespace Intermec.DataCollection
{
    /// <summary>
    /// Class responsible for offer Capture Scenarios functionality
    /// </summary>
    public class DocumentSignatureScenario
    {
        /// <summary>
        /// Scenario number, expected to be 0 to 3. It is added to each setting's base code to form
        /// byte 1 of every request. The constructor stores it without checking. The base codes used
        /// below are mostly 4 apart, so a value of 4 or more can land on another setting's code:
        /// 0x40 + 4 = 0x44 is the barcode identifier code, and 0xC0 + 4 = 0xC4 is the byte the
        /// constructor uses for scenario 0.
        /// </summary>
        private int ScenarioIndex = 0;
        /// <summary>
        /// The 24-byte command that CreateSignatureImageConditioningCommand allocates and fills. It
        /// is built once, during construction, and then handed to the ImageConditioning constructor
        /// together with its length.
        /// </summary>
        private byte[] SignatureSettingCommand;

        /// <summary>
        /// Created once in the constructor and never replaced. Every ICScenario property reads or
        /// writes through it, so it holds the image conditioning state for this scenario. It is
        /// internal rather than private, so other classes in the same assembly can reach it
        /// directly.
        /// </summary>
        internal ImageConditioning SignatureImageConditioning;


        #region Document Signature Capture properties

        /// <summary>
        /// Mirrors structure idpEnableScenario.
        /// </summary>
        private EnableType _EnableType;

        /// <summary>
        /// Mirrors structure idpBarcodeIdentifierScenario.
        /// </summary>
        private BarcodeIdentifierType _BarcodeIdentifier;

        /// <summary>
        /// Mirrors structure idpBarcodeLengthScenario.
        /// </summary>
        private int _BarcodeLength;

        /// <summary>
        /// Mirrors structure idpBarcodeMaskScenario.
        /// </summary>
        private string _BarcodeMask;

        /// <summary>
        /// Mirrors structure idpBarcodeWidthScenario.
        /// </summary>
        private int _BarcodeWidth;

        /// <summary>
        /// Mirrors structure idpBarcodeHeightScenario.
        /// </summary>
        private int _BarcodeHeight;

        /// <summary>
        /// Mirrors structure idpHorizontalOffsetScenario.
        /// </summary>
        private Int32 _HorizontalOffset;

        /// <summary>
        /// Mirrors structure idpVerticalOffsetScenario.
        /// </summary>
        private Int32 _VerticalOffset;

        /// <summary>
        /// Mirrors structure idpAreaWidthScenario.
        /// </summary>
        private int _AreaWidth;

        /// <summary>
        /// Mirrors structure idpAreaHeightScenario.
        /// </summary>
        private int _AreaHeight;

        /// <summary>
        /// Mirrors structure idpAutomaticCorrectionScenario.
        /// </summary>
        private AutomaticCorrectionType _AutomaticCorrection;

        /// <summary>
        /// Mirrors structure idpFocusCheckScenario.
        /// </summary>
        private FocusType _FocusCheck;

        /// <summary>
        /// Mirrors structure idpImageRatioCheckScenario.
        /// </summary>
        private int _ImageRatioCheck;

        /// <summary>
        /// Mirrors structure idpProjectiveMappingResolutionScenario.
        /// </summary>
        private ProjectiveMappingResolutionType _ProjectiveMappingResolution;

        #endregion

        #region Image Conditioning properties

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="Idx"></param>
        public DocumentSignatureScenario(int Idx)
        {
            // Stored before anything else because every Scenario property reads it on each call to
            // work out its setting code. No range check happens here; an index outside 0 to 3 is
            // kept as given.
            ScenarioIndex = Idx;

            // Filled through ref by CreateSignatureImageConditioningCommand. After that call it
            // holds 24, the length of SignatureSettingCommand, and it is passed on to
            // ImageConditioning as that length.
            int CommandSize = 0;
            // The same leading byte that starts every request built in this class, and that the
            // command array also carries in byte 0.
            byte CommandPrefix = 0x76;
            // Stays 0 when Idx is outside 0 to 3, because the switch below has no default branch.
            byte ScenarioPayload = 0;

            // Maps scenarios 0 to 3 onto 0xC4 to 0xC7, which is 0xC4 + Idx; Idx 2, for example,
            // gives 0xC6. These four codes sit directly after the 0xC0 to 0xC3 range that the
            // barcode mask properties use.
            switch (Idx)
            {
                case 0:
                    ScenarioPayload = 0xC4;
                    break;
                case 1:
                    ScenarioPayload = 0xC5;
                    break;
                case 2:
                    ScenarioPayload = 0xC6;
                    break;

                case 3:
                    ScenarioPayload = 0xC7;
                    break;
            }

            // Must run before ImageConditioning is created, because this call both allocates
            // SignatureSettingCommand and sets CommandSize. Without it, the next statement would
            // pass a null array and a size of 0.
            CreateSignatureImageConditioningCommand(Idx,ref CommandSize);

            // ImageConditioning receives four values: the command array, its length, the 0x76
            // prefix, and the scenario payload byte. For scenarios 0 to 3, bytes 0 and 1 of the
            // array hold the same prefix and payload values that are passed separately here.
            SignatureImageConditioning =
                new ImageConditioning(this.SignatureSettingCommand,CommandSize,CommandPrefix, ScenarioPayload);
        }

        /// <summary>
        /// Create the Document Capture Signature
        /// </summary>
        /// <param name="Idx"></param>
        /// <param name="CommandSize"></param>
        private void CreateSignatureImageConditioningCommand(int Idx,ref int CommandSize)
        {
            // Allocates a new 24-byte array and writes the 0x76 prefix into byte 0 and the
            // scenario byte into byte 1. It then fills bytes 2 to 23 with fixed values. Only byte
            // 1 depends on Idx, so the four scenarios differ in that single byte. Any exception
            // raised inside the try is caught below, and the caller continues with whatever state
            // had been reached.
            try
            {
                // Reported back to the caller through the ref parameter, and also used to size the
                // array below. Changing this one number therefore changes both the allocation and
                // the length that ImageConditioning receives.
                CommandSize = 24;

                this.SignatureSettingCommand = new byte[CommandSize];

                // Matches the CommandPrefix value in the constructor.
                this.SignatureSettingCommand[0] = 0x76;

                // Mirrors the constructor's switch, so byte 1 equals ScenarioPayload for every
                // index from 0 to 3. For any other Idx, byte 1 keeps the 0 that new byte[] gives
                // it.
                switch (Idx)
                {
                    case 0:
                        this.SignatureSettingCommand[1] = 0xC4;
                        break;
                    case 1:
                        this.SignatureSettingCommand[1] = 0xC5;
                        break;
                    case 2:
                        this.SignatureSettingCommand[1] = 0xC6;
                        break;

                    case 3:
                        this.SignatureSettingCommand[1] = 0xC7;
                        break;
                }

                // Bytes 2 to 23 are written with the same constants for every scenario. Nothing in
                // this class reads them back; they only travel to ImageConditioning as part of the
                // array.
                this.SignatureSettingCommand[2] = 0;
                this.SignatureSettingCommand[3] = 0x14;

                this.SignatureSettingCommand[4] = 0;
                this.SignatureSettingCommand[5] = 0x01;

                this.SignatureSettingCommand[6] = 0;
                this.SignatureSettingCommand[7] = 0x02;

                this.SignatureSettingCommand[8] = 0;
                this.SignatureSettingCommand[9] = 0x03;

                this.SignatureSettingCommand[10] = 0;
                this.SignatureSettingCommand[11] = 0x05;

                this.SignatureSettingCommand[12] = 0;
                this.SignatureSettingCommand[13] = 0x07;

                this.SignatureSettingCommand[14] = 0;
                this.SignatureSettingCommand[15] = 0x40;

                this.SignatureSettingCommand[16] = 0;
                this.SignatureSettingCommand[17] = 0;

                this.SignatureSettingCommand[18] = 0x41;
                this.SignatureSettingCommand[19] = 0;

                this.SignatureSettingCommand[20] = 0;
                this.SignatureSettingCommand[21] = 0x42;

                this.SignatureSettingCommand[22] = 0;
                this.SignatureSettingCommand[23] = 0;

            }
            catch (Exception err)
            {
                // The exception is not rethrown; only its Message is copied into a local variable.
                string s = err.Message;
            }
        }

        /// <summary>
        /// Document Capture Signature contrast enhancement capture mode
        /// </summary>
        public ImageConditioning.ContrastEnhancementValue ICScenarioContrastEnhancement
        {
            // Guard shared by every accessor in this class, checked in this order. First, a device
            // that never opened successfully, or one that has been disposed, is reported as a
            // NullReferenceException. Second, if signature capture support is absent, a
            // DocumentCaptureException with METHOD_NOT_SUPPORTED is thrown. Both checks read
            // static members of DocumentCapture, so they reflect device state shared by all
            // scenario objects rather than anything held by this instance.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // Reads from the ImageConditioning built in the constructor. This class does no
                // range or value checking for any image conditioning setting.
                return this.SignatureImageConditioning.ContrastEnhancement;
            }
            // Repeats the getter's two checks in the same order. An unopened device therefore
            // reports a NullReferenceException even when signature capture is also unsupported.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // Passed straight to ImageConditioning. Any validation, and any write to the
                // device, happens inside that class rather than here.
                this.SignatureImageConditioning.ContrastEnhancement = value;
            }
        }

        /// <summary>
        /// Document Capture Signature text enhancement capture mode
        /// </summary>
        public ImageConditioning.TextEnhancementValue ICScenarioTextEnhancement
        {
            // Follows the same guard order as ICScenarioContrastEnhancement. All ICScenario
            // properties of one scenario go through the same ImageConditioning instance.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // Returned without conversion from the shared ImageConditioning object.
                return this.SignatureImageConditioning.TextEnhancement;
            }
            // Writing is blocked by the same open, disposed and support checks as reading.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // No value check in this class; the enum value is forwarded as it is.
                this.SignatureImageConditioning.TextEnhancement = value;
            }
        }

        /// <summary>
        /// Document Capture Signature image rotation
        /// </summary>
        public ImageConditioning.ImageRotationValue ICScenarioImageRotation
        {
            // The checks run on reads as well as writes, so even querying the rotation fails once
            // DocCalledDispose is set.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // The rotation value comes from the ImageConditioning object, not from a device
                // query made here.
                return this.SignatureImageConditioning.ImageRotation;
            }
            // Same guard as the getter; the new rotation is not validated before it is forwarded.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // Forwarded without conversion; the enum type is defined by ImageConditioning.
                this.SignatureImageConditioning.ImageRotation = value;
            }
        }

        /// <summary>
        /// Document Capture Signature noise reduction capture mode
        /// </summary>
        public int ICScenarioNoiseReduction
        {
            // Unlike the enum-typed neighbours, this property is a plain int. The getter returns
            // whatever ImageConditioning holds.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.NoiseReduction;
            }
            // No bounds are checked here, so any int, including a negative one, reaches
            // ImageConditioning.NoiseReduction.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.NoiseReduction = value;
            }
        }

        /// <summary>
        /// Document Capture Signature light level correction capture mode
        /// </summary>
        public ImageConditioning.ImageLightingCorrectionValue ICScenarioImageLightingCorrection
        {
            // The usual guard runs, then the lighting correction value is read from the shared
            // conditioning object.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.ImageLightingCorrection;
            }
            // Set path: guard first, then a direct assignment to ImageConditioning.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.ImageLightingCorrection = value;
            }
        }

        /// <summary>
        /// Document Capture Signature brightness for grayscale mode or
        /// threshold for monochromatic and inverse monochromatic mode
        /// </summary>
        public int ICScenarioBrightness
        {
            // A plain int with no check in this class. Nothing here ties it to
            // ICScenarioColorMode: brightness and colour mode are read and written independently
            // of each other.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.Brightness;
            }
            // Any int passes through to ImageConditioning.Brightness; limits, if any, are applied
            // there.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.Brightness = value;
            }
        }

        /// <summary>
        /// Document Capture Signature color mode capture type
        /// </summary>
        public ImageConditioning.ColorModeValue ICScenarioColorMode
        {
            // The colour mode is read from the same ImageConditioning instance that the brightness
            // and threshold properties use.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.ColorMode;
            }
            // Changing the colour mode here does not touch ICScenarioBrightness or the threshold
            // property; each is forwarded on its own.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.ColorMode = value;
            }
        }

        /// <summary>
        /// Document Capture Signature color mode brightness threshold capture mode
        /// </summary>
        public ImageConditioning.ColorModeBrightnessThresholdValue ICScenarioColorModeBrightnessThreshold
        {
            // The enum type comes from ImageConditioning; this class only guards and forwards the
            // value.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.ColorModeBrightnessThreshold;
            }
            // Same guard, then assignment; the value is not validated here.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.ColorModeBrightnessThreshold = value;
            }
        }

        /// <summary>
        /// Document Capture Signature output compression capture mode
        /// </summary>
        public ImageConditioning.OutputCompressionValue ICScenarioOutputCompression
        {
            // Output compression is delegated entirely to ImageConditioning after the guard.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.OutputCompression;
            }
            // Forwarded without checking whether the value suits the current colour mode.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.OutputCompression = value;
            }
        }

        /// <summary>
        /// Document Capture Signature output compression quality
        /// </summary>
        public int ICScenarioOutputCompressionQuality
        {
            // A plain int with no range check in this class, paired with
            // ICScenarioOutputCompression on the same ImageConditioning object.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                return this.SignatureImageConditioning.OutputCompressionQuality;
            }
            // Any int is accepted here and forwarded as it is.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                this.SignatureImageConditioning.OutputCompressionQuality = value;
            }
        }

        #endregion

        #region Document Signature Capture methods

        /// <summary>
        /// Defines the enable state of the capture scenario. The value 1 corresponds to 
        /// PDF417 mode, and the value 2 corresponds to Framing mode
        /// </summary>
        public EnableType ScenarioEnable
        {
            // Builds the two-byte query 0x76, 0x40 + ScenarioIndex, which gives codes 0x40 to 0x43
            // for scenarios 0 to 3. The query goes to GetConfigInfo with a 200-byte reply buffer.
            // On success, reply byte 2 becomes the result. A false return throws
            // DocumentCaptureException with code -120, and the cached field is left unchanged.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // The query carries only the prefix and the setting code, with no value bytes.
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x40 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                // GetConfigInfo fills respPayloadSize, but this getter does not look at it; it
                // reads byte 2 whatever the reply length.
                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    // A byte outside 0 to 2 still casts without error and yields an unnamed
                    // EnableType value. The field only caches the last successful read; no setter
                    // in this class updates it.
                    this._EnableType = (EnableType)respPayload[2];
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed on get ScenarioEnable value");

                return this._EnableType;
            }
            // Only Disabled, Regular or Framing (0 to 2) are accepted. Anything else makes
            // TestValues throw ArgumentException before the device is contacted.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues((int)value, (int)EnableType.Disabled,
                    (int)EnableType.Framing, "ScenarioEnable");

                // Three bytes go out: prefix, setting code, and the enum value as one byte. For
                // example, Framing on scenario 1 sends 0x76, 0x41, 0x02.
                int txSize = 3;
                byte[] txBytes = new byte[txSize];

                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x40 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                txBytes[2] = (byte)value;

                // A false return becomes DocumentCaptureException -120. The write is not retried.
                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioEnable value");
            }
        }

        /// <summary>
        /// Defines the barcode type that will be decoded in its corresponding Scenario
        /// </summary>
        public BarcodeIdentifierType ScenarioBarcodeIdentifier
        {
            // Uses base code 0x44, so scenarios 0 to 3 query 0x44 to 0x47. Reply byte 2 is cast to
            // BarcodeIdentifierType. That enum has gaps (1 to 4, then 15, 23, 25, 33, 34 and 40 to
            // 42), so a device value that falls in a gap gives an unnamed enum value rather than
            // an error.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x44 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    // Cached in the field and then returned. The reply size is not checked before
                    // byte 2 is read.
                    this._BarcodeIdentifier =
                        (BarcodeIdentifierType)respPayload[2];
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioBarcodeIdentifier value");

                return this._BarcodeIdentifier;
            }
            // Same guard as all other setters. Validation and the three-byte layout follow the
            // ScenarioEnable pattern, with base code 0x44.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // The upper bound is the literal 76, not the largest enum member (42). Values
                // between named members, and values from 43 to 76, pass validation and are sent as
                // one byte.
                TestValues((int)value, (int)BarcodeIdentifierType.ID_NULL,
                    76, "ScenarioBarcodeIdentifier");

                int txSize = 3;
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x44 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                // The value always fits in one byte, because the check above caps it at 76.
                txBytes[2] = (byte)value;

                // Failure is reported the same way as every Scenario setter:
                // DocumentCaptureException with code -120.
                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioBarcodeIdentifier value");
            }
        }

        /// <summary>
        /// Defines the exact length (number of characters) of a barcode to be decoded.
        /// </summary>
        public int ScenarioBarcodeLength
        {
            // Uses base code 0x80. A two-byte big-endian value at reply bytes 2 and 3 is decoded,
            // but only when GetConfigInfo reports a reply size of exactly 4. Any other size leaves
            // _BarcodeLength untouched. The getter then returns the previous successful read, or 0
            // on an instance that has never read one.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x80 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    // Size 4 is the two header bytes plus the two value bytes. A shorter or longer
                    // reply is ignored without raising an error.
                    if (respPayloadSize ==4) //two bytes length
                    {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        // The reply is big-endian, so on a little-endian host the pair is reversed
                        // before BitConverter reads it. For example, reply bytes 0x01, 0x2C become
                        // {0x2C, 0x01}, and ToUInt16 gives 300.
                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        // ToUInt16 always yields 0 to 65535, the same range the setter accepts.
                        this._BarcodeLength = System.BitConverter.ToUInt16(b, 0);
                    }
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioBarcodeLength value.");
                
                return this._BarcodeLength;
            }
            // Same open, disposed and support checks as every other accessor, run before the range
            // test.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");

                // Limited to 0 to 65535 so that the value fits in the two bytes that are sent.
                TestValues(value, 0,
                    65535, "ScenarioBarcodeLength");

                // Layout: prefix, setting code, then the value's high byte and low byte.
                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x80 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                // GetBytes returns the int's four bytes in host order. Reversing them on
                // little-endian hosts puts them in big-endian order, so indexes 2 and 3 always
                // hold the low 16 bits, high byte first. For example, 300 = 0x0000012C gives
                // {0x00, 0x00, 0x01, 0x2C}. The request then becomes 0x76, 0x80 + ScenarioIndex,
                // 0x01, 0x2C.
                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];

                // Four bytes are sent. A false result from SetConfigInfo is turned into
                // DocumentCaptureException -120.
                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioBarcodeLength value.");
            }
        }

        /// <summary>
        /// Defines the barcode mask to be applied to the Scenario to filter decodeable 
        /// barcodes.
        /// </summary>
        public string ScenarioBarcodeMask
        {
            // Uses base code 0xC0, which ScenarioBarcodeBinaryMask also uses. Both properties
            // therefore read and write the same device setting, one as ASCII text and one as raw
            // bytes. The reply carries the mask length in byte 3 and the mask itself from byte 4
            // onward. Byte 2 is not read, and the reply size is not checked.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");

                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0xC0 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    // The length byte can be 0 to 255. Because the mask starts at offset 4 of a
                    // 200-byte buffer, a length above 196 makes GetString throw
                    // ArgumentOutOfRangeException instead of DocumentCaptureException.
                    int amskLen = respPayload[3];
                    System.Text.ASCIIEncoding b = new System.Text.ASCIIEncoding();
                    // Decodes one character per byte. A length of 0 gives an empty string, which
                    // is also cached in _BarcodeMask.
                    this._BarcodeMask = b.GetString(respPayload, 4, amskLen);
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioBarcodeMask value.");
                
                return this._BarcodeMask;
            }
            // A null value fails at value.Length with NullReferenceException, before any request
            // is built. Lengths 0 to 26 are accepted, so an empty string is sent with length 0 and
            // no mask bytes.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value.Length, 0, 26, "ScenarioBarcodeMask");

                // A scratch buffer larger than needed. Only the first indexPayload bytes, 4 plus
                // the mask length, are passed to SetConfigInfo.
                byte[] txBytes = new byte[255];
                int indexPayload = 0;
               
                //scenario capture 0 to 3
                byte scenarioIndex = (byte)(0xC0 + this.ScenarioIndex);

                txBytes[indexPayload++] = 0x76;
                txBytes[indexPayload++] = scenarioIndex;

                int maskLength = value.Length;

                System.Text.ASCIIEncoding a = new System.Text.ASCIIEncoding();

                byte[] b = a.GetBytes(value);

                // The length goes out as two bytes: the high byte is 0 and the low byte is the
                // character count. The 26-character cap keeps the high byte at 0. For example,
                // AB12 is sent as 0x76, 0xC0 + ScenarioIndex, 0x00, 0x04, then the four ASCII
                // codes, eight bytes in all.
                txBytes[indexPayload++] = 0;
                txBytes[indexPayload++] = (byte)(maskLength);

                // Copies maskLength bytes from the encoded array, relying on ASCII producing one
                // byte per character.
                for (int tmpIndex = 0; tmpIndex < maskLength; tmpIndex++)
                    txBytes[indexPayload++] = b[tmpIndex];

                // indexPayload now equals the number of bytes actually written, so the unused tail
                // of the 255-byte buffer is never sent.
                bool txReturn =
                    DocumentCapture.SetConfigInfo(txBytes, indexPayload);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioBarcodeMask value.");
                b = null;
                a = null;
            }
        }

        /// <summary>
        /// Defines the barcode mask to be applied to the Scenario to filter decodeable 
        /// barcodes.
        /// </summary>
        public byte[] ScenarioBarcodeBinaryMask
        {
            // Sends the same 0xC0-based query as ScenarioBarcodeMask but copies the raw bytes
            // instead of decoding them as text. Each call returns a new array sized from reply
            // byte 3, and a length of 0 gives an empty array. Unlike the other getters, nothing is
            // cached in a field.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");

                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0xC0 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                
                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                // Stays null only if GetConfigInfo fails, and in that case the exception below
                // prevents it from being returned.
                byte[] tmpamsk = null;
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    int amskLen = respPayload[3];

                    tmpamsk = new byte[amskLen];

                    // Array.Copy throws ArgumentException if byte 3 claims more bytes than remain
                    // after offset 4 of the 200-byte buffer.
                    Array.Copy(respPayload,4,tmpamsk,0,amskLen);
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioBarcodeBinaryMask value.");
                
                return tmpamsk;
            }
            
            // Unlike the text mask, at least one byte is required (1 to 26), and a null array
            // fails at value.Length. The layout matches the text setter: prefix, code, 0, length,
            // then the bytes. A two-byte mask 0x10, 0x20 is therefore sent as six bytes: 0x76,
            // 0xC0 + ScenarioIndex, 0x00, 0x02, 0x10, 0x20.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value.Length, 1, 26, "ScenarioBarcodeBinaryMask");

                byte[] txBytes = new byte[255];
                int indexPayload = 0;

                //scenario capture 0 to 3
                byte scenarioIndex = (byte)(0xC0 + this.ScenarioIndex);

                txBytes[indexPayload++] = 0x76;
                txBytes[indexPayload++] = scenarioIndex;

                int maskLength = value.Length;

                txBytes[indexPayload++] = 0;
                // The byte cast loses nothing, because the length is capped at 26 above.
                txBytes[indexPayload++] = (byte)(maskLength);

                // Bytes are copied exactly as given, with no encoding step, so any value from 0 to
                // 255 can be part of the mask.
                for (int tmpIndex = 0; tmpIndex < maskLength; tmpIndex++)
                    txBytes[indexPayload++] = value[tmpIndex];

                bool txReturn =
                    DocumentCapture.SetConfigInfo(txBytes, indexPayload);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioBarcodeBinaryMask value.");
            }
        }

        /// <summary>
        /// Defines if there is as expected barcode width for the given scenario.
        /// </summary>
        public int ScenarioBarcodeWidth
        {
            // Uses base code 0x94 and the same decoding as ScenarioBarcodeLength. The value is
            // decoded only for a reply size of exactly 4; otherwise the previously cached width is
            // returned unchanged.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x94 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    // Any reply size other than 4 is ignored without raising an error.
                    if (respPayloadSize == 4)
                    {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        // The bytes are reversed only on little-endian hosts, so the big-endian
                        // reply decodes the same way on either byte order.
                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        this._BarcodeWidth = System.BitConverter.ToUInt16(b, 0);
                    }
                    
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioBarcodeWidth value.");
                
                return this._BarcodeWidth;
            }
            // Range check, then the four-byte request 0x76, 0x94 + ScenarioIndex, high byte, low
            // byte.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");

                // Limited to 0 to 65535, matching the unsigned two-byte field that the getter
                // decodes with ToUInt16.
                TestValues(value, 0,
                    65535, "ScenarioBarcodeWidth");

                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x94 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                // For example, a width of 640 (0x0280) is sent as 0x02, 0x80 in bytes 2 and 3.
                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioBarcodeWidth value.");
            }
        }

        /// <summary>
        /// Defines if there is as expected barcode height for the given scenario.
        /// </summary>
        public int ScenarioBarcodeHeight
        {
            // Uses base code 0x98. Otherwise it is identical in shape to ScenarioBarcodeWidth,
            // including the exact size-4 check and the return of a stale cached value when the
            // reply has another size.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x98 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                   // Byte 2 is the high byte and byte 3 the low byte, as in the other two-byte
                   // settings.
                   if (respPayloadSize == 4)
                   {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        this._BarcodeHeight = System.BitConverter.ToUInt16(b, 0); 
                    }
                    
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioBarcodeHeight value.");
                
                return this._BarcodeHeight;
            }
            // Accepts 0 to 65535. A rejected value produces an ArgumentException whose message
            // uses the name passed to TestValues below.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value, 0,
                    65535, "BarcodeHeight");

                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x98 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                // Only the low 16 bits of the int survive into bytes 2 and 3, which the range
                // check guarantees is the whole value.
                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioBarcodeHeight value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture registration loss horizontal offset to be applied to target.
        /// </summary>
        public Int32 ScenarioHorizontalOffset
        {
            // Uses base code 0x84. Unlike the size properties, this value is signed: reply bytes 2
            // and 3 are decoded with ToInt16, so 0xFF, 0xFB gives -5. As with the other two-byte
            // getters, the value is decoded only for a reply size of exactly 4, and otherwise the
            // cached offset is returned.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x84 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    if (respPayloadSize == 4)
                    {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        // The Int16 result widens into the Int32 field, keeping its sign.
                        this._HorizontalOffset = System.BitConverter.ToInt16(b, 0);
                    }
                    
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioHorizontalOffset value.");

                return this._HorizontalOffset;
            }
            // Same guard, then a signed range check, then the usual four-byte request with base
            // code 0x84.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                // The range is -32767 to 32767. Although -32768 fits in Int16, it is rejected.
                TestValues(value, -32767,
                       32767, "HorizontalOffset");

                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x84 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                // Negative values work because the low 16 bits of the two's-complement int are
                // sent. For example, -5 is 0xFFFFFFFB, so bytes 2 and 3 are 0xFF and 0xFB, and the
                // getter turns them back into -5 with ToInt16.
                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];
                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioHorizontalOffset value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture registration loss vertical offset to be applied to target.
        /// </summary>
        public Int32 ScenarioVerticalOffset
        {
            // Uses base code 0x88, with the same signed 16-bit decoding and size-4 rule as
            // ScenarioHorizontalOffset.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x88 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    if (respPayloadSize == 4)
                    {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        // Decoding as signed means a reply of 0x80, 0x00 yields -32768, a value
                        // the setter would not accept.
                        this._VerticalOffset = System.BitConverter.ToInt16(b, 0);
                    }
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioVerticalOffset value.");
                
                return this._VerticalOffset;
            }
            // Mirrors the horizontal offset setter, including the -32767 to 32767 range. Only the
            // base code differs, 0x88 instead of 0x84.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value, -32767,
                      32767, "ScenarioVerticalOffset");

                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x88 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                // Two's-complement bytes again: 100 is sent as 0x00, 0x64 and -100 as 0xFF, 0x9C.
                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioVerticalOffset value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture registration loss area width to be applied to target.
        /// </summary>
        public int ScenarioAreaWidth
        {
            // Uses base code 0x8C and unsigned decoding. A reply size other than 4 returns the
            // last cached width, which is 0 if none has been read yet.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x8C + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    if (respPayloadSize == 4)
                    {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        this._AreaWidth = System.BitConverter.ToUInt16(b, 0);
                    }
                   
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioAreaWidth value.");
                
                return this._AreaWidth;
            }
            // Range 0 to 65535, encoded big-endian in bytes 2 and 3 as for the other unsigned
            // two-byte settings.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value, 0,
                    65535, "ScenarioAreaWidth");

                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x8C + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioAreaWidth value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture registration loss area height to be applied to target.
        /// </summary>
        public int ScenarioAreaHeight
        {
            // Uses base code 0x90. The decoding matches ScenarioAreaWidth, with ToUInt16 giving 0
            // to 65535.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x90 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    if (respPayloadSize == 4)
                    {
                        byte[] b = new byte[2];

                        b[0] = respPayload[2];
                        b[1] = respPayload[3];

                        if (System.BitConverter.IsLittleEndian)
                            System.Array.Reverse(b);

                        this._AreaHeight = System.BitConverter.ToUInt16(b, 0);
                    }
                    
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioAreaHeight value.");

                return this._AreaHeight;
            }
            // Same validation and encoding as ScenarioAreaWidth. Only the base code differs, 0x90
            // instead of 0x8C.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value, 0,
                    65535, "ScenarioAreaHeight");

                int txSize = 2 + 2; //four bytes
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x90 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                byte[] b = BitConverter.GetBytes(value);
                if (System.BitConverter.IsLittleEndian)
                    System.Array.Reverse(b);

                txBytes[2] = b[2];
                txBytes[3] = b[3];

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioAreaHeight value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture automatic correction mode desired for the given scenario.
        /// </summary>
        public AutomaticCorrectionType ScenarioAutomaticCorrection
        {
            // Uses base code 0x54. Reply byte 2 is cast to AutomaticCorrectionType without a size
            // or range check, so bytes above 3 give unnamed enum values.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x54 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    this._AutomaticCorrection =
                        (AutomaticCorrectionType)respPayload[2];
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioAutomaticCorrection value.");

                return this._AutomaticCorrection;
            }
            // Accepts Disabled through Both (0 to 3), sent as a single value byte after the prefix
            // and code 0x54 + ScenarioIndex.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues((int)value, (int)AutomaticCorrectionType.Disabled,
                    (int)AutomaticCorrectionType.Both, "AutomaticCorrection");

                int txSize = 3;
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x54 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                // For example, VerticalOnly on scenario 0 sends 0x76, 0x54, 0x02.
                txBytes[2] = (byte)value;

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioAutomaticCorrection value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture focus check mode for the given scenario.
        /// </summary>
        public FocusType ScenarioFocusCheck
        {
            // Uses base code 0x48. Reply byte 2 is cast to FocusType, and a value above 2 yields
            // an unnamed enum member rather than an error.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x48 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    this._FocusCheck =
                        (FocusType)respPayload[2];
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioFocusCheck value.");

                return this._FocusCheck;
            }
            // Accepts Disabled, Medium or High (0 to 2). Other values throw ArgumentException
            // before the request is built.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues((int)value, (int)FocusType.Disabled,
                    (int)FocusType.High, "ScenarioFocusCheck");

                int txSize = 3;
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x48 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                txBytes[2] = (byte)value;

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioFocusCheck value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture image ratio check for the given scenario.
        /// </summary>
        public int ScenarioImageRatioCheck
        {
            // Uses base code 0x50. Reply byte 2 is returned as an int, so the getter can report 0
            // to 255 even though the setter only sends 0 to 100.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x50 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    this._ImageRatioCheck =
                        respPayload[2];
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioImageRatioCheck value.");

                return this._ImageRatioCheck;
            }
            // Accepts 0 to 100 and sends it as one byte. For example, 75 on scenario 3 sends 0x76,
            // 0x53, 0x4B.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues(value, 0,
                    100, "ScenarioImageRatioCheck");

                int txSize = 3;
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x50 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                txBytes[2] = (byte)value;

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioImageRatioCheck value.");
            }
        }

        /// <summary>
        /// Defines the Scenario capture image size mapping resolution. Defines the size of area
        /// that will be scanned in the target projection when mapping the capture window on the surface
        /// of the document.
        /// </summary>
        public ProjectiveMappingResolutionType ScenarioProjectiveMappingResolution
        {
            // Uses base code 0x60. Reply byte 2 is cast to ProjectiveMappingResolutionType, with
            // no check on the reply size.
            get
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                byte[] txBytes = new byte[2];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x60 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;

                int respPayloadSize = 0;
                byte[] respPayload = new byte[200];
                if (DocumentCapture.GetConfigInfo(txBytes, 2, respPayload, ref respPayloadSize))
                {
                    this._ProjectiveMappingResolution =
                        (ProjectiveMappingResolutionType)respPayload[2];
                }
                else
                    throw new DocumentCaptureException(-120,
                       "Failed get ScenarioProjectiveMappingResolution value.");

                return this._ProjectiveMappingResolution;
            }
            // Accepts Disabled through Fixed_4Pixels (0 to 5) and sends it as one byte with code
            // 0x60 + ScenarioIndex.
            set
            {
                if ((!DocumentCapture.DocImageOpenSuccess) || 
                    (DocumentCapture.DocCalledDispose))
                    throw new System.NullReferenceException();
                if (!DocumentCapture.SupportDocSigatureCaptureData)
                    throw new DocumentCaptureException(DocumentCapture.METHOD_NOT_SUPPORTED,
                       "Signature capture is not supported");
                TestValues((int)value, (int)ProjectiveMappingResolutionType.Disabled,
                    (int)ProjectiveMappingResolutionType.Fixed_4Pixels, "ScenarioProjectiveMappingResolution");

                int txSize = 3;
                byte[] txBytes = new byte[txSize];
                //scenario capture 0 to 3
                byte scenarioIndex =
                    (byte)(0x60 + this.ScenarioIndex);

                txBytes[0] = 0x76;
                txBytes[1] = scenarioIndex;
                txBytes[2] = (byte)value;

                bool txReturn = DocumentCapture.SetConfigInfo(txBytes, txSize);
                if (!(txReturn))
                    throw new DocumentCaptureException(-120,
                       "Failed set ScenarioProjectiveMappingResolution value.");
            }
        }

        #endregion

        /// <summary>
        /// Test a value to see if its between a given range of legal limits
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="PropertieName"></param>
        /// <returns></returns>
        private bool TestValues(int value, int min, int max, string PropertieName)
        {
            // Throws ArgumentException instead of returning false, so the bool result is true
            // whenever the method returns; callers ignore it and rely on the exception. Both
            // bounds are inclusive. With min 0 and max 100, the value 100 passes and 101 throws,
            // with a message naming the property, the allowed range and the rejected value.
            bool valid = true;
            if ((value < min) || (value > max))
            {
                valid = false;
                throw new System.ArgumentException
                    ("Invalid Input Exception - Property Name: " + PropertieName
                     + ", allowed value: " + min.ToString() + " - " + max.ToString()
                     + ", current Value: " + value.ToString());
            }
            return valid;
        }

        /// <summary>
        /// Test a value to see if its between a given range of legal limits for a  int16 data tyepe
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool TestInt16tValues(Int16 value, short min, short max, string PropertieName)
        {
            // Applies the same inclusive check and exception as TestValues, but to Int16
            // arguments. The comparison happens after the values are promoted to int, so no
            // overflow can occur.
            bool valid = true;
            if ((value < min) || (value > max))
            {
                valid = false;
                throw new System.ArgumentException
                    ("Invalid Input Exception - Property Name: " + PropertieName
                     + ", allowed value: " + min.ToString() + " - " + max.ToString()
                     + ", current Value: " + value.ToString());
            }
            return valid;
        }

        /// <summary>
        /// Test a value to see if its between a given range of legal limits for a  uint data tyepe
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool TestUintValues(uint value, uint min, uint max, string PropertieName)
        {
            // Applies the same check to uint arguments. Since a uint can never be negative, a min
            // of 0 leaves only the upper bound in effect.
            bool valid = true;
            if ((value < min) || (value > max))
            {
                valid = false;
                throw new System.ArgumentException
                    ("Invalid Input Exception - Property Name: " + PropertieName
                     + ", allowed value: " + min.ToString() + " - " + max.ToString()
                     + ", current Value: " + value.ToString());
            }
            return valid;
        }

        #region Document Signature Capture Enums
        /// <summary>
        /// Mirrors enumeration eAutomaticCorrection.
        /// </summary>
        public enum AutomaticCorrectionType
        {
            /// <summary>
            /// No correction.
            /// </summary>
            Disabled = 0,

            /// <summary>
            /// Correction in the horizontal axis.
            /// </summary>
            HorizontalOnly,

            /// <summary>
            /// Correction in vertical axis.
            /// </summary>
            VerticalOnly,

            /// <summary>
            /// Correction in horizontal and vertical axis.
            /// </summary>
            Both
        };

        /// <summary>
        /// Mirrors enumeration eBarcodeIdentifier.
        /// </summary>
        public enum BarcodeIdentifierType
        {
            /// <summary>
            /// Null barcode. No barcode specified for a given scenario for example.
            /// </summary>
            ID_NULL = 0,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "E", used to identify EAN13 barcode in 
            /// ISO standard.
            /// </summary>
            ID_EAN13 = 1,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "E", used to identify EAN8 barcode in 
            /// ISO standard.
            /// </summary>
            ID_EAN8 = 2,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "E", used to identify UPCA in 
            /// ISO standard.
            /// </summary>
            ID_UPCA = 3,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "E", used to identify UPCE in 
            /// ISO standard.
            /// </summary>
            ID_UPCE = 4,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "I", used to identify ITF in 
            /// ISO standard.
            /// </summary>
            ID_ITF = 15,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "C", used to identify CODE128 in 
            /// ISO standard.
            /// </summary>
            ID_128 = 23,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "G", used to identify CODE93 in 
            /// ISO standard.
            /// </summary>
            ID_93 = 25,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "L", used to identify PDF417 in 
            /// ISO standard.
            /// </summary>
            ID_PDF = 33,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "C", used to identify EAN128 in 
            /// ISO standard.
            /// </summary>
            ID_EAN128 = 34,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "d", used to identify DataMatrix in 
            /// ISO standard.
            /// </summary>
            ID_DATAMATRIX = 40,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "Q", used to identify QR Code in 
            /// ISO standard.
            /// </summary>
            ID_QR = 41,

            /// <summary>
            /// The ISO Bar Code Symbology Identifier "U", used to identify MaxiCode in 
            /// ISO standard.
            /// </summary>
            ID_MAXICODE = 42
        };

        /// <summary>
        /// Mirrors enumeration eEnable.
        /// </summary>
        public enum EnableType
        {
            /// <summary>
            /// Scenario Disabled.
            /// </summary>
            Disabled = 0,
            /// <summary>
            /// Enable PDF417
            /// </summary>
            Regular,
            /// <summary>
            /// Enable Framing Option.
            /// </summary>
            Framing
        };

        /// <summary>
        /// Mirrors enumeration eFocus.
        /// </summary>
        public enum FocusType
        {
            /// <summary>
            /// No focus check.
            /// </summary>
            Disabled = 0,

            /// <summary>
            /// Medium focus check.
            /// </summary>
            Medium,

            /// <summary>
            /// High focus check.
            /// </summary>
            High
        };

        /// <summary>
        /// Mirrors enumeration eProjectiveMappingResolution.
        /// </summary>
        public enum ProjectiveMappingResolutionType
        {
            /// <summary>
            /// Disable image resolution mapping.
            /// </summary>
            Disabled = 0,

            /// <summary>
            /// Automatic.
            /// </summary>
            Automatic,

            /// <summary>
            /// Fixed resolution - 1 pixel.
            /// </summary>
            Fixed_1Pixel,

            /// <summary>
            /// Fixed resolution - 2 pixels.
            /// </summary>
            Fixed_2Pixels,

            /// <summary>
            /// Fixed resolution - 3 pixels.
            /// </summary>
            Fixed_3Pixels,

            /// <summary>
            /// Fixed resolution - 4 pixels.
            /// </summary>
            Fixed_4Pixels
        };
        #endregion
    }
}
