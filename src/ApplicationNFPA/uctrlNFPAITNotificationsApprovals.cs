/*
 * Binds one report page to the inspection-testing part of a panel model, in one of two modes. In
 * addressable mode edits go to SystemInformation.objFacp; in conventional mode they go to the
 * inspectionTesting of PanelConfigutaion.udtFACPForDataPopulation, cast to InspectionTesting. A
 * host first calls fillControlsAddr or fillControlsConv, which sets the bIsAddressable field that
 * every handler later branches on, copies stored values into the controls, and seeds any missing
 * date or time in the model from the picker. After that, the radio, text and picker handlers write
 * each edit straight back to the model and raise that mode's dirty flag unless the mode is
 * loading. Times are kept as four-digit HHmm strings and yes/no answers as the texts in strTrue
 * and strFalse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;

using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using CustomerDetail = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail;
using InspectionTesting = Honeywell.Zenvefen.NFPA.InspectionTesting;
using PanelConv = Honeywell.Zenvefen.PKPackage.Panel;


namespace ApplicationNFPA
{
    public partial class uctrlNFPAITNotificationsApprovals : System.Windows.Forms.UserControl {
        #region Generic Constructor & destructors

         /// <summary>
         /// Builds the page with no model bound; bIsAddressable starts as true, so handlers that
         /// fire before any fill call act on the addressable model and flag.
         /// </summary>
         public uctrlNFPAITNotificationsApprovals()
        {
            // Must run first: it creates every control and attaches all the handlers below, so a
            // fill call before it would meet null control fields.
            InitializeComponent();
        }

        /// <summary>
        /// Rescales the page for the primary screen in addressable mode. The page is scaled by
        /// screen width over 1325 and height over 768, and Control.Scale also scales its children;
        /// then each direct child is scaled again by the caller's size, so a child's bounds carry
        /// both factors. Example: on a 2650 by 1536 screen the page factor is (2, 2), and with size
        /// (1.5, 1.5) a direct child 100 pixels wide ends up 300 wide.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            //Resoluton matching code
            SizeF dragdropsize = new SizeF((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768));
            // The factors are computed in float, so a 1920-pixel-wide screen gives 1920 / 1325,
            // about 1.449, and a 1325 by 768 screen gives exactly (1, 1), leaving the page size
            // unchanged.
            Scale(dragdropsize);
            // Controls holds only direct children, but Scale on a group box also scales what it
            // contains, so the radio buttons, pickers and text boxes inside each group receive the
            // size factor too.
            foreach (Control c in Controls)
            {
                // Scaling compounds: a second call to this method multiplies bounds again rather
                // than returning to the designer sizes, so each call changes the layout further.
                c.Scale(size);
            }

        }

        /// <summary>
        /// Same two-stage scaling as ResolutionHelper, used for conventional mode, except that the
        /// width is divided by 1025; a 2050 by 1536 screen gives a page factor of (2, 2), and a
        /// 1025-wide screen gives a width factor of exactly 1.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            //Resoluton matching code
            SizeF dragdropsize = new SizeF((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768));
            // The page and all of its descendants are scaled by the screen factor first; the loop
            // then applies the caller's size on top of that.
            Scale(dragdropsize);
            // Each group box passes the size factor on to its own children, so every control on
            // the page ends with both factors applied.
            foreach (Control c in Controls)
            {
                c.Scale(size);
            }

        }

        #endregion

        /// <summary>
        /// Loads the addressable model into the controls and switches the page to addressable mode.
        /// Yes/no strings select a radio button only when not null; HHmm time strings get a colon
        /// at index 2 and are parsed into the picker; dates are parsed when neither null nor empty.
        /// A missing date or time is filled from the picker's current value and written into
        /// objFacp, so after a full load the model holds a value for every date and time on the
        /// page.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Any exception in a step, such as a null part of the model or an unparsable date or
            // time, ends the load at that point with the remaining controls left as they were and
            // nothing shown to the user.
            try
            {
                // Set before any control changes, because checking a radio button or setting a
                // picker Value below fires handlers, and they choose the model and dirty flag from
                // this field.
                bIsAddressable = true;

                // A null answer leaves both radio buttons as they are; on a freshly built page
                // neither button of a pair is checked, so the question shows unanswered.
                if (objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue != null)
                {
                    // String == is an ordinal, case-sensitive comparison, so only exactly "True"
                    // selects Yes; "true", "False", "yes" or any other non-null text selects No.
                    if (objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue == strTrue)
                    {
                        // Checking a button fires CheckedChanged on it and, if its partner was
                        // checked, on the partner too; both handlers read the Yes button and store
                        // the same answer back into SystemInformation.objFacp.
                        radYesNotificationMadeBuildingMgmt.Checked = true;
                    }
                    else
                    {
                        // Reached for every non-null value other than strTrue, including an empty
                        // string, which therefore loads as No.
                        radNoNotificationMadeBuildingMgmt.Checked = true;
                    }
                }

                // Building occupants answer: same null, Yes and No rule; its two buttons are wired
                // to radYesBuildingOccupants_CheckedChanged and
                // radNoBuildingOccupants_CheckedChanged.
                if (objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesBuildingOccupants.Checked = true;
                    }
                    else
                    {
                        radNoBuildingOccupants.Checked = true;
                    }
                }

                // Monitoring agency answer: the Yes button of this group is wired to
                // radioButton10_CheckedChanged and the No button to radioButton9_CheckedChanged.
                if (objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesMonitoringAgency.Checked = true;
                    }
                    else
                    {
                        radNoMonitoringAgency.Checked = true;
                    }
                }

                if (objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesMonitoringAgency.Checked = true;
                    }
                    else
                    {
                        radNoMonitoringAgency.Checked = true;
                    }
                }

                // Other notification answer follows the same rule; a null value leaves the pair
                // unanswered.
                if (objFacp.inspectionTesting.notificationTestingComplete.otherNotification.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationTestingComplete.otherNotification.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesNotificationOther.Checked = true;
                    }
                    else
                    {
                        radNoNotificationOther.Checked = true;
                    }
                }

                // TimeStr is reused by each time field below; every block assigns it before
                // reading it, so nothing carries over from one field to the next.
                String TimeStr;
                // A stored time is expected as four digits, HHmm; Insert(2, ":") turns "0905" into
                // "09:05". A string shorter than two characters makes Insert throw, which ends the
                // load through the catch.
                if (objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.time.strFeatureValue.Insert(2, ":");
                    // Setting Text makes the picker parse the string; Value is then set again from
                    // the picker's own HH:mm text, which Convert.ToDateTime reads as that time on
                    // the current date, e.g. "09:05" becomes 09:05 today.
                    dtTimeBuildingMgmt.Text = TimeStr;
                    // When this changes Value, dtTimeBuildingMgmt_ValueChanged runs, formats the
                    // time again and stores it, so the model value is rewritten in the same HHmm
                    // form it was read from.
                    dtTimeBuildingMgmt.Value = Convert.ToDateTime(dtTimeBuildingMgmt.Text);
                }
                else
                {
                    // No stored time: an HHmm string is built from the picker's current value
                    // instead; the hour becomes text first and is padded to two digits before the
                    // minute is appended.
                    TimeStr = (dtTimeBuildingMgmt.Value.Hour).ToString();

                    // Hours 0 to 9 give one character, so a leading zero is added, e.g. hour 7
                    // becomes "07"; hours 10 to 23 already have two.
                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeBuildingMgmt.Value.Minute).ToString();

                    // After the minute is appended, a length of 3 means the minute had one digit,
                    // so a zero goes in at index 2: 7:05 gives "07" + "5" = "075", then "0705";
                    // 14:30 gives "1430" and stays as it is.
                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    // Writing the default back means the model holds the time the picker shows
                    // even if the user never touches this control.
                    objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.time.strFeatureValue = TimeStr;
                }

                // Building occupants time: same read-or-seed rule; setting Value here fires
                // dtTimeBuildingOccupants_ValueChanged, which stores the time again.
                if (objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.time.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingOccupants.Text = TimeStr;
                    dtTimeBuildingOccupants.Value = Convert.ToDateTime(dtTimeBuildingOccupants.Text);
                }
                else
                {
                    TimeStr = (dtTimeBuildingOccupants.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeBuildingOccupants.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.time.strFeatureValue = TimeStr;
                }

                // Monitoring agency time: same rule, with dtTimeMonitoringAgency_ValueChanged
                // storing the value when Value changes.
                if (objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.time.strFeatureValue.Insert(2, ":");
                    dtTimeMonitoringAgency.Text = TimeStr;
                    dtTimeMonitoringAgency.Value = Convert.ToDateTime(dtTimeMonitoringAgency.Text);
                }
                else
                {
                    TimeStr = (dtTimeMonitoringAgency.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeMonitoringAgency.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.time.strFeatureValue = TimeStr;
                }

                // Other notification time: same rule, with dtTimeOther_ValueChanged as its storing
                // handler.
                if (objFacp.inspectionTesting.notificationTestingComplete.otherNotification.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.notificationTestingComplete.otherNotification.time.strFeatureValue.Insert(2, ":");
                    dtTimeOther.Text = TimeStr;
                    dtTimeOther.Value = Convert.ToDateTime(dtTimeOther.Text);
                }
                else
                {
                    TimeStr = (dtTimeOther.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeOther.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    objFacp.inspectionTesting.notificationTestingComplete.otherNotification.time.strFeatureValue = TimeStr;
                }

                // The description and restoration texts are copied as stored; a null value gives
                // an empty text box, and the Leave handlers later store the trimmed box text.
                txtNotFunctioningCorrectlySystens.Text = objFacp.inspectionTesting.systenmNotFunctionCorrectly.descriptionNotFunctionCorrectly.strFeatureValue;
                txtSystemRestoredToNormalOperation.Text = objFacp.inspectionTesting.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureValue;

                // A date is parsed only when neither null nor empty, since Convert.ToDateTime
                // throws on an empty string; an empty or null date is treated as missing and
                // replaced.
                if (objFacp.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureValue != null
                    && objFacp.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureValue != "")
                {
                    // The stored text is parsed with the current culture's rules, the same culture
                    // ToShortDateString and the picker's Text use when the date is written.
                    dtDate.Value = Convert.ToDateTime(objFacp.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureValue);
                }
                else
                {
                    // Seeds a missing fault date with the picker's current date in the current
                    // culture's short date form.
                    objFacp.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureValue = dtDate.Value.ToShortDateString();
                }

                // The fault time follows the same read-or-seed rule, but dtTime has only a Leave
                // handler, so setting its Value here does not write the model again.
                if (objFacp.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureValue.Insert(2, ":");
                    dtTime.Text = TimeStr;
                    dtTime.Value = Convert.ToDateTime(dtTime.Text);
                }
                else
                {
                    TimeStr = (dtTime.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTime.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    objFacp.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureValue = TimeStr;
                }

                // Inspector name is copied as stored; the Leave handler later saves the trimmed
                // text back into detailsOfInspector.
                txtNameOfInspector.Text = objFacp.inspectionTesting.detailsOfInspector.nameOfPersonnel.strFeatureValue;

                // Inspector approval date: parsed when present, otherwise seeded from
                // dtDateApprovals.
                if (objFacp.inspectionTesting.detailsOfInspector.date.strFeatureValue != null
                    && objFacp.inspectionTesting.detailsOfInspector.date.strFeatureValue != "")
                {
                    dtDateApprovals.Value = Convert.ToDateTime(objFacp.inspectionTesting.detailsOfInspector.date.strFeatureValue);
                }
                else
                {
                    // After this line the inspector date is never null or empty in the model,
                    // whatever it held before the load.
                    objFacp.inspectionTesting.detailsOfInspector.date.strFeatureValue = dtDateApprovals.Value.ToShortDateString();
                }

                // Inspector approval time: same read-or-seed rule; dtTimeApprovals saves only on
                // Leave, so setting Value here fires no storing handler.
                if (objFacp.inspectionTesting.detailsOfInspector.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.detailsOfInspector.time.strFeatureValue.Insert(2, ":");
                    dtTimeApprovals.Text = TimeStr;
                    dtTimeApprovals.Value = Convert.ToDateTime(dtTimeApprovals.Text);
                }
                else
                {
                    TimeStr = (dtTimeApprovals.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeApprovals.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    objFacp.inspectionTesting.detailsOfInspector.time.strFeatureValue = TimeStr;
                }

                // Owner or representative name is copied as stored; txtNameOfOwner_Leave saves it
                // back.
                txtNameOfOwner.Text = objFacp.inspectionTesting.detailsOfOwner.nameOfPersonnel.strFeatureValue;

                // Owner approval date: parsed when present, otherwise seeded from
                // dtDateApprovalsOwner in short date form.
                if (objFacp.inspectionTesting.detailsOfOwner.date.strFeatureValue != null
                    && objFacp.inspectionTesting.detailsOfOwner.date.strFeatureValue != "")
                {
                    dtDateApprovalsOwner.Value = Convert.ToDateTime(objFacp.inspectionTesting.detailsOfOwner.date.strFeatureValue);
                }
                else
                {
                    objFacp.inspectionTesting.detailsOfOwner.date.strFeatureValue = dtDateApprovalsOwner.Value.ToShortDateString();
                }

                // Owner approval time: same read-or-seed rule; dtTimeOwnerApproval saves only on
                // Leave.
                if (objFacp.inspectionTesting.detailsOfOwner.time.strFeatureValue != null)
                {
                    TimeStr = objFacp.inspectionTesting.detailsOfOwner.time.strFeatureValue.Insert(2, ":");
                    dtTimeOwnerApproval.Text = TimeStr;
                    dtTimeOwnerApproval.Value = Convert.ToDateTime(dtTimeOwnerApproval.Text);
                }
                else
                {
                    TimeStr = (dtTimeOwnerApproval.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeOwnerApproval.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    objFacp.inspectionTesting.detailsOfOwner.time.strFeatureValue = TimeStr;
                }

                // The four who boxes are filled last; their handlers run on KeyPress and Leave,
                // not on text changes, so these assignments neither touch the model nor raise a
                // dirty flag.
                txtBuildMgmtPersonnel.Text = objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.who.strFeatureValue;
                txtMonitoringAgencyPersonnel.Text = objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.who.strFeatureValue;
                txtBuildOccupantsPersonnel.Text = objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.who.strFeatureValue;
                txtOtherNotificationPersonnel.Text = objFacp.inspectionTesting.notificationTestingComplete.otherNotification.who.strFeatureValue;
            }
            catch (Exception oException)
            { }
            finally
            {
                // Runs after a full load and after an exception alike, so the page is in
                // addressable mode when this method returns.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Loads the conventional model into the controls and switches the page to conventional
        /// mode, using exactly the same per-field rules as fillControlsAddr. Every access casts
        /// objFacp.inspectionTesting to InspectionTesting; if that object is of another type the
        /// cast throws, and the load stops in the catch with no control changed beyond that point.
        /// </summary>
        public void fillControlsConv(ref PanelConv.FACP objFacp)
        {

            // Errors here are absorbed the same way as in fillControlsAddr: the load stops
            // silently at the failing step.
            try
            {
                // Set to false before any control changes, so the handlers fired by the
                // assignments below write into PanelConfigutaion.udtFACPForDataPopulation and
                // raise PanelConfigutaion.boolValueUpdated, not the addressable model and flag.
                bIsAddressable = false;

                // A null answer leaves the building management pair unchanged; exactly strTrue
                // picks Yes, any other text picks No.
                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesNotificationMadeBuildingMgmt.Checked = true;
                    }
                    else
                    {
                        radNoNotificationMadeBuildingMgmt.Checked = true;
                    }
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesBuildingOccupants.Checked = true;
                    }
                    else
                    {
                        radNoBuildingOccupants.Checked = true;
                    }
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesMonitoringAgency.Checked = true;
                    }
                    else
                    {
                        radNoMonitoringAgency.Checked = true;
                    }
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesMonitoringAgency.Checked = true;
                    }
                    else
                    {
                        radNoMonitoringAgency.Checked = true;
                    }
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.otherNotification.yesorNo.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.otherNotification.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesNotificationOther.Checked = true;
                    }
                    else
                    {
                        radNoNotificationOther.Checked = true;
                    }
                }

                String TimeStr;
                // Times again use the HHmm form: a stored "1430" is shown as 14:30, and a missing
                // one is seeded from the picker, e.g. 9:05 gives "0905".
                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingMgmt.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingMgmt.time.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingMgmt.Text = TimeStr;
                    // A changed Value fires dtTimeBuildingMgmt_ValueChanged, which in this mode
                    // stores the time into the conventional model and flag.
                    dtTimeBuildingMgmt.Value = Convert.ToDateTime(dtTimeBuildingMgmt.Text);
                }
                else
                {
                    TimeStr = (dtTimeBuildingMgmt.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeBuildingMgmt.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingMgmt.time.strFeatureValue = TimeStr;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingOccupants.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingOccupants.time.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingOccupants.Text = TimeStr;
                    dtTimeBuildingOccupants.Value = Convert.ToDateTime(dtTimeBuildingOccupants.Text);
                }
                else
                {
                    TimeStr = (dtTimeBuildingOccupants.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeBuildingOccupants.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingOccupants.time.strFeatureValue = TimeStr;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.time.strFeatureValue.Insert(2, ":");
                    dtTimeMonitoringAgency.Text = TimeStr;
                    dtTimeMonitoringAgency.Value = Convert.ToDateTime(dtTimeMonitoringAgency.Text);
                }
                else
                {
                    TimeStr = (dtTimeMonitoringAgency.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeMonitoringAgency.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.time.strFeatureValue = TimeStr;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.otherNotification.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.otherNotification.time.strFeatureValue.Insert(2, ":");
                    dtTimeOther.Text = TimeStr;
                    dtTimeOther.Value = Convert.ToDateTime(dtTimeOther.Text);
                }
                else
                {
                    TimeStr = (dtTimeOther.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeOther.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.otherNotification.time.strFeatureValue = TimeStr;
                }

                // Fault description and restoration text are shown as stored; null shows an empty
                // box.
                txtNotFunctioningCorrectlySystens.Text = ((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.descriptionNotFunctionCorrectly.strFeatureValue;
                txtSystemRestoredToNormalOperation.Text = ((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureValue;

                // As in the addressable load, only a non-null, non-empty date is parsed; anything
                // else is replaced from dtDate.
                if (((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.date.strFeatureValue != null
                    && ((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.date.strFeatureValue != "")
                {
                    dtDate.Value = Convert.ToDateTime(((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.date.strFeatureValue);
                }
                else
                {
                    ((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.date.strFeatureValue = dtDate.Value.ToShortDateString();
                }

                // Fault time: a stored HHmm is parsed into dtTime, otherwise the picker's current
                // time is formatted and saved.
                if (((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.time.strFeatureValue.Insert(2, ":");
                    dtTime.Text = TimeStr;
                    dtTime.Value = Convert.ToDateTime(dtTime.Text);
                }
                else
                {
                    TimeStr = (dtTime.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTime.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).systenmNotFunctionCorrectly.time.strFeatureValue = TimeStr;
                }

                // Inspector name, date and time follow the same copy, parse or seed rules as in
                // fillControlsAddr.
                txtNameOfInspector.Text = ((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.nameOfPersonnel.strFeatureValue;

                if (((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.date.strFeatureValue != null
                    && ((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.date.strFeatureValue != "")
                {
                    dtDateApprovals.Value = Convert.ToDateTime(((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.date.strFeatureValue);
                }
                else
                {
                    ((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.date.strFeatureValue = dtDateApprovals.Value.ToShortDateString();
                }

                // Inspector time: the formatted default is written into the cast conventional
                // model when nothing is stored.
                if (((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.time.strFeatureValue.Insert(2, ":");
                    dtTimeApprovals.Text = TimeStr;
                    dtTimeApprovals.Value = Convert.ToDateTime(dtTimeApprovals.Text);
                }
                else
                {
                    TimeStr = (dtTimeApprovals.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeApprovals.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).detailsOfInspector.time.strFeatureValue = TimeStr;
                }

                // Owner name, date and time follow the same rules; owner date and time are seeded
                // when missing.
                txtNameOfOwner.Text = ((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.nameOfPersonnel.strFeatureValue;

                if (((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.date.strFeatureValue != null
                    && ((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.date.strFeatureValue != "")
                {
                    dtDateApprovalsOwner.Value = Convert.ToDateTime(((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.date.strFeatureValue);
                }
                else
                {
                    ((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.date.strFeatureValue = dtDateApprovalsOwner.Value.ToShortDateString();
                }

                // Owner time: a stored "0705" is shown as 07:05; a missing one is filled from
                // dtTimeOwnerApproval.
                if (((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.time.strFeatureValue != null)
                {
                    TimeStr = ((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.time.strFeatureValue.Insert(2, ":");
                    dtTimeOwnerApproval.Text = TimeStr;
                    dtTimeOwnerApproval.Value = Convert.ToDateTime(dtTimeOwnerApproval.Text);
                }
                else
                {
                    TimeStr = (dtTimeOwnerApproval.Value.Hour).ToString();

                    if (TimeStr.Length == 1)
                    {
                        TimeStr = TimeStr.Insert(0, "0");
                    }

                    TimeStr += (dtTimeOwnerApproval.Value.Minute).ToString();

                    if (TimeStr.Length == 3)
                    {
                        TimeStr = TimeStr.Insert(2, "0");
                    }

                    ((InspectionTesting)objFacp.inspectionTesting).detailsOfOwner.time.strFeatureValue = TimeStr;
                }

                // The who boxes are filled last and, as in the addressable load, raise no handlers
                // that write the model.
                txtBuildMgmtPersonnel.Text = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingMgmt.who.strFeatureValue;
                txtMonitoringAgencyPersonnel.Text = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.monitoringAgency.who.strFeatureValue;
                txtBuildOccupantsPersonnel.Text = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.buildingOccupants.who.strFeatureValue;
                txtOtherNotificationPersonnel.Text = ((InspectionTesting)objFacp.inspectionTesting).notificationTestingComplete.otherNotification.who.strFeatureValue;
            }
            catch (Exception oException)
            { }
            finally
            {
                // Runs whether the load finished or stopped early, so the page is left in
                // conventional mode on return.
                bIsAddressable = false;
            }
        }

        private void gbxNotificationThatTestingComplete_Enter(object sender, EventArgs e)
        {

        }

        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnNexNotificationApprovals_Click(object sender, EventArgs e)
        {

        }

        private void btnPrevNotificationApprovals_Click(object sender, EventArgs e)
        {

        }

///////////////////Radio Button Methods for Notification that testing is complete - Notification/////
        private void radYesNotificationMadeBuildingMgmt_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when the Yes button for building management is checked or unchecked. The first
            // step raises the active mode's dirty flag unless that mode is loading; the second
            // stores strTrue or strFalse into buildingMgmt.yesorNo of the active model, chosen by
            // bIsAddressable.
            if (bIsAddressable == true)
            {
                // bFirstTimeLoading is read from SystemInformation; while it is true, changes made
                // during loading, including those from fillControlsAddr, do not mark the data as
                // changed.
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // The conventional mode uses its own pair of flags: bIsPanelLoading suppresses the
                // change, boolValueUpdated records it.
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Reads the Yes button rather than the sender, so this handler and the No handler
            // store the same answer whichever of them fires.
            if (radYesNotificationMadeBuildingMgmt.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radNoNotificationMadeBuildingMgmt_CheckedChanged(object sender, EventArgs e)
        {
            // No button for building management: identical to the Yes handler. Clicking No while
            // Yes is checked fires both handlers; each sees Yes unchecked and stores strFalse.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The test is on the Yes button, so the No button being checked leads to the else
            // branch and strFalse.
            if (radYesNotificationMadeBuildingMgmt.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingMgmt.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to the Yes button of the monitoring agency group; stores strTrue into
            // monitoringAgency.yesorNo when that button is checked and strFalse otherwise.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (radYesMonitoringAgency.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to the No button of the monitoring agency group; like the other No handlers it
            // tests the Yes button, so both handlers of the pair store the same value.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (radYesMonitoringAgency.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.monitoringAgency.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radYesBuildingOccupants_CheckedChanged(object sender, EventArgs e)
        {
            // Building occupants Yes button: raises the dirty flag, then stores strTrue or
            // strFalse into buildingOccupants.yesorNo from the Yes button's state.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (radYesBuildingOccupants.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radNoBuildingOccupants_CheckedChanged(object sender, EventArgs e)
        {
            // Building occupants No button: same steps as the Yes handler, storing strFalse
            // whenever Yes is not checked.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (radYesBuildingOccupants.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingOccupants.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radYesNotificationOther_CheckedChanged(object sender, EventArgs e)
        {
            // Other notification Yes button: raises the flag and stores into
            // otherNotification.yesorNo from radYesNotificationOther.Checked.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (radYesNotificationOther.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        private void radNoNotificationOther_CheckedChanged(object sender, EventArgs e)
        {
            // Other notification No button: mirrors the Yes handler, so the stored value always
            // matches the Yes button's state.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (radYesNotificationOther.Checked)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.otherNotification.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

////////////Text Box Methods for Not Functioning Correctly - Notification//////////
        private void txtNotFunctioningCorrectlySystens_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Raises the dirty flag on every key, including keys that are then rejected, then
            // blocks any character that is not a letter, digit, whitespace or control character;
            // '-' or ',' never reach the box, while Backspace, a control character, still works.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The empty branch lets accepted keys through unchanged.
            if ((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
            }
            else
            {
                // Setting Handled stops the character from being inserted into the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks a whole string and returns 0 when every character is a letter, digit, whitespace,
        /// control character or the character with code 92, and -1 at the first other character
        /// after showing strMessageInvChar. An empty string returns 0. A null argument makes
        /// ToCharArray throw, and the catch returns -1 with no message. Example: "Unit 3" returns
        /// 0; "Unit-3" shows the message and returns -1 at the '-'.
        /// </summary>
        private int inputChecker(String strCheck)
        {
            try
            {
                // The string is copied into an array and scanned once from the start.
                Char[] chararr = strCheck.ToCharArray();
                int iLength = chararr.Length;

                // The loop stops at the first rejected character, so at most one message box is
                // shown per call.
                for (int i = 0; i < iLength; i++)
                {
                    if ((char.IsLetterOrDigit(chararr[i])) || (char.IsWhiteSpace(chararr[i])) || (char.IsControl(chararr[i])))
                    {
                        continue;
                    }
                    else
                    {
                        // KeyValue holds the character's UTF-16 code as an int for the comparison
                        // below.
                        int KeyValue = chararr[i];

                        if (KeyValue == 92)//It is a backslash "\"
                        {
                            continue;
                        }
                        else
                        {
                            // The message box is shown from inside the caller's Leave handler,
                            // before focus is put back on the box.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // -1 tells the Leave handlers to refocus the box and skip storing the
                            // text.
                            return -1;
                        }
                    }
                }

                // Every character passed, so the caller stores the text.
                return 0;
            }
            catch (Exception oException)
            {
                // Any exception is reported as a rejected input, without a message box.
                return -1;
            }
        }
        /// <summary>
        /// Saves the trimmed fault description into descriptionNotFunctionCorrectly of the active
        /// model. Text that KeyPress would have blocked, such as pasted text, is checked again by
        /// inputChecker; on failure focus goes back to the box and the model keeps its previous
        /// value. Whitespace-only text skips the check and is stored as an empty string.
        /// </summary>
        private void txtNotFunctioningCorrectlySystens_Leave(object sender, EventArgs e)
        {
            int result;

            // The dirty flag is raised on every Leave, even when the text did not change and even
            // when the text is then rejected.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Only non-blank text is checked; blank text goes straight to the store step below.
            if (txtNotFunctioningCorrectlySystens.Text != null)
            {
                // Trim runs first, so "  abc  " is checked as "abc", and text of spaces only
                // counts as blank.
                if (txtNotFunctioningCorrectlySystens.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtNotFunctioningCorrectlySystens.Text.Trim());

                    if (result == -1)
                    {
                        // Select puts focus back on the box so the user can correct it; returning
                        // here leaves the model value unchanged.
                        txtNotFunctioningCorrectlySystens.Select();
                        return;
                    }
                }
            }

            // The trimmed text is stored, so leading and trailing spaces typed in the box are
            // never saved.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.systenmNotFunctionCorrectly.descriptionNotFunctionCorrectly.strFeatureValue = txtNotFunctioningCorrectlySystens.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systenmNotFunctionCorrectly.descriptionNotFunctionCorrectly.strFeatureValue = txtNotFunctioningCorrectlySystens.Text.Trim();
            }
        }


        private void txtSystemRestoredToNormalOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same per-key filter as the fault description: the flag is raised first, then
            // anything but letters, digits, whitespace and control characters is blocked.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves the trimmed restoration text into systemRestoredToNormalOperation, with the same
        /// recheck, refocus and skip-on-failure steps as txtNotFunctioningCorrectlySystens_Leave.
        /// </summary>
        private void txtSystemRestoredToNormalOperation_Leave(object sender, EventArgs e)
        {
            int result;

            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtSystemRestoredToNormalOperation.Text != null)
            {
                if (txtSystemRestoredToNormalOperation.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtSystemRestoredToNormalOperation.Text.Trim());

                    if (result == -1)
                    {
                        txtSystemRestoredToNormalOperation.Select();
                        return;
                    }
                }
            }

            // Reached only when the text is blank or passed inputChecker.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureValue = txtSystemRestoredToNormalOperation.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureValue = txtSystemRestoredToNormalOperation.Text.Trim();
            }
        }

        private void dtDate_Leave(object sender, EventArgs e)
        {
            // Saves the fault date when focus leaves dtDate, storing the picker's displayed Text
            // in its default long date format; the fill methods read either form back with
            // Convert.ToDateTime.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureValue = dtDate.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systenmNotFunctionCorrectly.date.strFeatureValue = dtDate.Text.Trim();
            }
        }

        private void dtTime_Leave(object sender, EventArgs e)
        {
            String TimeStr;
            // Saves the fault time when focus leaves dtTime; unlike the four notification pickers,
            // this one has no ValueChanged handler, so a new time reaches the model only through
            // this Leave.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Builds the HHmm string from the picker's hour and minute, padding each to two
            // digits.
            TimeStr = (dtTime.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTime.Value.Minute).ToString();

            // Example: midnight gives "0" padded to "00", then "000", then "0000"; 23:59 gives
            // "2359" with no padding needed.
            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            // The string goes to systenmNotFunctionCorrectly.time of the model chosen by
            // bIsAddressable.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systenmNotFunctionCorrectly.time.strFeatureValue = TimeStr;
            }
        }

        private void txtNameOfInspector_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Inspector name filter: raises the flag, then blocks punctuation and symbols at
            // typing time, so a name such as "O'Neil" cannot be typed with its apostrophe.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if ((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtNameOfInspector_Leave(object sender, EventArgs e)
        {
            int result;
            // Saves the trimmed inspector name into detailsOfInspector.nameOfPersonnel after the
            // same inputChecker recheck; a rejected name refocuses the box and is not stored.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtNameOfInspector.Text != null)
            {
                if (txtNameOfInspector.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtNameOfInspector.Text.Trim());

                    if (result == -1)
                    {
                        txtNameOfInspector.Select();
                        return;
                    }
                }
            }

            // Blank names are stored as an empty string, replacing any previous name in the model.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.detailsOfInspector.nameOfPersonnel.strFeatureValue = txtNameOfInspector.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).detailsOfInspector.nameOfPersonnel.strFeatureValue = txtNameOfInspector.Text.Trim();
            }
        }

        private void dtDateApprovals_Leave(object sender, EventArgs e)
        {
            // Saves the inspector approval date as the picker's displayed text when focus leaves
            // it.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.detailsOfInspector.date.strFeatureValue = dtDateApprovals.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).detailsOfInspector.date.strFeatureValue = dtDateApprovals.Text.Trim();
            }
        }

        private void dtTimeApprovals_Leave(object sender, EventArgs e)
        {
            String TimeStr;
            // Saves the inspector approval time as HHmm when focus leaves dtTimeApprovals, e.g.
            // 8:30 is stored as "0830".
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            TimeStr = (dtTimeApprovals.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTimeApprovals.Value.Minute).ToString();

            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.detailsOfInspector.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).detailsOfInspector.time.strFeatureValue = TimeStr;
            }
        }

        private void txtSignature_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only raises the dirty flag; no character is filtered and nothing typed here is
            // stored by this page. The designer creates this box disabled, so it takes keys only
            // if it is enabled elsewhere.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        private void txtSignature_Leave(object sender, EventArgs e)
        {
            // Leaving the inspector signature box raises the dirty flag and stores nothing.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        private void txtNameOfOwner_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Owner name filter: same rule as the inspector name, blocking every character other
            // than letters, digits, whitespace and control characters.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if ((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar)))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtNameOfOwner_Leave(object sender, EventArgs e)
        {
            int result;
            // Saves the trimmed owner name into detailsOfOwner.nameOfPersonnel after the
            // inputChecker recheck; a rejected name refocuses the box and leaves the model as it
            // was.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtNameOfOwner.Text != null)
            {
                if (txtNameOfOwner.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtNameOfOwner.Text.Trim());

                    if (result == -1)
                    {
                        txtNameOfOwner.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.detailsOfOwner.nameOfPersonnel.strFeatureValue = txtNameOfOwner.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).detailsOfOwner.nameOfPersonnel.strFeatureValue = txtNameOfOwner.Text.Trim();
            }
        }

        private void dtDateApprovalsOwner_Leave(object sender, EventArgs e)
        {
            // Saves the owner approval date as the picker's displayed text when focus leaves
            // dtDateApprovalsOwner.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.detailsOfOwner.date.strFeatureValue = dtDateApprovalsOwner.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).detailsOfOwner.date.strFeatureValue = dtDateApprovalsOwner.Text.Trim();
            }
        }

        private void dtTimeOwnerApproval_Leave(object sender, EventArgs e)
        {
            String TimeStr;
            // Saves the owner approval time as HHmm on Leave, e.g. 17:05 gives "17" + "5" = "175"
            // and then "1705".
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            TimeStr = (dtTimeOwnerApproval.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTimeOwnerApproval.Value.Minute).ToString();

            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.detailsOfOwner.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).detailsOfOwner.time.strFeatureValue = TimeStr;
            }
        }

        private void txtSignatureOwner_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only raises the dirty flag; like the inspector signature box, this one is created
            // disabled and nothing from it is stored here.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        private void txtSignatureOwner_Leave(object sender, EventArgs e)
        {
            // Leaving the owner signature box raises the dirty flag and stores nothing.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        private void dtTimeBuildingMgmt_ValueChanged(object sender, EventArgs e)
        {
            String TimeStr;
            // Saves on every value change, not on Leave, so each step of the up-down arrows
            // rewrites buildingMgmt.time and, outside loading, raises the dirty flag. It also runs
            // when a fill method changes Value, storing the loaded time again.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same HHmm formatting as the other time handlers: 6:00 becomes "06" + "0" = "060",
            // then "0600".
            TimeStr = (dtTimeBuildingMgmt.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTimeBuildingMgmt.Value.Minute).ToString();

            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            // The target is buildingMgmt.time of the model chosen by bIsAddressable, which the
            // last fill call set.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingMgmt.time.strFeatureValue = TimeStr;
            }
        }

        private void dtTimeMonitoringAgency_ValueChanged(object sender, EventArgs e)
        {
            String TimeStr;
            // Monitoring agency time: saved on every value change, in the same HHmm form, into
            // monitoringAgency.time.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            TimeStr = (dtTimeMonitoringAgency.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTimeMonitoringAgency.Value.Minute).ToString();

            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.monitoringAgency.time.strFeatureValue = TimeStr;
            }
        }

        private void dtTimeBuildingOccupants_ValueChanged(object sender, EventArgs e)
        {
            String TimeStr;
            // Building occupants time: saved on every value change into buildingOccupants.time.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            TimeStr = (dtTimeBuildingOccupants.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTimeBuildingOccupants.Value.Minute).ToString();

            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingOccupants.time.strFeatureValue = TimeStr;
            }
        }

        private void dtTimeOther_ValueChanged(object sender, EventArgs e)
        {
            String TimeStr;
            // Other notification time: saved on every value change into otherNotification.time.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            TimeStr = (dtTimeOther.Value.Hour).ToString();

            if (TimeStr.Length == 1)
            {
                TimeStr = TimeStr.Insert(0, "0");
            }

            TimeStr += (dtTimeOther.Value.Minute).ToString();

            if (TimeStr.Length == 3)
            {
                TimeStr = TimeStr.Insert(2, "0");
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.otherNotification.time.strFeatureValue = TimeStr;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.otherNotification.time.strFeatureValue = TimeStr;
            }
        }

        private void uctrlNFPAITNotificationsApprovals_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens this page's help topic when the user asks for help, for example by pressing
            // F1. In addressable mode the runtime type of SystemInformation.objFacp picks one of
            // three help files and topic-id enums; any other type opens nothing. In conventional
            // mode one help file and HelpIds are used. A missing file shows strMessage and stops;
            // any exception is ignored.
            try
            {
                int iResult;

                // The branch follows the mode set by the last fill call, not the type of the model
                // object alone.
                if (bIsAddressable == true)
                {
                    // The is tests run in order, so only the first matching type is used.
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Refresh repaints the page before the help window or a message box opens
                        // over it.
                        this.Refresh();

                        // fileExists returns -1 for a missing file, which stops before
                        // Help.ShowHelp is called.
                        iResult = fileExists(CustomerDetail.strStaticHelpFile9200);

                        if (iResult == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The topic is the enum member's integer value passed as text, the form
                        // Help.ShowHelp takes for HelpNavigator.TopicId.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.notificationandapprovals).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();

                        iResult = fileExists(CustomerDetail.strStaticHelpFile9600);

                        if (iResult == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.notificationandapprovals).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();

                        iResult = fileExists(CustomerDetail.strStaticHelpFile9050);

                        if (iResult == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.notificationandapprovals).ToString());
                    }
                }
                else
                {
                    // Conventional mode has no per-type choice: the same file and topic id serve
                    // every conventional panel.
                    this.Refresh();

                    iResult = fileExists(CustomerDetail.strStaticHelpFile);

                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Uses HelpIds.HelpID.notificationandapprovals as the topic for the
                    // conventional help file.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.notificationandapprovals).ToString());
                }
            }
            catch (Exception oException)
            { }
        }

        public int fileExists(string strFileName)
        {
            // FileInfo only describes the path; creating it does not open the file.
            System.IO.FileInfo objFileExist = new System.IO.FileInfo(strFileName);
            // Exists is false for a missing file and for a directory, so a folder path returns -1.
            if (objFileExist.Exists) { return 0; } else { return -1; }
        }

        private void updateDataChange()
        {
            // Raises the active mode's dirty flag, the same step the older handlers write out in
            // full: SystemInformation.boolDataChange in addressable mode and
            // PanelConfigutaion.boolValueUpdated in conventional mode, each only while the
            // matching loading flag is false. Nothing on this page sets either flag back to false.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        private void txtBuildMgmtPersonnel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag is raised before the key is checked, so even a rejected key marks the data
            // as changed.
            updateDataChange();

            // Accepts letters, digits, whitespace and control characters; everything else, such as
            // '@' or '.', is blocked.
            if (!((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        private void txtBuildMgmtPersonnel_Leave(object sender, EventArgs e)
        {
            int result;
            // Saves the trimmed building management contact into buildingMgmt.who after the usual
            // recheck of the whole text.
            updateDataChange();

            if (txtBuildMgmtPersonnel.Text != null)
            {
                if (txtBuildMgmtPersonnel.Text.Trim().Length > 0)
                {
                    // Catches characters that reached the box without passing KeyPress, such as
                    // pasted text; a failure refocuses the box and skips the store.
                    result = inputChecker(txtBuildMgmtPersonnel.Text.Trim());

                    if (result == -1)
                    {
                        txtBuildMgmtPersonnel.Select();
                        return;
                    }
                }
            }

            // Stores into the model chosen by bIsAddressable; blank text is stored as an empty
            // string.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingMgmt.who.strFeatureValue = txtBuildMgmtPersonnel.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingMgmt.who.strFeatureValue = txtBuildMgmtPersonnel.Text.Trim();
            }
        }

        private void txtMonitoringAgencyPersonnel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the monitoring agency contact box: the flag is raised, then any
            // disallowed character is blocked.
            updateDataChange();

            if (!((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        private void txtMonitoringAgencyPersonnel_Leave(object sender, EventArgs e)
        {
            int result;
            // Saves the trimmed monitoring agency contact into monitoringAgency.who, with the same
            // recheck and refocus on failure.
            updateDataChange();

            if (txtMonitoringAgencyPersonnel.Text != null)
            {
                if (txtMonitoringAgencyPersonnel.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtMonitoringAgencyPersonnel.Text.Trim());

                    if (result == -1)
                    {
                        txtMonitoringAgencyPersonnel.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.monitoringAgency.who.strFeatureValue = txtMonitoringAgencyPersonnel.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.monitoringAgency.who.strFeatureValue = txtMonitoringAgencyPersonnel.Text.Trim();
            }
        }

        private void txtBuildOccupantsPersonnel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the building occupants contact box.
            updateDataChange();

            if (!((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        private void txtBuildOccupantsPersonnel_Leave(object sender, EventArgs e)
        {
            int result;
            // Saves the trimmed building occupants contact into buildingOccupants.who after the
            // recheck.
            updateDataChange();

            if (txtBuildOccupantsPersonnel.Text != null)
            {
                if (txtBuildOccupantsPersonnel.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtBuildOccupantsPersonnel.Text.Trim());

                    if (result == -1)
                    {
                        txtBuildOccupantsPersonnel.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.buildingOccupants.who.strFeatureValue = txtBuildOccupantsPersonnel.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.buildingOccupants.who.strFeatureValue = txtBuildOccupantsPersonnel.Text.Trim();
            }
        }

        private void txtOtherNotificationPersonnel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the other notification contact box.
            updateDataChange();

            if (!((char.IsLetterOrDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)) || (char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        private void txtOtherNotificationPersonnel_Leave(object sender, EventArgs e)
        {
            int result;
            // Saves the trimmed other contact into otherNotification.who after the recheck; a
            // rejected text refocuses the box.
            updateDataChange();

            if (txtOtherNotificationPersonnel.Text != null)
            {
                if (txtOtherNotificationPersonnel.Text.Trim().Length > 0)
                {
                    result = inputChecker(txtOtherNotificationPersonnel.Text.Trim());

                    if (result == -1)
                    {
                        txtOtherNotificationPersonnel.Select();
                        return;
                    }
                }
            }
            // Reached only when the text is blank or passed inputChecker.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.notificationTestingComplete.otherNotification.who.strFeatureValue = txtOtherNotificationPersonnel.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationTestingComplete.otherNotification.who.strFeatureValue = txtOtherNotificationPersonnel.Text.Trim();
            }
        }


        /// <summary>
        /// Shown by inputChecker whenever a checked text holds a character it rejects.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists reports the chosen help file missing.
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Chooses the target model and dirty flag for every handler. The fill methods set it and
        /// set it again in their finally blocks, so it always reflects the last fill call; before
        /// any fill, handlers act in addressable mode.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Stored for a Yes answer and compared with ordinal equality when loading, so the model
        /// must hold exactly this text for Yes to be selected.
        /// </summary>
        string strTrue = "True";
        /// <summary>
        /// Stored for a No answer; when loading, any non-null value other than strTrue also selects
        /// No.
        /// </summary>
        string strFalse = "False";
    }
}//end of namespace ApplicationNFPA
