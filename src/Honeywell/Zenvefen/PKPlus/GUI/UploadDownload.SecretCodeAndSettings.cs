using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// This class performs the Uploading and the Downloading
	/// </summary>
	public partial class UploadDownload : Form
	{

        /// <summary>
        /// To read the secret code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadSecretCode_Click(object sender, EventArgs e)
        {
            try
            {
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);

                bool flag = false;
                int ret = 0;

                Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;

                //declaring a temporary empty byte array to be passed to createTxPacket to form a packet
                byte[] byteTempData = new byte[0];

                intUploadProgCode = UploadProgramCode.secretCode;

                ////getting a string version of the Upload program code into a variable
                strTransCode = intUploadProgCode.ToString("X").TrimStart(padchar);

                ////calling FormTransactionCode function which inturn calls TransCodeOperator and striptransaction codes and the resulting
                ////stripped trans codes will be loaded to the below udtTransc olcode varaible
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //PC program sends the packet
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteTempData);

                //to check whether the packet is null , maybe on wrong manipulations of data
                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                
                /*To check whether 
                         * Serial or modem communication*/
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();

                    ret = comMgr.Write(byteResponseFromPack);

                    //Calling the setCommFlags in the current supportedform class
                    setCommFlags();

                    //Setting the packetlength variable in Serial Manager
                    SerialCommunicationManager.intPacketLength = 18;

                    //Getting the panel response for the sent packet
                    flag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
                }
                else
                {
                    //Setting the Packet Length
                    ModemManagerAddressable.intPacketLength = 10 + 8;

                    //Calling the setModemFlags in the current supportedform class
                    setModemFlags();

                    //creating Packet in the required modem packet format
                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);

                    //...and.. writing it to the port
                    int temp = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    //Sleep for a short duration for the Panel To respond
                    Thread.Sleep(100);
                    //Getting the panel response for the sent packet
                    flag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
                }
                
                
                if (bNoCarrierFlag)
                    return;

                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (!flag)
                    return;


                //Checking if the response is not null.
                //Check for the Length
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strReadSecretCodeFailed);
                }  
                //If the length of the byteArray is 18 then check the 12th element for request status
                else if (byteResponseFromPanel.Length >= 18 && byteResponseFromPanel[12].ToString() == "21")
                {
                    //reusing the text
                    setDisplayOnListBox(strRequestDenied);
                }
                else
                {
                    String strSecretCode = "";

                    //Parsing the response:
                    int intStatus = UnPackingOfResponse.parsePasswordData(byteResponseFromPanel, ref strSecretCode);

                    //Displaying secretcode
                    setDisplayOnListBox(strSecretCodeuploaded + strSecretCode);

                    Security.updateSecreteCode(CustomerDetail.intCustId, strSecretCode);
                }
                
            }
            catch (Exception)
            {
            }
            finally
            {
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1)
                    setConnectionControlsForCommunication(true);

                Cursor = Cursors.Default;
            }
        }



        private void btnClear_Click(object sender, EventArgs e)
        {
            lstbx_OnUpDown.Items.Clear();
        }

        
        /// <summary>
        /// To check the Download password
        /// </summary>
        /// <returns></returns>
        private bool checkForDownloadPassword()
        {
            if (!chkEnableDowPassword.Checked)
            {


                    downloadPassword oDowloadPassword = new downloadPassword();
                    oDowloadPassword.ShowDialog();



                this.Refresh();

                if (downloadPassword.boolPasswordcheck)
                {
                    return true;
                }
                else
                    return false;
	} else {
                   return true;
                }

        }


        /// <summary>
        /// To set the enable or disable of the download password
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEnableDowPassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int iRet;

                if (chkEnableDowPassword.Checked == true)
                {
                    if (boolFirstTimeLoading == true)
                    {
                        downloadPassword dlg = new downloadPassword();
                        dlg.ShowDialog();
                        if (downloadPassword.boolPasswordcheck == false)
                        {
                            chkEnableDowPassword.Checked = false;
                            return;
                        }
                    }
                    iRet = Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
                    if (iRet == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(CustomerDetail.arlMessages[0].ToString(), CustomerDetail.arlMessages[2].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }
                else
                {
                    iRet = Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// To read the time date data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnableDisable_Click(object sender, EventArgs e)
        {
            try
            {
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);

                bool flag = false;
                int ret = 0;

                Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;

                //assigning the right normal operation upload code 
                intUploadProgCode = UploadProgramCode.timeDate;

                //declaring a temporary empty byte array to be passed to createTxPacket to form a packet
                byte[] byteTempData = new byte[0];


                SerialCommunicationManager.intVariableForUpload = 1;

                //getting a string version of the Upload program code into a variable
                strTransCode = intUploadProgCode.ToString("X").TrimStart(padchar);

                //calling FormTransactionCode function which inturn calls TransCodeOperator and striptransaction codes and the resulting
                //stripped trans codes will be loaded to the below udtTransc olcode varaible
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //PC program sends the packet
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteTempData);


                //Serial or Modem Communication
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // writing the packet to serial port
                    comMgr.InitializeSerialPort();
                    ret = comMgr.Write(byteResponseFromPack);
                    //Calling the setCommFlags in the current supportedform class
                    setCommFlags();

                    //Setting the packetlength variable in Serial Manager
                    SerialCommunicationManager.intPacketLength = 20;
                    

                    //PC program sends and recieves the packet
                    flag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
                }
                else
                {
                    //Setting the Packet Length
                    ModemManagerAddressable.intPacketLength = 10 + 10;

                    //Calling the setModemFlags in the current supportedform class
                    setModemFlags();

                    //creating Packet in the required modem packet format
                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);

                    //...and.. writing it to the port
                    int temp = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    //Sleep for a short duration for the Panel To respond
                    Thread.Sleep(100);
                    //Getting the panel response for the sent packet
                    flag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
                }
                

                if (bNoCarrierFlag)
                    return;

                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (!flag)
                    return;
                //Parsing the response
                //Checking if the response is not null.
                //Check for the Length

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0 )  
                {
                    setDisplayOnListBox(strTimeDateUploadFailed);
                }
                //If the length of the byteArray is 20 then check the 12th element for request status
                else if (byteResponseFromPanel.Length >= 20 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strTimeDateDataRequestDenoed);
                }
                else if (byteResponseFromPanel.Length >= 20)
                {
                    ArrayList arlTimeDateData = new ArrayList();

                    //Parsing the response.
                    int intStatus = UnPackingOfResponse.parseTimeDateData(byteResponseFromPanel, ref arlTimeDateData);

                    if (intStatus == 0)
                    {
                        // Make sure the minutes and seconds are padded
                        try
                        {	
                            if (arlTimeDateData[4].ToString().Length == 1)
                                arlTimeDateData[4] = arlTimeDateData[4].ToString().PadLeft(2, '0');
                            if (arlTimeDateData[5].ToString().Length == 1)
                                arlTimeDateData[5] = arlTimeDateData[5].ToString().PadLeft(2, '0');
                        }
                        catch(Exception )
                        {
                        }
                        
                        //Displaying the parsed response.
                        setDisplayOnListBox
                            (
                            "Time date data uploaded.         "
                            + arlTimeDateData[0].ToString()
                            + "/"
                            + arlTimeDateData[1].ToString()
                            + "/20"
                            + arlTimeDateData[2].ToString().PadLeft(2, '0')
                            + " " +
                            arlTimeDateData[3].ToString()
                            + ":"
                            +
                            arlTimeDateData[4].ToString()
                            + ":"
                            +
                            arlTimeDateData[5].ToString()
                            );
                        pack.ParseTimeDateData(arlTimeDateData);
                       
                    }
                    arlTimeDateData = null;
                }
                

            }
            catch (Exception)
            {
            }
            finally
            {
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1)
                    setConnectionControlsForCommunication(true);

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To set the date and time for the panel 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetDateTime_Click(object sender, EventArgs e)
        {
            try
            {
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);

                bool flag = false;
                int ret = 0;

                Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;

                if (!checkForDownloadPassword())
                    return;

                //bringing up the user interface form to get date, time from the PC
                DateTimeForm oDateTimeForm = new DateTimeForm();
                oDateTimeForm.ShowDialog();
                this.Refresh();

                //If the Cancle button is pressed
                if (DateTimeForm.boolCancel)
                {
                    return;
                }
                //Setting the date time
                pack.setDateTime(DateTimeForm.dateTimeForDownlaod);

                //asigning the download programcode to the variable (to be passed to formpacket function 
                intDownloadProgCode = DownloadProgramCode.timeDate;


                //formtrasactioncode function returns the packet with in it the complete time date in binarry form
                byteResponseFromPack = pack.FormTimeDatePacket();


                //getting a string version of the Upload program code into a variable
                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);

                //calling FormTransactionCode function which inturn calls TransCodeOperator and striptransaction codes and the resulting
                //stripped trans codes will be loaded to the below udtTransc olcode varaible
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //PC program sends the packet
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);


                //Serial or Modem Communication
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // writing the packet to serial port
                    comMgr.InitializeSerialPort();
                    ret = comMgr.Write(byteResponseFromPack);
                    //Calling the setCommFlags in the current supportedform class
                    setCommFlags();

                    //Setting the packetlength variable in Serial Manager
                    SerialCommunicationManager.intPacketLength = 15;

                    //PC program sends And recieves the panel response for the sent packet
                    flag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
                }
                else
                {
                    //Setting the Packet Length
                    ModemManagerAddressable.intPacketLength = 10 + 6;

                    //Calling the setModemFlags in the current supportedform class
                    setModemFlags();

                    //creating Packet in the required modem packet format
                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);

                    //...and.. writing it to the port
                    int temp = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    //Sleep for a short duration for the Panel To respond
                   Thread.Sleep(100);
                    //Getting the panel response for the sent packet
                    flag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
                }

                if (bNoCarrierFlag)
                    return;

                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (!flag)
                    return;


                //Checking if the response is not null.
                //Check for the Length
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    //reusing the text
                    setDisplayOnListBox(strTimedateDownloadFailed);
                }
                //If the length of the byteArray is 15 then check the 12th element for request status
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    //reusing the text
                    setDisplayOnListBox(strTimeDateRequestDenied);
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "6")
                {
                    setDisplayOnListBox(strTimeDateDownloaded + System.Convert.ToString(DateTimeForm.dateTimeForDownlaod));
                }
                

            }
            catch (Exception)
            {
            }
            finally
            {
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1)
                    setConnectionControlsForCommunication(true);

                Cursor = Cursors.Default;
            }
        }
    }
}
