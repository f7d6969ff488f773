/*
 * Wraps one scanner that shares a communication handle with other devices. Each hardware-facing
 * property first calls ITCSCAN_SetActionOnNextDevice with this device's handle, then makes the get
 * or set call on the shared handle, so the two calls must stay paired and in this order. Result
 * codes from both calls go into hr. The remaining properties only return values captured at
 * construction.
 */
using System;using System.Collections.Generic;using System.Text;using System.Globalization;
namespace Intermec.DataCollection
{
   public class Device
    {
       /// <summary>
       /// A new device starts with Online set to true and continuous scanning off; _Trigger keeps
       /// its default of false.
       /// </summary>
       public Device( int MyComHandle, int DHandle, int PortID, string fname, string devtype, string Portname)
        {
            _MyComHandle     = MyComHandle;
            _iPortID         = PortID;
            _DeviceHandle    = DHandle;
            _FriendlyName    = fname;
            _DeviceType      = devtype;
            _PortName        = Portname;
            _Online          = true;
            _ContinuesScan   = false;
        }
       #region PRIVATE_VARIABLES
        private int _MyComHandle;
        private int _DeviceHandle;
        private int _iPortID;
        private string _FriendlyName;
        private string _DeviceType;
        private string _PortName;

        /// <summary>
        /// These flags are internal, so other classes in the assembly may change them without going
        /// through the properties.
        /// </summary>
        internal bool _Online;
        internal bool _Trigger;
        internal bool _ContinuesScan;
        /// <summary>
        /// Takes the result code of every wrapper call through its hResult field.
        /// </summary>
        private VirtualWedgeException hr = new VirtualWedgeException(0, "");
        #endregion
        #region PUBLIC_VARIABLES
        public bool ScannerEnable
        {
            get
            {
                int iScannerEnable = 0;

                // The call that follows names only the shared handle, so this selection is what
                // directs it at this device.
                hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
                hr.hResult = ITCScanWrapper.ITCSCAN_GetScannerEnable(_MyComHandle, ref iScannerEnable);
                // Any nonzero value reads as enabled, not just 1.
                if (iScannerEnable != 0)
                    return true;

                return false;
            }
            set
            {
                int iScannerEnable;
                // The wrapper takes an int flag: true is sent as 1 and false as 0.
                if (value == true)
                    iScannerEnable = 1;
                else
                    iScannerEnable = 0;

                hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
                hr.hResult = ITCScanWrapper.ITCSCAN_SetScannerEnable(_MyComHandle, iScannerEnable);
            }
        }
        public bool ContinuesScan
        {
            get
            {
                return _ContinuesScan;
            }
            set
            {
                // The flag is stored before the trigger is driven, so turning continuous scanning
                // on also presses the trigger, and turning it off releases it.
                _ContinuesScan = value;
                this.TriggerScanner = value;
            }
        }
        public bool TriggerScanner
        {
            set
            {
                hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
                hr.hResult = ITCScanWrapper.ITCSCAN_SetTriggerScanner(_MyComHandle, value);
                // Records the last value written, because the property has no getter.
                _Trigger = value;
            }
        }
        public bool ReadLED
        {
            set
            {
                hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
                hr.hResult = ITCScanWrapper.ITCSCAN_SetReadLED(_MyComHandle, value);
            }
        }

        public bool Online
        {
            get
            {
                return _Online;
            }
        }
        public int PortID
        {
            get
            {
                return _iPortID;
            }
        }
        public int DeviceHandle
        {
            get
            {
                return _DeviceHandle;
            }
        }
        public string DeviceType
        {
            get
            {
                return _DeviceType;
            }
        }
        public string FriendlyName
        {
            get
            {
                return _FriendlyName;
            }
        }
        public string PortName
        {
            get
            {
                return _PortName;
            }
        }
        #endregion
    }//class Device
}//Intermec.DataCollection
