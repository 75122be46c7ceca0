/*
 * Handles three buttons on the upload/download form: uploading a chosen data set from the panel,
 * sending a manual-evacuate command and sending a restore-evacuate command. Each handler disables
 * the connection controls, works over the link picked by
 * Connectionsettings.iFlagForAddressableCommunication (1 uses the serial manager, 2 the
 * addressable modem manager, any other value the USB packet helpers), and in its finally block
 * restores controls from shared flags such as bNoCarrierFlag, bIsPortClosed, bSerialDisConnect and
 * boolCallConnected. The upload handler picks the data set from the radio buttons and, for system
 * status and configuration, walks numbered steps passed by ref to the upload methods, repeating a
 * step when it returns -3. The two evacuation handlers build an empty-payload SOH packet from a
 * transaction code, send it, copy the reply into byteResponseFromPanel, check it with
 * checkPacketForCorrectnessAndCRC and act on the status byte at index 12.
 */
#region using

using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using System.Threading;
using System.Data.SqlTypes;

#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        /// <summary>
        /// Upload the packets from panel
        /// </summary>
        #region btnUploadFromPanel_Click

        private void btnUploadFromPanel_Click(object sender, EventArgs e)
        {
            // Starts as true and is replaced by the Manual button's enabled state before any early
            // return, so the finally block always has a value to test when it restores the
            // evacuation buttons.
            bool boolManualState = true;
            // Stays true for the whole upload, including early returns, until the finally block
            // sets it back to false.
            bIsUploadRequest = true;
            // Hidden by default; only the history and walktest paths show it, and only for
            // firmware 5 or 6 over the modem link. The finally block hides it again on that link.
            btnCancelCommand.Visible = false;
            
            try
            {
                // Takes the Manual button's state before
                // setConnectionControlsForCommunication(false) below can change the buttons.
                boolManualEvacStatus = btnManual.Enabled;
                boolManualState = boolManualEvacStatus;
                btnUploadFromPanel.Enabled = false;

                //Checkfor the current firmware version and selected firmware compatibility
                if (ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID))
                {
                    // A firmware mismatch blocks the upload unless isV4Panel is set. Returning
                    // here still runs the finally block, which restores the controls and
                    // recomputes the uploaded-file flags.
                    if (!isV4Panel)
                    {
                        MessageBox.Show(strPanelFirmwareMismatch, strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }    
                }

                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    boolUploadesFlagForDynamic = false;
                }

                // Shared by the system status and configuration loops to count repeated -3
                // results. It is reset only when the retry limit is hit, so within one click the
                // count carries over from one step to the next.
                int intRetries = 0;
                boolManualEvacStatus = btnManual.Enabled;
                // Locks the connection controls for the duration; the finally block unlocks them
                // or falls back to setConnectionControls(false).
                setConnectionControlsForCommunication(false);
                Cursor = Cursors.WaitCursor;

                // A result of -1 from validation ends the handler, with the finally block still
                // running.
                int intResult = validateUploadCommands();
                if (intResult == -1) return;

                // intLastUploadedFile records the chosen data set: 0 for history, 1 for walktest,
                // 2 for system status. Time/date and configuration leave it unchanged.
                if (radHistory.Checked == true)//upload history
                {
                    intLastUploadedFile = 0;
                    // Answering No skips the upload; the finally block still runs.
                    if (MessageBox.Show("History data upload may take several seconds.\nDo you want to continue ?",
                        strUploadFromPanel, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A lost carrier ends the handler without a message.
                        if (bNoCarrierFlag)
                        {
                            return;
                        }

                        //showing cancel button in upload
                        if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                        {
                            if (Connectionsettings.iFlagForAddressableCommunication == 2)
                            {
                                btnCancelCommand.Visible = true;
                            }
                        }

                        // The result is handled by value and link type: -1 on the modem resets
                        // modem flags, -1 or -10 on serial resets comm flags, -3 is reported only
                        // for firmware below 5. Any other result, including -1 on a link type
                        // other than 1 or 2, adds no message here.
                        intResult = uploadHistoryData_40();
                        
                        if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -10 && Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                        {
                            
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                    }
                }
                else if (radWalktest.Checked == true)//Upload Walktest
                {
                    intLastUploadedFile = 1;
                    if (MessageBox.Show("Walktest data upload may take several seconds.\nDo you want to continue ?",
                        strUploadFromPanel, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (bNoCarrierFlag)
                        {
                            return;
                        }

                        //showing cancel button in upload
                        if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                        {
                            if (Connectionsettings.iFlagForAddressableCommunication == 2)
                            {
                                btnCancelCommand.Visible = true;
                            }
                        }

                        // Handled with the same result table as the history upload above.
                        intResult = uploadWalktestData_40();
                        
                        if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -10 && Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                        {
                                this.Cursor = Cursors.Default;
                                setDisplayOnListBox(strUploadFailed);
                        }
                    }
                }
                else if (radSystemStatus.Checked == true)//Upload SystemStatus
                {
                    intLastUploadedFile = 2;
                    this.Cursor = Cursors.WaitCursor;
                    // Step counter for the status upload. The loop runs while j is below 5, so
                    // normally steps 1 to 4, and because j is passed by ref the upload method can
                    // also move it.
                    int j = 1;
                    //Upload Event
                    for (; j < 5; )
                    {
                        // Setting j to 5 matches the loop end, but the return leaves at once and
                        // goes to finally.
                        if (bNoCarrierFlag)
                        {
                            j = 5;
                            return;
                        }
                        // A closed port stops the remaining steps without a failure message.
                        if (bIsPortClosed)
                        {
                            break;
                        }

                        intResult = uploadSystemStatusData(ref j);
                        // Over the modem a -1 adds a failure line but does not leave the loop; j++
                        // goes on to the next step.
                        if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            // Over serial a -1 ends the loop: j becomes 5, then j++ makes it 6,
                            // which fails j < 5. When bSerialDisConnect is set the failure line is
                            // added twice.
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            if (bSerialDisConnect)
                            {
                                setDisplayOnListBox(strUploadFailed);
                            }
                            setDisplayOnListBox(strUploadFailed);
                            j = 5;
                        }
                        else if (intResult == -3)
                        {
                            if (ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strUploadFailed);
                                break;
                            }
                            if (intRetries > 5)
                            {
                                intRetries = 0;
                                break;
                            }
                            else
                            {
                                intRetries++;
                                j--;
                            }
                        }
                        else if (intResult == -10)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                        else if (intResult == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                        j++;
                    }
                    this.Cursor = Cursors.Default;
                }
                else if (radDateTime.Checked == true)//Upload Time
                {
                    // The result of the time and date upload is not checked here.
                    uploadTimeAndDate();
                }
                else if (radAllConfiguration.Checked == true)//Upload Config
                {

                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        //Revision ID arrives from Panel When Application starts.
                        pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                        //To Reload the stub
                        int intResult1 = pack.GetROCITConfigFACP(CustomerDetail.intCustId);
                    }
                    catch (Exception) { }
                    //For loop added for taking the retry on failures.
                    for (int j = 1; j < 7; j++)
                    {
                        if (bNoCarrierFlag)
                        {
                            j = 7;
                            return;
                        }

                        intResult = uploadAllConfigurationData(ref j);
                        if (intResult == -3)
                        {//less than 5                            
                            // Below firmware 5 a -3 ends the upload. Otherwise a closed port ends
                            // it, and the step repeats through j-- until intRetries passes 5.
                            if (ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strUploadFailed);
                                break;
                            }
                            else
                            {
                                if (bIsPortClosed)
                                {
                                    break;
                                }
                                else if (intRetries > 5)
                                {
                                    intRetries = 0;
                                    break;
                                }
                                else
                                {
                                    intRetries++;
                                    j--;
                                }
                               
                            }
                        }
                        else if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                        }
                        else if (intResult == -1 && Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                        }

                        if (intResult == -1)
                        {

                            setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                        else if (intResult == -10)
                        {
                            // A -10 on the first step ends the loop without a message; on a later
                            // step it is reported as a failure.
                            if (j != 1)
                                setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler adds the upload-failed line; the finally block
                // still restores the form.
                setDisplayOnListBox(strUploadFailed);
            }
            finally
            {
                bIsUploadRequest = false;
                
                //hide cancel button after upload.
                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    btnCancelCommand.Visible = false;
                }
                // && binds tighter than ||, so the controls are unlocked when a call is connected,
                // or on serial without a disconnect, or on link type 3; otherwise
                // setConnectionControls(false) is used.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1 && !bSerialDisConnect || Connectionsettings.iFlagForAddressableCommunication == 3)
                    setConnectionControlsForCommunication(true);
                else
                    setConnectionControls(false);
                this.Cursor = Cursors.Default;

                // A return value of 1 means no uploaded files exist for the customer, which
                // disables the view button; any other value enables it.
                int value = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);

                if (value == 1)
                {
                    SystemInformation.boolUploadedFilesExist = false;
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    SystemInformation.boolUploadedFilesExist = true;
                    btnViewUploadFiles.Enabled = true;
                }

                //enable manual evac after upload is finished.
                if (Connectionsettings.iFlagForAddressableCommunication == 1 || Connectionsettings.iFlagForAddressableCommunication == 3)
                {
                    if (boolManualState && !bSerialDisConnect)
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        if (!bSerialDisConnect)
                        {
                            btnManual.Enabled = true;
                            btnRestoralEvacuate.Enabled = true;
                        }
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    if (boolManualState && !bIsPortClosed)
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        if (!bIsPortClosed)
                        {
                            btnManual.Enabled = true;
                            btnRestoralEvacuate.Enabled = true;
                        }
                    }
                    // A modem write timeout with no carrier overrides the choice above: evacuation
                    // is disabled, connection settings and secret-code setup are enabled, and the
                    // config viewer follows boolFlagForCheckConfig.
                    if (ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;
                       
                        if(boolFlagForCheckConfig)
                        {
                               btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                               btnViewConfigFile.Enabled = false;
                        }
                    }
                }

                // Runs last so that the connection-failure layout replaces the button states set
                // above.
                if (Connectionsettings.iFlagForAddressableCommunication == 1 && bSerialDisConnect)
                {
                    setControlForConnectionFails();
                }

            }
        }

        #endregion btnUploadFromPanel_Click

        #region btnManual_Click

        /// <summary>
        /// Sends a manual-evacuate command with an empty payload after the download password check,
        /// then reports the panel's reply from the status byte at index 12.
        /// </summary>
        private void btnManual_Click(object sender, EventArgs e)
        {
            // Becomes true only when the panel answers with status 6; the finally block uses it to
            // choose how to restore the buttons.
            bool boolEnableTimer = false;
            bool boolIsPacketOK;

            // Starts true, so an exception thrown before the password check is treated as if the
            // check had passed.
            bool boolEnableRetoralButtons = true;
            try
            {
                setConnectionControlsForCommunication(false);
                this.Refresh();

                bool boolResponse = false;
                int sent = 0;

                Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                // When the password check fails the handler returns; boolEnableTimer is still
                // false, so the finally block re-enables both evacuation buttons.
                boolEnableRetoralButtons = checkForDownloadPassword();

                if (!boolEnableRetoralButtons)
                    return;

                #region packet formation
                // The packet carries no data bytes, only the transaction code.
                byte[] buffer = new byte[0];
                intDownloadProgCode = DownloadProgramCode.MANUAL_EVACUATE;
                // The program code is turned into uppercase hexadecimal text with leading padchar
                // characters removed, and FormTransactionCode builds transactionCode from that
                // text.
                strTransCode = DownloadProgramCode.MANUAL_EVACUATE.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket(
                    "SOH", transactionCode, buffer);

                // A null packet means it could not be built; the user is shown a message box and
                // nothing is sent.
                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                #endregion packet formation

                // Serial path: open, write, reset comm flags, expect a 15-byte reply and read it.
                // The reply is copied out of the shared udtArrayResponse list into a new array of
                // the same length, which can be zero.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    sent = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    boolResponse = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    // Reply length is 15 bytes for panel revision 4 or the MS_9050 modem and 18
                    // otherwise. Other panels also get the packet wrapped as a single message in
                    // byteForSerialWriteAddR, followed by a 100 ms pause.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                            ModemManagerAddressable.intPacketLength = 15;
                    else 
                            ModemManagerAddressable.intPacketLength = 18;

                    setModemFlags();
                    int sentt = 0;
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {


                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        sentt = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(100);
                    }
                    else
                    {
                        sentt = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    boolResponse = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // USB path: one reply packet is expected. A send failure reports the failure,
                    // but a failed read returns without a message.
                    INT_PACKETS_TO_READ = 1;
                    sent = createUSBPackets(byteResponseFromPack, 1);
                    if (sent == -1)
                    {
                        setDisplayOnListBox(strManualEvacFailed);
                        return;
                    }

                    sent = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (sent == -1)
                        return;
                }

                #region packet verification
                // Checked after the send so that a lost carrier ends the handler quietly, before
                // any packet check.
                if (bNoCarrierFlag)
                {
                    return;
                }

                // Passed by ref, so the check can replace or resize the reply array before the
                // length tests below.
                boolIsPacketOK = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (boolIsPacketOK == false)
                {
                    setDisplayOnListBox(strManualEvacFailed);
                    return;
                }

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strManualEvacFailed);
                    return;
                }
                #endregion packet verification

                #region error message
                // Index 12 is read only when at least 15 bytes arrived. byte.ToString() gives
                // decimal text, so "21" matches the value 21. Statuses 21, 170 and 27 each add
                // their own message and end the handler.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strPanelEvacRequestDenied);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                #endregion error message

                // Only status 6 counts as success; any other status adds no message and leaves
                // boolEnableTimer false.
                if (byteResponseFromPanel.Length >= 15)
                {
                    #region Displaying response
                    if (byteResponseFromPanel[12] == 6)
                    {
                        boolEnableTimer = true;

                        btnRestoralEvacuate.Enabled = true;
                        btnManual.Enabled = true;


                        setDisplayOnListBox(strPanelEvac);
                    }
                    #endregion Displaying response
                }
            }
            catch (Exception)
            {
                // Any exception is reported as a failed manual evacuation before the finally block
                // runs.
                setDisplayOnListBox(strManualEvacFailed);
            }
            finally
            {
                // On the modem link without a connected call the connection controls stay locked.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1 || Connectionsettings.iFlagForAddressableCommunication == 3)
                    setConnectionControlsForCommunication(true);
                // Without a status 6 reply, including failures and a refused password, both
                // evacuation buttons are enabled again. After a success they are enabled when a
                // call is connected, or on any link other than the modem.
                if (boolEnableTimer)
                {
                    if (!boolEnableRetoralButtons && boolCallConnected)
                    {
                        btnRestoralEvacuate.Enabled = true;
                        btnManual.Enabled = true;
                    }

                    if (byteResponseFromPanel.Length >= 15 && boolCallConnected)
                    {
                        if (boolEnableRetoralButtons)
                        {
                            btnRestoralEvacuate.Enabled = true;
                            btnManual.Enabled = true;
                        }
                    }
                    else if (!(Connectionsettings.iFlagForAddressableCommunication == 2))
                    {
                        if (boolEnableRetoralButtons)
                        {
                            btnRestoralEvacuate.Enabled = true;
                            btnManual.Enabled = true;
                        }
                    }
                }
                else
                {
                    btnRestoralEvacuate.Enabled = true;
                    btnManual.Enabled = true;
                }

                // Same modem timeout override as in the upload handler; it runs after, and
                // replaces, the button states chosen above.
                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    if (ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;

                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }

                Cursor = Cursors.Default;
            }
        }
        #endregion btnManual_Click

        #region btnRestoralEvacuation_Click

        /// <summary>
        /// Sends a restore-evacuate command the same way as btnManual_Click and reports the panel's
        /// reply from the status byte at index 12, with status 11 accepted as a second positive
        /// answer.
        /// </summary>
        private void btnRestoralEvacuate_Click(object sender, EventArgs e)
        {
            // Set for status 6 or status 11 replies; together with boolEnableTimer (set only for
            // status 11) it steers the button restore in the finally block.
            bool boolenableRest = false;
            bool boolEnableTimer = false;
            bool boolIsPacketOk;
            bool boolEnableRetoralButtons = true;
            try
            {
                // Keeps the Manual button's state before the controls are locked; the restore
                // button stays disabled while the command runs.
                boolManualEvacStatus = btnManual.Enabled;
                btnRestoralEvacuate.Enabled = false;

                setConnectionControlsForCommunication(false);
                this.Refresh();

                Cursor = Cursors.WaitCursor;

                bool boolResponse = false;
                int sent = 0;

                Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                // A failed password check returns with boolenableRest still false, so the finally
                // block re-enables both buttons unless the modem has lost its carrier.
                boolEnableRetoralButtons = checkForDownloadPassword();

                if (!boolEnableRetoralButtons)
                    return;

                #region packet formation
                byte[] buffer = new byte[0];
                // Same packet building as manual evacuation, with the restore program code and an
                // empty payload.
                intDownloadProgCode = DownloadProgramCode.RESTORE_EVACUATE;
                strTransCode = DownloadProgramCode.RESTORE_EVACUATE.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket(
                    "SOH", transactionCode, buffer);

                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                #endregion packet formation

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    sent = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    boolResponse = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    // Same reply lengths as the manual path: 15 bytes for revision 4 or MS_9050,
                    // 18 otherwise. Here both modem branches pause 100 ms after writing.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                        ModemManagerAddressable.intPacketLength = 15;
                    else
                        ModemManagerAddressable.intPacketLength = 18;

                    setModemFlags();
                    int sentt = 0;
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {

                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        sentt = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(100);
                    }
                    else
                    {
                        sentt = modemWriteForSingleMessage9050(byteResponseFromPack);
                        Thread.Sleep(100);
                    }
                    boolResponse = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // USB path: one reply packet expected; a failed read returns without adding a
                    // message.
                    INT_PACKETS_TO_READ = 1;
                    sent = createUSBPackets(byteResponseFromPack, 1);
                    if (sent == -1)
                    {
                        setDisplayOnListBox(strReadSecretCodeFailed);
                        return;
                    }

                    sent = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (sent == -1)
                        return;
                }

                #region packet verification
                if (bNoCarrierFlag)
                {
                    return;
                }

                // The CRC check runs before the null and empty test below, and can replace the
                // array through ref.
                boolIsPacketOk = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (boolIsPacketOk == false)
                {
                    setDisplayOnListBox(strRestoreEvacFailed);
                    return;
                }
                #endregion packet verification

                #region error message
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strRestoreEvacFailed);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 21)
                {
                    setDisplayOnListBox(strRestoreRequestDenied);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "11")
                {
                    setDisplayOnListBox(strRestoreEvac0b);
                    boolenableRest = true;
                    btnRestoralEvacuate.Enabled = true;
                    btnManual.Enabled = true;
                    boolEnableTimer = true;
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                #endregion error message

                #region Displaying response
                // boolEnableRetoralButtons is true here, because a failed password check already
                // returned. Status 6 adds the restore message and enables both buttons.
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (boolEnableRetoralButtons)
                    {
                        if (byteResponseFromPanel[12] == 6)
                        {
                            boolenableRest = true;

                            btnRestoralEvacuate.Enabled = true;
                            btnManual.Enabled = true;

                            setDisplayOnListBox(strRestoreEvac);
                        }
                    }
                }
                #endregion Displaying response
            }
            catch (Exception)
            {
                // Exceptions end the handler without a message; the finally block still runs.
                return;
            }
            finally
            {
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1 || Connectionsettings.iFlagForAddressableCommunication == 3)
                    setConnectionControlsForCommunication(true);

                // On the modem with no carrier this whole restore is skipped and the buttons keep
                // their current state.
                if (!(Connectionsettings.iFlagForAddressableCommunication == 2 && bNoCarrierFlag))
                {
                    if (boolenableRest)
                    {
                        // boolenableRest is only set after a reply of at least 15 bytes, so Length
                        // is safe to read here. A status 6 reply re-enables the buttons when a
                        // call is connected or off the modem; a status 11 reply re-enables them
                        // only off the modem.
                        if (!(byteResponseFromPanel.Length < 15))
                        {
                            if (!boolEnableTimer && boolCallConnected)
                            {
                                if (boolEnableRetoralButtons)
                                {
                                    btnRestoralEvacuate.Enabled = true;
                                    btnManual.Enabled = true;
                                }
                            }
                            else if (!(Connectionsettings.iFlagForAddressableCommunication == 2))
                            {
                                if (boolEnableRetoralButtons)
                                {
                                    btnRestoralEvacuate.Enabled = true;
                                    btnManual.Enabled = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any reply other than status 6 or 11, and any early return, re-enables
                        // both evacuation buttons.
                        btnRestoralEvacuate.Enabled = true;
                        btnManual.Enabled = true;
                    }
                }

                // Same modem timeout override as the other handlers: evacuation buttons off,
                // connection settings and secret-code setup on, config viewer according to
                // boolFlagForCheckConfig.
                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    if (ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;

                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }

                Cursor = Cursors.Default;
            }
        }

        #endregion btnRestoralEvacuation_Click
    }
}
