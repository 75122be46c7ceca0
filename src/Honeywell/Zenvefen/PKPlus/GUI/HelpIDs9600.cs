/*
 * Names the help topics of another panel family in a nested enum, valued 1 to 34 with no gaps and
 * listed in name order with case ignored.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Only the enum lives here, reached as HelpIDs9600.HelpID.
    /// </summary>
    internal class HelpIDs9600
    {
        public enum HelpID
        {
            AUTOMATIC_INITIATING_DEVICES_TIMERS_AND_GROUP_INFORMATION = 1,
            /// <summary>
            /// This enum has two central station topics that the 9050 and 9200 enums lack. That
            /// pushes shared names to higher values here: ConnectionSettings is 10 here but 8 in
            /// both others.
            /// </summary>
            Central_Station4 = 2,
            Central_Station5 = 3,
            CombinationSystems_NFPA_Addressable = 4,
            Commo_UploadDownload_DnldOptions = 5,
            Commo_UploadDownload_RadBtns = 6,
            Commo_UploadDownload_UpldDownldFeature = 7,
            CommonScreen_ConnectionSettingsButton = 8,
            CompareConfiguration = 9,
            ConnectionSettings = 10,
            CONS_318 = 11,
            Detectors = 12,
            E_HELP_ID_119 = 13,
            eIFNALARMNOTIFCIRCUIT = 14,
            FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen = 15,
            FLS_RECORD_COMPLETION_CERTIFICATIONS = 16,
            HELP_RECORDOFCOMPLETION_RECORDOFSYSINSTALLATION_RECORDOFSYSOPERATION = 17,
            HELPID_UCTRL_9600_PROTECTED_SITE_INFN = 18,
            InspectionTestingGeneralInformation = 19,
            mnu_NFPAIT_NotificationPriorToAnyTesting = 20,
            NFPA_FIRE_ALARM_SYS_INFO = 21,
            NFPA_IT_126_TYPE_OF_TRANSMISSION = 22,
            NFPA_IT_SUPERVISORYSIGNALINITIATINGDEVICESCIRCUITS = 23,
            NFPATypeOFFireAlarmSystemService = 24,
            notificationandapprovals = 25,
            PS_Tools_Application_Inspection_and_Testing_System_Power_Supply_Primary_Power = 26,
            ROC_SYSPS_1 = 27,
            SecondaryPower_ITM = 28,
            SLCAutomaticInitiatingDevices = 29,
            SupervisingStationMonitoringNFPA = 30,
            SUPERVISORYSIGNALINITIATINGDEVICES = 31,
            SY_FACILITY_INFORMATION = 32,
            UploadInformationHelpNFAPITUploadInformation = 33,
            /// <summary>
            /// The highest value is 34. Giving a new topic 35 leaves every value already assigned
            /// as it is, while inserting it in name order and renumbering changes the integer each
            /// later member casts to.
            /// </summary>
            ZON_ALARM_NOTI_APPNCS_CIRCT_INFN = 34,
        }
    }
}
