/*
 * Runs the upload from the panel for the NFPA dialog and keeps its buttons in step with the
 * connection state. The upload handler first checks the firmware ID, disables the controls and
 * then calls four steps in order: uploadDetectorSensitivity, uploadPointData,
 * uploadDetectorSensitivityPW4 (after udtPW4List is cleared) and fillDetectorSensitivity.
 * fillDetectorSensitivity turns each detector entry with a positive chamber reading into an
 * UploadInfnNFPA record. Each record holds the device type, the upper limit, the address, the
 * label and an obscuration or PAP value, and goes into pack.udtFACP.inspectionTesting. The other
 * handlers set which buttons are enabled after a connect, a disconnect or a failed step, and set
 * the cancel flag.
 */
using System;
using System.Windows.Forms;
#region configuration
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
#endregion
#region NFPA module , Communication module, Panel Module references added

using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
#region Communication- NameSpace added
#endregion

#endregion
using System.Collections.Generic;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    #region Class Upload_Download Definition
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        #region Constructor for NFPA connections

        /// <summary>
        /// Only sets bCancelTransmission, and only when iFlagForAddressableCommunication is exactly
        /// 2. For any other value the user sees a warning and the flag is left as it was.
        /// </summary>
        private void btnCancelCommand_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (Connectionsettings.iFlagForAddressableCommunication != 2)
                {
                    MessageBox.Show(strCancelTransmission, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bCancelTransmission = true;
            }
            catch (System.Exception objException1)
            {
            }
        }

        /// <summary>
        /// Emptying the list also disables the clear button, because there is nothing left to
        /// clear.
        /// </summary>
        private void btnClearDisplay_Click(object sender, System.EventArgs e)
        {
            lstDisplayNFPA.Items.Clear();
            btnClearDisplay.Enabled = false;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Calls PerformClick on btnSetSecretCodePC, so the secret-code logic lives in that button's
        /// handler and this button only forwards to it.
        /// </summary>
        private void btnSetSecretCodeInPC_Click(object sender, System.EventArgs e)
        {
            btnSetSecretCodePC.PerformClick();
        }

        /// <summary>
        /// Forwards to btnChangeSecretCode's handler in the same way.
        /// </summary>
        private void btnSetSecretCodeInPanel_Click(object sender, System.EventArgs e)
        {
            btnChangeSecretCode.PerformClick();
        }

        /// <summary>
        /// The upload steps run in a fixed order: sensitivity, then point data, then PW4
        /// sensitivity, then fillDetectorSensitivity. Any step that returns -1 stops the steps
        /// after it.
        /// </summary>
        private void btnUploadNFPA_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A firmware ID that differs from ProtocolManager.intVERSIONID stops the upload,
                // unless isV4Panel is set. Convert.ToInt32 throws on a non-numeric ID, and the
                // catch below then reports the failure and ends the handler.
                if (ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID))
                {
                    if (!isV4Panel)
                    {
                        MessageBox.Show(strPanelFirmwareMismatch, strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Only the mode-2 addressable connection resets boolUploadesFlagForDynamic before
                // the upload; other modes leave it as it is.
                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    boolUploadesFlagForDynamic = false;
                }
                // Disables connect, upload, secret-code and clear buttons for the length of the
                // upload, so the user cannot start a second transfer.
                setCommControlForNFPAConnection(true);
                this.Cursor = Cursors.WaitCursor;
                ///SWRQ05_NF_R004-0100                
                int iRetValue = uploadDetectorSensitivity();
                if (iRetValue == -1)
                {
                    return;
                }
                //SWRQ05_NF_R004-1100               
                iRetValue = uploadPointData();
                // After a point-data failure, only the upload and secret-code buttons are turned
                // back on. Disconnect stays enabled from setCommControlForNFPAConnection(true).
                if (iRetValue == -1)
                {
                    setDisplayOnListBox(strUploadFailed);
                    btnUploadNFPA.Enabled = true;
                    btnSetSecretCodeInPanel.Enabled = true;
                    btnSetSecretCodeInPC.Enabled = true;
                    return;
                }
                else
                {
                    // Clearing first means the type 6/7 check in fillDetectorSensitivity only sees
                    // entries from this run. If the PW4 step adds nothing, those detectors are
                    // marked "Not Available" on a 9600 panel in mode 2 or higher.
                    udtPW4List.Clear();
                    uploadDetectorSensitivityPW4();
                    iRetValue = fillDetectorSensitivity();
                    if (iRetValue == -1)
                    {
                        setDisplayOnListBox(strUploadFailed);
                        btnUploadNFPA.Enabled = true;
                        btnSetSecretCodeInPanel.Enabled = true;
                        btnSetSecretCodeInPC.Enabled = true;
                        return;
                    }
                    else
                    {
                        // OK closes the dialog; Cancel keeps it open and re-enables the buttons so
                        // another upload can be started.
                        if (MessageBox.Show(strNFPAUploadCloseRequest, strPSTOOLS, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            Close();
                        }
                        else
                        {
                            btnUploadNFPA.Enabled = true;
                            btnSetSecretCodeInPanel.Enabled = true;
                            btnSetSecretCodeInPC.Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                setDisplayOnListBox(strUploadFailed);
                btnUploadNFPA.Enabled = true;
                btnSetSecretCodeInPanel.Enabled = true;
                btnSetSecretCodeInPC.Enabled = true;
                return;
            }
            finally
            {

                // Runs on every exit, including the early returns and the caught exception, so
                // the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The clear button follows whether the list has items at the moment the selection changes.
        /// </summary>
        private void lstDisplayNFPA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstDisplayNFPA.Items.Count > 0)
                btnClearDisplay.Enabled = true;
            else
                btnClearDisplay.Enabled = false;
        }
        /// <summary>
        /// true means a transfer is in progress, so everything except Disconnect is disabled. false
        /// turns all of them back on, including clear, even when the list is empty.
        /// </summary>
        private void setCommControlForNFPAConnection(bool bIsConnect)
        {
            if (bIsConnect)
            {
                btnConnectOnUpDown.Enabled = false;
                btnConnectionSettings.Enabled = false;
                btnDisconnect.Enabled = true;
                btnUploadNFPA.Enabled = false;
                btnSetSecretCodeInPanel.Enabled = false;
                btnSetSecretCodeInPC.Enabled = false;
                btnClearDisplay.Enabled = false;
            }
            else
            {
                btnConnectOnUpDown.Enabled = true;
                btnConnectionSettings.Enabled = true;
                btnDisconnect.Enabled = false;
                btnUploadNFPA.Enabled = true;
                btnSetSecretCodeInPanel.Enabled = true;
                btnSetSecretCodeInPC.Enabled = true;
                btnClearDisplay.Enabled = true;
            }
        }
        /// <summary>
        /// After a disconnect, upload and panel secret code need a link and are disabled. The PC
        /// secret code does not use the panel, so it stays enabled.
        /// </summary>
        private void setConnectionForDisconnect()
        {
            btnConnectOnUpDown.Enabled = true;
            btnConnectionSettings.Enabled = true;
            btnDisconnect.Enabled = false;
            //SWRQ05_NF_R004-0070

            btnUploadNFPA.Enabled = false;
            btnSetSecretCodeInPanel.Enabled = false;
            btnSetSecretCodeInPC.Enabled = true;

            if (lstDisplayNFPA.Items.Count > 0)
                btnClearDisplay.Enabled = true;
        }
        /// <summary>
        /// Turns on the panel-side actions once a link exists. The clear button is only turned on
        /// here, never off.
        /// </summary>
        private void setConnectionEstablishControls()
        {
            btnConnectOnUpDown.Enabled = false;
            btnConnectionSettings.Enabled = false;
            btnDisconnect.Enabled = true;
            //SWRQ05_NF_R004-0060
            btnUploadNFPA.Enabled = true;
            btnSetSecretCodeInPanel.Enabled = true;
            btnSetSecretCodeInPC.Enabled = true;
            if (lstDisplayNFPA.Items.Count > 0)
                btnClearDisplay.Enabled = true;
        }
        /// <summary>
        /// This method returns the PAP multiplier that belongs to the given sensitivity value.
        /// </summary>
        /// <param name="iPAValue">Sensitivity value</param>
        /// <returns>Returns the PAP multiplier as a string</returns>
        private string setPAConversion(int iPAValue)
        {
            try
            {
                // The bands are five units wide and the upper bound is inclusive. For example, 62
                // falls in the band from 61 to 65 and gives "0.9722", 40 and all values below it
                // give "5.9720", and 100 gives "0.0000".
                if (iPAValue <= 40)
                {
                    return "5.9720";
                }
                else if (iPAValue <= 45)
                {
                    return "3.3390";
                }
                else if (iPAValue <= 50)
                {
                    return "1.9090";
                }
                else if (iPAValue <= 55)
                {
                    return "1.2380";
                }
                else if (iPAValue <= 60)
                {
                    return "1.0206";
                }
                else if (iPAValue <= 65)
                {
                    return "0.9722";
                }
                else if (iPAValue <= 70)
                {
                    return "0.8333";
                }
                else if (iPAValue <= 75)
                {
                    return "0.6945";
                }
                else if (iPAValue <= 80)
                {
                    return "0.5556";
                }
                else if (iPAValue <= 85)
                {
                    return "0.4167";
                }
                else if (iPAValue <= 90)
                {
                    return "0.2778";
                }
                else if (iPAValue <= 95)
                {
                    return "0.1389";
                }
                else if (iPAValue <= 100)
                {
                    return "0.0000";
                }
                else
                {
                    // Values above 100 return "0", which is a different string from the "0.0000"
                    // returned for the band from 96 to 100.
                    return "0";
                }
            }
            catch (System.Exception objException)
            {
                return "0";
            }
        }

        /// <summary>
        /// Builds the inspection and testing list from udtDetectorSensitivityMembers, which must
        /// already be filled by the upload steps. Returns 0 on success and -1 if any conversion or
        /// lookup throws; the list may then be partly filled.
        /// </summary>
        private int fillDetectorSensitivity()
        {
            try
            {
                string notAvailable = "Not Available";
                Panel.Manager manager = new Panel.Manager();
                int iDeviceAddress = 0;
                int dataCounter = 0;

                // The list is replaced on every call, so records from an earlier upload are
                // dropped. The capacity is only a size hint; skipped detectors make the final
                // count smaller.
                pack.udtFACP.inspectionTesting.lstUploadNFPAInfn = new List<UploadInfnNFPA>(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers.Length);
                
                
                // The upload time is stored as a local-time string in the current culture's
                // format.
                pack.udtFACP.inspectionTesting.dateTimeUpload.strFeatureValue = DateTime.Now.ToString();

                for (int i = 0; i < pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
                {
                    // Entries whose chamber reading is zero, negative or empty (not filled by the
                    // upload, such as loop 2 of a 9600) are skipped. A non-numeric reading makes
                    // Convert.ToInt32 throw, and a throw ends the whole fill with -1.
                    if (pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading != "" && System.Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading) > 0)
                    {
                        // The counter goes up before the type 8/9 skip below. Those detectors
                        // therefore count as readings for the "no readings" message even though no
                        // record is added for them.
                        dataCounter++;

                        if ((pack.udtFACP is Facp9200 || pack.udtFACP is Facp9600) && (pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType == "8" || pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType == "9"))
                            continue;

                        UploadInfnNFPA objUploadInfn = new UploadInfnNFPA();

                        objUploadInfn.loopNumber.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strLoopNumber;

                        int deviceBaseAddress = 0;

                        // Stays 0 when the panel is none of the three types checked, and that 0 is
                        // passed to getDeviceTypesFromDB as is.
                        int panelType = 0;

                        //SWRQ05_NF_R004-0180
                        if (pack.udtFACP is Facp9200)
                        {
                            panelType = 6;
                        }
                        else if (pack.udtFACP is Facp9600)
                        {
                            panelType = 5;
                        }
                        else if (pack.udtFACP is Facp9050)
                        {
                            panelType = 4;
                        }

                        // Reloads the detector type table into pack.udtFACP through the ref
                        // parameter, once for each detector that is kept.
                        manager.getDeviceTypesFromDB(panelType, ref pack.udtFACP);

                        // The first entry whose strVal equals the detector type supplies the
                        // description. If no entry matches, deviceType is left unset.
                        for (int j = 0; j < pack.udtFACP.deviceConfigData.udtDetectorTypes.Length; j++)
                        {
                            if (pack.udtFACP.deviceConfigData.udtDetectorTypes[j].strVal == null)
                                continue;

                            if (pack.udtFACP.deviceConfigData.udtDetectorTypes[j].strVal == pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType)
                            {
                                objUploadInfn.deviceType.strFeatureValue = pack.udtFACP.deviceConfigData.udtDetectorTypes[j].strDesc;
                                break;
                            }
                        }
                        int iChamberValue = System.Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading);
                        objUploadInfn.chamberValue.strFeatureValue = iChamberValue.ToString();
                        int iSensitivity = Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strSensitivity);

                        bool isSmokedetector;
                        // Types 6 and 7 are treated as non-smoke when calcUpperLimit is called;
                        // every other type, including unknown ones, counts as smoke.
                        if (pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType != "6" && pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType != "7")
                            isSmokedetector = true;
                        else
                            isSmokedetector = false;

                        float upperLimit = 0;
                        // calcUpperLimit writes its result into upperLimit through the ref
                        // parameter; if it writes nothing, the limit stays 0.
                        manager.calcUpperLimit(iChamberValue, iSensitivity, isSmokedetector, ref upperLimit);

                        // Convert.ToInt32 rounds the float to the nearest integer, with ties going
                        // to the even value. For example, 1234.5 is stored as "1234".
                        objUploadInfn.upperLimit.strFeatureValue = System.Convert.ToInt32(upperLimit).ToString();

                        deviceBaseAddress = 0;
                        iDeviceAddress = System.Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber);

                        // Addresses above 159 are moved down by 159 for display. For example,
                        // detector 165 is shown as address 6, and detector 100 stays 100.
                        if (iDeviceAddress > 159)
                        {
                            deviceBaseAddress = iDeviceAddress;
                            deviceBaseAddress -= 159;
                        }
                        else
                        {
                            deviceBaseAddress = Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber);
                        }
                        // The label lookup uses the full detector number, not the reduced display
                        // address, so detector 165 reads detector[164]. A number of 0 or less
                        // throws here and ends the fill with -1.
                        if (pack.udtFACP.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValue == null ||
                            pack.udtFACP.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValue == "")
                        {

                            objUploadInfn.customLabel.strFeatureValue = "";
                        }
                        else
                        {
                            objUploadInfn.customLabel.strFeatureValue = pack.udtFACP.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValue;
                        }
                        objUploadInfn.deviceAddress.strFeatureValue = deviceBaseAddress.ToString();

                        //SWRQ05_NF_R004-0046
                        switch (pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType)
                        {
                            // For these four types the obscuration is min(upper limit minus
                            // chamber, 1605) divided by 930. Example: chamber 500 and limit 1200
                            // give 1200 minus 500 = 700, since 500 + 1605 is above 1200. Then 700
                            // / 930 = 0.7527, stored as "0.75".
                            case "5":
                            case "12":
                            case "4":
                            case "13":
                                {
                                    int upLimit = System.Convert.ToInt32(upperLimit);
                                    int chambValue = System.Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading);
                                    int PIN = 0;
                                    if ((chambValue + 1605) > upLimit)
                                    {
                                        PIN = upLimit - chambValue;
                                    }
                                    else
                                    {
                                        PIN = 1605;
                                    }

                                    double fl = PIN / 930.0;
                                    double fd = Math.Round(fl, 2);
                                    objUploadInfn.obscurationFoot.strFeatureValue = fd.ToString();
                                }
                                break;
                            // Every other type starts with an empty obscuration. Types 6 and 7
                            // overwrite it in the next switch.
                            default:
                                objUploadInfn.obscurationFoot.strFeatureValue = "";
                                break;
                        }
                        

                        int sensitivity = 0;
                        bool notAvailableField = false;
                        objUploadInfn.deviceAddress.strFeatureValue = deviceBaseAddress.ToString();

						//SWRQ05_NF_R004-0048
                        switch (pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType)
                        {
                            // Types 6 and 7 get a PAP multiplier from setPAConversion instead of
                            // an obscuration per foot.
                            case "6":
                            case "7":
                                // On a 9600 panel in mode 2 or higher, no value is computed from
                                // the chamber reading. The field is marked not available only when
                                // udtPW4List is null or empty.
                                if (pack.udtFACP is Facp9600 && Connectionsettings.iFlagForAddressableCommunication >= 2)
                                {
                                    if (udtPW4List == null)
                                    {
                                        notAvailableField = true;
                                    }
                                    else if (udtPW4List.Count == 0)
                                    {
                                        notAvailableField = true;
                                    }
                                }
                                else
                                {
                                    // Example: chamber 300 and limit 1000 give 700, since 300 +
                                    // 1353 is above 1000. Then 700 / 45 = 15.56, which rounds to
                                    // 16, so sensitivity is 100 minus 16 = 84, and
                                    // setPAConversion(84) returns "0.4167".
                                    int iLimit = Convert.ToInt32(upperLimit);
                                    int iChamber = Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading);
                                    int PAP_VALUE = 0;
                                    if ((iChamber + 1353) > iLimit)
                                    {
                                        PAP_VALUE = iLimit - iChamber;
                                    }
                                    else
                                    {
                                        PAP_VALUE = 1353;
                                    }
                                    double fl = PAP_VALUE / 45.0;                                  
                                    sensitivity = 100 - Convert.ToInt32(fl);                                   
                                }
                                if (notAvailableField)
                                {
                                    objUploadInfn.obscurationFoot.strFeatureValue = notAvailable;
                                }
                                else
                                {
                                    objUploadInfn.obscurationFoot.strFeatureValue = setPAConversion(sensitivity);
                                }
                                break;
                            default:
                                // All types except 6 and 7 keep the obscuration value set in the
                                // first switch.
                                if (objUploadInfn.obscurationFoot.strFeatureValue != null)
                                {
                                    if (objUploadInfn.obscurationFoot.strFeatureValue.Length == 0)
                                        objUploadInfn.obscurationFoot.strFeatureValue = "";
                                }
                                break;

                        }

                        // Only detectors that pass the reading check and the type 8/9 skip are
                        // added to the list.
                        pack.udtFACP.inspectionTesting.lstUploadNFPAInfn.Add(objUploadInfn);
                    }
                }
                // The message appears only when no detector at all has a positive reading. Even
                // then the method still returns 0.
                if (dataCounter == 0)
                {
                    MessageBox.Show("Sensitivity data for detectors do not have the readings available to display.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return 0;
            }
            catch (System.Exception objException)
            {
                // Any exception in the loop becomes -1, and the upload handler then shows
                // strUploadFailed.
                return -1;
            }
        }

        /// <summary>
        /// Runs only for an NFPA connection. When both buttons are enabled, the second Focus call
        /// wins, so the PC secret-code button ends up with the focus.
        /// </summary>
        private void btnConnectionSettings_Validated(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (SystemInformation.bIsNFPAComm)
                {
                    if (btnUploadNFPA.Enabled)
                        btnUploadNFPA.Focus();
                    if (btnSetSecretCodeInPC.Enabled)
                        btnSetSecretCodeInPC.Focus();
                }
            }
            catch (System.Exception objException1)
            {
            }
        }


        #endregion
#region CLASS -VARIABLES -DEFINITION 


#endregion  // End of CLASS -VARIABLES -DEFINITION 
    }
}
#endregion // End of Honeywell.Zenvefen.PKPlus.GUI
