/*
 * Handles several panel operations on the upload/download form: checking that exactly one upload
 * option is chosen, downloading saved point data, showing uploaded files, cleaning up the phone
 * number and port when the form closes, and sending single-packet panel reset, clear-secret-code
 * and alarm-silence commands. Each single-packet command runs in the same order: record the Manual
 * button state, disable the connection controls, check the download password, build an SOH packet
 * from a transaction code, send it over the serial port (mode 1) or wrapped for the modem, read
 * and CRC-check the reply, then write the outcome to the list box. Shared form fields such as
 * transactionCode, strTransCode, byteResponseFromPack and byteResponseFromPanel carry each packet
 * between these steps. Static packet lengths and response buffers on the serial and modem managers
 * are set before each read. Each finally block re-enables the controls only when a call is
 * connected or serial mode is active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using ProtocolManager = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager;
using SerialComm = Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Class for Upload and Download
    /// </summary>
    public partial class UploadDownload : Form
    {
        #region Upload/Download and Events


        /// <summary>
        /// method to validate cmobinatio of upload commands. 
        /// </summary>
        /// <returns></returns>
        private int validateUploadCommands()
        {
            // Counts the checked boxes so the caller gets -1 for none or several and 0 for exactly
            // one; for example, two ticked boxes give a count of 2 and a warning.
            int intCount=0;
            CheckBox chkBox;
            // Only direct children of the group box are examined, so a CheckBox nested inside
            // another container on it is not counted.
            foreach (Control ctlControl in gbx2OnUploadDownload.Controls)
            {
                if (ctlControl is CheckBox)
                {
                    chkBox = (CheckBox)ctlControl;
                    if (chkBox.Checked)
                    {
                        intCount++;
                    }
                }
            }

            if (intCount > 1)
            {
                MessageBox.Show("Please select one upload request at a time for upload.", strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The cursor is reset here because the caller may have set a wait cursor before
                // validating, and it stops early on -1.
                this.Cursor = Cursors.Default;
               return -1;
            }

            else if (intCount == 0)
            {
                MessageBox.Show(strAtLeastOneForUpload, strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return -1;
            }
            else
            {
                return 0;
            }
        }


       private void btnPointData_Click(object sender, EventArgs e)
       {
           // The version check and Convert.ToInt32 run before the try block, so a mismatch leaves
           // the controls untouched, and a non-numeric firmware string throws out of the handler.
           if (ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID))
           {
               MessageBox.Show(strPanelFirmwareMismatch, strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return;
           }               
           // Records the Manual button's enabled state before
           // setConnectionControlsForCommunication(false) changes the controls.
           boolManualEvacStatus = btnManual.Enabled;

           bool bDownloadEnabled = checkForDownloadPassword();
           if (!bDownloadEnabled) return;
           
           // A point data download needs a "Saved" configuration for this customer; without one
           // the download button is disabled as well as the warning being shown.
           bool bConfigFileExists = udtManager.configFilesExists(CustomerDetail.intCustId, "Saved");
           //if no config file exits,panel config download not possible
           if (!bConfigFileExists)
           {
               MessageBox.Show(strSavedNotExists, strDownloadToPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               btnDownloadToPanel.Enabled = false;
               return;
           }

           int intDownCnt, intRetVal;
           
           boolFACPReadyInMemory = true;

           // The protocol layer reads the customer from this static field, so it must be set
           // before the FACP object is built and loaded.
           ProtocolManager.intCustomerID = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId;

           intRetVal = pack.createFACPForProtocol(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);

           // The revision ID is copied onto the freshly created FACP so that GetFACPForDownload
           // works against the current panel revision.
           pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;

           intRetVal = pack.GetFACPForDownload(CustomerDetail.intCustId);

           // A -1 from loading the FACP ends the click before any port access, so the controls are
           // still enabled at this point.
           if (intRetVal == -1) return;

           //To disable the other buttons during COM port access
           setConnectionControlsForCommunication(false);
           // The retry counter is static and shared, so each operation clears it before it talks
           // to the panel.
           CommunicationHelper.intRetries = 0;
           this.Refresh();
           this.Cursor = Cursors.WaitCursor;
           try
           {
               // intDownCnt is passed by ref, so downloadAllConfigurationData can change it.
               intDownCnt = 6;
               intRetVal = downloadAllConfigurationData(ref intDownCnt);

               // Each known failure code gets its own message (-1 failed, -2 denied, -4 panel in
               // alarm); any other return value writes nothing to the list box.
               if (intRetVal == -1)
               {
                   setDisplayOnListBox(strPointDownloadFailed);
               }
               if (intRetVal == -2)
               {
                   setDisplayOnListBox("Point Data download request denied.");
               }
               if (intRetVal == -4)
               {
                   setDisplayOnListBox("System is in alarm, download can not be performed.");
               }

           }
           catch (Exception)
           {
               setDisplayOnListBox(strPointDownloadFailed);
           }
           finally
           {
               //To enable the other buttons after the download
               if ((boolCallConnected) || (Connectionsettings.iFlagForAddressableCommunication == 1))
                   setConnectionControlsForCommunication(true);

               this.Cursor = Cursors.Default;
           }

       }

       private void btnViewUploadFiles_Click(object sender, EventArgs e)
       {
           // This static flag stays true while the form is open and is cleared in
           // UploadDownload_FormClosed.
           SystemInformation.boolDisableUploaded = true;
           SystemInformation objSysInfo = new SystemInformation();
           objSysInfo.populateUploadedFiles(CustomerDetail.intCustId);
           // The header message is written only when a customer name for communication has been
           // set.
           if (CustomerDetail.strCustomerNameForCommunication != null)
               objSysInfo.writeMessage(CustomerDetail.strCustomerNameForCommunication, "", "Upload Files", CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);
           this.Refresh();
           this.Cursor = Cursors.WaitCursor;
           this.Refresh();
           objSysInfo.ShowDialog(this);
           // The form is re-enabled once the modal dialog returns.
           this.Enabled = true;
           this.Cursor = Cursors.Default;
       }

       private void UploadDownload_FormClosed(object sender, FormClosedEventArgs e)
       {
           SystemInformation.boolDisableUploaded = false;
       }

        #endregion

       private void UploadDownload_FormClosing(object sender, FormClosingEventArgs e)
       {
           // The port status is read before the phone and modem cleanup below, so the later close
           // prompt uses the state from when closing began.
           int intPortStatus = comMgr.IsOpen();

           if (this.tbxPhone.Text.Length > 0)
           {
               Honeywell.Zenvefen.PKPlus.Panel.Customer objCust = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
               string telNo = tbxPhone.Text;
               // setPanelPhoneNo may rewrite the number through the ref argument; the text box
               // takes the new value only when the call returns 0.
               int nResult = objCust.setPanelPhoneNo(CustomerDetail.intCustId, ref telNo);

               if (nResult == 0)
               {
                   this.tbxPhone.Text = telNo;
               }

               objCust = null;
               telNo = null;
               
               #region for Addressable

               // The modem cleanup runs only when the phone box has text. Both modem branches
               // return with e.Cancel still false, so the form closes without the port prompt
               // below.
               if (Connectionsettings.iFlagForAddressableCommunication == 2)
               {

                   bIsPortClosed = true;
                   if (boolPhoneCalling)
                   {
                       ModemManagerAddressable.exitFlag = true;
                       hangingUp();
                       try
                       {
                           // The modem port is closed and the state flag is cleared only when a
                           // modem timer exists, and any exception during this cleanup is ignored.
                           if (timerModem != null)
                           {
                               timerModem.Stop();
                               timerModem = null;
                               udtModemManager.closePort();
                               boolPhoneCalling = false;
                           }
                       }
                       catch (Exception) { }
                       return;
                   }
                   else if (btnDisconnect.Enabled || boolCallConnected)
                   {

                       ModemManagerAddressable.exitFlag = true;
                       hangingUp();
                       try
                       {
                           if (timerModem != null)
                           {
                               timerModem.Stop();
                               timerModem = null;
                               udtModemManager.closePort();

                               boolCallConnected = false;
                           }
                       }
                       catch (Exception) { }
                       return;

                   }
                   else { }
               }
               else if (Connectionsettings.iFlagForAddressableCommunication == 1)
               {
                   setCommFlags();
               }
                   

               #endregion

           }

           // When IsOpen returns 0, the user chooses: Yes closes the serial port and lets the form
           // close, and No cancels the close.
           if (intPortStatus == 0)
           {
               if (MessageBox.Show(strConnectError, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
               {
                    this.Refresh();
                    comMgr.closePort();
               }
               else { e.Cancel = true; }
           }
           else
           {
           }
       }

       private void btnPanelReset_Click(object sender, EventArgs e)
       {
           try
           {

               boolManualEvacStatus = btnManual.Enabled;
               //To disable the other buttons during COM port access
               setConnectionControlsForCommunication(false);
               // From here on, every return inside the try still passes through the finally block,
               // so the controls and the cursor are restored even after a failed password check.
               bool boolResponseFromPanel = false;
               int intRetValue = 0;

               this.Cursor = Cursors.WaitCursor;

               CommunicationHelper.intRetries = 0;
               bool bDownloadEnabled = checkForDownloadPassword();
               if (!bDownloadEnabled) return;

               // The panel reset command carries an empty data payload; only the transaction code
               // identifies it.
               byte[] data = new byte[0];

               intDownloadProgCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode.PanelReset;
               // The enum value is turned into uppercase hex text, and any leading padchar
               // characters are trimmed; for example, a value of 26 gives "1A".
               strTransCode = ((int)intDownloadProgCode).ToString("X").TrimStart(padchar);
               CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

               // createTxPacket returns null when it cannot build the packet, and that case is
               // reported before anything is written to the port.
               byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, data);

               if (byteResponseFromPack == null)
               {
                   MessageBox.Show(strPanelPacketinCorrect);
                   return;
               }

               if (Connectionsettings.iFlagForAddressableCommunication == 1)
               {
                   comMgr.InitializeSerialPort();
                   intRetValue = comMgr.Write(byteResponseFromPack);
                   setCommFlags();
                   // The expected reply length must be set on the serial manager before reading,
                   // because readResponseFromCommPort works against this static length.
                   SerialComm.intPacketLength = 15;
                   boolResponseFromPanel = readResponseFromCommPort(byteResponseFromPack);
                   // The manager's response list is copied into a new array sized to its current
                   // count, so an empty list gives a zero-length array that the checks below
                   // report as a failure.
                   byteResponseFromPanel = new byte[SerialComm.udtArrayResponse.Count];
                   SerialComm.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
               }
               else
               {
                   // The modem path sets the modem manager's packet length and modem flags, wraps
                   // the packet into byteForSerialWriteAddR and sends it as one message.
                   ModemManagerAddressable.intPacketLength = 15;
                   setModemFlags();
                   intNumberofPackets = 1;
                   createPacketForModemAddressable(1, byteResponseFromPack);
                   intRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);

                   // Waits 100 ms after the write before polling the modem for the reply.
                   System.Threading.Thread.Sleep(100);

                   boolResponseFromPanel = readResponseFromModem(byteResponseFromPack);
                   byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                   ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
               }

               // When the carrier flag is set, the method returns without a message.
               if (bNoCarrierFlag)
               {
                   return;
               }
               // The CRC check takes the array by ref and may replace it, so the null and length
               // tests come after it.
               boolResponseFromPanel = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
               if (!boolResponseFromPanel) return;

               if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
               {
                   setDisplayOnListBox(strPanelResetFailed);
                   return;
               }

               // Byte 12 is compared through its decimal text, so "21" matches a byte value of 21.
               // This method uses >= 15 here, while the secret-code and alarm handlers need a
               // length of exactly 15.
               if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12].ToString() == "21"))
               {
                   setDisplayOnListBox("Request Denied.");
                   return;
               }
               else
                   if (SerialComm.boolNACKPackRecived)
                   {
                       setDisplayOnListBox("Request Denied.");
                       return;
                   }

               else if (byteResponseFromPanel.Length >= 15)
               {
                   //logic for "Restore" and "Evacuate" button on ProgramSetUp
                   btnRestoralEvacuate.Enabled = false;
                   // After a reset, Restore/Evacuate is disabled and Manual is enabled.
                   btnManual.Enabled = true;

                   setDisplayOnListBox("Panel Reset.");
               }
               }         
           catch (Exception)
           {
               return;
           }
           finally
           {
               if ((boolCallConnected) || (Connectionsettings.iFlagForAddressableCommunication == 1))
                   setConnectionControlsForCommunication(true);
               this.Cursor = Cursors.Default;
           }

       }

        private void btnClearSecretCode_Click(object sender, EventArgs e)
       {           

            try
            {

                boolManualEvacStatus = btnManual.Enabled;
                //To disable the other buttons during COM port access
                setConnectionControlsForCommunication(false);
                bool boolResponseFromPanel = false;
                int intRetVal = 0;

                this.Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;
                bool bDownloadEnabled = checkForDownloadPassword();
                if (!bDownloadEnabled) return;

                // A fixed eight-byte payload is sent with this command; its bytes come from the
                // code as they stand.
                byte[] data = { 94, 111, 120, 144, 26, 43, 60, 77 };

                // This command takes its code from InitializeProgramCode and stores it in
                // intProgCode, not in intDownloadProgCode.
                intProgCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.SecretCode;
                strTransCode = ((int)intProgCode).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, data);

                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intRetVal = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    // Only this serial branch sets SerialComm.intPacketLength; the modem branch
                    // sets ModemManagerAddressable's length instead.
                    SerialComm.intPacketLength = 15;
                    boolResponseFromPanel = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialComm.udtArrayResponse.Count];
                    SerialComm.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    ModemManagerAddressable.intPacketLength = 15;
                    setModemFlags();
                    intNumberofPackets = 1;
 
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    intRetVal = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    boolResponseFromPanel = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];

                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                
                                 
                if (bNoCarrierFlag)
                {
                    return;
                }
                boolResponseFromPanel = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolResponseFromPanel) return;

                if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                {
                    setDisplayOnListBox(strClearSecretCodeFailed);
                    return;
                }




                // The denial check needs a reply of exactly 15 bytes, so a longer reply with 21 at
                // byte 12 goes on to the success test.
                if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
                {
                    setDisplayOnListBox("Request Denied.");
                    return;
                }

                else if (byteResponseFromPanel.Length >= SerialComm.intPacketLength)
                {
                    btnRestoralEvacuate.Enabled = false;
                    btnManual.Enabled = true;
                    setDisplayOnListBox("Secret Code Cleared.");
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                if ((boolCallConnected) || (Connectionsettings.iFlagForAddressableCommunication == 1))
                    setConnectionControlsForCommunication(true);
                this.Cursor = Cursors.Default;
            }
       }

        private void btnAlarm_Silence_Click(object sender, EventArgs e)
        {

            try
            {

                boolManualEvacStatus = btnManual.Enabled;
                //To disable the other buttons during COM port access
                setConnectionControlsForCommunication(false);
                bool boolResponseFromPanel = false;
                int intRetVal = 0;

                this.Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;
                bool bDownloadEnabled = checkForDownloadPassword();
                if (!bDownloadEnabled) return;

                // The alarm silence command, like panel reset, sends no data bytes.
                byte[] data = new byte[0];

                // The download code SystemAlarmSilence is turned into the transaction code in the
                // same way as for panel reset.
                intDownloadProgCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode.SystemAlarmSilence;
                strTransCode = ((int)intDownloadProgCode).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, data);

                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intRetVal = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialComm.intPacketLength = 15;
                    boolResponseFromPanel = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialComm.udtArrayResponse.Count];
                    SerialComm.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    ModemManagerAddressable.intPacketLength = 15;
                    setModemFlags();
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    intRetVal = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    boolResponseFromPanel = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                                
                if (bNoCarrierFlag)
                {
                    return;
                }
                boolResponseFromPanel = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolResponseFromPanel) return;

                if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                {
                    setDisplayOnListBox(strAlarmSilencefailed);
                    return;
                }

                // As in the secret-code handler, a denial is recognized only when the reply is
                // exactly 15 bytes long.
                if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
                {
                    setDisplayOnListBox("Request Denied.");
                    return;
                }

                else if (byteResponseFromPanel.Length >= SerialComm.intPacketLength)
                {
                    setDisplayOnListBox("Alarm Silenced.");
                    // The cursor is restored only on this success path; this method's finally
                    // block re-enables the controls but leaves the cursor as it is.
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // With a modem and no connected call, the controls stay disabled after this
                // command.
                if ((boolCallConnected) || (Connectionsettings.iFlagForAddressableCommunication == 1))
                    setConnectionControlsForCommunication(true);

            }
        }

    }
}
