#region NameSpaces
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;

using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.GUI; 
#endregion
     
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// class forming up and down load screen in which user can open already existing file.
    /// Configuration can be downloded to pane using serial port, USB or phone call.
    /// </summary>
    public partial class UploadDownload : Form
    {
        #region Local Decalaration
        private byte[] byteForSerialWriteAddR = new byte[256];//not altered till after all packs processed
        private byte[] byteForSerialWriteAddR1 = new byte[256];
        private byte[] byteForSerialWriteAddR2 = new byte[0];
        private byte[] byteForSerialWriteAddR3 = new byte[0];
        private byte[] byteForSerialWriteAddR4 = new byte[0];
        private byte[] byteForSerialWriteAddR5 = new byte[0];
        private byte[] byteForSerialWriteAddR6 = new byte[0];
        private byte[] byteForSerialWriteAddR7 = new byte[0];
        private byte[] byteForSerialWriteAddR8 = new byte[0];
        private byte[] byteForSerialWriteAddR9 = new byte[0];
        private byte[] byteForSerialWriteAddR10 = new byte[0];
        private byte[] byteForSerialWriteAddR11 = new byte[0];
        private byte[] byteForSerialWriteAddR12 = new byte[0];

        private int iTimeOuts = 70;//for serial time out
        private bool boolPhoneCalling = false;//modem is dialing out
        private bool boolModemConnected = false;//set when connect to modem
        private bool boolCallConnected = false;//set for call connection from function
        private bool boolBufferFlushFlag = false;//to read response serial till valid response
        private int intRetryCount = 0;
        private int intTimerForCommRead = 200;//ms, 500ms wait at the gui
        private bool bIsPortClosed = false;
        //flag used to enable or disable the controls which are unable to toggle because of time overflow for serial mode when the settings
        //are read from panel
        private bool boolUploadesFlagForDynamic = false;
        private bool isEventCodeUpload = false;
        private bool isPointDataUpload = false;
        private bool bNoCarrierFlag = false;
        private bool bForceFullExit = false;

        //modem connection properties
        private int intTimerForModemRead = 600;//ms wait at the gui thread, with back ground process thread
        private System.Timers.Timer timerModem = new System.Timers.Timer();
        private System.Timers.Timer timerSerial = new System.Timers.Timer();

        //To access the modem through serial port property
        private ModemManagerAddressable udtModemManager = new ModemManagerAddressable();//modem properties
        private int intNumberofPackets = 1;//used where packets are pack

        private bool boolManualEvacStatus = false;
        private bool boolFACPReadyInMemory = false;
        private int intRetvalMessage = 0;
        private bool boolFirstTimeLoading = false;
        internal ProtocolManager pack = new ProtocolManager();
        private InitializeProgramCode intProgCode = InitializeProgramCode.NO_COMMAND;
        private UploadProgramCode intUploadProgCode;
        private DownloadProgramCode intDownloadProgCode;
        private char[] padchar = new char[1];
        private bool boolDpiCheck = false;
        private Manager udtManager = new Manager();
        private System.ComponentModel.IContainer components = null;
        #endregion

        /***************Form Related functions don not change *****************/
        public UploadDownload()
        {
            InitializeComponent();
            padchar[0] = '0';
        }

        private void btnCloseOnUpDown1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        //sends the request to change the secret code in the panel
        private void btnChangeSecretCode_Click(object sender, EventArgs e)
        {
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = true;
            ChangeSecretCode changeSecretCode = new ChangeSecretCode();
            changeSecretCode.ShowDialog();
            if (ChangeSecretCode.bFlagToAbort)
                ChangeSecretCode.bFlagToAbort = false;
        }

        //changes the secret code in the pstools data base
        private void btnSetSecretCodePC_Click(object sender, EventArgs e)
        {
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = false;
            ChangeSecretCode changeSecretCode = new ChangeSecretCode();
            changeSecretCode.ShowDialog();

        }

        #region Events
        private byte[] transactionCode = new byte[2];
        private bool boolRequestDenied = false;
        #endregion

        /// <summary>
        /// Extracts the valid packet from the panel response and checks its CRC.
        /// On success the panel response is replaced by the valid packet.
        /// </summary>
        /// <param name="ByteResponsePoints"></param>
        /// <returns></returns>
        private bool checkPacketForCorrectnessAndCRC(ref byte[] ByteResponsePoints)
        {
            byte[] byteCorrectData = new byte[0];
            int retVal = getCorrectPointData(byteResponseFromPanel, ref byteCorrectData);
            if (retVal == 0)
            {
                bool bCrcFlag = pack.checkCRC(byteCorrectData);
                if (!bCrcFlag)
                {
                    setDisplayOnListBox(strPleaseTryAgain);
                    return false;
                }
                else
                {
                    byteResponseFromPanel = new byte[byteCorrectData.Length];
                    byteCorrectData.CopyTo(byteResponseFromPanel, 0);
                    return true;
                }
            }
            else return false;
        }

        /// <summary>
        /// This function initiates the connection when "connect" button is pressed.
        /// This function first initializes the serial port or the modem depending on the flags set in the "connection settings" form.
        /// By default the connection setting is direct point and type is serial.
        /// This function first tries to connect to the COM port and tries to initialize the serial port
        /// after setting flags if there is no com port or if the serial connection is required.
        /// For remote communication it tries to initialize the modem otherwise.
        /// After initializing the phone/serial port it sends the initialize command 0x04 with packet type 0x10 and the exact initialize program code.
        /// Based upon the response form the panel it identifies the active transaction updates the flags.
        /// Further communication is carried out using the program codes vary for different program modes.
        /// This function handles the total communication process for the further program modes initiated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectOnUpDown_Click(object sender, EventArgs e)
        {
            int retVal1 = 0;
            CommunicationHelper.intRetries = 0;
            try
            {
                if (Connectionsettings.iFlagForAddressableCommunication == 3)
                {
                    if (Connection() == 0)
                        RequestForProductID();
                    return;
                }
                bNoCarrierFlag = false;
                btnViewUploadFiles.Enabled = false;
                intProgCode = InitializeProgramCode.VerifySecretCode;
                
                strOldSecretCode = Security.getSecreteCode(CustomerDetail.intCustId);
                if (strOldSecretCode == null)
                {
                    strOldSecretCode = strDefaultSecretCode;
                    Security.updateSecreteCode(CustomerDetail.intCustId, strOldSecretCode);
                }
                    
                if (strOldSecretCode != null)//not expected to be null
                    byteResponseFromPack = pack.InitializePanel(intProgCode, strOldSecretCode);
                if (byteResponseFromPack == null)
                {
                    return;//get it after modem init
                }
                
                setConnectionControls(false);
                btnConnectOnUpDown.Enabled = false;
                
                pack.loadXML(CustomerDetail.objPanelRevision.lngPanelRevisionID);
                bool bResultFlag;
                int[] length = new int[2];
                int intPackLength = 0;
                XmlReaderPK.readPacketLength(ref length);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)//Direct connect
                {
                    if (comMgr.objCom.IsOpen)
                        comMgr.closePort();

                    if (CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
                    {
                        CustomerDetail.strComportForModem = "COM1";
                    }
                    comMgr.setComPort( CustomerDetail.strComportForModem);
                    comMgr.InitializeSerialPort();
                    setDisplayOnListBox(strSendSecretCode);
                    retVal1 = comMgr.Write(byteResponseFromPack); 
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    intPackLength = length[0];
                    bResultFlag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {//Remote connect
                    setModemFlags();
                    if (ModemManagerAddressable.objCom.IsOpen)
                        ModemManagerAddressable.objCom.Close();
                    if (CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
                    {
                        CustomerDetail.strComportForModem = "COM1";
                    }

                    ModemManagerAddressable.objCom.PortName = CustomerDetail.strComportForModem;
                    udtModemManager.InitializeSerialPort(ModemManagerAddressable.intBaudrateModem);

                    retVal1 = initModemForConnection();
                    if (retVal1 == -1) return;
                    retVal1 = callPhoneNumber();
                    boolPhoneCalling = false;//reset here
                    if (retVal1 == -1)
                    {
                        setDisplayOnListBox(strNoCallConnected);
                        hangingUp();
                        btnConnectOnUpDown.Enabled = true;
                        return;
                    }
                    Thread.Sleep(4000);
                    setDisplayOnListBox(strSendSecretCode);
                    ModemManagerAddressable.intPacketLength = 17;
                    setModemFlags();
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    retVal1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);

                    bIsPortClosed = false;
                    bResultFlag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strDisconnect);
                    discoonectModem();
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.closePort();
                        btnConnectOnUpDown.Enabled = true;
                    }
                    return;
                }
                bResultFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bResultFlag)
                {
                    setDisplayOnListBox(strDisconnect);
                    discoonectModem();
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.closePort();
                        btnConnectOnUpDown.Enabled = true;
                    }
                    return;
                }
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= intPackLength)
                {
                    if (byteResponseFromPanel[12] == (byte)'\x06')
                    {
                        //upDate success flag for connection alarm in modem retrying
                        bNoCarrierFlag = false;
                        btnConnectOnUpDown.Enabled = true;//Fast Logic Need
                        setDisplayOnListBox("Secret code verified.");
                    }
                    else if (byteResponseFromPanel[12] == 21)
                    {
                        setConnectionControls(false);
                        setDisplayOnListBox(strRequestDeniedVerifySecretCode);
                        if (Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            discoonectModem();
                            btnConnectOnUpDown.Enabled = true;
                        }
                        return;
                    }
                    else
                    {
                        // ERROR response 

                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            setDisplayOnListBox(strNoPanelConnectedComm);
                            setDisplayOnListBox(strDisconnect);
                            comMgr.closePort();
                            btnConnectOnUpDown.Enabled = true;
                            return;
                        }
                        else
                        {
                            setDisplayOnListBox(strNoPanelConnectedComm);
                            setDisplayOnListBox(strDisconnect);
                            discoonectModem();
                            btnConnectOnUpDown.Enabled = true;
                            return;
                        }

                    }
                }
                setDisplayOnListBox("Sending request for product ID.");
                ProtocolManager.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.RequestProductID, strOldSecretCode);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    retVal1 = comMgr.Write(byteResponseFromPack);
                    intPackLength = length[1];
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = intPackLength;
                    intPackLength = length[0];
                    bResultFlag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    ModemManagerAddressable.intPacketLength = 107;
                    setModemFlags();
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    retVal1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bResultFlag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                bResultFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bResultFlag)
                {
                    return;
                } string strPanelName = "";
                string strVersionID = "";
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= SerialCommunicationManager.intPacketLength)
                {
                    if (byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox(strRequestDeniedProductID);
                    }
                    int[] length2 = new int[5];
                    retVal1 = XmlReaderPK.readPacketLengthForRequestProductID(ref length2);
                    if (retVal1 == -1) return;
                    retVal1 = UnPackingOfResponse.parseRequestForProductID_9600(byteResponseFromPanel, ref strPanelName, ref strVersionID, length2);
                    if (retVal1 == 0)
                    {
                        if (Connectionsettings.iFlagForAddressableCommunication == 2)
                        {


                            flushModemBuffer();
                        }
                        boolBufferFlushFlag = false;

                        bool bPanelFlag = UnPackingOfResponse.checkForCorrectPanel(CustomerDetail.objPanelRevision.intPanelType, strPanelName);
                        if (!bPanelFlag)
                        {
                            setDisplayOnListBox(strWrongPanelConnected + CustomerDetail.strPanelTypeForCommunication + " Connected.");
                            setDisplayOnListBox(strWrongPanelConnected1);
                            setConnectionControls(false);
                            if (Connectionsettings.iFlagForAddressableCommunication == 2)
                            {
                                ModemManagerAddressable.exitFlag = true;
                                try
                                {
                                    hangingUp();
                                    bIsPortClosed = true;
                                    // dispose the global modem timer so that there is no other thread accessing the port while we are trying to close the modem port. 
                                    if (timerModem != null)
                                    {
                                        timerModem.Stop();
                                        timerModem = null;
                                        udtModemManager.closePort();
                                    }

                                }
                                catch (Exception) { }

                                boolCallConnected = false;
                                setConnectionControls(false);
                                return;
                            }
                            return;
                        }

                        if (strVersionID.Contains("4.0"))
                        {
                            strVersionID = "40";
                        }

                        setDisplayOnListBox(strPanelNameMessage + strPanelName + ".   Panel firmware version " + strVersionID + ".");
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId);
                        btnViewUploadFiles.Enabled = false;
                        setConnectionControls(true);
                        ProtocolManager.intVERSIONID = int.Parse(strVersionID);
                        isV4Panel = ProtocolManager.intVERSIONID >= 40;
                        ProtocolManager.strPanelNameForProtocol = strPanelName;

                        udtManager.getPanelInformation(strPanelName, strVersionID, ref CustomerDetail.objPanelRevision);
                        int ret = createProtocolManager(CustomerDetail.objPanelRevision.intPanelType, ref pack);
                        if (ret == -1) return;
                        pack.loadXML(CustomerDetail.objPanelRevision.lngPanelRevisionID);
                        ret = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
                        if (ret == -1) return;
                        pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                    }
                }
                }
            catch (Exception)
            {
                setDisplayOnListBox(strDisconnect);
                try
                {
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        comMgr.closePort();
                    else
                        discoonectModem();
                }
                catch (Exception) { }
                setConnectionControls(false);
            }
            finally
            {
                btnViewUploadFiles.Enabled = false;
            }
        }
        #region Resolution Helper
        /// <summary>
        /// This function displays the form accordingly based on the resolution.
        /// If the resolution is "1024*768", then the font ‘tahoma 8.25pt’ and dpi is 96 will be displayed.
        /// If the resolution is "800*600", then the font ‘tahoma 7.25pt’ and dpi is 120 will be displayed. 
        /// </summary>
        private void ResolutionHelper()
        {
            float widthRatio = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
            float heightRatio = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
            if (widthRatio < 1 && heightRatio < 1)
            {
                try
                {
                    SizeF objNewSizeF;
                    Font font;
                    if (boolDpiCheck == false)
                    {
                        objNewSizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                        font = new Font("Tahoma", 8.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }
                    else
                    {
                        objNewSizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                        font = new Font("Tahoma", 7.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }
                    foreach (Control ctrl in this.Controls)
                    {
                        // Scale each control when resolution is less than 1024 x 768 .
                        ctrl.Scale(objNewSizeF);
                        // Set new font size when resolution  is less than 1024 x 768 .
                        ctrl.Font = font;
                    }
                    SizeF objNewSizeF1 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                    Font font1 = new Font("Tahoma", 7.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                    this.Height = this.Height - 90;
                    this.Width = this.Width - 115;
                    this.SetDesktopLocation(Convert.ToInt32(140), Convert.ToInt32(140));
                    btnClear.Font = font;
                    btnClearHistory.Font = font;
                    btnCloseOnUpDown1.Font = font;
                    btnConnectOnUpDown.Font = font;
                    btnDownloadToPanel.Font = font;
                    btnEnableDisable.Font = font;
                    btnManual.Font = font;
                    btnRestoralEvacuate.Font = font;
                    btnSetDateTime.Font = font;
                    btnTroubleSilence.Font = font;
                    btnUploadFromPanel.Font = font;
                    btnViewUploadFiles.Font = font;
                    btnChangeSecretCode.Font = font;
                    lblCustomerOnUploadDownload.Font = font;
                    lblPhoneOnUploadDownload.Font = font;
                    lstbx_OnUpDown.Font = font;
                    chkbxConfig.Text = strConfigData;

                    btnChangeSecretCode.AutoSize = true;
                    btnClear.AutoSize = true;
                    btnClearHistory.AutoSize = true;
                    btnCloseOnUpDown1.AutoSize = true;
                    btnDownloadToPanel.AutoSize = true;
                    btnEnableDisable.AutoSize = true;
                    btnManual.AutoSize = true;
                    btnRestoralEvacuate.AutoSize = true;
                    btnSetDateTime.AutoSize = true;
                    btnTroubleSilence.AutoSize = true;
                    btnUploadFromPanel.AutoSize = true;
                    btnViewUploadFiles.AutoSize = true;
                    btnChangeSecretCode.AutoSize = true;


                    chkEnableDowPassword.Text = strDownloadPassword;
                    lblCommMode.Text = strCommMode;
                    this.Width = this.Width - 15;
                    tbxCustomer.Font = font;
                    tbxPhone.Font = font;

                    foreach (Control ctrl in gbx2OnUploadDownload.Controls)
                    {
                        ctrl.Font = font;
                    }

                    tbxPanelType.SetBounds(tbxPanelType.Location.X + 20, tbxPanelType.Location.Y, tbxPanelType.Width, tbxPanelType.Height);
                    textBox1.SetBounds(textBox1.Location.X + 20, textBox1.Location.Y, textBox1.Width, textBox1.Height);
                }
                catch (Exception) { }
            }
        }
        #endregion
        #region CheckDPI
        /// <summary>
        /// This function checks the DPI of the display for 800X600 resolution only.
        /// DpiY for 800X600 is 120 and DpiX is 120.
        /// DpiY for 1024X768 is 96 and DpiX is 96.
        /// If it gets a DpiY as 120, then size of the display fonts will be resized to small fonts.
        /// This function returns the graphic content for a window/control.This is the way to achieve 
        /// customized drawing. Create a Graphics object through this method to draw on display screen, printers or images. 
        /// </summary>
        private void checkDPI()
        {
            Graphics graphics = this.CreateGraphics();
            float fltDpiX = graphics.DpiX;
            float fltDpiY = graphics.DpiY;
            if (fltDpiY == 120)
            {
                boolDpiCheck = true;
            }
            graphics.Dispose();
            graphics = null;
        }
        #endregion
        #region Misc Functions
        #region display on ListBox
        /// <summary>
        /// This function displays the configuration data in the listbox of the user interface. 
        /// Strings displayed in list box are defined as local decalaration in respective files in the solution.
        /// </summary>
        /// <param name="strMessage"></param>
        private void setDisplayOnListBox(string strMessage)
        {
            if (strMessage == null) return;
            lstbx_OnUpDown.Items.Add(strMessage);
            int intcount = lstbx_OnUpDown.Items.Count;
            lstbx_OnUpDown.SelectedIndex = intcount - 1;
        }

        #endregion

        #region Disconnect
        /// <summary>
        /// This function disconnects the connection to the panel and resets all the controls and flags to their default value.
        /// Whenever "Disconnect" is selected in the menu, this function is called. 
        /// Initially the buttons such as Restoral, evacuate, connect, disconnect, upload from panel, set datetime, download to panel, trouble, silence,
        /// enable/disable are disabled and in TSR, device, data download, group and point programming are enabled. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            if (Connectionsettings.iFlagForAddressableCommunication == 2)
            {
                discoonectModem();
            }
            else
            {
                comMgr.closePort();
            }
            setDisplayOnListBox(strDisconnected);
            setConnectionControls(false);
            btnRestoralEvacuate.Enabled = false;
        }

        /// <summary>
        /// This function called when connection to modem would be terminated.
        /// This fucntion creates modem instance and closed the modems port
        /// If timer instnace is available closing modems port needs to invoke the process. 
        /// </summary>
        private void discoonectModem()
        {
            // If remote connection used
            if (Connectionsettings.iFlagForAddressableCommunication == 2)
            {
                ModemManagerAddressable.exitFlag = true;
                hangingUp();
                bIsPortClosed = true;

                try
                {
                    // dispose the global modem timer so that there is no other thread accessing the port while we are trying to close the modem port. 
                    if (timerModem != null)
                    {
                        timerModem.Stop();
                        timerModem = null;
                        udtModemManager.closePort();
                    }

                }
                catch (Exception) { }

                boolCallConnected = false;
                setConnectionControls(false);
            }
        }
        #endregion

        #region Set control enable flags
        /// <summary>
        /// This function sets the controls enable for communication that is each control is set true/false based on "connect/disconnect".
        /// </summary>
        /// <param name="blnConnect"></param>
        private void setConnectionControlsForCommunication(bool blnConnect)
        {
            if (blnConnect)
            {
                btnDownloadToPanel.Enabled = true;
                btnSetDateTime.Enabled = true;
                btnTroubleSilence.Enabled = true;
                btnEnableDisable.Enabled = true;
                if (boolManualEvacStatus) btnManual.Enabled = true;
                btnClearHistory.Enabled = true;
                btnReadSecretCode.Enabled = true;
                btnUploadFromPanel.Enabled = true;
                btnConnectOnUpDown.Enabled = false;
                btnChangeSecretCode.Enabled = true;
                btnPointData.Enabled = true;
                btnClearWalkTest.Enabled = true;
                int retVal1 = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);

                if (retVal1 == 1)
                {
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    btnViewUploadFiles.Enabled = true;
                }
               
                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = true;
                    btnPanelReset.Enabled = true;
                    btnClearSecretCode.Enabled = true;
                }
            }
            else
            {
                btnViewUploadFiles.Enabled = false;
                btnDownloadToPanel.Enabled = false;
                btnSetDateTime.Enabled = false;
                btnTroubleSilence.Enabled = false;
                btnEnableDisable.Enabled = false;
                btnManual.Enabled = false;
                btnClearHistory.Enabled = false;
                btnReadSecretCode.Enabled = false;
                btnUploadFromPanel.Enabled = false;
                btnConnectOnUpDown.Enabled = false;
                btnChangeSecretCode.Enabled = false;
                btnDisconnect.Enabled = true;
                btnPointData.Enabled = false;
                btnClearWalkTest.Enabled = false;
                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = false;
                    btnPanelReset.Enabled = false;
                    btnClearSecretCode.Enabled = false;
                }
            }
        }

        /// <summary>
        /// This function sets the controls enable/disable. 
        /// This function is cross checked with variable blnConnect.
        /// If connection is successful i.e it's TRUE it enables the below controls or else it disables the controls.
        /// Controls such as btnDownloadToPanel, btnTroubleSilence, btnEnableDisable.enabled, btnManual, btnClearHistory, btnReadSecretCode,
        /// btnUploadFromPanel, btnChangeSecretCode, btnPointData, btnClearWalkTest are enabled/disabled.
        /// </summary>
        /// <param name="blnConnect"></param>
        private void setConnectionControls(bool blnConnect)
        {
            if (blnConnect)
            {
                btnDownloadToPanel.Enabled = true;
                btnSetDateTime.Enabled = true;
                btnTroubleSilence.Enabled = true;
                btnEnableDisable.Enabled = true;
                btnManual.Enabled = true;
                btnClearHistory.Enabled = true;
                btnReadSecretCode.Enabled = true;
                btnUploadFromPanel.Enabled = true;
                btnConnectOnUpDown.Enabled = false;
                btnChangeSecretCode.Enabled = true;
                btnDisconnect.Enabled = true;
                btnPointData.Enabled = true;
                btnClearWalkTest.Enabled = true;

                int retVal1 = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);

                if (retVal1 == 1)
                {
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    btnViewUploadFiles.Enabled = true;
                }

                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = true;
                    btnPanelReset.Enabled = true;
                    btnClearSecretCode.Enabled = true;
                }
            }
            else
            {
                btnDownloadToPanel.Enabled = false;
                btnSetDateTime.Enabled = false;
                btnTroubleSilence.Enabled = false;
                btnEnableDisable.Enabled = false;
                btnManual.Enabled = false;
                btnClearHistory.Enabled = false;
                btnReadSecretCode.Enabled = false;
                btnUploadFromPanel.Enabled = false;
                btnConnectOnUpDown.Enabled = true;
                btnChangeSecretCode.Enabled = false;
                btnDisconnect.Enabled = false;
                btnPointData.Enabled = false;
                btnClearWalkTest.Enabled = false;
                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = false;
                    btnPanelReset.Enabled = false;
                    btnClearSecretCode.Enabled = false;
                }
            }
        }
        #endregion
        
        #region Form Load
        /// <summary>
        /// When this form load, Customer name, Panel type and phone number will be retreived 
        /// and displayed against each control that are defined in the UploadDownload ouo form.
        /// empty phone number if not available will displayed on phone number (tbxPhone) control.
        /// If download password (bEnabled) is enabled, then the password  will be disabled against the (chkEnableDowPassword)control.
        /// Either error message will be displayed if retrieval does not happen properly or success message would be displayed.
        /// This function preloads the connection settings by default.
        /// This function displays the connection settings in card mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UploadDownload_Load(object sender, EventArgs e)
        {
            tbxCustomer.Text = CustomerDetail.strCustomerNameForCommunication;
            tbxPanelType.Text = CustomerDetail.strPanelTypeForCommunication;
            
            try
            {
                Customer objCustomer = new Customer();
                string strPhoneNumber = "";
                int intretVal = objCustomer.getPanelPhoneNo(CustomerDetail.intCustId,
                                                              ref strPhoneNumber);
                if (intretVal == 0)
                {
                    tbxPhone.Text = strPhoneNumber;
                }
                else
                {
                    strPhoneNumber = "";
                    tbxPhone.Text = strPhoneNumber;
                }


                if (Connectionsettings.strAdrrRComMode != null)
                    textBox1.Text = Connectionsettings.strAdrrRComMode;
                objCustomer = null;
                strPhoneNumber = null;
            }
            catch (Exception) { tbxPhone.Text = CustomerDetail.strPhoneNumberForCommunication; }

            //set password enable to download or not
            bool bEnabled = false;
            int iRetVal = Security.GetDownloadPasswordState(ref bEnabled);
            if (iRetVal == -1)
            {
                MessageBox.Show(CustomerDetail.arlMessages[0].ToString(),
                                          CustomerDetail.arlMessages[2].ToString(),
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            if (bEnabled)
            {
                chkEnableDowPassword.Checked = true;
            }
            else
            {
                chkEnableDowPassword.Checked = false;
            }
            boolFirstTimeLoading = true;//from here preloading of connectionsettings included
            boolFlagForCheckConfig = udtManager.configFilesExists(CustomerDetail.intCustId, "Saved");
            int uploadFiles = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);

            if (uploadFiles == 1)
            {
                SystemInformation.boolUploadedFilesExist = false;
                btnViewUploadFiles.Enabled = false;
            }
            else
            {
                SystemInformation.boolUploadedFilesExist = true;
                btnViewUploadFiles.Enabled = true;

            }
            //Support Request 111.(Enable Panel Reset,Clear Secret Code and Alarm_Silence if SR111 is enable else it is disable).
            if (CustomerDetail.bSpecialRequest)
            {
                btnPanelReset.Visible = true;
                btnClearSecretCode.Visible = true;
                btnAlarm_Silence.Visible = true;
                gbx3_OnUpDown.Height = 232;

            }
            else
            {
                btnPanelReset.Visible = false;
                btnClearSecretCode.Visible = false;
                btnAlarm_Silence.Visible = false;
                gbx3_OnUpDown.Height = 193;
            }

            // The port saved in the connection settings, as the conventional screen loads it.
            string strComPort = "";
            if (Security.GetCommPort(ref strComPort) == 0 && strComPort.Length > 0)
                CustomerDetail.strComportForModem = strComPort;
            if (Connectionsettings.iFlagForAddressableCommunication == 1)
                textBox1.Text = strSerial;
            else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                textBox1.Text = strModem;
            else if (Connectionsettings.iFlagForAddressableCommunication == 3)
                textBox1.Text = strUSB;
            if (cbxPortBaudRate.Items.Count > 1) cbxPortBaudRate.SelectedIndex = 1;
            checkDPI();
            ResolutionHelper();
            tbxPhone.ReadOnly = false;
            tbxPhone.Enabled = true;
        }
        #endregion

        #endregion
    }
}
