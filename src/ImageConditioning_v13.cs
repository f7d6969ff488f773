using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Intermec.DataCollection {
    /// <summary>
    /// Error class of the image conditioning subsystem.
    /// </summary>
    public class ImageConditioningException : Exception
    {
        public int hResult;
        public ImageConditioningException(int inputResult, string Message)
            : base(Message)
        {
            hResult = inputResult;
        }
    }
    /// <summary>
    /// .Net object to handle the interoperability between DLL and .Net
    /// </summary>
    public class ImageConditioning
    {
        #region DLL_CALLS
#region GetConfigInfo
/// <summary>
/// Gets the current image conditioning value.
/// </summary>
/// <param name="rgbCommandBuff">A GETREF to the image conditioning configuration buffer (issued through an ITC_GetConfigInfo call). GID = 0x6C, FID = 0x49. The user needs to make the ITC_GetConfigInfo call, use the returned buffer of image conditioning settings as incoming rgbCommandBuff.</param>
/// <param name="CommandSize">Size of the command buffer.</param>
/// <param name="retBuffer">Buffer to return the GetConfigInfo results.</param>
/// <param name="retBufferSize">Buffer size to return the GetConfigInfo results.</param>
/// <returns>TRUE = Success, FALSE = Failure</returns>
[DllImport("ITCImager.DLL", EntryPoint = "GetConfigInfo")]
internal static extern bool GetConfigInfo( [MarshalAs(UnmanagedType.LPArray)]byte[] rgbCommandBuff
                                          ,[MarshalAs(UnmanagedType.I4)]   int      CommandSize
                                          ,[MarshalAs(UnmanagedType.LPArray)]byte[] retBuffer
                                          ,[MarshalAs(UnmanagedType.I4)]   ref int  retBufferSize);
#endregion
#region SetConfigInfo
/// <summary>
/// Sets a buffer containing a list of configuration command bytes to the Imager subsystem registry.
/// </summary>
/// <param name="rgbCommandBuff">Buffer containing image conditioning configuration commands to send to the Imager subsystem.</param>
/// <param name="CommandSize">Size of the command buffer.</param>
/// <returns>TRUE = Success, FALSE = Failure</returns>
[DllImport("ITCImager.DLL", EntryPoint = "SetConfigInfo")]
internal static extern bool SetConfigInfo([MarshalAs(UnmanagedType.LPArray)]byte[] rgbCommandBuff
                                         ,[MarshalAs(UnmanagedType.I4)]   int      CommandSize);
#endregion
#region GetImageConditioningStatus
/// <summary>
/// Gets the current image conditioning status.
/// </summary>
/// <param name="rgbCommandBuff">A GETREF to the image conditioning configuration buffer (issued through an ITC_GetConfigInfo call). GID = 0x6C, FID = 0x49. The user needs to make the ITC_GetConfigInfo call, use the returned buffer of image conditioning settings as incoming rgbCommandBuff.</param>
/// <param name="CommandSize">Size of the command buffer.</param>
/// <param name="retBuffer">Buffer to return the GetConfigInfo results.</param>
/// <param name="retBufferSize">Buffer size to return the GetConfigInfo results.</param>
/// <returns>TRUE = Success, FALSE = Failure</returns>
[DllImport("ITCImager.DLL", EntryPoint = "GetImageConditioningStatus")]
internal static extern bool GetImageConditioningStatus([MarshalAs(UnmanagedType.LPArray)]byte[] rgbCommandBuff
                                          , [MarshalAs(UnmanagedType.I4)] int      CommandSize
                                          , [MarshalAs(UnmanagedType.LPArray)]byte[] retBuffer
                                          , [MarshalAs(UnmanagedType.I4)] ref int  retBufferSize);
#endregion

#endregion
		#region ID_CONSTANS
        /// <summary>
        /// Parameter IDs as they appear in the configuration buffers. IDs 64 to 66 have bit 6 set,
        /// so GetParameterByteNumber gives them two value bytes. The IDs below 64 carry one value
        /// byte.
        /// </summary>
        private const uint ID_CONTRAST_ENHENCEMENT      = 1;
        private const uint ID_TEX_ENHENCEMENT           = 2;
        private const uint ID_IMAGE_ROTATION            = 3;
        private const uint ID_SUBSAMPLING               = 4;
        private const uint ID_NOISE_REDUCTION           = 5;
        private const uint ID_IMAGE_LIGHTING_CORRECTION = 7;
        private const uint ID_BRIGHTNESS                = 64;
        private const uint ID_COLOR_MODE                = 65;
        private const uint ID_OUTPUT_COMPRESSION        = 66;
        private const uint ID_COLOR_CONVERSION          = 10;
        #endregion
		#region GLOBAL_VAR
        /// <summary>
        /// Upper bound of the parameter list, used as retBuffer[3] plus this offset.
        /// </summary>
        private const double IMAGER_CONSITIONING_NORMAL_SETTING_START   = 1;
        /// <summary>
        /// Index of the byte holding the data size in both the driver reply and the setting
        /// template. Parameter records start two bytes after it, at index 5.
        /// </summary>
        private const int    RESERVED_LEADING_INDEX                     = 3;

        /// <summary>
        /// Cached copies of each parameter, refreshed from the driver by GetImageConditioningValue
        /// before every read and every write.
        /// </summary>
        private ContrastEnhancementValue	ConstrastEnhancementData;
        private TextEnhancementValue		TextEnhancementData;
        private ImageRotationValue			ImageRotationData;
        private SubsamplingValue			SubsamplingData;
        private int							NoiseReductionData;
        private ImageLightingCorrectionValue ImageLightingCorrectionData;
        /// <summary>
        /// Holds the raw unsigned byte from the device until the Brightness getter maps it to a
        /// signed value.
        /// </summary>
        private int							BrightnessData;
        /// <summary>
        /// Written back unchanged in the second value byte of the brightness record, so a
        /// Brightness write keeps the device's contrast.
        /// </summary>
        private int							ConstrastData;
        
        private ColorModeValue				ColorModeData;
        private ColorModeBrightnessThresholdValue ColorModeBrightnessThresholdData;
        private OutputCompressionValue		OutputCompressionData;
        private int							OutputCompressionQualityData;
        private ColorConversionValue		ColorConversionData;

        /// <summary>
        /// Template buffer that UpdateImageConditioningCommand patches in place and
        /// SetImageConditioningValue sends whole. Only parameters whose IDs already appear in it
        /// can be changed.
        /// </summary>
        private byte[] ImageSettingCommand;
        private int SettingCommandSize;
        
        private byte GIDData;
        private byte FIDData;
        
        private int Version_MajorNumbe;
        private int Version_MinorNumber;
        
        /// <summary>
        /// Changed through ImageConditioningResult, where any negative value throws.
        /// ImageConditioningVersion writes this field directly, so a failed version query does not
        /// throw.
        /// </summary>
        private int		LastResultData;
        private static  double CurrentImageConditioningVersionData = -1;
        
        private string message;

        #endregion
		#region CONSTRUCTOR
        /// <summary>
        /// Keeps its own copy of the caller's command buffer, so later changes to the caller's
        /// array do not reach the driver. A null buffer, or one longer than InputCommandSize,
        /// throws here before any field is set.
        /// </summary>
        public ImageConditioning(byte[] InputSettingCommand, int InputCommandSize, byte InputGID, byte InputFID)
        {
        // The template is sized by InputCommandSize, not by the input's length, and the same size
        // is later passed to SetConfigInfo.
        ImageSettingCommand 		= new byte[InputCommandSize];
		InputSettingCommand.CopyTo(ImageSettingCommand,0);
			SettingCommandSize 		= InputCommandSize;
		
		// GID and FID form the two-byte request that GetImageConditioningValue sends to
		// GetConfigInfo on every property read and write.
		GIDData = InputGID;
		FIDData = InputFID;
		
		// The version is static and -1 means "not yet read", so only the first instance to query
		// successfully stores it. A failed query leaves -1, and the next instance tries again.
		if (CurrentImageConditioningVersionData == -1 && ImageConditioningVersion(ref Version_MajorNumbe,ref Version_MinorNumber) )
		{
			// Major plus minor over ten. For example, major 1 and minor 3 give 1.3.
			CurrentImageConditioningVersionData = Version_MajorNumbe + Version_MinorNumber/10.0;
		}
        }
		#endregion        

		#region DESTRUCTOR
        ~ImageConditioning()
        {
            if (ImageSettingCommand != null)
            {
                ImageSettingCommand = null;
            }
        }
        #endregion

        #region PARAMETERS
        #region ContrastEnhancementValue
        /// <summary>
        /// property to Add/Remove ContrastEnhancement data
        /// </summary> 
            public ContrastEnhancementValue ContrastEnhancement
            {
                get 
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                // Every get makes a driver round trip, and a failed read throws through
                // ImageConditioningResult.
                GetImageConditioningValue();
                return ConstrastEnhancementData;
                
                }
                
			    set
                {//Set the new value
                    // Setters follow the same order: validate, re-read all values, change one
                    // field, patch the template, send. Skipping the re-read would send stale
                    // cached values for every other parameter.
                    if(TestValues((int)value, (int)ContrastEnhancementValue.None, (int)ContrastEnhancementValue.White_text_on_black_background,"ContrastEnhancement"))
                    {                       
                        // The refresh must come before the assignment below, or it would overwrite
                        // the new value with the device's current one.
                        GetImageConditioningValue();
                        this.ConstrastEnhancementData = value;

                        //Build a command line to send to the Imager subsystem based on ContrastEnhancement values
                        UpdateImageConditioningCommand();

                        bool brc = SetImageConditioningValue();
                        
                        if (!brc)
                        {
                           // Each setter has its own code, which ImageConditioningResult turns
                           // into a message and an ImageConditioningException.
                           ImageConditioningResult = -10;
                        }
                    }
                }
            }
            #endregion
        #region TextEnhancementValue
        /// <summary>
        /// property to Add/Remove TextEnhancement data
        /// </summary> 
        public TextEnhancementValue TextEnhancement
                {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return TextEnhancementData;
                
                }
                //Set the new value
                set
                    {
                    if (TestValues((int)value, (int)TextEnhancementValue.None, (int)TextEnhancementValue.High, "TextEnhancement"))
                    {                        
                        GetImageConditioningValue();
                        this.TextEnhancementData = value;

                        //Build a command line to send to the Imager subsystem based on the current values
                        UpdateImageConditioningCommand();

                        bool brc = SetImageConditioningValue();
                        
                        if (!brc)
                        {
                            ImageConditioningResult = -12;
                        }
                    }
                }
            }
            #endregion
        #region ImageRotationValue
        /// <summary>
        /// property to Add/Remove ImageRotation data
        /// </summary> 
        public ImageRotationValue ImageRotation
            {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return ImageRotationData;
                
                }
                //Set the new value
                set
                    {
                
                    if (TestValues((int)value, (int)ImageRotationValue.None, (int)ImageRotationValue.Degrees_270, "ImageRotation"))
                    {
                        GetImageConditioningValue();
                        this.ImageRotationData = value;
                        //Build a command line to send to the Imager subsystem based on the current values
                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        
                        if (!brc)
                        {
                            ImageConditioningResult = -14;
                        }
                
                    }
                }
            }
            #endregion
        #region SubsamplingValue
        /// <summary>
        /// property to Add/Remove Subsampling data
        /// </summary> 
        public SubsamplingValue Subsampling
            {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return SubsamplingData;
                
                }
                //Set the new value
                set
                    {

                    if (TestValues((int)value, (int)SubsamplingValue.None, (int)SubsamplingValue.OneOfEight, "Subsampling"))
                    {
                      
                        GetImageConditioningValue();
                        this.SubsamplingData = value;

                        //Build a command line to send to the Imager subsystem based on the current values
                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -16;
                        }

                    }
                }
            }
            #endregion
        #region NoiseReduction
        /// <summary>
        /// property to Add/Remove NoiseReduction data
        /// </summary> 
        public int NoiseReduction
                {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return NoiseReductionData;
                
                }
                //Set the new value
                set
                    {
                
                    // Noise reduction has no enum, and the allowed levels are 0 to 9 inclusive.
                    if (TestValues(value, 0, 9, "NoiseReduction"))
                    {
                          
                        GetImageConditioningValue();
                        this.NoiseReductionData = value;

                        //Build a command line to send to the Imager subsystem based on the current values
                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -18;
                        }
					}
                }
            }
            #endregion
        #region ImageLightingCorrectionValue
        /// <summary>
        /// property to Add/Remove ImageLightingCorrection data
        /// </summary> 
        public ImageLightingCorrectionValue ImageLightingCorrection
            {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return ImageLightingCorrectionData;
                
                }
                //Set the new value
                set
                    {
                
                    if (TestValues((int)value, (int)ImageLightingCorrectionValue.None, (int)ImageLightingCorrectionValue.Enabled, "ImageLightingCorrection"))
                    {                        
                        GetImageConditioningValue();
                        this.ImageLightingCorrectionData = value;

                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -20;
                        }                
                    }
                }
            }
            #endregion

        #region Brightness
        /// <summary>
        /// property to Brightness data
        /// </summary> 
        public int Brightness
            {
                //Get the value from the registry
                get
                {
                    GetImageConditioningValue();
			
			        // The device stores brightness as one unsigned byte, and values above 128 are
			        // read as negative. For example, 200 becomes -56. The converted value is also
			        // stored back in the cache.
			        if (BrightnessData > 128)
			        {	//is a negative number
				        BrightnessData = BrightnessData - 256;
                    }
                    return BrightnessData;
                }
                //Set the new value
                set
                {
                    // Allowed range is -100 to 100. After the byte cast the device holds 0 to 100
                    // or 156 to 255.
                    if (TestValues(value, -100, 100, "Brightness"))
                    {
                        GetImageConditioningValue();
                        this.BrightnessData = value;

                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -22;
                        }
                    }
                }
            }
            #endregion
        #region ColorModeValue
        /// <summary>
        /// property to ColorMode data
        /// </summary> 
        public ColorModeValue ColorMode
            {
                //Get the value from the registry
                get
                {
                    GetImageConditioningValue();
                    return ColorModeData;
                }
                //Set the new value
                set
                {
                    if (TestValues((int)value, (int)ColorModeValue.None, (int)ColorModeValue.Monochrome_Enhanced_TIFF_Quality, "ColorMode"))
                    {
                        GetImageConditioningValue();
                        this.ColorModeData = value;

                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -24;
                        }
                    }
                }
            }
            #endregion
        #region ColorModeBrightnessThresholdValue
        /// <summary>
        /// property to ColorModeBrightnessThreshold data
        /// </summary> 
        public ColorModeBrightnessThresholdValue ColorModeBrightnessThreshold
                {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return ColorModeBrightnessThresholdData;
                
                }
                //Set the new value
                set
                    {
                
                    // The threshold range starts at VeryDark (0), not at a None member.
                    if (TestValues((int)value, (int)ColorModeBrightnessThresholdValue.VeryDark, (int)ColorModeBrightnessThresholdValue.VeryBright, "ColorModeBrightnessThreshold"))
                    {                       
                        
                        GetImageConditioningValue();
                        this.ColorModeBrightnessThresholdData = value;
                        
                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -26;
                        }
                    }
                }
            }
            #endregion
        #region OutputCompressionValue
        /// <summary>
        /// property to OutputCompression data
        /// </summary> 
        public OutputCompressionValue OutputCompression
                {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return OutputCompressionData;
                
                }
                //Set the new value
                set
                    {
                
                    // The range runs from Bitmap (0) to TIFF (2).
                    if (TestValues((int)value, (int)OutputCompressionValue.Bitmap, (int)OutputCompressionValue.TIFF, "OutputCompression"))
                    {
                        
                        GetImageConditioningValue();
                        this.OutputCompressionData = value;

                        //Build a command line to send to the Imager subsystem based on OutputCompression values
                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -28;
                        }
                
                    }
                }
            }
            #endregion
        #region OutputCompressionQuality
        /// <summary>
        /// property to OutputCompressionQuality data
        /// </summary> 
        public int OutputCompressionQuality
                {
                //Get the value from the registry
                get
                {	//Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return OutputCompressionQualityData;
                }
                //Set the new value
                set
                    {
				 
                    // Quality is 0 to 100, stored as the second byte of the output compression
                    // record.
                    if (TestValues(value,0,100,"OutputCompressionQuality"))
                    {
                      
                        GetImageConditioningValue();
                        this.OutputCompressionQualityData = value;

						UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -30;
                        }
                
                    }
                }
            }
            #endregion
        #region ColorConversionValue
        /// <summary>
        /// property to ColorConversion data
        /// </summary> 
        public ColorConversionValue ColorConversion
                {
                //Get the value from the registry
                get
                { //Get All the data from the registry then, complete the new information with the "old" ones.

                    GetImageConditioningValue();
                    return ColorConversionData;
                
                }
                //Set the new value
                set
                    {
                        
                    if (TestValues((int)value, (int)ColorConversionValue.NoColorConversion, (int)ColorConversionValue.Grayscale, "ColorConversion"))
                    {
                        
                        GetImageConditioningValue();
                        this.ColorConversionData = value;

                        UpdateImageConditioningCommand();
                        bool brc = SetImageConditioningValue();
                        if (!brc)
                        {
                            ImageConditioningResult = -38;
                        }
                
                    }
                }
            }
            #endregion


        #region CurrentImageConditioningVersion
        /// <summary>
        /// property to get the current image conditioning firmware version (major.minor)
        /// </summary>
        public double CurrentImageConditioningVersion
        {
            get
            {
                // Static and shared by all instances. Stays -1 until a constructor has read the
                // version successfully.
                return CurrentImageConditioningVersionData;
            }
        }
        #endregion

        #endregion

        # region FUNCTIONS
        #region GetParameterByteNumber
        /// <summary>
        /// Decodes how many value bytes follow a parameter ID from its top two bits. Bit 7 is the
        /// size flag and bit 6 is the lock flag. Neither bit set returns 1 (one value byte), only
        /// bit 6 returns 2 (two value bytes), only bit 7 returns 3 (length-prefixed block), and
        /// both bits return 4.
        /// </summary>
        int GetParameterByteNumber(byte ByteID)
        {
            int myLockBit = 0;
            int mySizeBit = 0;

            if (( ByteID & 0x80) != 0)
            {
                mySizeBit = 1;
            }
            else
            {
                mySizeBit = 0;
            }

            
            if (( ByteID & 0x40) != 0)
            {
                myLockBit = 1;
            }
            else
            {
                myLockBit = 0;
            }

            // For example, 0x05 returns 1, 0x40 returns 2, 0x80 returns 3 and 0xC0 returns 4.
            if (mySizeBit == 0 && myLockBit == 0)
            {
                return 1;
            }
            if (mySizeBit == 0 && myLockBit == 1)
            {
                return 2;
            }
            if (mySizeBit == 1 && myLockBit == 0)
            {
                return 3;
            }
            return 4;
        }
        #endregion
        #region GetImageConditioningValue
        /// <summary>
        /// Reads the whole configuration from the driver and overwrites every cached field whose ID
        /// appears in the reply. IDs not in the reply keep their previous cached value. If the call
        /// fails, result -32 is set, which throws.
        /// </summary>
        void GetImageConditioningValue()
        {
            int i;
            bool brc = false;
				
			int CommandSize       = 2;
			int retBufferSize     = -1;
            
			byte[] rgbCommandBuff = new byte[CommandSize];
            // Fixed 1024-byte reply buffer. The parse below trusts retBuffer[3] as the data length
            // and does not compare it with retBufferSize.
            byte[] retBuffer      = new byte[1024];

                rgbCommandBuff[0] = GIDData;
                rgbCommandBuff[1] = FIDData;

            brc = GetConfigInfo(rgbCommandBuff,CommandSize,retBuffer,ref retBufferSize);
            
			if (brc)
            {
                // Records start at index 5, two bytes after the size byte at index 3.
                i = 5;

                // A size of zero skips parsing and leaves all cached values as they were.
                if (retBuffer[3] > 0)
                {
                    //retBuffer[3] = Data Size
                    //3            = First byte to read
                    int EndPoints = 3 + retBuffer[3];
                    // Example: with a size byte of 12, EndPoints is 15, and records whose ID sits
                    // at index 5 up to 15 are decoded.
                    while(i <= EndPoints)
                    {
                        // Unknown IDs fall through the switch but are still stepped over by the
                        // size decoding below, so their values are skipped rather than misread.
                        switch((uint)retBuffer[i])
                        {
                            case ID_CONTRAST_ENHENCEMENT:
                            {
                                ConstrastEnhancementData = (ContrastEnhancementValue)retBuffer[i + 1];
                                break;
                            }
                            case ID_TEX_ENHENCEMENT:
                            {
                                TextEnhancementData = (TextEnhancementValue)retBuffer[i + 1];
                                break;
                            }
                            case ID_IMAGE_ROTATION:
                            {
                                ImageRotationData = (ImageRotationValue)retBuffer[i + 1];
                                break;
                            }
                            case ID_SUBSAMPLING:
                            {
                                SubsamplingData = (SubsamplingValue)retBuffer[i + 1];
                                break;
                            }
                            case ID_NOISE_REDUCTION:
                            {
                                NoiseReductionData = retBuffer[i + 1];
                                break;
                            }
                            case ID_IMAGE_LIGHTING_CORRECTION:
                            {
                                ImageLightingCorrectionData = (ImageLightingCorrectionValue)retBuffer[i + 1];
                                break;
                            }
                            case ID_BRIGHTNESS:
                            {
                                // Two-byte record: the first byte is brightness (raw, unsigned)
                                // and the second is contrast.
                                BrightnessData = retBuffer[i + 1];
                                ConstrastData = retBuffer[i + 2];
                                break;
                            }
                            case ID_COLOR_MODE:
                            {
                                ColorModeData = (ColorModeValue)retBuffer[i + 1];
                                // Two-byte record: the first byte is the colour mode and the
                                // second is the brightness threshold.
                                ColorModeBrightnessThresholdData = (ColorModeBrightnessThresholdValue)retBuffer[i + 2];
                                break;
                            }
                            case ID_OUTPUT_COMPRESSION:
                            {
                                OutputCompressionData = (OutputCompressionValue)retBuffer[i + 1];
                                // Two-byte record: the first byte is the compression kind and the
                                // second is the quality.
                                OutputCompressionQualityData = retBuffer[i + 2];
                                break;
                            }
                            case ID_COLOR_CONVERSION:
                            {
                                ColorConversionData = (ColorConversionValue)retBuffer[i + 1];
                                break;
                            }
                            // IDs 6, 8 and 9 carry no setting here but are still advanced past by
                            // the size decoding.
                            case 6:
                            {
                                //No Operation (NOPS);
                                break;
                            }
                            case 8:
                            {
                                //First element of a list
                                break;
                            }
                            case 9:
                            {
                                //Delimiter
                                break;
                            }
                        }
                          
                        // The step depends only on the ID byte. Two-byte records advance by 3 and
                        // single-byte records by 2. This keeps the index aligned with the next ID.
                        if (GetParameterByteNumber(retBuffer[i]) == 1)
                        {
                            i = i + 2;
                        }
                        else if (GetParameterByteNumber(retBuffer[i]) == 2)
                        {
                            i = i + 3;
                        }
                        else if (GetParameterByteNumber(retBuffer[i]) == 3)
                        {
                            // Length-prefixed record: the byte two after the ID holds the block
                            // length. The next ID follows that length byte and the block.
                            i = i + 1;
                            i++;
                            int sizeLimit = retBuffer[i];

                            // Example: an ID at index 10 with a length byte of 4 at index 12 moves
                            // i to 17.
                            i += sizeLimit;
                            i++;
                        }
                        else if (GetParameterByteNumber(retBuffer[i]) == 4)
                        {
                            // Setting this code throws immediately, so parsing stops at a record
                            // with both flag bits set.
                            ImageConditioningResult = -40;
                        }
                    }
                }
            }
            else
            {
                ImageConditioningResult = -32;	
            }

        }
        #endregion
        #region UpdateImageConditioningCommand
        /// <summary>
        /// Writes the cached values into the template in place, walking it with the same record
        /// layout as the driver reply. The caller must refresh the cache first so that untouched
        /// parameters are written back with the device's current values. The template's IDs and
        /// lengths are not changed, only the value bytes.
        /// </summary>
        void UpdateImageConditioningCommand()
        {
            int i = 5;

            // The template's own size byte at index 3 bounds the walk. Records are visited while
            // the ID index is below 3 plus that size.
            int EndPoints = 3 + ImageSettingCommand[3];
            while (i < EndPoints)
            {
                switch ((uint)ImageSettingCommand[i])
                {
                    case ID_CONTRAST_ENHENCEMENT:
                        {
                            ImageSettingCommand[i + 1] = (byte)ConstrastEnhancementData;
                            break;
                        }
                    case ID_TEX_ENHENCEMENT:
                        {
                            ImageSettingCommand[i + 1] = (byte)TextEnhancementData;
                            break;
                        }
                    case ID_IMAGE_ROTATION:
                        {
                            ImageSettingCommand[i + 1] = (byte)ImageRotationData;
                            break;
                        }
                    case ID_SUBSAMPLING:
                        {
                            ImageSettingCommand[i + 1] = (byte)SubsamplingData;
                            break;
                        }
                    case ID_NOISE_REDUCTION:
                        {
                            ImageSettingCommand[i + 1] = (byte)NoiseReductionData;
                            break;
                        }
                    case ID_IMAGE_LIGHTING_CORRECTION:
                        {
                            ImageSettingCommand[i + 1] = (byte)ImageLightingCorrectionData;
                            break;
                        }
                    case ID_BRIGHTNESS:
                        {
                            // The cast to byte stores a negative brightness in two's complement.
                            // For example, -56 is written as 200, and the getter maps it back.
                            ImageSettingCommand[i + 1] = (byte)BrightnessData;
                            // Contrast is written back as last read, so setting brightness does
                            // not change it.
                            ImageSettingCommand[i + 2] = (byte)ConstrastData;
                            break;
                        }
                    case ID_COLOR_MODE:
                        {
                            ImageSettingCommand[i + 1] = (byte)ColorModeData;
                            ImageSettingCommand[i + 2] = (byte)ColorModeBrightnessThresholdData;
                            break;
                        }
                    case ID_OUTPUT_COMPRESSION:
                        {
                            ImageSettingCommand[i + 1] = (byte)OutputCompressionData;
                            ImageSettingCommand[i + 2] = (byte)OutputCompressionQualityData;
                            break;
                        }
                    case ID_COLOR_CONVERSION:
                        {
                            ImageSettingCommand[i + 1] = (byte)ColorConversionData;
                            break;
                        }
                    case 6:
					{
						//No Operation (NOPS);
						break;
                    }
                    case 8:
                        {
                            //First element of a list
                            break;
                        }
                    case 9:
                        {
                            //Delimiter
                            break;
                        }
                }

                if (GetParameterByteNumber(ImageSettingCommand[i]) == 1)
                {
                    i = i + 2;
                }
                else if (GetParameterByteNumber(ImageSettingCommand[i]) == 2)
                {
                    i = i + 3;
                }
                else if (GetParameterByteNumber(ImageSettingCommand[i]) == 3)
                {
                    // Same length-prefixed skip as in GetImageConditioningValue: the ID, one byte,
                    // the length byte, then the block.
                    i = i + 2;
                    int sizeLimit = ImageSettingCommand[i];

                    i = i + sizeLimit + 1;
                }
                else if (GetParameterByteNumber(ImageSettingCommand[i]) == 4)
                {
                    ImageConditioningResult = -40;
                }
            }
        }
        #endregion
        #region SetImageConditioningValue
        /// <summary>
        /// Sends the whole patched template in one SetConfigInfo call. On failure, result -34 is
        /// set and throws.
        /// </summary>
        bool SetImageConditioningValue()
        {
            bool brc = true;

            brc = SetConfigInfo(ImageSettingCommand, SettingCommandSize);
            if (!brc)
            {
                ImageConditioningResult = -34;
            }

            return brc;
        }
        #endregion
        #region TestValues
        /// <summary>
        /// Range check shared by all setters, inclusive at both ends. Out of range throws
        /// ArgumentException naming the property and the allowed range. On that path it never
        /// returns false, and nothing is read or written.
        /// </summary>
        bool TestValues(int value, int min, int max,string PropertieName)
        {
            bool result = true;
            
            if( (value < min) || (value > max) )
            {
                result = false;
                throw new System.ArgumentException("Invalid Input Exception - Property Name: " + 
                                                    PropertieName + ", allowed value: " + 
                                                    min.ToString() +" - "+ max.ToString()+ 
                                                    ", current Value: "+ value.ToString());       
            }
            
            return result;
        }
        #endregion

        #region ImageConditioningVersion
        /// <summary>
        /// This function gets the current firmware version of the image conditioning (x.y).
        /// </summary>
        /// <param name="MajorNumber">Reference to contain "x" in x.y</param>
        /// <param name="MinorNumber">Reference to contain "y" in x.y</param>
        /// <returns>TRUE = Success, FALSE = Failure.</returns>
        public bool ImageConditioningVersion(ref int MajorNumber, ref int MinorNumber)
        {
            bool brc = false;

            // Outgoing buffer for the command.
            int CommandSize = 2;
            int retBufferSize = -1;
            byte[] rgbCommandBuff = new byte[CommandSize];

            // 64-byte reply buffer. Only bytes 2 and 3 are read.
            byte[] retBuffer = new byte[64];

            //Define the Command ID,function ID of scanner version
            rgbCommandBuff[0] = 0x20;
            rgbCommandBuff[1] = 0x80;

            brc = GetImageConditioningStatus(rgbCommandBuff, CommandSize, retBuffer, ref retBufferSize);

            if (brc)
            {
                //Version (Major number)
                MajorNumber = retBuffer[2];
                //Version (Minor number)
                MinorNumber = retBuffer[3];
            }
            else
            {
                // Written to the field, not the property, so this failure is recorded without
                // throwing.
                LastResultData = -36;   //Failed to get the image conditioning version
            }

            return brc;
        }
        #endregion
        #region Error Handling

        /// <summary>
        /// Checks if the Imager is functioning at this moment.
        /// </summary>
        /// <returns>TRUE = Imager alive, FALSE = Imager not available</returns>
        public bool ImageConditioningAvailable()
        {
            int majorNumber =0;
            int minorNumber = 0;
            return ImageConditioningVersion(ref majorNumber,ref minorNumber);
        }


		#region ImageConditioningResult
		/// <summary>
        /// Last result obtained when performing an action with the Image Conditioning class.
        /// </summary>
        protected int ImageConditioningResult
            {
                get
                { return LastResultData;}
                // Any negative value both records the code and throws ImageConditioningException
                // with a matching message. Zero or positive values are only stored.
                set
                {
                    LastResultData = value;
                    if (LastResultData < 0)
                    {
                        switch (LastResultData)
                        {
                            case -10:
                                {
                                    message = "Failed to set Contrast Enhancement value";
                                    break;
                                }
                            case -12:
                                {
                                    message = "Failed to set the Text Enhancement value.";
                                    break;
                                }
                            case -14:
                                {
                                    message = "Failed to set the Image Rotation value.";
                                    break;
                                }
                            case -16:
                                {
                                    message = "Failed to set the Subsampling value.";
                                    break;
                                }
                            case -18:
                                {
                                    message = "Failed to set the Noise Reduction value.";
                                    break;
                                }
                            case -20:
                                {
                                    message = "Failed to set the Image Lighting Correction value.";
                                    break;
                                }
                            case -22:
                                {
                                    message = "Failed to set the Brightness value.";
                                    break;
                                }
                            case -24:
                                {
                                    message = "Failed to set the Color Mode value.";
                                    break;
                                }
                            case -26:
                                {
                                    message = "Failed to set the Color Mode Brightness Threshold value.";
                                    break;
                                }
                            case -28:
                                {
                                    message = "Failed to set the Output Compression value.";
                                    break;
                                }
                            case -30:
                                {
                                    message = "Failed to set the Output Compression Quality value.";
                                    break;
                                }
                            case -32:
                                {
                                    message = "Failed to get the image conditioning values.";
                                    break;
                                }
                            case -34:
                                {
                                    message = "Failed to set the image conditioning values.";
                                    break;
                                }
                            case -36:
                                {
                                    message = "Failed to set the Image Conditioning version.";
                                    break;
                                }
                            case -38:
                                {
                                    message = "Failed to set the Color conversion value.";
                                    break;
                                }
                            case -40:
                                {
                                    message = "Invalid Image Conditioning ID.";
                                    break;
                                }
                            // Codes with no fixed message are reported as an hexadecimal hResult.
                            // For example, -1 shows as FFFFFFFF.
                            default:
                                {
                                    message = "Exception in Image Conditioning COM Interface hResult: " + LastResultData.ToString("X");
                                    break;
                                }
                        }


                        throw new ImageConditioningException(LastResultData, message);
                    }

                }
            }
        #endregion

        #endregion
        #endregion
		#region Enums
    #region ContrastEnhancement_Value
    /// <summary>
    /// Describes the Image Conditioning Contrause Enancement Value
    /// </summary>
    public enum ContrastEnhancementValue
    {   
        /// <summary> Describes the presence of No_Contrast_Enhancement
        /// </summary>
        None = 0,   
        /// <summary> Describes the presence of Photo enhancement
        /// </summary>
        Photo = 1,  
        /// <summary> Describes the presence of Black_On_White Contrast Enhancement
        /// </summary>
        Black_text_on_white_background = 2,  
        /// <summary> Describes the presence of White_On_Black Contrast Enhancement
        /// </summary>
        White_text_on_black_background = 3
    }
	#endregion
	#region TextEnhancementValue
    /// <summary>
    /// Describes the Image Conditioning Text Enancement Value
    /// </summary>
    public enum TextEnhancementValue
    {
        /// <summary> Describes No text enhancement presence
        /// </summary>   
        None = 0,  
        /// <summary> Describes Low text enhancement presence
        /// </summary> 
        Low = 1,  
        /// <summary> Describes Medium text enhancement presence
        /// </summary> 
        Medium = 2,  
        /// <summary> Describes High text enhancement presence
        /// </summary> 
        High = 3
    }
	#endregion
	#region ImageRotationValue
    /// <summary>
    /// Describes the Image Rotation Value
    /// </summary>
    public enum ImageRotationValue
    {
        /// <summary> No rotation
        /// </summary>
        None = 0,
        /// <summary> 90 degrees rotation
        /// </summary>
        Degrees_90 = 1,
        /// <summary> 180 degrees rotation
        /// </summary>
        Degrees_180 = 2,
        /// <summary> 270 degrees rotation
        /// </summary>
        Degrees_270 = 3
    }
	#endregion
	#region SubsamplingValue
    /// <summary>
    /// Describes the Image Subsampling Value
    /// </summary>
    public enum SubsamplingValue
    {
        /// <summary> No subsampling
        /// </summary>
        None = 0,
        /// <summary> One of two images to store
        /// </summary>
        OneOfTwo	= 1,
        /// <summary> One of three images to store
        /// </summary>
        OneOfThree	= 2,
        /// <summary> One of four images to store
        /// </summary>
        OneOfFour  = 3,
        /// <summary> One of five images to store
        /// </summary>
        OneOfFive  = 4,
        /// <summary> One of six images to store
        /// </summary>
        OneOfSix   = 5,
        /// <summary> One of seven images to store
        /// </summary>
        OneOfSeven = 6,
        /// <summary> One of eight images to store
        /// </summary>
        OneOfEight = 7
    }
	#endregion
	#region ImageLightingCorrectionValue
    /// <summary>
    /// Describes the Image Lighting Correction Value
    /// </summary>
    public enum ImageLightingCorrectionValue
    {
        /// <summary> No correction
        /// </summary>
        None	= 0,
        /// <summary> Correction enabled
        /// </summary>
        Enabled = 1
    }
	#endregion
	#region ColorModeValue
    /// <summary>
    /// Describes the Color Mode Value
    /// </summary>
    public enum ColorModeValue
    {
        /// <summary> No color mode
        /// </summary>
        None						  = 0,
        /// <summary> Monochormatic normal
        /// </summary>
        Monochrome_Normal			  = 1,
        /// <summary> Monochromatic enhanced TIFF: high quality.
        /// </summary>
        Monochrome_Enhanced_TIFF_Quality = 2
    }
	#endregion
	#region ColorModeBrightnessThresholdValue
    /// <summary>
    /// Describes the Color Mode Brightness Factor
    /// </summary>
    public enum ColorModeBrightnessThresholdValue
    {
        /// <summary> Very dark
        /// </summary>
        VeryDark = 0,
        /// <summary> A little bit brighter
        /// </summary>
        Dark     = 1,
        /// <summary> Normal brightness
        /// </summary>
        Normal   = 2,
        /// <summary> Bright
        /// </summary>
        Bright   = 3,
        /// <summary> Very bright
        /// </summary>
        VeryBright = 4
    }
	#endregion
	#region OutputCompressionValue
    /// <summary>
    /// Describes the output compression value
    /// </summary>
    public enum OutputCompressionValue
    {
        /// <summary> Bitmap Compression
        /// </summary>
        Bitmap = 0,
        /// <summary> JPEG Compression
        /// </summary>
        Jpeg   = 1,
        /// <summary> TIFF compression
        /// </summary>
        TIFF   = 2
    }
	#endregion
	#region ColorConversionValue
    /// <summary>
    /// Describes the color conversion value
    /// </summary>
    public enum ColorConversionValue
    {
        /// <summary> No Color conversion
        /// </summary>
        NoColorConversion = 0,
        /// <summary> Color Conversion: Grayscale
        /// </summary>
        Grayscale = 1
    }
	#endregion
	#endregion
	}
}
