/*
 * Sets fixed pixel widths for the central station tab's event-code grids, their columns and their
 * group boxes. For each station it picks a narrower layout when the communication format value is
 * "2" and a wider, restoral-inclusive layout otherwise. The primary and secondary format values
 * are read from udtFACPForDataPopulation separately, so each station's NAC, upload/download,
 * system-event and zone panels follow that station's own format. intCommFormatChange calls
 * CentralStationResolutionHelper after refilling a station's event codes when _800_600Set is true,
 * so the model already holds the new format value. Every width below is absolute except the
 * first-load adjustment, which adds to the current width.
 */
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Resources;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// This function helps to keep the central station resolution,appearence of columns of the proton pak central stations same as
        /// that of pro 2k app.
        /// </summary>
        private void CentralStationResolutionHelper()
        {
            // While boolForFirstTimeLoading is true, both header group boxes grow by 24 pixels
            // from their current width, so each call made in that state adds another 24.
            if (boolForFirstTimeLoading)
            {
                // Both branches widen the same two group boxes; only the non-boolStyle branch also
                // pins both format combo boxes to 138 pixels.
                if (boolStyle)
                {
                    gbxPrimaryCentral.Width = gbxPrimaryCentral.Width + 24;
                    gbxPhoneLineSecondary.Width = gbxPhoneLineSecondary.Width + 24;
                }
                else
                {
                    gbxPrimaryCentral.Width = gbxPrimaryCentral.Width + 24;
                    cbxCommPrimaryCentral.Width = 138;
                    gbxPhoneLineSecondary.Width = gbxPhoneLineSecondary.Width + 24;
                    cbxCommFormatforSecondary.Width = 138;

                }
            }
            // Helper code for Secondary central staion tab......
            /////////////////////////////////////////////////////Nac secondary////////////////////////////////////////
            int iEventDescriptionWidth = 200;
            int iActiveCodeWidth = 90;
            int iRestoralCodeWidth = 88;
            int iGroupBoxWidth = 400;
            int iGridWidth = 381;
            // Secondary NAC panel with format "2": description 200-40=160, active 90-20=70, group
            // box 400-150=250, grid 381-140=241. The restoral column width is not set on this
            // path, so it keeps whatever width it had.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnSecondaryEnevtCodes.Width = iEventDescriptionWidth - 40;
                ColActiveCodeNacOnSecondaryEnevtCodes.Width = iActiveCodeWidth - 20;
                gbxNacSecondaryEvents.Width = iGroupBoxWidth - 150;
                gridNacEventsSecondary.Width = iGridWidth - 140;
            }
            else
            {
                // Any other secondary format sizes three columns: description 125, active 80,
                // restoral 78, with group box 305 and grid 291, leaving the grid 14 pixels
                // narrower than its box.
                ColEventDescriptionOnSecondaryEnevtCodes.Width = iEventDescriptionWidth - 75;
                ColActiveCodeNacOnSecondaryEnevtCodes.Width = iActiveCodeWidth - 10;
                ColRestoralCodeNacOnSecondaryEnevtCodes.Width = iRestoralCodeWidth - 10;
                gbxNacSecondaryEvents.Width = iGroupBoxWidth - 95;
                gridNacEventsSecondary.Width = iGridWidth - 90;
            }
            ///////////////////////////////////////Nac primary///////////////////
             iEventDescriptionWidth = 200;
             iActiveCodeWidth = 90;
             iRestoralCodeWidth = 88;
             iGroupBoxWidth = 400;
             iGridWidth = 381;
            // Primary NAC panel keyed on the primary format: "2" gives description 150, active 70,
            // group box 250, grid 241.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {

                ColEventDescriptionOnNavOnPrimaryEventsCode.Width = iEventDescriptionWidth - 50;
                ColActiveCodeOnSystemEventsOnPrimaryEventsCode.Width = iActiveCodeWidth - 20;
                gbxNacOnPrimary.Width = iGroupBoxWidth - 150;
                
                gridNacEvents.Width = iGridWidth - 140;
            }
            else
            {
                // Other primary formats: description 125, active 70, restoral 78, group box 305,
                // grid 291.
                ColEventDescriptionOnNavOnPrimaryEventsCode.Width = iEventDescriptionWidth - 75;
                ColActiveCodeOnSystemEventsOnPrimaryEventsCode.Width = iActiveCodeWidth - 20;
                ColRestoralCodeOnNacOnPrimaryEventsCode.Width = iRestoralCodeWidth - 10;
                gbxNacOnPrimary.Width = iGroupBoxWidth - 95;
                gridNacEvents.Width = iGridWidth - 90;
            }
            ///////////////////////////////////UploadDownload/primary//////////////////////////////////////
             iEventDescriptionWidth = 200;
             iActiveCodeWidth = 90;
             iRestoralCodeWidth = 88;
             iGroupBoxWidth = 400;
             iGridWidth = 381;
            // Primary upload/download with format "2": description 150, active 70, box 250, grid
            // 241, with vertical scrolling only.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnUploadOnPrimaryEventsCodes.Width = iEventDescriptionWidth - 50;
                ColActiveCodeOnUploadOnPrimaryEventCodes.Width = iActiveCodeWidth - 20;
                gbxUploadEventsOnPrimary.Width = iGroupBoxWidth - 150;
                gridUploadDownLoadOnPrimaryEvents.Width = iGridWidth - 140;
                gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Vertical;
            }
            else
            {
                // Other primary formats: description 125, active 70, restoral 78, box 305, grid
                // 291, and both scroll bars.
                ColEventDescriptionOnUploadOnPrimaryEventsCodes.Width = iEventDescriptionWidth - 75;
                ColActiveCodeOnUploadOnPrimaryEventCodes.Width = iActiveCodeWidth - 20;
                ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes.Width = iRestoralCodeWidth - 10;
                gbxUploadEventsOnPrimary.Width = iGroupBoxWidth - 95;
                gridUploadDownLoadOnPrimaryEvents.Width = iGridWidth - 90;
                gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Both;
            }
            //////////////////////Upload download restore/secondary//////////////////////////////
            iEventDescriptionWidth = 200;
            iActiveCodeWidth = 90;
            iRestoralCodeWidth = 88;
            iGroupBoxWidth = 400;
            iGridWidth = 381;
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                // Secondary upload/download with format "2": description 160, active 70, box 250,
                // grid 241.
                ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Width = iEventDescriptionWidth - 40;
                ColActiveCodeUploadDownLoadOnSecondaryEventCodes.Width = iActiveCodeWidth - 20;
                gbxUploadSecondaryEvents.Width = iGroupBoxWidth - 150;
                gridUploadDownLoadSecondary.Width = iGridWidth - 140;
            }
            else
            {
                // Other secondary formats: description 125, active 80, restoral 78, box 305, grid
                // 291.
                ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Width = iEventDescriptionWidth - 75;
                ColActiveCodeUploadDownLoadOnSecondaryEventCodes.Width = iActiveCodeWidth - 10;
                ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes.Width = iRestoralCodeWidth - 10;
                gbxUploadSecondaryEvents.Width = iGroupBoxWidth - 95;
                gridUploadDownLoadSecondary.Width = iGridWidth - 90;
            }
            // Set after either branch, so this grid always ends with vertical scrolling only,
            // unlike its primary counterpart, whose scroll bars depend on the format.
            gridUploadDownLoadSecondary.ScrollBars = ScrollBars.Vertical;

            //////////////////////System events primary//////////////////////////
            int iSystemEventColWidth = 175;
            int iSystemActiveWidth = 90;
            int iSystemRestoralWidth = 88;
            int iSystemEventsGroupBoxWidth = 373;
            int iSystemEventsGridViewWidth = 356;
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                // Format "2": description 135, active 80, group box 253, grid 236.
                ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Width = iSystemEventColWidth - 40;
                ColActiveCodesOnSystemEventsOnPrimaryEventsCode.Width = iSystemActiveWidth - 10;
                gbxSystemEventsOnPrimary.Width = iSystemEventsGroupBoxWidth - 120;
                gridSystemEvents.Width = iSystemEventsGridViewWidth - 120;
            }
            else
            {
                // Other formats: description 100, active 60, restoral 68, group box 273, grid 256.
                ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Width = iSystemEventColWidth - 75;
                ColActiveCodesOnSystemEventsOnPrimaryEventsCode.Width = iSystemActiveWidth - 30;
                ColRestoralCodeOnSystemEventOnPrimaryEventsCode.Width = iSystemRestoralWidth - 20;
                gbxSystemEventsOnPrimary.Width = iSystemEventsGroupBoxWidth - 100;
                gridSystemEvents.Width = iSystemEventsGridViewWidth - 100;
            }

            //////////////////////System events secondary//////////////////////////
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                // The secondary system-event panel reuses the primary block's bases and offsets,
                // keyed on the secondary format value.
                ColEventDescriptionSystemEventsOnSecondaryEventCodes.Width = iSystemEventColWidth - 40;
                ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.Width = iSystemActiveWidth - 10;
                gbxSystemEventsSecondary.Width = iSystemEventsGroupBoxWidth - 120;
                gridSystemEventsSecondary.Width = iSystemEventsGridViewWidth - 120;
            }
            else
            {
                ColEventDescriptionSystemEventsOnSecondaryEventCodes.Width = iSystemEventColWidth - 75;
                ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.Width = iSystemActiveWidth - 30;
                ColRestoralCodeOnSystemStatusOnSecondaryEventCodes.Width = iSystemRestoralWidth - 20;
                gbxSystemEventsSecondary.Width = iSystemEventsGroupBoxWidth - 100;
                gridSystemEventsSecondary.Width = iSystemEventsGridViewWidth - 100;
            }
            ////////////////////Primary Zones/////////////////////
            int Point = 70;
            int Point1 = 140;
            int PointAlarm = 74;
            int PointMaintenance = 80;
            int PointGroup = 776;
            int PointGrid = 792;

            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                // Format "2": description 110, alarm, disable and fault 40 each, maintenance 134,
                // grid 426, group box 442. No restoral column is resized on this path.
                ColZoneDescriptionPrimary.Width = Point1 - 30;
                ColAlarmPrimary.Width = Point - 30;
                ColDisablePrimary.Width = Point - 30;
                ColFaultPrimary.Width = Point - 30;
                ColZoneMaintenacePrimary.Width = PointAlarm + 60;
                gridZoneEventsOnPrimary.Width = PointGroup - 350;
                gbxPrimaryZonesEventsCode.Width = PointGrid - 350;
            }
            else
            {
                // Other formats: description 90, alarm 40 with restoral 45, disable 40 with
                // restoral 55, fault 40 with restoral 45, maintenance 62 with restoral 95, grid
                // 586, group box 602.
                ColZoneDescriptionPrimary.Width = Point1 - 50;
                ColAlarmPrimary.Width = Point - 30;
                ColAlarmRestoralPrimary.Width = Point - 25;
                ColDisablePrimary.Width = Point - 30;
                ColDisableRestoralPrimary.Width = Point - 15;
                ColFaultPrimary.Width = Point - 30;
                ColFaultRestoralPrimary.Width = Point - 25;
                ColZoneMaintenacePrimary.Width = PointAlarm - 12;
                ColZoneMaintenaceRestoralPrimary.Width = PointMaintenance + 15;
                gridZoneEventsOnPrimary.Width = PointGroup - 190;
                gbxPrimaryZonesEventsCode.Width = PointGrid - 190;
            }
            /////////////////////Secondary zones////////////////////
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                // Secondary zones with format "2" get the same numbers as the primary zones.
                ColZoneDescriptionOnSecondaryEvents.Width = Point1 - 30;
                ColAlarmCodeOnSecondaryEvents.Width = Point - 30;
                ColDisableOnSecondaryEvents.Width = Point - 30;
                ColFaultCodeSecondaryEvents.Width = Point - 30;
                ColZoneMaintenanceOnSecondaryEvents.Width = PointAlarm + 60;
                gridSecondaryEvents.Width = PointGroup - 350;
                gbxSecondaryZonesEventsCode.Width = PointGrid - 350;

            }
            else
            {
                // Other secondary formats match the primary layout except that the alarm and
                // disable restoral columns come out at 35 and 45.
                ColZoneDescriptionOnSecondaryEvents.Width = Point1 - 50;
                ColAlarmCodeOnSecondaryEvents.Width = Point - 30;
                ColAlarmRestoralCodeOnSecondaryEvents.Width = Point - 35;
                ColDisableOnSecondaryEvents.Width = Point - 30;
                ColDisableRestoralOnSecondaryEvents.Width = Point - 25;
                ColFaultCodeSecondaryEvents.Width = Point - 30;
                ColFaultCodeSecondaryEvents.Width = Point - 30;
                ColZoneMaintenanceOnSecondaryEvents.Width = PointAlarm - 12;
                ColZoneMaintenanceRestoralSecondaryEvents.Width = PointMaintenance + 15;
                gridSecondaryEvents.Width = PointGroup - 190;
                gbxSecondaryZonesEventsCode.Width = PointGrid - 190;
            }
            //////////////// Secondary ANN Relay ////////////////////////////
            gridAnnRelay.Width = 272;
            gbxANNRelay.Width = 285;
            gridAnnRelay.ScrollBars = ScrollBars.Vertical;
        }
    }
}
