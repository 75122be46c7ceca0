/*
 * Names the help topics of a third panel family in a nested enum, valued 1 to 33 with no gaps and
 * listed in name order with case ignored.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Reached as HelpIds9200.HelpID, with a lower-case d, unlike HelpIDs9050 and HelpIDs9600.
    /// </summary>
    internal class HelpIds9200
    {
        public enum HelpID
        {
            /// <summary>
            /// Every value is set explicitly, so changing one changes the integer that any cast to
            /// or from this enum yields.
            /// </summary>
            AUTOMATIC_INITIATING_DEVICES_TIMERS_AND_GROUP_INFORMATION = 1,
            CombinationSystems_NFPA_Addressable = 2,
            Commo_UploadDownload_DnldOptions = 3,
            Commo_UploadDownload_RadBtns = 4,
            Commo_UploadDownload_UpldDownldFeature = 5,
            CommonScreen_ConnectionSettingsButton = 6,
            CompareConfiguration = 7,
            ConnectionSettings = 8,
            /// <summary>
            /// This is 9 here but 10 in HelpIDs9050, because this enum has no Detectors member.
            /// From here on, shared names sit at other values, and this enum has names the 9050
            /// enum lacks, such as SIT_064 and ViewingDevices.
            /// </summary>
            E_HELP_ID_109 = 9,
            eIFNALARMNOTIFCIRCUIT = 10,
            FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen = 11,
            HELP_RECORDOFCOMPLETION_RECORDOFSYSITRECORDOFSYSOPERATION = 12,
            HELPID_UCTRL_9200_PROTECTED_SITE_INFN = 13,
            InspectionTestingGeneralInformation = 14,
            MENU_494 = 15,
            mnu_NFPAIT_NotificationPriorToAnyTesting = 16,
            NFPA_FIRE_ALARM_SYS_INFO = 17,
            NFPA_IT_115_TYPE_OF_TRANSMISSION = 18,
            NFPATypeOFFireAlarmSystemService = 19,
            notificationandapprovals = 20,
            PrimaryCentralStation = 21,
            PS_Tools_SMART4_Application_Inspection_and_Testing_System_Power_Supply_Primary = 22,
            RECORD_COMP_CERTIFICATION = 23,
            ROC_SYSPS_1 = 24,
            SecondaryPower_ITM = 25,
            SIT_064 = 26,
            SLCAutomaticInitiatingDevices = 27,
            SUPERVISING_INITIATING_DEVICES_CIRCUITTYPE = 28,
            SupervisingStationMonitoringNFPA = 29,
            SUPERVISORYSIGNALINITIATINGDEVICES = 30,
            SY_FACILITY_INFORMATION = 31,
            UploadInformationNFPAUploadInfo = 32,
            ViewingDevices = 33,
        }
    }
}
