/*
 * Erases the walk-test record in the panel. After a password check and a Yes from the user, it
 * builds a clear-walktest transaction packet and sends it over the serial port or the modem,
 * depending on Connectionsettings.iFlagForAddressableCommunication. It then reads the reply into
 * byteResponseFromPanel, validates it with checkPacketForCorrectnessAndCRC and reports the result
 * in the list box. It also opens a test-client dialog using the selected baud rate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Saved before the controls are disabled, so that
                // setConnectionControlsForCommunication(true) re-enables btnManual only if it was
                // enabled beforehand.
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                bool boolTimeOut = false;
                int iretVal = 0;
                this.Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                bool boolPasswordChecked = checkForDownloadPassword();
                // Returning here still runs the finally block, which restores the controls and the
                // cursor.
                if (!boolPasswordChecked)
                    return;
                byte[] byteParameterForPacket = new byte[0];
                if (MessageBox.Show(strEraseWalkTestMessage, "Erase Walktest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    this.Refresh();


                    intDownloadProgCode = DownloadProgramCode.ClearWalktestProgram;
                    // The hex text of the enum value has its leading '0' characters trimmed, since
                    // padchar holds '0'; for example, a value of 0x1B formats as "0000001B" and
                    // becomes "1B".
                    strTransCode =
                        DownloadProgramCode.ClearWalktestProgram.ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteParameterForPacket);
                    if (byteResponseFromPack == null)
                    {
                        MessageBox.Show(strPanelPacketinCorrect);
                        return;
                    }
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        iretVal = comMgr.Write(byteResponseFromPack);
                        setCommFlags();
                        // A direct serial reply is expected to be 15 bytes long; the modem branch
                        // sets the same length on its own manager.
                        SerialCommunicationManager.intPacketLength = 15;
                        boolTimeOut = readResponseFromCommPort(byteResponseFromPack);
                        byteResponseFromPanel = new Byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                        setModemFlags();
                        intNumberofPackets = 1;
                        // Wraps the single packet into byteForSerialWriteAddR, which is the buffer
                        // written to the modem on the next line.
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        int intResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(100);
                        boolTimeOut = readResponseFromModem(byteResponseFromPack);
                        byteResponseFromPanel = new Byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    // The operation is abandoned silently if the modem reported a lost carrier.
                    if (bNoCarrierFlag)
                    {
                        return;
                    }
                    // On success the reply is replaced by the extracted packet whose CRC was
                    // checked; on failure the method returns without a further message.
                    boolTimeOut = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!boolTimeOut)
                        return;
                    if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                    {
                        setDisplayOnListBox(strClearWalktestFailed);
                    }
                    else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        // A value of 21 (ASCII NAK) at byte 12 of a full-length reply means the
                        // panel refused the request.
                        setDisplayOnListBox(strWalkTestClearRequestDenied);
                        return;
                    }
                    else if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= SerialCommunicationManager.intPacketLength)
                    {
                        setDisplayOnListBox(strWalktestErasedInPanel);
                        // Runs only after the panel confirms the erase.
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 1);
                    }
                }
            }
            catch (Exception e1)
            {
                setDisplayOnListBox(strClearWalktestFailed);
            }
            finally
            {
                // Controls are re-enabled only when a call is connected or the direct serial mode
                // is active; otherwise they stay disabled.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1)
                    setConnectionControlsForCommunication(true);
                this.Cursor = Cursors.Default;
            }


        }

        private void btnCommand_Click(object sender, EventArgs e)
        {
            using (USB_Test_Client udtUSB_Client = new Unit_Test_Client_Addressable())
            {
                // The baud rate is copied to the static modem field before the dialog opens, and
                // the using block disposes the dialog once it closes.
                intBaudrate = Convert.ToInt32(cbxPortBaudRate.Text);
                Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intBaudrateModem = UploadDownload.intBaudrate;
                udtUSB_Client.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
