namespace Honeywell.Zenvefen.PKPlus.Panel
{
    //To store the System Information related Manager V4.0
    public struct SystemInformationV4
    {
        public string strFeatureDesc;
        public string strFeatureVal;
        public string strFeatureValDesc1;
        public string strFeatureValDesc2;
    }
    //To store the Diff in Execution file related Manager V4.0
    public struct DiffUpldDownld
    {
        public string strFeatureDesc;
        public string strConfigVal;
        public string strDnUpVal;
    }

    //to store Zones related information
    public struct Zones
    {
        public string strZoneNumber;
        public string strFile;
        public string strZoneType;
        public string strZoneEnabled;
        public string strZoneMessage;
    }
    //to store Event Codes Information related to Central Station
    public struct EventCodesDiff
    {
        public string strCentralStation;
        public string strFile;
        public string strEventCodeDesc;
        public string strActive;
        public string strRestoral;

    }
    //to store Event Codes Information related to Device Mapping
    public struct EventCdDeviceMap
    {
        public string strLoop;
        public string strAddress;
        public string strDeviceType;
        public string strCustomLbl;
        public string strActive;
        public string strRestoral;
        public string strDetMod;
        public string strCSAddress;
    }
    //to store Module or Detector related information
    public struct ModulesDetectors
    {
        public string strModorDet;
        public string strFile;
        public string strLoop;
        public string strAddress;
        public string strType;
        public string strStatus;
        public string strVerfication;
        public string strWalktest;
        public string strPresignal;
        public string strPAS;
        public string strCustomLabel;
        public string strMNSOverride;
        public string strZ1;
        public string strZ2;
        public string strZ3;
        public string strZ4;
        public string strZ5;
    }
    //to store Module or Detector related information
    public struct ModulesDetectorsDiff
    {
        public string strModorDet;
        public string strLoop;
        public string strAddress;
        public string strTypeConfigured;
        public string strTypeDownloaded;
    }

    //to store data available with Customer - Upload enable /disable control
    public struct UploadDataEnable
    {
        public bool blnHistoryData;
        public bool blnSystemStatusData;
        public bool blnPointStatusData;
        public bool blnTimeData;
        public bool blnVoltageData;
        public bool blnWalkTestData;
        public bool blnConfigurationData;
        public bool blnDetectorSensitivity;
    }

    public enum FACPType
    {
        Template,
        Configuration,
        // the names the communication code and the main window use: a customer's own configuration,
        // and the factory default (a template)
        Actual = Configuration,
        Manual = Configuration, Addressable = Configuration, INSTALLED_FACP_DATA = Configuration, CUSTOM = Configuration,
        SENT_FACP_DATA = Template,
        // a configuration uploaded from the panel
        FACP_UPLOADED = Configuration, ASFP = Configuration
    }

    //to Serial number and warning string needed for setup project
    public struct SVerifySetUpData
    {
        public string strSerialNum;
        public string strFrmWarningString;
    }
}
