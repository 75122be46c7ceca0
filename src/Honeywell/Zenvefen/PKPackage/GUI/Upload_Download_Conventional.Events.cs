using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Threading;

using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPlus.GUI;
using DownloadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    //This class has all UploadDownload events for Conventional panels
    public partial class Upload_Download_Conventional : System.Windows.Forms.Form
    {
        #region events

        #region "FACP Related Events"

        //whenever user clicks button for clear history data, this method gets called 
        private void btnClearHistory_Click(object sender, System.EventArgs e)
        {
            try
            {
                boolSetControlForSingleDownload = true;

                //showing user alert message.......
                if (MessageBox.Show(strClearHistoryData, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                this.Refresh();
                bool retVal = false;

                //we have to check whether PS Tools download password is enabled or not... we will get this information from database.
                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    this.Refresh();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        //send all data required to clear history
                         retVal = DownloadCommands(DownloadProgramCode.CLEAR_HISTORY);
                        
                        if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                        return;
                    }
                }
                else
                {
                    //send all data required to clear history
                    retVal = DownloadCommands(DownloadProgramCode.CLEAR_HISTORY);
                
                    if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                    return;
                }

            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
            }
            finally
            {
                boolSetControlForSingleDownload = false;
            }

        }
        private void btnClearWalkTest_Click(object sender, System.EventArgs e)
        {
            try
            {
                boolSetControlForSingleDownload = true;

                //showing user alert message...
                if (MessageBox.Show(strClearWalkTestData, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                this.Refresh();
                bool retVal = false;
                //we have to check whether PS Tools download password is enabled or not... we will get this information from database.
                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    this.Refresh();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        //send all data required to clear walktest
                        retVal = DownloadCommands(DownloadProgramCode.CLEAR_WALKTEST);
                        
                        if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                        return;
                    }
                   
                }
                else
                {
                    //send all data required to clear walktest
                    retVal = DownloadCommands(DownloadProgramCode.CLEAR_WALKTEST);
                    
                    if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                    return;

                }

            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
            }
            finally
            {
                boolSetControlForSingleDownload = false;
            }

        }
        private void btnTroubleSilence_Click(object sender, System.EventArgs e)
        {
            try
            {
                boolSetControlForSingleDownload = true;
                //we have to check whether PS Tools download password is enabled or not... we will get this information from database.

                bool retVal = false;
                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    this.Refresh();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        //send all data required to Trouble silence

                        retVal = DownloadCommands(DownloadProgramCode.SILENCE_TROUBLE);
                        
                        if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                        return;
                    }
                    
                }
                else
                {
                    //send all data required to Trouble silence

                    retVal = DownloadCommands(DownloadProgramCode.SILENCE_TROUBLE);
                   
                    if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                    return;
                }

            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
            }
            finally
            {
                boolSetControlForSingleDownload = false;
            }

        }
        private void btnReadSecretCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool retVal = false;

                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    this.Refresh();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        //send all data required to Reply silence (PS-Tools upload)
                        retVal = DownloadCommands(DownloadProgramCode.PASSWORD_UPLOAD);
                        if (!retVal) setListBoxMessage(strPSToolsFailedUpload);
                        return;
                    }
                    
                }
                else
                {
                    //send all data required to Reply silence (PS-Tools upload)
                    retVal = DownloadCommands(DownloadProgramCode.PASSWORD_UPLOAD);
                    if (!retVal) setListBoxMessage(strPSToolsFailedUpload);
                    return;
                }

            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
            }
        }

        private void btnSetSecretCodeAtPanel_Click(object sender, System.EventArgs e)
        {
            if (chkEnableDowPassword.Checked == false)
            {
                downloadPassword dp = new downloadPassword();
                dp.Text = "Set Secret Code at panel.";
                dp.ShowDialog();
                this.Refresh();

                if (downloadPassword.boolPasswordcheck)
                {
                    ChangeSecretCode sf = new ChangeSecretCode();

                    sf.ShowDialog();
                    this.Refresh();

                    if (ChangeSecretCode.boolSecretCodeChabged)
                    {
                        ChangeSecretCode.boolSecretCodeChabged = false;

                        ProtocolManager.blnInitialPackets = true;

                        string strSecretCode = ChangeSecretCode.strOldSceretCode + ChangeSecretCode.strNewSecretCode;
                        bool blnRetVal = ConnectForChangeSecretCode(InitializeProgramCode.CHANGE_SECRET_CODE, strSecretCode, intCommModeFlag);
                        if (blnRetVal)
                        {
                            //we have to update secret code in database also one st a time when we update it
                            int var = mgr.updateSecretCode(ChangeSecretCode.strNewSecretCode, CustomerDetail.intCustId);
                        }
                        else
                        {
                            //to display alert message....
                            setListBoxMessage(strPSToolsFailedDownload);
                        }
                        return;
                    }

                }
                else
                {
                    return;
                }

            }

            ChangeSecretCode cs = new ChangeSecretCode();
            cs.ShowDialog();
            this.Refresh();

            if (ChangeSecretCode.boolSecretCodeChabged)
            {
                ChangeSecretCode.boolSecretCodeChabged = false;

                ProtocolManager.blnInitialPackets = true;

                string strCode = ChangeSecretCode.strOldSceretCode + ChangeSecretCode.strNewSecretCode;
                bool blnResult = ConnectForChangeSecretCode(InitializeProgramCode.CHANGE_SECRET_CODE, strCode, intCommModeFlag);
                if (blnResult)
                {
                    //we have to update secret code in database also one st a time when we update it
                    int intResult = mgr.updateSecretCode(ChangeSecretCode.strNewSecretCode, CustomerDetail.intCustId);
                }
                else
                {
                    //to display alert message....
                    setListBoxMessage(strPSToolsFailedDownload);
                }

            }
        }

        /// <summary>
        /// Connect with modem to clear secret code.
        /// </summary>
        /// <returns></returns>
        private int connectForClearSecretCodeWithModem()
        {
            int retVal = -1;
            try
            {
                // function call to set flags if connection is through modem
                // Setting main flag for communication mode
                ProtocolManager.intCommModeTest = 1;
                setModemFlags();

                if (ModemManager.objCom.IsOpen)
                    ModemManager.objCom.Close();

                ModemManager.objCom.PortName = CustomerDetail.strComportForModem;

                //Check for valid serial port
                retVal = checkCommPortConnection(ModemManager.objCom.PortName);
                if (retVal == -1)
                {
                    setListBoxMessage(strCorrectCommPort);
                    boolConnectedCall = false;
                    return -1;
                }

                //Initialize serial port 
                udtModemManager.InitializeSerialPort(ModemManager.intBaudrateModem);



                //send command to initialize modem to connect
                retVal = initModemForConnection();


                //if command is unsuccessful
                if (retVal == -1)
                {

                    // show alert massage that modem is not able to communicate to panel..

                    boolConnectedCall = false;
                    return -1;
                }

                //send compmand to dial number
                retVal = callPhoneNumber();
                boolPhoneCalling = false;
                if (retVal == -1)
                    return -1;

                return 0;

            }
            catch (Exception)
            {
                return -1;
            }


        }//connectForClearSecretCodeWithModem

        /// <summary>
        /// Disconnect with modem to clear secret code before closing windows.
        /// </summary>
        /// <returns></returns>
        private int disConnectModemForClearSecretCode()
        {
            try
            {
                //if communication mode is modem than we have to disconnect it...
                if (intCommModeFlag == 2)
                {

                    boolConnectedCall = false;
                    ModemManager.exitFlag = true;
                    boolClosedRequest = true;
                    hangingUp();//Hangup before closing Upload download windows.


                    try
                    {
                        if (timerModem != null)
                        {
                            timerModem.Stop();
                            timerModem = null;
                            udtModemManager.closePort();
                        }
                    }
                    catch (Exception )
                    {

                        //getting the exception bec the timer genarated in connection
                        //setting window is getting disposed...

                    }
                }

                return 0;


            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Method which will be called when on clear secret code button
        /// to clear secret code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSecretCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                //set the cursor style
                this.Cursor = Cursors.WaitCursor;

                //to disable the control
                btnConnectionSettings.Enabled = false;
                btnConnectOnUpDown.Enabled = false;
                btnSetSecretCodePC.Enabled   = false;
                btnClearSecretCode.Enabled = false;

                //if Upload Download in USB mode than only find USB device 
                if (intCommModeFlag == 1) findUsb();//in case of USB.

                bool retVal;
                int retValForConnection = -1;


                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    this.Refresh();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        if (intCommModeFlag == 2)
                        {
                            retValForConnection = connectForClearSecretCodeWithModem();
                            if (retValForConnection != 0)
                            {
                                setListBoxMessage(strPSToolsFailedDownload);
                                return;
                            }
                            boolConnectedCall = true;
                            
                        }
                        //Download data to panel
                        retVal = DownloadCommands(DownloadProgramCode.CLEAR_SECRET_CODE);
                        if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                        //Disconnect modem
                        if (intCommModeFlag == 2) disConnectModemForClearSecretCode();
                        return;
                    }
                    
                }
                else
                {
                    if (intCommModeFlag == 2)
                    {
                        retValForConnection = connectForClearSecretCodeWithModem();
                        if (retValForConnection != 0)
                        {
                            setListBoxMessage(strPSToolsFailedDownload);
                            return;
                        }
                        boolConnectedCall = true;
                       
                    }
                    //Download data to panel
                    retVal = DownloadCommands(DownloadProgramCode.CLEAR_SECRET_CODE);
                    if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                    //Disconnect modem
                    if (intCommModeFlag == 2)
                    {
                        disConnectModemForClearSecretCode();
                    }
                    return;
                }

            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
            }
            finally
            {

                if (boolConnectedCall)
                    boolConnectedCall = false;

                setControlsEnable(false);

                if (CustomerDetail.boolClearSecretCode)
                {
                    //enabling the button
                    btnClearSecretCode.Visible = true;
                    btnClearSecretCode.Enabled = true;
                }

                //to enable the controls
                btnConnectionSettings.Enabled = true;                
                btnDisconnect.Enabled = false;
                btnConnectOnUpDown.Enabled = true;
                btnSetSecretCodePC.Enabled = true;

                if (CustomerDetail.boolClearSecretCode)
                     btnClearSecretCode.Enabled = true;

                //set the cursor style
                this.Cursor = Cursors.Default;

            }
        }
        #endregion
        #region "Special request Related Events"
        //This event gets called any time when user clicks on button special request
        private void btnAlarmSilence_Click(object sender, System.EventArgs e)
        {
            try
            {
                boolSetControlForSingleDownload = true;

                //we have to check whether PS Tools download password is enabled or not... we will get this information from database.
                bool retVal = false;
                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        //send all data required to alarm silence
                        retVal = DownloadCommands(DownloadProgramCode.ALARM_SILENCE);
                        if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                        return;
                    }
                    
                }
                else
                {
                    //send all data required to alarm silence
                    retVal = DownloadCommands(DownloadProgramCode.ALARM_SILENCE);
                    if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                    return;
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                boolSetControlForSingleDownload = false;
            }

        }
        //This event gets called any time when user clicks on button special request
        private void btnPanelReset_Click(object sender, System.EventArgs e)
        {
            try
            {
                boolSetControlForSingleDownload = true;

                bool retVal = false;
                //we have to check whether PS Tools download password is enabled or not... we will get this information from database.
                if (chkEnableDowPassword.Checked == false)
                {
                    //if state of download password is disabled than we have to ask user to enter it......
                    downloadPassword dPassword = new downloadPassword();
                    dPassword.ShowDialog();
                    if (downloadPassword.boolPasswordcheck)
                    {
                        //send all data required to  resets the panel
                        retVal = DownloadCommands(DownloadProgramCode.RESET_PANEL);
                        if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                        return;
                    }
                    
                }
                else
                {
                    //send all data required to  resets the panel
                    retVal = DownloadCommands(DownloadProgramCode.RESET_PANEL);
                    if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                    return;
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                boolSetControlForSingleDownload = false;
            }

        }
        #endregion

        private void Upload_Download_Conventional_Load(object sender, System.EventArgs e)
        {

            #region "Get Comport for Modem"

            try
            {
                //code to get comport to communicate with Modem.
                string comPort = "";
                int retComPort = Honeywell.Zenvefen.PKPlus.Panel.Security.GetCommPort(ref comPort);
                if (retComPort == 0)
                {
                    CustomerDetail.strComportForModem = comPort;
                }
                else
                {
                    CustomerDetail.strComportForModem = "COM1";
                }
            }
            catch (Exception )
            {
                //use default comport for Modem communication...
            }
            #endregion

            //Set mode of communication if communication mode flag is present
            //means if UploadDowbloadConditional form loads from Main screen
            if (Connectionsettings.intCommModeHelper == 2)
            {
                intCommModeFlag = 2;
                tbxCommMode.Text = strModem;
            }
            else
            {
                intCommModeFlag = 1;
                tbxCommMode.Text = strUSB;
            }

            //Initialize Modem
            try
            {
                cbxPortBaudRate.Text = "9600";
                ModemManager.intBaudrateModem = Convert.ToInt32(cbxPortBaudRate.Text);
            }
            catch (Exception )
            {
                //catching Format exception bec to convert baudrate because of blank text.
            }

            //Check if Saved config files exists if yes set flag to true
            int count = mgr.CheckConfigurationExists(CustomerDetail.intCustId, 1, strSavedDiisplay);

            if (count == 1)
            {
                boolCheckForSaveConfig = true;
                btnViewConfigFiles.Enabled = true;
            }
            else
            {
                btnViewConfigFiles.Enabled = false;
            }

            //if the commuinication is project mode only then we have to show the 
            //send command button...
            if (boolComm) btnCommand.Visible = true;
            else btnCommand.Visible = false;



            udtUploadedFlags.blnSystemStatusData = false;

            this.Refresh();

            //to get panel firmware
            mgr.udtPanelRevision.lngPanelRevisionID = 1;

            //Get phone number to display in phone box
            Customer cust = new Customer();
            string phone = "";
            cust.getPanelPhoneNo(CustomerDetail.intCustId, ref phone);
            if (phone != null)
            {
                if (phone.Length > 0)
                {
                    tbxPhone.Text = phone;
                }
            }

            //check if upload.dat file exists
            int retVal;
            try
            {
                //check if upload.dat file exits
                retVal = mgr.CheckUploadDatStatus(CustomerDetail.intCustId, ref udtUploadedFlags);
                if (retVal == 0)
                {
                    btnViewUploadFiles.Enabled = true;
                }
                else
                {
                    btnViewUploadFiles.Enabled = false;
                }
            }
            catch (Exception outs)
            {
                strErrorMsg = outs.Message;
                System.Diagnostics.Trace.WriteLine(strErrorMsg);//Addded for the Error n Message
            }
            if (CustomerDetail.strCustomerNameForCommunication != null)
            {
                tbxCustomer.Text = CustomerDetail.strCustomerNameForCommunication;
            }
            bool state = false;
            int val = Security.GetDownloadPasswordState(ref state);
            ///to make sure that after closing download password window, check box gets updated correctly.
            if (state)
            {
                chkEnableDowPassword.Checked = true;
            }
            else
            {
                chkEnableDowPassword.Checked = false;
            }

            //Addded for Download Upload Data Based on the Requirement
            boolFirstTimeLoading = true;
            //check for special request preference of OEM
            if (CustomerDetail.bSpecialRequest)
            {
                gbxSpecialRequest.Visible = true;
                btnAlarmSilence.Visible = true;
                btnPanelReset.Visible = true;
            }
            else
            {
                gbxSpecialRequest.Visible = false;
                btnAlarmSilence.Visible = false;
                btnPanelReset.Visible = false;
            }

            if (CustomerDetail.boolClearSecretCode)
            {
                groupBox2.Height = 67;
                btnClearSecretCode.Visible = true;
                btnClearSecretCode.Enabled = true;
            }
            else
            {
                groupBox2.Height = 47;
                btnClearSecretCode.Visible = false;
                if (btnClearSecretCode.Enabled)
                    btnClearSecretCode.Enabled = false;
            }

            ResolutionHelper();
            //Addded for Download Upload Data Based on the Requirement...
            CheckDpi();

        }

        /// <summary>
        /// This will check the dpi environment and adjust the size and position accordingly.
        /// </summary>
        private void CheckDpi()
        {
           try
            {
                Graphics graphics = CreateGraphics();
                float X = graphics.DpiX;
                float Y = graphics.DpiY;
                graphics.Dispose();

                if (Y == 120)
                {
                    lblCommunicationMode.Text = "Comm mode";
                    lblPhoneOnUploadDownload.Text = "Phone";


                    Font TahomaFont = new Font("Tahoma", 6.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                    btnManual.Font = TahomaFont;
                    btnRestoralEvacuate.Font = TahomaFont;
                    lstbx_OnUpDown.Font = TahomaFont;
                    chkEnableDowPassword.Font = TahomaFont;
                }
            }
            catch (Exception) { }
        }

        private void ResolutionHelper()
        {
           
            try
            {
                float widthr = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
                float heightr = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;

                
                if (widthr < 1 && heightr < 1)
                {
                    Font TahomaFont = new Font("Tahoma", 8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    SizeF newSize = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 730);

                    foreach (Control ctr in this.Controls)
                    {
                        ctr.Scale(newSize);
                        ctr.Font = TahomaFont;
                    }

                    

                    #region Addditonal in addition to all control scaling..

                    lblCommunicationMode.Text = "Comm mode";
                    lblPhoneOnUploadDownload.Text = "Phone";

                   

                    Font TahomaFont1 = new Font("Tahoma", 7.75f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                    this.btnConnectionSettings.SetBounds(btnConnectionSettings.Location.X, btnConnectionSettings.Location.Y, btnConnectionSettings.Width + 5, btnConnectionSettings.Height);

                    this.btnDownloadToPanel.SetBounds(btnDownloadToPanel.Location.X, btnDownloadToPanel.Location.Y, btnDownloadToPanel.Width + 5, btnDownloadToPanel.Height);

                    this.btnTroubleSilence.SetBounds(btnTroubleSilence.Location.X, btnTroubleSilence.Location.Y, btnTroubleSilence.Width + 5, btnTroubleSilence.Height);

                    
                    this.btnManual.SetBounds(btnManual.Location.X - 5, btnManual.Location.Y, btnManual.Width + 15, btnManual.Height);



                    this.btnRestoralEvacuate.SetBounds(btnRestoralEvacuate.Location.X - 5, btnRestoralEvacuate.Location.Y, btnRestoralEvacuate.Width + 15, btnRestoralEvacuate.Height);



                    this.btnSetSecretCodeAtPanel.SetBounds(btnSetSecretCodeAtPanel.Location.X - 5, btnSetSecretCodeAtPanel.Location.Y, btnSetSecretCodeAtPanel.Width + 5, btnSetSecretCodeAtPanel.Height);


                    lstbx_OnUpDown.Font = TahomaFont;

                    chkEnableDowPassword.SetBounds(chkEnableDowPassword.Location.X, chkEnableDowPassword.Location.Y - 10, chkEnableDowPassword.Width, chkEnableDowPassword.Height); //setting the Disable Download Password to Download to panel screen

                    this.chkEnableDowPassword.Text = "Disable PS-Tools Download\n Password";

                    groupBox1.Width = groupBox1.Width + 25;
                    lstbx_OnUpDown.Width = lstbx_OnUpDown.Width + 25;
                    gbxOnUploadDownload.Width = gbxOnUploadDownload.Width + 25;
                    gbxOnUpdown.Width = gbxOnUpdown.Width + 25;
                    #endregion

                }
                else if (widthr > 1 && heightr < 1)
                {
                    Font TahomaFont = new Font("Tahoma", 7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1480));
                    SizeF newSize = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1480, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 730);

                    foreach (Control ctr in this.Controls)
                    {
                        ctr.Scale(newSize);
                        ctr.Font = TahomaFont;
                    }



                    #region Addditonal in addition to all control scaling..
                    lblCommunicationMode.Text = "Comm mode";
                    lblPhoneOnUploadDownload.Text = "Phone";
                    Font TahomaFont1 = new Font("Tahoma", 6.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1480));
                    btnManual.Font = TahomaFont1;
                    btnRestoralEvacuate.Font = TahomaFont1;
                    lstbx_OnUpDown.Font = TahomaFont;

                    btnConnectionSettings.Font = TahomaFont1;
                    btnDownloadToPanel.Font = TahomaFont1;
                    btnSetSecretCodeAtPanel.Font = TahomaFont1; 
                    btnTroubleSilence.Font = TahomaFont1;

                    chkEnableDowPassword.Font = TahomaFont1;
                    #endregion




                }
            }
            catch (Exception) { }
        }

        #region "OnUpDown Related Event"

        //Added since new sent command dll are not backward compatible.
        private void btnDownloadToPanel_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool franceConfigurationUpdate = false;

                #region code
                // if connection mode is modem and rbutton for config download is clicked... show dialog
                if (intCommModeFlag == 2 && radDateDownload.Checked == false)
                {
                    //If user Press for Download date and time than
                    //upload.dat & pkconfig.dat data has to be download.
                    if (MessageBox.Show(strDisconnectDACT, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                
                #endregion

                //return if val is blank.
                if (radDateDownload.Checked==false
                    && boolCheckForSaveConfig == false)
                {
                    MessageBox.Show(strSavedNotExists, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                //Disable to  button
                btnDownloadToPanel.Enabled = false;
                   CommunicationManager.boolFirstTimeDownload = true;

                setControlsEnable(false);
               



                //Flags 1,2,3,4 has to be send in case of comms directly to panel
                // but in case of modem it has to be send separately

                bool retVal;

                // if all confif download is selected
               
                if (radAllConfigDownload.Checked)//
                {
                    //setting flag value one for first flag only
                    ComMGR.intDownloadConfigDataFlag = 1;
                     

                        if (chkEnableDowPassword.Checked == false)
                        {
                            //if state of download password is disabled than we have to ask user to enter it......
                            downloadPassword dPassword = new downloadPassword();
                            //to get dow password
                            dPassword.ShowDialog();

                          
                            if (downloadPassword.boolPasswordcheck)
                            {
                                this.Refresh();
                                ComMGR.intDownloadConfigDataFlag = 1;
                                while (ComMGR.intDownloadConfigDataFlag < 7)
                                {
                                    retVal = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                    if (!retVal)
                                    {
                                        setListBoxMessage(strPSToolsFailedDownload);
                                        break;
                                    }
                                    if (noLineResponse == true)
                                    {
                                        noLineResponse = false;
                                        setListBoxMessage(strLineResponse);
                                        setListBoxMessage(strTryAgain);
                                        return;
                                    }

                                    if (retVal)
                                    {
                                        ComMGR.intDownloadConfigDataFlag = ComMGR.intDownloadConfigDataFlag + 1;
                                    }
                                    else
                                    {
                                        ComMGR.intDownloadConfigDataFlag = ComMGR.intDownloadConfigDataFlag + 1;
                                        setListBoxMessage(strPSToolsFailedDownload);
                                    }
                                }

                                 
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                          
                            // to make sure that whatever changes user have made in fields/controls those should not get reflected
                            // in the next case..... 
                            ComMGR.intDownloadConfigDataFlag = 1;
                            while (ComMGR.intDownloadConfigDataFlag < 7)
                            {
                                if (bNoCarrierFlag == true)
                                {
                                    break;
                                }

                                retVal = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                if (!retVal)
                                {
                                    setListBoxMessage(strPSToolsFailedDownload);
                                    break;
                                }
                                franceConfigurationUpdate = retVal;
                                if (!retVal)
                                {
                                    ComMGR.intDownloadConfigDataFlag = 7;
                                    setListBoxMessage(strPSToolsFailedDownload);

                                    break;
                                }


                                if (noLineResponse == true)
                                {
                                    noLineResponse = false;
                                    setListBoxMessage(strLineResponse);
                                    setListBoxMessage(strTryAgain);
                                    return;
                                }

                                if (retVal)
                                {
                                    ComMGR.intDownloadConfigDataFlag = ComMGR.intDownloadConfigDataFlag + 1;
                                }
                                else
                                {

                                    if (lstbx_OnUpDown.SelectedItem.ToString() == strDownloadNotPerformed)
                                    {
                                        return;
                                    }
                                    ComMGR.intDownloadConfigDataFlag = ComMGR.intDownloadConfigDataFlag + 1;
                                    setListBoxMessage(strPSToolsFailedDownload);
                                }
                            }
                        }
                      
                        if (iPanelFirmware == 2)
                        {
                            if (bIsErrDnld == true)
                            {
                                if (franceConfigurationUpdate)
                                {
                                    DialogResult res = new DialogResult();
                                    res = MessageBox.Show(strDuringUpload, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (res == DialogResult.Yes)
                                    {
                                        FACP theFacp = new FACP();

                                        ArrayList objOldVl = new ArrayList();
                                        ArrayList objNewVl = new ArrayList();
                                        theFacp.strPanelRevisionText = strPanelNames;
                                        PanelRevision theRevision = mgr.getPanelRevision(theFacp.strPanelRevisionText);


                                        theFacp.intRevisionID = theRevision.lngPanelRevisionID;

                                        //Get old values
                                        mgr.getData(CustomerDetail.intCustId, FACPType.CONVIIONAL, strSavedDiisplay, ref theFacp);

                                        mgr.getFeatureDiffDownload(ref objOldVl, theFacp);
                                        Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld DiffInUp = new Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld(objOldVl, 1);
                                        DiffInUp.ShowDialog();
                                        theFacp =null;
                                    }
                                }
                            }
                        }
                    return;
                }


                if (radDateDownload.Checked)
                {
                    //48 = Send date and dtime
                    //Checks whether radio button for time setting is checked or not
                    try
                    {
                        DateTimeForm dtForm = new DateTimeForm();
                        dtForm.ShowDialog();
                        this.Refresh();
                        //upload box is closed so return
                        if (DateTimeForm.boolCancel)
                        {
                            return;
                        }
                        //to send data to send command
                        ProtocolManager.setDateTime(DateTimeForm.dateTimeForDownlaod);

                        if (chkEnableDowPassword.Checked == false)
                        {
                            //if state of download password is disabled than we have to ask user to enter it......
                            downloadPassword dPassword = new downloadPassword();
                            dPassword.ShowDialog();
                            if (downloadPassword.boolPasswordcheck)
                            {
                                //Download
                                retVal = DownloadCommands(DownloadProgramCode.TIME_DATE_DOWNLOAD);
                                if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                                return;
                            }
                            
                        }
                        else
                        {
                            //Download
                            retVal = DownloadCommands(DownloadProgramCode.TIME_DATE_DOWNLOAD);
                            if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                            return;
                        }
                    }
                    catch (Exception outs)
                    {
                        strErrorMsg = outs.Message.ToString();
                    }
                }
                else if (radOptionDownload.Checked)
                {
                    try
                    {
                        //set the cursor style
                        this.Cursor = Cursors.WaitCursor;

                        ComMGR.intDownloadConfigDataFlag = 4;
                        setControlsEnable(false);
                        Zone_Download zones = new Zone_Download();
                        zones.ShowDialog(this);
                        if (Zone_Download.boolCancel)
                            return;
                        if (chkEnableDowPassword.Checked == false)
                        {
                            //if state of download password is disabled than we have to ask user to enter it......
                            downloadPassword dPassword = new downloadPassword();

                            dPassword.ShowDialog();
                            this.Refresh();
                            if (downloadPassword.boolPasswordcheck)
                            {
                                retVal = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                if (!retVal) setListBoxMessage(strPSToolsFailedDownload);

                                if (noLineResponse == true)
                                {
                                    noLineResponse = false;
                                    setListBoxMessage(strLineResponse);
                                    setListBoxMessage(strTryAgain);
                                    return;
                                }

                                ComMGR.intDownloadConfigDataFlag = 5;
                                // avoiding the Port100Dll2 problem(after firsttime sending 12288 data getting the "0x42" is not getting reset..
                                //and the second times immediatily going for the sending the data..
                                 System.Threading.Thread.Sleep(200);
                                 retVal = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                 if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                                return;
                            }
                           
                        }
                        else
                        {
                            this.Refresh();
                            retVal = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);//option
                            if (!retVal) setListBoxMessage(strPSToolsFailedDownload);

                            if (ComMGR.intDownloadConfigDataFlag == 7)
                            {
                                return;
                            }
                            if (noLineResponse == true)
                            {
                                noLineResponse = false;
                                setListBoxMessage(strLineResponse);
                                setListBoxMessage(strTryAgain);
                                return;
                            }
                            ComMGR.intDownloadConfigDataFlag = 5;
                             System.Threading.Thread.Sleep(200);
                            retVal = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);//option
                            if (!retVal) setListBoxMessage(strPSToolsFailedDownload);
                            return;
                        }
                    }
                    catch (Exception outs)
                    {
                        this.Cursor = Cursors.Default;
                        strErrorMsg = outs.Message.ToString();
                        return;
                    }
                   
                   
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                intDownLoadCodeForRetries = 0;
                ComMGR.intDownloadConfigDataFlag = 0;


                //This is because Port100Dll2 problem temporary solution...
                if (intCommModeFlag == 2 && bNoCarrierFlag == true)
                {
                    setControlForDisconnection();
                }
                else if (intCommModeFlag == 2 && boolConnectedCall == false)
                {
                    setControlForDisconnection();
                }
                else
                {
                    //set the cursor style
                    this.Cursor = Cursors.Default;
                    setControlsEnable(true);
                }


            }

        }
        #endregion
        #region "Command related Events"

        private void btnCommand_Click(object sender, EventArgs e)
        {
            //command form will be shown as dialogue box...
            ComMGR.setTestClientFlag(true);
            form.ShowDialog(this);
            ComMGR.setTestClientFlag(false);
        }

        #endregion

        private void btnSetSecrePC_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeSecretCode cs = new ChangeSecretCode();
                cs.Text = strSecretCoceheader;
                cs.ShowDialog();
                this.Refresh();

                if (ChangeSecretCode.boolSecretCodeChabged)
                {
                    ChangeSecretCode.boolSecretCodeChabged = false;

                    //This is to make sure that downloading does not perform in initialization packets...
                    ProtocolManager.blnInitialPackets = true;

                    string strSecretCode = ChangeSecretCode.strOldSceretCode + ChangeSecretCode.strNewSecretCode;
                        //we have to update secret code in database also one st a time when we update it
                        int val = mgr.updateSecretCode(ChangeSecretCode.strNewSecretCode, CustomerDetail.intCustId);
                        if (val == 0)
                        {
                            MessageBox.Show("Secret code changed.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCloase_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion events
    }
}
