using System;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    #region NACs
    /// <summary>
    /// Defines a structure to hold nac related settings
    /// </summary>
    [Serializable]
    public class NACs
    {
        #region Constructor

        /// <summary>
        /// Constructor to initialize all NAC data structures
        /// </summary>
        public NACs()
        {
            nACEnabled = new FeatureMap();
            oneminuteSilenceInhibit = new FeatureMap();
            silenceable = new FeatureMap();
            autoSilence = new FeatureMap();
            coding = new FeatureMap();
            typeCode = new FeatureMap();
            synchronizationType = new FeatureMap();
            zone1 = new FeatureMap();
            zone2 = new FeatureMap();
            zone3 = new FeatureMap();
            zone4 = new FeatureMap();
            zone5 = new FeatureMap();
            nACMNSOverride = new FeatureMap();
            nACMNSActivate = new FeatureMap();

        }
        #endregion
        #region Public Variable

        /// <summary>
        /// Variable to hold nac enabled
        /// </summary>
        public FeatureMap nACEnabled;
        public FeatureMap oneminuteSilenceInhibit;
        
        public FeatureMap silenceable;
        
        public FeatureMap autoSilence;
        
        public FeatureMap coding;
        
        public FeatureMap typeCode;
        public FeatureMap synchronizationType;
        public FeatureMap zone1;
        public FeatureMap zone2;
        public FeatureMap zone3;
        public FeatureMap zone4;
        public FeatureMap zone5;
        /// <summary>
        /// Variable to hold nacmnsoverride
        /// </summary>
        public FeatureMap nACMNSOverride;
        /// <summary>
        /// Variable to hold nacmnsactivate
        /// </summary>
        public FeatureMap nACMNSActivate;
        #endregion
    }
    #endregion
    #region General System Settings
    /// <summary>
    /// Defines a structure to hold General System Settings
    /// </summary>
    [Serializable]
    public class GeneralSystemSettings
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all General System Settings data structures
        /// </summary>
        public GeneralSystemSettings()
        {
            
            canadianOption = new FeatureMap();
            clockFormat = new FeatureMap();
            loop1style = new FeatureMap();
            loop2style = new FeatureMap();
            troubleReminderEnabled = new FeatureMap();
            waterflowdevicesSilenceable = new FeatureMap();
            PCorPrinterInstalled = new FeatureMap();
            printerBaud = new FeatureMap();
            positiveAlarmSequence = new FeatureMap();
            alarmPresignal = new FeatureMap();
            waterflowRetard = new FeatureMap();
            acLossDelay = new FeatureMap();
            bannerType = new FeatureMap();
            bannerText1 = new FeatureMap();
            bannerText2 = new FeatureMap();
            daylightSavingsEnableDisable = new FeatureMap();
            DayLightStartMonth = new FeatureMap();
            DayLightStartWeek = new FeatureMap();
            DayLightEndMonth = new FeatureMap();
            DayLightEndWeek = new FeatureMap();
            masterPassword = new FeatureMap();
            programmingPassword = new FeatureMap();
            generalDelay = new FeatureMap();
            loop1Protocol = new FeatureMap();
            loop2Protocol = new FeatureMap();
            mnsOverride = new FeatureMap();
        }
        #endregion

        #region Public Variables

        /// <summary>
        /// Variable to hold positiveAlarmSequence
        /// </summary>
        public FeatureMap positiveAlarmSequence;
        /// <summary>
        /// Variable to hold alarmPresignal
        /// </summary>
        public FeatureMap alarmPresignal;
        /// <summary>
        /// Variable to hold waterflowRetard
        /// </summary>
        public FeatureMap waterflowRetard;
        /// <summary>
        /// Variable to hold acLossDelay
        /// </summary>
        public FeatureMap acLossDelay;
        /// <summary>
        /// Variable to hold clockFormat
        /// </summary>
        public FeatureMap clockFormat;
        /// <summary>
        /// Variable to hold loop1style
        /// </summary>
        public FeatureMap loop1style;
        /// <summary>
        /// Variable to hold loop2style
        /// </summary>
        public FeatureMap loop2style;
        /// <summary>
        /// Variable to hold troubleReminderEnabled
        /// </summary>
        public FeatureMap troubleReminderEnabled;
        /// <summary>
        /// Variable to hold waterflowdevicesSilenceable
        /// </summary>
        public FeatureMap waterflowdevicesSilenceable;
        /// <summary>
        /// Variable to hold daylightSavingsEnableDisable
        /// </summary>
        public FeatureMap daylightSavingsEnableDisable;
        /// <summary>
        /// Variable to hold DayLightStartMonth
        /// </summary>
        public FeatureMap DayLightStartMonth;
        /// <summary>
        /// Variable to hold DayLightStartWeek
        /// </summary>
        public FeatureMap DayLightStartWeek;
        /// <summary>
        /// Variable to hold DayLightEndMonth
        /// </summary>
        public FeatureMap DayLightEndMonth;
        /// <summary>
        /// Variable to hold DayLightEndWeek
        /// </summary>
        public FeatureMap DayLightEndWeek;
        /// <summary>
        /// Variable to hold PCorPrinterInstalled
        /// </summary>
        public FeatureMap PCorPrinterInstalled;
        /// <summary>
        /// Variable to hold printerBaud
        /// </summary>
        public FeatureMap printerBaud;
        /// <summary>
        /// Variable to hold bannerType
        /// </summary>
        public FeatureMap bannerType;
        /// <summary>
        /// Variable to hold bannerText1
        /// </summary>
        public FeatureMap bannerText1;
        /// <summary>
        /// Variable to hold bannerText2
        /// </summary>
        public FeatureMap bannerText2;
        /// <summary>
        /// Variable to hold masterPassword
        /// </summary>
        public FeatureMap masterPassword;
        /// <summary>
        /// Variable to hold programmingPassword
        /// </summary>
        public FeatureMap programmingPassword;
        /// <summary>
        /// Variable to hold generalDelay
        /// </summary>
        public FeatureMap generalDelay;
        /// <summary>
        /// Variable to hold canadianOption
        /// </summary>
        public FeatureMap canadianOption;
        /// <summary>
        /// Variable to hold loop1Protocol
        /// </summary>
        public FeatureMap loop1Protocol;
        /// <summary>
        /// Variable to hold loop2Protocol
        /// </summary>
        public FeatureMap loop2Protocol;
        /// <summary>
        /// Variable to hold mnsOverride
        /// </summary>
        public FeatureMap mnsOverride;
#endregion
    }

    #endregion

    #region annunicatorsAddress
    /// <summary>
    /// Defines a structure to hold panel's annunicators 
    /// </summary>
    [Serializable]
    public class OptionalModules
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all annunicators address data structures
        /// </summary>
        public OptionalModules()
        {
         annunciators = new Annunciators[32];
         for (int i = 0; i < 32; i++)
         {
             annunciators[i] = new Annunciators();
         }
         acsModeEnabled = new FeatureMap();
         udactCommunicatorEnabled = new FeatureMap();
         terminalModeEnabled = new FeatureMap();
        }

        #endregion



        #region publicVariables

        /// <summary>
        /// variable to hold annunicators array object  
        /// </summary>
        public Annunciators[] annunciators = null;

        public FeatureMap acsModeEnabled;
        public FeatureMap udactCommunicatorEnabled;
        public FeatureMap terminalModeEnabled;
        
        #endregion 
    }

    /// <summary>
    /// Defines a structure to hold module's annunicators 
    /// </summary>
    [Serializable]
    public class Annunciators
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all annunicators address data structures
        /// </summary>
        public Annunciators()
        {
            annAddress = new FeatureMap();
            installed = new FeatureMap();
        }

        #endregion

        #region public variables
        public FeatureMap annAddress;
        public FeatureMap installed;
        #endregion
    }
    #endregion

    #region default values

    /// <summary>
    /// Defines a structure to hold Default string index and description values
    /// </summary>
    [Serializable]
    public class Default
    {
        #region Member Variables
        /// <summary>
        /// Variable to string value of  Default
        /// </summary>
        public string strVal;
        /// <summary>
        /// Variable to string description of Default
        /// </summary>
        public string strDesc;
        #endregion
    }

    /// <summary>
    /// Defines a structure to hold User Defined Detector and Module Types index and description values
    /// </summary>
    [Serializable]
    public class DefaultUserType
    {
        #region Member Variables
        /// <summary>
        /// Variable to string value of User Defined Detector and Module Types Type
        /// </summary>
        public string strVal;
        /// <summary>
        /// Variable to string value of User Defined Detector and Module Types Type Description
        /// </summary>
        public string strDesc;
        /// <summary>
        /// Variable to store whether the type is present
        /// </summary>
        public bool bIsPresent;
        #endregion

    }
    #endregion

    #region Device Status
    /// <summary>
    /// Defines a structure to hold device status
    /// </summary>
    [Serializable]
    public class DeviceStatus
    {
        #region constructor
        /// <summary>
        /// Constructor to initialize device status data structures
        /// </summary>
        public DeviceStatus()
        {
            udtDeviceStatus = new deviceStatus[636];
        }
        #endregion

        #region DeviceStatus structure

        /// <summary>
        /// device status structure
        /// </summary>
        [Serializable]
        public struct deviceStatus
        {
            /// <summary>
            /// status string 1
            /// </summary>
            public string strStatus1;
            /// <summary>
            /// status string 2
            /// </summary>
            public string strStatus2;
            /// <summary>
            /// status string 3
            /// </summary>
            public string strStatus3;
            /// <summary>
            /// status string 4
            /// </summary>
            public string strStatus4;
            /// <summary>
            /// status bit pattern
            /// </summary>
            public string strBitPattern;
        }
        #endregion

        #region deviceStatus structure
        /// <summary>
        /// devicestatus structure object
        /// </summary>
        public deviceStatus[] udtDeviceStatus = null;
        #endregion
    }
    #endregion

    #region SystemStatus

    /// <summary>
    /// Defines a structure to hold System status
    /// </summary>
    [Serializable]
    public class SystemStatus
    {
        #region constructor

        public SystemStatus()
        {
            panelStatus = new PanelStatus();
            voltageData = new Voltage();
            sensitivityData = new Sensitivity();
        }
        #endregion

        #region public variables
        /// <summary>
        /// Variable to hold 3x panel
        /// </summary>
        public bool bIs3xpanel_9200 = false;

        /// <summary>
        /// Variable to hold PanelStatus 
        /// </summary>
        public PanelStatus panelStatus;
        /// <summary>
        /// Variable to hold Voltage
        /// </summary>
        public Voltage voltageData;
        /// <summary>
        /// Variable to hold Sensitivity 
        /// </summary>
        public Sensitivity sensitivityData;
        /// <summary>
        /// FirmwareID Version
        /// </summary>
        public int iFirmwareID;
        #endregion
    }

    #region panelStatus
    /// <summary>
    /// Defines a structure to hold panel status 
    /// </summary>
    [Serializable]
    public class PanelStatus
    {

        public PanelStatus()
        {
            panelFault = new panelFaults[35];
        }

        #region PanelStatus Structure

        /// <summary>
        /// Panel faults structure
        /// </summary>
        [Serializable]
        public struct panelFaults
        {
            /// <summary>
            /// string holding faults name
            /// </summary>
            public string strFaultName;

            /// <summary>
            /// string holding type alarm
            /// </summary>
            public string strTypeAlarm;
            /// <summary>
            /// string holding type faults
            /// </summary>
            public string strTypeFault;
            /// <summary>
            /// string holding type disable
            /// </summary>
            public string strTypeDisable;

        }
        #endregion

        #region Public Variables


        public FeatureMap piezo = new FeatureMap();
        public FeatureMap[] nacStatus = new FeatureMap[4];
        public FeatureMap ledACPower = new FeatureMap();
        public FeatureMap ledFireAlarm = new FeatureMap();
        public FeatureMap ledSuperVisory = new FeatureMap();
        public FeatureMap ledTrouble = new FeatureMap();
        public FeatureMap ledMaintenence = new FeatureMap();
        public FeatureMap ledAlarmSilenced = new FeatureMap();
        public FeatureMap ledDisabled = new FeatureMap();
        public FeatureMap ledBatery = new FeatureMap();
        public FeatureMap ledGraound = new FeatureMap();
        /// <summary>
        /// panel faults object
        /// </summary>
        public panelFaults[] panelFault = null;
        #endregion
    }
    #endregion

    #region voltageData
    /// <summary>
    /// Defines a structure to hold Voltage Data
    /// </summary>
    [Serializable]
    public class Voltage
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all Voltage data structures
        /// </summary>
        public Voltage()
        {
            charger = new FeatureMap();
            twentyFourRestettable = new FeatureMap();
            twentyFourNonRestettable = new FeatureMap();
            battery = new FeatureMap();
            NAC1 = new FeatureMap();
            NAC2 = new FeatureMap();
            NAC3 = new FeatureMap();
            NAC4 = new FeatureMap();
            annBusPower = new FeatureMap();
            twentyThreehourNRST = new FeatureMap();
        }
        #endregion

        #region public variables
        public FeatureMap charger;
        public FeatureMap twentyFourRestettable;
        public FeatureMap twentyFourNonRestettable;
        public FeatureMap battery;
        public FeatureMap NAC1;
        public FeatureMap NAC2;
        public FeatureMap NAC3;
        public FeatureMap NAC4;
        public FeatureMap annBusPower;
        public FeatureMap twentyThreehourNRST;

        #endregion
    }
    #endregion

    #region sensitivityData
    /// <summary>
    /// Defines a structure to hold sensitivity Data
    /// </summary>
    [Serializable]
    public class Sensitivity
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all Sensitivity data structures
        /// </summary>
        public Sensitivity()
        {
            
        }

        #endregion
    }
    #endregion
    #endregion

    #region TimeDateData
    /// <summary>
    /// Defines a structure to hold TimeDate values
    /// </summary>
    [Serializable]
    public class TimeDateData
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all TimeDate data structures
        /// </summary>
        public TimeDateData()
        {
            Month = new FeatureMap();
            Day = new FeatureMap();
            Year = new FeatureMap();
            Hour = new FeatureMap();
            Minute = new FeatureMap();
            Seconds = new FeatureMap();
        }
        #endregion

        public FeatureMap Month;
        public FeatureMap Day;
        public FeatureMap Year;
        public FeatureMap Hour;
        public FeatureMap Minute;
        public FeatureMap Seconds;
    }
    #endregion
    #region Sensitivity

    #region DetectorMembers
    /// <summary>
    /// Defines a structure to hold sensitivity data
    /// </summary>
    [Serializable]
    public class detectormembers
    {
        #region constructor

        /// <summary>
        /// Constructor to initialize all detectormember data structures
        /// </summary>
        public detectormembers()
        {
            strLoopNumber = "";
            strDetectorNumber = "";
            strDetectorType = "";
            strSensitivity = "";
            strChamberReading = "";
            strUpperLimit = "";
        }

        #endregion

        #region Detectormember Data structures

        /// <summary>
        /// string holding loop number
        /// </summary>
        public string strLoopNumber;
        /// <summary>
        /// string holding detector number
        /// </summary>
        public string strDetectorNumber;
        /// <summary>
        /// string holding detector type
        /// </summary>
        public string strDetectorType;
        /// <summary>
        /// string holding detector sensitivity
        /// </summary>
        public string strSensitivity;
        /// <summary>
        /// string holding chamber reading
        /// </summary>
        public string strChamberReading;
        /// <summary>
        /// string holding upper limits
        /// </summary>
        public string strUpperLimit;
        #endregion

    }
    #endregion

    /// <summary>
    /// Defines a structure to hold detector sensitivity
    /// </summary>
    [Serializable]
    public class DetectorSensitivity
    {

        public DetectorSensitivity()
        {
            udtDetectorSensitivityMembers = new detectormembers[318];
            for (int i = 0; i < udtDetectorSensitivityMembers.Length; i++)
            {
                udtDetectorSensitivityMembers[i] = new detectormembers();
            }
         

        }

        /// <summary>
        /// Detectorsensitivity object
        /// </summary>
        public detectormembers[] udtDetectorSensitivityMembers = null;

    }

    #endregion

    #region FeatureMap

    [Serializable]
    public struct FeatureMap
    {
        /// <summary>
        /// Variable to hold RevisionFeatureValueControlMapID
        /// </summary>
        public int intRevisionFeatureValueControlMapID;
        /// <summary>
        /// Variable to hold FeatureID
        /// </summary>
        public int intFeatureID;
        /// <summary>
        /// Variable to hold FeatureName
        /// </summary>
        public string strFeatureName;
        /// <summary>
        /// Variable to hold FeatureValue
        /// </summary>
        public string strFeatureValue;
        /// <summary>
        /// Variable to hold FeatureValueDesc
        /// </summary>
        public string strFeatureValueDesc;
        /// <summary>
        /// Variable to hold Group Description
        /// </summary>
        public string strGroupDesc;
        /// <summary>
        /// Array of Default Object
        /// </summary>
        [NonSerialized]
        public Default[] udtDefault;
    }


    [Serializable]
    public struct FeatureMapDiffDownload
    {
        /// <summary>
        /// Variable to hold RevisionFeatureValueControlMapID
        /// </summary>
        public int intRevisionFeatureValueControlMapID;
        /// <summary>
        /// Variable to hold FeatureID
        /// </summary>
        public int intFeatureID;
        /// <summary>
        /// Variable to hold FeatureName
        /// </summary>
        public string strFeatureName;
        /// <summary>
        /// Variable to hold FeatureValue
        /// </summary>
        public string strFeatureValue;
        /// <summary>
        /// Variable to hold FeatureValueDesc
        /// </summary>
        public string strFeatureValueDesc;
        /// <summary>
        /// Variable to hold Group Description
        /// </summary>
        public string strGroupDesc;
        /// <summary>
        /// Variable to hold FeatureValueDownlod
        /// </summary>
        public string strFeatureValueDownloaded;
        /// <summary>
        /// Variable to hold FeatureValueDownlodDesc
        /// </summary>
        public string strFeatureValueDownloadedDesc;

        /// <summary>
        /// Array of Default Object
        /// </summary>
        [NonSerialized]
        public Default[] udtDefault;
    }

    #endregion

    #region Regioneum
    /// <summary>
    /// 9050 30x Panel Information
    /// </summary>
    public enum panel_9050_30X
    {
        NO_DETECTORS = 50,
        NO_MODULES = 50,
        NO_NACS = 2,
        N0_ZONES = 20,
        NO_DETECTOR_TYPES = 14,
        NO_MODULE_TYPES = 49,
        NO_USER_DEFINED_TYPES = 24,
        NO_USED_ANN_MODULES = 8,
        NO_USER_DEFINED_DETECTORS = 7,
        NO_USER_DEFINED_MODULES = 17,
        TOTAL_NO_LOOPS = 1,
        TOTAL_NO_DEVICES = 50,
        NO_PANEL_FAULTS = 27,
        NO_EVENT_CODES = 93,
        NO_RELAY = 3,
        NO_ANN_ADDRESS = 32,
        No_ANN_RELAY = 10,
        NO_NODE = 18,
    }

    /// <summary>
    /// 9050 40x Panel Information
    /// </summary>
    public enum panel_9050_40X
    {
        NO_PANEL_FAULTS = 40,
        NO_EVENT_CODES = 122,
    }

    /// <summary>
    /// 9200 30x Panel Information
    /// </summary>
    public enum panel_9200_30X
    {
        NO_DETECTORS = 99,
        NO_MODULES = 99,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 14,
        NO_MODULE_TYPES = 48,
        NO_USER_DEFINED_TYPES = 23,
        NO_USER_DEFINED_DETECTORS = 7,
        NO_USER_DEFINED_MODULES = 16,
        TOTAL_NO_LOOPS = 1,
        TOTAL_NO_DEVICES = 99,
        NO_PANEL_FAULTS = 35,
        NO_EVENT_CODES = 101,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }


    /// <summary>
    /// 9200 40x Panel Information
    /// </summary>
    public enum panel_9200_40X
    {
        NO_DETECTORS = 99,
        NO_MODULES = 99,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 29,
        NO_MODULE_TYPES = 56,
        NO_USER_DEFINED_TYPES = 32,
        NO_USER_DEFINED_DETECTORS = 14,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = 99,
        NO_PANEL_FAULTS = 38,
        NO_EVENT_CODES = 116,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }

    /// <summary>
    /// 9600 21x Panel Information
    /// </summary>
    public enum panel_9600_21X
    {
        NO_DETECTORS = 159,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 10,
        NO_MODULE_TYPES = 43,
        NO_USER_DEFINED_TYPES = 21,
        NO_USER_DEFINED_DETECTORS = 5,
        NO_USER_DEFINED_MODULES = 16,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = 318,
        NO_PANEL_FAULTS = 35,
        NO_EVENT_CODES = 96,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }

    /// <summary>
    /// 9600 22x Panel Information
    /// </summary>
    public enum panel_9600_22X
    {
        NO_DETECTORS = 159,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 10,
        NO_MODULE_TYPES = 43,
        NO_USER_DEFINED_TYPES = 21,
        NO_USER_DEFINED_DETECTORS = 5,
        NO_USER_DEFINED_MODULES = 16,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = 318,
        NO_PANEL_FAULTS = 35,
        NO_EVENT_CODES = 96,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }
    /// <summary>
    /// 9600 40x Panel Information
    /// </summary>
    public enum panel_9600_40X
    {
        NO_DETECTORS = 159,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 29,
        NO_MODULE_TYPES = 56,
        NO_USER_DEFINED_TYPES = 32,
        NO_USER_DEFINED_DETECTORS = 14,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = 318,
        NO_PANEL_FAULTS = 38,
        NO_EVENT_CODES = 114,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }

    /// <summary>
    /// Panel Type
    /// </summary>
    public enum panel_Types
    {
        MS_9600 = 0x01,
        MS_9200,
        MS_9050,
    }

    #endregion
}
