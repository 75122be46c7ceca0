/*
 * Names the help topics of one panel family in a nested enum, valued 1 to 33 with no gaps and
 * listed in name order with case ignored.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// The class holds nothing but the enum, so callers write HelpIDs9050.HelpID; the 9200 and 9600
    /// families each keep their own enum.
    /// </summary>
    internal class HelpIDs9050
    {
        public enum HelpID
        {
            /// <summary>
            /// Values start at 1, so default(HelpID), which is 0, matches no member.
            /// </summary>
            AUTOMATIC_INITIATING_DEVICES_TIMERS_AND_GROUP_INFORMATION = 1,
            /// <summary>
            /// One name can carry other values in the other enums: this one is 2 here and in
            /// HelpIds9200 but 4 in HelpIDs9600. Convert between the enums by name, not by number.
            /// </summary>
            CombinationSystems_NFPA_Addressable = 2,
            Commo_UploadDownload_DnldOptions = 3,
            Commo_UploadDownload_RadBtns = 4,
            Commo_UploadDownload_UpldDownldFeature = 5,
            CommonScreen_ConnectionSettingsButton = 6,
            CompareConfiguration = 7,
            ConnectionSettings = 8,
            Detectors = 9,
            E_HELP_ID_109 = 10,
            eIFNALARMNOTIFCIRCUIT = 11,
            FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen = 12,
            HELP_RECORDOFCOMPLETION_RECORDOFSYSITRECORDOFSYSOPERATION = 13,
            HELPID_UCTRL_9050_PROTECTED_SITE_INFN = 14,
            InspectionTestingGeneralInformation = 15,
            MENU_494 = 16,
            mnu_NFPAIT_NotificationPriorToAnyTesting = 17,
            NFPA_FIRE_ALARM_SYS_INFO = 18,
            NFPA_IT_115_TYPE_OF_TRANSMISSION = 19,
            NFPATypeOFFireAlarmSystemService = 20,
            notificationandapprovals = 21,
            Primary_Secondary_Central_Station = 22,
            PS_Tools_Application_Inspection_and_Testing_System_Power_Supply_Primary_Power = 23,
            RECORD_COMP_CERTIFICATION = 24,
            ROC_SYSPS_1 = 25,
            SecondaryPower_ITM = 26,
            SLCAutomaticInitiatingDevices = 27,
            SUPERVISING_INITIATING_DEVICES_CIRCUITTYPE = 28,
            SupervisingStationMonitoringNFPA = 29,
            SUPERVISORYSIGNALINITIATINGDEVICES = 30,
            SY_FACILITY_INFORMATION = 31,
            UploadInformationHelpNFAPITUploadInformation = 32,
            ZON_ALARM_NOTI_APPNCS_CIRCT_INFN = 33,
        }
    }
}
