/*
 * Keeps five notification categories on this page (monitoring entity, building occupants, building
 * management, other, and the authority having jurisdiction) in step with an in-memory panel model.
 * For each category the model holds a Yes/No pair of strings, a person string and a four-digit
 * hour-minute string. A caller first runs one of two fill methods: fillControlsAddr for the
 * addressable model or fillControlsConv for the conventional one. Each fill method also sets
 * bIsAddressable, which every later handler reads to choose both its dirty flag and its target
 * model, either SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation.
 * SystemInformation is the alias declared in the using directives, not the Windows Forms class of
 * that name. After the fill, data moves one way: radio CheckedChanged, text Leave and picker Leave
 * handlers write straight into the model, KeyPress handlers filter characters, and inputChecker
 * re-checks text on Leave.
 */
#region UsingDirectives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using NFPAInspectionTesting = Honeywell.Zenvefen.NFPA.InspectionTesting;
#endregion
namespace ApplicationNFPA
{
    /// <summary>
    /// Summary description for uctrlNFPAITNotificationPriorToAnyTesting.
    /// Class definition for uctrlNFPAITNotificationPriorToAnyTesting.
    /// Implements system notification features.
    /// References:      None
    /// </summary>
    public class uctrlNFPAITNotificationPriorToAnyTesting : System.Windows.Forms.UserControl  //Implements system notification features.
    {
        #region constructor

        #region Constructor
        /// <summary>
        /// uctrlNFPAITNotificationPriorToAnyTesting. 
        /// Constructor.
        /// References: None
        /// </summary>  
        public uctrlNFPAITNotificationPriorToAnyTesting()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region  ResolutionHelper

        #region ResolutionHelper

        /// <summary>
        /// uctrlNFPAITNotificationPriorToAnyTesting::ResolutionHelper
        /// This function sets the resolution for this form 
        /// References: None
        /// </summary>
        /// <param name="font">Font</param>
        /// <param name="size">Size</param>
        public void ResolutionHelper(Font font, SizeF size)
        {
            //Change the scale with respect to changingresoliution
            SizeF cSizeF = new SizeF(((float)(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width)) / 1078),
                ((float)(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height))) / 768);
            // Scales the control by the ratio of the primary screen to a fixed 1078 by 768
            // reference. On a 1920 by 1080 screen that is 1920/1078 ≈ 1.78 across and 1080/768 ≈
            // 1.41 down. A screen of exactly 1078 by 768 gives a factor of 1 and leaves sizes
            // unchanged.
            this.Scale(cSizeF);
            // Control.Scale works from the current size, so each call multiplies again; calling
            // ResolutionHelper a second time grows the page further rather than returning to one
            // screen-based size.
            foreach (Control ctlControl in this.Controls)
            {
                // Each direct child, including the toolbar, the outer group box and the Prev and
                // Next buttons, receives the same screen ratio.
                ctlControl.Scale(cSizeF);
            }
        }
        #endregion

        #endregion

        #region ResolutionHelper


        /// <summary>
        /// uctrlNFPAITNotificationPriorToAnyTesting::ResolutionHelperConv
        /// This function sets the resolution for this form 
        /// References: None
        /// </summary>
        /// <param name="font">Font</param>
        /// <param name="size">Size</param>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            //Change the scale with respect to changingresoliution
            SizeF cSizeF = new SizeF(((float)(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width)) / 1025),
                ((float)(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height))) / 768);
            // Same screen ratio as ResolutionHelper but with 1025 as the width divisor, so a 1280
            // by 1024 screen gives 1280/1025 ≈ 1.25 across and 1024/768 ≈ 1.33 down.
            this.Scale(cSizeF);
            // Direct children are scaled by the caller's size argument, not by the screen ratio
            // just computed, so within one call the control and its children can receive different
            // factors.
            foreach (Control ctlControl in this.Controls)
            {
                ctlControl.Scale(size);
            }
            // The outer group box's own children, meaning the labels, person text boxes, time
            // pickers and the five inner Yes/No group boxes, also receive the caller's size.
            foreach (Control ctlControl in gbxPriorToAnyTesting.Controls)
            {
                ctlControl.Scale(size);
                // Only DateTimePicker children get extra width, and only after their scaling;
                // labels, text boxes and inner group boxes keep their scaled width.
                if (ctlControl is DateTimePicker)
                {
                    // The five pixels are added on every call, so two calls add ten pixels on top
                    // of the scaling.
                    ctlControl.Width += 5;
                }
            }

        }
        #endregion

        #endregion

        #region fillControlsAddr

        #region fillControlsAddr

        /// <summary>
        /// uctrlNFPAITNotificationPriorToAnyTesting::fillControlsAddr
        /// This function fills class ReferencedRecordVariables for Addressable Panel
        /// References: None
        /// </summary>
        /// <param name="objFacp">Class FACP</param>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // One try covers all five categories in page order: monitoring entity, building
            // occupants, building management, other, then the authority having jurisdiction. An
            // exception in one category leaves the later ones unfilled, and the empty catch below
            // ends the method there.
            try
            {
                // Set before any control is touched, so CheckedChanged handlers raised by the
                // radio assignments below target SystemInformation.objFacp.
                bIsAddressable = true;
                // Shared scratch string for all five time fields. On load it holds the colon form
                // such as "09:05"; on the no-time path it holds the four-digit form such as "0905"
                // that is written back.
                string strTime = "";

                // A null stored answer leaves both radio buttons in whatever state they already
                // had, so the pair only changes when the model actually holds an answer.
                if (objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureValue != null)
                {
                    // The test is an exact, case-sensitive match with strTrue ("True"), so
                    // "False", "true" or any other non-null text selects No. Checking a radio
                    // button raises CheckedChanged, whose handler writes the pair back into the
                    // model chosen by bIsAddressable.
                    if (objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesMonitoringEntityNotification.Checked = true;
                    }
                    else
                    {
                        radNoMonitoringEntityNotification.Checked = true;
                    }
                }
                // The person text is shown exactly as stored; it does not pass through
                // inputChecker, which only runs when the user leaves the box.
                txtMonitoringEnyityPersonnel.Text = objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureValue;

                // Null and empty both mean no time is stored. Any other value is expected to be
                // four digits, hours first, in the form the picker Leave handlers write.
                if (objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue != null && !(objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue == ""))
                {
                    // Inserting a colon at index 2 turns "0905" into "09:05", the HH:mm form the
                    // picker shows. A stored value shorter than two characters makes Insert throw,
                    // which ends the fill through the catch.
                    strTime = objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeMonitoringEntity.Text = strTime;
                    // Convert.ToDateTime places a time-only string on today's date, so "09:05"
                    // becomes today at 9:05; only the hour and minute are read back later.
                    dtTimeMonitoringEntity.Value = Convert.ToDateTime(dtTimeMonitoringEntity.Text);
                }
                else
                {
                    // With no stored time, the picker's current value becomes the stored time, so
                    // after a fill this category always has a time in the model. Hour 9 yields "9"
                    // at this point.
                    strTime = dtTimeMonitoringEntity.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        // A single-digit hour is padded to two digits, so "9" becomes "09"; hours
                        // 10 to 23 already have two.
                        strTime = strTime.Insert(0, "0");
                    }
                    // Minutes are appended without padding, so 9:05 gives "095" at this point
                    // while 9:45 gives "0945".
                    strTime = strTime + dtTimeMonitoringEntity.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        // Only a three-character result needs repair. The hour already fills the
                        // first two places, so the missing zero goes at index 2 and "095" becomes
                        // "0905".
                        strTime = strTime.Insert(2, "0");
                    }
                    // The model is changed during the load itself, and no dirty flag is raised by
                    // this write.
                    objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue = strTime;
                }

                // Building occupants go through the same three steps as the monitoring entity:
                // answer pair, person text, then time, with the same null and empty rules.
                if (objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesBuildingOccupantsNotification.Checked = true;
                    }
                    else
                    {
                        radNoBuildingOccupantsNotification.Checked = true;
                    }
                }
                // Copied as stored, with no character check, like the monitoring-entity person.
                txtBuildingOccupantsPersonnel.Text = objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureValue;

                // Same time rule: a stored "1405" loads as "14:05", and a null or empty value is
                // replaced by the picker's current time.
                if (objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue != null && !(objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue == ""))
                {
                    strTime = objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingOccupants.Text = strTime;
                    dtTimeBuildingOccupants.Value = Convert.ToDateTime(dtTimeBuildingOccupants.Text);
                }
                else
                {
                    // Same four-digit build: 8:00 gives "8", then "08", then "080", and finally
                    // "0800".
                    strTime = dtTimeBuildingOccupants.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeBuildingOccupants.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue = strTime;
                }

                // Building management comes third in the fill order, so an exception in either
                // earlier category means this block never runs.
                if (objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesBuildingMgmtNotification.Checked = true;
                    }
                    else
                    {
                        radNoBuildingMgmtNotification.Checked = true;
                    }
                }
                // Person text for building management, shown as stored.
                txtBuildingMgmtPersonnel.Text = objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureValue;

                if (objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue != null && !(objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue == ""))
                {
                    // A stored "1230" becomes "12:30" before the picker parses it.
                    strTime = objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingMgmt.Text = strTime;
                    dtTimeBuildingMgmt.Value = Convert.ToDateTime(dtTimeBuildingMgmt.Text);
                }
                else
                {
                    // Midnight shows how both paddings work: hour 0 gives "00", appending minute 0
                    // gives "000", and the insert at index 2 makes "0000".
                    strTime = dtTimeBuildingMgmt.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeBuildingMgmt.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue = strTime;
                }

                // The other category is read from otherNotificationDetails and follows the same
                // answer, person and time steps.
                if (objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesOtherNotification.Checked = true;
                    }
                    else
                    {
                        radNoOtherNotification.Checked = true;
                    }
                }
                // Person text for the other category, shown as stored.
                txtOtherNotificationPersonnel.Text = objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureValue;

                if (objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue != null && !(objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue == ""))
                {
                    // A stored "0000" loads as "00:00".
                    strTime = objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeOther.Text = strTime;
                    dtTimeOther.Value = Convert.ToDateTime(dtTimeOther.Text);
                }
                else
                {
                    // At 23:59 neither padding step applies: "23" plus "59" is already the four
                    // characters "2359".
                    strTime = dtTimeOther.Value.Hour.ToString();

                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeOther.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue = strTime;
                }

                // The authority-having-jurisdiction category is read from notifiedAHJOfImpairments
                // and is last in the fill, so any earlier exception leaves it unfilled.
                if (objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesAHJNotifiedImpairments.Checked = true;
                    }
                    else
                    {
                        radNoAHJNotifiedImpairments.Checked = true;
                    }
                }
                txtAHJNotifiedPersonnel.Text = objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureValue;

                if (objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue != null && !(objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue == ""))
                {
                    // A stored "0730" loads as "07:30".
                    strTime = objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeAHJNotified.Text = strTime;
                    dtTimeAHJNotified.Value = Convert.ToDateTime(dtTimeAHJNotified.Text);
                }
                else
                {
                    // At 12:07, "12" plus "7" gives "127", and the insert makes "1207".
                    strTime = dtTimeAHJNotified.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeAHJNotified.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue = strTime;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set in finally, so after this call the flag is true whether or not the fill
                // finished, and later handlers write into SystemInformation.objFacp.
                bIsAddressable = true;
            }
        }
        #endregion

        #endregion

        #region fillControlsconv

        #region fillControlsconv
        /// <summary>
        /// uctrlNFPAITNotificationPriorToAnyTesting::fillControlsconv
        /// This function fills class ReferencedRecordVariables for Conv Panel
        /// References: None
        /// </summary>
        /// <param name="objFacp">Class FACP</param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Same five-category fill as fillControlsAddr, but every model access casts
            // inspectionTesting to NFPAInspectionTesting. If that object is of another type, the
            // first cast throws and the catch ends the fill before any control changes.
            try
            {
                // Cleared before any control is touched, so CheckedChanged handlers raised by the
                // radio assignments below already target
                // PanelConfigutaion.udtFACPForDataPopulation and the conventional dirty flag.
                bIsAddressable = false;
                // Scratch value reused for all five time fields: colon form on load, four-digit
                // form on write-back.
                string strTime = "";

                // A null answer leaves the radio pair untouched; only an exact "True" selects Yes,
                // and any other non-null text selects No.
                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureValue != null)
                {
                    if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesMonitoringEntityNotification.Checked = true;
                    }
                    else
                    {
                        radNoMonitoringEntityNotification.Checked = true;
                    }
                }
                // Person text is copied as stored; inputChecker runs only when the user leaves the
                // box.
                txtMonitoringEnyityPersonnel.Text = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureValue;

                // Null and empty both mean no time; any other value is split after its second
                // character.
                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue != null && !(((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue == ""))
                {
                    // For example "1405" becomes "14:05" here, and a value under two characters
                    // throws and ends the fill.
                    strTime = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeMonitoringEntity.Text = strTime;
                    // Parsed back onto today's date; later code reads only the hour and minute.
                    dtTimeMonitoringEntity.Value = Convert.ToDateTime(dtTimeMonitoringEntity.Text);
                }
                else
                {
                    // When no time is stored, the picker's current time is kept in the model: 7:30
                    // gives "7", then "07", then "0730" with no minute fix needed.
                    strTime = dtTimeMonitoringEntity.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeMonitoringEntity.Value.Minute.ToString();
                    // A single-digit minute such as 7:03 leaves "073", which the insert at index 2
                    // turns into "0703".
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue = strTime;
                }

                // Building occupants in the conventional model, with the same null and "True"
                // rules as the monitoring entity.
                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureValue != null)
                {
                    if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesBuildingOccupantsNotification.Checked = true;
                    }
                    else
                    {
                        radNoBuildingOccupantsNotification.Checked = true;
                    }
                }
                // Shown as stored, with no character check.
                txtBuildingOccupantsPersonnel.Text = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureValue;

                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue != null && !(((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue == ""))
                {
                    // Same colon insert, "1815" becoming "18:15".
                    strTime = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingOccupants.Text = strTime;
                    dtTimeBuildingOccupants.Value = Convert.ToDateTime(dtTimeBuildingOccupants.Text);
                }
                else
                {
                    // Same write-back of the picker's current time when the model has none.
                    strTime = dtTimeBuildingOccupants.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeBuildingOccupants.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue = strTime;
                }

                // Building management comes third; reached only if the first two categories loaded
                // without an exception.
                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureValue != null)
                {
                    if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesBuildingMgmtNotification.Checked = true;
                    }
                    else
                    {
                        radNoBuildingMgmtNotification.Checked = true;
                    }
                }
                // Person text for building management in the conventional model.
                txtBuildingMgmtPersonnel.Text = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureValue;

                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue != null && !(((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue == ""))
                {
                    // Stored time gains a colon after the hour digits before parsing.
                    strTime = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeBuildingMgmt.Text = strTime;
                    dtTimeBuildingMgmt.Value = Convert.ToDateTime(dtTimeBuildingMgmt.Text);
                }
                else
                {
                    // Picker time becomes the stored four-digit value when none is present.
                    strTime = dtTimeBuildingMgmt.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeBuildingMgmt.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue = strTime;
                }

                // The other category, read through otherNotificationDetails in the conventional
                // model.
                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureValue != null)
                {
                    if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesOtherNotification.Checked = true;
                    }
                    else
                    {
                        radNoOtherNotification.Checked = true;
                    }
                }
                // Person text for the other category, copied as stored.
                txtOtherNotificationPersonnel.Text = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureValue;

                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue != null && !(((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue == ""))
                {
                    // Stored four-digit time becomes HH:mm for the picker.
                    strTime = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeOther.Text = strTime;
                    dtTimeOther.Value = Convert.ToDateTime(dtTimeOther.Text);
                }
                else
                {
                    // Picker's current time fills the model when nothing is stored.
                    strTime = dtTimeOther.Value.Hour.ToString();

                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeOther.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue = strTime;
                }

                // The authority-having-jurisdiction category, last in the conventional fill.
                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureValue != null)
                {
                    if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureValue == strTrue)
                    {
                        radYesAHJNotifiedImpairments.Checked = true;
                    }
                    else
                    {
                        radNoAHJNotifiedImpairments.Checked = true;
                    }
                }
                // Person text for this category, copied as stored.
                txtAHJNotifiedPersonnel.Text = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureValue;

                if (((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue != null && !(((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue == ""))
                {
                    // Stored time is colon-split and parsed back, as for the other four
                    // categories.
                    strTime = ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue.Insert(2, ":");
                    dtTimeAHJNotified.Text = strTime;
                    dtTimeAHJNotified.Value = Convert.ToDateTime(dtTimeAHJNotified.Text);
                }
                else
                {
                    // With nothing stored, the current picker time is written back in four-digit
                    // form.
                    strTime = dtTimeAHJNotified.Value.Hour.ToString();
                    if (strTime.Length == 1)
                    {
                        strTime = strTime.Insert(0, "0");
                    }
                    strTime = strTime + dtTimeAHJNotified.Value.Minute.ToString();
                    if (strTime.Length == 3)
                    {
                        strTime = strTime.Insert(2, "0");
                    }
                    ((NFPAInspectionTesting)objFacp.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue = strTime;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set false again in finally, the same value set at the start, so the flag is
                // false after the call whether or not the fill finished.
                bIsAddressable = false;
            }
        }
        #endregion

        #endregion

        #region EventHandler Methods

        #region btnNextNotificationPriorToTesting_Click

        /// <summary>
        /// Bound to the Next button's Click event in InitializeComponent.
        /// </summary>
        private void btnNextNotificationPriorToTesting_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnPrevNotificationPriorToTesting_Click
        /// <summary>
        /// Bound to the Prev button's Click event in InitializeComponent.
        /// </summary>
        private void btnPrevNotificationPriorToTesting_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region radYesMonitoringEntityNotification_CheckedChanged

        /***************************************************************
        * Method Name: radYesMonitoringEntityNotification_CheckedChanged
        * Description: This method is the event handler for the Yes button for Monitoring entity Notification.
        * Parameters:  sender  
        *              EventArgs
        * Return Value: void
        ***************************************************************/
        private void radYesMonitoringEntityNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of Yes to Monitoring Entity From No to Yes 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Conventional edits count as changes only once PanelConfigutaion.bIsPanelLoading
                // is false; while it is true, the radio can change without setting
                // boolValueUpdated.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of Yes to Monitoring Entity From No to Yes 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // CheckedChanged fires both when this button gains its check and when it loses it, so
            // the handler decides from the Yes button's current state instead of assuming it was
            // just selected.
            if (radYesMonitoringEntityNotification.Checked)
            {
                // bIsAddressable picks the target: SystemInformation.objFacp in addressable mode,
                // otherwise PanelConfigutaion.udtFACPForDataPopulation through the
                // NFPAInspectionTesting cast.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strTrue;
                    // notificationNotDone is always written as the opposite of notificationDone,
                    // so after Yes the pair reads "True" and "False".
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // Yes has just lost its check, which inside this group box means No is now
                // selected.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strFalse;
                    // After No the pair reads "False" and "True", the mirror of the Yes branch.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radNoMonitoringEntityNotification_CheckedChanged

        /**************************************************************
        * Method Name: radNoMonitoringEntityNotification_CheckedChanged
        * Description: This method is the event handler for the No button for Monitoring entity Notification.
        * Parameters:  sender  
        *              EventArgs
        * Return Value: void
        **************************************************************/
        private void radNoMonitoringEntityNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of  item Notification of No to Monitoring entity From Yes to No 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Same loading guard as the Yes handler: no conventional dirty flag while the
                // panel is still loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of No to Monitoring entity From Yes to No 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // This No handler also tests the Yes button, so both handlers of the pair reach the
            // same answer. Selecting either button raises both events, and the model is written
            // twice with identical values.
            if (radYesMonitoringEntityNotification.Checked)
            {
                // Addressable mode writes the shared SystemInformation model; conventional mode
                // writes the data-population model.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strTrue;
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // Yes is unchecked, so the No answer is stored.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strFalse;
                    // Both strings are rewritten on every event, even when they already hold these
                    // values.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radYesBuildingOccupantsNotification_CheckedChanged

        /*********************************************************
         * Method Name:      radYesBuildingOccupantsNotification_CheckedChanged
         * Description: This method is the event handler for the Yes button for building occupants Notification.
         *               
         * Parameters:  sender  
         *              EventArgs
         * Return Value: void
         *******************************************************************/
        private void radYesBuildingOccupantsNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of Yes to building occupants From No to Yes 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Building-occupant changes made while the conventional panel is loading raise no
                // flag.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of Yes to building occupants From No to Yes 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Reading the Yes button's state gives the right answer whether this event came from
            // gaining or losing the check.
            if (radYesBuildingOccupantsNotification.Checked)
            {
                // The target model follows bIsAddressable, which holds the value left by whichever
                // fill method ran last.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strTrue;
                    // Keeps notificationNotDone the inverse of notificationDone for building
                    // occupants.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // Yes unchecked within gbxBuildingOccupantsNotification means No is the answer.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strFalse;
                    // Stored pair becomes "False" and "True".
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radNoBuildingOccupantsNotification_CheckedChanged

        /*************************************************************
        * Method Name: radNoBuildingOccupantsNotification_CheckedChanged
        * Description: This method is the event handler for the No button for building occupants Notification.
        *             
        * Parameters:  sender  
        *              EventArgs
        * Return Value: void
        *************************************************************/
        private void radNoBuildingOccupantsNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of  item Notification of No to building occupants From Yes to No 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // No flag during conventional loading, same as the other radio handlers.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of  item Notification of No to building occupants From Yes to No 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Tests Yes rather than No, like its partner handler, so the order in which the pair's
            // events fire does not change the stored result.
            if (radYesBuildingOccupantsNotification.Checked)
            {
                // Writes to the addressable model when bIsAddressable is true.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strTrue;
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // No selected: building occupants stored as not notified.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strFalse;
                    // Second half of the complementary pair.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radYesBuildingMgmtNotification_CheckedChanged

        /********************************************************
        * Method Name: radYesBuildingMgmtNotification_CheckedChanged
        * Description: This method is the event handler for the Yes button for building management Notification.
        * Parameters:  sender  
        *              EventArgs
        * Return Value: void
        ********************************************************/
        private void radYesBuildingMgmtNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of Yes to Building Management From No to Yes 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Building-management changes count only after conventional loading has finished.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of Yes to Building Management From No to Yes 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Decided from the Yes button, because this event also fires when Yes loses its check.
            if (radYesBuildingMgmtNotification.Checked)
            {
                // Addressable target is SystemInformation.objFacp; the else branch casts the
                // conventional model.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strTrue;
                    // notificationNotDone mirrors notificationDone, giving "True" and "False"
                    // after Yes.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // Yes unchecked within gbxBuildingMgmtNotification, so No is stored.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strFalse;
                    // Pair ends as "False" and "True".
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radNoBuildingMgmtNotification_CheckedChanged

        /*************************************************************
        * Method Name: radNoBuildingMgmtNotification_CheckedChanged
        * Description: This method is the event handler for the No button for building management Notification.
        * Parameters:   sender  
        *               EventArgs
        * Return Value: void
        *************************************************************/
        private void radNoBuildingMgmtNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of  item Notification of No to Building Management From Yes to No 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Same conventional loading guard as the Yes handler.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of  item Notification of No to Building Management From Yes to No 
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Shares its decision rule with the Yes handler, so both events of one click store the
            // same pair.
            if (radYesBuildingMgmtNotification.Checked)
            {
                // Addressable branch writes the shared SystemInformation model.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strTrue;
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // No answer stored for building management.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strFalse;
                    // Complementary value written alongside notificationDone.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radYesOtherNotification_CheckedChanged

        /******************************************************
        * Method Name: radYesOtherNotification_CheckedChanged
        * Description: This method is the event handler for the Yes button for other Notification.
        * Parameters:   sender  
        *               EventArgs
        * Return Value: void
        ******************************************************/
        private void radYesOtherNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of Yes to Other From No to Yes
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Other-category changes are flagged only after conventional loading has ended.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of Yes to Other From No to Yes
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Decides from radYesOtherNotification, which is correct for both gaining and losing
            // the check.
            if (radYesOtherNotification.Checked)
            {
                // Addressable writes go to otherNotificationDetails in SystemInformation.objFacp.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strTrue;
                    // Keeps the other category's two strings complementary after Yes.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // Yes unchecked within gbxOtherNotification, so No is stored.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strFalse;
                    // Pair ends as "False" and "True".
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radNoOtherNotification_CheckedChanged

        /********************************************
        * Method Name: radNoOtherNotification_CheckedChanged
        * Description: This method is the event handler for the No button for other Notification.
        * Parameters:   sender  
        *               EventArgs
        * Return Value: void
        ********************************************/
        private void radNoOtherNotification_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of No to Other From Yes to No
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Same conventional loading guard.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of No to Other From Yes to No
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Mirrors the Yes handler's test, so either event of one click yields the same model
            // state.
            if (radYesOtherNotification.Checked)
            {
                // Addressable target, otherwise the conventional data-population model.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strTrue;
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // No stored for the other category.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strFalse;
                    // Complementary value written alongside notificationDone.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.
                        otherNotificationDetails.notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radYesAHJNotifiedImpairments_CheckedChanged

        /*******************************************************
        * Method Name: radYesAHJNotifiedImpairments_CheckedChanged
        * Description: This method is the event handler for the Yes button for AHJ Notified impairments Notification.
        *           
        * Parameters:   sender  
        *               EventArgs
        * Return Value: void
        *******************************************************/
        private void radYesAHJNotifiedImpairments_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of Yes to AHJ Notified Impairments From No to Yes
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Changes to this answer count only after conventional loading has ended.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of Yes to AHJ Notified Impairments From No to Yes
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Reading Yes covers both directions of the change, since this event also fires on
            // losing the check.
            if (radYesAHJNotifiedImpairments.Checked)
            {
                // Addressable writes go to notifiedAHJOfImpairments in SystemInformation.objFacp.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strTrue;
                    // Keeps this category's two strings complementary after Yes.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // Yes unchecked within gbxAHJNotifiedImpariments, so No is stored.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strFalse;
                    // Pair ends as "False" and "True".
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region radNoAHJNotifiedImpairments_CheckedChanged

        /****************************************************
         * Private Method Name: radNoAHJNotifiedImpairments_CheckedChanged
         * Description: This method is the event handler for the No button for AHJ Notified impairments Notification.
         * Parameters:  sender  
         *              EventArgs
         * Return Value: void
         ****************************************************/
        private void radNoAHJNotifiedImpairments_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the setting of item Notification of No to AHJ Notified Impairments From Yes to No
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Same conventional loading guard as the Yes handler.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the setting of item Notification of No to AHJ Notified Impairments From Yes to No
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Uses the Yes button's state, like its partner, so the result does not depend on
            // which event runs first.
            if (radYesAHJNotifiedImpairments.Checked)
            {
                // Addressable model first, conventional data-population model otherwise.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'YES'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strTrue;
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strTrue;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strFalse;
                }
            }
            else
            {
                // No stored for the authority-having-jurisdiction answer.
                if (bIsAddressable)
                {
                    // Set the value of object of FACP to 'NO'
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strFalse;
                    // Complementary value written alongside notificationDone.
                    SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationDone.strFeatureValue = strFalse;
                    ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationNotDone.strFeatureValue = strTrue;
                }
            }
        }
        #endregion

        #region txtAHJNotifiedPersonnel_KeyPress

        /**********************************************************
        * Method Name: txtAHJNotifiedPersonnel_KeyPress
        * Description: This method is the event handler for the character validations for AHJ Notified Personnel.
        * Parameters:  sender  
        *              KeyPressEventArgs
        * Return Value: void
        **********************************************************/
        private void txtAHJNotifiedPersonnel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Every key press, including ones rejected below, marks the data as changed once
                // loading is over.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Letters, digits, whitespace and control characters such as Backspace pass; anything
            // else, for example '-', '.' or '\', is discarded by setting Handled. IsLetterOrDigit
            // also accepts letters outside ASCII, so accented names can be typed.
            if (char.IsLetterOrDigit(e.KeyChar) ||
                char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                // Key press event is accepted
            }
            else
            {
                // Key press event is not accepted
                e.Handled = true;
            }
        }
        #endregion

        #region txtAHJNotifiedPersonnel_Leave
        /****************************************
         * Method Name: txtAHJNotifiedPersonnel_Leave
         * Description: This method is the event handler for the Leave event for AHJ Notified Personnel.
         * Parameters:  sender  
         *              EventArgs
         * Return Value: void
         ****************************************/
        private void txtAHJNotifiedPersonnel_Leave(object sender, System.EventArgs e)
        {
            // Receives inputChecker's result: 0 when every character is accepted, -1 when one is
            // rejected.
            int errCode;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Leaving the box flags a change in conventional mode after loading, even if the
                // text was not edited.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Text that is empty or only whitespace skips the check and is stored below as an
            // empty string.
            if (txtAHJNotifiedPersonnel.Text != null)
            {
                // Check for the input string for valid character set
                if (txtAHJNotifiedPersonnel.Text.Trim().Length > 0)
                {
                    // Characters can reach the box without passing KeyPress, for example by
                    // pasting or through the fill methods, so the whole text is checked again;
                    // inputChecker shows its own message on failure.
                    errCode = inputChecker(txtAHJNotifiedPersonnel.Text.Trim());
                    // -1 is the only failure code inputChecker returns.
                    if (errCode == -1)
                    {
                        //If found invalid characters.
                        txtAHJNotifiedPersonnel.Select();
                        // Focus returns to the box and the model keeps its previous value; nothing
                        // is written until the text passes.
                        return;
                    }
                }
            }
            // The trimmed text is stored, so "  Fire Marshal " is saved as "Fire Marshal".
            if (bIsAddressable)
            {
                // Set the value of object of FACP for AHJ Notified impairments personnel
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                    notificationDoneBy.strFeatureValue = txtAHJNotifiedPersonnel.Text.Trim();
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                    notificationDoneBy.strFeatureValue = txtAHJNotifiedPersonnel.Text.Trim();
            }
        }
        #endregion

        #region inputChecker

        /***********************************
         * Private Method Name: inputChecker
         * Description: This method checks input for invalid characters.
         * Parameters:  strCheck
         * Return Value: int
         ***********************************/
        private int inputChecker(string strCheck)
        {
            // Scans characters in order and stops at the first rejected one, so the message box
            // appears at most once per call.
            try
            {
                //To check the Input String parameter for invalid characters.
                char[] cArray = strCheck.ToCharArray();
                // Length of the copied array bounds the scan; an empty string gives zero passes
                // and the method returns 0.
                int iCountArray = cArray.Length;
                int Count = 0;
                // Walks every character from index 0 up to the last one.
                while (Count < iCountArray)
                {
                    // Same accept rule as the KeyPress handlers: letters, digits, whitespace and
                    // control characters.
                    if (char.IsLetterOrDigit(cArray[Count])
                        || char.IsWhiteSpace(cArray[Count]) || char.IsControl(cArray[Count]))
                    {
                        // Valid character
                    }
                    else
                    {
                        // The character is widened to its numeric code so it can be compared with
                        // 0x5C. This lets backslash through here, even though KeyPress blocks it
                        // when typed.
                        int iTempChar = cArray[Count];
                        // Any other character except the backslash is invalid.
                        if (iTempChar != 0x5C)
                        {
                            // The caller gets -1 only after the user closes this message; "A/B"
                            // fails at '/', while "A\B" passes.
                            MessageBox.Show(strMessageInvChar, "PS-Tools",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returns at the first rejected character without scanning the rest.
                            return -1;
                        }
                    }
                    // Advances only past accepted characters or a backslash.
                    Count++;
                }
                // Every character was accepted.
                return 0;
            }
            catch (Exception)
            {
                // A failure during the scan, such as a null argument, also returns -1, but shows
                // no message.
                return -1;
            }
        }
        #endregion

        #region txtOtherNotificationPersonnel_KeyPress

        /*************************************************
         * Method Name: txtOtherNotificationPersonnel_KeyPress
         * Description: This method is the event handler for the character
         *             validations for Other Personnel.
         * Parameters:  sender
         *              KeyPressEventArgs
         * Return Value: void
         ************************************************************/
        private void txtOtherNotificationPersonnel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Any key press in the other-person box flags a change once conventional loading
                // is over.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Same character filter as the other person boxes: letters, digits, whitespace and
            // control keys only.
            if (char.IsLetterOrDigit(e.KeyChar) ||
                char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                // Key press event is accepted
            }
            else
            {
                // Key press event is not accepted
                e.Handled = true;
            }
        }
        #endregion

        #region txtOtherNotificationPersonnel_Leave
        /*******************************************
         * Method Name: txtOtherNotificationPersonnel_Leave
         * Description: This method is the event handler for the Leave event for Other Personnel.
         * Parameters:  sender  
         *              EventArgs
         * Return Value: void
         *******************************************/
        private void txtOtherNotificationPersonnel_Leave(object sender, System.EventArgs e)
        {
            // Holds 0 or -1 from inputChecker.
            int errCode;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Leaving the box flags a change in conventional mode, even without an edit.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Empty or whitespace-only text bypasses the check and is stored as empty.
            if (txtOtherNotificationPersonnel.Text != null)
            {
                // Check for the input string for valid character set
                if (txtOtherNotificationPersonnel.Text.Trim().Length > 0)
                {
                    // Rechecks the trimmed text, catching characters that arrived without
                    // KeyPress.
                    errCode = inputChecker(txtOtherNotificationPersonnel.Text.Trim());
                    // On -1 inputChecker has already shown its message.
                    if (errCode == -1)
                    {
                        //If found invalid characters.
                        txtOtherNotificationPersonnel.Select();
                        // The model keeps its earlier value and focus goes back to the box.
                        return;
                    }
                }
            }
            // Trimmed text goes to otherNotificationDetails in whichever model bIsAddressable
            // selects.
            if (bIsAddressable)
            {
 
                // Set the value of object of FACP for Other notification personnel
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.
                   notificationDoneBy.strFeatureValue = txtOtherNotificationPersonnel.Text.Trim();
            }
            else
            {
               
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.
                   notificationDoneBy.strFeatureValue = txtOtherNotificationPersonnel.Text.Trim();
            }
         }
        #endregion

        #region txtBuildingMgmtPersonnel_KeyPress

        /*************************************************
         * Method Name: txtBuildingMgmtPersonnel_KeyPress
         * Description: This method is the event handler for the character
         *             validations for Building Management Personnel.
         * Parameters:  sender
         *              KeyPressEventArgs
         * Return Value: void
         *************************************************/
        private void txtBuildingMgmtPersonnel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Every key press in the building-management person box flags a change after
                // loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Only letters, digits, whitespace and control characters are let through.
            if (char.IsLetterOrDigit(e.KeyChar) ||
                char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                // Key press event is accepted
            }
            else
            {
                // Key press event is not accepted
                e.Handled = true;
            }
        }
        #endregion

        #region txtBuildingMgmtPersonnel_Leave
        /*************************************************
         * Method Name: txtBuildingMgmtPersonnel_Leave
         * Description: This method is the event handler for the Leave event for Building Management Personnel.
         * Parameters:  sender  
         *              EventArgs
         * Return Value: void
         *************************************************/
        private void txtBuildingMgmtPersonnel_Leave(object sender, System.EventArgs e)
        {
            // Receives inputChecker's 0 or -1.
            int errCode;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // A change is flagged on every exit from the box in conventional mode after
                // loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Whitespace-only text is not checked and is stored as an empty string.
            if (txtBuildingMgmtPersonnel.Text != null)
            {
                // Check for the input string for valid character set
                if (txtBuildingMgmtPersonnel.Text.Trim().Length > 0)
                {
                    // Second check on leaving, covering pasted text and values loaded from the
                    // model.
                    errCode = inputChecker(txtBuildingMgmtPersonnel.Text.Trim());
                    // -1 means a rejected character and a message already shown.
                    if (errCode == -1)
                    {
                        //If found invalid characters.
                        txtBuildingMgmtPersonnel.Select();
                        // Nothing is stored, and the user is returned to the box.
                        return;
                    }
                }
            }
            // Stores the trimmed person name for building management in the selected model.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for Building Management personnel
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                    notificationDoneBy.strFeatureValue = txtBuildingMgmtPersonnel.Text.Trim();
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                    notificationDoneBy.strFeatureValue = txtBuildingMgmtPersonnel.Text.Trim();
            }
        }
        #endregion

        #region txtBuildingOccupantsPersonnel_KeyPress

        /********************************************************
         * Method Name: txtBuildingOccupantsPersonnel_KeyPress
         * Description: This method is the event handler for the character
         *             validations for Building Occupants Personnel.
         * Parameters:  sender
         *              KeyPressEventArgs
         * Return Value: void
         ********************************************************/
        private void txtBuildingOccupantsPersonnel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Building-occupants person box: any key press flags a change after loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Rejects every character that is not a letter, digit, whitespace or control
            // character.
            if (char.IsLetterOrDigit(e.KeyChar) ||
                char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                // Key press event is accepted
            }
            else
            {
                // Key press event is not accepted
                e.Handled = true;
            }
        }
        #endregion

        #region txtBuildingOccupantsPersonnel_Leave
        /*********************************************
         * Method Name: txtBuildingOccupantsPersonnel_Leave
         * Description: This method is the event handler for the Leave event for Building Occupants Personnel.
         * Parameters:  sender  
         *              EventArgs
         * Return Value: void
         *********************************************/
        private void txtBuildingOccupantsPersonnel_Leave(object sender, System.EventArgs e)
        {
            // Receives inputChecker's result.
            int errCode;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Leaving flags a change in conventional mode, whether or not the text was edited.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Empty or blank text skips validation and is stored as empty.
            if (txtBuildingOccupantsPersonnel.Text != null)
            {
                // Check for the input string for valid character set
                if (txtBuildingOccupantsPersonnel.Text.Trim().Length > 0)
                {
                    // Rechecks the full trimmed text on exit.
                    errCode = inputChecker(txtBuildingOccupantsPersonnel.Text.Trim());
                    // Failure has already been reported to the user by inputChecker.
                    if (errCode == -1)
                    {
                        //If found invalid characters.
                        txtBuildingOccupantsPersonnel.Select();
                        // The previous model value stays, and focus returns to the box.
                        return;
                    }
                }
            }
            // Trimmed text goes to buildingOccupants in whichever model bIsAddressable selects.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for Building Occupants Personnel
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                    notificationDoneBy.strFeatureValue = txtBuildingOccupantsPersonnel.Text.Trim();
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                    notificationDoneBy.strFeatureValue = txtBuildingOccupantsPersonnel.Text.Trim();
            }
        }
        #endregion

        #region txtMonitoringEnyityPersonnel_KeyPress

        /***********************************************
        * Method Name: txtMonitoringEnyityPersonnel_KeyPress
        * Description: This method is the event handler for the character
        *             validations for Monitoring Entity Personnel.
        * Parameters:  sender
        *              KeyPressEventArgs
        * Return Value: void
        ***********************************************/
        private void txtMonitoringEnyityPersonnel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    //  When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Monitoring-entity person box: every key press flags a change once loading is
                // over.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    //  When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Same accept rule as inputChecker, except that the backslash inputChecker allows is
            // blocked here.
            if (char.IsLetterOrDigit(e.KeyChar) ||
                char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                // Key press event is accepted
            }
            else
            {
                // Key press event is not accepted
                e.Handled = true;
            }
        }
        #endregion

        #region txtMonitoringEnyityPersonnel_Leave
        /**********************************
        * Method Name: txtMonitoringEnyityPersonnel_Leave
        * Description: This method is the event handler for the Leave event for Monitoring Entity Personnel.
        * Parameters: sender  
        *             EventArgs
        * Return Value: void
        **********************************/
        private void txtMonitoringEnyityPersonnel_Leave(object sender, System.EventArgs e)
        {
            // Receives inputChecker's 0 or -1.
            int errCode;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    //  When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Leaving the box flags a change in conventional mode after loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    //  When user changed the value of  item Notification of Personnel From Earlier to New
                    // under the page Prior to Any testing (in the Inspection and Testing )
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Blank text is stored as empty without validation.
            if (txtMonitoringEnyityPersonnel.Text != null)
            {
                // Check for the input string for valid character set 
                if (txtMonitoringEnyityPersonnel.Text.Trim().Length > 0)
                {
                    // Validates the trimmed text once more as focus leaves.
                    errCode = inputChecker(txtMonitoringEnyityPersonnel.Text.Trim());
                    // -1 means a rejected character was found and reported.
                    if (errCode == -1)
                    {
                        //If found invalid characters.
                        txtMonitoringEnyityPersonnel.Select();
                        // Focus returns and the model keeps its earlier person value.
                        return;
                    }
                }
            }
            // Trimmed text is stored under monitoringEnitity in the selected model.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for monitoring entity personnel
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                    notificationDoneBy.strFeatureValue = txtMonitoringEnyityPersonnel.Text.Trim();
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                    notificationDoneBy.strFeatureValue = txtMonitoringEnyityPersonnel.Text.Trim();
            }
        }
        #endregion

        #region dtTimeMonitoringEntity_Leave

        /***************************************
        * Method name: dtTimeMonitoringEntity_Leave
        * Description: This method is the event handler for the Leave event for Monitoring Entity time.      
        * Parameters: sender
        *             EventArgs
        * Return Value: void  
        **************************************/
        private void dtTimeMonitoringEntity_Leave(object sender, System.EventArgs e)
        {
            // Built as four digits, hours first, the same layout the fill methods split with a
            // colon.
            string strTime;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // Variable shows that data has been changed 
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Leave fires on every exit from the picker, even when the time was not touched,
                // so a change is flagged whenever focus moves on after loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // Variable shows that data has been changed 
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Only the hour and minute are read; the date part of the picker value is not stored.
            strTime = dtTimeMonitoringEntity.Value.Hour.ToString();
            if (strTime.Length == 1)
            {
                // Pads a single-digit hour: "7" becomes "07".
                strTime = strTime.Insert(0, "0");
            }

            // Minutes are appended unpadded, so 7:05 gives "075" at this point.
            strTime = strTime + dtTimeMonitoringEntity.Value.Minute.ToString();
            if (strTime.Length == 3)
            {
                // The missing zero belongs after the two hour digits, so "075" becomes "0705".
                strTime = strTime.Insert(2, "0");
            }
            // The four-digit string goes into the monitoring entity's notificationTime in the
            // model chosen by bIsAddressable.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for Monitoring Entity Time
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.monitoringEnitity.
                    notificationTime.strFeatureValue = strTime;
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.monitoringEnitity.
                    notificationTime.strFeatureValue = strTime;
            }
        }
        #endregion

        #region dtTimeBuildingOccupants_Leave

        /*****************************************
         * Method name: dtTimeBuildingOccupants_Leave
         * Description: This method is the event handler for the Leave event for Building Occupants time.
         * Parameters: sender
         *             EventArgs
         * Return Value: void
         *******************************************/
        private void dtTimeBuildingOccupants_Leave(object sender, System.EventArgs e)
        {
            // Four-digit hour-minute value for building occupants.
            string strTime;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // Variable shows that data has been changed 
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Flagged on every exit after loading, edited or not.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // Variable shows that data has been changed 
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Hour taken from the picker's current value; 0 to 23.
            strTime = dtTimeBuildingOccupants.Value.Hour.ToString();
            if (strTime.Length == 1)
            {
                // "0" becomes "00" at midnight.
                strTime = strTime.Insert(0, "0");
            }

            // Minute appended without padding.
            strTime = strTime + dtTimeBuildingOccupants.Value.Minute.ToString();
            if (strTime.Length == 3)
            {
                // At 0:00 the string is "000" and becomes "0000".
                strTime = strTime.Insert(2, "0");
            }
            // Written to buildingOccupants in the selected model.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for Building Occupants Time
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingOccupants.
                    notificationTime.strFeatureValue = strTime;
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingOccupants.
                    notificationTime.strFeatureValue = strTime;
            }
        }
        #endregion

        #region dtTimeBuildingMgmt_Leave

        /*********************************************
         * Method name: dtTimeBuildingMgmt_Leave
         * Description: This method is the event handler for the Leave
         * event for Building Management time.
         * Parameters: sender
         *             EventArgs
         * Return Value: void
         *****************************************************/
        private void dtTimeBuildingMgmt_Leave(object sender, System.EventArgs e)
        {
            // Four-digit time for building management.
            string strTime;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // Variable shows that data has been changed 
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Any exit from the picker counts as a change after loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // Variable shows that data has been changed 
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Hour of the picker's value.
            strTime = dtTimeBuildingMgmt.Value.Hour.ToString();
            if (strTime.Length == 1)
            {
                // A single-digit hour gets a leading zero.
                strTime = strTime.Insert(0, "0");
            }

            // At 16:08 this gives "168".
            strTime = strTime + dtTimeBuildingMgmt.Value.Minute.ToString();
            if (strTime.Length == 3)
            {
                // "168" becomes "1608".
                strTime = strTime.Insert(2, "0");
            }
            // Stored under buildingMgmt in the model bIsAddressable selects.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for Building Management Time
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.buildingMgmt.
                        notificationTime.strFeatureValue = strTime;
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.buildingMgmt.
                        notificationTime.strFeatureValue = strTime;
            }
        }
        #endregion

        #region dtTimeOther_Leave

        /*******************************************
         * Method name: dtTimeOther_Leave
         * Description: This method is the event handler for the Leave event for other time.       
         * Parameters: sender
         *             EventArgs
         * Return Value: void
         ****************************************/
        private void dtTimeOther_Leave(object sender, System.EventArgs e)
        {
            // Four-digit time for the other category.
            string strTime;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // Variable shows that data has been changed 
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Flagged on every exit after loading.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // Variable shows that data has been changed 
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Hour of the current picker value.
            strTime = dtTimeOther.Value.Hour.ToString();

            if (strTime.Length == 1)
            {
                // Hours below 10 are padded to two digits.
                strTime = strTime.Insert(0, "0");
            }

            // At 10:30 this gives "1030", already four characters.
            strTime = strTime + dtTimeOther.Value.Minute.ToString();

            if (strTime.Length == 3)
            {
                // Only single-digit minutes reach this insert.
                strTime = strTime.Insert(2, "0");
            }
            // Stored in otherNotificationDetails of the selected model.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for Other Time
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.
                        notificationTime.strFeatureValue = strTime;
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.otherNotificationDetails.
                        notificationTime.strFeatureValue = strTime;
            }
        }
        #endregion

        #region dtTimeAHJNotified_Leave

        /****************************************
         * Method name: dtTimeAHJNotified_Leave
         * Description: This method is the event handler for the Leave
         * event for AHJ Notified Impairments.
         * Parameters: sender
         *             EventArgs
         * Return Value: void
         *******************************************/
        private void dtTimeAHJNotified_Leave(object sender, System.EventArgs e)
        {
            // Four-digit time for the authority-having-jurisdiction notification.
            string strTime;
            // When the data is ready from the device in datacomm mode 
            if (bIsAddressable)
            {
                // When the PS Tools collects the configuration data from panel at first time 
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // Variable shows that data has been changed 
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Any exit from the picker after loading counts as a change.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // Variable shows that data has been changed 
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Hour part only; the date is not kept.
            strTime = dtTimeAHJNotified.Value.Hour.ToString();
            if (strTime.Length == 1)
            {
                // Leading zero for hours 0 to 9.
                strTime = strTime.Insert(0, "0");
            }
            // At 21:09 this gives "219".
            strTime = strTime + dtTimeAHJNotified.Value.Minute.ToString();
            if (strTime.Length == 3)
            {
                // "219" becomes "2109".
                strTime = strTime.Insert(2, "0");
            }
            // Stored in notifiedAHJOfImpairments of the selected model.
            if (bIsAddressable)
            {
                // Set the value of object of FACP for AHJ Notified Impairments
                SystemInformation.objFacp.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationTime.strFeatureValue = strTime;
            }
            else
            {
                ((NFPAInspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).notificationPriorToTesting.notifiedAHJOfImpairments.
                        notificationTime.strFeatureValue = strTime;
            }
        }
        #endregion

        #region uctrlNFPAITNotificationPriorToAnyTesting_HelpRequested

        /*********************************************
        * Method : uctrlNFPAITNotificationPriorToAnyTesting_HelpRequested
        * This method is used to Show the Help FIle for NFPA Panel.
        * parameter: object EventArgs
        * Return Value: void
        ********************************************/
        private void uctrlNFPAITNotificationPriorToAnyTesting_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Any exception while checking for or opening help is discarded, and the request
            // simply ends.
            try
            {
                // Receives fileExists' 0 or -1.
                int iValue;
                // Addressable mode picks the help file by the runtime type of
                // SystemInformation.objFacp; if it matches none of the three types tested, no help
                // is shown.
                if (bIsAddressable)
                {
                    // Types are tested in order, and the first match wins.
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Repaints the page first, so it is redrawn before a message box or help
                        // window opens over it.
                        this.Refresh();
                        // A missing help file gives -1 and a warning, and help is not opened.
                        iValue = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (iValue == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The topic id is the enum member converted to its integer value and then
                        // to a string, the form ShowHelp takes with HelpNavigator.TopicId.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(
                            HelpIds9200.HelpID.mnu_NFPAIT_NotificationPriorToAnyTesting).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        // Same steps for the second panel type, with its own help file and topic
                        // enum.
                        this.Refresh();
                        // Checks that the second type's help file exists before opening it.
                        iValue = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iValue == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Topic id from this type's help enum, converted to int and then to
                        // string.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(
                            HelpIDs9600.HelpID.mnu_NFPAIT_NotificationPriorToAnyTesting).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        // Same steps for the third panel type.
                        this.Refresh();
                        // Checks that the third type's help file exists.
                        iValue = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iValue == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Topic id from the third type's enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(
                            HelpIDs9050.HelpID.mnu_NFPAIT_NotificationPriorToAnyTesting).ToString());
                    }
                }

                else
                {
                    // Conventional mode uses one help file regardless of panel type.
                    this.Refresh();
                    // Existence check for the conventional help file.
                    iValue = fileExists(CustomerDetail.strStaticHelpFile);
                    if (iValue == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Opens the conventional help file at this page's topic id.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(
                        HelpIds.HelpID.mnu_NFPAIT_NotificationPriorToAnyTesting).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region fileExists

        /************************************************************************
         * Method Name: fileExists
         * Description: checks the existence of the help file.
         * Parameters: strFileName: Name of the file
         * Return value: 0 on successfull check else -1 
        *****************************************************************************************/
        public int fileExists(string strFileName)
        {
            // A null or empty name makes the FileInfo constructor throw; in the help handler that
            // exception is discarded by its catch.
            FileInfo objFileInfo = new FileInfo(strFileName);
            // FileInfo.Exists is false both for a missing path and for a directory, so a folder of
            // that name also gives -1.
            if (objFileInfo.Exists) return 0; else return -1;
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call and only if it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the UserControl and, with it, the child controls built in
            // InitializeComponent.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblNotificationAreMade = new System.Windows.Forms.Label();
            this.blWhoMade = new System.Windows.Forms.Label();
            this.lblTimeMade = new System.Windows.Forms.Label();
            this.lblMonitoringEntity = new System.Windows.Forms.Label();
            this.lblBuildinOccupants = new System.Windows.Forms.Label();
            this.lblBuildingMgmt = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblAHJNotifiedImpairment = new System.Windows.Forms.Label();
            this.radYesMonitoringEntityNotification = new System.Windows.Forms.RadioButton();
            this.gbxPriorToAnyTesting = new System.Windows.Forms.GroupBox();
            this.dtTimeAHJNotified = new System.Windows.Forms.DateTimePicker();
            this.txtAHJNotifiedPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeOther = new System.Windows.Forms.DateTimePicker();
            this.txtOtherNotificationPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeBuildingMgmt = new System.Windows.Forms.DateTimePicker();
            this.txtBuildingMgmtPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeBuildingOccupants = new System.Windows.Forms.DateTimePicker();
            this.txtBuildingOccupantsPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeMonitoringEntity = new System.Windows.Forms.DateTimePicker();
            this.txtMonitoringEnyityPersonnel = new System.Windows.Forms.TextBox();
            this.gbxBuildingOccupantsNotification = new System.Windows.Forms.GroupBox();
            this.radNoBuildingOccupantsNotification = new System.Windows.Forms.RadioButton();
            this.radYesBuildingOccupantsNotification = new System.Windows.Forms.RadioButton();
            this.gbxBuildingMgmtNotification = new System.Windows.Forms.GroupBox();
            this.radNoBuildingMgmtNotification = new System.Windows.Forms.RadioButton();
            this.radYesBuildingMgmtNotification = new System.Windows.Forms.RadioButton();
            this.gbxOtherNotification = new System.Windows.Forms.GroupBox();
            this.radNoOtherNotification = new System.Windows.Forms.RadioButton();
            this.radYesOtherNotification = new System.Windows.Forms.RadioButton();
            this.gbxAHJNotifiedImpariments = new System.Windows.Forms.GroupBox();
            this.radNoAHJNotifiedImpairments = new System.Windows.Forms.RadioButton();
            this.radYesAHJNotifiedImpairments = new System.Windows.Forms.RadioButton();
            this.gbxMonitoringEntityNotification = new System.Windows.Forms.GroupBox();
            this.radNoMonitoringEntityNotification = new System.Windows.Forms.RadioButton();
            this.btnPrevNotificationPriorToTesting = new System.Windows.Forms.Button();
            this.btnNextNotificationPriorToTesting = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxPriorToAnyTesting.SuspendLayout();
            this.gbxBuildingOccupantsNotification.SuspendLayout();
            this.gbxBuildingMgmtNotification.SuspendLayout();
            this.gbxOtherNotification.SuspendLayout();
            this.gbxAHJNotifiedImpariments.SuspendLayout();
            this.gbxMonitoringEntityNotification.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(1031, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 21;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(341, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Notifications Prior to Any Testing";
            // 
            // lblNotificationAreMade
            // 
            this.lblNotificationAreMade.AutoSize = true;
            this.lblNotificationAreMade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNotificationAreMade.Location = new System.Drawing.Point(232, 16);
            this.lblNotificationAreMade.Name = "lblNotificationAreMade";
            this.lblNotificationAreMade.Size = new System.Drawing.Size(134, 13);
            this.lblNotificationAreMade.TabIndex = 22;
            this.lblNotificationAreMade.Text = "Notifications are made";
            // 
            // blWhoMade
            // 
            this.blWhoMade.AutoSize = true;
            this.blWhoMade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.blWhoMade.Location = new System.Drawing.Point(528, 16);
            this.blWhoMade.Name = "blWhoMade";
            this.blWhoMade.Size = new System.Drawing.Size(33, 13);
            this.blWhoMade.TabIndex = 25;
            this.blWhoMade.Text = "Who";
            // 
            // lblTimeMade
            // 
            this.lblTimeMade.AutoSize = true;
            this.lblTimeMade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTimeMade.Location = new System.Drawing.Point(717, 16);
            this.lblTimeMade.Name = "lblTimeMade";
            this.lblTimeMade.Size = new System.Drawing.Size(34, 13);
            this.lblTimeMade.TabIndex = 26;
            this.lblTimeMade.Text = "Time";
            // 
            // lblMonitoringEntity
            // 
            this.lblMonitoringEntity.AutoSize = true;
            this.lblMonitoringEntity.Location = new System.Drawing.Point(13, 69);
            this.lblMonitoringEntity.Name = "lblMonitoringEntity";
            this.lblMonitoringEntity.Size = new System.Drawing.Size(85, 13);
            this.lblMonitoringEntity.TabIndex = 27;
            this.lblMonitoringEntity.Text = "Monitoring Entity";
            // 
            // lblBuildinOccupants
            // 
            this.lblBuildinOccupants.AutoSize = true;
            this.lblBuildinOccupants.Location = new System.Drawing.Point(13, 127);
            this.lblBuildinOccupants.Name = "lblBuildinOccupants";
            this.lblBuildinOccupants.Size = new System.Drawing.Size(99, 13);
            this.lblBuildinOccupants.TabIndex = 31;
            this.lblBuildinOccupants.Text = "Building Occupants";
            // 
            // lblBuildingMgmt
            // 
            this.lblBuildingMgmt.AutoSize = true;
            this.lblBuildingMgmt.Location = new System.Drawing.Point(13, 185);
            this.lblBuildingMgmt.Name = "lblBuildingMgmt";
            this.lblBuildingMgmt.Size = new System.Drawing.Size(109, 13);
            this.lblBuildingMgmt.TabIndex = 35;
            this.lblBuildingMgmt.Text = "Building Management";
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(13, 243);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(77, 13);
            this.lblOther.TabIndex = 39;
            this.lblOther.Text = "Other (Specify)";
            // 
            // lblAHJNotifiedImpairment
            // 
            this.lblAHJNotifiedImpairment.AutoSize = true;
            this.lblAHJNotifiedImpairment.Location = new System.Drawing.Point(13, 301);
            this.lblAHJNotifiedImpairment.Name = "lblAHJNotifiedImpairment";
            this.lblAHJNotifiedImpairment.Size = new System.Drawing.Size(158, 13);
            this.lblAHJNotifiedImpairment.TabIndex = 43;
            this.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any Impairments";
            // 
            // radYesMonitoringEntityNotification
            // 
            this.radYesMonitoringEntityNotification.AutoSize = true;
            this.radYesMonitoringEntityNotification.Location = new System.Drawing.Point(20, 19);
            this.radYesMonitoringEntityNotification.Name = "radYesMonitoringEntityNotification";
            this.radYesMonitoringEntityNotification.Size = new System.Drawing.Size(43, 17);
            this.radYesMonitoringEntityNotification.TabIndex = 32;
            this.radYesMonitoringEntityNotification.TabStop = true;
            this.radYesMonitoringEntityNotification.Text = "Yes";
            this.radYesMonitoringEntityNotification.UseVisualStyleBackColor = true;
            this.radYesMonitoringEntityNotification.CheckedChanged += new System.EventHandler(this.radYesMonitoringEntityNotification_CheckedChanged);
            // 
            // gbxPriorToAnyTesting
            // 
            this.gbxPriorToAnyTesting.Controls.Add(this.dtTimeAHJNotified);
            this.gbxPriorToAnyTesting.Controls.Add(this.txtAHJNotifiedPersonnel);
            this.gbxPriorToAnyTesting.Controls.Add(this.dtTimeOther);
            this.gbxPriorToAnyTesting.Controls.Add(this.txtOtherNotificationPersonnel);
            this.gbxPriorToAnyTesting.Controls.Add(this.dtTimeBuildingMgmt);
            this.gbxPriorToAnyTesting.Controls.Add(this.txtBuildingMgmtPersonnel);
            this.gbxPriorToAnyTesting.Controls.Add(this.dtTimeBuildingOccupants);
            this.gbxPriorToAnyTesting.Controls.Add(this.txtBuildingOccupantsPersonnel);
            this.gbxPriorToAnyTesting.Controls.Add(this.dtTimeMonitoringEntity);
            this.gbxPriorToAnyTesting.Controls.Add(this.txtMonitoringEnyityPersonnel);
            this.gbxPriorToAnyTesting.Controls.Add(this.gbxBuildingOccupantsNotification);
            this.gbxPriorToAnyTesting.Controls.Add(this.gbxBuildingMgmtNotification);
            this.gbxPriorToAnyTesting.Controls.Add(this.gbxOtherNotification);
            this.gbxPriorToAnyTesting.Controls.Add(this.gbxAHJNotifiedImpariments);
            this.gbxPriorToAnyTesting.Controls.Add(this.gbxMonitoringEntityNotification);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblAHJNotifiedImpairment);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblOther);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblBuildingMgmt);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblBuildinOccupants);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblMonitoringEntity);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblTimeMade);
            this.gbxPriorToAnyTesting.Controls.Add(this.blWhoMade);
            this.gbxPriorToAnyTesting.Controls.Add(this.lblNotificationAreMade);
            this.gbxPriorToAnyTesting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxPriorToAnyTesting.Location = new System.Drawing.Point(22, 44);
            this.gbxPriorToAnyTesting.Name = "gbxPriorToAnyTesting";
            this.gbxPriorToAnyTesting.Size = new System.Drawing.Size(789, 352);
            this.gbxPriorToAnyTesting.TabIndex = 33;
            this.gbxPriorToAnyTesting.TabStop = false;
            this.gbxPriorToAnyTesting.Text = "Prior to any testing";
            // 
            // dtTimeAHJNotified
            // 
            this.dtTimeAHJNotified.CustomFormat = "HH:mm";
            this.dtTimeAHJNotified.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeAHJNotified.Location = new System.Drawing.Point(709, 294);
            this.dtTimeAHJNotified.Name = "dtTimeAHJNotified";
            this.dtTimeAHJNotified.ShowUpDown = true;
            this.dtTimeAHJNotified.Size = new System.Drawing.Size(55, 20);
            this.dtTimeAHJNotified.TabIndex = 46;
            this.dtTimeAHJNotified.Leave += new System.EventHandler(this.dtTimeAHJNotified_Leave);
            // 
            // txtAHJNotifiedPersonnel
            // 
            this.txtAHJNotifiedPersonnel.Location = new System.Drawing.Point(423, 294);
            this.txtAHJNotifiedPersonnel.MaxLength = 40;
            this.txtAHJNotifiedPersonnel.Name = "txtAHJNotifiedPersonnel";
            this.txtAHJNotifiedPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtAHJNotifiedPersonnel.TabIndex = 45;
            this.txtAHJNotifiedPersonnel.Leave += new System.EventHandler(this.txtAHJNotifiedPersonnel_Leave);
            this.txtAHJNotifiedPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAHJNotifiedPersonnel_KeyPress);
            // 
            // dtTimeOther
            // 
            this.dtTimeOther.CustomFormat = "HH:mm";
            this.dtTimeOther.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeOther.Location = new System.Drawing.Point(709, 236);
            this.dtTimeOther.Name = "dtTimeOther";
            this.dtTimeOther.ShowUpDown = true;
            this.dtTimeOther.Size = new System.Drawing.Size(55, 20);
            this.dtTimeOther.TabIndex = 42;
            this.dtTimeOther.Leave += new System.EventHandler(this.dtTimeOther_Leave);
            // 
            // txtOtherNotificationPersonnel
            // 
            this.txtOtherNotificationPersonnel.Location = new System.Drawing.Point(423, 236);
            this.txtOtherNotificationPersonnel.MaxLength = 40;
            this.txtOtherNotificationPersonnel.Name = "txtOtherNotificationPersonnel";
            this.txtOtherNotificationPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtOtherNotificationPersonnel.TabIndex = 41;
            this.txtOtherNotificationPersonnel.Leave += new System.EventHandler(this.txtOtherNotificationPersonnel_Leave);
            this.txtOtherNotificationPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherNotificationPersonnel_KeyPress);
            // 
            // dtTimeBuildingMgmt
            // 
            this.dtTimeBuildingMgmt.CustomFormat = "HH:mm";
            this.dtTimeBuildingMgmt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeBuildingMgmt.Location = new System.Drawing.Point(709, 177);
            this.dtTimeBuildingMgmt.Name = "dtTimeBuildingMgmt";
            this.dtTimeBuildingMgmt.ShowUpDown = true;
            this.dtTimeBuildingMgmt.Size = new System.Drawing.Size(55, 20);
            this.dtTimeBuildingMgmt.TabIndex = 38;
            this.dtTimeBuildingMgmt.Leave += new System.EventHandler(this.dtTimeBuildingMgmt_Leave);
            // 
            // txtBuildingMgmtPersonnel
            // 
            this.txtBuildingMgmtPersonnel.Location = new System.Drawing.Point(423, 178);
            this.txtBuildingMgmtPersonnel.MaxLength = 40;
            this.txtBuildingMgmtPersonnel.Name = "txtBuildingMgmtPersonnel";
            this.txtBuildingMgmtPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtBuildingMgmtPersonnel.TabIndex = 37;
            this.txtBuildingMgmtPersonnel.Leave += new System.EventHandler(this.txtBuildingMgmtPersonnel_Leave);
            this.txtBuildingMgmtPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuildingMgmtPersonnel_KeyPress);
            // 
            // dtTimeBuildingOccupants
            // 
            this.dtTimeBuildingOccupants.CustomFormat = "HH:mm";
            this.dtTimeBuildingOccupants.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeBuildingOccupants.Location = new System.Drawing.Point(709, 120);
            this.dtTimeBuildingOccupants.Name = "dtTimeBuildingOccupants";
            this.dtTimeBuildingOccupants.ShowUpDown = true;
            this.dtTimeBuildingOccupants.Size = new System.Drawing.Size(55, 20);
            this.dtTimeBuildingOccupants.TabIndex = 34;
            this.dtTimeBuildingOccupants.Leave += new System.EventHandler(this.dtTimeBuildingOccupants_Leave);
            // 
            // txtBuildingOccupantsPersonnel
            // 
            this.txtBuildingOccupantsPersonnel.Location = new System.Drawing.Point(423, 120);
            this.txtBuildingOccupantsPersonnel.MaxLength = 40;
            this.txtBuildingOccupantsPersonnel.Name = "txtBuildingOccupantsPersonnel";
            this.txtBuildingOccupantsPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtBuildingOccupantsPersonnel.TabIndex = 33;
            this.txtBuildingOccupantsPersonnel.Leave += new System.EventHandler(this.txtBuildingOccupantsPersonnel_Leave);
            this.txtBuildingOccupantsPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuildingOccupantsPersonnel_KeyPress);
            // 
            // dtTimeMonitoringEntity
            // 
            this.dtTimeMonitoringEntity.CustomFormat = "HH:mm";
            this.dtTimeMonitoringEntity.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeMonitoringEntity.Location = new System.Drawing.Point(709, 62);
            this.dtTimeMonitoringEntity.Name = "dtTimeMonitoringEntity";
            this.dtTimeMonitoringEntity.ShowUpDown = true;
            this.dtTimeMonitoringEntity.Size = new System.Drawing.Size(55, 20);
            this.dtTimeMonitoringEntity.TabIndex = 30;
            this.dtTimeMonitoringEntity.Leave += new System.EventHandler(this.dtTimeMonitoringEntity_Leave);
            // 
            // txtMonitoringEnyityPersonnel
            // 
            this.txtMonitoringEnyityPersonnel.Location = new System.Drawing.Point(423, 62);
            this.txtMonitoringEnyityPersonnel.MaxLength = 40;
            this.txtMonitoringEnyityPersonnel.Name = "txtMonitoringEnyityPersonnel";
            this.txtMonitoringEnyityPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtMonitoringEnyityPersonnel.TabIndex = 29;
            this.txtMonitoringEnyityPersonnel.Leave += new System.EventHandler(this.txtMonitoringEnyityPersonnel_Leave);
            this.txtMonitoringEnyityPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonitoringEnyityPersonnel_KeyPress);
            // 
            // gbxBuildingOccupantsNotification
            // 
            this.gbxBuildingOccupantsNotification.Controls.Add(this.radNoBuildingOccupantsNotification);
            this.gbxBuildingOccupantsNotification.Controls.Add(this.radYesBuildingOccupantsNotification);
            this.gbxBuildingOccupantsNotification.Location = new System.Drawing.Point(201, 107);
            this.gbxBuildingOccupantsNotification.Name = "gbxBuildingOccupantsNotification";
            this.gbxBuildingOccupantsNotification.Size = new System.Drawing.Size(181, 52);
            this.gbxBuildingOccupantsNotification.TabIndex = 32;
            this.gbxBuildingOccupantsNotification.TabStop = false;
            // 
            // radNoBuildingOccupantsNotification
            // 
            this.radNoBuildingOccupantsNotification.AutoSize = true;
            this.radNoBuildingOccupantsNotification.Location = new System.Drawing.Point(117, 19);
            this.radNoBuildingOccupantsNotification.Name = "radNoBuildingOccupantsNotification";
            this.radNoBuildingOccupantsNotification.Size = new System.Drawing.Size(39, 17);
            this.radNoBuildingOccupantsNotification.TabIndex = 33;
            this.radNoBuildingOccupantsNotification.TabStop = true;
            this.radNoBuildingOccupantsNotification.Text = "No";
            this.radNoBuildingOccupantsNotification.UseVisualStyleBackColor = true;
            this.radNoBuildingOccupantsNotification.CheckedChanged += new System.EventHandler(this.radNoBuildingOccupantsNotification_CheckedChanged);
            // 
            // radYesBuildingOccupantsNotification
            // 
            this.radYesBuildingOccupantsNotification.AutoSize = true;
            this.radYesBuildingOccupantsNotification.Location = new System.Drawing.Point(20, 19);
            this.radYesBuildingOccupantsNotification.Name = "radYesBuildingOccupantsNotification";
            this.radYesBuildingOccupantsNotification.Size = new System.Drawing.Size(43, 17);
            this.radYesBuildingOccupantsNotification.TabIndex = 32;
            this.radYesBuildingOccupantsNotification.TabStop = true;
            this.radYesBuildingOccupantsNotification.Text = "Yes";
            this.radYesBuildingOccupantsNotification.UseVisualStyleBackColor = true;
            this.radYesBuildingOccupantsNotification.CheckedChanged += new System.EventHandler(this.radYesBuildingOccupantsNotification_CheckedChanged);
            // 
            // gbxBuildingMgmtNotification
            // 
            this.gbxBuildingMgmtNotification.Controls.Add(this.radNoBuildingMgmtNotification);
            this.gbxBuildingMgmtNotification.Controls.Add(this.radYesBuildingMgmtNotification);
            this.gbxBuildingMgmtNotification.Location = new System.Drawing.Point(201, 165);
            this.gbxBuildingMgmtNotification.Name = "gbxBuildingMgmtNotification";
            this.gbxBuildingMgmtNotification.Size = new System.Drawing.Size(181, 52);
            this.gbxBuildingMgmtNotification.TabIndex = 36;
            this.gbxBuildingMgmtNotification.TabStop = false;
            // 
            // radNoBuildingMgmtNotification
            // 
            this.radNoBuildingMgmtNotification.AutoSize = true;
            this.radNoBuildingMgmtNotification.Location = new System.Drawing.Point(117, 19);
            this.radNoBuildingMgmtNotification.Name = "radNoBuildingMgmtNotification";
            this.radNoBuildingMgmtNotification.Size = new System.Drawing.Size(39, 17);
            this.radNoBuildingMgmtNotification.TabIndex = 33;
            this.radNoBuildingMgmtNotification.TabStop = true;
            this.radNoBuildingMgmtNotification.Text = "No";
            this.radNoBuildingMgmtNotification.UseVisualStyleBackColor = true;
            this.radNoBuildingMgmtNotification.CheckedChanged += new System.EventHandler(this.radNoBuildingMgmtNotification_CheckedChanged);
            // 
            // radYesBuildingMgmtNotification
            // 
            this.radYesBuildingMgmtNotification.AutoSize = true;
            this.radYesBuildingMgmtNotification.Location = new System.Drawing.Point(20, 19);
            this.radYesBuildingMgmtNotification.Name = "radYesBuildingMgmtNotification";
            this.radYesBuildingMgmtNotification.Size = new System.Drawing.Size(43, 17);
            this.radYesBuildingMgmtNotification.TabIndex = 32;
            this.radYesBuildingMgmtNotification.TabStop = true;
            this.radYesBuildingMgmtNotification.Text = "Yes";
            this.radYesBuildingMgmtNotification.UseVisualStyleBackColor = true;
            this.radYesBuildingMgmtNotification.CheckedChanged += new System.EventHandler(this.radYesBuildingMgmtNotification_CheckedChanged);
            // 
            // gbxOtherNotification
            // 
            this.gbxOtherNotification.Controls.Add(this.radNoOtherNotification);
            this.gbxOtherNotification.Controls.Add(this.radYesOtherNotification);
            this.gbxOtherNotification.Location = new System.Drawing.Point(201, 223);
            this.gbxOtherNotification.Name = "gbxOtherNotification";
            this.gbxOtherNotification.Size = new System.Drawing.Size(181, 52);
            this.gbxOtherNotification.TabIndex = 40;
            this.gbxOtherNotification.TabStop = false;
            // 
            // radNoOtherNotification
            // 
            this.radNoOtherNotification.AutoSize = true;
            this.radNoOtherNotification.Location = new System.Drawing.Point(117, 19);
            this.radNoOtherNotification.Name = "radNoOtherNotification";
            this.radNoOtherNotification.Size = new System.Drawing.Size(39, 17);
            this.radNoOtherNotification.TabIndex = 33;
            this.radNoOtherNotification.TabStop = true;
            this.radNoOtherNotification.Text = "No";
            this.radNoOtherNotification.UseVisualStyleBackColor = true;
            this.radNoOtherNotification.CheckedChanged += new System.EventHandler(this.radNoOtherNotification_CheckedChanged);
            // 
            // radYesOtherNotification
            // 
            this.radYesOtherNotification.AutoSize = true;
            this.radYesOtherNotification.Location = new System.Drawing.Point(20, 19);
            this.radYesOtherNotification.Name = "radYesOtherNotification";
            this.radYesOtherNotification.Size = new System.Drawing.Size(43, 17);
            this.radYesOtherNotification.TabIndex = 32;
            this.radYesOtherNotification.TabStop = true;
            this.radYesOtherNotification.Text = "Yes";
            this.radYesOtherNotification.UseVisualStyleBackColor = true;
            this.radYesOtherNotification.CheckedChanged += new System.EventHandler(this.radYesOtherNotification_CheckedChanged);
            // 
            // gbxAHJNotifiedImpariments
            // 
            this.gbxAHJNotifiedImpariments.Controls.Add(this.radNoAHJNotifiedImpairments);
            this.gbxAHJNotifiedImpariments.Controls.Add(this.radYesAHJNotifiedImpairments);
            this.gbxAHJNotifiedImpariments.Location = new System.Drawing.Point(201, 281);
            this.gbxAHJNotifiedImpariments.Name = "gbxAHJNotifiedImpariments";
            this.gbxAHJNotifiedImpariments.Size = new System.Drawing.Size(181, 52);
            this.gbxAHJNotifiedImpariments.TabIndex = 44;
            this.gbxAHJNotifiedImpariments.TabStop = false;
            // 
            // radNoAHJNotifiedImpairments
            // 
            this.radNoAHJNotifiedImpairments.AutoSize = true;
            this.radNoAHJNotifiedImpairments.Location = new System.Drawing.Point(117, 19);
            this.radNoAHJNotifiedImpairments.Name = "radNoAHJNotifiedImpairments";
            this.radNoAHJNotifiedImpairments.Size = new System.Drawing.Size(39, 17);
            this.radNoAHJNotifiedImpairments.TabIndex = 33;
            this.radNoAHJNotifiedImpairments.TabStop = true;
            this.radNoAHJNotifiedImpairments.Text = "No";
            this.radNoAHJNotifiedImpairments.UseVisualStyleBackColor = true;
            this.radNoAHJNotifiedImpairments.CheckedChanged += new System.EventHandler(this.radNoAHJNotifiedImpairments_CheckedChanged);
            // 
            // radYesAHJNotifiedImpairments
            // 
            this.radYesAHJNotifiedImpairments.AutoSize = true;
            this.radYesAHJNotifiedImpairments.Location = new System.Drawing.Point(20, 19);
            this.radYesAHJNotifiedImpairments.Name = "radYesAHJNotifiedImpairments";
            this.radYesAHJNotifiedImpairments.Size = new System.Drawing.Size(43, 17);
            this.radYesAHJNotifiedImpairments.TabIndex = 32;
            this.radYesAHJNotifiedImpairments.TabStop = true;
            this.radYesAHJNotifiedImpairments.Text = "Yes";
            this.radYesAHJNotifiedImpairments.UseVisualStyleBackColor = true;
            this.radYesAHJNotifiedImpairments.CheckedChanged += new System.EventHandler(this.radYesAHJNotifiedImpairments_CheckedChanged);
            // 
            // gbxMonitoringEntityNotification
            // 
            this.gbxMonitoringEntityNotification.Controls.Add(this.radNoMonitoringEntityNotification);
            this.gbxMonitoringEntityNotification.Controls.Add(this.radYesMonitoringEntityNotification);
            this.gbxMonitoringEntityNotification.Location = new System.Drawing.Point(201, 49);
            this.gbxMonitoringEntityNotification.Name = "gbxMonitoringEntityNotification";
            this.gbxMonitoringEntityNotification.Size = new System.Drawing.Size(181, 52);
            this.gbxMonitoringEntityNotification.TabIndex = 28;
            this.gbxMonitoringEntityNotification.TabStop = false;
            // 
            // radNoMonitoringEntityNotification
            // 
            this.radNoMonitoringEntityNotification.AutoSize = true;
            this.radNoMonitoringEntityNotification.Location = new System.Drawing.Point(117, 19);
            this.radNoMonitoringEntityNotification.Name = "radNoMonitoringEntityNotification";
            this.radNoMonitoringEntityNotification.Size = new System.Drawing.Size(39, 17);
            this.radNoMonitoringEntityNotification.TabIndex = 33;
            this.radNoMonitoringEntityNotification.TabStop = true;
            this.radNoMonitoringEntityNotification.Text = "No";
            this.radNoMonitoringEntityNotification.UseVisualStyleBackColor = true;
            this.radNoMonitoringEntityNotification.CheckedChanged += new System.EventHandler(this.radNoMonitoringEntityNotification_CheckedChanged);
            // 
            // btnPrevNotificationPriorToTesting
            // 
            this.btnPrevNotificationPriorToTesting.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevNotificationPriorToTesting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevNotificationPriorToTesting.Location = new System.Drawing.Point(676, 584);
            this.btnPrevNotificationPriorToTesting.Name = "btnPrevNotificationPriorToTesting";
            this.btnPrevNotificationPriorToTesting.Size = new System.Drawing.Size(75, 23);
            this.btnPrevNotificationPriorToTesting.TabIndex = 47;
            this.btnPrevNotificationPriorToTesting.Text = "<< Prev";
            this.btnPrevNotificationPriorToTesting.UseVisualStyleBackColor = false;
            this.btnPrevNotificationPriorToTesting.Click += new System.EventHandler(this.btnPrevNotificationPriorToTesting_Click);
            // 
            // btnNextNotificationPriorToTesting
            // 
            this.btnNextNotificationPriorToTesting.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextNotificationPriorToTesting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextNotificationPriorToTesting.Location = new System.Drawing.Point(774, 584);
            this.btnNextNotificationPriorToTesting.Name = "btnNextNotificationPriorToTesting";
            this.btnNextNotificationPriorToTesting.Size = new System.Drawing.Size(75, 23);
            this.btnNextNotificationPriorToTesting.TabIndex = 48;
            this.btnNextNotificationPriorToTesting.Text = "Next >>";
            this.btnNextNotificationPriorToTesting.UseVisualStyleBackColor = false;
            this.btnNextNotificationPriorToTesting.Click += new System.EventHandler(this.btnNextNotificationPriorToTesting_Click);
            // 
            // uctrlNFPAITNotificationPriorToAnyTesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevNotificationPriorToTesting);
            this.Controls.Add(this.gbxPriorToAnyTesting);
            this.Controls.Add(this.btnNextNotificationPriorToTesting);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITNotificationPriorToAnyTesting";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITNotificationPriorToAnyTesting_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxPriorToAnyTesting.ResumeLayout(false);
            this.gbxPriorToAnyTesting.PerformLayout();
            this.gbxBuildingOccupantsNotification.ResumeLayout(false);
            this.gbxBuildingOccupantsNotification.PerformLayout();
            this.gbxBuildingMgmtNotification.ResumeLayout(false);
            this.gbxBuildingMgmtNotification.PerformLayout();
            this.gbxOtherNotification.ResumeLayout(false);
            this.gbxOtherNotification.PerformLayout();
            this.gbxAHJNotifiedImpariments.ResumeLayout(false);
            this.gbxAHJNotifiedImpariments.PerformLayout();
            this.gbxMonitoringEntityNotification.ResumeLayout(false);
            this.gbxMonitoringEntityNotification.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Member Variables

        #region components
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region strMessageInvChar
        //To store the Message string of Invalid character.
        private string strMessageInvChar = "Entered input has some invalid characters.";
        #endregion

        #region strMessage
        //To store the Message string displayed when Help file is absent.
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        #endregion

        #region bIsAddressable

        // bIsAddressable is true for Addressable and false for Conventional
        private bool bIsAddressable = true;
        #endregion

        #region strTrue
        // To store a string "True"
        private string strTrue = "True";
        #endregion

        #region strFalse
        // To store a string "False"
        private string strFalse = "False";
        #endregion

        #endregion

        #region UserControl Variables

        #region toolStripFireAlarmSystemInfn
        /// <summary>
        /// Title strip docked at the top. Like every control field here it is public, so code
        /// outside the class can reach it.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        #endregion

        #region toolStripLabel1
        /// <summary>
        /// Holds the page title shown in the strip.
        /// </summary>
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        #endregion

        #region lblNotificationAreMade
        /// <summary>
        /// Column heading above the Yes/No groups.
        /// </summary>
        public System.Windows.Forms.Label lblNotificationAreMade;
        #endregion

        #region blWhoMade
        /// <summary>
        /// Column heading above the person text boxes.
        /// </summary>
        public System.Windows.Forms.Label blWhoMade;
        #endregion

        #region lblTimeMade
        /// <summary>
        /// Column heading above the time pickers.
        /// </summary>
        public System.Windows.Forms.Label lblTimeMade;
        #endregion

        #region lblMonitoringEntity
        /// <summary>
        /// Row label for the monitoring-entity row.
        /// </summary>
        public System.Windows.Forms.Label lblMonitoringEntity;
        #endregion

        #region lblBuildinOccupants
        /// <summary>
        /// Row label for the building-occupants row.
        /// </summary>
        public System.Windows.Forms.Label lblBuildinOccupants;
        #endregion

        #region lblBuildingMgmt
        /// <summary>
        /// Row label for the building-management row.
        /// </summary>
        public System.Windows.Forms.Label lblBuildingMgmt;
        #endregion

        #region lblOther
        /// <summary>
        /// Row label for the other row.
        /// </summary>
        public System.Windows.Forms.Label lblOther;
        #endregion

        #region lblAHJNotifiedImpairment
        /// <summary>
        /// Row label for the authority-having-jurisdiction row.
        /// </summary>
        public System.Windows.Forms.Label lblAHJNotifiedImpairment;
        #endregion

        #region radYesMonitoringEntityNotification
        /// <summary>
        /// Yes button for the monitoring entity; its CheckedChanged handler writes both
        /// notificationDone and notificationNotDone.
        /// </summary>
        public System.Windows.Forms.RadioButton radYesMonitoringEntityNotification;
        #endregion

        #region gbxPriorToAnyTesting
        /// <summary>
        /// Outer group box holding every row; ResolutionHelperConv walks its Controls to scale them
        /// and widen the time pickers.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxPriorToAnyTesting;
        #endregion

        #region gbxMonitoringEntityNotification
        /// <summary>
        /// Inner group box that makes the monitoring-entity Yes and No buttons exclusive of each
        /// other without affecting the other rows.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxMonitoringEntityNotification;
        #endregion

        #region radNoMonitoringEntityNotification
        /// <summary>
        /// No button for the monitoring entity; its handler stores the same pair as the Yes
        /// handler.
        /// </summary>
        public System.Windows.Forms.RadioButton radNoMonitoringEntityNotification;
        #endregion

        #region gbxBuildingOccupantsNotification
        /// <summary>
        /// Keeps the building-occupants Yes/No pair separate from the other rows.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxBuildingOccupantsNotification;
        #endregion

        #region radNoBuildingOccupantsNotification
        /// <summary>
        /// No button for building occupants.
        /// </summary>
        public System.Windows.Forms.RadioButton radNoBuildingOccupantsNotification;
        #endregion

        #region radYesBuildingOccupantsNotification
        /// <summary>
        /// Yes button for building occupants; fillControlsAddr and fillControlsConv check it when
        /// the stored answer is "True".
        /// </summary>
        public System.Windows.Forms.RadioButton radYesBuildingOccupantsNotification;
        #endregion

        #region gbxBuildingMgmtNotification
        /// <summary>
        /// Keeps the building-management Yes/No pair separate.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxBuildingMgmtNotification;
        #endregion

        #region radNoBuildingMgmtNotification
        /// <summary>
        /// No button for building management.
        /// </summary>
        public System.Windows.Forms.RadioButton radNoBuildingMgmtNotification;
        #endregion

        #region radYesBuildingMgmtNotification
        /// <summary>
        /// Yes button for building management.
        /// </summary>
        public System.Windows.Forms.RadioButton radYesBuildingMgmtNotification;
        #endregion

        #region gbxOtherNotification
        /// <summary>
        /// Keeps the other-category Yes/No pair separate.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxOtherNotification;
        #endregion

        #region radNoOtherNotification
        /// <summary>
        /// No button for the other category.
        /// </summary>
        public System.Windows.Forms.RadioButton radNoOtherNotification;
        #endregion

        #region radYesOtherNotification
        /// <summary>
        /// Yes button for the other category.
        /// </summary>
        public System.Windows.Forms.RadioButton radYesOtherNotification;
        #endregion

        #region gbxAHJNotifiedImpariments
        /// <summary>
        /// Keeps the authority-having-jurisdiction Yes/No pair separate.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxAHJNotifiedImpariments;
        #endregion

        #region radNoAHJNotifiedImpairments
        /// <summary>
        /// No button for the authority-having-jurisdiction answer.
        /// </summary>
        public System.Windows.Forms.RadioButton radNoAHJNotifiedImpairments;
        #endregion

        #region radYesAHJNotifiedImpairments
        /// <summary>
        /// Yes button for the authority-having-jurisdiction answer.
        /// </summary>
        public System.Windows.Forms.RadioButton radYesAHJNotifiedImpairments;
        #endregion

        #region dtTimeMonitoringEntity
        /// <summary>
        /// Monitoring-entity time picker in HH:mm with up-down arrows; only its hour and minute
        /// reach the model.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtTimeMonitoringEntity;
        #endregion
        
        #region txtMonitoringEnyityPersonnel
        /// <summary>
        /// Monitoring-entity person box, limited to 40 characters by MaxLength.
        /// </summary>
        public System.Windows.Forms.TextBox txtMonitoringEnyityPersonnel;
        #endregion

        #region dtTimeAHJNotified
        /// <summary>
        /// Time picker for the authority-having-jurisdiction notification, stored as four digits on
        /// Leave.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtTimeAHJNotified;
        #endregion
        
        #region txtAHJNotifiedPersonnel
        /// <summary>
        /// Person box for the authority-having-jurisdiction notification, 40 characters at most.
        /// </summary>
        public System.Windows.Forms.TextBox txtAHJNotifiedPersonnel;
        #endregion

        #region dtTimeOther
        /// <summary>
        /// Time picker for the other category.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtTimeOther;
        #endregion

        #region txtOtherNotificationPersonnel
        /// <summary>
        /// Person box for the other category, 40 characters at most.
        /// </summary>
        public System.Windows.Forms.TextBox txtOtherNotificationPersonnel;
        #endregion

        #region dtTimeBuildingMgmt
        /// <summary>
        /// Time picker for building management.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtTimeBuildingMgmt;
        #endregion

        #region txtBuildingMgmtPersonnel
        /// <summary>
        /// Person box for building management, 40 characters at most.
        /// </summary>
        public System.Windows.Forms.TextBox txtBuildingMgmtPersonnel;
        #endregion

        #region dtTimeBuildingOccupants
        /// <summary>
        /// Time picker for building occupants.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtTimeBuildingOccupants;
        #endregion

        #region txtBuildingOccupantsPersonnel
        /// <summary>
        /// Person box for building occupants, 40 characters at most.
        /// </summary>
        public System.Windows.Forms.TextBox txtBuildingOccupantsPersonnel;
        #endregion

        #region btnPrevNotificationPriorToTesting
        /// <summary>
        /// Prev button at the foot of the page; its Click goes to
        /// btnPrevNotificationPriorToTesting_Click.
        /// </summary>
        public System.Windows.Forms.Button btnPrevNotificationPriorToTesting;
        #endregion

        #region btnNextNotificationPriorToTesting
        /// <summary>
        /// Next button beside Prev; its Click goes to btnNextNotificationPriorToTesting_Click.
        /// </summary>
        public System.Windows.Forms.Button btnNextNotificationPriorToTesting;
        #endregion

        #endregion
    }
}
