using System;


using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    [Serializable]
    public partial class FACP : System.Xml.Serialization.IXmlSerializable, ICloneable
    {
        public string strDateModified;
        public string strConfigurationType;
        public string strConfigurationTypeSecond;
        public string strPanelRevisionText;
        public string strPanelRevisionTextSecond;
        public int intPanelType;
        public int intPanelTypeSecond;
        public string strCustomerName;
        public string strCustomerNameSecond;
        public string strCustomerPhoneNumber;
        public string strCustomerPhoneNumberSecond;
        public string strAddress;
        public string strAddressSecond;
        public int intRevisionID;
        public int intFirmwareID;
        public string strPanelSecretCode;
        public string strPanelMaintenanceCode;
        public string strProgrammingPassword;
        public string strMaintenancePassword;
        public bool bIs3xpanel_9200 = false;

        public DeviceConfiguration deviceConfigData;
        public SystemConfiguration systemConfigData;
        public DeviceStatus deviceStatus;
        public DetectorSensitivity detectorSensitivity;
        public History historyData;
        public WalkTest walktestData;
        public SystemStatus systemStatusData;
        public TimeDateData timeDateData;

        public UploadData uploadDataFlags;
        public RecordOfCompletion recordOfCompletion;
        public InspectionTesting inspectionTesting;

        public FACP()
            : base()
        {
            deviceStatus = new DeviceStatus();
            systemStatusData = new SystemStatus();
            historyData = new History();
            walktestData = new WalkTest();
            systemConfigData = new SystemConfiguration();
            deviceConfigData = new DeviceConfiguration();
            timeDateData = new TimeDateData();
            detectorSensitivity = new DetectorSensitivity();
            uploadDataFlags = new UploadData();
            recordOfCompletion = new RecordOfCompletion();
            inspectionTesting = new InspectionTesting();
        }
        public FACP(int iFirmwareId)
            : base()
        {
            deviceStatus = new DeviceStatus();
            systemStatusData = new SystemStatus();
            historyData = new History();
            walktestData = new WalkTest();
            systemConfigData = new SystemConfiguration();
            deviceConfigData = new DeviceConfiguration(iFirmwareId);
            timeDateData = new TimeDateData();
            detectorSensitivity = new DetectorSensitivity();
            recordOfCompletion = new RecordOfCompletion();
            inspectionTesting = new InspectionTesting();
        }
        public FACP(string strConfigType, string strRevisionText)
        {
            strConfigurationType = strConfigType;
            strPanelRevisionText = strRevisionText;

            systemStatusData = new SystemStatus();
            historyData = new History();
            walktestData = new WalkTest();
            systemConfigData = new SystemConfiguration();
            deviceConfigData = new DeviceConfiguration();
            timeDateData = new TimeDateData();

            recordOfCompletion = new RecordOfCompletion();
            inspectionTesting = new InspectionTesting();
        }

        public string ConfigurationType
        {
            get
            {
                return strConfigurationType;
            }
            set
            {
                strConfigurationType = value;
            }
        }
        public string PanelRevisionText
        {
            get
            {
                return strPanelRevisionText;
            }
            set
            {
                strPanelRevisionText = value;
            }
        }

        public int PanelRevisionId
        {
            get
            {
                return intRevisionID;
            }
            set
            {
                intRevisionID = value;
            }
        }

        public void ReadXml(System.Xml.XmlReader r)
        {
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
    }
}
