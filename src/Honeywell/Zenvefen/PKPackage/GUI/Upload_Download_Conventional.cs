/*
 * Holds the state, message text and control fields of a Windows Forms dialog that connects to a
 * panel and uploads or downloads its data, plus the Dispose override that releases the form's
 * component container. The message constants fall into groups: connection and secret-code
 * handshake, modem setup and hang-up, uploads of configuration, history and walktest data,
 * downloads of each data section, and panel commands such as clearing history, trouble silence and
 * evacuation. Many groups pair a success text with a "request denied" text for the same request.
 * Several texts end in a question, so they read as Yes/No confirmations rather than plain notices.
 */
using System.Data.OleDb;
using System.Windows.Forms;





namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        /// <summary>
        /// Public and static, so one value is shared by every instance of this form and other
        /// classes can read or set it without an instance. It holds 0 until something assigns it.
        /// </summary>
        public static int intBaudRate;

        /// <summary>
        /// These three flags are instance fields that start false, so each newly created form
        /// begins with all of them cleared, whatever an earlier instance left behind.
        /// </summary>
        private bool blnNotEvenASingleHistoryEvent = false;
        private bool blnNotEvenASingleWalkTestEvent = false;
        private bool blnSavedFlagForUploadedConfiguration = false;

        /// <summary>
        /// Has no initialiser, so it starts at 0 like any int field.
        /// </summary>
        private int intDownLoadCodeForRetries;

        #region //CONSTANTS
        
        // Clear Walk test History Warning
        const string strClearWalkTestData = "This will clear walktest data in panel. Do you want to clear walktest data in panel?";
        /// <summary>
        /// Ends in a question, like the walktest warning above it, so it reads as a Yes/No
        /// confirmation rather than a plain notice.
        /// </summary>
        const string strClearHistoryData = "This will clear history data in panel. Do you want to clear history data in panel?";
        /// <summary>
        /// A const field is implicitly static and, with no access modifier, private to this class.
        /// Its text is compiled into every place that uses it, so changing it means rebuilding that
        /// code.
        /// </summary>
        const string strPSToolsFailedDownload = "PS-Tools failed to download data to panel.";
        const string strSecretCoceheader = "Set Secret Code at PC";

        const string strSavedDiisplay = "Saved";
        /// <summary>
        /// Tells the user to save a configuration first and try again.
        /// </summary>
        const string strSavedNotExists = "Saved configuration data does not exist for customer, Please save the configuration file and try again.";

        const string strConnectionSettingsConfigure = "Please configure the Connections Settings.";
        const string strPanelNotConnected = "PS-Tools not found panel connected.";
        const string strPanelConnectedAdded = "Panel connected.";
        /// <summary>
        /// Another Yes/No question; the text itself warns that a download can make the panel raise
        /// an event and drop the link.
        /// </summary>
        const string strDisconnectDACT = "Downloading data can trigger panel event which, if the DACT is enabled, can also cause Service Terminal to disconnect. Do you want to continue?";
        const string strLineResponse = "No response in Line.";
        const string strTryAgain = "Please try again.";

        const string strConnectionLost = "Panel connection lost. Please connect the panel and try again.";
        const string strPSUpload = "PS-Tools Upload";

        const string strConnect = "Connect";
        /// <summary>
        /// Same text as strCloseConnection below, so changing one does not change the other.
        /// </summary>
        const string strDisconnect = "Panel disconnected.";

        const string strNoResponse = "No response for connection.";
        const string strCloseConnection = "Panel disconnected.";
        /// <summary>
        /// This group covers the secret-code exchange: sending the request, success, a denial and a
        /// failed connection.
        /// </summary>
        const string strSuccessHandshake = "Secret code verified.";
        const string strRequestDeniedGeneric = "Request denied.";
        const string strRequestDenied = "Request denied for verify secret code.";
        const string strSendSecretCode = "Sending verify secret code.";
        const string strFailedConnection = "Failed to establish connection.";

        const string strTroubleMoemConnection = "Please check the modem connections again.";
        /// <summary>
        /// The modem group follows: initialising, passed, failed, the AT exchange and the "+++"
        /// send.
        /// </summary>
        const string strInitModemDisplay = "Please wait while initializing modem...";
        const string strModemInitPassed = "Modem initialization passed.";
        const string strModemInitFailed = "Modem initialization failed.";
        /// <summary>
        /// Ends right after "AT" with no trailing space.
        /// </summary>
        const string strNoeresponseFromPanel = "No response from modem for AT";
        const string strAT_Recieved = "Received AT";
        const string strSendingCarrier = "Sending +++";

        const string strInvalidPhoneDisplay = "Invalid phone number.";
        const string strCallingPhoneDisplay = "Please wait while calling panel phone number...";
        const string strConnected = "Connected.";
        /// <summary>
        /// Ends in four spaces, so anything appended to it is set off from the word "Received".
        /// </summary>
        const string strReceived = "Received    ";

        const string strSendRequesID = "Sending request for product ID.";
        const string strRequestDeniedProductID = "Request denied for product ID.";


        /// <summary>
        /// Asks whether to close a connection that is still open to the modem.
        /// </summary>
        const string strStillConnected = "PS-Tools is still connected to modem, Do you want to close connection.";
        const string strPSTOOLS = "PS-Tools";

        /// <summary>
        /// These two texts deal with the upload choice: one says to pick a single request at a
        /// time, the other to pick at least one.
        /// </summary>
        const string strUploadRequestValidation = "Please select one upload request at a time for upload.";
        const string strOneRequestUpload = "Please select at least one upload request.";


        const string strUploadConfigSaved = "Uploaded configuration saved in DB.";
        const string strPSToolsFailedUpload = "PS-Tools failed to upload data from panel.";

        const string strHistoryWaitDisplay = "Please wait history data upload is in progress...";
        const string strNoHistorydataData = "No history events present in panel.";
        const string strHistoryUploaded = "History data uploaded.";
        const string strHistoryDataSaves = "History data saved to DB.";

        const string strWalktestWait = "Please wait walktest data upload is in progess...";
        const string strNoWalketest="No walktest events present in panel.";
        const string strWalktestUploaded = "Walktest data uploaded.";
        const string strWalttestSaved = "Walktest data saved to DB.";

        const string strIncompleteResponse = "Incomplete response";
        const string strTimeDateDownloaded = "Time date data downloaded.";
        const string strTimeDateRequestDenied = "Time date data download request denied.";
        const string strTryAgainConnecting = "Please try to connect panel again.";
        const string strSystemInAlarm = "System is in active state.";
        const string strDownloadNotPerformed = "Download can not be performed.";
        /// <summary>
        /// Points to a setting on the panel itself, not to anything in this form.
        /// </summary>
        const string strPanelPassword = "Please enable remote downloading at panel.";

        const string strHistoryCleared = "History data cleared.";
        const string strHistoryRequestDenied = "Clear history request denied.";
        const string strWalkTestCleared = "Walktest data cleared.";
        const string strWalktestClearRquestDenied = "Clear walktest request denied.";

        const string strTroubleSilenced = "Trouble silenced Successfully.";
        const string strTroubleSilencedRequestDenied = "Trouble Silence request denied.";

        const string strRestoreEvac = "Evac restored at panel end.";
        const string strRestoreEvacRequestDenied = "Restored Evac request denied.";

        const string strManualEvac = "Manual evac at panel end.";
        const string strManualRequestDenied = "Manual Evac request denied.";

        const string strSystemProgramingDownloaded = "System programming data downloaded.";
        const string strSystemProgDownloadRequestDenied = "System programming data download request denied.";

        const string strUSBDetected = "USB Device detected.";

        const string strModem = "Remote Communication - Modem";
        const string strUSB = "Direct Communication - USB";
        const string strUSBUnableDetection = "PS-Tools Unable to detect Panel USB Device.";

        /// <summary>
        /// A Yes/No question offering to show configuration features that the target panel firmware
        /// does not have.
        /// </summary>
        const string strDuringUpload = "PS-Tools found some features were not present in target panel firmware version but these features are part of PS-Tools configuration feature set, do you want to view these?";
        
        const string strDefaultSecretCode="0000";
        const string strERROR = "A device attached to the system is not functioning.";
        const string strResponseTimeOut = "Response Time Out.";
        const string strHungUp = "Hung Up.";
        const string strHangUpFailed = "Hang up failed.";
        const string strSending_H0 = "Sending AT H0";
        const string strWait_HangingUp = "Please wait while hanging up...";

        /// <summary>
        /// Same text as strSendingCarrier; the two constants are separate, so each must be edited
        /// on its own.
        /// </summary>
        const string strSending ="Sending +++";

        const string strUnableToRead_Retrying = "Unable to read panel response. Retrying.";
        const string strUnableToRead = "Unable to read panel response.";


        /// <summary>
        /// Joins the wording of strSystemInAlarm and strDownloadNotPerformed into one sentence.
        /// </summary>
        const string strSystemActive = "System is in active, download can not be performed.";
        /// <summary>
        /// Same text as the first entry in the UserManual list of panel types.
        /// </summary>
        const string strPanelNames = "5/10 Zones Conv.";
        /// <summary>
        /// Same text as strPSToolsFailedDownload.
        /// </summary>
        const string downloadFailed = "PS-Tools failed to download data to panel.";

        const string strNoPanelConnectedComm = "PS-Tools not found panel connected to PC.";
        const string strCorrectCommPort = "Please select correct Communication Port.";
        const string strConfigSaved = "Configuration data saved successfully in database as downloaded configuration.";
        const string strDownloadConfigSaved = "Downloaded configuration saved in DB.";
        const string strSavedExits = "Saved configuration details already exists for the customer.";
        const string strDoYouWantToReplace = "Do you want to overwrite saved configuration details in database?";
        const string strCustomRequestDenied = "Custom data download request denied.";
        /// <summary>
        /// Same text as strTryAgainConnecting.
        /// </summary>
        const string strPleaseTryAgainConnect = "Please try to connect panel again.";
        const string strCustomDataDownloaded = "Custom data downloaded.";
        const string strDactDownloaded = "DACT data downloaded.";
        const string strDactDownloadDenied = "DACT data download request denied.";
        const string strOptionDownloaded = "Options data downloaded.";
        const string strOptionDownloadDenied = "Options data download request denied.";
        const string strEventCodeDownloded = "Event code data downloaded.";
        const string strEventDownloadDenied = "Event code data download request denied.";
        const string strZoneDownloaded = "Zone data downloaded.";
        const string strZoneDownloadRequestDenied = "Zone data download request denied.";

        /// <summary>
        /// A third modem-initialisation result, beside plain "passed" and "failed".
        /// </summary>
        const string strModemInitPassedPartial = "Modem initialization passed partially.";

        #endregion

        #region Controls
        /// <summary>
        /// Every control field here is null until it is assigned, so any code that touches one must
        /// run after the controls are created.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxOnUpdown;
        private System.Windows.Forms.TextBox tbxCommMode;
        private System.Windows.Forms.Label lblCommunicationMode;
        private System.Windows.Forms.Label lblCommMode;
        private System.Windows.Forms.TextBox tbxPanelType;
        private System.Windows.Forms.TextBox tbxPhone;
        private System.Windows.Forms.Label lblCustomerOnUploadDownload;
        private System.Windows.Forms.Label lblPhoneOnUploadDownload;
        private System.Windows.Forms.TextBox tbxCustomer;
        private System.Windows.Forms.GroupBox gbxOnUploadDownload;
        private System.Windows.Forms.ComboBox cbxPortBaudRate;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnectOnUpDown;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstbx_OnUpDown;
        private System.Windows.Forms.Button btnClear;        
        private System.Windows.Forms.GroupBox gbxUploads;
        private System.Windows.Forms.RadioButton radDateTime;
        private System.Windows.Forms.RadioButton radWalktest;
        private System.Windows.Forms.RadioButton radHistory;
        private System.Windows.Forms.RadioButton radSystemStatus;
        private System.Windows.Forms.RadioButton radAllConfiguration;
        private System.Windows.Forms.Button btnViewUploadFiles;
        private System.Windows.Forms.Button btnUploadFromPanel;
        private System.Windows.Forms.GroupBox gbxDownloadToPanel;
        private System.Windows.Forms.RadioButton radZoneDownload;
        private System.Windows.Forms.RadioButton radDACTDownload;
        private System.Windows.Forms.RadioButton radAllConfigDownload;
        private System.Windows.Forms.Button btnDownloadToPanel;
        private System.Windows.Forms.RadioButton radANNBus;
        private System.Windows.Forms.RadioButton radOptionDownload;
        private System.Windows.Forms.RadioButton radSyatemProgDownload;
        private System.Windows.Forms.RadioButton radDateDownload;
        private System.Windows.Forms.GroupBox gbxSmalller;
        private System.Windows.Forms.Button btnClearWalkTest;
        private System.Windows.Forms.Button btnClearHistory;
        private System.Windows.Forms.Button btnRestoralEvacuate;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnTroubleSilence;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSetSecretCodeAtPanel;
        private System.Windows.Forms.Button btnSetSecretCodePC;
        private System.Windows.Forms.Button btnReadSecretCode;
        private System.Windows.Forms.GroupBox gbxSpecialRequest;
        private System.Windows.Forms.Button btnAlarmSilence;
        private System.Windows.Forms.Button btnPanelReset;
        private System.Windows.Forms.Button btnCloase;
        private System.Windows.Forms.GroupBox gbxDownloadToPanels;
        private System.Windows.Forms.Button btnConnectionSettings;
        private System.Windows.Forms.Button btnClearSecretCode;
        private System.Windows.Forms.CheckBox chkEnableDowPassword;
        private System.Windows.Forms.Button btnCommand;
        private System.Windows.Forms.Button btnViewConfigFiles;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no component was added to the container, so the null check
            // is needed before calling Dispose on it. The disposing flag is false when Dispose is
            // reached from a finalizer, and then other managed objects are left alone.
            if (disposing && (components != null))
            {
                // Releases the container, which in turn releases the components it holds.
                components.Dispose();
            }
            // Runs whether disposing is true or false, so the base Form always releases its own
            // resources, such as its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
