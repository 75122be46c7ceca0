/*
 * Runs the connection settings dialog for the panel tool. It chooses which of three overlapping
 * panels (modem, serial or USB) to show from the panel kind and from static mode flags, and fills
 * each panel from stored settings. Every modem action (auto detect, send, dial, hang up,
 * initialize) first calls autoDetect, which opens the static ModemManager.objCom port on a port
 * where a modem answers AT. The action then writes packets built by udtModemManger, sleeps for
 * fixed times, reads the replies and logs each step in lstModCom. Handlers share their results
 * through fields such as strResponse, byteResponse, boolCorrectResponse and strCommPortConnected,
 * and through static fields that keep their values after the dialog closes. The Enabled state of
 * btnExitAndSave also serves as an unsaved-changes flag: input handlers set it, saving clears it,
 * and closing offers to save while it is set, before shutting the port and writing the mode and
 * serial settings.
 */
#region Using Directives
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections;

using Honeywell.Zenvefen.PKPackage.IO;
using PanelSecurity = Honeywell.Zenvefen.PKPlus.Panel.Security;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Panel;

#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Summary description for Connections.
    /// </summary>
    public class Connectionsettings : System.Windows.Forms.Form
    {
        #region Const Strings
        // Product ID for USB Robotics Model
        
        private const string strERROR = "A device attached to the system is not functioning.";

        /// <summary>
        /// Paired with strERROR: detectForSelectedModem shows this text only when a caught
        /// exception's message contains strERROR, and then points the port box back at COM1.
        /// </summary>
        private const string strModemConnectionNotWorking = "PS-Tools does not find Modem port functioning, Please check the modem connections.";

        private const string strInvalidPhoneDisplay = "Invalid phone number.";

        private const string strModemSaved = "Modem Settings Saved.";

        private const string productIDUSRobotics = "_00ec&";

        /// <summary>
        /// Shown after the word Generic when the user tries to save with the Generic entry
        /// selected, because saveSettingsForConnection refuses that name as a modem name.
        /// </summary>
        private const string strMessageBoxDisplay1 = "is a key word for PS-Tools, Please enter some other modem name.";

        private const string strPS_Tools = "PS-Tools";

        #endregion Const Strings

        #region String Constants

        //Communication Mode Type
        private const string strSerial = "Serial";

        /// <summary>
        /// Mode names are both the items of cbxComType and the values written to or compared with
        /// the stored mode; Load applies a stored mode only on an exact, case-sensitive match with
        /// one of these items.
        /// </summary>
        private const string strModem = "Modem";

        /// <summary>
        /// Always added as the last cbxModem entry, after the stored modem names; selecting it
        /// loads genericModemInitString for editing, and saving under this name is refused.
        /// </summary>
        private const string strGeneric = "Generic";

        //Commuinication Mode Type

        private const string strUSB = "USB";

        private const string strPhonenumberDisplayHeader = "Phone Number";

        /// <summary>
        /// Key under which IOManager.writeConfigSettings stores the communication mode; it is
        /// written with strUSB by the close buttons and with strModem when modem settings are
        /// saved.
        /// </summary>
        private const string strCommMODE = "CommunicationMode";

        private const string strInvalidPhoneNumber = "Invalid input found for panel phone number. Please enter valid phone number.";

        private const string strVendorID = "Device Vendor ID ";

        private const string strProductID = " Product ID ";

        /// <summary>
        /// Shown in tbxUsbDevice when a matching device reports USBAccess.iPanelType 0.
        /// </summary>
        private const string strProductNameForUSB = "5/10 Zones Conv.";

        /// <summary>
        /// Shown in tbxUsbDevice when a matching device reports USBAccess.iPanelType 1.
        /// </summary>
        private const string strProductNameForUSB1 = "Addressable panel.";

        private const string strDeviceDetected = "USB Device detected.";

        private const string strDeviceNotDetected = "Fire Panel not detected";

        private const string strReceived = "Received    ";

        private const string strModemDetected = "Modem detected at ";

        private const string strModemNotDetected = "Modem not detected.";

        private const string strMessageHelper1 = "Please enter the command to be send.";

        private const string strMessageHelper2 = "Send AT Command";

        /// <summary>
        /// Fallback port name used when no port is selected for a send, when stored serial settings
        /// are missing, and as the port in the default serial settings.
        /// </summary>
        private const string strDefaultPort = @"COM1";

        private const string strMessageHelper3 = @"Please wait while sending AT command...";

        private const string strTryingCOM = @"Trying ";

        private const string strSendingAT = "Sending AT command.";

        private const string strInvalidInput = "Invalid input for AT command found.";

        private const string strAT = "AT Command";

        private const string strInvalidPrefix = "Invalid input prefix.";

        private const string strDialPrefix = "Dial Prefix";

        private const string strSendingThreePlus = "Sending +++";

        private const string strReceivedSpace = "Received    ";

        private const string strInitModemConn = "Please wait while initializing modem...";

        private const string strNoResponseForAT = "No response from modem for AT command.";

        private const string strFailedInit = "Failed during initializing modem.";

        private const string strModemInitPassed = "Modem initialization passed.";

        private const string strReceivedAT = "Received AT";

        /// <summary>
        /// Escape sequence sent without the AT prefix; btnSend_Click_1 treats this text and A/
        /// specially, and intSendToPutInDataMode sends it with long pauses around it.
        /// </summary>
        private const string strCommandMode = "+++";

        private const string strCallingPhoneDisplay = "Please wait while calling panel phone number...";

        /// <summary>
        /// Shown when USB is chosen for an addressable panel whose revision ID is 4; the mode
        /// choice is then rolled back to the previous mode.
        /// </summary>
        private const string strNotSupportedCommMode = "Selected Communication mode is not applicable for selected Panel.";

        /// <summary>
        /// Asked by saveSettingsBeforeClose only while btnExitAndSave is enabled, that is while
        /// some change has been marked and not yet saved.
        /// </summary>
        private const string strMessageForSaveSettings = @"You have made changes to communication settings, do you want to save the new settings?";

        #endregion


        
        private Label lblStopBits;
        private GroupBox gbx_ModCom;
        private ListBox lstModCom;
        private Button btnClear;
        private GroupBox gbxModem;
        private ComboBox cbxModem;
        private GroupBox gbxHangup;
        private Button btnInitPort;
        private TextBox tbxHangup;
        private Label lblDataBits;
        private Label lblParity;
        private GroupBox gbxANNPrinter;
        private Label lblBaudRate;
        private TextBox tbxCustomer;
        private Label labCustomerOnConnection;
        private Label lblCommMode;
        private ComboBox cbxComType;
        private Button btnHangup;
        private Button btnDial;
        private TextBox tbxDialNo;
        private Button btnSend;
        private GroupBox gbxTest;
        private GroupBox gbxInit;
        private TextBox tbxInit;
        private System.Windows.Forms.Panel panModem;
        private GroupBox gbxDial;
        private GroupBox gbxPort;
        private Button btnAuto;
        private ComboBox cbxPort;
        private GroupBox gbx_DialPrefix;
        private TextBox tbxDialPrefix;
        private Button btnCancel;
        private System.Windows.Forms.Panel panSerialPort;
        /// <summary>
        /// The serial settings boxes are read-only text boxes despite their cbx prefix; they only
        /// show values read from the serial settings store, and FormClosing writes their text back.
        /// </summary>
        private TextBox cbxStopBits;
        private TextBox cbxDatabits;
        private TextBox cbxParaity;
        private TextBox cbxBaudRate;
        /// <summary>
        /// Refilled with the live port names whenever stored serial settings load; its text is
        /// saved by FormClosing as the serial port and by button3_Click as the modem port.
        /// </summary>
        private ComboBox ddlCommPorts;
        private Label label1;
        private Button button3;
        private GroupBox groupBox1;
        private ListBox listBox1;
        private Button button1;
        private System.Windows.Forms.Panel panUSB;
        private GroupBox gbxDetect;
        private GroupBox gbxUSB;
        private ListBox lstBxUSB;
        private Label lblDevice;
        private TextBox tbxUsbDevice;
        private Button btnDetect;
        private Button button4;
        private Button btnClearUsbList;

        /// <summary>
        /// Shown by Connectionsettings_HelpRequested when the help file for the current panel kind
        /// is missing; callPhoneNumber declares a local of the same name that hides this field
        /// inside that method.
        /// </summary>
        private string strMessage = @"Unable to find PS-Tools Help file, Please reinstall the application " +
            @"for launching the application.";
        

        /// <summary>
        /// Used only by btnDetect_Click, to list attached USB devices and match their vendor and
        /// product IDs.
        /// </summary>
        private USBAccess udtUSBAccess = new USBAccess();

        private bool bSettingsChanged = false;

        private bool boolModemInitPassed = false;

        #region Variables Declariation

        public static int intTimeOut = 0;

        /// <summary>
        /// Static, so the chosen mode survives closing and reopening the dialog: 1 selects the
        /// serial panel, 2 the modem panel and 3 the USB panel. Load reads it for addressable
        /// panels, and the mode combo handlers set it and use it to place focus.
        /// </summary>
        public static int iFlagForAddressableCommunication = 1;
        /// <summary>The values of iFlagForAddressableCommunication.</summary>
        public enum DownloadCommunication { SERIAL = 1, MODEM = 2, USB = 3 }

        /// <summary>
        /// Static and starting at 2. For conventional panels Load shows the modem panel when it is
        /// 2 and the USB panel otherwise; FormClosing sets it to 2 when the first mode entry
        /// (Modem) is selected and to 1 otherwise, and both close buttons read it to decide whether
        /// to store USB as the mode.
        /// </summary>
        public static int intCommModeHelper = 2;

        /// <summary>
        /// Last known addressable mode name: taken from the stored settings in Load and replaced
        /// when Serial is chosen in the mode combo.
        /// </summary>
        public static string strAdrrRComMode;

        #endregion Variables Declariation

        private Label lblTimeOut;
        private TextBox tbxTimeOut;
        private Label lblMiliseconds;
        private Button btnExitAndSave;
        private TextBox tbxSend;
        /// <summary>
        /// Kept as one semicolon-separated string because btnInitPort_Click_1 splits tbxInit on ';'
        /// and sends each piece as its own prefixed command, so any edit must keep that separator.
        /// It is copied into tbxInit only when Generic is selected.
        /// </summary>
        private readonly string genericModemInitString = @"&F;Z;C1;E1;V1;Q0;S7=255;&C1;&R0;M1;L1;B1;&Q0;X4;&K0;&M0;%C0;%E0;\N1;%G;&D0;N0;S37=5;&H0;&U2;&N2;+MS=69";

        /// <summary>
        /// Four-byte AT probe packet, refilled by createATSendPacket at the start of every
        /// autoDetect and then written by detectForSelectedModem and by the port scan.
        /// </summary>
        private byte[] byteToSendAT = new byte[4];

        /// <summary>
        /// Holds udtModemSettings, the array of stored modem names and init strings;
        /// cbxModem_SelectedIndexChanged uses the combo index directly as an index into this array,
        /// so both must list modems in the same order.
        /// </summary>
        private Panel.Manager udtManager = new Panel.Manager();

        private bool boolCallCancel = false;

        /// <summary>
        /// Chooses the 7.25 pt base font over the 8.25 pt one in ResolutionHelper; only checkDPI
        /// sets it, when the display runs at 120 DPI.
        /// </summary>
        private bool boolCheckDpi = false;

        /// <summary>
        /// Builds AT packets and writes, reads and decodes modem replies for every modem handler in
        /// this form; the port it talks through is the static ModemManager.objCom, which autoDetect
        /// opens.
        /// </summary>
        private ModemManager udtModemManger = new ModemManager();

        /// <summary>
        /// Set true by detectForSelectedModem or by the port scan when a modem answers.
        /// btnAuto_Click_1 and btnInitPort_Click_1 reset it after reporting, and the send, dial and
        /// init handlers require it together with a 0 return from autoDetect.
        /// </summary>
        private bool boolCorrectResponse = false;

        /// <summary>
        /// Last decoded modem reply text, shared by all handlers; each decode call overwrites it,
        /// so it only holds the reply of the most recent exchange.
        /// </summary>
        private string strResponse = "";

        /// <summary>
        /// Port on which a modem last answered, filled by autoDetect through its ref parameter and
        /// by saveSettingsForConnection when a port is saved.
        /// </summary>
        private string strCommPortConnected = "";

        private bool boolCallConnected = false;
        
        /// <summary>
        /// Shared reply and request buffers; every modem handler overwrites them, so a value is
        /// only meaningful right after the Read or create call that set it.
        /// </summary>
        private byte[] byteResponse;

        private byte[] byteRequest;

        /// <summary>
        /// Set when the user answers No to the save prompt, so the save step in FormClosing is
        /// skipped and the user is not asked a second time.
        /// </summary>
        private bool bResponseNo = false;



        #region Constructor

        /// <summary>
        /// Constructor of Connectionsettings Form.
        /// </summary>
        public Connectionsettings()
        {
            // Controls must exist before ResolutionHelper rescales them and changes their fonts.
            InitializeComponent();

            // Runs before Load, so checkDPI has not run yet and boolCheckDpi still holds its
            // initial false here.
            this.ResolutionHelper();

            // A stored mode of Modem resets the static helper to 2, so Load shows the modem panel
            // for a conventional panel even if an earlier dialog left it at 1.
            if (CustomerDetail.strCommunicationMode == strModem)
            {
                intCommModeHelper = 2;
            }
        }

        /// <summary>
        /// Shrinks the form only on screens smaller than 1024x768 in both directions. It scales
        /// every top-level control by the ratio of the screen size to 1024x768, builds one Tahoma
        /// font scaled by the width ratio, trims the form, and pushes that font into the buttons,
        /// group boxes and their children. An exception part way leaves whatever scaling was
        /// already applied and is otherwise ignored.
        /// </summary>
        private void ResolutionHelper()
        {
            float fltScaleWidth = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f;
            float fltScaleHeight = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f;

            // Example: at 800x600 both ratios are 0.78125, so this branch runs and the base font
            // becomes 8.25 x 0.78125, about 6.45 pt; at 1024x768 or larger, or when only one side
            // is smaller, nothing changes.
            if (fltScaleWidth < 1.0 && fltScaleHeight < 1.0)
            {
                try
                {
                    this.SetDesktopLocation(140, 110);

                    SizeF size;
                    Font font;
                    if (boolCheckDpi)
                    {
                        size = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f,
                                     Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);

                        font = new Font("Tahoma",
                                       7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) /
                                               1024f));
                    }
                    else
                    {
                        size = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f,
                                     Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);

                        font = new Font("Tahoma",
                                       8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) /
                                               1024f));
                    }

                    // Control.Scale resizes each top-level control and its children by the two
                    // ratios, moving and shrinking them together.
                    foreach (Control cntrl in this.Controls)
                    {
                        cntrl.Scale(size);
                        cntrl.Font = font;
                    }
                    // The form itself is trimmed by fixed amounts, 100 px in height and 120 px in
                    // width, since scaling its children does not shrink the form.
                    this.Height -= 100;
                    this.Width -= 120;

                    btnAuto.Font = font;
                    btnCancel.Font = font;
                    btnClear.Font = font;
                    btnDial.Font = font;
                    btnHangup.Font = font;
                    btnInitPort.Font = font;
                    btnSend.Font = font;
                    btnAuto.Font = font;
                    // AutoSize lets the buttons grow to fit their captions after the font change.
                    btnCancel.AutoSize = true;
                    btnClear.AutoSize = true;
                    btnDial.AutoSize = true;
                    btnHangup.AutoSize = true;
                    btnInitPort.AutoSize = true;
                    btnSend.AutoSize = true;


                    lstModCom.Font = font;
                    gbx_DialPrefix.Font = font;
                    gbx_DialPrefix.Font = font;
                    gbxANNPrinter.Font = font;
                    // Shorter captions so these labels fit at the smaller font.
                    lblDevice.Text = "USB";
                    lblCommMode.Text = "Mode";
                    lblCommMode.Font = font;
                    btnClear.Font = font;
                    btnClear.AutoSize = true;

                    // Nested controls get the font explicitly because InitializeComponent gives
                    // each of them its own font, so they would not inherit one set on the
                    // container.
                    foreach (Control cntrl in this.groupBox1.Controls)
                    {
                        cntrl.Font = font;
                    }

                    this.groupBox1.Font = font;
                    foreach (Control cntrl in this.gbx_DialPrefix.Controls)
                    {
                        cntrl.Font = font;
                    }

                    foreach (Control cntrl in this.gbxDial.Controls)
                    {
                        cntrl.Font = font;
                    }
                    this.gbxDial.Font = font;
                    foreach (Control cntrl in this.gbxHangup.Controls)
                    {
                        cntrl.Font = font;
                    }
                    this.gbxHangup.Font = font;
                    this.gbxModem.Font = font;
                    foreach (Control cntrl in this.gbxModem.Controls)
                    {
                        cntrl.Font = font;
                    }
                    foreach (Control cntrl in this.gbxPort.Controls)
                    {
                        cntrl.Font = font;
                    }
                    this.gbxPort.Font = font;
                    foreach (Control cntrl in this.gbxTest.Controls)
                    {
                        cntrl.Font = font;
                    }
                    foreach (Control cntrl in this.gbxANNPrinter.Controls)
                    {
                        cntrl.Font = font;
                    }

                    this.gbxANNPrinter.Font = font;
                    this.gbxTest.Font = font;
                    this.listBox1.Font = font;
                    this.button1.Font = font;
                    this.button3.Font = font;
                    this.tbxInit.Font = font;

                    this.button3.AutoSize = true;
                    this.button1.AutoSize = true;
                   
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion Constructor

        #region User Events
        /// <summary>
        /// Cancel user events
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during validating event</param>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Closing still raises Connectionsettings_FormClosing, which shuts the port and runs
            // the save steps.
            this.Close();
        }
        #endregion Cancel user events

        /// <summary>
        /// Function for checking system DPI for Help tags on connection setting form
        /// </summary>
        private void checkDPI()
        {
            // CreateGraphics reports the display DPI. A vertical DPI of 120 is the large-fonts
            // setting; there the labels are shortened and the init button gets a 6.25 pt font
            // scaled by width, e.g. 6.25 pt at 1024 px wide and 7.8125 pt at 1280 px.
            Graphics graphics = this.CreateGraphics();
            float dpiX = graphics.DpiX;
            float dpiY = graphics.DpiY;
            graphics.Dispose();

            if (dpiY == (float)120)//120 for LARGE FONT SYSTEM
            {
                boolCheckDpi = true;
                lblDevice.Text = "Device";
                lblCommMode.Text = "Comm Mode";
                Font font = new Font("Tahoma", 6.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f));
                this.btnInitPort.Font = font;
            }
            graphics = null;
        }

        #region Events to control controls on form
        /// <summary>
        /// Load Events of Connection Setting Form.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void Connectionsettings_Load(object sender, System.EventArgs e)
        {
            bResponseNo = false;

            // cbxPort lists only the ports present now; a stored port is selected below only if it
            // is among them.
            foreach (string strHelper in System.IO.Ports.SerialPort.GetPortNames())
            {
                cbxPort.Items.Add(strHelper);
            }

            cbxPort.Enabled = true;

            try
            {
                if (cbxPort.Items.Count > 0)
                {
                    string strComPort = String.Empty;
                    // A non-empty port from the security store overrides the port already held in
                    // CustomerDetail.
                    PanelSecurity.GetCommPort(ref strComPort);

                    if (strComPort.Length > 0)
                    {
                        CustomerDetail.strComportForModem = strComPort;
                    }

                    // Setting SelectedItem raises cbxPort_SelectedIndexChanged, which enables the
                    // save button; Load disables it again at its end.
                    if (cbxPort.Items.Contains(CustomerDetail.strComportForModem))
                    {
                        cbxPort.SelectedItem = CustomerDetail.strComportForModem;
                    }
                }
            }
            catch (Exception)
            {
            }

            // If Panel is Conventional, enabling serial port setting panel for communication settings
            if (!CustomerDetail.bIsAddressable)
            {
                // Conventional panels offer only Modem and USB, chosen by the static
                // intCommModeHelper kept from the last opening.
                if (intCommModeHelper == 2)
                {
                    cbxComType.Text = strModem;
                    panModem.BringToFront();
                    btnExitAndSave.Visible = true;
                }
                else
                {
                    cbxComType.Text = strUSB;
                    btnExitAndSave.Visible = false;
                    panUSB.BringToFront();
                }
            }
            else // If Panel is Addressable, enabling serial port and USB settings panel for communication settings
            {
                // Addressable panels add Serial as a third mode at index 2 and start from the mode
                // stored by the panel manager.
                Honeywell.Zenvefen.PKPlus.Panel.Manager manager =
                    new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                String strCommMode = "";

                this.cbxComType.Items.Add(strSerial);

                manager.getCommunicationSettings(ref strCommMode);
                manager = null;
                strAdrrRComMode = strCommMode;

                // Setting the Communiction mode as per the setting in config table
                foreach (string strHelper in cbxComType.Items)
                {
                    // Only an exact item match is applied; an unknown stored mode leaves the combo
                    // text as it was.
                    if (strCommMode.Equals(strHelper))
                    {
                        cbxComType.Text = strCommMode;
                        
                    }
                }

                // Enabling or disabling the serial port communication setting panel
                // based on DB entry

                if (iFlagForAddressableCommunication == 1)
                {
                    // Five slots in a fixed order: baud rate, data bits, parity, stop bits and
                    // port, copied into the boxes below and written back in the same order by
                    // FormClosing.
                    string[] strSettings = new string[5];
                    int intReturnValue = udtManager.getSerialPort(ref strSettings);
                    // A non-zero return means the settings could not be read; these fallbacks
                    // differ from the ones used when the read succeeds but holds an empty baud
                    // rate.
                    if (intReturnValue != 0)
                    {
                        cbxBaudRate.Text = "75";
                        cbxDatabits.Text = "4";
                        cbxParaity.Text = "Odd";
                        cbxStopBits.Text = "1";
                        ddlCommPorts.Text = strDefaultPort;
                    }
                    else
                    {
                        cbxBaudRate.Text = strSettings[0];
                        cbxDatabits.Text = strSettings[1];
                        cbxParaity.Text = strSettings[2];
                        cbxStopBits.Text = strSettings[3];
                        // With a DropDownList, setting Text to a name not in the list selects
                        // nothing, so the default COM1 and a stored port are shown only when that
                        // port exists now.
                        ddlCommPorts.Items.Clear();

                        foreach (string strHelper in System.IO.Ports.SerialPort.GetPortNames())
                        {
                            ddlCommPorts.Items.Add(strHelper);
                        }

                        // An empty stored baud rate is treated as no stored settings and replaced
                        // by the 19200, 7, Even, 1 defaults.
                        if (cbxBaudRate.Text.Length == 0)
                        {
                            cbxBaudRate.Text = "19200";
                            cbxDatabits.Text = "7";
                            cbxParaity.Text = "Even";
                            cbxStopBits.Text = "1";
                            ddlCommPorts.Text = strDefaultPort;
                        }
                        else
                        {
                            if (ddlCommPorts.Items.Contains(strSettings[4]))
                                ddlCommPorts.Text = strSettings[4];
                        }
                    }
                    // BringToFront on the overlapping panels decides which one the user sees; all
                    // three stay in the form the whole time.
                    panSerialPort.BringToFront();
                }
                else if (iFlagForAddressableCommunication == 2)
                {
                    cbxComType.Text = strModem;
                    panModem.BringToFront();
                    btnExitAndSave.Visible = true;
                }
                else if (iFlagForAddressableCommunication == 3)
                {

                    cbxComType.Text = strUSB;
                    btnExitAndSave.Visible = false;
                    panUSB.BringToFront();
                }
            }
            // Runs after the mode panel is chosen but before the modem list is filled, so label
            // changes for 120 DPI apply before the dialog is shown.
            checkDPI();

            if (CustomerDetail.strCustomerNameForCommunication != null)
            {
                tbxCustomer.Text = CustomerDetail.strCustomerNameForCommunication;
            }

            //Getting Modem Names, Initialzing String, Selected modem
            udtManager.udtModemSettings = null;
            // A -1 return ends Load here, leaving cbxModem with no entries, not even Generic, and
            // skipping the save button reset below.
            int intReturn = udtManager.getModemNames(ref udtManager.udtModemSettings);
            if (intReturn == -1)
                return;

            // Adding modem names to combo box in modem panel
            for (int i = 0; i < udtManager.udtModemSettings.Length; i++)
            {
                if (udtManager.udtModemSettings[i].strModemName.Length > 0)
                    cbxModem.Items.Add(udtManager.udtModemSettings[i].strModemName);
            }
            String strSelectedModem = "";
            // Selecting the stored modem raises cbxModem_SelectedIndexChanged, which loads its
            // init string and sets the read-only state of tbxInit.
            udtManager.getSelectedModem(ref strSelectedModem);
            if (cbxModem.Items.Count > 0)
            {
                if (cbxModem.Items.Contains(strSelectedModem))
                    cbxModem.SelectedItem = strSelectedModem;

            }
            // Setting Value initialization string to the current selected modem
            for (int i = 0; i < udtManager.udtModemSettings.Length; i++)
            {
                // tbxInit is also set directly here, so it shows the stored modem's string even
                // when the selection event found no entry.
                if (udtManager.udtModemSettings[i].strModemName == strSelectedModem)
                {
                    tbxInit.Text = udtManager.udtModemSettings[i].strInitString;
                }
            }


            // Generic always goes last, after the stored names, so its index never points at a
            // stored modem.
            cbxModem.Items.Add(strGeneric);
            // Filling the combos and text boxes above fired change handlers that enable this
            // button; disabling it last makes the dialog open with no unsaved changes, so closing
            // at once does not prompt.
            btnExitAndSave.Enabled = false;
            tbxCustomer.Focus();
        }

        /// <summary>
        /// Function for clear button event in modem panel of communication setting form
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            lstModCom.Items.Clear();
        }

        /// <summary>
        /// Function for handling COM Type(USB, Serial, Modem) selection in ComboBox
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void cbxComType_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            // Setting serial port settings panel or modem settings panel visible or hide
            try
            {
                // Refreshing the form
                this.Refresh();

                // Checking whether selected communcation type is modem
                if (this.cbxComType.Text.Trim() == strModem)
                {

                    // Setting communication interface settings panel visible to true and saving as per the value
                    // retrieved from database.
                    iFlagForAddressableCommunication = 2;
                    // Modem choice: both static flags become 2, so reopening the dialog lands on
                    // the modem panel for either panel kind.
                    intCommModeHelper = 2;
                    panModem.BringToFront();
                    btnExitAndSave.Visible = true;
                    tbxCustomer.Select();

                    //Getting list of Ports on Device
                    if (cbxPort.Items.Count == 0)
                    {
                        // Ports are listed only when the box is empty, so a list already filled by
                        // Load or autoDetect is kept.
                        foreach (string strHelper in System.IO.Ports.SerialPort.GetPortNames())
                        {
                            this.cbxPort.Items.Add(strHelper);
                        }
                    }

                    try
                    {
                        // Selecting Comm Port in combo box
                        if (this.cbxPort.Items.Count > 0)
                        {
                            // Prefers the stored modem port and otherwise falls back to the first
                            // listed port.
                            if (cbxPort.Items.Contains(CustomerDetail.strComportForModem))
                            {
                                this.cbxPort.SelectedItem = CustomerDetail.strComportForModem;
                            }
                            else
                            {
                                this.cbxPort.SelectedIndex = 0;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (this.cbxComType.Text.Trim() == strUSB)
                {
                    // Addressable panels with revision ID 4 cannot use USB: the warning is shown
                    // and the combo text is put back to the mode of the current flag.
                    if (CustomerDetail.bIsAddressable)
                    {
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                        {
                            MessageBox.Show(strNotSupportedCommMode, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // Restoring the text changes the selection and raises this handler
                            // again for that mode, which repeats that mode's setup. With flag 3
                            // nothing is restored and the combo stays on USB.
                            if (iFlagForAddressableCommunication == 1)
                            {
                                this.cbxComType.Text = strSerial;
                            }
                            else if (iFlagForAddressableCommunication == 2)
                            {
                                this.cbxComType.Text = strModem;
                            }
                            return;
                        }
                    }
                    // Setting communication interface settings panel visible to false and saving as per the value
                    // retrieved from database.
                    iFlagForAddressableCommunication = 3;
                    btnExitAndSave.Visible = false;
                    intCommModeHelper = 1;
                    panUSB.BringToFront();
                   
                    this.tbxCustomer.Select();
                }
                // Checking whether selected communcation type is Serial
                if (this.cbxComType.Text.Trim() == strSerial)
                {
                    string[] strSettings = new string[5];
                    int intReturnValue = udtManager.getSerialPort(ref strSettings);
                    if (intReturnValue != 0)
                    {
                        cbxBaudRate.Text = "75";
                        cbxDatabits.Text = "4";
                        cbxParaity.Text = "Odd";
                        cbxStopBits.Text = "1";
                        ddlCommPorts.Text = strDefaultPort;
                    }
                    else
                    {
                        cbxBaudRate.Text = strSettings[0];
                        cbxDatabits.Text = strSettings[1];
                        cbxParaity.Text = strSettings[2];
                        cbxStopBits.Text = strSettings[3];
                        ddlCommPorts.Items.Clear();

                        foreach (string strHelper in System.IO.Ports.SerialPort.GetPortNames())
                        {
                            ddlCommPorts.Items.Add(strHelper);
                        }

                        if (cbxBaudRate.Text.Length == 0)
                        {
                            cbxBaudRate.Text = "19200";
                            cbxDatabits.Text = "7";
                            cbxParaity.Text = "Even";
                            cbxStopBits.Text = "1";
                            ddlCommPorts.Text = strDefaultPort;
                        }
                        else
                        {
                            if (ddlCommPorts.Items.Contains(strSettings[4]))
                                ddlCommPorts.Text = strSettings[4];
                        }
                    }
                    // Setting communication interface settings panel serial port visible true and saving as per the value
                    // retrieved from database.
                    iFlagForAddressableCommunication = 1;
                    // Sending the modem panel back keeps it from covering the serial panel.
                    panSerialPort.BringToFront();
                    panModem.SendToBack();
                    strAdrrRComMode = this.cbxComType.Text.Trim();
                    this.Refresh();
                }

                // If Panel is Addressable, cursor will focus on panel for addressable panel
                if(iFlagForAddressableCommunication == 1)
                {
                    // Focus follows the flag set above; when a USB choice was refused the handler
                    // has already returned, so this is not reached.
                    this.ddlCommPorts.Focus();
                }
                else if(iFlagForAddressableCommunication == 2)
                {
                    this.cbxPort.Focus();
                }
                else if(iFlagForAddressableCommunication == 3)
                {
                    this.tbxUsbDevice.Focus();
                }
            }
            catch (System.Exception)
            {
                // Any failure while switching panels closes the dialog, which still runs
                // FormClosing and its save steps.
                this.Close();
            }
        }

        /// <summary>
        /// Button event to close comm setting dialog box 
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void button3_Click(object sender, System.EventArgs e)
        {
            // Save and Exit on the serial panel keeps a non-empty ddlCommPorts choice as the modem
            // port in CustomerDetail, then closes; the serial settings themselves are written by
            // FormClosing.
            try
            {
                // Saving the selected serial port
                if(this.ddlCommPorts.Text.Length>0 )
                CustomerDetail.strComportForModem = ddlCommPorts.Text;
            }
            catch (System.Exception)
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Button event to close comm setting dialog box 
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // For a conventional panel with intCommModeHelper 2, USB is written as the stored mode
            // before the save prompt; a save accepted at that prompt writes Modem again.
            boolCallCancel = true;
            if (!CustomerDetail.bIsAddressable)
            {
                if (intCommModeHelper == 2)
                {
                    int i = IOManager.writeConfigSettings(strCommMODE, strUSB);
                    CustomerDetail.strCommunicationMode = strUSB;
                }
            }
            // Save settings if "Save Modem Setting" Button is enabled
            this.saveSettingsBeforeClose();
            // Close raises FormClosing, which calls saveSettingsBeforeClose again; after Yes the
            // save has disabled the button and after No bResponseNo is set, so the user is asked
            // only once.
            this.Close();
        }
        
        /// <summary>
        /// Function for saving settings as per settings values on form
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void Connectionsettings_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                try
                {
                    // Closing Comm Port
                    if (!CustomerDetail.bIsAddressable)
                    {
                        // Each panel kind has its own static port object; only the one for the
                        // current panel kind is closed.
                        if (ModemManager.objCom.IsOpen)
                            ModemManager.objCom.Close();
                    }
                    else
                    {
                        if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.IsOpen)
                            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.Close();
                        try
                        {
                            // exitFlag is set here and again in finally, so it ends up true
                            // however this block is left.
                            ModemManager.exitFlag = true;
                        }
                        catch (Exception exc)
                        {
                        }
                    }

                    // Skipped when the user already declined the save prompt during this close.
                    if (bResponseNo == false)
                    {
                        this.saveSettingsBeforeClose();
                    }


                    e.Cancel = false;
                }
                catch (System.IO.IOException exception)
                {
                    // An IOException here ends the handler: the mode flags, the stored mode and
                    // the serial settings below are not written.
                    ModemManager.exitFlag = true;
                    return;
                }
            }
            finally
            {
                ModemManager.exitFlag = true;
            }

            // for conventional panel
            if (!CustomerDetail.bIsAddressable)
            {
                // For conventional panels cbxComType lists Modem at index 0 and USB at index 1, so
                // index 0 means modem.
                if (cbxComType.SelectedIndex == 0)
                {
                    intCommModeHelper = 2; // 2 for modem
                }
                else
                {
                    intCommModeHelper = 1; //1 for USB
                }
            }
            else // For Addressable panel
            {
                // Addressable panels always write the combo text as the stored mode on close,
                // changed or not.
                Honeywell.Zenvefen.PKPlus.Panel.Manager manager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                // Storing the setting value in config table
                manager.setCommunicationSettings(cbxComType.Text);

                manager = null;
                this.Refresh();

                // If comm mode is serial, then storing serial setting into database
                // if setting is changed
                try
                {
                    Panel.Manager udtHelper=new Panel.Manager();
                    string[] strSettings = new string[5];
                    // Empty baud text means nothing was loaded, so the 19200, 7, Even, 1, COM1
                    // defaults are saved instead; the array order matches the one read in Load.
                    if (cbxBaudRate.Text.Length > 0)
                    {
                        strSettings[0] = cbxBaudRate.Text.Trim();
                        strSettings[1] = cbxDatabits.Text.Trim();
                        strSettings[2] = cbxParaity.Text.Trim();
                        strSettings[3] = cbxStopBits.Text.Trim();
                        strSettings[4] = ddlCommPorts.Text.Trim();
                    }
                    else
                    {
                        strSettings[0] = "19200";
                        strSettings[1] = "7";
                        strSettings[2] = "Even";
                        strSettings[3] = "1";
                        strSettings[4] = strDefaultPort;
                    }
                    int intReturnValue = udtHelper.updateSerialPort(ref strSettings);
                    udtHelper = null;
                    // Only while the serial mode is current does the serial port become the port
                    // kept in CustomerDetail and in the store the upload screens read it from.
                    if (iFlagForAddressableCommunication == 1)
                    {
                        CustomerDetail.strComportForModem = ddlCommPorts.Text;
                        PanelSecurity.SetCommPort(ddlCommPorts.Text);
                    }

                }
                catch (Exception exc)
                {
                }
            }

            try
            {
                if (tbxTimeOut.Text != null && tbxTimeOut.Text.Length > 0)
                {
                    int ireturn = Convert.ToInt32(tbxTimeOut.Text);
                }
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Function for validating input for digits and control characters only in dial number textbox
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxDialNo_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // if characters typed are lower case then converting typed characters to 
                // upper case
                int iKeyValue = e.KeyChar;
                int iNewValue;
                // Letters a to z (codes 97 to 122) are shifted down by 32 to upper case before
                // checking, e.g. 'c' (99) becomes 'C' (67).
                if ((iKeyValue > 96) && (iKeyValue < 123))
                {
                    iNewValue = iKeyValue - 32;
                    e.KeyChar = (char)iNewValue;
                }

                // getting string for character typed
                char chr = e.KeyChar;
                string strKeyValue = chr.ToString();

                // ValidateInput admits digits, A to F, backspace, '-', '#' and '*'; every other
                // key, including other control keys such as Enter, is swallowed.
                bool boolValidInputValue = ValidateInput(strKeyValue);

                // if valid input then allowing to write into .
                if (boolValidInputValue == true)
                {
                    // Checking whether "F" is pressed (F is invalid)
                    if (e.KeyChar == 'f' || e.KeyChar == 'F')
                    {
                        // F passes ValidateInput but is still refused here, so typed dial strings
                        // can hold the letters A to E only.
                        e.Handled = true;
                        return;
                    }

                    // if any other invalid input other than "-" then ignoring inputb
                    if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsUpper(e.KeyChar)
                        && (e.KeyChar != '-') && (e.KeyChar != '#') && (e.KeyChar != '*'))
                    {
                        if (!e.KeyChar.Equals('-'))
                            e.Handled = true;
                    }
                }
                else //Invalid value then ignoring input value
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Fucntion to validate input string for input value key press event
        /// </summary>
        /// <param name="strValue">input string</param>
        /// <returns>true or false for valid/invalid input</returns>
        private bool ValidateInput(string strValue)
        {
            // Getting array of charater from input string value
            char[] charArray = strValue.ToCharArray();

            // returing false if any invalid value else retunr true
            for (int i = 0; i < charArray.Length; i++)
            {
                // Each character must be 0-9, A-F, backspace (code 8), '-', '#' or '*'; the first
                // other character returns false. Lower-case letters fail, which is why the key
                // handler upper-cases first, and an empty string returns true.
                if (charArray[i] != '0' && charArray[i] != '1' && charArray[i] != '5' && charArray[i] != '4' &&
                    charArray[i] != '3' && charArray[i] != '2' && charArray[i] != 'F' && charArray[i] != 'E' &&
                    charArray[i] != 'D' && charArray[i] != 'C' && charArray[i] != 'B' && charArray[i] != 'A' &&
                    charArray[i] != '6' && charArray[i] != '7' && charArray[i] != '8' && charArray[i] != '9' &&
                    charArray[i] != 8 && charArray[i] != '-' && charArray[i] != '#' &&
                    charArray[i] != '*')
                {
                    return false;
                }
                strValue.ToUpper();
            }

            //valid input
            return true;
        }

        /// <summary>
        /// Function for event leave Textbox dial number
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxDialNo_Leave(object sender, System.EventArgs e)
        {
            // Checked on leaving the box, where pasted text that never went through the key filter
            // is caught; this wider check allows any letter and '+', '/' and '='.
            int intReturn = inputCheckerDigitHyphenLetters(tbxDialNo.Text.Trim());
            if (intReturn == -1)
            {
                System.Windows.Forms.MessageBox.Show(strInvalidPhoneNumber, strPhonenumberDisplayHeader,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Invalid input clears the whole box rather than only the bad characters.
                tbxDialNo.Clear();
                return;
            }
        }
        
        /// <summary>
        /// Function for checking input value for digit and hyphen(-) only.
        /// </summary>
        /// <param name="strTobeCheck">string to be check</param>
        /// <returns>bool for valid/invalid input</returns>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            // Analyzing input string whether it contains any invalid vlaue
            try
            {
                // Accepts digits, control characters and '-' only; e.g. "9-1" returns 0 while "9
                // 1" returns -1 because of the space. An empty string returns 0.
                char[] chrArray = strTobeCheck.ToCharArray();
                int intLength = chrArray.Length;
                for (int i = 0; i < intLength; i++)
                {
                    if (!char.IsDigit(chrArray[i]) && !char.IsControl(chrArray[i])
                        && !chrArray[i].Equals('-'))
                    {
                        return -1;
                    }

                }
                return 0;
            }
            catch (System.Exception)
            {
                // A null input throws in ToCharArray and is reported as -1.
                return -1;
            }
        }

        /// <summary>
        /// close/Cancel button event for communication setting Dialog box
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void button4_Click(object sender, System.EventArgs e)
        {
            // Closing from the USB panel stores USB as the mode when intCommModeHelper is 1, which
            // choosing USB sets.
            if (intCommModeHelper == 1)
            {
                int i = IOManager.writeConfigSettings(strCommMODE, strUSB);
                CustomerDetail.strCommunicationMode = strUSB;
            }
            this.Refresh();
            this.Close();
        }
        
        /// <summary>
        /// Function for Detecting USB Device attached to the system.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void btnDetect_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // establishUSBConnection fills the list with one entry per attached device;
                    // each entry's text and its position are then passed to findDeviceID.
                    ArrayList arrayUSBList = new ArrayList();
                    // Establish USB Connectivity
                    udtUSBAccess.establishUSBConnection(ref arrayUSBList);

                    int intCount = 0;
                    string strDeviceVendorID = "";
                    string strDeviceProductID = "";
                    string strDeviceConnected = "";

                    int intReturn = -1;
                    // Checkingn number of USB device attached to the system and finding specific productId, vendorID
                    foreach (Object udtUSBDevice in arrayUSBList)
                    {
                        // findDeviceID returns the vendor and product IDs through the ref strings
                        // and 0 for a matching device; USBAccess.iPanelType then tells which kind
                        // it is.
                        intReturn = udtUSBAccess.findDeviceID(udtUSBDevice.ToString(), intCount, ref strDeviceVendorID, ref strDeviceProductID);

                        // Every device is listed with its IDs, whether or not it matches.
                        strDeviceConnected = strVendorID + strDeviceVendorID + strProductID + strDeviceProductID;
                        lstBxUSB.Items.Add(strDeviceConnected);
                        this.setSelectedIndex();
                        strDeviceConnected = "";
                        intCount = intCount + 1;

                        // The scan stops at the first match whose iPanelType is 0 or 1; a match
                        // with any other type neither names the device nor stops the loop.
                        if (intReturn == 0)
                        {
                            if (USBAccess.iPanelType == 0)
                            {
                                tbxUsbDevice.Text = strProductNameForUSB;
                                lstBxUSB.Items.Add(strDeviceDetected);
                                this.setSelectedIndex();
                                break;
                            }

                            if (USBAccess.iPanelType == 1)
                            {
                                tbxUsbDevice.Text = strProductNameForUSB1;
                                lstBxUSB.Items.Add(strDeviceDetected);
                                this.setSelectedIndex();
                                break;
                            }
                        }
                        else
                        {
                            // Overwritten for each non-matching device, so a scan without a match
                            // leaves strDeviceNotDetected in the box; with no devices at all the
                            // box keeps its previous text.
                            tbxUsbDevice.Text = strDeviceNotDetected;
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                // Clear is enabled only when something was listed, including after a failure part
                // way through the scan.
                if(this.lstBxUSB.Items.Count > 0)
                    this.btnClearUsbList.Enabled = true;
            }
        }

        /// <summary>
        /// Function for clearing the list of detected USB devices
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void btnClearUsbList_Click(object sender, System.EventArgs e)
        {
            lstBxUSB.Items.Clear();
            if(tbxUsbDevice.Text.Length>0)
            tbxUsbDevice.Clear();
            btnClearUsbList.Enabled = false;
        }

        /// <summary>
        /// Function for key press event of time out textbox
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxTimeOut_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Only digits and control keys reach the box; with MaxLength 4 the value stays at
                // most 9999.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Function for index change event of combobox for
        /// modem type selection
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void cbxModem_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Getting current selected item's index
                int intInitString = cbxModem.SelectedIndex;
                // -1 means no selection, e.g. right after Items.Clear in UpdateModemCombo;
                // returning still runs finally and enables the save button.
                if (intInitString == -1)
                    return;

                // Setting selected modem's default initialization  string 
                if (cbxModem.Text != strGeneric)
                {
                    // The combo index is taken as an index into udtModemSettings; Generic, added
                    // last, has no array entry and is handled below instead.
                    if (udtManager.udtModemSettings[intInitString].strInitString != null)
                        tbxInit.Text = udtManager.udtModemSettings[intInitString].strInitString;
                }

                // if generic item is selected in combo box then initializing generic modem initialization 
                // string and providing write permission to user for modification of modem string
                if (cbxModem.Text == strGeneric)
                {
                    // Generic allows typing a new modem name into the combo and editing the init
                    // string; cbxModem_TextUpdate then marks the typed name as a change.
                    cbxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
                    tbxInit.Text = genericModemInitString;
                    tbxInit.ReadOnly = false;
                }
                else
                {
                    // if any item other than generic is selected then selcted modem initialization string
                    // is provided and providing read only permission in modem initialiazation string textbox 
                    // input is acceped only for modems for generic modem string read/write permission is provided for user
                    if (cbxModem.SelectedIndex > 16)
                    {
                        // Entries past index 16 keep an editable init string, while the first 17
                        // entries make it read-only; both switch the combo back to a fixed list.
                        cbxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        tbxInit.ReadOnly = false;
                        return;
                    }

                    cbxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    tbxInit.ReadOnly = true;
                }
            }
            catch (System.Exception)
            {
                return;
            }
            finally
            {
                // Any modem selection, even one that failed above, counts as a change to be saved.
                btnExitAndSave.Enabled = true;
            }
        }

        /// <summary>
        /// Comm modem Exit/Save button click event to save selceted modem settings into database
        /// so that it can be used to start communication when modem type is selected as communication mode.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnExitAndSave_Click(object sender, System.EventArgs e)
        {
            // Saves the modem panel settings without closing the dialog.
            saveSettingsForConnection();
        }

        /// <summary>
        /// Function for handling save modems settings button events of communication settings form
        /// </summary>
        private void saveSettingsForConnection()
        {
            try
            {
                int intReturn = 0;

                // For modem there will be only one port available hence closing port waiting for another event.
                this.Refresh();
                
                // Port work happens only when ports exist. An open port is closed and a closed one
                // renamed, since SerialPort refuses a new PortName while open; renaming is done
                // for conventional panels only.
                if (cbxPort.Items.Count > 0)
                {
                    if (ModemManager.objCom.IsOpen)
                    {
                        ModemManager.objCom.Close();
                    }
                    else
                    {
                        // selecting com port to be used for modem communcation
                        if (cbxPort.Text != null && cbxPort.Text.Length > 0)
                        {
                            if(!CustomerDetail.bIsAddressable)
                                ModemManager.objCom.PortName = cbxPort.Text;
                        }
                    }

                
                    // storing port number into database
                    try
                    {
                        if (cbxPort.Text != null && cbxPort.Text.Length > 0)
                        {
                            // The port is stored through Security.SetCommPort, the store Load
                            // reads with GetCommPort, and mirrored into CustomerDetail and
                            // strCommPortConnected.
                            Honeywell.Zenvefen.PKPlus.Panel.Security.SetCommPort(cbxPort.Text);
                            CustomerDetail.strComportForModem = cbxPort.Text;
                            strCommPortConnected = cbxPort.Text;
                        }
                    }
                    catch (Exception exc)
                    {
                    }
                }
                // storing modem name into database if modem name is Generic modem treat as invalid
                if (cbxModem.Text == strGeneric)
                {
                    // Generic is refused as a name; returning here still runs finally, so the save
                    // button turns off and the close prompt will not ask again.
                    System.Windows.Forms.MessageBox.Show(strGeneric + " " + strMessageBoxDisplay1, strPS_Tools,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // Setting selected modem into database
                intReturn = udtManager.setSelcetedModem(cbxModem.Text.Trim());
                // A return of 2 is handled as a modem name not yet stored: it is inserted as a
                // user-defined modem with the current init string. Any other return updates the
                // init string of the existing entry.
                if (intReturn == 2)
                {
                    // Storing Generic modems initializing sting into database as Generic with user modified string
                    intReturn =
                        udtManager.insertUserDefinedModemToDatabase(cbxModem.Text.Trim(), tbxInit.Text.Trim());
                    // The mode is recorded as Modem only when the insert returns 0, but the saved
                    // message is logged either way.
                    if (intReturn == 0)
                    {
                        // intCommModeHelper becomes 1 here; for conventional panels FormClosing
                        // later sets it again from the mode combo.
                        intCommModeHelper = 1;
                        CustomerDetail.strCommunicationMode = strModem;
                        intReturn = IOManager.writeConfigSettings(strCommMODE, strModem);
                    }
                    this.setListBoxMessage(strModemSaved);
                    // The combo is rebuilt so a newly inserted name appears among the stored
                    // modems, ahead of Generic.
                    UpdateModemCombo();
                }
                else
                {
                    // Updating user modified selected modem's initializing string into database
                    udtManager.updateUserDefinedModemToDatabase(cbxModem.Text.Trim(), tbxInit.Text.Trim());
                    intCommModeHelper = 1;
                    CustomerDetail.strCommunicationMode = strModem;
                    intReturn = IOManager.writeConfigSettings(strCommMODE, strModem);
                    UpdateModemCombo();
                    this.setListBoxMessage(strModemSaved);
                }
            }
            catch (System.Exception)
            {
                return;
            }
            finally
            {
                // Disabling the button marks the settings as saved for saveSettingsBeforeClose,
                // also when the save stopped early or threw.
                btnExitAndSave.Enabled = false;
            }
        }

        /// <summary>
        ///Update Modem Combo List
        /// </summary>
        private void UpdateModemCombo()
        {
            try
            {
                //Getting Modem Names, Initialzing String, Selected modem
                udtManager.udtModemSettings = null;
                // Same fill as in Load, except that the old list is cleared first; on a -1 return
                // the old list stays as it was.
                int intReturn = udtManager.getModemNames(ref udtManager.udtModemSettings);
                if (intReturn == -1)
                    return;

                // Clearing drops the selection; reselecting the stored modem below raises
                // cbxModem_SelectedIndexChanged, which enables the save button, and the caller's
                // finally then disables it.
                this.cbxModem.Items.Clear();

                // Adding modem names to combo box in modem panel
                for (int i = 0; i < udtManager.udtModemSettings.Length; i++)
                {
                    if (udtManager.udtModemSettings[i].strModemName.Length > 0)
                        cbxModem.Items.Add(udtManager.udtModemSettings[i].strModemName);
                }
                String strSelectedModem = "";
                udtManager.getSelectedModem(ref strSelectedModem);
                if (cbxModem.Items.Count > 0)
                {
                    if (cbxModem.Items.Contains(strSelectedModem))
                        cbxModem.SelectedItem = strSelectedModem;

                }
                // Setting Value initialization string to the current selected modem
                for (int i = 0; i < udtManager.udtModemSettings.Length; i++)
                {
                    if (udtManager.udtModemSettings[i].strModemName == strSelectedModem)
                    {
                        tbxInit.Text = udtManager.udtModemSettings[i].strInitString;
                    }
                }


                // Generic goes back in as the last entry.
                cbxModem.Items.Add(strGeneric);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Auto dtection button click event gets called when user wants to find the modem on the 
        /// computer. Software start communicating by sending AT command on every available port till
        /// modem releply by sending OK response.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnAuto_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                int intValue = 0;
                // Detection blocks the UI thread; the wait cursor and the disabled controls show
                // that until it ends.
                this.Cursor = Cursors.WaitCursor;
                this.enableDisableControls(false);
                // The current selection is passed in and replaced by the port that answered.
                strCommPortConnected = cbxPort.Text;
                intValue = this.autoDetect(ref strCommPortConnected);
                // Success needs both a 0 return and boolCorrectResponse; the flag is cleared at
                // once so a later handler does not read an old success.
                if (intValue == 0 && boolCorrectResponse == true)
                {
                    boolCorrectResponse = false;
                    this.setListBoxMessage("Received    " + strResponse);
                    this.setListBoxMessage(strModemDetected + strCommPortConnected + @".");
                    cbxPort.BackColor = System.Drawing.Color.White;
                    cbxPort.Enabled = true;
                    // Clearing the selection first makes reselecting the same port raise
                    // SelectedIndexChanged, which enables the save button so the detected port can
                    // be saved.
                    cbxPort.SelectedItem = null;
                    cbxPort.SelectedItem = strCommPortConnected;
                }
                else
                {
                    this.setListBoxMessage(strModemNotDetected);
                }
                lstModCom.Refresh();
                enableDisableControls(true);
                this.Cursor = Cursors.Default;
            }
            catch (System.ObjectDisposedException)
            {
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Function for enable/disable controls of modem communication setting
        /// </summary>
        /// <param name="boolGetSetFlag"></param>
        private void enableDisableControls(bool boolGetSetFlag)
        {
            // Toggles the same nine controls together; enabling also enables btnExitAndSave, so
            // after any modem action the dialog counts as changed and closing asks to save.
            if (boolGetSetFlag == true)
            {
                btnAuto.Enabled = true;
                btnHangup.Enabled = true;
                btnInitPort.Enabled = true;
                btnSend.Enabled = true;
                btnDial.Enabled = true;
                btnCancel.Enabled = true;
                btnExitAndSave.Enabled = true;
                btnClear.Enabled = true;
                cbxComType.Enabled = true;
                // Refresh repaints now, because the callers then block the UI thread with
                // Thread.Sleep and no paint would happen until they return.
                this.Refresh();
            }
            else
            {
                btnAuto.Enabled = false;
                btnHangup.Enabled = false;
                btnInitPort.Enabled = false;
                btnSend.Enabled = false;
                btnDial.Enabled = false;
                btnCancel.Enabled = false;
                btnExitAndSave.Enabled = false;
                btnClear.Enabled = false;
                cbxComType.Enabled = false;
                this.Refresh();
            }
        }

        /// <summary>
        /// Function for setting list box item message and setting index to last index
        /// </summary>
        /// <param name="strMessage"></param>
        private void setListBoxMessage(string strMessage)
        {
            // Adding a line enables Clear, and selecting the last item scrolls the log to the
            // newest line.
            btnClear.Enabled = true;
            lstModCom.Items.Add(strMessage);
            int intSelectedIndex = lstModCom.Items.Count;
            // Count - 1 is the index of the item just added, e.g. the third message gets index 2.
            lstModCom.SelectedIndex = intSelectedIndex - 1;
        }


        /// <summary>
        /// Clear button click event will clear display for modem communication messages
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnClear_Click_1(object sender, System.EventArgs e)
        {
            lstModCom.Items.Clear();
            btnClear.Enabled = false;
        }

        /// <summary>
        /// Send button click event gets called when user wants to send at commmand.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnSend_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // Every send first runs autoDetect, which leaves the port open where a modem
                    // answered; without a detected modem nothing is sent.
                    this.enableDisableControls(false);
                    int intReturn = autoDetect(ref strCommPortConnected);
                    if ((intReturn != 0) || (boolCorrectResponse == false))
                    {
                        this.setListBoxMessage(strModemNotDetected);
                        return;
                    }

                    System.Collections.ArrayList arrList = new System.Collections.ArrayList();
                    int iTimeWait = 300;
                    this.Cursor = Cursors.WaitCursor;
                    string strATCommand = "";
                    // if string value is null nothing will be send to the modem, error message will be displayed 
                    if (tbxSend.Text.Length < 1)
                    {
                        // Nothing is sent for an empty command box; the return still reaches
                        // finally, which re-enables the controls.
                        System.Windows.Forms.MessageBox.Show(strMessageHelper1, strMessageHelper2, MessageBoxButtons.OK
                            , MessageBoxIcon.Exclamation);
                        return;
                    }
                    // PortName is set only while the port is closed; after a successful autoDetect
                    // it is already open and this is skipped.
                    if (!ModemManager.objCom.IsOpen)
                    {
                        if (cbxPort.Text.Length > 0)
                        {
                            ModemManager.objCom.PortName = cbxPort.Text;
                        }
                        else
                        {
                            ModemManager.objCom.PortName = strDefaultPort;
                        }
                    }

                    strATCommand = tbxSend.Text.Trim();
                    // +++ and A/ are sent as typed, without the packet prefix, with a 1100 ms
                    // wait; any other text goes through createSendPacket with a 1000 ms wait. The
                    // comparison uses the untrimmed box text.
                    if (tbxSend.Text == strCommandMode || tbxSend.Text == @"A/")
                    {
                        byteRequest = udtModemManger.createSendPacketNoPrefix(strATCommand);
                        iTimeWait = 1100;
                    }
                    else
                    {
                        byteRequest = udtModemManger.createSendPacket(strATCommand);
                        iTimeWait = 1000;
                    }
                    this.setListBoxMessage(strMessageHelper3);
                    if (iTimeWait == 1800)
                        Thread.Sleep(1800);
                    // Write, wait iTimeWait, then take a first read.
                    int intReturnValue = udtModemManger.Write(byteRequest);
                    // Thread is waiting to get modem response
                    Thread.Sleep(iTimeWait);
                    byteResponse = udtModemManger.Read();
                    // checking on responses for 5 times or 5 seconds its again checked wether response is received or not

                    int intCounter = 0;
                    bool bFlag = false;
                    // Up to five passes: each adds the bytes now in byteResponse to arrList and,
                    // while boolDecodeSuccessResponse does not accept them, waits iTimeWait and
                    // reads again. With a 1000 ms wait a silent modem costs about 1000 + 5 x 1000
                    // = 6000 ms before giving up.
                    while (intCounter < 5 && bFlag == false)
                    {
                        if (byteResponse != null)
                        {
                            for (int iIndex = 0; iIndex < byteResponse.Length; iIndex++)
                            {
                                arrList.Add(byteResponse[iIndex]);
                            }
                        }
                        intCounter += 1;
                        if (byteResponse == null || udtModemManger.boolDecodeSuccessResponse(byteResponse) == false)
                        {
                            this.Refresh();
                            Thread.Sleep(iTimeWait);
                            byteResponse = udtModemManger.Read();

                            if (byteResponse != null)
                            {
                                for (int iIndex = 0; iIndex < byteResponse.Length; iIndex++)
                                {
                                    arrList.Add(byteResponse[iIndex]);
                                }
                            }
                        }
                        else
                        {
                            // if response is received then setting
                            // bFlag to true and breaking the while loop
                            bFlag = true;
                        }
                    }
                    // No bytes in any read means the modem gave no reply at all.
                    if (arrList.Count == 0)
                    {
                        this.setListBoxMessage(strNoResponseForAT);
                        return;
                    }
                    byteResponse = new byte[arrList.Count];
                    arrList.CopyTo(byteResponse, 0);
                    // The collected bytes are decoded twice: first for the Received line, then by
                    // decodeModemResponse for the full text, which replaces strResponse.
                    intReturnValue = udtModemManger.decodeModemResponseForInitialization(byteResponse, ref strResponse);
                    boolCallConnected = true;
                    if (strResponse.Length > 0)
                        this.setListBoxMessage(strReceived + strResponse);
                    else
                    {
                        this.setListBoxMessage(strReceived);
                        this.setListBoxMessage(strNoResponseForAT);
                    }

                    // Again decoding response string to display in 2 diffrent display lines if response size exceeds 45+ characters
                    intReturnValue = udtModemManger.decodeModemResponse(byteResponse, ref strResponse, 0);
                    // Replies under 45 characters go on one line; longer ones are cut into
                    // 40-character lines.
                    if (strResponse.Length < 45)
                    {
                        if (strResponse.Length > 0)
                            this.setListBoxMessage(strResponse);
                    }
                    else
                    {
                        try
                        {
                            // Setting response into two display lines
                            // if characters count isis more than 45+ and less than 86(1st line display = 40&
                            // character, 2nd line display 46 characters only) breaking characters into 2 parts with 1st line
                            // display 40 and 2rd line dispaly remainder characters and displaying in diffrent display lines
                            // 
                            double dblValue = strResponse.Length / 40;
                            int iValue = (int)dblValue;
                            for (int iCounter = 0; iCounter < iValue; iCounter++)
                            {
                                string str = strResponse.Substring((40 * iCounter), 40);
                                this.setListBoxMessage(str);
                            }
                            // Takes the tail after the full 40-character lines; for a length that
                            // is an exact multiple of 40, such as 80, the tail is an empty line.
                            string strNewResponse = strResponse.Substring((iValue * 40), (strResponse.Length - (iValue * 40)));
                            this.setListBoxMessage(strNewResponse);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    this.Cursor = Cursors.Default;
                    return;
                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                // Runs on every exit, including the early returns, so the controls come back and
                // the cursor is reset.
                enableDisableControls(true);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Dial button  click event gets called for dialing phone number specified in customerinfo 
        /// login settings dialog.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnDial_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    this.enableDisableControls(false);
                    // Dialling also starts with autoDetect, so the number is sent on a port where
                    // a modem has just answered AT.
                    int intReturn = autoDetect(ref strCommPortConnected);
                    if ((intReturn == 0) && (boolCorrectResponse == true))
                    {
                        this.callPhoneNumber();
                    }
                    else
                    {
                        this.setListBoxMessage(strModemNotDetected);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                this.enableDisableControls(true);
            }
        }

        /// <summary>
        /// Hang up button click event gets called everytime user wants to disconnect.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnHangup_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // Hang-up runs without autoDetect, on whatever port state earlier actions
                    // left.
                    boolCallCancel = true;
                    this.Cursor = Cursors.WaitCursor;

                    this.enableDisableControls(false);

                    // When closed, the port name is taken from the stored modem port rather than
                    // from a fresh detection; the port is not opened here.
                    if (!ModemManager.objCom.IsOpen)
                        ModemManager.objCom.PortName = CustomerDetail.strComportForModem;
                    this.setListBoxMessage(strSendingThreePlus);
                    // The +++ escape packet is framed by 1200 ms pauses on both sides, the guard
                    // time the Hayes escape sequence needs; its reply is read and not checked.
                    byteRequest = udtModemManger.createForCommandMode();
                    Thread.Sleep(1200);
                    int intReturnValue = udtModemManger.Write(byteRequest);
                    this.Refresh();
                    Thread.Sleep(1200);
                    byteResponse = udtModemManger.Read();
                    this.Refresh();

                    // The hang-up string comes from tbxHangup, read-only with H0 by default, and
                    // is sent with the usual prefix.
                    string strHangUp = tbxHangup.Text.Trim();

                    byteRequest = udtModemManger.createSendPacket(strHangUp);
                    this.setListBoxMessage("Sending AT H0");
                    this.setListBoxMessage("Please wait while hanging up...");
                    intReturnValue = udtModemManger.Write(byteRequest);
                    this.Refresh();
                    // A fixed 2000 ms wait before a single read; only a decoded reply of exactly
                    // OK counts as hung up.
                    Thread.Sleep(2000);
                    byteResponse = udtModemManger.Read();
                    strResponse = "";
                    intReturnValue = udtModemManger.decodeModemResponseForInitialization(byteResponse, ref strResponse);
                    if (strResponse == "OK")
                    {
                        this.setListBoxMessage(strReceived + strResponse);
                        this.setListBoxMessage("Hung up.");
                    }
                    else
                    {
                        this.setListBoxMessage("Failed doing hang up.");
                    }
                    enableDisableControls(true);
                    this.Cursor = Cursors.Default;
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            finally
            {
                enableDisableControls(true);
            }
        }
        #endregion User Events

        #region User Events Helper

        /// <summary>
        /// Function for detecting modem on the selected port by sending AT command and checking 
        /// the OK response.
        /// </summary>
        /// <param name="strSelectedModem">port number to be checked</param>
        /// <param name="byteToSend">AT command packet</param>
        /// <returns>returns -1 if problem in detection or modem not found else 0</returns>
        private int detectForSelectedModem(string strSelectedModem, byte[] byteToSend)
        {
            // Checks the combo text rather than the port argument: an empty selection fails
            // without touching the port.
            if (cbxPort.Text.Length == 0)
                return -1;
            try
            {
                // The port is closed before renaming because SerialPort refuses a new PortName
                // while open; the second Close does nothing on a closed port.
                ModemManager.objCom.Close();
                ModemManager.objCom.PortName = strSelectedModem;
                ModemManager.objCom.Close();
                ModemManager.objCom.Open();
                // Writes the byteToSendAT field filled by autoDetect; autoDetect passes that same
                // array as the argument.
                int intRequest = udtModemManger.Write(byteToSendAT);
                // 250 ms is the only wait for the AT reply; a slower modem reads as null and the
                // port is closed again.
                Thread.Sleep(250);
                byteResponse = udtModemManger.Read();
                if (byteResponse == null)
                {
                    if (ModemManager.objCom.IsOpen)
                        ModemManager.objCom.Close();
                    return -1;
                }
                // A 0 from the OK decoder is the only success, and the port is then left open for
                // the next command.
                intRequest = udtModemManger.decodeModemResponseForOKString(byteResponse, ref strResponse);

                if (intRequest == 0)
                {
                    boolCorrectResponse = true;
                    return 0;
                }

                return -1;
            }
            catch (System.ObjectDisposedException)
            {
                return -1;
            }
            catch (System.Exception exception)
            {
                // Only an exception whose message contains strERROR shows the not-functioning
                // warning and sets the box to COM1, which the DropDownList applies only when COM1
                // is listed.
                if (exception.Message.Contains(strERROR) == true)
                {
                    MessageBox.Show(strModemConnectionNotWorking, strPS_Tools, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    cbxPort.Text = @"COM1";
                }
                return -1;
            }
        }

        /// <summary>
        /// Function for finding modem port number attached to system, checking each port is
        /// capable around to check communication with modem. if found then it return port number.
        /// </summary>
        /// <param name="strPortConnetced">port number to which modem is attached</param>
        /// <returns>0 if port number is detected else returns -1.</returns>
        private int autoDetect(ref string strPortConnetced)
        {
            try
            {
                int intList = 0;

                // A fresh four-byte buffer is filled with the AT probe for every detection.
                byteToSendAT = new byte[4];
                udtModemManger.createATSendPacket(ref byteToSendAT);

                // The selected port is tried first with the OK decoder; on success the scan below
                // is skipped.
                intList = detectForSelectedModem(cbxPort.Text, byteToSendAT);
                if (intList == 0)
                {
                    strPortConnetced = cbxPort.Text;
                    boolCorrectResponse = true;
                    return 0;
                }
                else
                {
                    // On failure the port list is rebuilt from the live port names and the first
                    // one is selected, which raises cbxPort_SelectedIndexChanged and enables the
                    // save button.
                    this.cbxPort.Items.Clear();
                    // if no port has been selected then fetching port list and getting to first element
                    // in port list. 
                    foreach (string strPortNumber in System.IO.Ports.SerialPort.GetPortNames())
                    {
                        this.cbxPort.Items.Add(strPortNumber);
                    }
                    if (this.cbxPort.Items.Count > 0)
                        this.cbxPort.SelectedIndex = 0;
                }

                // Then every port is tried in order, including the one just tested: log, open, AT
                // probe, 250 ms wait, one read. Example: with COM1 and COM3 where only COM3
                // answers, COM1 gives no reply, the loop moves on, and COM3 is returned with 0.
                foreach (string strPortNumber in System.IO.Ports.SerialPort.GetPortNames())
                {
                    this.setListBoxMessage(@"Trying  " + strPortNumber + @".");
                    this.setListBoxMessage(strSendingAT);

                    // if communcation port is not opened then opening port with port number strPortNumber
                    if (ModemManager.objCom.IsOpen)
                        ModemManager.objCom.Close();
                    // Closing first lets the name change on a port left open by the previous
                    // attempt.
                    ModemManager.objCom.PortName = strPortNumber;
                    ModemManager.objCom.Open();

                    // writing AT command to modem to check communication status of port
                    intList = udtModemManger.Write(byteToSendAT);
                    Thread.Sleep(250);
                    byteResponse = udtModemManger.Read();
                    if (byteResponse == null)
                    {
                        continue;
                    }
                    else
                    {
                        // Decoding the response from the modem by calling decode method
                        intList = udtModemManger.decodeModemResponseForInitialization(byteResponse, ref strResponse);
                        if (intList == 0) // response is success 
                        {
                            strPortConnetced = strPortNumber;
                            boolCorrectResponse = true;
                            return 0;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

                // No port answered; the last port tried can still be open at this point.
                return -1;
            }
            catch (System.ObjectDisposedException)
            {
                return -1;
            }
            catch (System.Exception exception)
            {
                // An exception on any port, e.g. one that cannot be opened, ends the whole scan
                // with -1 instead of moving on to the next port.
                return -1;
            }
        }

        /// <summary>
        ///Key press event for send at command textbox.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxSend_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Function for Validating input value, for dial prefic textbox for acceptable characters
        /// say, "digits, control characters"
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxDialPrefix_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The prefix box takes digits and control keys only; the leave check also allows '-',
            // which can only arrive by pasting.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        ///Function for analysing leaving event of AT input string versus input value is valid or invalid?
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxSend_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // analysing leaving event textbox-AT input string versus input value is valid or invalid
                // by calling validateATstringinput method, if input is invalid then clearing content of
                // AT Textbox and displaing error message.
                int intReturn = inputCheckerDigitHyphenLetters(tbxSend.Text.Trim());
                if (intReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(strInvalidInput, strAT,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    tbxSend.Clear();
                    return;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Function for analysing leaving event of prefix input string versus input value is valid or invalid
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during keyevent</param>
        private void tbxDialPrefix_Leave(object sender, System.EventArgs e)
        {
            // Checking input value for digits and control character only
            int intReturn = inputCheckerDigitHyphen(tbxDialPrefix.Text.Trim());
            if (intReturn == -1)
            {
                System.Windows.Forms.MessageBox.Show(strInvalidPrefix, strDialPrefix,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                tbxDialPrefix.Clear();
                return;
            }
        }
        
        /// <summary>
        /// Function for checking input value for any special character except "#" and "-"
        /// </summary>
        /// <param name="strTobeCheck">string which is to be check</param>
        /// <returns>true or false for valid or invalid input</returns>
        private int inputCheckerDigitHyphenLetters(string strTobeCheck)
        {
            // Analyzing input whether it contains any invalid character and returnning value.
            try
            {
                // Accepts letters, digits, control characters and - # * + / =; e.g. "+++" and "A/"
                // pass, while "AT&F" fails on '&'. An empty string returns 0, and null throws and
                // returns -1.
                char[] chrArray = strTobeCheck.ToCharArray();
                int intLength = chrArray.Length;
                for (int i = 0; i < intLength; i++)
                {
                    if (!char.IsLetterOrDigit(chrArray[i]) && !char.IsControl(chrArray[i])
                        && !chrArray[i].Equals('-') && !chrArray[i].Equals('#') && !chrArray[i].Equals('*')
                        && !chrArray[i].Equals('+') && !chrArray[i].Equals('/') && !chrArray[i].Equals('=')) return -1;

                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Function for seding +++/A/
        /// </summary>
        private int intSendToPutInDataMode()
        {
            // Sends +++ without prefix with an 1800 ms pause before and after the write, reads
            // once and logs the decoded reply; every path that does not throw returns 0.
            int iTimeWait = 0;
            int intReturnValue = 0;
            this.setListBoxMessage(strSendingThreePlus);
            byteRequest = udtModemManger.createSendPacketNoPrefix(strCommandMode);
            iTimeWait = 1800;
            Thread.Sleep(iTimeWait);
            intReturnValue = udtModemManger.Write(byteRequest);
            Thread.Sleep(iTimeWait);
            byteResponse = udtModemManger.Read();
            strResponse = "";
            // A null read goes to the decoder as it is; strResponse was emptied first, so the log
            // line shows no text from an earlier exchange.
            intReturnValue = udtModemManger.decodeModemResponseForInitialization(byteResponse, ref strResponse);
            boolCallConnected = true;
            this.setListBoxMessage(strReceived + strResponse);

            return 0;
        }

        /// <summary>
        /// Function for initializing com port by calling autodetect. if autodetect is successfull then 
        /// sends modem initialization parameters,
        /// model initialization paramenters can be based on country and region based community requirements.
        /// </summary>
        /// <param name="sender">sender contains the object who trigger the event</param>
        /// <param name="e">e contains the list of arguments pass during loading event</param>
        private void btnInitPort_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // Initialization starts with the same detection as Auto Detect and stops when
                    // no modem answers.
                    int intReturnValue = autoDetect(ref strCommPortConnected);
                    if ((intReturnValue != 0) || (boolCorrectResponse == false))
                    {
                        this.setListBoxMessage(strModemNotDetected);
                        return;
                    }
                    if (intReturnValue == 0 && boolCorrectResponse == true)
                    {
                        boolCorrectResponse = false;
                        this.setListBoxMessage(strReceived + strResponse);
                        this.setListBoxMessage(strModemDetected + strCommPortConnected + @".");
                        cbxPort.BackColor = System.Drawing.Color.White;
                        cbxPort.Enabled = true;
                        // Clearing and then reselecting the answering port raises
                        // SelectedIndexChanged, which marks it for saving.
                        cbxPort.SelectedItem = null;
                        cbxPort.SelectedItem = strCommPortConnected;

                    }

                    int intTimeWait = 0;
                    int intLineCount = 0;
                    int intRequestValue = 0;
                    strResponse = "OK";
                    this.setListBoxMessage(strInitModemConn);

                    // Init strings are split on ';', so the generic string gives one command per
                    // segment; an empty segment, e.g. after a trailing ';', is still sent as an
                    // empty prefixed command.
                    char[] seperator = { ';' };

                    this.enableDisableControls(false);
                    this.Cursor = Cursors.WaitCursor;
                    string strSentFull = tbxInit.Text.Trim();
                    string[] strSentStringSplit = strSentFull.Split(seperator[0]);

                    // +++ is sent twice in a row, each time with its 1800 ms pauses, so about 7.2
                    // s pass before the first init command.
                    intRequestValue = intSendToPutInDataMode();
                    if (intRequestValue == -1)
                    {
                        this.setListBoxMessage(strModemNotDetected);
                        return;
                    }

                    // Sending AT+++ to put modem in data mode
                    intReturnValue = intSendToPutInDataMode();

                    //sending initialization strings to modem
                    for (int iCounter = 0; iCounter < strSentStringSplit.Length; iCounter++)
                    {
                        this.Refresh();
                        strResponse = "";
                        // Each segment is sent with the AT prefix, 300 ms before and 300 ms after
                        // the write, then read once; a null reply is logged with the segment's
                        // zero-based index.
                        byteRequest = udtModemManger.createSendPacket(strSentStringSplit[iCounter]);
                        intTimeWait = 300;
                        if (iCounter == 0)
                        {
                            Thread.Sleep(300);
                        }
                        else
                        {
                            Thread.Sleep(300);
                        }
                        intRequestValue = udtModemManger.Write(byteRequest);
                        Thread.Sleep(intTimeWait);
                        byteResponse = udtModemManger.Read();
                        if (byteResponse == null)
                        {
                            this.setListBoxMessage(strNoResponseForAT + iCounter.ToString() + " string.");
                        }
                        else
                        {

                            intRequestValue =
                                udtModemManger.decodeModemResponseForInitialization(byteResponse, ref strResponse);
                            // Only a reply equal to ModemManager.strATERROR counts as a failure;
                            // intLineCount counts such replies and chooses the final message.
                            if (strResponse == ModemManager.strATERROR)
                            {
                                intLineCount++;
                                this.setListBoxMessage(strFailedInit);
                            }
                            boolCallConnected = true;
                            this.setListBoxMessage(strReceivedAT + strSentStringSplit[iCounter]);
                            this.setListBoxMessage(strResponse);
                        }
                    }
                    if (intLineCount == 0)
                    {
                        this.setListBoxMessage(strModemInitPassed);
                        boolModemInitPassed = true;
                    }
                    else
                    {
                        this.setListBoxMessage(strFailedInit);
                        boolModemInitPassed = true;
                    }

                }
                catch (System.Exception)
                {
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                enableDisableControls(true);
            }
        }

        /// <summary>
        /// Fucntion for Dailing phone number specified in login setting dialog.
        /// </summary>
        /// <returns>returns 0 for success else -1</returns>
        internal int callPhoneNumber()
        {
            // Creating object for Upload_Download for reading response from modem  
            Upload_Download_Conventional upd = new Upload_Download_Conventional();
            try
            {
                int intRequestValue = 0;
                // An empty dial box ends the attempt with -1 before anything is written to the
                // modem.
                string strDialString = tbxDialNo.Text.Trim();

                // Validating phone number, if invalid returing from function
                if (strDialString == null || strDialString.Length < 1)
                {
                    setListBoxMessage(strInvalidPhoneDisplay);
                    return -1;
                }

                // 2000 ms pass before the dial packet is built and 300 ms more after the calling
                // message is logged, before the write.
                Thread.Sleep(2000);
                byte[] byteRequestDial = udtModemManger.createDialPhoneNumber(strDialString);
                this.setListBoxMessage(strCallingPhoneDisplay);
                Thread.Sleep(300);
                intRequestValue = udtModemManger.Write(byteRequestDial);
                byte[] byteResp = new byte[0];
                bool boolSuccess = false;
                // The shared static response buffer is emptied and the packet length set to 20
                // before readResponseFromModemPhoneCall collects the reply into it.
                ModemManager.udtArrayResponse.Clear();
                upd.setModemFlags();
                ModemManager.intPacketLength = 20;
                boolSuccess = upd.readResponseFromModemPhoneCall(byteRequestDial);
                upd.boolPhoneCalling = false;
                if (!boolSuccess)
                {
                    return -1;
                }

                // Fewer than 8 collected bytes are treated as no usable reply.
                if (ModemManager.udtArrayResponse.Count < 8)
                    return -1;
                byte[] byteArrResp = new byte[ModemManager.udtArrayResponse.Count];
                ModemManager.udtArrayResponse.CopyTo(byteArrResp, 0);
                boolSuccess = false;
                // A connect reply counts only while the port is still open; otherwise the helper
                // hangs up and the result is -1.
                if (udtModemManger.boolDecodeSuccessResponseConnect(byteArrResp))
                {
                    boolSuccess = true;
                }
                if (boolSuccess == true)
                {
                    if (ModemManager.objCom.IsOpen)
                    {
                        setListBoxMessage("Connected.");
                        return 0;
                    }
                    else
                    {
                        upd.hangingUp();
                        setListBoxMessage("Invalid Response.");
                        return -1;
                    }

                }
                else
                {
                    // Any other reply is decoded as ASCII and handed to setMessage, which logs the
                    // first known failure word found in it.
                    ASCIIEncoding encoder = new ASCIIEncoding();
                    string strMessage = encoder.GetString(byteArrResp);
                    this.setMessage(strMessage);

                    return -1;
                }
            }
            catch (Exception exc)
            {
                return -1;
            }
            finally
            {
                upd = null;
            }
        }

        /// <summary>
        /// Function for setting last index to list box
        /// </summary>
        private void setSelectedIndex()
        {
            // Selects the last USB list entry so the list scrolls to it; on an empty list this
            // selects -1, meaning nothing.
            try
            {
                int intLastIndex = lstBxUSB.Items.Count;
                lstBxUSB.SelectedIndex = intLastIndex - 1;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Function for setting call disconnect reason into messagelist
        /// </summary>
        /// <param name="strMessage">int out reason for call disconnect, valid message is busy or no dialtone of error</param>
        internal void setMessage(string strMessage)
        {
            // Checks in a fixed order, busy, error, no dial tone, no carrier, and logs only the
            // first found; a reply holding none of them adds nothing to the log.
            if (strMessage.Contains(ModemManager.strATBUSY))
            {
                this.setListBoxMessage(strReceived + ModemManager.strATBUSY);
                return;
            }
            if (strMessage.Contains(ModemManager.strATERROR))
            {
                this.setListBoxMessage(strReceived + ModemManager.strATERROR);
                return;
            }
            if (strMessage.Contains(ModemManager.strATNODIALTONE))
            {
                this.setListBoxMessage(strReceived + ModemManager.strATNODIALTONE);
                return;
            }

            if (strMessage.Contains(ModemManager.strATNOCARRIER))
            {
                this.setListBoxMessage(strReceived + ModemManager.strATNOCARRIER);
                return;
            }
        }

        /// <summary>
        /// Function for detecting fileexists or not
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns>0 if file exists else -1</returns>
        private int fileExists(string strFileName)
        {
            // Returns 0 when the file exists and -1 otherwise; FileInfo.Exists is false for a
            // directory path.
            FileInfo fileInfo = new FileInfo(strFileName);
            if (fileInfo.Exists == true)
                return 0;
            return -1;
        }
        #endregion User Events Helper

        // Method for Launching PK+ help file for communication settings form
        private void Connectionsettings_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                // Addressable revision ID 6 opens strStaticHelpFile9200, 5 opens
                // strStaticHelpFile9600 and 4 opens strStaticHelpFile9050; other addressable
                // revisions open nothing. A missing file shows strMessage instead of the help.
                int intReturn = 0;

                // if panel is addressble then checking the panel type and 
                // displaying help file for panel type.
                if (CustomerDetail.bIsAddressable)
                {
                    // 9200 Help file launch event
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        this.Refresh();
                        intReturn = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (intReturn == -1)
                        {
                            MessageBox.Show(strMessage, strPS_Tools,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic is the ConnectionSettings help ID converted to a number and
                        // then to text, the form HelpNavigator.TopicId takes.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId,
                            Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.ConnectionSettings).ToString());

                    }
                    // 9600 Help file launch event
                    else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                    {
                        this.Refresh();
                        intReturn = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (intReturn == -1)
                        {
                            MessageBox.Show(strMessage, strPS_Tools,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId,
                            Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.ConnectionSettings).ToString());
                    }
                        //9050 Help File Launch
                    else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                    {
                        this.Refresh();
                        intReturn = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (intReturn == -1)
                        {
                            MessageBox.Show(strMessage, strPS_Tools,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId,
                            Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.ConnectionSettings).ToString());
                    }
                }

                // launching for conventional and showing help file
                else
                {
                    this.Refresh();
                    intReturn = fileExists(CustomerDetail.strStaticHelpFile);
                    if (intReturn == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Conventional panels share one help file, opened at the same
                    // ConnectionSettings topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId,
                        Convert.ToInt32(HelpIds.HelpID.ConnectionSettings).ToString());
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Any port selection, including the ones made by Load and autoDetect, marks the settings
        /// as changed.
        /// </summary>
        private void cbxPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
            }
            finally
            {
                this.btnExitAndSave.Enabled = true;
            }
        }

        /// <summary>
        /// Init string edits, and every change made to tbxInit by code, mark the settings as
        /// changed.
        /// </summary>
        private void tbxInit_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
            }
            finally
            {
                this.btnExitAndSave.Enabled = true;
            }            
        }

        /// <summary>
        /// Dial number edits mark the settings as changed.
        /// </summary>
        private void tbxDialNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
            }
            finally
            {
                this.btnExitAndSave.Enabled = true;
            }      
        }

        /// <summary>
        /// Dial prefix edits mark the settings as changed.
        /// </summary>
        private void tbxDialPrefix_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
            }
            finally
            {
                this.btnExitAndSave.Enabled = true;
            }      
        }

        /// <summary>
        /// Send is enabled only while the command box holds text.
        /// </summary>
        private void tbxSend_TextChanged(object sender, System.EventArgs e)
        {
            if(this.tbxSend.Text.Length>0)
            {
                this.btnSend.Enabled = true;
            }
            else
            {
                this.btnSend.Enabled = false;
            }
        }

        // this code enables save button if any user inputs are changed. this is added to track whether any 
        // user input has been changed or not.
        private void cbxModem_TextUpdate(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
            }
            finally
            {
                this.btnExitAndSave.Enabled = true;
            }      
        }

        /// <summary>
        /// Method which Save communication settings before close
        /// </summary>
        private void saveSettingsBeforeClose()
        {
            // if user has some unsaved changes occured in settings, then asking 
            // the user to save the setting with the message.
            if (this.btnExitAndSave.Enabled)
            {
                // Asked only while btnExitAndSave is enabled, that is after something marked a
                // change and before any save disabled it.
                DialogResult dlgResult;

                dlgResult = MessageBox.Show(strMessageForSaveSettings, strPS_Tools,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                //If user click on Ok to save it then save the setting else ignore the settings
                if (dlgResult == DialogResult.Yes)
                {
                    saveSettingsForConnection();
                    this.Refresh();
                }
                else
                {
                    // No is remembered so FormClosing skips its own call here.
                    bResponseNo = true;
                }
            }
        }

        /// <summary>
        /// After the mode combo validates, focus moves to the main input of the current mode's
        /// panel, as chosen by the static flag.
        /// </summary>
        private void cbxComType_Validated(object sender, System.EventArgs e)
        {
            try
            {
                if (iFlagForAddressableCommunication == 1)
                {
                    this.ddlCommPorts.Focus();
                }
                else if (iFlagForAddressableCommunication == 2)
                {
                    this.cbxPort.Focus();
                }
                else if (iFlagForAddressableCommunication == 3)
                {
                    this.tbxUsbDevice.Focus();
                }
            }
            catch (Exception)
            {
            }
        }
        #region Migrated Code

        #region Windows Form Designer generated code

        #region Windows Controls


        private System.ComponentModel.IContainer components = null;
        #endregion Windows Controls

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when the designer created it; the base form then
            // disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer Method which initializa all controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Connectionsettings));
            this.lblStopBits = new System.Windows.Forms.Label();
            this.gbx_ModCom = new System.Windows.Forms.GroupBox();
            this.lstModCom = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.gbxModem = new System.Windows.Forms.GroupBox();
            this.cbxModem = new System.Windows.Forms.ComboBox();
            this.gbxHangup = new System.Windows.Forms.GroupBox();
            this.btnInitPort = new System.Windows.Forms.Button();
            this.tbxHangup = new System.Windows.Forms.TextBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.gbxANNPrinter = new System.Windows.Forms.GroupBox();
            this.ddlCommPorts = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxStopBits = new System.Windows.Forms.TextBox();
            this.cbxDatabits = new System.Windows.Forms.TextBox();
            this.cbxParaity = new System.Windows.Forms.TextBox();
            this.cbxBaudRate = new System.Windows.Forms.TextBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.tbxCustomer = new System.Windows.Forms.TextBox();
            this.labCustomerOnConnection = new System.Windows.Forms.Label();
            this.lblCommMode = new System.Windows.Forms.Label();
            this.cbxComType = new System.Windows.Forms.ComboBox();
            this.btnHangup = new System.Windows.Forms.Button();
            this.btnDial = new System.Windows.Forms.Button();
            this.tbxDialNo = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.gbxTest = new System.Windows.Forms.GroupBox();
            this.tbxSend = new System.Windows.Forms.TextBox();
            this.gbxInit = new System.Windows.Forms.GroupBox();
            this.tbxInit = new System.Windows.Forms.TextBox();
            this.panModem = new System.Windows.Forms.Panel();
            this.btnExitAndSave = new System.Windows.Forms.Button();
            this.gbxDial = new System.Windows.Forms.GroupBox();
            this.gbx_DialPrefix = new System.Windows.Forms.GroupBox();
            this.tbxDialPrefix = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxPort = new System.Windows.Forms.GroupBox();
            this.btnAuto = new System.Windows.Forms.Button();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.panSerialPort = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panUSB = new System.Windows.Forms.Panel();
            this.btnClearUsbList = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.gbxDetect = new System.Windows.Forms.GroupBox();
            this.lblMiliseconds = new System.Windows.Forms.Label();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.tbxTimeOut = new System.Windows.Forms.TextBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.tbxUsbDevice = new System.Windows.Forms.TextBox();
            this.btnDetect = new System.Windows.Forms.Button();
            this.gbxUSB = new System.Windows.Forms.GroupBox();
            this.lstBxUSB = new System.Windows.Forms.ListBox();
            this.gbx_ModCom.SuspendLayout();
            this.gbxModem.SuspendLayout();
            this.gbxHangup.SuspendLayout();
            this.gbxANNPrinter.SuspendLayout();
            this.gbxTest.SuspendLayout();
            this.gbxInit.SuspendLayout();
            this.panModem.SuspendLayout();
            this.gbxDial.SuspendLayout();
            this.gbx_DialPrefix.SuspendLayout();
            this.gbxPort.SuspendLayout();
            this.panSerialPort.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panUSB.SuspendLayout();
            this.gbxDetect.SuspendLayout();
            this.gbxUSB.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopBits.Location = new System.Drawing.Point(9, 171);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(49, 13);
            this.lblStopBits.TabIndex = 12;
            this.lblStopBits.Text = "Stop Bits";
            // 
            // gbx_ModCom
            // 
            this.gbx_ModCom.Controls.Add(this.lstModCom);
            this.gbx_ModCom.Controls.Add(this.btnClear);

            this.gbx_ModCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx_ModCom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx_ModCom.ForeColor = System.Drawing.Color.Black;
            this.gbx_ModCom.Location = new System.Drawing.Point(402, 64);
            this.gbx_ModCom.Name = "gbx_ModCom";
            this.gbx_ModCom.Size = new System.Drawing.Size(276, 295);
            this.gbx_ModCom.TabIndex = 87;
            this.gbx_ModCom.TabStop = false;
            this.gbx_ModCom.Text = "Modem Communication";
            // 
            // lstModCom
            // 
            this.lstModCom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstModCom.FormattingEnabled = true;
            this.lstModCom.Location = new System.Drawing.Point(9, 17);
            this.lstModCom.Name = "lstModCom";
            this.lstModCom.Size = new System.Drawing.Size(261, 238);
            this.lstModCom.TabIndex = 16;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClear.Enabled = false;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(94, 266);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(89, 23);
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "Clear Display";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // gbxModem
            // 
            this.gbxModem.Controls.Add(this.cbxModem);

            this.gbxModem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxModem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxModem.ForeColor = System.Drawing.Color.Black;
            this.gbxModem.Location = new System.Drawing.Point(12, 184);
            this.gbxModem.Name = "gbxModem";
            this.gbxModem.Size = new System.Drawing.Size(384, 53);
            this.gbxModem.TabIndex = 84;
            this.gbxModem.TabStop = false;
            this.gbxModem.Text = "Modem Type";
            // 
            // cbxModem
            // 
            this.cbxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxModem.FormattingEnabled = true;
            this.cbxModem.Location = new System.Drawing.Point(6, 20);
            this.cbxModem.Name = "cbxModem";
            this.cbxModem.Size = new System.Drawing.Size(353, 21);
            this.cbxModem.TabIndex = 12;
            this.cbxModem.SelectedIndexChanged += new System.EventHandler(this.cbxModem_SelectedIndexChanged);
            this.cbxModem.TextUpdate += new System.EventHandler(this.cbxModem_TextUpdate);
            // 
            // gbxHangup
            // 
            this.gbxHangup.Controls.Add(this.tbxHangup);
            this.gbxHangup.Controls.Add(this.btnInitPort);

            this.gbxHangup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxHangup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxHangup.ForeColor = System.Drawing.Color.Black;
            this.gbxHangup.Location = new System.Drawing.Point(12, 243);
            this.gbxHangup.Name = "gbxHangup";
            this.gbxHangup.Size = new System.Drawing.Size(384, 53);
            this.gbxHangup.TabIndex = 85;
            this.gbxHangup.TabStop = false;
            this.gbxHangup.Text = "Hang up String";
            // 
            // btnInitPort
            // 
            this.btnInitPort.BackColor = System.Drawing.Color.Gainsboro;
            this.btnInitPort.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnInitPort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnInitPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInitPort.Location = new System.Drawing.Point(233, 17);
            this.btnInitPort.Name = "btnInitPort";
            this.btnInitPort.Size = new System.Drawing.Size(131, 23);
            this.btnInitPort.TabIndex = 14;
            this.btnInitPort.Text = "Initialize Modem  Port";
            this.btnInitPort.UseVisualStyleBackColor = false;
            this.btnInitPort.Click += new System.EventHandler(this.btnInitPort_Click_1);
            // 
            // tbxHangup
            // 
            this.tbxHangup.BackColor = System.Drawing.Color.White;
            this.tbxHangup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHangup.Location = new System.Drawing.Point(7, 19);
            this.tbxHangup.Name = "tbxHangup";
            this.tbxHangup.ReadOnly = true;
            this.tbxHangup.Size = new System.Drawing.Size(212, 21);
            this.tbxHangup.TabIndex = 13;
            this.tbxHangup.Text = "H0";
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataBits.Location = new System.Drawing.Point(9, 138);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(50, 13);
            this.lblDataBits.TabIndex = 4;
            this.lblDataBits.Text = "Data Bits";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParity.Location = new System.Drawing.Point(9, 104);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(35, 13);
            this.lblParity.TabIndex = 3;
            this.lblParity.Text = "Parity";
            // 
            // gbxANNPrinter
            // 
            this.gbxANNPrinter.Controls.Add(this.ddlCommPorts);
            this.gbxANNPrinter.Controls.Add(this.label1);
            this.gbxANNPrinter.Controls.Add(this.cbxStopBits);
            this.gbxANNPrinter.Controls.Add(this.cbxDatabits);
            this.gbxANNPrinter.Controls.Add(this.cbxParaity);
            this.gbxANNPrinter.Controls.Add(this.cbxBaudRate);
            this.gbxANNPrinter.Controls.Add(this.lblStopBits);
            this.gbxANNPrinter.Controls.Add(this.lblDataBits);
            this.gbxANNPrinter.Controls.Add(this.lblParity);
            this.gbxANNPrinter.Controls.Add(this.lblBaudRate);

            this.gbxANNPrinter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxANNPrinter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxANNPrinter.Location = new System.Drawing.Point(12, 16);
            this.gbxANNPrinter.Name = "gbxANNPrinter";
            this.gbxANNPrinter.Size = new System.Drawing.Size(251, 208);
            this.gbxANNPrinter.TabIndex = 88;
            this.gbxANNPrinter.TabStop = false;
            this.gbxANNPrinter.Text = "Serial Port";
            // 
            // ddlCommPorts
            // 
            this.ddlCommPorts.BackColor = System.Drawing.SystemColors.Window;
            this.ddlCommPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCommPorts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ddlCommPorts.FormattingEnabled = true;
            this.ddlCommPorts.Location = new System.Drawing.Point(127, 29);
            this.ddlCommPorts.Name = "ddlCommPorts";
            this.ddlCommPorts.Size = new System.Drawing.Size(100, 21);
            this.ddlCommPorts.TabIndex = 21;
                      
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Port";
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxStopBits.Location = new System.Drawing.Point(127, 168);
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.ReadOnly = true;
            this.cbxStopBits.Size = new System.Drawing.Size(100, 21);
            this.cbxStopBits.TabIndex = 25;
            // 
            // cbxDatabits
            // 
            this.cbxDatabits.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDatabits.Location = new System.Drawing.Point(127, 135);
            this.cbxDatabits.Name = "cbxDatabits";
            this.cbxDatabits.ReadOnly = true;
            this.cbxDatabits.Size = new System.Drawing.Size(100, 21);
            this.cbxDatabits.TabIndex = 24;
            // 
            // cbxParaity
            // 
            this.cbxParaity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxParaity.Location = new System.Drawing.Point(127, 101);
            this.cbxParaity.Name = "cbxParaity";
            this.cbxParaity.ReadOnly = true;
            this.cbxParaity.Size = new System.Drawing.Size(100, 21);
            this.cbxParaity.TabIndex = 23;
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBaudRate.Location = new System.Drawing.Point(127, 65);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.ReadOnly = true;
            this.cbxBaudRate.Size = new System.Drawing.Size(100, 21);
            this.cbxBaudRate.TabIndex = 22;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudRate.Location = new System.Drawing.Point(9, 68);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(57, 13);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // tbxCustomer
            // 
            this.tbxCustomer.Location = new System.Drawing.Point(77, 21);
            this.tbxCustomer.Name = "tbxCustomer";
            this.tbxCustomer.ReadOnly = true;
            this.tbxCustomer.Size = new System.Drawing.Size(136, 21);
            this.tbxCustomer.TabIndex = 1;
            // 
            // labCustomerOnConnection
            // 
            this.labCustomerOnConnection.AutoSize = true;
            this.labCustomerOnConnection.Location = new System.Drawing.Point(12, 24);
            this.labCustomerOnConnection.Name = "labCustomerOnConnection";
            this.labCustomerOnConnection.Size = new System.Drawing.Size(53, 13);
            this.labCustomerOnConnection.TabIndex = 7;
            this.labCustomerOnConnection.Text = "Customer";
            // 
            // lblCommMode
            // 
            this.lblCommMode.AutoSize = true;
            this.lblCommMode.Location = new System.Drawing.Point(233, 24);
            this.lblCommMode.Name = "lblCommMode";
            this.lblCommMode.Size = new System.Drawing.Size(108, 13);
            this.lblCommMode.TabIndex = 9;
            this.lblCommMode.Text = "Communication Mode";
            // 
            // cbxComType
            // 
            this.cbxComType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComType.FormattingEnabled = true;
            this.cbxComType.Items.AddRange(new object[] { 
        strModem,
        strUSB});
            this.cbxComType.Location = new System.Drawing.Point(368, 21);
            this.cbxComType.Name = "cbxComType";
            this.cbxComType.Size = new System.Drawing.Size(146, 21);
            this.cbxComType.TabIndex = 2;
            this.cbxComType.SelectedIndexChanged += new System.EventHandler(this.cbxComType_SelectedIndexChanged_1);
            this.cbxComType.Validated += new System.EventHandler(this.cbxComType_Validated);
            // 
            // btnHangup
            // 
            this.btnHangup.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHangup.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnHangup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnHangup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHangup.Location = new System.Drawing.Point(297, 17);
            this.btnHangup.Name = "btnHangup";
            this.btnHangup.Size = new System.Drawing.Size(67, 23);
            this.btnHangup.TabIndex = 11;
            this.btnHangup.Text = "Hang up";
            this.btnHangup.UseVisualStyleBackColor = false;
            this.btnHangup.Click += new System.EventHandler(this.btnHangup_Click_1);
            // 
            // btnDial
            // 
            this.btnDial.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDial.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDial.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDial.Location = new System.Drawing.Point(221, 17);
            this.btnDial.Name = "btnDial";
            this.btnDial.Size = new System.Drawing.Size(70, 23);
            this.btnDial.TabIndex = 10;
            this.btnDial.Text = "Dial";
            this.btnDial.UseVisualStyleBackColor = false;
            this.btnDial.Click += new System.EventHandler(this.btnDial_Click_1);
            // 
            // tbxDialNo
            // 
            this.tbxDialNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDialNo.Location = new System.Drawing.Point(9, 19);
            this.tbxDialNo.Name = "tbxDialNo";
            this.tbxDialNo.Size = new System.Drawing.Size(195, 21);
            this.tbxDialNo.TabIndex = 9;
            this.tbxDialNo.TextChanged += new System.EventHandler(this.tbxDialNo_TextChanged);
            this.tbxDialNo.Leave += new System.EventHandler(this.tbxDialNo_Leave);
            this.tbxDialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxDialNo_KeyPress_1);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Location = new System.Drawing.Point(132, 19);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(105, 23);
            this.btnSend.TabIndex = 8;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click_1);
            // 
            // gbxTest
            // 
            this.gbxTest.Controls.Add(this.btnSend);
            this.gbxTest.Controls.Add(this.tbxSend);

            this.gbxTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxTest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTest.ForeColor = System.Drawing.Color.Black;
            this.gbxTest.Location = new System.Drawing.Point(139, 72);
            this.gbxTest.Name = "gbxTest";
            this.gbxTest.Size = new System.Drawing.Size(257, 53);
            this.gbxTest.TabIndex = 82;
            this.gbxTest.TabStop = false;
            this.gbxTest.Text = "Test AT Command";
            // 
            // tbxSend
            // 
            this.tbxSend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxSend.Location = new System.Drawing.Point(6, 19);
            this.tbxSend.Name = "tbxSend";
            this.tbxSend.Size = new System.Drawing.Size(112, 21);
            this.tbxSend.TabIndex = 7;
            this.tbxSend.TextChanged += new System.EventHandler(this.tbxSend_TextChanged);
            this.tbxSend.Leave += new System.EventHandler(this.tbxSend_Leave);
            this.tbxSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSend_KeyPress);
            // 
            // gbxInit
            // 
            this.gbxInit.Controls.Add(this.tbxInit);

            this.gbxInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxInit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInit.ForeColor = System.Drawing.Color.Black;
            this.gbxInit.Location = new System.Drawing.Point(12, 302);
            this.gbxInit.Name = "gbxInit";
            this.gbxInit.Size = new System.Drawing.Size(384, 58);
            this.gbxInit.TabIndex = 86;
            this.gbxInit.TabStop = false;
            this.gbxInit.Text = "Initialization Parameter";
            // 
            // tbxInit
            // 
            this.tbxInit.BackColor = System.Drawing.Color.White;
            this.tbxInit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxInit.Location = new System.Drawing.Point(9, 20);
            this.tbxInit.Name = "tbxInit";
            this.tbxInit.ReadOnly = true;
            this.tbxInit.Size = new System.Drawing.Size(369, 21);
            this.tbxInit.TabIndex = 15;
            this.tbxInit.TextChanged += new System.EventHandler(this.tbxInit_TextChanged);
            // 
            // panModem
            // 
            this.panModem.BackColor = System.Drawing.Color.Silver;
            this.panModem.Controls.Add(this.btnExitAndSave);
            this.panModem.Controls.Add(this.gbxInit);
            this.panModem.Controls.Add(this.gbxDial);
            this.panModem.Controls.Add(this.gbxTest);
            this.panModem.Controls.Add(this.gbx_DialPrefix);
            this.panModem.Controls.Add(this.btnCancel);
            this.panModem.Controls.Add(this.gbxHangup);
            this.panModem.Controls.Add(this.gbxModem);
            this.panModem.Controls.Add(this.gbx_ModCom);
            this.panModem.Controls.Add(this.gbxPort);
            this.panModem.Location = new System.Drawing.Point(0, 57);
            this.panModem.Name = "panModem";
            this.panModem.Size = new System.Drawing.Size(681, 413);
            this.panModem.TabIndex = 18;
            // 
            // btnExitAndSave
            // 
            this.btnExitAndSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnExitAndSave.Enabled = false;
            this.btnExitAndSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExitAndSave.Location = new System.Drawing.Point(205, 373);
            this.btnExitAndSave.Name = "btnExitAndSave";
            this.btnExitAndSave.Size = new System.Drawing.Size(143, 23);
            this.btnExitAndSave.TabIndex = 19;
            this.btnExitAndSave.Text = "Save Modem Settings";
            this.btnExitAndSave.UseVisualStyleBackColor = false;
            this.btnExitAndSave.Click += new System.EventHandler(this.btnExitAndSave_Click);
            // 
            // gbxDial
            // 
            this.gbxDial.Controls.Add(this.btnHangup);
            this.gbxDial.Controls.Add(this.btnDial);
            this.gbxDial.Controls.Add(this.tbxDialNo);

            this.gbxDial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxDial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxDial.ForeColor = System.Drawing.Color.Black;
            this.gbxDial.Location = new System.Drawing.Point(12, 125);
            this.gbxDial.Name = "gbxDial";
            this.gbxDial.Size = new System.Drawing.Size(384, 53);
            this.gbxDial.TabIndex = 83;
            this.gbxDial.TabStop = false;
            this.gbxDial.Text = "Dial Number";
            // 
            // gbx_DialPrefix
            // 
            this.gbx_DialPrefix.Controls.Add(this.tbxDialPrefix);

            this.gbx_DialPrefix.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx_DialPrefix.ForeColor = System.Drawing.Color.Black;
            this.gbx_DialPrefix.Location = new System.Drawing.Point(12, 72);
            this.gbx_DialPrefix.Name = "gbx_DialPrefix";
            this.gbx_DialPrefix.Size = new System.Drawing.Size(121, 53);
            this.gbx_DialPrefix.TabIndex = 81;
            this.gbx_DialPrefix.TabStop = false;
            this.gbx_DialPrefix.Text = "DialPrefix";
            // 
            // tbxDialPrefix
            // 
            this.tbxDialPrefix.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDialPrefix.Location = new System.Drawing.Point(9, 19);
            this.tbxDialPrefix.Name = "tbxDialPrefix";
            this.tbxDialPrefix.Size = new System.Drawing.Size(100, 21);
            this.tbxDialPrefix.TabIndex = 6;
            this.tbxDialPrefix.TextChanged += new System.EventHandler(this.tbxDialPrefix_TextChanged);
            this.tbxDialPrefix.Leave += new System.EventHandler(this.tbxDialPrefix_Leave);
            this.tbxDialPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxDialPrefix_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(380, 373);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbxPort
            // 
            this.gbxPort.Controls.Add(this.btnAuto);
            this.gbxPort.Controls.Add(this.cbxPort);

            this.gbxPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxPort.ForeColor = System.Drawing.Color.Black;
            this.gbxPort.Location = new System.Drawing.Point(12, 6);
            this.gbxPort.Name = "gbxPort";
            this.gbxPort.Size = new System.Drawing.Size(666, 53);
            this.gbxPort.TabIndex = 80;
            this.gbxPort.TabStop = false;
            this.gbxPort.Text = "Modem Port";
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAuto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAuto.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAuto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAuto.Location = new System.Drawing.Point(133, 19);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(112, 23);
            this.btnAuto.TabIndex = 5;
            this.btnAuto.Text = "Auto Detect";
            this.btnAuto.UseVisualStyleBackColor = false;
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click_1);
            // 
            // cbxPort
            // 
            this.cbxPort.BackColor = System.Drawing.Color.White;
            this.cbxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPort.Enabled = false;
            this.cbxPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPort.FormattingEnabled = true;
            this.cbxPort.Location = new System.Drawing.Point(9, 19);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(112, 21);
            this.cbxPort.TabIndex = 4;
            this.cbxPort.SelectedIndexChanged += new System.EventHandler(this.cbxPort_SelectedIndexChanged);
            // 
            // panSerialPort
            // 
            this.panSerialPort.BackColor = System.Drawing.Color.Silver;
            this.panSerialPort.Controls.Add(this.gbxANNPrinter);
            this.panSerialPort.Controls.Add(this.button3);
            this.panSerialPort.Controls.Add(this.groupBox1);
            this.panSerialPort.Location = new System.Drawing.Point(0, 75);
            this.panSerialPort.Name = "panSerialPort";
            this.panSerialPort.Size = new System.Drawing.Size(681, 392);
            this.panSerialPort.TabIndex = 28;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Gainsboro;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(413, 319);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(127, 23);
            this.button3.TabIndex = 27;
            this.button3.Text = "Save and Exit";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.button1);

            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(279, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 238);
            this.groupBox1.TabIndex = 89;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communication Log";
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 17);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(381, 186);
            this.listBox1.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(150, 209);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Clear Display";
            this.button1.UseVisualStyleBackColor = false;
            
            // 
            // panUSB
            // 
            this.panUSB.Controls.Add(this.btnClearUsbList);
            this.panUSB.Controls.Add(this.button4);
            this.panUSB.Controls.Add(this.gbxDetect);
            this.panUSB.Controls.Add(this.gbxUSB);
            this.panUSB.Location = new System.Drawing.Point(0, 65);
            this.panUSB.Name = "panUSB";
            this.panUSB.Size = new System.Drawing.Size(681, 402);
            this.panUSB.TabIndex = 32;
            // 
            // btnClearUsbList
            // 
            this.btnClearUsbList.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearUsbList.Enabled = false;
            this.btnClearUsbList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClearUsbList.Location = new System.Drawing.Point(260, 331);
            this.btnClearUsbList.Name = "btnClearUsbList";
            this.btnClearUsbList.Size = new System.Drawing.Size(69, 23);
            this.btnClearUsbList.TabIndex = 33;
            this.btnClearUsbList.Text = "Clear";
            this.btnClearUsbList.UseVisualStyleBackColor = false;
            this.btnClearUsbList.Click += new System.EventHandler(this.btnClearUsbList_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gainsboro;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(351, 331);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(69, 23);
            this.button4.TabIndex = 34;
            this.button4.Text = "Close";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // gbxDetect
            // 
            this.gbxDetect.Controls.Add(this.lblMiliseconds);
            this.gbxDetect.Controls.Add(this.lblTimeOut);
            this.gbxDetect.Controls.Add(this.tbxTimeOut);
            this.gbxDetect.Controls.Add(this.lblDevice);
            this.gbxDetect.Controls.Add(this.tbxUsbDevice);
            this.gbxDetect.Controls.Add(this.btnDetect);
            this.gbxDetect.ForeColor = System.Drawing.Color.Black;
            this.gbxDetect.Location = new System.Drawing.Point(11, 23);
            this.gbxDetect.Name = "gbxDetect";
            this.gbxDetect.Size = new System.Drawing.Size(661, 88);
            this.gbxDetect.TabIndex = 91;
            this.gbxDetect.TabStop = false;
            // 
            // lblMiliseconds
            // 
            this.lblMiliseconds.AutoSize = true;
            this.lblMiliseconds.Location = new System.Drawing.Point(442, 56);
            this.lblMiliseconds.Name = "lblMiliseconds";
            this.lblMiliseconds.Size = new System.Drawing.Size(65, 13);
            this.lblMiliseconds.TabIndex = 5;
            this.lblMiliseconds.Text = "Milliseconds ";
            this.lblMiliseconds.Visible = false;
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(191, 58);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(119, 13);
            this.lblTimeOut.TabIndex = 4;
            this.lblTimeOut.Text = "Time Out For USB Read";
            this.lblTimeOut.Visible = false;
            // 
            // tbxTimeOut
            // 
            this.tbxTimeOut.Location = new System.Drawing.Point(327, 53);
            this.tbxTimeOut.MaxLength = 4;
            this.tbxTimeOut.Name = "tbxTimeOut";
            this.tbxTimeOut.Size = new System.Drawing.Size(100, 21);
            this.tbxTimeOut.TabIndex = 14;
            this.tbxTimeOut.TabStop = false;
            this.tbxTimeOut.Visible = false;
            this.tbxTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTimeOut_KeyPress);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(13, 25);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(64, 13);
            this.lblDevice.TabIndex = 2;
            this.lblDevice.Text = "USB Device ";
            // 
            // tbxUsbDevice
            // 
            this.tbxUsbDevice.Location = new System.Drawing.Point(83, 22);
            this.tbxUsbDevice.Name = "tbxUsbDevice";
            this.tbxUsbDevice.ReadOnly = true;
            this.tbxUsbDevice.Size = new System.Drawing.Size(258, 21);
            this.tbxUsbDevice.TabIndex = 29;
            // 
            // btnDetect
            // 
            this.btnDetect.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDetect.Location = new System.Drawing.Point(16, 51);
            this.btnDetect.Name = "btnDetect";
            this.btnDetect.Size = new System.Drawing.Size(117, 23);
            this.btnDetect.TabIndex = 30;
            this.btnDetect.Text = "Auto Detect";
            this.btnDetect.UseVisualStyleBackColor = false;
            this.btnDetect.Click += new System.EventHandler(this.btnDetect_Click);
            // 
            // gbxUSB
            // 
            this.gbxUSB.Controls.Add(this.lstBxUSB);

            this.gbxUSB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxUSB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxUSB.ForeColor = System.Drawing.Color.Black;
            this.gbxUSB.Location = new System.Drawing.Point(15, 125);
            this.gbxUSB.Name = "gbxUSB";
            this.gbxUSB.Size = new System.Drawing.Size(657, 200);
            this.gbxUSB.TabIndex = 92;
            this.gbxUSB.TabStop = false;
            this.gbxUSB.Text = "USB Device Attached To System";
            // 
            // lstBxUSB
            // 
            this.lstBxUSB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBxUSB.FormattingEnabled = true;
            this.lstBxUSB.Location = new System.Drawing.Point(16, 17);
            this.lstBxUSB.Name = "lstBxUSB";
            this.lstBxUSB.Size = new System.Drawing.Size(635, 173);
            this.lstBxUSB.TabIndex = 31;
            // 
            // Connectionsettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(679, 468);
            this.Controls.Add(this.tbxCustomer);
            this.Controls.Add(this.labCustomerOnConnection);
            this.Controls.Add(this.lblCommMode);
            this.Controls.Add(this.cbxComType);
            this.Controls.Add(this.panModem);
            this.Controls.Add(this.panSerialPort);
            this.Controls.Add(this.panUSB);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connectionsettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connection settings";
            this.Load += new System.EventHandler(this.Connectionsettings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Connectionsettings_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Connectionsettings_HelpRequested);
            this.gbx_ModCom.ResumeLayout(false);
            this.gbxModem.ResumeLayout(false);
            this.gbxHangup.ResumeLayout(false);
            this.gbxHangup.PerformLayout();
            this.gbxANNPrinter.ResumeLayout(false);
            this.gbxANNPrinter.PerformLayout();
            this.gbxTest.ResumeLayout(false);
            this.gbxTest.PerformLayout();
            this.gbxInit.ResumeLayout(false);
            this.gbxInit.PerformLayout();
            this.panModem.ResumeLayout(false);
            this.gbxDial.ResumeLayout(false);
            this.gbxDial.PerformLayout();
            this.gbx_DialPrefix.ResumeLayout(false);
            this.gbx_DialPrefix.PerformLayout();
            this.gbxPort.ResumeLayout(false);
            this.panSerialPort.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panUSB.ResumeLayout(false);
            this.gbxDetect.ResumeLayout(false);
            this.gbxDetect.PerformLayout();
            this.gbxUSB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code

        #endregion Migrated Code 

    }
}
