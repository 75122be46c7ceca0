/*
 * Fills the panel configuration form from a stored or factory panel record and returns a status
 * code to its caller. The record is loaded into udtFACPForDataPopulation through
 * udtManagerForFillingFACP.getData. The method then fills the combo box columns and drop-downs
 * with the option lists held by the first zone, NAC, relay and module entries, sizes the grids,
 * and copies each entry's current description into its row. While filling zone rows, it checks
 * each noun and adjective against the known lists, saves unknown ones through
 * Panel.Manager.saveCustomData and marks their rows in intArraryForNounChanged and
 * intArraryForAdjectiveChanged. Cell read-only and colour states are set from the enable, type and
 * silence values, and the DACT, annunciator, printer and system setup controls are set last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Returns 10 when boolCheckForUpload is set, -1 when getData reports -1 or a later stage
        /// fails, 1 for any other nonzero getData result, and 0 after a complete load.
        /// SelectConfiguration.strSelectedPanelObject, the CustomerDetail ids and the upload flags
        /// must be set before the call. This method only adds grid rows and combo items and never
        /// clears them, so calling it again on the same form appends to what is already there.
        /// </summary>
        private int loadPanelConfigurationScreen()
        {
            try
            {
                // When boolDisableUploaded is set, the layout helper runs first and any exception
                // it throws is discarded. checkForUploadedFiles then runs whether or not the
                // helper succeeded.
                if (boolDisableUploaded)
                {
                    try
                    {
                        ResolutionHelper();
                    }
                    catch (Exception ex)
                    {
                    }
                    checkForUploadedFiles();

                }

                // An upload check ends the load here with 10 before any panel data is read. For
                // each structUploadValidate flag that is true, the matching button is disabled.
                if (boolCheckForUpload)
                {
                    if (structUploadValidate.boolHistory) { btnHistory.Enabled = false; }
                    if (structUploadValidate.boolWalkTest) { btnWalkTestData.Enabled = false; }
                    if (structUploadValidate.boolTimeDate) { btnTimeDateData.Enabled = false; }
                    // The system status flag disables two buttons, troubleshoot and system status,
                    // rather than one.
                    if (structUploadValidate.boolSystemStaus) { btnTroubleshoot.Enabled = false;  btnSystemStatus.Enabled = false; }

                    return 10;
                }

                // boolResult is reused later as a per-row flag meaning the zone's noun was blank
                // when read; it is not the result of the load.
                bool boolResult = false;
                int intResult = 0;
                // Only the exact, case-sensitive selection "Saved" reads the customer's stored
                // record as CONVENTIONAL. Any other selection, "Factory Default" included, reads a
                // FACTORY record using the selection text as the name.
                if (SelectConfiguration.strSelectedPanelObject == "Saved")
                {
                    // getData writes into udtFACPForDataPopulation through its ref parameter,
                    // using CustomerDetail.intCustomerIdForConfigure as the customer key; its int
                    // result is checked in the switch below.
                    intResult = udtManagerForFillingFACP.getData(CustomerDetail.intCustomerIdForConfigure, PKPackage.Panel.FACPType.CONVENTIONAL, SelectConfiguration.strSelectedPanelObject, ref udtFACPForDataPopulation);
                    enumTypeForValidation = PKPackage.Panel.FACPType.CONVENTIONAL;
                }
                else
                {
                    if (SelectConfiguration.strSelectedPanelObject == "Factory Default")
                    {
                        // boolFactoryDefaultConfiguration is only set here, never cleared in this
                        // method. Later it makes both zone loops copy the raw zone description
                        // into the custom label and blank the noun and adjective.
                        boolFactoryDefaultConfiguration = true;
                    }
                    intResult = udtManagerForFillingFACP.getData(CustomerDetail.intCustomerIdForConfigure, PKPackage.Panel.FACPType.FACTORY, SelectConfiguration.strSelectedPanelObject, ref udtFACPForDataPopulation);
                    if (SelectConfiguration.strSelectedPanelObject == "Factory Default")
                    {
                        // For a factory default, the first ten annunciator relays get values 6
                        // through 15 and labels "Input Zone 1" through "Input Zone 10". The three
                        // counters step together, so intCounter 3 gives value "9" and label "Input
                        // Zone 4". annBusRelay must hold at least ten entries, and this loop runs
                        // before intResult is checked.
                        for (int intCounter = 0, intVal = 6, intOption = 1; intCounter < 10; intCounter++, intVal++, intOption++)
                        {
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[intCounter].relayType.strFeatureValue = intVal.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[intCounter].relayType.strFeatureValueDesc = "Input Zone " + intOption.ToString();
                        }
                    }
                    // enumTypeForValidation is read again at the annunciator stage, where only a
                    // CONVENTIONAL load fetches per-address descriptions from the database.
                    enumTypeForValidation = PKPackage.Panel.FACPType.FACTORY;

                }

                // A result of 0 continues the load. A result of -1 shows a warning and returns -1.
                // Any other value returns 1 without a message, after the upload-related steps
                // above have already run.
                switch (intResult)
                {
                    case 0:
                        break;
                    case -1:
                        MessageBox.Show("Unable to load application data from database. Please try again.", "Panel Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return intResult;
                    default:
                        return 1;
                }

                // Around the option lists, only NullReferenceException is handled. Any other
                // exception type, apart from FileNotFoundException at the outermost level, leaves
                // this method and reaches the caller.
                try
                {
                    try
                    {
                        // The zone option lists come from zone[0] alone and become the choices of
                        // each combo box column in the first zone grid. Every zone row therefore
                        // offers the same options. The strDesc texts added here are the same kind
                        // of text the row loop later writes into the cells from
                        // strFeatureValueDesc.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; intCount++)
                        {
                            ColumnType.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[intCount].strDesc);
                        }

                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault.Length; intCount++)
                        {
                            ColFreeze.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault.Length; intCount++)
                        {
                            ColZoneMesage.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length; intCount++)
                        {
                            ColumnEnable.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; intCount++)
                        {
                            ColumnPassPreDelay.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault[intCount].strDesc);

                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault.Length; intCount++)
                        {
                            ColumnAlarmVerification.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; intCount++)
                        {
                            // Nouns are listed by strVal rather than strDesc, matching the raw
                            // zoneNoun.strFeatureValue that the zone rows put into this column.
                            ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[intCount].strVal);
                        }
                        try
                        {
                            // A factory default lists only the built-in nouns. Otherwise the
                            // stored custom nouns follow, skipping null entries. If this block
                            // throws, the exception is discarded and the two fixed entries below
                            // are not added.
                            if ((SelectConfiguration.strSelectedPanelObject == "Factory Default")) { }
                            else
                            {
                                for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; intCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[intCount].strVal != null)
                                        ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[intCount].strVal);
                                }

                            }
                            // CUSTOMNOUN and N/A close the noun list. N/A is the text the zone
                            // rows place in a cell whose noun is blank, so it has to be one of the
                            // column's choices.
                            ColumnNoun.Items.Add("CUSTOMNOUN");
                            ColumnNoun.Items.Add("N/A");
                        }
                        catch (Exception Ex) { }

                        // Adjectives follow the noun pattern: the built-in strVal values from
                        // zone[0], then the stored custom adjectives unless a factory default is
                        // loaded.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; intCount++)
                        {
                            ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[intCount].strVal);
                        }

                        try
                        {
                            if ((SelectConfiguration.strSelectedPanelObject == "Factory Default")) { }
                            else
                            {
                                for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; intCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[intCount].strVal != null)
                                        ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[intCount].strVal);
                                }
                            }
                            // CUSTOMADJECTIVE and N/A close the adjective list, and N/A again
                            // stands for a blank adjective in the zone rows.
                            ColumnAdjective.Items.Add("CUSTOMADJECTIVE");
                            ColumnAdjective.Items.Add("N/A");
                        }
                        catch (Exception EError) { }
                    }
                    catch (NullReferenceException NEx)
                    {
                        // A null anywhere in the zone option lists is reported as a revision
                        // mismatch and Close is requested. Close does not leave this method, so
                        // loading continues with whatever lists were already filled.
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output Zone", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }
                    // Each zone grid gets rows for half of the revision's lngZones. The first grid
                    // holds the lower zones and the second grid continues the numbering.
                    gridZoneFirstFive.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones / 2);

                    try
                    {
                        // The second zone grid has its own column objects, so the same zone[0]
                        // option lists are added again, in the same order, to its columns.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; intCount++)
                        {
                            TypeLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[intCount].strDesc);
                        }

                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault.Length; intCount++)
                        {
                            ColFreezeLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault.Length; intCount++)
                        {
                            ColZoneMsgLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length; intCount++)
                        {
                            EnableLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault.Length; intCount++)
                        {
                            AlarmVerficationLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; intCount++)
                        {
                            PassPreSignalLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; intCount++)
                        {
                            NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[intCount].strVal);
                        }
                        try
                        {
                            if ((SelectConfiguration.strSelectedPanelObject == "Factory Default")) { }
                            else
                            {
                                for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; intCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[intCount].strVal != null)
                                        NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[intCount].strVal);
                                }
                            }
                            // As in the first grid, the fixed CUSTOMNOUN and N/A entries are added
                            // only when the custom noun block completes without an exception.
                            NounLastFive.Items.Add("CUSTOMNOUN");
                            NounLastFive.Items.Add("N/A");
                        }
                        catch (Exception Ex) { }

                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; intCount++)
                        {
                            AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[intCount].strVal);
                        }

                        try
                        {
                            if ((SelectConfiguration.strSelectedPanelObject == "Factory Default")) { }
                            else
                            {
                                for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; intCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[intCount].strVal != null)
                                        AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[intCount].strVal);
                                }
                            }
                            // The adjective list of the second grid ends with the same two fixed
                            // entries as the first grid's.
                            AdjectiveLastFive.Items.Add("CUSTOMADJECTIVE");
                            AdjectiveLastFive.Items.Add("N/A");
                        }
                        catch (Exception EErrors) { }
                    }
                    catch (NullReferenceException NEx)
                    {
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output Zone", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }

                    // The second zone grid is sized with the same lngZones / 2 expression as the
                    // first grid.
                    gridZoneLastFive.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones / 2);

                    try
                    {
                        // NAC column choices come from nACs[0]. The Enable, Silenceable, Co,
                        // Auto_Silence and Silence_Inhibit1 columns receive strDesc texts that
                        // correspond to the strFeatureValueDesc copied into each NAC row later.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault.Length; intCount++)
                        {
                            Enable.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault.Length; intCount++)
                        {
                            Silenceable.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault.Length; intCount++)
                        {
                            Co.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault.Length; intCount++)
                        {
                            Auto_Silence.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; intCount++)
                        {
                            Silence_Inhibit1.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[intCount].strDesc);
                        }
                    }
                    catch (Exception EErr2ors)
                    {
                        // This handler catches every exception type, not only null references. It
                        // reports a revision mismatch for the NAC section and requests Close,
                        // after which the NAC grid is still sized below.
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output NAC", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }
                    // One NAC row is added per lngNACs in the panel revision record, not per
                    // element of the nACs array. The row loop later reads nACs by the same index.
                    gridNacIpOp.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngNACs);

                    // Relay type choices come from relays[0]. This loop lies outside the NAC try
                    // block, so a null here is caught only by the NullReferenceException handler
                    // of the enclosing block.
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault.Length; intCount++)
                    {
                        ColumnRelayType.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault[intCount].strDesc);
                    }
                }
                catch (NullReferenceException NEx)
                {
                    // Null references from the zone grid sizing onward, including the NAC and
                    // relay lists, end here with the mismatch message and a Close request. The
                    // method then continues with the relay grid.
                    MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output NAC", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }

                // The relay grid is sized from the length of the relays array itself, giving one
                // row per relay entry in the loaded record.
                gridRelayIpOp.Rows.Add(udtFACPForDataPopulation.ConfigData.inputOutput.relays.Length);

                try
                {

                    // The DACT drop-downs and the annunciator module column are filled in one
                    // block. A null in an earlier list stops the block and leaves every later list
                    // in it empty.
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStationCommEnabled.udtDefault.Length; intCount++)
                    {
                        cbxDACTEnable.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStationCommEnabled.udtDefault[intCount].strDesc);
                    }
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.udtDefault.Length; intCount++)
                    {
                        cbxBackupCentral.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.udtDefault[intCount].strDesc);
                    }
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.udtDefault.Length; intCount++)
                    {
                        cbxCommPrimaryCentral.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.udtDefault[intCount].strDesc);
                    }
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.udtDefault.Length; intCount++)
                    {
                        cbxTestTimePrimary.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.udtDefault[intCount].strDesc);
                    }
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.udtDefault.Length; intCount++)
                    {
                        cbxCommFormatforSecondary.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.udtDefault[intCount].strDesc);
                    }
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.udtDefault.Length; intCount++)
                    {
                        cbxTextTimeSecondary.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.udtDefault[intCount].strDesc);
                    }
                    // Module choices come from annBusAddr[0] and serve all eight annunciator
                    // address rows.
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[0].moduleType.udtDefault.Length; intCount++)
                    {
                        ColumnModule.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[0].moduleType.udtDefault[intCount].strDesc);
                    }
                }
                catch (NullReferenceException NEx)
                {
                    MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "DACT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }
                try
                {
                    // System setup lists are filled here: banner display, daylight saving months
                    // and weeks. As in the DACT block, a null list stops the block and leaves the
                    // following lists empty.
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.udtDefault.Length; intCount++)
                        cbxBannerDisplay.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.udtDefault[intCount].strDesc);


                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.udtDefault.Length; intCount++)
                        cbx_SMonth_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.udtDefault[intCount].strDesc);


                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.udtDefault.Length; intCount++)
                        cbx_EMonth_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.udtDefault[intCount].strDesc);


                    // The start-week and end-week combos are both filled from the endWeek option
                    // list, so they offer identical choices.
                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.udtDefault.Length; intCount++)
                    {
                        cbx_EWeek_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.udtDefault[intCount].strDesc);
                        cbx_SWeek_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.udtDefault[intCount].strDesc);
                    }
                }
                catch (NullReferenceException NEx)
                {
                    MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "System Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }
                try
                {
                    // Eight annunciator address rows are added. The loop below numbers them 1 to 8
                    // and maps row n to annBusAddr[n - 1].
                    gridANNBUS.Rows.Add(8);
                    int intAnnbusCounter = 1;
                    int intAnntSerialNo = 0;
                    int intAnnModuleAddress = 1;
                    // strAnnSerialModuleAddress has nine slots, one more than the eight rows. For
                    // a non-CONVENTIONAL load it keeps its nine null entries, so each description
                    // cell is set to null.
                    String[] strAnnSerialModuleAddress = new String[9];

                    // Only a CONVENTIONAL load reads the per-address descriptions, and it uses
                    // CustomerDetail.intCustId rather than the id used by getData. The array is
                    // passed by ref and could be replaced, which is why the loop checks it for
                    // null.
                    if (enumTypeForValidation == PKPackage.Panel.FACPType.CONVENTIONAL)
                        udtManagerForFillingFACP.getAnnBusDescription(CustomerDetail.intCustId, ref strAnnSerialModuleAddress);

                    foreach (DataGridViewRow currentRow in gridANNBUS.Rows)
                    {
                        try
                        {
                            currentRow.Cells["AnnBusSerialNo"].Value = intAnnbusCounter.ToString();
                            // intAntSerialNo advances only while the description array exists,
                            // reading slots 0 to 7 for the eight rows.
                            if (strAnnSerialModuleAddress != null)
                                currentRow.Cells["ColAnnDescription"].Value = strAnnSerialModuleAddress[intAnntSerialNo++];
                            currentRow.Cells["ColumnAddress"].Value = intAnnModuleAddress.ToString();
                            // Serial number and address are both 1-based and move in step. Row 3,
                            // for example, shows serial "3", address "3" and the module
                            // description of annBusAddr[2].
                            currentRow.Cells["ColumnModule"].Value = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[intAnnModuleAddress - 1].moduleType.strFeatureValueDesc.ToString();
                            intAnnbusCounter++;
                            intAnnModuleAddress++;
                        }
                        catch (ArgumentException AEx)
                        {
                        }
                        catch (NullReferenceException NEx)
                        {
                            // A null module description shows an error and requests Close. The
                            // foreach then moves to the next row, which reuses the failed row's
                            // counter and address because those are incremented only after a
                            // successful row.
                            MessageBox.Show("Some error is genrated during loading ANN BUS data from database.", "Error while loading data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }
                    }
                    // The annunciator relay grid gets one row per annBusRelay entry.
                    gridAnnRelay.Rows.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay.Length);

                    try
                    {
                        // Relay type choices come from annBusRelay[0]. A null list is ignored and
                        // leaves the column without choices.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault.Length; intCount++)
                        {
                            ColANNRelayType.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[intCount].strDesc);
                        }
                    }
                    catch (NullReferenceException NEx)
                    {

                    }
                    int dblRelayNumber = 1;
                    int intAnnInernalCounter = 0;

                    foreach (DataGridViewRow currentRow in gridAnnRelay.Rows)
                    {
                        try
                        {

                            // Rows are labelled "Relay 1", "Relay 2" and so on, and row i reads
                            // annBusRelay[i - 1].
                            currentRow.Cells["ColAnnRelay"].Value = "Relay " + dblRelayNumber.ToString();
                            try
                            {
                                // Only the eighth relay (index 7) has its description
                                // recalculated. Its strFeatureValue is looked up among
                                // annBusRelay[0]'s options, and on a match that option's strDesc
                                // replaces the stored description before it is shown. With no
                                // match the stored description stays, and any exception in the
                                // lookup is discarded.
                                if (intAnnInernalCounter == 7)
                                {
                                    for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault.Length; intCount++)
                                    {
                                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[intAnnInernalCounter].relayType.strFeatureValue == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[intCount].strVal)
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[intAnnInernalCounter].relayType.strFeatureValueDesc =udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[intCount].strDesc;
                                        }
                                    }
                                }
                            }
                            catch (Exception Exx) { }
                            // A null description here throws a NullReferenceException that this
                            // loop does not catch. It reaches the outer handler, and the load ends
                            // with -1.
                            currentRow.Cells["ColANNRelayType"].Value = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[intAnnInernalCounter].relayType.strFeatureValueDesc.ToString();
                            dblRelayNumber++;
                            intAnnInernalCounter++;
                        }
                        catch (ArgumentException AEx)
                        {
                        }
                    }
                    try
                    {
                        // Printer and zone-call option lists share one try block whose exceptions
                        // are discarded. A null list leaves it and every list after it in this
                        // block empty.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.udtDefault.Length; intCount++)
                        {
                            cbxPortType.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.udtDefault.Length; intCount++)
                        {
                            cbxPrinterSupervision.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.udtDefault.Length; intCount++)
                        {
                            cbxBaudRate.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.udtDefault[intCount].strDesc);
                        }
                        // The parity loop stops one short of the list's length, so the last option
                        // is not offered. A list of three options gives two items.
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.udtDefault.Length - 1; intCount++)
                        {
                            cbxParaity.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.udtDefault.Length; intCount++)
                        {
                            cbxDatabits.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.udtDefault.Length; intCount++)
                        {
                            cbxStopBits.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.udtDefault[intCount].strDesc);
                        }
                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault.Length; intCount++)
                        {
                            cbxAllCallZone.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[intCount].strDesc);
                        }
                    }
                    catch (Exception Ex)
                    {
                    }
                    //fill first five zones

                    int intZoneCounter = 0;
                    // intZoneCounter indexes the zone array across both grids, and intZoneNumber
                    // is the 1-based label. Neither is reset between the two grids, so the second
                    // grid continues where the first stopped.
                    int intZoneNumber = 1;
                    try
                    {
                        // Each row copies the zone's current descriptions into its cells, settles
                        // the noun, adjective and custom label, then sets which cells are
                        // editable. The counters advance only at the end of a completed row, so a
                        // row that throws leaves the next row reading the same zone.
                        foreach (DataGridViewRow currentRow in gridZoneFirstFive.Rows)
                        {
                            try
                            {
                                currentRow.Cells["ColumnZoneNumber"].Value = "Zone " + intZoneNumber.ToString();
                                currentRow.Cells["ColumnEnable"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneEnabled.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColumnType"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneFunction.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColumnPassPreDelay"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDelay.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColumnAlarmVerification"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneVerification.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColFreeze"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneFreezeSupervision.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColZoneMesage"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneMessages.strFeatureValueDesc.ToString();

                                // For a factory default, the custom label shows the raw zone
                                // description, and the noun and adjective are replaced by ten
                                // spaces, which the checks below treat as blank and show as N/A.
                                // For uploaded data the label uses strFeatureValueDesc instead. A
                                // saved configuration leaves the label untouched at this point.
                                if (boolFactoryDefaultConfiguration)
                                {
                                    currentRow.Cells["ColumnCustomlabel"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDescription.strFeatureValue;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue = "          ";
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue = "          ";
                                }
                                else if (boolUploadedType)
                                    currentRow.Cells["ColumnCustomlabel"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDescription.strFeatureValueDesc;
                                // The per-row flags are reset so that one zone's noun or adjective
                                // result cannot carry into the next row.
                                boolResult = false;
                                boolNounChecked = false;
                                boolAdjectiveChecked = false;

                                try
                                {
                                    // boolResult marks a noun that was ten spaces or empty when
                                    // read. It is decided before the noun is normalised below, so
                                    // a null noun, which ends up shown as N/A, leaves boolResult
                                    // false.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == "          ")
                                    {
                                        boolResult = true;
                                    }
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == "")
                                    {
                                        boolResult = true;
                                    }
                                    // Any noun that is not ten spaces, the empty string included,
                                    // is looked up first among zone[0]'s built-in nouns and then
                                    // among the stored custom nouns.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue != "          ")
                                    {
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[intCount].strVal)
                                            {
                                                boolNounChecked = true;
                                                break;
                                            }
                                        }
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[intCount].strVal)
                                            {
                                                boolNounChecked = true;
                                                break;
                                            }
                                        }
                                        // An unmatched noun is either blank or unknown. Null and
                                        // empty become ten spaces, while any other text is treated
                                        // as a new custom noun.
                                        if (!(boolNounChecked))
                                        {
                                            String strNounToForceCustom = "";
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue != null)
                                            {
                                                strNounToForceCustom = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue;
                                            }

                                            if (strNounToForceCustom == "")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue = "          ";
                                            }
                                            else
                                            {
                                                // The unknown noun is saved through a new
                                                // Panel.Manager under the type "noun", and the
                                                // returned value is not checked. The zone's noun is
                                                // then set to "NORTH" and the row is flagged at its
                                                // own index in intArraryForNounChanged, with any
                                                // exception from that write discarded.
                                                PKPackage.Panel.Manager saveCustomInput = new PKPackage.Panel.Manager();
                                                int intResulte = saveCustomInput.saveCustomData("noun", strNounToForceCustom);
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue = "NORTH";

                                                try
                                                {
                                                    intArraryForNounChanged[currentRow.Index] = 1;
                                                }
                                                catch (Exception EErros) { }
                                            }

                                        }
                                    }

                                    // Ten spaces show as N/A. Anything else shows the noun value
                                    // itself, which for an unknown noun is now "NORTH".
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == "          ")
                                    {
                                        currentRow.Cells["ColumnNoun"].Value = "N/A";
                                    }
                                    else
                                    {
                                        currentRow.Cells["ColumnNoun"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue;
                                    }
                                }
                                catch (NullReferenceException NEx)
                                {
                                }
                                try
                                {
                                    // The adjective goes through the same lookup as the noun, but
                                    // an empty adjective does not count toward boolResult.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue != "          ")
                                    {
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[intCount].strVal)
                                            {
                                                boolAdjectiveChecked = true;
                                                break;
                                            }
                                        }
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[intCount].strVal)
                                            {
                                                boolAdjectiveChecked = true;
                                                break;
                                            }
                                        }
                                        if (!(boolAdjectiveChecked))
                                        {
                                            String strToForceCustom = "";
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue != null)
                                            {
                                                strToForceCustom = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue;
                                            }

                                            if (strToForceCustom == "")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue = "          ";
                                            }
                                            else
                                            {
                                                PKPackage.Panel.Manager saveCustomInput = new PKPackage.Panel.Manager();
                                                int intResulte = saveCustomInput.saveCustomData("adjective", strToForceCustom);
                                                // An unknown adjective is saved under the type
                                                // "adjective" and flagged at the row index. Its
                                                // value is kept, so the cell shows the original
                                                // text. This flag write has no local try, so an
                                                // index past the array's end is silently dropped by
                                                // the row's catch handlers.
                                                intArraryForAdjectiveChanged[currentRow.Index] = 1;
                                            }
                                        }
                                    }
                                    // As with nouns, an adjective of ten spaces shows as N/A.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue == "          ")
                                    {
                                        currentRow.Cells["ColumnAdjective"].Value = "N/A";
                                    }
                                    else
                                    {
                                        currentRow.Cells["ColumnAdjective"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue.ToString();
                                    }
                                }
                                catch (NullReferenceException NEx)
                                {
                                }
                                // When the noun was blank and the adjective cell shows N/A, the
                                // custom label is replaced with the raw zone description, so a
                                // zone with neither noun nor adjective shows its description as
                                // the label.
                                if (boolResult)
                                    if (currentRow.Cells["ColumnAdjective"].Value.ToString() == "N/A")
                                        currentRow.Cells["ColumnCustomlabel"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDescription.strFeatureValue;



                                // A zone whose Enable cell reads "Disable" has all its other cells
                                // locked and greyed. Only Enable stays editable, so the zone can
                                // be switched back on.
                                if (currentRow.Cells["ColumnEnable"].Value.ToString() == "Disable")
                                {
                                    currentRow.Cells["ColumnType"].ReadOnly = true;
                                    currentRow.Cells["ColumnType"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColFreeze"].ReadOnly = true;
                                    currentRow.Cells["ColFreeze"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColumnPassPreDelay"].ReadOnly = true;
                                    currentRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColumnAlarmVerification"].ReadOnly = true;
                                    currentRow.Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColumnNoun"].ReadOnly = true;
                                    currentRow.Cells["ColumnNoun"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColumnAdjective"].ReadOnly = true;
                                    currentRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColumnCustomlabel"].ReadOnly = true;
                                    currentRow.Cells["ColumnCustomlabel"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColumnEnable"].ReadOnly = false;
                                    currentRow.Cells["ColZoneMesage"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColZoneMesage"].ReadOnly = true;
                                }
                                else
                                {
                                    // For an enabled zone in a non-uploaded load, a non-blank
                                    // custom label locks and greys noun and adjective, while a
                                    // blank label unlocks them. A null label unlocks them in any
                                    // load. In an uploaded load with a label set, noun and
                                    // adjective keep their current state.
                                    if (currentRow.Cells["ColumnCustomlabel"].Value != null)
                                    {
                                        if (!(boolUploadedType))
                                        {
                                            if (currentRow.Cells["ColumnCustomlabel"].Value.ToString().Trim().Length > 0)
                                            {
                                                currentRow.Cells["ColumnAdjective"].ReadOnly = true;
                                                currentRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Gray;
                                                currentRow.Cells["ColumnNoun"].ReadOnly = true;
                                                currentRow.Cells["ColumnNoun"].Style.ForeColor = Color.Gray;
                                            }
                                            else
                                            {
                                                currentRow.Cells["ColumnAdjective"].ReadOnly = false;
                                                currentRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Black;
                                                currentRow.Cells["ColumnNoun"].ReadOnly = false;
                                                currentRow.Cells["ColumnNoun"].Style.ForeColor = Color.Black;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        currentRow.Cells["ColumnAdjective"].ReadOnly = false;
                                        currentRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Black;
                                        currentRow.Cells["ColumnNoun"].ReadOnly = false;
                                        currentRow.Cells["ColumnNoun"].Style.ForeColor = Color.Black;
                                    }


                                    // Delay and verification are editable only for the "2-Wire
                                    // Det" and "N O Contact" types; every other type locks both.
                                    // The next check then reopens delay alone for "Fire" and "Pull
                                    // Station", so a Fire zone ends with delay editable and
                                    // verification locked.
                                    if (currentRow.Cells["ColumnType"].Value.ToString() == "2-Wire Det" || currentRow.Cells["ColumnType"].Value.ToString() == "N O Contact")
                                    {
                                        currentRow.Cells["ColumnPassPreDelay"].ReadOnly = false;
                                        currentRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                        currentRow.Cells["ColumnAlarmVerification"].ReadOnly = false;
                                        currentRow.Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                    }
                                    else
                                    {
                                        currentRow.Cells["ColumnPassPreDelay"].ReadOnly = true;
                                        currentRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                        currentRow.Cells["ColumnAlarmVerification"].ReadOnly = true;
                                        currentRow.Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                    }

                                    if (currentRow.Cells["ColumnType"].Value.ToString() == "Fire" || currentRow.Cells["ColumnType"].Value.ToString() == "Pull Station")
                                    {
                                        currentRow.Cells["ColumnPassPreDelay"].ReadOnly = false;
                                        currentRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                    }
                                    // Freeze supervision and zone message are unlocked for any
                                    // enabled zone, whatever its type.
                                    currentRow.Cells["ColFreeze"].ReadOnly = false;
                                    currentRow.Cells["ColFreeze"].Style.ForeColor = Color.Black;
                                    currentRow.Cells["ColZoneMesage"].Style.ForeColor = Color.Black;
                                    currentRow.Cells["ColZoneMesage"].ReadOnly = false;
                                }
                                try
                                {
                                    // A delay cell of exactly "Presignal" sets
                                    // boolPreSetOnFirstFive. A positive alarm sequence, compared
                                    // without regard to case through ToUpper, sets
                                    // boolPasSetOnFirstFive. This method only sets these flags,
                                    // never clears them, and a null delay cell is ignored.
                                    if (currentRow.Cells["ColumnPassPreDelay"].Value.ToString() == "Presignal")
                                    {
                                        boolPreSetOnFirstFive = true;
                                    }
                                    else if (currentRow.Cells["ColumnPassPreDelay"].Value.ToString().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                    {
                                        boolPasSetOnFirstFive = true;
                                    }
                                }
                                catch (Exception err) { }
                                // The counters move only after a row has been filled completely.
                                intZoneCounter++;
                                intZoneNumber++;
                            }
                            catch (ArgumentException AEx)
                            {
                            }
                            catch (NullReferenceException NEx)
                            {
                            }
                        }

                        // boolResult is cleared before the second grid, whose loop repeats the
                        // first grid's logic using the LastFive columns.
                        boolResult = false;
                        foreach (DataGridViewRow currentRow in gridZoneLastFive.Rows)
                        {
                            try
                            {
                                // Zone numbers continue from the first grid. With five rows there,
                                // the first row here is labelled "Zone 6" and reads zone[5].
                                currentRow.Cells["ZoneNumberLastFive"].Value = "Zone " + intZoneNumber.ToString();
                                currentRow.Cells["EnableLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneEnabled.strFeatureValueDesc.ToString();
                                currentRow.Cells["TypeLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneFunction.strFeatureValueDesc.ToString();
                                currentRow.Cells["PassPreSignalLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDelay.strFeatureValueDesc.ToString();
                                currentRow.Cells["AlarmVerficationLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneVerification.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColFreezeLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneFreezeSupervision.strFeatureValueDesc.ToString();
                                currentRow.Cells["ColZoneMsgLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneMessages.strFeatureValueDesc.ToString();
                                if (boolFactoryDefaultConfiguration)
                                {
                                    // Here the factory-default label calls ToString on the raw
                                    // description, so a null description throws and is reported by
                                    // this row's catch-all handler.
                                    currentRow.Cells["CustomLabelLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDescription.strFeatureValue.ToString();
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue = "          ";
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue = "          ";
                                }
                                else if (boolUploadedType)
                                    currentRow.Cells["CustomLabelLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDescription.strFeatureValueDesc;
                                boolResult = false;
                                boolNounChecked = false;
                                boolAdjectiveChecked = false;

                                try
                                {

                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == "          ")
                                    {
                                        boolResult = true;
                                    }
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == "")
                                    {
                                        boolResult = true;
                                    }
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue != "          ")
                                    {
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[intCount].strVal)
                                            {
                                                boolNounChecked = true;
                                                break;
                                            }
                                        }
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[intCount].strVal)
                                            {
                                                boolNounChecked = true;
                                                break;
                                            }
                                        }
                                        if (!(boolNounChecked))
                                        {
                                            String strNounToForceCustom = "";
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue != null)
                                            {
                                                strNounToForceCustom = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue;
                                            }

                                            if (strNounToForceCustom == "")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue = "          ";
                                            }
                                            else
                                            {
                                                PKPackage.Panel.Manager saveCustomInput = new PKPackage.Panel.Manager();
                                                int intResulte = saveCustomInput.saveCustomData("noun", strNounToForceCustom);
                                                try
                                                {
                                                    try
                                                    {
                                                        // Rows of this grid are flagged at their index plus
                                                        // 5, so the first row here uses slot 5 of
                                                        // intArraryForNounChanged. In this grid the unknown
                                                        // noun value is saved but the zone's noun is not
                                                        // overwritten.
                                                        intArraryForNounChanged[currentRow.Index + 5] = 1;
                                                    }
                                                    catch (Exception EErros) { }
                                                }
                                                finally
                                                {
                                                    // The finally block only drops the local reference
                                                    // to the manager.
                                                    saveCustomInput = null;
                                                }
                                            }

                                        }
                                    }

                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue == "          ")
                                    {
                                        currentRow.Cells["NounLastFive"].Value = "N/A";
                                    }
                                    else
                                    {
                                        currentRow.Cells["NounLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneNoun.strFeatureValue.ToString();
                                    }
                                }
                                catch (NullReferenceException NEx)
                                {
                                }
                                try
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue != "          ")
                                    {
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[intCount].strVal)
                                            {
                                                boolAdjectiveChecked = true;
                                                break;
                                            }
                                        }
                                        for (int intCount = 0; intCount < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; intCount++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[intCount].strVal)
                                            {
                                                boolAdjectiveChecked = true;
                                                break;
                                            }
                                        }
                                        if (!(boolAdjectiveChecked))
                                        {
                                            String strToForceCustom = "";
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue != null)
                                            {
                                                strToForceCustom = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue;
                                            }

                                            if (strToForceCustom == "")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue = "          ";
                                            }
                                            else
                                            {
                                                PKPackage.Panel.Manager saveCustomInput = new PKPackage.Panel.Manager();
                                                int intResulte = saveCustomInput.saveCustomData("adjective", strToForceCustom);
                                                // The adjective flag uses the same plus-5 offset.
                                                // This write has no local try, so an index past the
                                                // array's end goes to the row's catch-all handler,
                                                // which shows the exception.
                                                intArraryForAdjectiveChanged[currentRow.Index + 5] = 1;
                                                saveCustomInput = null;
                                            }
                                        }
                                    }
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue == "          ")
                                    {
                                        currentRow.Cells["AdjectiveLastFive"].Value = "N/A";
                                    }
                                    else
                                    {
                                        currentRow.Cells["AdjectiveLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneAdjective.strFeatureValue.ToString();
                                    }
                                }
                                catch (NullReferenceException NEx)
                                {
                                }
                                // This is the same label fallback as in the first grid: a blank
                                // noun with an N/A adjective shows the raw zone description.
                                if (boolResult)
                                    if (currentRow.Cells["AdjectiveLastFive"].Value.ToString() == "N/A")
                                        currentRow.Cells["CustomLabelLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZoneCounter].zoneDescription.strFeatureValue.ToString();
                                // A disabled zone locks and greys the same set of cells as in the
                                // first grid, leaving only EnableLastFive editable.
                                if (currentRow.Cells["EnableLastFive"].Value.ToString() == "Disable")
                                {
                                    currentRow.Cells["TypeLastFive"].ReadOnly = true;
                                    currentRow.Cells["TypeLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["PassPreSignalLastFive"].ReadOnly = true;
                                    currentRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                    currentRow.Cells["AlarmVerficationLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["NounLastFive"].ReadOnly = true;
                                    currentRow.Cells["NounLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["AdjectiveLastFive"].ReadOnly = true;
                                    currentRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["CustomLabelLastFive"].ReadOnly = true;
                                    currentRow.Cells["CustomLabelLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["EnableLastFive"].ReadOnly = false;
                                    currentRow.Cells["ColFreezeLastFive"].ReadOnly = true;
                                    currentRow.Cells["ColFreezeLastFive"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["ColZoneMsgLastFive"].ReadOnly = true;
                                    currentRow.Cells["ColZoneMsgLastFive"].Style.ForeColor = Color.Gray;
                                }
                                else
                                {
                                    if (currentRow.Cells["CustomLabelLastFive"].Value != null)
                                    {
                                        if (!(boolUploadedType))
                                        {
                                            if (currentRow.Cells["CustomLabelLastFive"].Value.ToString().Trim().Length > 0)
                                            {
                                                currentRow.Cells["AdjectiveLastFive"].ReadOnly = true;
                                                currentRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Gray;
                                                currentRow.Cells["NounLastFive"].ReadOnly = true;
                                                currentRow.Cells["NounLastFive"].Style.ForeColor = Color.Gray;
                                            }
                                            else
                                            {
                                                currentRow.Cells["AdjectiveLastFive"].ReadOnly = false;
                                                currentRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Black;
                                                currentRow.Cells["NounLastFive"].ReadOnly = false;
                                                currentRow.Cells["NounLastFive"].Style.ForeColor = Color.Black;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        currentRow.Cells["AdjectiveLastFive"].ReadOnly = false;
                                        currentRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Black;
                                        currentRow.Cells["NounLastFive"].ReadOnly = false;
                                        currentRow.Cells["NounLastFive"].Style.ForeColor = Color.Black;
                                    }

                                    // The type rules match the first grid: the two detector types
                                    // open delay and verification, and "Fire" or "Pull Station"
                                    // reopen delay alone.
                                    if (currentRow.Cells["TypeLastFive"].Value.ToString() == "2-Wire Det" || currentRow.Cells["TypeLastFive"].Value.ToString() == "N O Contact")
                                    {
                                        currentRow.Cells["PassPreSignalLastFive"].ReadOnly = false;
                                        currentRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Black;
                                        currentRow.Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                        currentRow.Cells["AlarmVerficationLastFive"].Style.ForeColor = Color.Black;
                                    }
                                    else
                                    {
                                        currentRow.Cells["PassPreSignalLastFive"].ReadOnly = true;
                                        currentRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Gray;
                                        currentRow.Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                        currentRow.Cells["AlarmVerficationLastFive"].Style.ForeColor = Color.Gray;
                                    }
                                    if (currentRow.Cells["TypeLastFive"].Value.ToString() == "Fire" || currentRow.Cells["TypeLastFive"].Value.ToString() == "Pull Station")
                                    {
                                        currentRow.Cells["PassPreSignalLastFive"].ReadOnly = false;
                                        currentRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Black;
                                    }
                                    currentRow.Cells["ColZoneMsgLastFive"].ReadOnly = false;
                                    currentRow.Cells["ColZoneMsgLastFive"].Style.ForeColor = Color.Black;
                                    currentRow.Cells["ColFreezeLastFive"].ReadOnly = false;
                                    currentRow.Cells["ColFreezeLastFive"].Style.ForeColor = Color.Black;
                                }
                                try
                                {
                                    // The second grid sets the same boolPreSetOnFirstFive and
                                    // boolPasSetOnFirstFive flags as the first grid, so the flags
                                    // cover the zones in both grids.
                                    if (currentRow.Cells["PassPreSignalLastFive"].Value.ToString() == "Presignal")
                                    {
                                        boolPreSetOnFirstFive = true;
                                    }
                                    else if (currentRow.Cells["PassPreSignalLastFive"].Value.ToString().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                    {
                                        boolPasSetOnFirstFive = true;
                                    }
                                }
                                catch (Exception err) { }

                                intZoneCounter++;
                                intZoneNumber++;
                            }
                            catch (Exception ex)
                            {
                                // Any exception in a row of this grid is shown in a message box
                                // with its full text, and that row's counters do not advance.
                                MessageBox.Show(ex.ToString());
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception that escapes both zone loops shows its text and ends the
                        // load with -1. The NAC, relay, DACT and remaining setup steps are then
                        // skipped.
                        MessageBox.Show(ex.ToString());
                        return -1;
                    }

                    // NAC rows are labelled "NAC 1" upward and read nACs in order. A row that
                    // throws an argument or null error is skipped silently, and its counters are
                    // not advanced.
                    int intNacCounter = 0;
                    int intNacNumber = 1;
                    foreach (DataGridViewRow currentRow in gridNacIpOp.Rows)
                    {
                        try
                        {
                            currentRow.Cells["Nac"].Value = "NAC " + intNacNumber.ToString();
                            currentRow.Cells["Enable"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intNacCounter].nACEnabled.strFeatureValueDesc.ToString();
                            currentRow.Cells["Silenceable"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intNacCounter].nACSilence.strFeatureValueDesc.ToString();
                            currentRow.Cells["Co"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intNacCounter].nACCoding.strFeatureValueDesc.ToString();
                            currentRow.Cells["Auto_Silence"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intNacCounter].nACAutoSilence.strFeatureValueDesc.ToString();
                            currentRow.Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intNacCounter].nACSilenceInhibit.strFeatureValueDesc.ToString();
                            // A disabled NAC locks and greys all of its settings except Enable.
                            if (currentRow.Cells["Enable"].Value.ToString() == "Disable")
                            {
                                currentRow.Cells["Silenceable"].ReadOnly = true;
                                currentRow.Cells["Silenceable"].Style.ForeColor = Color.Gray;
                                currentRow.Cells["Co"].ReadOnly = true;
                                currentRow.Cells["Co"].Style.ForeColor = Color.Gray;
                                currentRow.Cells["Auto_Silence"].ReadOnly = true;
                                currentRow.Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                currentRow.Cells["Silence_Inhibit1"].ReadOnly = true;
                                currentRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;

                                currentRow.Cells["Enable"].ReadOnly = false;
                            }
                            else
                            {
                                currentRow.Cells["Silenceable"].ReadOnly = false;
                                currentRow.Cells["Silenceable"].Style.ForeColor = Color.Black;
                                currentRow.Cells["Co"].ReadOnly = false;
                                currentRow.Cells["Co"].Style.ForeColor = Color.Black;
                                currentRow.Cells["Auto_Silence"].ReadOnly = false;
                                currentRow.Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                currentRow.Cells["Silence_Inhibit1"].ReadOnly = false;
                                currentRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;

                                currentRow.Cells["Enable"].ReadOnly = false;
                                // For an enabled NAC, a "Non-Silenceable" value locks auto silence
                                // and silence inhibit. Any other value leaves both editable.
                                if (currentRow.Cells["Silenceable"].Value.ToString() == "Non-Silenceable")
                                {
                                    currentRow.Cells["Auto_Silence"].ReadOnly = true;
                                    currentRow.Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                    currentRow.Cells["Silence_Inhibit1"].ReadOnly = true;
                                    currentRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                }
                                else
                                {
                                    currentRow.Cells["Auto_Silence"].ReadOnly = false;
                                    currentRow.Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                    currentRow.Cells["Silence_Inhibit1"].ReadOnly = false;
                                    currentRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;
                                }

                                if (currentRow.Cells["Silenceable"].Value.ToString() == "Non-Silenceable")
                                {
                                    currentRow.Cells["Silence_Inhibit1"].ReadOnly = true;
                                    currentRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                }
                            }
                            intNacCounter++;
                            intNacNumber++;
                        }
                        catch (ArgumentException AEx)
                        {
                        }
                        catch (NullReferenceException NEx)
                        {
                        }
                    }

                    // Relay rows are labelled "Relay 1" upward and show their type description.
                    // Null and argument errors skip the row silently.
                    int intRelayCounter = 0;
                    int intRelayNumber = 1;

                    foreach (DataGridViewRow currentRow in gridRelayIpOp.Rows)
                    {
                        try
                        {

                            currentRow.Cells["ColumnRealyNumber"].Value = "Relay " + intRelayNumber.ToString();
                            currentRow.Cells["ColumnRelayType"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.relays[intRelayCounter].relayFunction.strFeatureValueDesc.ToString();
                            intRelayCounter++;
                            intRelayNumber++;
                        }
                        catch (ArgumentException AEx)
                        {
                        }
                        catch (NullReferenceException NEx)
                        {
                        }
                    }


                    // The DACT and later controls below run without a local try until the printer
                    // block. An exception here reaches the outer handler and returns -1.
                    cbxDACTEnable.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                    cbxBackupCentral.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                    tbxTroublecallLimit.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                    tbxPhoneprimaryCentral.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;


                    cbxCommPrimaryCentral.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;

                    // A primary communication format of "2" fills the primary event code grids
                    // through the first pair of fill methods. Any other value, including null,
                    // uses the second pair.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        fillEventsCodesForPrimaryAdemco();
                        fillEventCodesPrimaryAdemco();
                    }
                    else
                    {
                        fillEventsCodeForPrimarySIA();
                        fillEventCodesPrimarySIA();
                    }

                    tbxAccountCodePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                    // An account code shorter than two characters is replaced by its description
                    // text. TextBox stores a null as an empty string, so a null value also
                    // triggers this. The 24-hour test time below uses the same rule.
                    if (tbxAccountCodePrimary.Text.Length == 0 || tbxAccountCodePrimary.Text.Length == 1)
                        tbxAccountCodePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc;
                    tbx24TestTimePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                    if (tbx24TestTimePrimary.Text.Length == 0 || tbx24TestTimePrimary.Text.Length == 1)
                        tbx24TestTimePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc;
                    cbxTestTimePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                    // A line type of "2" selects touch tone and clears both make/break ratio
                    // radios. Any other value selects rotary.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                    {
                        radTouch1Central.Checked = true;
                        rad67_33_1_Central.Checked = false;
                        rad60_40_1_Central.Checked = false;
                    }
                    else
                    {
                        radRotary1Central.Checked = true;
                    }
                    // The ratio is chosen from the rotary radio's current Checked state, not from
                    // the stored line type. A makeBreakRatio of "4" checks 67/33, and any other
                    // value checks 60/40.
                    if (radRotary1Central.Checked)
                    {
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue == "4")
                        {
                            rad67_33_1_Central.Checked = true;
                        }
                        else
                        {
                            rad60_40_1_Central.Checked = true;
                        }
                    }

                    tbxPhoneNumberSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                    cbxCommFormatforSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                    // The secondary phone uses the primary's rule: format "2" uses the first pair
                    // of fill methods and anything else uses the second pair.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        fillEventCodesForAdemcoSecondary();
                        fillEventCodesSecondaryAdemco();
                    }
                    else
                    {
                        fillEventCodesInGUIForSIASecondary();
                        fillEventCodesSecondarySIA();
                        // In the second-pair branch, the four secondary event grids are made
                        // read-only. The other branch leaves their ReadOnly settings unchanged.
                        gridNacEventsSecondary.ReadOnly = true;
                        gridSecondaryEvents.ReadOnly = true;
                        gridUploadDownLoadSecondary.ReadOnly = true;
                        gridSystemEventsSecondary.ReadOnly = true;
                    }
                    // The secondary account code and test time are shown as stored, with no
                    // fallback to the description for short values.
                    tbxAccountCodeSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                    tbx24HourTestTimeSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;

                    cbxTextTimeSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                    // The secondary line type and make/break ratio use the same mapping as the
                    // primary phone.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                    {
                        radTouchToneSecondary.Checked = true;
                        rad67_33Secondary.Checked = false;
                        rad60_40Secondary.Checked = false;
                    }
                    else
                    {
                        radRotarySecondary.Checked = true;
                    }
                    if (radRotarySecondary.Checked)
                    {
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue == "4")
                        {
                            rad67_33Secondary.Checked = true;
                        }
                        else
                        {
                            rad60_40Secondary.Checked = true;
                        }
                    }


                    // A phone line supervision value of "0" checks the enable radio. Any other
                    // value, including null, checks disable.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue == "0")
                    {
                        radPhoneLineEnable.Checked = true;
                    }
                    else
                    {
                        radPhoneLineDisable.Checked = true;
                    }


                    // The ring count is copied as the raw stored value.
                    tbxNoOfRingsOnService.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;

                    // An annunciator enable value of "0" checks No, and anything else checks Yes.
                    // The secondary annunciator below uses the same rule.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue == "0")
                    {
                        radANNEnableNo.Checked = true;
                    }
                    else
                    {
                        radYesANNEnable.Checked = true;
                    }
                    cbxAllCallZone.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc;


                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue == "0")
                    {
                        radNoSecAnnEnable.Checked = true;
                    }
                    else
                    {
                        radYesSecAnnEnable.Checked = true;
                    }

                    // The annunciator address grid is disabled only when both the primary and
                    // secondary annunciator values are "0".
                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue == "0" && udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue == "0")
                    {
                        gridANNBUS.Enabled = false;
                    }
                    else
                    {
                        gridANNBUS.Enabled = true;
                    }


                    // Printer settings are set inside a try whose exceptions are discarded, so an
                    // exception there stops the remaining printer fields without affecting the
                    // later controls.
                    try
                    {
                        tbxOfflineTimer.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;
                        cbxPortType.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                        cbxBaudRate.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                        // Printer supervision text is set directly rather than from the stored
                        // description: "0" gives "No" and anything else gives "Yes".
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue == "0")
                        {
                            cbxPrinterSupervision.Text = "No";
                        }
                        else
                        {
                            cbxPrinterSupervision.Text = "Yes";
                        }
                        cbxStopBits.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                        cbxDatabits.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                        cbxParaity.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                    }
                    catch (Exception Ex)
                    {
                    }
                    // The module, clock, timer and system options share one try whose exceptions
                    // are discarded. An exception in an early setting leaves every setting after
                    // it untouched.
                    try
                    {
                        // Each annunciator module option below checks its Yes radio only for the
                        // value "1". Anything else, including null, checks No.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue == "1")
                        {
                            radLockYec.Checked = true;
                        }
                        else
                        {
                            radLockNo.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue == "1")
                        {
                            radPiezoYes.Checked = true;
                        }
                        else
                        {
                            radPiezoNo.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue == "1")
                        {
                            radAckYes.Checked = true;
                        }
                        else
                        {
                            radAckNo.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue == "1")
                        {
                            radSilenceYes.Checked = true;
                        }
                        else
                        {
                            radSilenceNo.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue == "1")
                        {
                            radResetYes.Checked = true;
                        }
                        else
                        {
                            radResetNo.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue == "1")
                        {
                            radDrillYes.Checked = true;
                        }
                        else
                        {
                            radDrillNo.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue == "1")
                        {
                            lblLEDPiezoYes.Checked = true;
                        }
                        else
                        {
                            lblLEDPiezoNo.Checked = true;
                        }
                        // A clock format of "0" selects 12-hour, and anything else selects
                        // 24-hour.
                        if (udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue == "0")
                        {
                            rad12System.Checked = true;
                        }
                        else
                        {
                            rad24System.Checked = true;
                        }
                        // The four system timers are copied as raw values, not descriptions.
                        tbxPassDelaySystemSetup.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                        tbxPreSystem.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                        tbxWaterFlowSystem.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                        tbxACLossSystem.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                        // For trouble reminder and charger, "0" checks No and any other value
                        // checks Yes.
                        if (udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValue == "0")
                        {
                            radTroubleNo.Checked = true;
                        }
                        else
                        {
                            radTrubleYes.Checked = true;
                        }
                        if (udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValue == "0")
                        {
                            radChargerNo.Checked = true;
                        }
                        else
                        {
                            radChargerYes.Checked = true;
                        }
                        // The Canadian option sets bool_ULC_Required and passes it to
                        // ULCApproaval_Requirements before the matching radio is checked. A value
                        // of "0" means off, and anything else means on.
                        if (udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValue == "0")
                        {
                            bool_ULC_Required = false;
                            ULCApproaval_Requirements(bool_ULC_Required);
                            radCanadianOff.Checked = true;
                        }
                        else
                        {
                            bool_ULC_Required = true;
                            ULCApproaval_Requirements(bool_ULC_Required);
                            radCanadianOn.Checked = true;
                        }
                        // The daylight saving months and weeks are filled in both branches. The
                        // enable value "1" decides whether the four combos are enabled and the
                        // checkbox ticked.
                        if (udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue == "1")
                        {
                            cbx_EMonth_System.Enabled = true;
                            cbx_EWeek_System.Enabled = true;
                            cbx_SMonth_System.Enabled = true;
                            cbx_SWeek_System.Enabled = true;
                            chkbx_Enable_OnSyatemSettings.Checked = true;


                            cbx_SMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                            cbx_EMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                            cbx_SWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                            cbx_EWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                        }
                        else
                        {
                            cbx_SMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                            cbx_EMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                            cbx_SWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                            cbx_EWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;

                            cbx_EMonth_System.Enabled = false;
                            cbx_EWeek_System.Enabled = false;
                            cbx_SMonth_System.Enabled = false;
                            cbx_SWeek_System.Enabled = false;
                            chkbx_Enable_OnSyatemSettings.Checked = false;
                        }
                        // A banner display value of "1" shows "Factory", clears the first banner
                        // box and makes both boxes read-only. Any other value shows "User" and
                        // splits the stored text into two 20-character halves.
                        if (udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue == "1")
                        {
                            cbxBannerDisplay.Text = "Factory";
                            tbxBannerText.Text = "";
                            tbxBannerText.ReadOnly = true;
                            tbxBannerText2.ReadOnly = true;
                        }
                        else
                        {
                            try
                            {
                                tbxBannerText.ReadOnly = false;
                                cbxBannerDisplay.Text = "User";

                                // The banner text needs at least 40 characters. With 25
                                // characters, the first box gets characters 0 to 19, the second
                                // Substring throws, and tbxBannerText2 and strBanner2 keep their
                                // earlier values. This branch makes only the first box editable.
                                strBanner1 = udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue.Substring(0, 20);
                                tbxBannerText.Text = strBanner1;
                                strBanner2 = udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue.Substring(20, 20);
                                tbxBannerText2.Text = strBanner2;
                            }
                            catch (Exception EE) { }
                        }
                    }
                    catch (Exception Ex) { }

                    // The record of completion and inspection controls are filled after the panel
                    // values above have been set.
                    fillRecordOfCompletionControls();
                    fillInspectionandTestingControls();
                    // The record of completion panel is sent behind the others. PerformClick then
                    // raises btnInputOutput's Click event as if the user had pressed it.
                    panRecordOfCompletion.SendToBack();
                    btnInputOutput.PerformClick();


                    // Reaching this point means the full load finished, and 0 tells the caller the
                    // form is filled.
                    return 0;
                }
                catch (Exception exc)
                {
                    // Any other exception from the annunciator stage onward returns -1 with no
                    // message.
                    return -1;
                }
            }
            catch (FileNotFoundException FEx)
            {
                // A FileNotFoundException from anywhere in the load shows a fatal message, sets
                // boolError for the caller and requests Close.
                MessageBox.Show("Application not found database or supporting file for running PS-Tools. Application cannot run.", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                boolError = true;
                Close();
            }
            // This line is reached only after the FileNotFoundException handler, because every
            // path through the try block returns or throws. The caller sees 0 here and must check
            // boolError to tell this case from a normal load.
            return 0;
        }



    }
}
