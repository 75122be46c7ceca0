namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.PKPackage.Panel;

    /// <summary>
    /// This class is used to create PanelConfig form.
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        #region variable declaration
        private System.ComponentModel.IContainer components = null;
        private bool boolFactoryDefaultConfiguration = false;

        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        private int intZone = 0;
        #region Variables For primary coding
        private string strPrimaryZoneEnter = "";
        private string strPrimaryNacEnter = "";
        private string strPrimaryCustomZoneEnter = "";
        private string strPrimaryCustonZoneEnterLastFive = "";
        private string strPrimarySystemEventEnter = "";
        private string strPrimaryUploadDownloadEnetr = "";
        #endregion

        #region Variables For secondary coding
        private string strSecondaryZoneEnter = "";//string to handle t secondary coding in zone
        private string strSecondaryNacEnter = "";//string for handling t E1 in coding ,secondary nac must be dependent on ET time codes
        private string strSecondarySystemEventEnter = "";
        private string strSecondaryUploadDownloadEnetr = "";
        #endregion

        private string[] strImmediate = new string[10];
        private string strMessage1 = "Auto Silence and Silence Inhibit\ncan be configured only when the\nSilenceable option is set to Silenceable or Sync-Mute.\nThe Auto Silence timer will switch\nbetween two values when the Canadian option is ON.\n Auto Silence can switch between\n 20 minutes and No Auto Silence.\n If the Canadian option is enabled the\nsilence inhibit for the NAC is a global option.";
        /// <summary>
        /// to set the combobox enable or disable for farme 
        /// </summary>
        private int[] intArraryForNounChanged = new int[10];
        private int[] intArraryForAdjectiveChanged = new int[10];
        /// <summary>
        /// store Value of Noun for first five and last five zone
        /// </summary>
        private string[] strZoneNounFirstFive = new string[5];
        private string[] strZoneAdjectivesFirstFive = new string[5];
        private string[] strZoneNounLastFive = new string[5];
        private string[] strZoneAdjectivesLastFive = new string[5];
        private string[] strANNBUSdescription = new string[8];
        private string strBanner1 = "";
        private string strBanner2 = "";
        /// <summary>
        /// varaible used to check when upload data if present or not  
        /// </summary>
        public bool bIsROCScreen = false;
        public bool bIsFirePanelScreen = false;
        public bool bIsITScreen = false;
        private bool boolCheckForUpload = false;
        private bool boolCommSecondaryChanged = false;
        /// <summary>
        /// setting dact enable or false ,to not let click on any check box at first time
        /// </summary>
        private bool boolDactEnable = true;

        private System.Collections.ArrayList udtZoneDescriptionContent = new System.Collections.ArrayList();
        private bool boolPasSetOnFirstFive = false;
        private bool boolPreSetOnFirstFive = false;
        private bool boolCheckDpi = false;
        private bool boolError = false;

        private bool dpichange = false;//setting dpi change or nt for bitmap
        private bool boolStyle = false;//setting style according to resolution 
        private bool bool_ULC_Required = false;


        private bool _800_600Set = false;//to check resolution and set form height accordingly
        public System.Collections.ArrayList arrHistoryPrnt = new System.Collections.ArrayList();
        public System.Collections.ArrayList arrWalktestPrnt = new System.Collections.ArrayList();
        public System.Collections.ArrayList arrZoneStatusPrnt = new System.Collections.ArrayList();
        public System.Collections.ArrayList arrNACStatusPrnt = new System.Collections.ArrayList();
        public System.Collections.ArrayList arrOthersStatusPrnt = new System.Collections.ArrayList();
        public System.Collections.ArrayList arrPanelFaultPrnt = new System.Collections.ArrayList();

        private bool boolUploadedType = false;
        /// <summary>
        /// creating a data type which will save status for upload ,w3hat uploaded
        /// </summary>
        private loadUploadValidation structUploadValidate = new loadUploadValidation();
        /// <summary>
        /// creating object of manager for manager functions in AccessToFACP
        /// </summary>
        Manager udtManagerForFillingFACP = new Manager();
        /// <summary>
        /// set when a value on the screen is changed, cleared when it is saved
        /// </summary>
        public static bool boolValueUpdated = false;
        /// <summary>
        /// true while the screen fills its controls, so their change events do not count as edits
        /// </summary>
        public static bool bIsPanelLoading = false;
        /// <summary>
        /// true once the grids have their rows, so later fills only update the values
        /// </summary>
        public static bool boolForFirstTimeLoading = false;
        /// <summary>
        /// true when the screen opens only to show the uploaded data
        /// </summary>
        public static bool boolDisableUploaded = false;
        /// <summary>
        /// nouns and adjectives in use on the zones, which the custom noun and adjective editors may not delete
        /// </summary>
        public static System.Collections.ArrayList udtZoneNouns = new System.Collections.ArrayList();
        public static System.Collections.ArrayList udtZoneAdjectives = new System.Collections.ArrayList();
        private bool bCanadianChecked = false;

        /// <summary>
        /// which uploaded data could not be read
        /// </summary>
        private struct loadUploadValidation
        {
            public bool boolHistory;
            public bool boolWalkTest;
            public bool boolTimeDate;
            public bool boolSystemStaus;
        }
        #endregion variable declaration

        #region constructor
        public PanelConfigutaion()
        {
            udtFACPForDataPopulation = new FACP();
            InitializeComponent();
            this.Height = 739;
            this.Width = 1028;
            this.gridAnnRelay.ScrollBars = ScrollBars.None;
            this.gridNacIpOp.ScrollBars = ScrollBars.None;
            this.gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.None;
            this.gridZoneFirstFive.ScrollBars = ScrollBars.None;
            this.gridZoneLastFive.ScrollBars = ScrollBars.None;
            this.gridUploadDownLoadSecondary.ScrollBars = ScrollBars.None;
            this.gridRelayIpOp.ScrollBars = ScrollBars.None;
            Font fontOthersStatus = new Font("Tahoma", 8.25F, FontStyle.Regular);
            this.gridOthersStatus.Font = fontOthersStatus;
            GC.KeepAlive(udtFACPForDataPopulation);
            createEventHandlersNextPrevROC();
            createEventHandlersNextPrevIT();
        }
        #endregion constructor

        /// <summary>
        /// shows the customer, phone number and configuration type on the information panel
        /// </summary>
        public void writeMessage(string strSelectedCustomerName, string strPhoneNumberOfSelectedCustomer, string strSelectedConfiguration)
        {
            lblCustomerOninformationPanel.Text = "Customer: " + strSelectedCustomerName;
            lblPhoneNumberOnInformationpanel.Text = "Contact No.: " + strPhoneNumberOfSelectedCustomer;
            lblConfigType.Text = "Configuration: " + strSelectedConfiguration;
        }

        #region  item handle event
        /// <summary>
        /// to highlight or un highlisted the header colors of grid when enter in the
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPanelFault_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridZoneStatus.ClearSelection();
                this.gridNacStatus.ClearSelection();
                this.gridOthersStatus.ClearSelection();
                if (!this.boolStyle)
                {
                    if (e.RowIndex == this.gridOthersStatus.Rows.Count - 1)
                    {
                        this.gridOthersStatus.FirstDisplayedCell = this.gridOthersStatus.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region Leave Event
        private void gridANNBUS_Leave(object sender, EventArgs e)
        {
            this.gridANNBUS.EndEdit();//to notify that cell value has been changed
        }
        /// <summary>
        /// to fill the ann bus value for description to save it to database
        /// </summary>
        private void fillAnnBusDescription()
        {
            try
            {
            for (int intMyCounter = 0; intMyCounter < 8; intMyCounter++)
            {
                if (this.gridANNBUS[3, intMyCounter].Value != null)
                    this.strANNBUSdescription[intMyCounter] = this.gridANNBUS[3, intMyCounter].Value.ToString();
                else
                    this.strANNBUSdescription[intMyCounter] = "";
                }
            }
            catch (Exception)
            {
            }
        }
     
        #endregion LeaveEvent

        #region Keypress Event
        
        #region key press for text box 2
        private void tbxBannerText2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue == "0")
                this.lblConte.Text = "No special characters allowed\nmax input length is 20";

            if (!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && e.KeyChar != '_')
                {
                    e.Handled = true;
                }

        }
        #endregion

        private void gbxBanner_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
            {
                if (this.cbxBannerDisplay.Text == "User")
                {
                        if (this.tbxBannerText.Text != null)
                        {
                            udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "";
                            udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc = "";
                            udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue = this.strBanner1;
                            udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc = this.strBanner1;
                        }

                        if (this.tbxBannerText2.Text != null)
                        {
                            udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue += this.strBanner2;
                            udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc += this.strBanner2;
                        }
                    }

                }
            }
            catch (Exception)
            {

            }
            finally
            {
                this.lblConte.Text = "";
            }

        }
        private void tbxBannerText2_Leave(object sender, EventArgs e)
        {
                if (boolForFirstTimeLoading)
                {
                    if (this.tbxBannerText2.Text!=null)
                    {
                        int intBanner = inPutCheckerDigitAndLettersWhiltespaceBanner(this.tbxBannerText2.Text.Trim());
                    if (intBanner == -1)
                    {
                        MessageBox.Show("Invalid value found please enter valid value", "Banner Text 2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbxBannerText2.Text = "";
                        this.tbxBannerText2.Select();
                        return;
                    }
                    if (this.tbxBannerText2.Text.Length < 20)
                    {
                        this.strBanner2 = this.tbxBannerText2.Text;
                        int intLength = this.tbxBannerText2.Text.Length;
                        for (int intCounter = intLength; intCounter < 20; intCounter++)
                        {
                            this.strBanner2 += " ";
                        }
                    }
                    else
                    {
                        this.strBanner2 = this.tbxBannerText2.Text;
                    }
                    }

                }
        }
        private void tbxBannerText2_Enter(object sender, EventArgs e)
        {
            this.strBanner2 = this.tbxBannerText2.Text;
            this.lblConte.Text = "";
        }

        #region key press for text box 1
        #endregion

        #endregion
     
        #region zone string fill methods
        private string setAdjectiveDescription(string strNoun)
        {
            try
            {
            if (strNoun == "NORTH")
            {
                    return strNoun = "    NORTH ";
            }
            if (strNoun == "SOUTH")
            {
                    return strNoun = "    SOUTH ";
            }
            if (strNoun == "EAST")
            {
                    return strNoun = "     EAST ";
            }
            if (strNoun == "WEST")
            {
                    return strNoun = "     WEST ";
            }
            if (strNoun == "FRONT")
            {
                    return strNoun = "    FRONT ";
            }
            if (strNoun == "CENTER")
            {
                    return strNoun = "   CENTER ";
            }
            if (strNoun == "REAR")
            {
                    return strNoun = "     REAR ";
            }
            if (strNoun == "UPPER")
            {
                    return strNoun = "    UPPER ";
            }
            if (strNoun == "LOWER")
            {
                    return strNoun = "    LOWER ";
            }
            if (strNoun == "MAIN")
            {
                    return strNoun = "     MAIN ";
            }
            if (strNoun == "FIRST")
            {
                    return strNoun = "    FIRST ";
            }
            if (strNoun == "2ND")
            {
                    return strNoun = "      2ND ";
            }
            if (strNoun == "3RD")
            {
                    return strNoun = "      3RD ";
            }
            if (strNoun == "4TH")
            {
                    return strNoun = "      4TH ";
            }
            if (strNoun == "5TH")
            {
                    return strNoun = "      5TH ";
            }
            if (strNoun == "FLOOR1")
            {
                    return strNoun = "   FLOOR1 ";
            }
            if (strNoun == "FLOOR2")
            {
                    return strNoun = "   FLOOR2 ";
            }
            if (strNoun == "FLOOR3")
            {
                    return strNoun = "   FLOOR3 ";
            }
            if (strNoun == "FLOOR4")
            {
                    return strNoun = "   FLOOR4 ";
            }
            if (strNoun == "FLOOR5")
            {
                    return strNoun = "   FLOOR5 ";
            }
            if (strNoun == "ROOM")
            {
                    return strNoun = "     ROOM ";
            }
                return strNoun;
            }
            catch (Exception)
            {
                return strNoun;
            }

        }
      
        private string setNounDescription(string strNoun)
        {
            try
            {
            if (strNoun == "BASEMENT")
            {
                    return strNoun = "BASEMENT  ";
            }
            if (strNoun == "BOILER_RM")
            {
                    return strNoun = "BOILER RM ";
            }
            if (strNoun == "CLASSROOM")
            {
                    return strNoun = "CLASSROOM ";
            }
            if (strNoun == "CLOSET")
            {
                    return strNoun = "CLOSET    ";
            }
            if (strNoun == "CORRIDOR")
            {
                    return strNoun = "CORRIDOR  ";
            }
            if (strNoun == "ELECT_RM")
            {
                    return strNoun = "ELECTRIC RM";
            }
            if (strNoun == "ELEVATOR")
            {
                    return strNoun = "ELEVATOR  ";
            }
            if (strNoun == "ENTRANCE")
            {
                    return strNoun = "ENTRANCE  ";
            }
            if (strNoun == "FLOOR")
            {
                    return strNoun = "FLOOR     ";
            }
            if (strNoun == "GARAGE")
            {
                    return strNoun = "GARAGE    ";
            }
            if (strNoun == "HALLWAY")
            {
                    return strNoun = "HALLWAY   ";
            }
            if (strNoun == "HVAC_ROOM")
            {
                    return strNoun = "HVAC RM   ";
            }
            if (strNoun == "KITCHEN")
            {
                    return strNoun = "KITCHEN   ";
            }
            if (strNoun == "LOBBY")
            {
                    return strNoun = "LOBBY     ";
            }
            if (strNoun == "OFFICE")
            {
                    return strNoun = "OFFICE    ";
            }
            if (strNoun == "PATIENT")
            {
                    return strNoun = "PATIENT   ";
            }
            if (strNoun == "RESTROOM")
            {
                    return strNoun = "RESTROOM  ";
            }
            if (strNoun == "ROOM")
            {
                    return strNoun = "ROOM      ";
            }
            if (strNoun == "STAIRWAY")
            {
                    return strNoun = "STAIRWAY  ";
            }
            if (strNoun == "STOREROOM")
            {
                    return strNoun = "STOREROOM ";
            }
            if (strNoun == "WING")
            {
                    return strNoun = "WING      ";
            }
            if (strNoun == "ZONE")
            {
                    return strNoun = "ZONE      ";
            }
                return strNoun;
            }
            catch (Exception)
            {
                return strNoun;
            }

        }
        #endregion zone string fill methods

        #region cell content click for primary coding
        #endregion cell content click for primary coding

        #region cell content click for secondary coding
        private void gridNacEventsSecondary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion cell content click for secondary coding

        #region system ,nac and zone control enabling enabling event
        /// <summary>
        /// to control ACLoos pick up and dropout delay
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxACLossSystem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = this.tbxPreSystem.Text.Trim();
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = this.tbxPreSystem.Text.Trim();
                this.lblConte.Text = "Valid values are between\n0 to 24.\nMax input length is 2 characters.\n\nIn case of invalid input, value will\nbe defaulted.";
            }
        }
        #region change state of event code for zones 
        private void changeStateOfEventCodeForZones(int intZoneCode, int intZoneNumber, int intCentralStation)
        {
            try
            {
                int intColumnToChange = 0;
                if (intZoneCode == 2 || intZoneCode == 3)
                {
                    if (intZoneCode == 2)
                        intColumnToChange = 3;
                    else
                        intColumnToChange = 2;
                }
                else if (intZoneCode == 4 || intZoneCode == 5)
                {
                    if (intZoneCode == 4)
                        intColumnToChange = 5;
                    else
                        intColumnToChange = 4;
                }
                else if (intZoneCode == 6 || intZoneCode == 7)
                {
                    if (intZoneCode == 6)
                        intColumnToChange = 7;
                    else
                        intColumnToChange = 6;
                }
                else if (intZoneCode == 8 || intZoneCode == 9)
                {
                    if (intZoneCode == 8)
                        intColumnToChange = 9;
                    else
                        intColumnToChange = 8;
                }
                if (intCentralStation == 1)
                    setValueAndColorForPrimaryGrid(intColumnToChange, intZoneNumber);
                else if (intCentralStation == 2)
                    setValueAndColorForSecondrayGrid(intColumnToChange, intZoneNumber);
            }
            catch (Exception)
            {
                MessageBox.Show("Error while disabling enabling.");
            }
        }
        private void setValueAndColorForPrimaryGrid(int intColumnNumber, int intRowNumber)
        {
            try
            {
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
            {
                if (this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                {
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    switch (intColumnNumber)
                    {
                        case 2:
                            string strAlarm = null;
                            getAlarmCode(ref strAlarm, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, (intRowNumber + 1));
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarm;
                            break;
                        case 4:
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1);
                            break;
                        case 6:
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                            break;
                        case 8:
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                            break;
                        case 3:
                            string strAlarmRestoral = null;
                            getAlarmRestoralCode(ref strAlarmRestoral, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, (intRowNumber + 1));
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmRestoral;
                            break;
                        case 5:
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1);
                            break;
                        case 7:
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                            break;
                        case 9:
                            this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                            break;

                    }
                }
                else
                {
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    this.gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
            }
            catch (Exception)
            {
                MessageBox.Show("Error while disabling enabling.");
            }

        }
        private void setValueAndColorForSecondrayGrid(int intColumnNumber, int intRowNumber)
        {
            try
            {
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
            {
                if (this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                {
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    switch (intColumnNumber)
                    {
                        case 2:
                            string strAlarm = null;
                            getAlarmCode(ref strAlarm, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, (intRowNumber + 1));
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarm;
                            break;
                        case 4:
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1);
                            break;
                        case 6:
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                            break;
                        case 8:
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                            break;
                        case 3:
                            string strAlarmRestoral = null;
                            getAlarmRestoralCode(ref strAlarmRestoral, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, (intRowNumber + 1));
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmRestoral;
                            break;
                        case 5:
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1);
                            break;
                        case 7:
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                            break;
                        case 9:
                            this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                            break;

                    }
                }
                else
                {
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    this.gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
            }
            catch (Exception)
            {
                MessageBox.Show("Error while disabling enabling.");
            }


        }
        #endregion change state of event code for zones 

        #region check noncoding pertaining to primary and secondary dcoding
        #region set value and color for nac event

        private void checkNACEventCodes(int intColumnNumber, int intRowNumber,int intCentralStation)
        {
            int colNum = 0;
            if (intColumnNumber == 1)
                colNum = 2;
            else colNum = 1;
            if (intCentralStation == 1)
                setValueAndColorForPrimaryNACs(colNum, intRowNumber);
            else
                setValueAndColorForSecondrayNACs(colNum, intRowNumber);

        }

        private void setValueAndColorForSecondrayNACs(int intColumnNumber, int intRowNumber)
        {
            try
            {
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
            {
                if (this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                {
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    if (intColumnNumber == 1)
                    {
                        switch (intRowNumber)
                        {
                            case 0:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET101";
                                break;
                            case 1:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET32";
                                break;
                            case 2:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET102";
                                break;
                            case 3:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET33";
                                break;
                            case 4:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET103";
                                break;
                            case 5:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET34";
                                break;
                            case 6:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET104";
                                break;
                            case 7:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET35";
                                break;

                        }
                    }
                    else if (intColumnNumber == 2)
                    {
                        switch (intRowNumber)
                        {
                            case 0:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER101";
                                break;
                            case 1:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER32";
                                break;
                            case 2:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER102";
                                break;
                            case 3:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER33";
                                break;
                            case 4:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER103";
                                break;
                            case 5:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER34";
                                break;
                            case 6:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER104";
                                break;
                            case 7:
                                this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER35";
                                break;

                        }
                    }

                }
                else
                {
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    this.gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Secondary NAC");
            }
        }
        /// <summary>
        /// THIS function is used to set value and color for nac events
        /// </summary>
        /// <param name="intColumnNumber"></param>
        /// <param name="intRowNumber"></param>
        private void setValueAndColorForPrimaryNACs(int intColumnNumber, int intRowNumber)
        {
            try
            {
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
            {
                if (this.gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                {
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    if (intColumnNumber == 1)
                    {
                        switch (intRowNumber)
                        {
                            case 0:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ET101";
                                break;
                            case 1:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET32";
                                break;
                            case 2:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ET102";
                                break;
                            case 3:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET33";
                                break;
                            case 4:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ET103";
                                break;
                            case 5:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET34";
                                break;
                            case 6:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ET104";
                                break;
                            case 7:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET35";
                                break;

                        }
                    }
                    else if (intColumnNumber == 2)
                    {
                        switch (intRowNumber)
                        {

                            case 0:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ER101";
                                break;
                            case 1:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER32";
                                break;
                            case 2:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ER102";
                                break;
                            case 3:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER33";
                                break;
                            case 4:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ER103";
                                break;
                            case 5:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER34";
                                break;
                            case 6:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "ER104";
                                break;
                            case 7:
                                this.gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER35";
                                break;
                        }
                    }


                }
                else
                {
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    this.gridNacEvents[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Secondary NAC");
            }

        }
        #endregion set value and color for nac event
        #endregion check noncoding pertaining to primary and secondary dcoding
        #region sustem event control

        private void checkSystemCodes(int intColumnNumber, int intRowNumber, int intCentralStation)
        {
            int colNum = 0;
            if (intColumnNumber == 1)
                colNum = 2;
            else colNum = 1;
            if (intCentralStation == 1)
                setValueAndColorForPrimarySystemEvents(colNum, intRowNumber);
            else
                setValueAndColorForSecondarySystemEvents(colNum, intRowNumber);
        }
     
        #endregion system event control

        #endregion system ,nac and zone control enabling enabling event
        #region help function
        private int fileExists(string strFileName)
        {
            System.IO.FileInfo MyTempFiles = new System.IO.FileInfo(strFileName);
            if (MyTempFiles.Exists)
                return 0;
            else
                return -1;
        }
      
      
        /// <summary>
        /// to call help txt file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void btnSaveToDatabase_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
            this.Refresh();
            int intFileFlag = fileExists(CustomerDetail.strStaticHelpFile);
            if (intFileFlag == -1)
            {
                MessageBox.Show(this.strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SavetoDB).ToString());
        }
            catch (Exception)
            {
            }

        }
        #endregion help function

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the screen's controls: the menu, the customer line, the buttons on the left that pick a
        /// page, the pages themselves (one in front at a time), the help text on the right, the save and
        /// return bars at the bottom, and the NFPA pages with their trees.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordOfCompletionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inspectionAndTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panCustomerInformation = new System.Windows.Forms.Panel();
            this.lblCustomerOninformationPanel = new System.Windows.Forms.Label();
            this.lblPhoneNumberOnInformationpanel = new System.Windows.Forms.Label();
            this.lblConfigType = new System.Windows.Forms.Label();
            this.PanCustConfig = new System.Windows.Forms.Panel();
            this.toolStripOnPanelButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btnInputOutput = new System.Windows.Forms.Button();
            this.lblOptionModules = new System.Windows.Forms.Label();
            this.btnDACT = new System.Windows.Forms.Button();
            this.btnCentralStation = new System.Windows.Forms.Button();
            this.btnPrimary = new System.Windows.Forms.Button();
            this.btnPrimaryEvent = new System.Windows.Forms.Button();
            this.btnSecondary = new System.Windows.Forms.Button();
            this.btnSecondaryEvent = new System.Windows.Forms.Button();
            this.btnServiceTerminal = new System.Windows.Forms.Button();
            this.btnANNBus = new System.Windows.Forms.Button();
            this.btnANNBUSOption = new System.Windows.Forms.Button();
            this.lblSystemSetup = new System.Windows.Forms.Label();
            this.btnSystemSetup = new System.Windows.Forms.Button();
            this.lblLastScreen = new System.Windows.Forms.Label();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnWalkTestData = new System.Windows.Forms.Button();
            this.btnTimeDateData = new System.Windows.Forms.Button();
            this.btnSystemStatus = new System.Windows.Forms.Button();
            this.btnTroubleshoot = new System.Windows.Forms.Button();
            this.panHelp = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.lblConte = new System.Windows.Forms.RichTextBox();
            this.PanSaveForConfiguration = new System.Windows.Forms.Panel();
            this.btnSaveToDatabase = new System.Windows.Forms.Button();
            this.btnSaveAsTemplate = new System.Windows.Forms.Button();
            this.btnReturnToMainScreen = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.panInputOutput = new System.Windows.Forms.Panel();
            this.gbxInputOutputZone = new System.Windows.Forms.GroupBox();
            this.gridZoneFirstFive = new System.Windows.Forms.DataGridView();
            this.gridZoneLastFive = new System.Windows.Forms.DataGridView();
            this.gbxInputOutputNAC = new System.Windows.Forms.GroupBox();
            this.gridNacIpOp = new System.Windows.Forms.DataGridView();
            this.gbxInputOutputRelay = new System.Windows.Forms.GroupBox();
            this.gridRelayIpOp = new System.Windows.Forms.DataGridView();
            this.btnNextOnIpOp = new System.Windows.Forms.Button();
            this.panDACT = new System.Windows.Forms.Panel();
            this.toolStripOnDact = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnDact = new System.Windows.Forms.ToolStripLabel();
            this.lblDACT = new System.Windows.Forms.Label();
            this.cbxDACTEnable = new System.Windows.Forms.ComboBox();
            this.btnPreviousOnDACT = new System.Windows.Forms.Button();
            this.btnNextOnDACT = new System.Windows.Forms.Button();
            this.panDACTCentralStation = new System.Windows.Forms.Panel();
            this.toolStrpOnDACTCentralStation = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnDACTCentralStation = new System.Windows.Forms.ToolStripLabel();
            this.gbxCentralStationReporting = new System.Windows.Forms.GroupBox();
            this.gbxBackupCentral = new System.Windows.Forms.GroupBox();
            this.lblBackupReporting = new System.Windows.Forms.Label();
            this.cbxBackupCentral = new System.Windows.Forms.ComboBox();
            this.gbxTroubleCallLimit = new System.Windows.Forms.GroupBox();
            this.lblTroubleCallLimit = new System.Windows.Forms.Label();
            this.tbxTroublecallLimit = new System.Windows.Forms.TextBox();
            this.btnPreviousOnDACTCentralStation = new System.Windows.Forms.Button();
            this.btnNextOnDACTCentralStation = new System.Windows.Forms.Button();
            this.panCentralStationPrimary = new System.Windows.Forms.Panel();
            this.toolStripOnPrimaryCentralStation = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnPrimaryCentralStation = new System.Windows.Forms.ToolStripLabel();
            this.gbxPrimaryCentral = new System.Windows.Forms.GroupBox();
            this.lblPhonePrimary = new System.Windows.Forms.Label();
            this.tbxPhoneprimaryCentral = new System.Windows.Forms.TextBox();
            this.lblCommFormatPrim = new System.Windows.Forms.Label();
            this.cbxCommPrimaryCentral = new System.Windows.Forms.ComboBox();
            this.lblAccountCodePrim = new System.Windows.Forms.Label();
            this.tbxAccountCodePrimary = new System.Windows.Forms.TextBox();
            this.lbl24HourTestPrim = new System.Windows.Forms.Label();
            this.tbx24TestTimePrimary = new System.Windows.Forms.TextBox();
            this.lblTestTimePrim = new System.Windows.Forms.Label();
            this.cbxTestTimePrimary = new System.Windows.Forms.ComboBox();
            this.gbxPhoneLine1Central = new System.Windows.Forms.GroupBox();
            this.radTouch1Central = new System.Windows.Forms.RadioButton();
            this.radRotary1Central = new System.Windows.Forms.RadioButton();
            this.gbxMakeCentral = new System.Windows.Forms.GroupBox();
            this.rad60_40_1_Central = new System.Windows.Forms.RadioButton();
            this.rad67_33_1_Central = new System.Windows.Forms.RadioButton();
            this.gbxPrimaryZonesEventsCode = new System.Windows.Forms.GroupBox();
            this.gridZoneEventsOnPrimary = new System.Windows.Forms.DataGridView();
            this.lblOnPrimaryEvents = new System.Windows.Forms.Label();
            this.btnPreviousOnCentralStationPrimary = new System.Windows.Forms.Button();
            this.btnNextOnCentralStationPrimary = new System.Windows.Forms.Button();
            this.panPrimaryEventRemaining = new System.Windows.Forms.Panel();
            this.toolStripOnCentralPrimary = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnCentralPrimary = new System.Windows.Forms.ToolStripLabel();
            this.gbxNacOnPrimary = new System.Windows.Forms.GroupBox();
            this.gridNacEvents = new System.Windows.Forms.DataGridView();
            this.gbxUploadEventsOnPrimary = new System.Windows.Forms.GroupBox();
            this.gridUploadDownLoadOnPrimaryEvents = new System.Windows.Forms.DataGridView();
            this.gbxSystemEventsOnPrimary = new System.Windows.Forms.GroupBox();
            this.gridSystemEvents = new System.Windows.Forms.DataGridView();
            this.btnPreviousOnRemaingPrimary = new System.Windows.Forms.Button();
            this.btnNextOnRemaingPrimary = new System.Windows.Forms.Button();
            this.panSecondaryCentralStation = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLblOnSecondary = new System.Windows.Forms.ToolStripLabel();
            this.gbxPhoneLineSecondary = new System.Windows.Forms.GroupBox();
            this.lblPhoneNumberSecondary = new System.Windows.Forms.Label();
            this.tbxPhoneNumberSecondary = new System.Windows.Forms.TextBox();
            this.ComFormatSecondary = new System.Windows.Forms.Label();
            this.cbxCommFormatforSecondary = new System.Windows.Forms.ComboBox();
            this.lblAccountCodeSecondary = new System.Windows.Forms.Label();
            this.tbxAccountCodeSecondary = new System.Windows.Forms.TextBox();
            this.lbl24HourTestTime = new System.Windows.Forms.Label();
            this.tbx24HourTestTimeSecondary = new System.Windows.Forms.TextBox();
            this.lblTestTimeInterval = new System.Windows.Forms.Label();
            this.cbxTextTimeSecondary = new System.Windows.Forms.ComboBox();
            this.gbxPhoneLine2 = new System.Windows.Forms.GroupBox();
            this.radTouchToneSecondary = new System.Windows.Forms.RadioButton();
            this.radRotarySecondary = new System.Windows.Forms.RadioButton();
            this.gbxMake2Central = new System.Windows.Forms.GroupBox();
            this.rad60_40Secondary = new System.Windows.Forms.RadioButton();
            this.rad67_33Secondary = new System.Windows.Forms.RadioButton();
            this.gbxSecondaryZonesEventsCode = new System.Windows.Forms.GroupBox();
            this.gridSecondaryEvents = new System.Windows.Forms.DataGridView();
            this.lblOnSecondaryEvents = new System.Windows.Forms.Label();
            this.btnPreviousOnSecondary = new System.Windows.Forms.Button();
            this.btnNextOnSecondary = new System.Windows.Forms.Button();
            this.panSecondaryEventRemaining = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.gbxNacSecondaryEvents = new System.Windows.Forms.GroupBox();
            this.gridNacEventsSecondary = new System.Windows.Forms.DataGridView();
            this.gbxUploadSecondaryEvents = new System.Windows.Forms.GroupBox();
            this.gridUploadDownLoadSecondary = new System.Windows.Forms.DataGridView();
            this.gbxSystemEventsSecondary = new System.Windows.Forms.GroupBox();
            this.gridSystemEventsSecondary = new System.Windows.Forms.DataGridView();
            this.btnPreviousOnSecondaryCentralStaionRemaining = new System.Windows.Forms.Button();
            this.btnNextOnSecondaryCentralStationRemaining = new System.Windows.Forms.Button();
            this.panServiceTerminal = new System.Windows.Forms.Panel();
            this.toolStripOnServiceTerminal = new System.Windows.Forms.ToolStrip();
            this.toolStripLabeloNsERVICEtERMINAL = new System.Windows.Forms.ToolStripLabel();
            this.gbxServiceTer = new System.Windows.Forms.GroupBox();
            this.lblNumberOfRingsOnService = new System.Windows.Forms.Label();
            this.tbxNoOfRingsOnService = new System.Windows.Forms.TextBox();
            this.btnPreviousOnServiceTerminal = new System.Windows.Forms.Button();
            this.btnNextOnServiceTerminal = new System.Windows.Forms.Button();
            this.panAnn_Bus = new System.Windows.Forms.Panel();
            this.toolStripOnAnn_Bus = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelAnnBus = new System.Windows.Forms.ToolStripLabel();
            this.gbxANNBUS = new System.Windows.Forms.GroupBox();
            this.gbxANNEnable = new System.Windows.Forms.GroupBox();
            this.lblANNBUSEnable = new System.Windows.Forms.Label();
            this.radYesANNEnable = new System.Windows.Forms.RadioButton();
            this.radANNEnableNo = new System.Windows.Forms.RadioButton();
            this.gbxSecAnnBusEnable = new System.Windows.Forms.GroupBox();
            this.lblSecAnnBusEnable = new System.Windows.Forms.Label();
            this.radYesSecAnnEnable = new System.Windows.Forms.RadioButton();
            this.radNoSecAnnEnable = new System.Windows.Forms.RadioButton();
            this.gridANNBUS = new System.Windows.Forms.DataGridView();
            this.btnPreviousOnAnn_Bus = new System.Windows.Forms.Button();
            this.btnNextOnAnn_Bus = new System.Windows.Forms.Button();
            this.panANNBUSOption = new System.Windows.Forms.Panel();
            this.toolStripOnAnnBus = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnAnnBus = new System.Windows.Forms.ToolStripLabel();
            this.gbxANNPrinter = new System.Windows.Forms.GroupBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.cbxPortType = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cbxDatabits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cbxParaity = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cbxStopBits = new System.Windows.Forms.ComboBox();
            this.lblPrinterSuper = new System.Windows.Forms.Label();
            this.cbxPrinterSupervision = new System.Windows.Forms.ComboBox();
            this.lblOfflineTimer = new System.Windows.Forms.Label();
            this.tbxOfflineTimer = new System.Windows.Forms.TextBox();
            this.gbxANN80Module = new System.Windows.Forms.GroupBox();
            this.gbxPiezoEnable = new System.Windows.Forms.GroupBox();
            this.radPiezoYes = new System.Windows.Forms.RadioButton();
            this.radPiezoNo = new System.Windows.Forms.RadioButton();
            this.gbxLockEnable = new System.Windows.Forms.GroupBox();
            this.radLockYec = new System.Windows.Forms.RadioButton();
            this.radLockNo = new System.Windows.Forms.RadioButton();
            this.gbxDrillEnable = new System.Windows.Forms.GroupBox();
            this.lblDrillButtonEnable = new System.Windows.Forms.Label();
            this.radDrillYes = new System.Windows.Forms.RadioButton();
            this.radDrillNo = new System.Windows.Forms.RadioButton();
            this.gbxSilenceEnable = new System.Windows.Forms.GroupBox();
            this.lblSilenceButtonEnable = new System.Windows.Forms.Label();
            this.radSilenceYes = new System.Windows.Forms.RadioButton();
            this.radSilenceNo = new System.Windows.Forms.RadioButton();
            this.gbxAckButtonEnable = new System.Windows.Forms.GroupBox();
            this.radAckYes = new System.Windows.Forms.RadioButton();
            this.radAckNo = new System.Windows.Forms.RadioButton();
            this.gbxAnnLedEnable = new System.Windows.Forms.GroupBox();
            this.lblANNBUSPiezo = new System.Windows.Forms.Label();
            this.lblLEDPiezoYes = new System.Windows.Forms.RadioButton();
            this.lblLEDPiezoNo = new System.Windows.Forms.RadioButton();
            this.gbxANNRelay = new System.Windows.Forms.GroupBox();
            this.gridAnnRelay = new System.Windows.Forms.DataGridView();
            this.gbxAnnZPM = new System.Windows.Forms.GroupBox();
            this.lblZpm = new System.Windows.Forms.Label();
            this.cbxAllCallZone = new System.Windows.Forms.ComboBox();
            this.btnPreviousOnAnnBusOption = new System.Windows.Forms.Button();
            this.btnNextOnAnnBusOption = new System.Windows.Forms.Button();
            this.panSystemSetup = new System.Windows.Forms.Panel();
            this.toolStripOnSystemSetUp = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnSystemSetup = new System.Windows.Forms.ToolStripLabel();
            this.gbxClockSystem = new System.Windows.Forms.GroupBox();
            this.rad12System = new System.Windows.Forms.RadioButton();
            this.rad24System = new System.Windows.Forms.RadioButton();
            this.lblTime = new System.Windows.Forms.Label();
            this.tbxTime = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.tbxDate = new System.Windows.Forms.TextBox();
            this.gbxDayLightSystem = new System.Windows.Forms.GroupBox();
            this.lblEnableSysSettings = new System.Windows.Forms.Label();
            this.chkbx_Enable_OnSyatemSettings = new System.Windows.Forms.CheckBox();
            this.lblStartMonthSysSettings = new System.Windows.Forms.Label();
            this.cbx_SMonth_System = new System.Windows.Forms.ComboBox();
            this.lblStartWeekSysSettings = new System.Windows.Forms.Label();
            this.cbx_SWeek_System = new System.Windows.Forms.ComboBox();
            this.lblEndMonthSysSettings = new System.Windows.Forms.Label();
            this.cbx_EMonth_System = new System.Windows.Forms.ComboBox();
            this.lblEndWeekSysSettings = new System.Windows.Forms.Label();
            this.cbx_EWeek_System = new System.Windows.Forms.ComboBox();
            this.gbxTimerSystem = new System.Windows.Forms.GroupBox();
            this.lblACLossSysSettings = new System.Windows.Forms.Label();
            this.tbxACLossSystem = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblWaterRetardFlowSysSettings = new System.Windows.Forms.Label();
            this.tbxWaterFlowSystem = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPreSignalSysSettings = new System.Windows.Forms.Label();
            this.tbxPreSystem = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPASDelaySysSettings = new System.Windows.Forms.Label();
            this.tbxPassDelaySystemSetup = new System.Windows.Forms.TextBox();
            this.lblPasdelay = new System.Windows.Forms.Label();
            this.gbxBanner = new System.Windows.Forms.GroupBox();
            this.lblBannerDisplaySysSettings = new System.Windows.Forms.Label();
            this.cbxBannerDisplay = new System.Windows.Forms.ComboBox();
            this.lblBannerText = new System.Windows.Forms.Label();
            this.tbxBannerText = new System.Windows.Forms.TextBox();
            this.lblBannerText2 = new System.Windows.Forms.Label();
            this.tbxBannerText2 = new System.Windows.Forms.TextBox();
            this.gbxOthersOnSetup = new System.Windows.Forms.GroupBox();
            this.gbxCharger = new System.Windows.Forms.GroupBox();
            this.radChargerYes = new System.Windows.Forms.RadioButton();
            this.radChargerNo = new System.Windows.Forms.RadioButton();
            this.gbxTroubleReminder = new System.Windows.Forms.GroupBox();
            this.radTrubleYes = new System.Windows.Forms.RadioButton();
            this.radTroubleNo = new System.Windows.Forms.RadioButton();
            this.gbxResetEnable = new System.Windows.Forms.GroupBox();
            this.radResetYes = new System.Windows.Forms.RadioButton();
            this.radResetNo = new System.Windows.Forms.RadioButton();
            this.gbxCanadianOption = new System.Windows.Forms.GroupBox();
            this.radCanadianOn = new System.Windows.Forms.RadioButton();
            this.radCanadianOff = new System.Windows.Forms.RadioButton();
            this.gbxPhoneLineSupervision = new System.Windows.Forms.GroupBox();
            this.radPhoneLineEnable = new System.Windows.Forms.RadioButton();
            this.radPhoneLineDisable = new System.Windows.Forms.RadioButton();
            this.btnPreviousOnSysteSetup = new System.Windows.Forms.Button();
            this.panHistory = new System.Windows.Forms.Panel();
            this.toolStripUploadedData = new System.Windows.Forms.ToolStrip();
            this.toolStripOnUploadedData = new System.Windows.Forms.ToolStripLabel();
            this.gbxHistory = new System.Windows.Forms.GroupBox();
            this.gridHistory = new System.Windows.Forms.DataGridView();
            this.gridNoOfEvents = new System.Windows.Forms.DataGridView();
            this.gridLastEntered = new System.Windows.Forms.DataGridView();
            this.gridLastExit = new System.Windows.Forms.DataGridView();
            this.btnPrintHistory = new System.Windows.Forms.Button();
            this.panWalkTestData = new System.Windows.Forms.Panel();
            this.toolstropOnWalkTest = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.gbxWalkTest = new System.Windows.Forms.GroupBox();
            this.gridWalkTest = new System.Windows.Forms.DataGridView();
            this.gridTotalEvents = new System.Windows.Forms.DataGridView();
            this.LastEnteredOnWalkkTest = new System.Windows.Forms.DataGridView();
            this.gridLastExitWalkTest = new System.Windows.Forms.DataGridView();
            this.btnPrint_Walktest = new System.Windows.Forms.Button();
            this.panSystemStatus = new System.Windows.Forms.Panel();
            this.toolStripOnSystemStatus = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.gbxSystemStatus = new System.Windows.Forms.GroupBox();
            this.gridZoneStatus = new System.Windows.Forms.DataGridView();
            this.gridNacStatus = new System.Windows.Forms.DataGridView();
            this.gridOthersStatus = new System.Windows.Forms.DataGridView();
            this.gbxPanelFault = new System.Windows.Forms.GroupBox();
            this.gridPanelFault = new System.Windows.Forms.DataGridView();
            this.btnPrint_SystemStatus = new System.Windows.Forms.Button();
            this.panTroubleShoot = new System.Windows.Forms.Panel();
            this.toolstripTroubleShoot = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.gridZonesTrouble = new System.Windows.Forms.DataGridView();
            this.gridOthersTrouble = new System.Windows.Forms.DataGridView();
            this.panTimeDateInformation = new System.Windows.Forms.Panel();
            this.toolStripOnTimeDate = new System.Windows.Forms.ToolStrip();
            this.toolStriplabelTimeDatInformation = new System.Windows.Forms.ToolStripLabel();
            this.gbxTimeDateInformation = new System.Windows.Forms.GroupBox();
            this.gridTimeDate = new System.Windows.Forms.DataGridView();
            this.panRecordOfCompletion = new System.Windows.Forms.Panel();
            this.treeViewRecordofCompletion = new System.Windows.Forms.TreeView();
            this.treeViewInspectionAndTesting = new System.Windows.Forms.TreeView();
            this.uctrlNFPAProtectedSiteInfn1 = new ApplicationNFPA.uctrlNFPAProtectedSiteInfn();
            this.uctrlNFPAFireAlarmSystemInfn1 = new ApplicationNFPA.uctrlNFPAFireAlarmSystemInfn();
            this.uctrlNFPATypeOfFireAlarmSystemService1 = new ApplicationNFPA.uctrlNFPATypeOfFireAlarmSystemService();
            this.uctrlNFPASystemSoftware1 = new ApplicationNFPA.uctrlNFPASystemSoftware();
            this.uctrlNFPASLCAutomaticInitiatingDevices1 = new ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevices();
            this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1 = new ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevicesConventional();
            this.uctrlNFPASupervisorySignalInitiating1 = new ApplicationNFPA.uctrlNFPASupervisorySignalInitiating();
            this.uctrlNFPAAnnunciators1 = new ApplicationNFPA.uctrlNFPAAnnunciators();
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1 = new ApplicationNFPA.uctrlNFPAAlarmNotificationDevicesandCircuits();
            this.uctrlNFPASystemPowerSupply1 = new ApplicationNFPA.uctrlNFPASystemPowerSupply();
            this.uctrlNFPARecordOfSystemInstllnOprn1 = new ApplicationNFPA.uctrlNFPARecordOfSystemInstllnOprn();
            this.uctrlNFPACertificationApprovals1 = new ApplicationNFPA.uctrlNFPACertificationApprovals();
            this.uctrlNFPAITGeneralDetails1 = new ApplicationNFPA.uctrlNFPAITGeneralDetails();
            this.uctrlNFPAITTypeTransmission1 = new ApplicationNFPA.uctrlNFPAITTypeTransmission();
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1 = new ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn();
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1 = new ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn();
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1 = new ApplicationNFPA.uctrlNFPAITAlarmNotificationApplianceCircuitInfn();
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1 = new ApplicationNFPA.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits();
            this.uctrlNFPAITSystemPowerSupplies1 = new ApplicationNFPA.uctrlNFPAITSystemPowerSupplies();
            this.uctrlNFPAITNotificationPriorToAnyTesting1 = new ApplicationNFPA.uctrlNFPAITNotificationPriorToAnyTesting();
            this.uctrlNFPAITSystemTestsInspection1 = new ApplicationNFPA.uctrlNFPAITSystemTestsInspection();
            this.uctrlNFPAITSecondaryPower1 = new ApplicationNFPA.uctrlNFPAITSecondaryPower();
            this.uctrlNFPAITCombinationSystems1 = new ApplicationNFPA.uctrlNFPAITCombinationSystems();
            this.uctrlNFPAITEmergencyCommnSystem1 = new ApplicationNFPA.uctrlNFPAITEmergencyCommnSystem();
            this.uctrlNFPAITSupervisingStstionMonitoring1 = new ApplicationNFPA.uctrlNFPAITSupervisingStstionMonitoring();
            this.uctrlNFPAITNotificationsApprovals1 = new ApplicationNFPA.uctrlNFPAITNotificationsApprovals();
            this.uctrlReslnsupport1 = new PanelApplicationConventional.uctrlReslnsupport();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.ColumnZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEnable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnAdjective = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnNoun = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnCustomlabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPassPreDelay = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnAlarmVerification = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColFreeze = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColZoneMesage = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ZoneNumberLastFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnableLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TypeLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AdjectiveLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NounLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CustomLabelLastFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PassPreSignalLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AlarmVerficationLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColFreezeLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColZoneMsgLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Nac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Enable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Silenceable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Co = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Auto_Silence = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Silence_Inhibit1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnRealyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRelayType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColAnnRelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColANNRelayType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AnnBusSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnModule = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColAnnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZonePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneDescriptionPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisablePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisableRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenacePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenaceRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeOnUploadOnPrimaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnNavOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnNacOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnSecondaryEnevtCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeNacOnSecondaryEnevtCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeNacOnSecondaryEnevtCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneDescriptionOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmCodeOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRestoralCodeOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisableOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisableRestoralOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultCodeSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultRestoralCodeSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenanceOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenanceRestoralSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNacOnSyatemStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNacStausOnSystemStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSilInh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneOnSystemStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEnabledStauts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneDiscriptionOnSystemStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatusOnSystemStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatusOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescriptionOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualVoltageOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLowOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNormalOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHighOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneNumberOnUploadTroubleshoot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualVoltageOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNormalWEOLOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColShortedOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOpenCircuitOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventsOnTimeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimeOnTimeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOnTimeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAcked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Restored = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventsNumberOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventsOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimeOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventWalkTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventOnWalkTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOnWalkTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNoOfEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastEntered = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lastexit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FileToolStripMenuItem });
            this.FileToolStripMenuItem.Text = "File";
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.firePanelToolStripMenuItem, this.recordOfCompletionToolStripMenuItem, this.inspectionAndTestingToolStripMenuItem, this.exitToolStripMenuItem });
            this.firePanelToolStripMenuItem.Text = "Fire Panel";
            this.firePanelToolStripMenuItem.Click += new System.EventHandler(this.firePanelToolStripMenuItem_Click);
            this.recordOfCompletionToolStripMenuItem.Text = "Record of Completion";
            this.recordOfCompletionToolStripMenuItem.Click += new System.EventHandler(this.recordOfCompletionToolStripMenuItem_Click);
            this.inspectionAndTestingToolStripMenuItem.Text = "Inspection and Testing";
            this.inspectionAndTestingToolStripMenuItem.Click += new System.EventHandler(this.inspectionAndTestingToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.panCustomerInformation.Bounds = new System.Drawing.Rectangle(0, 24, 1020, 26);
            this.panCustomerInformation.Controls.Add(this.lblCustomerOninformationPanel);
            this.panCustomerInformation.Controls.Add(this.lblPhoneNumberOnInformationpanel);
            this.panCustomerInformation.Controls.Add(this.lblConfigType);
            this.lblCustomerOninformationPanel.Bounds = new System.Drawing.Rectangle(8, 4, 320, 20);
            this.lblCustomerOninformationPanel.Text = "Customer Oninformation Panel";
            this.lblCustomerOninformationPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustomerOninformationPanel_MouseMove);
            this.lblPhoneNumberOnInformationpanel.Bounds = new System.Drawing.Rectangle(338, 4, 320, 20);
            this.lblPhoneNumberOnInformationpanel.Text = "Phone Number On Informationpanel";
            this.lblConfigType.Bounds = new System.Drawing.Rectangle(668, 4, 320, 20);
            this.lblConfigType.Text = "Config Type";
            this.PanCustConfig.Bounds = new System.Drawing.Rectangle(0, 52, 170, 600);
            this.PanCustConfig.Controls.Add(this.toolStripOnPanelButtons);
            this.PanCustConfig.Controls.Add(this.btnInputOutput);
            this.PanCustConfig.Controls.Add(this.lblOptionModules);
            this.PanCustConfig.Controls.Add(this.btnDACT);
            this.PanCustConfig.Controls.Add(this.btnCentralStation);
            this.PanCustConfig.Controls.Add(this.btnPrimary);
            this.PanCustConfig.Controls.Add(this.btnPrimaryEvent);
            this.PanCustConfig.Controls.Add(this.btnSecondary);
            this.PanCustConfig.Controls.Add(this.btnSecondaryEvent);
            this.PanCustConfig.Controls.Add(this.btnServiceTerminal);
            this.PanCustConfig.Controls.Add(this.btnANNBus);
            this.PanCustConfig.Controls.Add(this.btnANNBUSOption);
            this.PanCustConfig.Controls.Add(this.lblSystemSetup);
            this.PanCustConfig.Controls.Add(this.btnSystemSetup);
            this.PanCustConfig.Controls.Add(this.lblLastScreen);
            this.PanCustConfig.Controls.Add(this.btnHistory);
            this.PanCustConfig.Controls.Add(this.btnWalkTestData);
            this.PanCustConfig.Controls.Add(this.btnTimeDateData);
            this.PanCustConfig.Controls.Add(this.btnSystemStatus);
            this.PanCustConfig.Controls.Add(this.btnTroubleshoot);
            this.toolStripOnPanelButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel3 });
            this.toolStripLabel3.Text = "Panel Configuration";
            this.btnInputOutput.Bounds = new System.Drawing.Rectangle(5, 30, 160, 25);
            this.btnInputOutput.Text = "Input/Output";
            this.btnInputOutput.Click += new System.EventHandler(this.btnInputOutput_Click);
            this.lblOptionModules.Bounds = new System.Drawing.Rectangle(5, 58, 160, 20);
            this.lblOptionModules.Text = "Option Modules";
            this.btnDACT.Bounds = new System.Drawing.Rectangle(5, 81, 160, 25);
            this.btnDACT.Text = "DACT";
            this.btnDACT.Click += new System.EventHandler(this.btnDACT_Click);
            this.btnCentralStation.Bounds = new System.Drawing.Rectangle(5, 109, 160, 25);
            this.btnCentralStation.Text = "Central Station";
            this.btnCentralStation.Click += new System.EventHandler(this.btnCentralStation_Click);
            this.btnPrimary.Bounds = new System.Drawing.Rectangle(5, 137, 160, 25);
            this.btnPrimary.Text = "Primary";
            this.btnPrimary.Click += new System.EventHandler(this.btnPrimary_Click);
            this.btnPrimaryEvent.Bounds = new System.Drawing.Rectangle(5, 165, 160, 25);
            this.btnPrimaryEvent.Text = "Primary Events";
            this.btnPrimaryEvent.Click += new System.EventHandler(this.btnPrimaryEvent_Click);
            this.btnSecondary.Bounds = new System.Drawing.Rectangle(5, 193, 160, 25);
            this.btnSecondary.Text = "Secondary";
            this.btnSecondary.Click += new System.EventHandler(this.btnSecondary_Click);
            this.btnSecondaryEvent.Bounds = new System.Drawing.Rectangle(5, 221, 160, 25);
            this.btnSecondaryEvent.Text = "Secondary Events";
            this.btnSecondaryEvent.Click += new System.EventHandler(this.btnSecondaryEvent_Click);
            this.btnServiceTerminal.Bounds = new System.Drawing.Rectangle(5, 249, 160, 25);
            this.btnServiceTerminal.Text = "Service Terminal";
            this.btnServiceTerminal.Click += new System.EventHandler(this.btnServiceTerminal_Click);
            this.btnServiceTerminal.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnServiceTerminal_HelpRequested);
            this.btnANNBus.Bounds = new System.Drawing.Rectangle(5, 277, 160, 25);
            this.btnANNBus.Text = "ANN-BUS";
            this.btnANNBus.Click += new System.EventHandler(this.btnANNBus_Click);
            this.btnANNBus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnANNBus_HelpRequested);
            this.btnANNBUSOption.Bounds = new System.Drawing.Rectangle(5, 305, 160, 25);
            this.btnANNBUSOption.Text = "ANN-BUS Options";
            this.btnANNBUSOption.Click += new System.EventHandler(this.btnANNBUSOption_Click);
            this.lblSystemSetup.Bounds = new System.Drawing.Rectangle(5, 333, 160, 20);
            this.lblSystemSetup.Text = "System";
            this.btnSystemSetup.Bounds = new System.Drawing.Rectangle(5, 356, 160, 25);
            this.btnSystemSetup.Text = "System Setup";
            this.btnSystemSetup.Click += new System.EventHandler(this.btnSystemSetup_Click);
            this.btnSystemSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSystemSetup_HelpRequested);
            this.lblLastScreen.Bounds = new System.Drawing.Rectangle(5, 384, 160, 20);
            this.lblLastScreen.Text = "Uploaded Data";
            this.btnHistory.Bounds = new System.Drawing.Rectangle(5, 407, 160, 25);
            this.btnHistory.Text = "History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            this.btnWalkTestData.Bounds = new System.Drawing.Rectangle(5, 435, 160, 25);
            this.btnWalkTestData.Text = "Walk Test";
            this.btnWalkTestData.Click += new System.EventHandler(this.btnWalkTestData_Click);
            this.btnTimeDateData.Bounds = new System.Drawing.Rectangle(5, 463, 160, 25);
            this.btnTimeDateData.Text = "Time/Date";
            this.btnTimeDateData.Click += new System.EventHandler(this.btnTimeDateData_Click_1);
            this.btnTimeDateData.Leave += new System.EventHandler(this.btnTimeDateData_Leave);
            this.btnSystemStatus.Bounds = new System.Drawing.Rectangle(5, 491, 160, 25);
            this.btnSystemStatus.Text = "System Status";
            this.btnSystemStatus.Click += new System.EventHandler(this.btnSystemStatus_Click);
            this.btnTroubleshoot.Bounds = new System.Drawing.Rectangle(5, 519, 160, 25);
            this.btnTroubleshoot.Text = "Troubleshoot";
            this.btnTroubleshoot.Click += new System.EventHandler(this.btnTroubleshoot_Click);
            this.panHelp.Bounds = new System.Drawing.Rectangle(814, 52, 206, 600);
            this.panHelp.Controls.Add(this.toolStrip3);
            this.panHelp.Controls.Add(this.lblConte);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel2 });
            this.toolStripLabel2.Text = "Help";
            this.lblConte.Bounds = new System.Drawing.Rectangle(0, 25, 206, 575);
            this.lblConte.Click += new System.EventHandler(this.lblConte_Click);
            this.PanSaveForConfiguration.Bounds = new System.Drawing.Rectangle(172, 614, 640, 38);
            this.PanSaveForConfiguration.Controls.Add(this.btnSaveToDatabase);
            this.PanSaveForConfiguration.Controls.Add(this.btnSaveAsTemplate);
            this.PanSaveForConfiguration.Controls.Add(this.btnReturnToMainScreen);
            this.btnSaveToDatabase.Bounds = new System.Drawing.Rectangle(8, 6, 150, 25);
            this.btnSaveToDatabase.Text = "Save to Database";
            this.btnSaveToDatabase.Click += new System.EventHandler(this.btnSaveToDatabase_Click_1);
            this.btnSaveToDatabase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSaveToDatabase_HelpRequested);
            this.btnSaveAsTemplate.Bounds = new System.Drawing.Rectangle(168, 6, 150, 25);
            this.btnSaveAsTemplate.Text = "Save as Template";
            this.btnSaveAsTemplate.Click += new System.EventHandler(this.btnSaveAsTemplate_Click_1);
            this.btnSaveAsTemplate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSaveAsTemplate_HelpRequested);
            this.btnSaveAsTemplate.Leave += new System.EventHandler(this.btnSaveAsTemplate_Leave);
            this.btnReturnToMainScreen.Bounds = new System.Drawing.Rectangle(328, 6, 150, 25);
            this.btnReturnToMainScreen.Text = "Return to Main Screen";
            this.btnReturnToMainScreen.Click += new System.EventHandler(this.btnReturnToMainScreen_Click_1);
            this.panel4.Bounds = new System.Drawing.Rectangle(172, 614, 640, 38);
            this.panel4.Controls.Add(this.button6);
            this.button6.Bounds = new System.Drawing.Rectangle(8, 6, 150, 25);
            this.button6.Text = "Return";
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            this.panel1.Bounds = new System.Drawing.Rectangle(172, 614, 640, 38);
            this.panel1.Controls.Add(this.button3);
            this.button3.Bounds = new System.Drawing.Rectangle(8, 6, 150, 25);
            this.button3.Text = "Return";
            this.button3.Click += new System.EventHandler(this.button3_Click_3);
            this.panel2.Bounds = new System.Drawing.Rectangle(172, 614, 640, 38);
            this.panel2.Controls.Add(this.button5);
            this.button5.Bounds = new System.Drawing.Rectangle(8, 6, 150, 25);
            this.button5.Text = "Return";
            this.button5.Click += new System.EventHandler(this.button5_Click_3);
            this.panel3.Bounds = new System.Drawing.Rectangle(172, 614, 640, 38);
            this.panel3.Controls.Add(this.button4);
            this.button4.Bounds = new System.Drawing.Rectangle(8, 6, 150, 25);
            this.button4.Text = "Return";
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            this.panInputOutput.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panInputOutput.AutoScroll = true;
            this.panInputOutput.Controls.Add(this.gbxInputOutputZone);
            this.panInputOutput.Controls.Add(this.gbxInputOutputNAC);
            this.panInputOutput.Controls.Add(this.gbxInputOutputRelay);
            this.panInputOutput.Controls.Add(this.btnNextOnIpOp);
            this.gbxInputOutputZone.Bounds = new System.Drawing.Rectangle(8, 32, 620, 332);
            this.gbxInputOutputZone.Text = "Zones";
            this.gbxInputOutputZone.Controls.Add(this.gridZoneFirstFive);
            this.gbxInputOutputZone.Controls.Add(this.gridZoneLastFive);
            this.gbxInputOutputZone.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxInputOutputZone_HelpRequested);
            this.gridZoneFirstFive.Bounds = new System.Drawing.Rectangle(8, 18, 604, 150);
            this.gridZoneFirstFive.AllowUserToAddRows = false;
            this.gridZoneFirstFive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridZoneFirstFive.AllowUserToDeleteRows = false;
            this.gridZoneFirstFive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnZoneNumber, this.ColumnEnable, this.ColumnType, this.ColumnAdjective, this.ColumnNoun, this.ColumnCustomlabel, this.ColumnPassPreDelay, this.ColumnAlarmVerification, this.ColFreeze, this.ColZoneMesage });
            this.gridZoneFirstFive.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneFirstFive_CellEnter);
            this.gridZoneFirstFive.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneFirstFive_CellValueChanged);
            this.gridZoneFirstFive.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZoneFirstFive_DataError);
            this.gridZoneFirstFive.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneFirstFive_EditingControlShowing);
            this.gridZoneFirstFive.Enter += new System.EventHandler(this.gridZoneFirstFive_Enter);
            this.gridZoneFirstFive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridZoneFirstFive_KeyPress);
            this.gridZoneLastFive.Bounds = new System.Drawing.Rectangle(8, 174, 604, 150);
            this.gridZoneLastFive.AllowUserToAddRows = false;
            this.gridZoneLastFive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridZoneLastFive.AllowUserToDeleteRows = false;
            this.gridZoneLastFive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ZoneNumberLastFive, this.EnableLastFive, this.TypeLastFive, this.AdjectiveLastFive, this.NounLastFive, this.CustomLabelLastFive, this.PassPreSignalLastFive, this.AlarmVerficationLastFive, this.ColFreezeLastFive, this.ColZoneMsgLastFive });
            this.gridZoneLastFive.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneLastFive_CellEnter);
            this.gridZoneLastFive.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneLastFive_CellValueChanged);
            this.gridZoneLastFive.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZoneLastFive_DataError);
            this.gridZoneLastFive.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneLastFive_EditingControlShowing);
            this.gridZoneLastFive.Enter += new System.EventHandler(this.gridZoneLastFive_Enter);
            this.gridZoneLastFive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridZoneLastFive_KeyPress);
            this.gbxInputOutputNAC.Bounds = new System.Drawing.Rectangle(8, 370, 620, 176);
            this.gbxInputOutputNAC.Text = "NACs";
            this.gbxInputOutputNAC.Controls.Add(this.gridNacIpOp);
            this.gbxInputOutputNAC.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxInputOutputNAC_HelpRequested);
            this.gridNacIpOp.Bounds = new System.Drawing.Rectangle(8, 18, 604, 150);
            this.gridNacIpOp.AllowUserToAddRows = false;
            this.gridNacIpOp.AllowUserToDeleteRows = false;
            this.gridNacIpOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Nac, this.Enable, this.Silenceable, this.Co, this.Auto_Silence, this.Silence_Inhibit1 });
            this.gridNacIpOp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacIpOp_CellEnter);
            this.gridNacIpOp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacIpOp_CellValueChanged);
            this.gridNacIpOp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridNacIpOp_DataError);
            this.gridNacIpOp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridNacIpOp_EditingControlShowing);
            this.gbxInputOutputRelay.Bounds = new System.Drawing.Rectangle(8, 552, 267, 176);
            this.gbxInputOutputRelay.Text = "Relays";
            this.gbxInputOutputRelay.Controls.Add(this.gridRelayIpOp);
            this.gbxInputOutputRelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxInputOutputRelay_HelpRequested);
            this.gridRelayIpOp.Bounds = new System.Drawing.Rectangle(8, 18, 245, 150);
            this.gridRelayIpOp.AllowUserToAddRows = false;
            this.gridRelayIpOp.AllowUserToDeleteRows = false;
            this.gridRelayIpOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnRealyNumber, this.ColumnRelayType });
            this.gridRelayIpOp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelayIpOp_CellEnter);
            this.gridRelayIpOp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelayIpOp_CellValueChanged);
            this.gridRelayIpOp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridRelayIpOp_EditingControlShowing);
            this.gridRelayIpOp.Leave += new System.EventHandler(this.gridRelayIpOp_Leave);
            this.btnNextOnIpOp.Bounds = new System.Drawing.Rectangle(281, 552, 100, 25);
            this.btnNextOnIpOp.Text = "Next >";
            this.btnNextOnIpOp.Click += new System.EventHandler(this.btnNextOnIpOp_Click);
            this.panDACT.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panDACT.Controls.Add(this.toolStripOnDact);
            this.panDACT.Controls.Add(this.lblDACT);
            this.panDACT.Controls.Add(this.cbxDACTEnable);
            this.panDACT.Controls.Add(this.btnPreviousOnDACT);
            this.panDACT.Controls.Add(this.btnNextOnDACT);
            this.panDACT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panDACT_HelpRequested);
            this.toolStripOnDact.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelOnDact });
            this.toolStripLabelOnDact.Text = "DACT";
            this.lblDACT.Bounds = new System.Drawing.Rectangle(8, 32, 130, 20);
            this.lblDACT.Text = "DACT";
            this.cbxDACTEnable.Bounds = new System.Drawing.Rectangle(144, 32, 130, 21);
            this.cbxDACTEnable.SelectedIndexChanged += new System.EventHandler(this.cbxDACTEnable_SelectedIndexChanged);
            this.btnPreviousOnDACT.Bounds = new System.Drawing.Rectangle(280, 32, 100, 25);
            this.btnPreviousOnDACT.Text = "< Previous";
            this.btnPreviousOnDACT.Click += new System.EventHandler(this.button3_Click);
            this.btnNextOnDACT.Bounds = new System.Drawing.Rectangle(386, 32, 100, 25);
            this.btnNextOnDACT.Text = "Next >";
            this.btnNextOnDACT.Click += new System.EventHandler(this.btnNextOnDACT_Click);
            this.panDACTCentralStation.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panDACTCentralStation.Controls.Add(this.toolStrpOnDACTCentralStation);
            this.panDACTCentralStation.Controls.Add(this.gbxCentralStationReporting);
            this.panDACTCentralStation.Controls.Add(this.btnPreviousOnDACTCentralStation);
            this.panDACTCentralStation.Controls.Add(this.btnNextOnDACTCentralStation);
            this.panDACTCentralStation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panDACTCentralStation_HelpRequested);
            this.toolStrpOnDACTCentralStation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelOnDACTCentralStation });
            this.toolStripLabelOnDACTCentralStation.Text = "Central Station";
            this.gbxCentralStationReporting.Bounds = new System.Drawing.Rectangle(8, 32, 604, 73);
            this.gbxCentralStationReporting.Text = "Central Station Reporting";
            this.gbxCentralStationReporting.Controls.Add(this.gbxBackupCentral);
            this.gbxCentralStationReporting.Controls.Add(this.gbxTroubleCallLimit);
            this.gbxBackupCentral.Bounds = new System.Drawing.Rectangle(8, 18, 288, 47);
            this.gbxBackupCentral.Text = "Backup Central";
            this.gbxBackupCentral.Controls.Add(this.lblBackupReporting);
            this.gbxBackupCentral.Controls.Add(this.cbxBackupCentral);
            this.lblBackupReporting.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblBackupReporting.Text = "Backup Reporting";
            this.cbxBackupCentral.Bounds = new System.Drawing.Rectangle(144, 18, 130, 21);
            this.cbxBackupCentral.SelectedIndexChanged += new System.EventHandler(this.cbxBackupCentral_SelectedIndexChanged);
            this.gbxTroubleCallLimit.Bounds = new System.Drawing.Rectangle(302, 18, 288, 46);
            this.gbxTroubleCallLimit.Text = "Trouble Call Limit";
            this.gbxTroubleCallLimit.Controls.Add(this.lblTroubleCallLimit);
            this.gbxTroubleCallLimit.Controls.Add(this.tbxTroublecallLimit);
            this.lblTroubleCallLimit.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblTroubleCallLimit.Text = "Trouble Call Limit";
            this.tbxTroublecallLimit.Bounds = new System.Drawing.Rectangle(144, 18, 130, 20);
            this.tbxTroublecallLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTroublecallLimit_KeyPress);
            this.tbxTroublecallLimit.Leave += new System.EventHandler(this.tbxTroublecallLimit_Leave);
            this.tbxTroublecallLimit.TextChanged += new System.EventHandler(this.tbxTroublecallLimit_TextChanged);
            this.btnPreviousOnDACTCentralStation.Bounds = new System.Drawing.Rectangle(8, 111, 100, 25);
            this.btnPreviousOnDACTCentralStation.Text = "< Previous";
            this.btnPreviousOnDACTCentralStation.Click += new System.EventHandler(this.btnPreviousOnDACTCentralStation_Click);
            this.btnNextOnDACTCentralStation.Bounds = new System.Drawing.Rectangle(114, 111, 100, 25);
            this.btnNextOnDACTCentralStation.Text = "Next >";
            this.btnNextOnDACTCentralStation.Click += new System.EventHandler(this.btnNextOnDACTCentralStation_Click);
            this.panCentralStationPrimary.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panCentralStationPrimary.Controls.Add(this.toolStripOnPrimaryCentralStation);
            this.panCentralStationPrimary.Controls.Add(this.gbxPrimaryCentral);
            this.panCentralStationPrimary.Controls.Add(this.gbxPhoneLine1Central);
            this.panCentralStationPrimary.Controls.Add(this.gbxMakeCentral);
            this.panCentralStationPrimary.Controls.Add(this.gbxPrimaryZonesEventsCode);
            this.panCentralStationPrimary.Controls.Add(this.lblOnPrimaryEvents);
            this.panCentralStationPrimary.Controls.Add(this.btnPreviousOnCentralStationPrimary);
            this.panCentralStationPrimary.Controls.Add(this.btnNextOnCentralStationPrimary);
            this.panCentralStationPrimary.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panCentralStationPrimary_HelpRequested);
            this.toolStripOnPrimaryCentralStation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelOnPrimaryCentralStation });
            this.toolStripLabelOnPrimaryCentralStation.Text = "Primary Central Station";
            this.gbxPrimaryCentral.Bounds = new System.Drawing.Rectangle(8, 32, 288, 152);
            this.gbxPrimaryCentral.Text = "Primary Central";
            this.gbxPrimaryCentral.Controls.Add(this.lblPhonePrimary);
            this.gbxPrimaryCentral.Controls.Add(this.tbxPhoneprimaryCentral);
            this.gbxPrimaryCentral.Controls.Add(this.lblCommFormatPrim);
            this.gbxPrimaryCentral.Controls.Add(this.cbxCommPrimaryCentral);
            this.gbxPrimaryCentral.Controls.Add(this.lblAccountCodePrim);
            this.gbxPrimaryCentral.Controls.Add(this.tbxAccountCodePrimary);
            this.gbxPrimaryCentral.Controls.Add(this.lbl24HourTestPrim);
            this.gbxPrimaryCentral.Controls.Add(this.tbx24TestTimePrimary);
            this.gbxPrimaryCentral.Controls.Add(this.lblTestTimePrim);
            this.gbxPrimaryCentral.Controls.Add(this.cbxTestTimePrimary);
            this.gbxPrimaryCentral.Enter += new System.EventHandler(this.gbxPrimaryCentral_Enter);
            this.lblPhonePrimary.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblPhonePrimary.Text = "Phone Primary";
            this.tbxPhoneprimaryCentral.Bounds = new System.Drawing.Rectangle(144, 18, 130, 20);
            this.tbxPhoneprimaryCentral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPhoneprimaryCentral_KeyPress);
            this.tbxPhoneprimaryCentral.Leave += new System.EventHandler(this.tbxPhoneprimaryCentral_Leave);
            this.tbxPhoneprimaryCentral.TextChanged += new System.EventHandler(this.tbxPhoneprimaryCentral_TextChanged);
            this.lblCommFormatPrim.Bounds = new System.Drawing.Rectangle(8, 44, 130, 20);
            this.lblCommFormatPrim.Text = "Comm Format Prim";
            this.cbxCommPrimaryCentral.Bounds = new System.Drawing.Rectangle(144, 44, 130, 21);
            this.cbxCommPrimaryCentral.TextChanged += new System.EventHandler(this.cbxCommPrimaryCentral_TextChanged);
            this.lblAccountCodePrim.Bounds = new System.Drawing.Rectangle(8, 71, 130, 20);
            this.lblAccountCodePrim.Text = "Account Code Prim";
            this.tbxAccountCodePrimary.Bounds = new System.Drawing.Rectangle(144, 71, 130, 20);
            this.tbxAccountCodePrimary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAccountCodePrimary_KeyPress);
            this.tbxAccountCodePrimary.Leave += new System.EventHandler(this.tbxAccountCodePrimary_Leave);
            this.tbxAccountCodePrimary.TextChanged += new System.EventHandler(this.tbxAccountCodePrimary_TextChanged);
            this.lbl24HourTestPrim.Bounds = new System.Drawing.Rectangle(8, 97, 130, 20);
            this.lbl24HourTestPrim.Text = "24 Hour Test Prim";
            this.tbx24TestTimePrimary.Bounds = new System.Drawing.Rectangle(144, 97, 130, 20);
            this.tbx24TestTimePrimary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx24TestTimePrimary_KeyPress);
            this.tbx24TestTimePrimary.Leave += new System.EventHandler(this.tbx24TestTimePrimary_Leave);
            this.tbx24TestTimePrimary.TextChanged += new System.EventHandler(this.tbx24TestTimePrimary_TextChanged);
            this.lblTestTimePrim.Bounds = new System.Drawing.Rectangle(8, 123, 130, 20);
            this.lblTestTimePrim.Text = "Test Time Prim";
            this.cbxTestTimePrimary.Bounds = new System.Drawing.Rectangle(144, 123, 130, 21);
            this.cbxTestTimePrimary.SelectedIndexChanged += new System.EventHandler(this.cbxTestTimePrimary_SelectedIndexChanged);
            this.gbxPhoneLine1Central.Bounds = new System.Drawing.Rectangle(302, 32, 208, 46);
            this.gbxPhoneLine1Central.Text = "Phone Line1 Central";
            this.gbxPhoneLine1Central.Controls.Add(this.radTouch1Central);
            this.gbxPhoneLine1Central.Controls.Add(this.radRotary1Central);
            this.gbxPhoneLine1Central.Enter += new System.EventHandler(this.gbxPhoneLine1Central_Enter);
            this.gbxPhoneLine1Central.Leave += new System.EventHandler(this.gbxPhoneLine1Central_Leave);
            this.radTouch1Central.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radTouch1Central.Text = "Touch Tone";
            this.radTouch1Central.CheckedChanged += new System.EventHandler(this.radTouch1Central_CheckedChanged);
            this.radRotary1Central.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radRotary1Central.Text = "Rotary";
            this.radRotary1Central.CheckedChanged += new System.EventHandler(this.radRotary1Central_CheckedChanged);
            this.gbxMakeCentral.Bounds = new System.Drawing.Rectangle(8, 190, 208, 46);
            this.gbxMakeCentral.Text = "Make Central";
            this.gbxMakeCentral.Controls.Add(this.rad60_40_1_Central);
            this.gbxMakeCentral.Controls.Add(this.rad67_33_1_Central);
            this.rad60_40_1_Central.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.rad60_40_1_Central.Text = "60/40";
            this.rad67_33_1_Central.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.rad67_33_1_Central.Text = "67/33";
            this.gbxPrimaryZonesEventsCode.Bounds = new System.Drawing.Rectangle(8, 242, 620, 176);
            this.gbxPrimaryZonesEventsCode.Text = "Primary Zones Events Code";
            this.gbxPrimaryZonesEventsCode.Controls.Add(this.gridZoneEventsOnPrimary);
            this.gridZoneEventsOnPrimary.Bounds = new System.Drawing.Rectangle(8, 18, 604, 150);
            this.gridZoneEventsOnPrimary.AllowUserToAddRows = false;
            this.gridZoneEventsOnPrimary.AllowUserToDeleteRows = false;
            this.gridZoneEventsOnPrimary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColZonePrimary, this.ColZoneDescriptionPrimary, this.ColAlarmPrimary, this.ColAlarmRestoralPrimary, this.ColDisablePrimary, this.ColDisableRestoralPrimary, this.ColFaultPrimary, this.ColFaultRestoralPrimary, this.ColZoneMaintenacePrimary, this.ColZoneMaintenaceRestoralPrimary });
            this.gridZoneEventsOnPrimary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneEventsOnPrimary_CellEnter);
            this.gridZoneEventsOnPrimary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridZoneEventsOnPrimary_CellMouseDoubleClick);
            this.gridZoneEventsOnPrimary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneEventsOnPrimary_CellValueChanged);
            this.gridZoneEventsOnPrimary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneEventsOnPrimary_EditingControlShowing);
            this.gridZoneEventsOnPrimary.Leave += new System.EventHandler(this.gridZoneEventsOnPrimary_Leave);
            this.lblOnPrimaryEvents.Bounds = new System.Drawing.Rectangle(8, 424, 130, 20);
            this.lblOnPrimaryEvents.Text = "";
            this.btnPreviousOnCentralStationPrimary.Bounds = new System.Drawing.Rectangle(144, 424, 100, 25);
            this.btnPreviousOnCentralStationPrimary.Text = "< Previous";
            this.btnPreviousOnCentralStationPrimary.Click += new System.EventHandler(this.btnPreviousOnCentralStationPrimary_Click);
            this.btnNextOnCentralStationPrimary.Bounds = new System.Drawing.Rectangle(250, 424, 100, 25);
            this.btnNextOnCentralStationPrimary.Text = "Next >";
            this.btnNextOnCentralStationPrimary.Click += new System.EventHandler(this.btnNextOnCentralStationPrimary_Click);
            this.panPrimaryEventRemaining.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panPrimaryEventRemaining.Controls.Add(this.toolStripOnCentralPrimary);
            this.panPrimaryEventRemaining.Controls.Add(this.gbxNacOnPrimary);
            this.panPrimaryEventRemaining.Controls.Add(this.gbxUploadEventsOnPrimary);
            this.panPrimaryEventRemaining.Controls.Add(this.gbxSystemEventsOnPrimary);
            this.panPrimaryEventRemaining.Controls.Add(this.btnPreviousOnRemaingPrimary);
            this.panPrimaryEventRemaining.Controls.Add(this.btnNextOnRemaingPrimary);
            this.panPrimaryEventRemaining.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panPrimaryEventRemaining_HelpRequested);
            this.toolStripOnCentralPrimary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelOnCentralPrimary });
            this.toolStripLabelOnCentralPrimary.Text = "Primary Central Station Events";
            this.gbxNacOnPrimary.Bounds = new System.Drawing.Rectangle(8, 32, 417, 176);
            this.gbxNacOnPrimary.Text = "Nac On Primary";
            this.gbxNacOnPrimary.Controls.Add(this.gridNacEvents);
            this.gridNacEvents.Bounds = new System.Drawing.Rectangle(8, 18, 395, 150);
            this.gridNacEvents.AllowUserToAddRows = false;
            this.gridNacEvents.AllowUserToDeleteRows = false;
            this.gridNacEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventDescriptionOnNavOnPrimaryEventsCode, this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode, this.ColRestoralCodeOnNacOnPrimaryEventsCode });
            this.gridNacEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEvents_CellEnter);
            this.gridNacEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridNacEvents_CellMouseDoubleClick);
            this.gridNacEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEvents_CellValueChanged);
            this.gridNacEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridNacEvents_EditingControlShowing);
            this.gridNacEvents.Leave += new System.EventHandler(this.gridNacEvents_Leave);
            this.gbxUploadEventsOnPrimary.Bounds = new System.Drawing.Rectangle(8, 214, 417, 176);
            this.gbxUploadEventsOnPrimary.Text = "Upload Events On Primary";
            this.gbxUploadEventsOnPrimary.Controls.Add(this.gridUploadDownLoadOnPrimaryEvents);
            this.gridUploadDownLoadOnPrimaryEvents.Bounds = new System.Drawing.Rectangle(8, 18, 395, 150);
            this.gridUploadDownLoadOnPrimaryEvents.AllowUserToAddRows = false;
            this.gridUploadDownLoadOnPrimaryEvents.AllowUserToDeleteRows = false;
            this.gridUploadDownLoadOnPrimaryEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventDescriptionOnUploadOnPrimaryEventsCodes, this.ColActiveCodeOnUploadOnPrimaryEventCodes, this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes });
            this.gridUploadDownLoadOnPrimaryEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadOnPrimaryEvents_CellEnter);
            this.gridUploadDownLoadOnPrimaryEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridUploadDownLoadOnPrimaryEvents_CellMouseDoubleClick);
            this.gridUploadDownLoadOnPrimaryEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadOnPrimaryEvents_CellValueChanged);
            this.gridUploadDownLoadOnPrimaryEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridUploadDownLoadOnPrimaryEvents_EditingControlShowing);
            this.gridUploadDownLoadOnPrimaryEvents.Leave += new System.EventHandler(this.gridUploadDownLoadOnPrimaryEvents_Leave);
            this.gbxSystemEventsOnPrimary.Bounds = new System.Drawing.Rectangle(8, 396, 417, 176);
            this.gbxSystemEventsOnPrimary.Text = "System Events On Primary";
            this.gbxSystemEventsOnPrimary.Controls.Add(this.gridSystemEvents);
            this.gridSystemEvents.Bounds = new System.Drawing.Rectangle(8, 18, 395, 150);
            this.gridSystemEvents.AllowUserToAddRows = false;
            this.gridSystemEvents.AllowUserToDeleteRows = false;
            this.gridSystemEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode, this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode, this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode });
            this.gridSystemEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEvents_CellEnter);
            this.gridSystemEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEvents_CellValueChanged);
            this.gridSystemEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSystemEvents_EditingControlShowing);
            this.gridSystemEvents.Leave += new System.EventHandler(this.gridSystemEvents_Leave);
            this.btnPreviousOnRemaingPrimary.Bounds = new System.Drawing.Rectangle(431, 396, 100, 25);
            this.btnPreviousOnRemaingPrimary.Text = "< Previous";
            this.btnPreviousOnRemaingPrimary.Click += new System.EventHandler(this.btnPreviousOnRemaingPrimary_Click);
            this.btnNextOnRemaingPrimary.Bounds = new System.Drawing.Rectangle(8, 578, 100, 25);
            this.btnNextOnRemaingPrimary.Text = "Next >";
            this.btnNextOnRemaingPrimary.Click += new System.EventHandler(this.btnNextOnRemaingPrimary_Click);
            this.panSecondaryCentralStation.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panSecondaryCentralStation.Controls.Add(this.toolStrip4);
            this.panSecondaryCentralStation.Controls.Add(this.gbxPhoneLineSecondary);
            this.panSecondaryCentralStation.Controls.Add(this.gbxPhoneLine2);
            this.panSecondaryCentralStation.Controls.Add(this.gbxMake2Central);
            this.panSecondaryCentralStation.Controls.Add(this.gbxSecondaryZonesEventsCode);
            this.panSecondaryCentralStation.Controls.Add(this.lblOnSecondaryEvents);
            this.panSecondaryCentralStation.Controls.Add(this.btnPreviousOnSecondary);
            this.panSecondaryCentralStation.Controls.Add(this.btnNextOnSecondary);
            this.panSecondaryCentralStation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSecondaryCentralStation_HelpRequested);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLblOnSecondary });
            this.toolStripLblOnSecondary.Text = "Secondary Central Station";
            this.gbxPhoneLineSecondary.Bounds = new System.Drawing.Rectangle(8, 32, 288, 152);
            this.gbxPhoneLineSecondary.Text = "Phone Line Secondary";
            this.gbxPhoneLineSecondary.Controls.Add(this.lblPhoneNumberSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.tbxPhoneNumberSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.ComFormatSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.cbxCommFormatforSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.lblAccountCodeSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.tbxAccountCodeSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.lbl24HourTestTime);
            this.gbxPhoneLineSecondary.Controls.Add(this.tbx24HourTestTimeSecondary);
            this.gbxPhoneLineSecondary.Controls.Add(this.lblTestTimeInterval);
            this.gbxPhoneLineSecondary.Controls.Add(this.cbxTextTimeSecondary);
            this.gbxPhoneLineSecondary.Enter += new System.EventHandler(this.gbxPhoneLineSecondary_Enter);
            this.lblPhoneNumberSecondary.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblPhoneNumberSecondary.Text = "Phone Number Secondary";
            this.tbxPhoneNumberSecondary.Bounds = new System.Drawing.Rectangle(144, 18, 130, 20);
            this.tbxPhoneNumberSecondary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPhoneNumberSecondary_KeyPress);
            this.tbxPhoneNumberSecondary.Leave += new System.EventHandler(this.tbxPhoneNumberSecondary_Leave);
            this.tbxPhoneNumberSecondary.TextChanged += new System.EventHandler(this.tbxPhoneNumberSecondary_TextChanged);
            this.ComFormatSecondary.Bounds = new System.Drawing.Rectangle(8, 44, 130, 20);
            this.ComFormatSecondary.Text = "Com Format Secondary";
            this.cbxCommFormatforSecondary.Bounds = new System.Drawing.Rectangle(144, 44, 130, 21);
            this.cbxCommFormatforSecondary.TextChanged += new System.EventHandler(this.cbxCommFormatforSecondary_TextChanged);
            this.lblAccountCodeSecondary.Bounds = new System.Drawing.Rectangle(8, 71, 130, 20);
            this.lblAccountCodeSecondary.Text = "Account Code Secondary";
            this.tbxAccountCodeSecondary.Bounds = new System.Drawing.Rectangle(144, 71, 130, 20);
            this.tbxAccountCodeSecondary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAccountCodeSecondary_KeyPress);
            this.tbxAccountCodeSecondary.Leave += new System.EventHandler(this.tbxAccountCodeSecondary_Leave);
            this.tbxAccountCodeSecondary.TextChanged += new System.EventHandler(this.tbxAccountCodeSecondary_TextChanged);
            this.lbl24HourTestTime.Bounds = new System.Drawing.Rectangle(8, 97, 130, 20);
            this.lbl24HourTestTime.Text = "24 Hour Test Time";
            this.tbx24HourTestTimeSecondary.Bounds = new System.Drawing.Rectangle(144, 97, 130, 20);
            this.tbx24HourTestTimeSecondary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx24HourTestTimeSecondary_KeyPress);
            this.tbx24HourTestTimeSecondary.Leave += new System.EventHandler(this.tbx24HourTestTimeSecondary_Leave);
            this.tbx24HourTestTimeSecondary.TextChanged += new System.EventHandler(this.tbx24HourTestTimeSecondary_TextChanged);
            this.lblTestTimeInterval.Bounds = new System.Drawing.Rectangle(8, 123, 130, 20);
            this.lblTestTimeInterval.Text = "Test Time Interval";
            this.cbxTextTimeSecondary.Bounds = new System.Drawing.Rectangle(144, 123, 130, 21);
            this.cbxTextTimeSecondary.SelectedIndexChanged += new System.EventHandler(this.cbxTextTimeSecondary_SelectedIndexChanged);
            this.gbxPhoneLine2.Bounds = new System.Drawing.Rectangle(302, 32, 208, 46);
            this.gbxPhoneLine2.Text = "Phone Line2";
            this.gbxPhoneLine2.Controls.Add(this.radTouchToneSecondary);
            this.gbxPhoneLine2.Controls.Add(this.radRotarySecondary);
            this.gbxPhoneLine2.Enter += new System.EventHandler(this.gbxPhoneLine2_Enter);
            this.gbxPhoneLine2.Leave += new System.EventHandler(this.gbxPhoneLine2_Leave);
            this.radTouchToneSecondary.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radTouchToneSecondary.Text = "Touch Tone";
            this.radTouchToneSecondary.CheckedChanged += new System.EventHandler(this.radTouchToneSecondary_CheckedChanged);
            this.radRotarySecondary.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radRotarySecondary.Text = "Rotary";
            this.radRotarySecondary.CheckedChanged += new System.EventHandler(this.radRotarySecondary_CheckedChanged);
            this.gbxMake2Central.Bounds = new System.Drawing.Rectangle(8, 190, 208, 46);
            this.gbxMake2Central.Text = "Make2 Central";
            this.gbxMake2Central.Controls.Add(this.rad60_40Secondary);
            this.gbxMake2Central.Controls.Add(this.rad67_33Secondary);
            this.rad60_40Secondary.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.rad60_40Secondary.Text = "60/40";
            this.rad67_33Secondary.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.rad67_33Secondary.Text = "67/33";
            this.gbxSecondaryZonesEventsCode.Bounds = new System.Drawing.Rectangle(8, 242, 620, 176);
            this.gbxSecondaryZonesEventsCode.Text = "Secondary Zones Events Code";
            this.gbxSecondaryZonesEventsCode.Controls.Add(this.gridSecondaryEvents);
            this.gridSecondaryEvents.Bounds = new System.Drawing.Rectangle(8, 18, 604, 150);
            this.gridSecondaryEvents.AllowUserToAddRows = false;
            this.gridSecondaryEvents.AllowUserToDeleteRows = false;
            this.gridSecondaryEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColZoneOnSecondaryEvents, this.ColZoneDescriptionOnSecondaryEvents, this.ColAlarmCodeOnSecondaryEvents, this.ColAlarmRestoralCodeOnSecondaryEvents, this.ColDisableOnSecondaryEvents, this.ColDisableRestoralOnSecondaryEvents, this.ColFaultCodeSecondaryEvents, this.ColFaultRestoralCodeSecondaryEvents, this.ColZoneMaintenanceOnSecondaryEvents, this.ColZoneMaintenanceRestoralSecondaryEvents });
            this.gridSecondaryEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSecondaryEvents_CellEnter);
            this.gridSecondaryEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSecondaryEvents_CellMouseDoubleClick);
            this.gridSecondaryEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSecondaryEvents_CellValueChanged);
            this.gridSecondaryEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSecondaryEvents_EditingControlShowing);
            this.gridSecondaryEvents.Leave += new System.EventHandler(this.gridSecondaryEvents_Leave);
            this.lblOnSecondaryEvents.Bounds = new System.Drawing.Rectangle(8, 424, 130, 20);
            this.lblOnSecondaryEvents.Text = "";
            this.btnPreviousOnSecondary.Bounds = new System.Drawing.Rectangle(144, 424, 100, 25);
            this.btnPreviousOnSecondary.Text = "< Previous";
            this.btnPreviousOnSecondary.Click += new System.EventHandler(this.button7_Click);
            this.btnNextOnSecondary.Bounds = new System.Drawing.Rectangle(250, 424, 100, 25);
            this.btnNextOnSecondary.Text = "Next >";
            this.btnNextOnSecondary.Click += new System.EventHandler(this.button4_Click);
            this.panSecondaryEventRemaining.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panSecondaryEventRemaining.Controls.Add(this.toolStrip1);
            this.panSecondaryEventRemaining.Controls.Add(this.gbxNacSecondaryEvents);
            this.panSecondaryEventRemaining.Controls.Add(this.gbxUploadSecondaryEvents);
            this.panSecondaryEventRemaining.Controls.Add(this.gbxSystemEventsSecondary);
            this.panSecondaryEventRemaining.Controls.Add(this.btnPreviousOnSecondaryCentralStaionRemaining);
            this.panSecondaryEventRemaining.Controls.Add(this.btnNextOnSecondaryCentralStationRemaining);
            this.panSecondaryEventRemaining.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSecondaryEventRemaining_HelpRequested);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel7 });
            this.toolStripLabel7.Text = "Secondary Central Station Events";
            this.gbxNacSecondaryEvents.Bounds = new System.Drawing.Rectangle(8, 32, 417, 176);
            this.gbxNacSecondaryEvents.Text = "Nac Secondary Events";
            this.gbxNacSecondaryEvents.Controls.Add(this.gridNacEventsSecondary);
            this.gridNacEventsSecondary.Bounds = new System.Drawing.Rectangle(8, 18, 395, 150);
            this.gridNacEventsSecondary.AllowUserToAddRows = false;
            this.gridNacEventsSecondary.AllowUserToDeleteRows = false;
            this.gridNacEventsSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventDescriptionOnSecondaryEnevtCodes, this.ColActiveCodeNacOnSecondaryEnevtCodes, this.ColRestoralCodeNacOnSecondaryEnevtCodes });
            this.gridNacEventsSecondary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEventsSecondary_CellContentClick);
            this.gridNacEventsSecondary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEventsSecondary_CellEnter);
            this.gridNacEventsSecondary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridNacEventsSecondary_CellMouseDoubleClick);
            this.gridNacEventsSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEventsSecondary_CellValueChanged);
            this.gridNacEventsSecondary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridNacEventsSecondary_EditingControlShowing);
            this.gridNacEventsSecondary.Leave += new System.EventHandler(this.gridNacEventsSecondary_Leave);
            this.gbxUploadSecondaryEvents.Bounds = new System.Drawing.Rectangle(8, 214, 417, 176);
            this.gbxUploadSecondaryEvents.Text = "Upload Secondary Events";
            this.gbxUploadSecondaryEvents.Controls.Add(this.gridUploadDownLoadSecondary);
            this.gridUploadDownLoadSecondary.Bounds = new System.Drawing.Rectangle(8, 18, 395, 150);
            this.gridUploadDownLoadSecondary.AllowUserToAddRows = false;
            this.gridUploadDownLoadSecondary.AllowUserToDeleteRows = false;
            this.gridUploadDownLoadSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes, this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes, this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes });
            this.gridUploadDownLoadSecondary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadSecondary_CellContentClick);
            this.gridUploadDownLoadSecondary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadSecondary_CellEnter);
            this.gridUploadDownLoadSecondary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridUploadDownLoadSecondary_CellMouseDoubleClick);
            this.gridUploadDownLoadSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadSecondary_CellValueChanged);
            this.gridUploadDownLoadSecondary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridUploadDownLoadSecondary_EditingControlShowing);
            this.gridUploadDownLoadSecondary.Leave += new System.EventHandler(this.gridUploadDownLoadSecondary_Leave);
            this.gbxSystemEventsSecondary.Bounds = new System.Drawing.Rectangle(8, 396, 417, 176);
            this.gbxSystemEventsSecondary.Text = "System Events Secondary";
            this.gbxSystemEventsSecondary.Controls.Add(this.gridSystemEventsSecondary);
            this.gridSystemEventsSecondary.Bounds = new System.Drawing.Rectangle(8, 18, 395, 150);
            this.gridSystemEventsSecondary.AllowUserToAddRows = false;
            this.gridSystemEventsSecondary.AllowUserToDeleteRows = false;
            this.gridSystemEventsSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventDescriptionSystemEventsOnSecondaryEventCodes, this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes, this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes });
            this.gridSystemEventsSecondary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEventsSecondary_CellEnter);
            this.gridSystemEventsSecondary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSystemEventsSecondary_CellMouseDoubleClick);
            this.gridSystemEventsSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEventsSecondary_CellValueChanged);
            this.gridSystemEventsSecondary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSystemEventsSecondary_EditingControlShowing);
            this.gridSystemEventsSecondary.Leave += new System.EventHandler(this.gridSystemEventsSecondary_Leave);
            this.btnPreviousOnSecondaryCentralStaionRemaining.Bounds = new System.Drawing.Rectangle(431, 396, 100, 25);
            this.btnPreviousOnSecondaryCentralStaionRemaining.Text = "< Previous";
            this.btnPreviousOnSecondaryCentralStaionRemaining.Click += new System.EventHandler(this.button3_Click_1);
            this.btnNextOnSecondaryCentralStationRemaining.Bounds = new System.Drawing.Rectangle(8, 578, 100, 25);
            this.btnNextOnSecondaryCentralStationRemaining.Text = "Next >";
            this.btnNextOnSecondaryCentralStationRemaining.Click += new System.EventHandler(this.button8_Click);
            this.panServiceTerminal.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panServiceTerminal.Controls.Add(this.toolStripOnServiceTerminal);
            this.panServiceTerminal.Controls.Add(this.gbxServiceTer);
            this.panServiceTerminal.Controls.Add(this.btnPreviousOnServiceTerminal);
            this.panServiceTerminal.Controls.Add(this.btnNextOnServiceTerminal);
            this.panServiceTerminal.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panServiceTerminal_HelpRequested);
            this.toolStripOnServiceTerminal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabeloNsERVICEtERMINAL });
            this.toolStripLabeloNsERVICEtERMINAL.Text = "Service Terminal";
            this.gbxServiceTer.Bounds = new System.Drawing.Rectangle(8, 32, 288, 46);
            this.gbxServiceTer.Text = "Service Ter";
            this.gbxServiceTer.Controls.Add(this.lblNumberOfRingsOnService);
            this.gbxServiceTer.Controls.Add(this.tbxNoOfRingsOnService);
            this.lblNumberOfRingsOnService.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblNumberOfRingsOnService.Text = "Number Of Rings On Service";
            this.tbxNoOfRingsOnService.Bounds = new System.Drawing.Rectangle(144, 18, 130, 20);
            this.tbxNoOfRingsOnService.Enter += new System.EventHandler(this.tbxNoOfRingsOnService_Enter);
            this.tbxNoOfRingsOnService.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNoOfRingsOnService_KeyPress);
            this.tbxNoOfRingsOnService.Leave += new System.EventHandler(this.tbxNoOfRingsOnService_Leave_1);
            this.tbxNoOfRingsOnService.TextChanged += new System.EventHandler(this.tbxNoOfRingsOnService_TextChanged);
            this.tbxNoOfRingsOnService.Validating += new System.ComponentModel.CancelEventHandler(this.tbxNoOfRingsOnService_Validating);
            this.btnPreviousOnServiceTerminal.Bounds = new System.Drawing.Rectangle(302, 32, 100, 25);
            this.btnPreviousOnServiceTerminal.Text = "< Previous";
            this.btnPreviousOnServiceTerminal.Click += new System.EventHandler(this.btnPreviousOnServiceTerminal_Click);
            this.btnNextOnServiceTerminal.Bounds = new System.Drawing.Rectangle(408, 32, 100, 25);
            this.btnNextOnServiceTerminal.Text = "Next >";
            this.btnNextOnServiceTerminal.Click += new System.EventHandler(this.btnNextOnServiceTerminal_Click);
            this.panAnn_Bus.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panAnn_Bus.Controls.Add(this.toolStripOnAnn_Bus);
            this.panAnn_Bus.Controls.Add(this.gbxANNBUS);
            this.panAnn_Bus.Controls.Add(this.btnPreviousOnAnn_Bus);
            this.panAnn_Bus.Controls.Add(this.btnNextOnAnn_Bus);
            this.panAnn_Bus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panAnn_Bus_HelpRequested);
            this.toolStripOnAnn_Bus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelAnnBus });
            this.toolStripLabelAnnBus.Text = "ANN-BUS";
            this.gbxANNBUS.Bounds = new System.Drawing.Rectangle(8, 32, 524, 254);
            this.gbxANNBUS.Text = "ANNBUS";
            this.gbxANNBUS.Controls.Add(this.gbxANNEnable);
            this.gbxANNBUS.Controls.Add(this.gbxSecAnnBusEnable);
            this.gbxANNBUS.Controls.Add(this.gridANNBUS);
            this.gbxANNBUS.Enter += new System.EventHandler(this.gbxANNBUS_Enter);
            this.gbxANNEnable.Bounds = new System.Drawing.Rectangle(8, 18, 248, 72);
            this.gbxANNEnable.Text = "ANNEnable";
            this.gbxANNEnable.Controls.Add(this.lblANNBUSEnable);
            this.gbxANNEnable.Controls.Add(this.radYesANNEnable);
            this.gbxANNEnable.Controls.Add(this.radANNEnableNo);
            this.gbxANNEnable.Enter += new System.EventHandler(this.gbxANNEnable_Enter);
            this.gbxANNEnable.Leave += new System.EventHandler(this.gbxANNEnable_Leave);
            this.lblANNBUSEnable.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblANNBUSEnable.Text = "ANNBUSEnable";
            this.radYesANNEnable.Bounds = new System.Drawing.Rectangle(144, 18, 90, 20);
            this.radYesANNEnable.Text = "Yes";
            this.radYesANNEnable.CheckedChanged += new System.EventHandler(this.radYesANNEnable_CheckedChanged);
            this.radANNEnableNo.Bounds = new System.Drawing.Rectangle(8, 44, 90, 20);
            this.radANNEnableNo.Text = "No";
            this.radANNEnableNo.CheckedChanged += new System.EventHandler(this.radANNEnableNo_CheckedChanged);
            this.gbxSecAnnBusEnable.Bounds = new System.Drawing.Rectangle(262, 18, 248, 72);
            this.gbxSecAnnBusEnable.Text = "Sec Ann Bus Enable";
            this.gbxSecAnnBusEnable.Controls.Add(this.lblSecAnnBusEnable);
            this.gbxSecAnnBusEnable.Controls.Add(this.radYesSecAnnEnable);
            this.gbxSecAnnBusEnable.Controls.Add(this.radNoSecAnnEnable);
            this.lblSecAnnBusEnable.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblSecAnnBusEnable.Text = "Sec Ann Bus Enable";
            this.radYesSecAnnEnable.Bounds = new System.Drawing.Rectangle(144, 18, 90, 20);
            this.radYesSecAnnEnable.Text = "Yes";
            this.radYesSecAnnEnable.CheckedChanged += new System.EventHandler(this.radYesSecAnnEnable_CheckedChanged);
            this.radNoSecAnnEnable.Bounds = new System.Drawing.Rectangle(8, 44, 90, 20);
            this.radNoSecAnnEnable.Text = "No";
            this.radNoSecAnnEnable.CheckedChanged += new System.EventHandler(this.radNoSecAnnEnable_CheckedChanged);
            this.gridANNBUS.Bounds = new System.Drawing.Rectangle(8, 96, 495, 150);
            this.gridANNBUS.AllowUserToAddRows = false;
            this.gridANNBUS.AllowUserToDeleteRows = false;
            this.gridANNBUS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.AnnBusSerialNo, this.ColumnAddress, this.ColumnModule, this.ColAnnDescription });
            this.gridANNBUS.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridANNBUS_CellEnter);
            this.gridANNBUS.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridANNBUS_CellValueChanged);
            this.gridANNBUS.Leave += new System.EventHandler(this.gridANNBUS_Leave);
            this.btnPreviousOnAnn_Bus.Bounds = new System.Drawing.Rectangle(8, 292, 100, 25);
            this.btnPreviousOnAnn_Bus.Text = "< Previous";
            this.btnPreviousOnAnn_Bus.Click += new System.EventHandler(this.button1_Click_1);
            this.btnNextOnAnn_Bus.Bounds = new System.Drawing.Rectangle(114, 292, 100, 25);
            this.btnNextOnAnn_Bus.Text = "Next >";
            this.btnNextOnAnn_Bus.Click += new System.EventHandler(this.btnNextOnAnn_Bus_Click);
            this.panANNBUSOption.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panANNBUSOption.AutoScroll = true;
            this.panANNBUSOption.Controls.Add(this.toolStripOnAnnBus);
            this.panANNBUSOption.Controls.Add(this.gbxANNPrinter);
            this.panANNBUSOption.Controls.Add(this.gbxANN80Module);
            this.panANNBUSOption.Controls.Add(this.gbxANNRelay);
            this.panANNBUSOption.Controls.Add(this.gbxAnnZPM);
            this.panANNBUSOption.Controls.Add(this.btnPreviousOnAnnBusOption);
            this.panANNBUSOption.Controls.Add(this.btnNextOnAnnBusOption);
            this.panANNBUSOption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panANNBUSOption_HelpRequested);
            this.toolStripOnAnnBus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelOnAnnBus });
            this.toolStripLabelOnAnnBus.Text = "ANN-BUS Options";
            this.gbxANNPrinter.Bounds = new System.Drawing.Rectangle(8, 32, 288, 208);
            this.gbxANNPrinter.Text = "ANNPrinter";
            this.gbxANNPrinter.Controls.Add(this.lblPort);
            this.gbxANNPrinter.Controls.Add(this.cbxPortType);
            this.gbxANNPrinter.Controls.Add(this.lblBaudRate);
            this.gbxANNPrinter.Controls.Add(this.cbxBaudRate);
            this.gbxANNPrinter.Controls.Add(this.lblDataBits);
            this.gbxANNPrinter.Controls.Add(this.cbxDatabits);
            this.gbxANNPrinter.Controls.Add(this.lblParity);
            this.gbxANNPrinter.Controls.Add(this.cbxParaity);
            this.gbxANNPrinter.Controls.Add(this.lblStopBits);
            this.gbxANNPrinter.Controls.Add(this.cbxStopBits);
            this.gbxANNPrinter.Controls.Add(this.lblPrinterSuper);
            this.gbxANNPrinter.Controls.Add(this.cbxPrinterSupervision);
            this.gbxANNPrinter.Controls.Add(this.lblOfflineTimer);
            this.gbxANNPrinter.Controls.Add(this.tbxOfflineTimer);
            this.gbxANNPrinter.Enter += new System.EventHandler(this.gbxANNPrinter_Enter);
            this.gbxANNPrinter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxANNPrinter_HelpRequested);
            this.lblPort.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblPort.Text = "Port";
            this.cbxPortType.Bounds = new System.Drawing.Rectangle(144, 18, 130, 21);
            this.cbxPortType.SelectedIndexChanged += new System.EventHandler(this.cbxPortType_SelectedIndexChanged);
            this.cbxPortType.TextChanged += new System.EventHandler(this.cbxPortType_TextChanged);
            this.lblBaudRate.Bounds = new System.Drawing.Rectangle(8, 45, 130, 20);
            this.lblBaudRate.Text = "Baud Rate";
            this.cbxBaudRate.Bounds = new System.Drawing.Rectangle(144, 45, 130, 21);
            this.cbxBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbxBaudRate_SelectedIndexChanged);
            this.lblDataBits.Bounds = new System.Drawing.Rectangle(8, 72, 130, 20);
            this.lblDataBits.Text = "Data Bits";
            this.cbxDatabits.Bounds = new System.Drawing.Rectangle(144, 72, 130, 21);
            this.cbxDatabits.Leave += new System.EventHandler(this.cbxDatabits_Leave);
            this.lblParity.Bounds = new System.Drawing.Rectangle(8, 99, 130, 20);
            this.lblParity.Text = "Parity";
            this.cbxParaity.Bounds = new System.Drawing.Rectangle(144, 99, 130, 21);
            this.cbxParaity.Leave += new System.EventHandler(this.cbxParaity_Leave);
            this.lblStopBits.Bounds = new System.Drawing.Rectangle(8, 126, 130, 20);
            this.lblStopBits.Text = "Stop Bits";
            this.cbxStopBits.Bounds = new System.Drawing.Rectangle(144, 126, 130, 21);
            this.cbxStopBits.SelectedIndexChanged += new System.EventHandler(this.cbxStopBits_SelectedIndexChanged);
            this.lblPrinterSuper.Bounds = new System.Drawing.Rectangle(8, 153, 130, 20);
            this.lblPrinterSuper.Text = "Printer Super";
            this.cbxPrinterSupervision.Bounds = new System.Drawing.Rectangle(144, 153, 130, 21);
            this.cbxPrinterSupervision.Leave += new System.EventHandler(this.cbxPrinterSupervision_Leave);
            this.lblOfflineTimer.Bounds = new System.Drawing.Rectangle(8, 180, 130, 20);
            this.lblOfflineTimer.Text = "Offline Timer";
            this.tbxOfflineTimer.Bounds = new System.Drawing.Rectangle(144, 180, 130, 20);
            this.tbxOfflineTimer.Enter += new System.EventHandler(this.tbxOfflineTimer_Enter);
            this.tbxOfflineTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOfflineTimer_KeyPress);
            this.tbxOfflineTimer.Leave += new System.EventHandler(this.tbxOfflineTimer_Leave);
            this.tbxOfflineTimer.TextChanged += new System.EventHandler(this.tbxOfflineTimer_TextChanged);
            this.gbxANN80Module.Bounds = new System.Drawing.Rectangle(8, 246, 524, 228);
            this.gbxANN80Module.Text = "ANN80 Module";
            this.gbxANN80Module.Controls.Add(this.gbxPiezoEnable);
            this.gbxANN80Module.Controls.Add(this.gbxLockEnable);
            this.gbxANN80Module.Controls.Add(this.gbxDrillEnable);
            this.gbxANN80Module.Controls.Add(this.gbxSilenceEnable);
            this.gbxANN80Module.Controls.Add(this.gbxAckButtonEnable);
            this.gbxANN80Module.Controls.Add(this.gbxAnnLedEnable);
            this.gbxANN80Module.Enter += new System.EventHandler(this.gbxANN80Module_Enter);
            this.gbxANN80Module.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxANN80Module_HelpRequested);
            this.gbxPiezoEnable.Bounds = new System.Drawing.Rectangle(8, 18, 208, 46);
            this.gbxPiezoEnable.Text = "Piezo Enable";
            this.gbxPiezoEnable.Controls.Add(this.radPiezoYes);
            this.gbxPiezoEnable.Controls.Add(this.radPiezoNo);
            this.gbxPiezoEnable.Leave += new System.EventHandler(this.gbxPiezoEnable_Leave_1);
            this.radPiezoYes.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radPiezoYes.Text = "Yes";
            this.radPiezoYes.CheckedChanged += new System.EventHandler(this.radPiezoYes_CheckedChanged);
            this.radPiezoNo.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radPiezoNo.Text = "No";
            this.gbxLockEnable.Bounds = new System.Drawing.Rectangle(222, 18, 208, 46);
            this.gbxLockEnable.Text = "Lock Enable";
            this.gbxLockEnable.Controls.Add(this.radLockYec);
            this.gbxLockEnable.Controls.Add(this.radLockNo);
            this.radLockYec.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radLockYec.Text = "Yes";
            this.radLockYec.CheckedChanged += new System.EventHandler(this.radLockYec_CheckedChanged);
            this.radLockNo.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radLockNo.Text = "No";
            this.gbxDrillEnable.Bounds = new System.Drawing.Rectangle(8, 70, 248, 72);
            this.gbxDrillEnable.Text = "Drill Enable";
            this.gbxDrillEnable.Controls.Add(this.lblDrillButtonEnable);
            this.gbxDrillEnable.Controls.Add(this.radDrillYes);
            this.gbxDrillEnable.Controls.Add(this.radDrillNo);
            this.lblDrillButtonEnable.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblDrillButtonEnable.Text = "Drill Button Enable";
            this.radDrillYes.Bounds = new System.Drawing.Rectangle(144, 18, 90, 20);
            this.radDrillYes.Text = "Yes";
            this.radDrillYes.CheckedChanged += new System.EventHandler(this.radDrillYes_CheckedChanged);
            this.radDrillNo.Bounds = new System.Drawing.Rectangle(8, 44, 90, 20);
            this.radDrillNo.Text = "No";
            this.gbxSilenceEnable.Bounds = new System.Drawing.Rectangle(262, 70, 248, 72);
            this.gbxSilenceEnable.Text = "Silence Enable";
            this.gbxSilenceEnable.Controls.Add(this.lblSilenceButtonEnable);
            this.gbxSilenceEnable.Controls.Add(this.radSilenceYes);
            this.gbxSilenceEnable.Controls.Add(this.radSilenceNo);
            this.lblSilenceButtonEnable.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblSilenceButtonEnable.Text = "Silence Button Enable";
            this.radSilenceYes.Bounds = new System.Drawing.Rectangle(144, 18, 90, 20);
            this.radSilenceYes.Text = "Yes";
            this.radSilenceYes.CheckedChanged += new System.EventHandler(this.radSilenceYes_CheckedChanged);
            this.radSilenceNo.Bounds = new System.Drawing.Rectangle(8, 44, 90, 20);
            this.radSilenceNo.Text = "No";
            this.gbxAckButtonEnable.Bounds = new System.Drawing.Rectangle(8, 148, 208, 46);
            this.gbxAckButtonEnable.Text = "Ack Button Enable";
            this.gbxAckButtonEnable.Controls.Add(this.radAckYes);
            this.gbxAckButtonEnable.Controls.Add(this.radAckNo);
            this.radAckYes.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radAckYes.Text = "Yes";
            this.radAckYes.CheckedChanged += new System.EventHandler(this.radAckYes_CheckedChanged);
            this.radAckNo.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radAckNo.Text = "No";
            this.gbxAnnLedEnable.Bounds = new System.Drawing.Rectangle(222, 148, 248, 72);
            this.gbxAnnLedEnable.Text = "Ann Led Enable";
            this.gbxAnnLedEnable.Controls.Add(this.lblANNBUSPiezo);
            this.gbxAnnLedEnable.Controls.Add(this.lblLEDPiezoYes);
            this.gbxAnnLedEnable.Controls.Add(this.lblLEDPiezoNo);
            this.gbxAnnLedEnable.Enter += new System.EventHandler(this.gbxAnnLedEnable_Enter);
            this.lblANNBUSPiezo.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblANNBUSPiezo.Text = "ANNBUSPiezo";
            this.lblLEDPiezoYes.Bounds = new System.Drawing.Rectangle(144, 18, 90, 20);
            this.lblLEDPiezoYes.Text = "Yes";
            this.lblLEDPiezoYes.CheckedChanged += new System.EventHandler(this.lblLEDPiezoYes_CheckedChanged);
            this.lblLEDPiezoNo.Bounds = new System.Drawing.Rectangle(8, 44, 90, 20);
            this.lblLEDPiezoNo.Text = "No";
            this.gbxANNRelay.Bounds = new System.Drawing.Rectangle(8, 480, 267, 176);
            this.gbxANNRelay.Text = "ANNRelay";
            this.gbxANNRelay.Controls.Add(this.gridAnnRelay);
            this.gbxANNRelay.Enter += new System.EventHandler(this.gbxANNRelay_Enter);
            this.gridAnnRelay.Bounds = new System.Drawing.Rectangle(8, 18, 245, 150);
            this.gridAnnRelay.AllowUserToAddRows = false;
            this.gridAnnRelay.AllowUserToDeleteRows = false;
            this.gridAnnRelay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColAnnRelay, this.ColANNRelayType });
            this.gridAnnRelay.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnRelay_CellEnter);
            this.gridAnnRelay.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnRelay_CellValueChanged);
            this.gridAnnRelay.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridAnnRelay_DataError);
            this.gridAnnRelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gridAnnRelay_HelpRequested);
            this.gbxAnnZPM.Bounds = new System.Drawing.Rectangle(281, 480, 288, 47);
            this.gbxAnnZPM.Text = "Ann ZPM";
            this.gbxAnnZPM.Controls.Add(this.lblZpm);
            this.gbxAnnZPM.Controls.Add(this.cbxAllCallZone);
            this.gbxAnnZPM.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxAnnZPM_HelpRequested);
            this.lblZpm.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblZpm.Text = "Zpm";
            this.cbxAllCallZone.Bounds = new System.Drawing.Rectangle(144, 18, 130, 21);
            this.cbxAllCallZone.SelectedIndexChanged += new System.EventHandler(this.cbxAllCallZone_SelectedIndexChanged);
            this.btnPreviousOnAnnBusOption.Bounds = new System.Drawing.Rectangle(8, 662, 100, 25);
            this.btnPreviousOnAnnBusOption.Text = "< Previous";
            this.btnPreviousOnAnnBusOption.Click += new System.EventHandler(this.btnPreviousOnAnnBusOption_Click);
            this.btnNextOnAnnBusOption.Bounds = new System.Drawing.Rectangle(114, 662, 100, 25);
            this.btnNextOnAnnBusOption.Text = "Next >";
            this.btnNextOnAnnBusOption.Click += new System.EventHandler(this.button5_Click);
            this.panSystemSetup.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panSystemSetup.AutoScroll = true;
            this.panSystemSetup.Controls.Add(this.toolStripOnSystemSetUp);
            this.panSystemSetup.Controls.Add(this.gbxClockSystem);
            this.panSystemSetup.Controls.Add(this.gbxDayLightSystem);
            this.panSystemSetup.Controls.Add(this.gbxTimerSystem);
            this.panSystemSetup.Controls.Add(this.gbxBanner);
            this.panSystemSetup.Controls.Add(this.gbxOthersOnSetup);
            this.panSystemSetup.Controls.Add(this.btnPreviousOnSysteSetup);
            this.panSystemSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSystemSetup_HelpRequested);
            this.toolStripOnSystemSetUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelOnSystemSetup });
            this.toolStripLabelOnSystemSetup.Text = "System Setup";
            this.gbxClockSystem.Bounds = new System.Drawing.Rectangle(8, 32, 288, 98);
            this.gbxClockSystem.Text = "Clock System";
            this.gbxClockSystem.Controls.Add(this.rad12System);
            this.gbxClockSystem.Controls.Add(this.rad24System);
            this.gbxClockSystem.Controls.Add(this.lblTime);
            this.gbxClockSystem.Controls.Add(this.tbxTime);
            this.gbxClockSystem.Controls.Add(this.lblDate);
            this.gbxClockSystem.Controls.Add(this.tbxDate);
            this.gbxClockSystem.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxClockSystem_HelpRequested);
            this.gbxClockSystem.Leave += new System.EventHandler(this.gbxClockSystem_Leave);
            this.rad12System.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.rad12System.Text = "12 Hour";
            this.rad24System.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.rad24System.Text = "24 Hour";
            this.rad24System.CheckedChanged += new System.EventHandler(this.rad24System_CheckedChanged);
            this.lblTime.Bounds = new System.Drawing.Rectangle(8, 44, 130, 20);
            this.lblTime.Text = "Time Format";
            this.tbxTime.Bounds = new System.Drawing.Rectangle(144, 44, 130, 20);
            this.lblDate.Bounds = new System.Drawing.Rectangle(8, 70, 130, 20);
            this.lblDate.Text = "Date Format";
            this.tbxDate.Bounds = new System.Drawing.Rectangle(144, 70, 130, 20);
            this.gbxDayLightSystem.Bounds = new System.Drawing.Rectangle(302, 32, 288, 154);
            this.gbxDayLightSystem.Text = "Day Light System";
            this.gbxDayLightSystem.Controls.Add(this.lblEnableSysSettings);
            this.gbxDayLightSystem.Controls.Add(this.chkbx_Enable_OnSyatemSettings);
            this.gbxDayLightSystem.Controls.Add(this.lblStartMonthSysSettings);
            this.gbxDayLightSystem.Controls.Add(this.cbx_SMonth_System);
            this.gbxDayLightSystem.Controls.Add(this.lblStartWeekSysSettings);
            this.gbxDayLightSystem.Controls.Add(this.cbx_SWeek_System);
            this.gbxDayLightSystem.Controls.Add(this.lblEndMonthSysSettings);
            this.gbxDayLightSystem.Controls.Add(this.cbx_EMonth_System);
            this.gbxDayLightSystem.Controls.Add(this.lblEndWeekSysSettings);
            this.gbxDayLightSystem.Controls.Add(this.cbx_EWeek_System);
            this.gbxDayLightSystem.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxDayLightSystem_HelpRequested);
            this.lblEnableSysSettings.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblEnableSysSettings.Text = "Enable Sys Settings";
            this.chkbx_Enable_OnSyatemSettings.Bounds = new System.Drawing.Rectangle(144, 18, 90, 20);
            this.chkbx_Enable_OnSyatemSettings.Text = "Enable";
            this.chkbx_Enable_OnSyatemSettings.CheckedChanged += new System.EventHandler(this.chkbx_Enable_OnSyatemSettings_CheckedChanged);
            this.lblStartMonthSysSettings.Bounds = new System.Drawing.Rectangle(8, 44, 130, 20);
            this.lblStartMonthSysSettings.Text = "Start Month Sys Settings";
            this.cbx_SMonth_System.Bounds = new System.Drawing.Rectangle(144, 44, 130, 21);
            this.cbx_SMonth_System.SelectedIndexChanged += new System.EventHandler(this.cbx_SMonth_System_SelectedIndexChanged);
            this.lblStartWeekSysSettings.Bounds = new System.Drawing.Rectangle(8, 71, 130, 20);
            this.lblStartWeekSysSettings.Text = "Start Week Sys Settings";
            this.cbx_SWeek_System.Bounds = new System.Drawing.Rectangle(144, 71, 130, 21);
            this.cbx_SWeek_System.SelectedIndexChanged += new System.EventHandler(this.cbx_SWeek_System_SelectedIndexChanged);
            this.lblEndMonthSysSettings.Bounds = new System.Drawing.Rectangle(8, 98, 130, 20);
            this.lblEndMonthSysSettings.Text = "End Month Sys Settings";
            this.cbx_EMonth_System.Bounds = new System.Drawing.Rectangle(144, 98, 130, 21);
            this.cbx_EMonth_System.SelectedIndexChanged += new System.EventHandler(this.cbx_EMonth_System_SelectedIndexChanged);
            this.lblEndWeekSysSettings.Bounds = new System.Drawing.Rectangle(8, 125, 130, 20);
            this.lblEndWeekSysSettings.Text = "End Week Sys Settings";
            this.cbx_EWeek_System.Bounds = new System.Drawing.Rectangle(144, 125, 130, 21);
            this.cbx_EWeek_System.SelectedIndexChanged += new System.EventHandler(this.cbx_EWeek_System_SelectedIndexChanged);
            this.gbxTimerSystem.Bounds = new System.Drawing.Rectangle(8, 192, 334, 124);
            this.gbxTimerSystem.Text = "Timer System";
            this.gbxTimerSystem.Controls.Add(this.lblACLossSysSettings);
            this.gbxTimerSystem.Controls.Add(this.tbxACLossSystem);
            this.gbxTimerSystem.Controls.Add(this.label4);
            this.gbxTimerSystem.Controls.Add(this.lblWaterRetardFlowSysSettings);
            this.gbxTimerSystem.Controls.Add(this.tbxWaterFlowSystem);
            this.gbxTimerSystem.Controls.Add(this.label3);
            this.gbxTimerSystem.Controls.Add(this.lblPreSignalSysSettings);
            this.gbxTimerSystem.Controls.Add(this.tbxPreSystem);
            this.gbxTimerSystem.Controls.Add(this.label2);
            this.gbxTimerSystem.Controls.Add(this.lblPASDelaySysSettings);
            this.gbxTimerSystem.Controls.Add(this.tbxPassDelaySystemSetup);
            this.gbxTimerSystem.Controls.Add(this.lblPasdelay);
            this.gbxTimerSystem.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxTimerSystem_HelpRequested);
            this.lblACLossSysSettings.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblACLossSysSettings.Text = "ACLoss Sys Settings";
            this.tbxACLossSystem.Bounds = new System.Drawing.Rectangle(144, 18, 130, 20);
            this.tbxACLossSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxACLossSystem_KeyPress);
            this.tbxACLossSystem.Leave += new System.EventHandler(this.tbxACLossSystem_Leave);
            this.tbxACLossSystem.TextChanged += new System.EventHandler(this.tbxACLossSystem_TextChanged);
            this.label4.Bounds = new System.Drawing.Rectangle(280, 18, 40, 20);
            this.label4.Text = "";
            this.lblWaterRetardFlowSysSettings.Bounds = new System.Drawing.Rectangle(8, 44, 130, 20);
            this.lblWaterRetardFlowSysSettings.Text = "Water Retard Flow Sys Settings";
            this.tbxWaterFlowSystem.Bounds = new System.Drawing.Rectangle(144, 44, 130, 20);
            this.tbxWaterFlowSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxWaterFlowSystem_KeyPress);
            this.tbxWaterFlowSystem.Leave += new System.EventHandler(this.tbxWaterFlowSystem_Leave);
            this.tbxWaterFlowSystem.TextChanged += new System.EventHandler(this.tbxWaterFlowSystem_TextChanged);
            this.label3.Bounds = new System.Drawing.Rectangle(280, 44, 40, 20);
            this.label3.Text = "";
            this.lblPreSignalSysSettings.Bounds = new System.Drawing.Rectangle(8, 70, 130, 20);
            this.lblPreSignalSysSettings.Text = "Pre Signal Sys Settings";
            this.tbxPreSystem.Bounds = new System.Drawing.Rectangle(144, 70, 130, 20);
            this.tbxPreSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPreSystem_KeyPress);
            this.tbxPreSystem.Leave += new System.EventHandler(this.tbxPreSystem_Leave);
            this.tbxPreSystem.TextChanged += new System.EventHandler(this.tbxPreSystem_TextChanged);
            this.label2.Bounds = new System.Drawing.Rectangle(280, 70, 40, 20);
            this.label2.Text = "";
            this.lblPASDelaySysSettings.Bounds = new System.Drawing.Rectangle(8, 96, 130, 20);
            this.lblPASDelaySysSettings.Text = "PASDelay Sys Settings";
            this.tbxPassDelaySystemSetup.Bounds = new System.Drawing.Rectangle(144, 96, 130, 20);
            this.tbxPassDelaySystemSetup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPassDelaySystemSetup_KeyPress);
            this.tbxPassDelaySystemSetup.Leave += new System.EventHandler(this.tbxPassDelaySystemSetup_Leave);
            this.tbxPassDelaySystemSetup.TextChanged += new System.EventHandler(this.tbxPassDelaySystemSetup_TextChanged);
            this.lblPasdelay.Bounds = new System.Drawing.Rectangle(280, 96, 40, 20);
            this.lblPasdelay.Text = "";
            this.gbxBanner.Bounds = new System.Drawing.Rectangle(8, 322, 288, 99);
            this.gbxBanner.Text = "Banner";
            this.gbxBanner.Controls.Add(this.lblBannerDisplaySysSettings);
            this.gbxBanner.Controls.Add(this.cbxBannerDisplay);
            this.gbxBanner.Controls.Add(this.lblBannerText);
            this.gbxBanner.Controls.Add(this.tbxBannerText);
            this.gbxBanner.Controls.Add(this.lblBannerText2);
            this.gbxBanner.Controls.Add(this.tbxBannerText2);
            this.gbxBanner.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxBanner_HelpRequested);
            this.gbxBanner.Leave += new System.EventHandler(this.gbxBanner_Leave);
            this.lblBannerDisplaySysSettings.Bounds = new System.Drawing.Rectangle(8, 18, 130, 20);
            this.lblBannerDisplaySysSettings.Text = "Banner Display Sys Settings";
            this.cbxBannerDisplay.Bounds = new System.Drawing.Rectangle(144, 18, 130, 21);
            this.cbxBannerDisplay.SelectedIndexChanged += new System.EventHandler(this.cbxBannerDisplay_SelectedIndexChanged);
            this.lblBannerText.Bounds = new System.Drawing.Rectangle(8, 45, 130, 20);
            this.lblBannerText.Text = "Banner Text";
            this.tbxBannerText.Bounds = new System.Drawing.Rectangle(144, 45, 130, 20);
            this.tbxBannerText.Enter += new System.EventHandler(this.tbxBannerText_Enter);
            this.tbxBannerText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBannerText_KeyPress);
            this.tbxBannerText.Leave += new System.EventHandler(this.tbxBannerText_Leave);
            this.tbxBannerText.TextChanged += new System.EventHandler(this.tbxBannerText_TextChanged);
            this.lblBannerText2.Bounds = new System.Drawing.Rectangle(8, 71, 130, 20);
            this.lblBannerText2.Text = "Banner Text2";
            this.tbxBannerText2.Bounds = new System.Drawing.Rectangle(144, 71, 130, 20);
            this.tbxBannerText2.Enter += new System.EventHandler(this.tbxBannerText2_Enter);
            this.tbxBannerText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBannerText2_KeyPress);
            this.tbxBannerText2.Leave += new System.EventHandler(this.tbxBannerText2_Leave);
            this.tbxBannerText2.TextChanged += new System.EventHandler(this.tbxBannerText2_TextChanged);
            this.gbxOthersOnSetup.Bounds = new System.Drawing.Rectangle(8, 427, 444, 176);
            this.gbxOthersOnSetup.Text = "Others On Setup";
            this.gbxOthersOnSetup.Controls.Add(this.gbxCharger);
            this.gbxOthersOnSetup.Controls.Add(this.gbxTroubleReminder);
            this.gbxOthersOnSetup.Controls.Add(this.gbxResetEnable);
            this.gbxOthersOnSetup.Controls.Add(this.gbxCanadianOption);
            this.gbxOthersOnSetup.Controls.Add(this.gbxPhoneLineSupervision);
            this.gbxOthersOnSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxOthersOnSetup_HelpRequested);
            this.gbxCharger.Bounds = new System.Drawing.Rectangle(8, 18, 208, 46);
            this.gbxCharger.Text = "Charger";
            this.gbxCharger.Controls.Add(this.radChargerYes);
            this.gbxCharger.Controls.Add(this.radChargerNo);
            this.radChargerYes.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radChargerYes.Text = "Yes";
            this.radChargerYes.CheckedChanged += new System.EventHandler(this.radChargerYes_CheckedChanged);
            this.radChargerNo.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radChargerNo.Text = "No";
            this.gbxTroubleReminder.Bounds = new System.Drawing.Rectangle(222, 18, 208, 46);
            this.gbxTroubleReminder.Text = "Trouble Reminder";
            this.gbxTroubleReminder.Controls.Add(this.radTrubleYes);
            this.gbxTroubleReminder.Controls.Add(this.radTroubleNo);
            this.radTrubleYes.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radTrubleYes.Text = "Yes";
            this.radTrubleYes.CheckedChanged += new System.EventHandler(this.radTrubleYes_CheckedChanged);
            this.radTroubleNo.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radTroubleNo.Text = "No";
            this.gbxResetEnable.Bounds = new System.Drawing.Rectangle(8, 70, 208, 46);
            this.gbxResetEnable.Text = "Reset Enable";
            this.gbxResetEnable.Controls.Add(this.radResetYes);
            this.gbxResetEnable.Controls.Add(this.radResetNo);
            this.radResetYes.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radResetYes.Text = "Yes";
            this.radResetYes.CheckedChanged += new System.EventHandler(this.radResetYes_CheckedChanged);
            this.radResetNo.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radResetNo.Text = "No";
            this.gbxCanadianOption.Bounds = new System.Drawing.Rectangle(222, 70, 208, 46);
            this.gbxCanadianOption.Text = "Canadian Option";
            this.gbxCanadianOption.Controls.Add(this.radCanadianOn);
            this.gbxCanadianOption.Controls.Add(this.radCanadianOff);
            this.gbxCanadianOption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxCanadianOption_HelpRequested);
            this.radCanadianOn.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radCanadianOn.Text = "On";
            this.radCanadianOn.CheckedChanged += new System.EventHandler(this.radCanadianOn_CheckedChanged);
            this.radCanadianOff.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radCanadianOff.Text = "Off";
            this.gbxPhoneLineSupervision.Bounds = new System.Drawing.Rectangle(8, 122, 208, 46);
            this.gbxPhoneLineSupervision.Text = "Phone Line Supervision";
            this.gbxPhoneLineSupervision.Controls.Add(this.radPhoneLineEnable);
            this.gbxPhoneLineSupervision.Controls.Add(this.radPhoneLineDisable);
            this.radPhoneLineEnable.Bounds = new System.Drawing.Rectangle(8, 18, 90, 20);
            this.radPhoneLineEnable.Text = "Enable";
            this.radPhoneLineDisable.Bounds = new System.Drawing.Rectangle(104, 18, 90, 20);
            this.radPhoneLineDisable.Text = "Disable";
            this.btnPreviousOnSysteSetup.Bounds = new System.Drawing.Rectangle(458, 427, 100, 25);
            this.btnPreviousOnSysteSetup.Text = "< Previous";
            this.btnPreviousOnSysteSetup.Click += new System.EventHandler(this.btnPreviousOnSysteSetup_Click);
            this.btnPreviousOnSysteSetup.Leave += new System.EventHandler(this.btnPreviousOnSysteSetup_Leave);
            this.panHistory.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panHistory.Controls.Add(this.toolStripUploadedData);
            this.panHistory.Controls.Add(this.gbxHistory);
            this.panHistory.Controls.Add(this.gridNoOfEvents);
            this.panHistory.Controls.Add(this.gridLastEntered);
            this.panHistory.Controls.Add(this.gridLastExit);
            this.panHistory.Controls.Add(this.btnPrintHistory);
            this.panHistory.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panHistory_HelpRequested);
            this.toolStripUploadedData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripOnUploadedData });
            this.toolStripOnUploadedData.Text = "History";
            this.gbxHistory.Bounds = new System.Drawing.Rectangle(8, 32, 620, 176);
            this.gbxHistory.Text = "History";
            this.gbxHistory.Controls.Add(this.gridHistory);
            this.gridHistory.Bounds = new System.Drawing.Rectangle(8, 18, 604, 150);
            this.gridHistory.AllowUserToAddRows = false;
            this.gridHistory.AllowUserToDeleteRows = false;
            this.gridHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventsNumberOnHistory, this.colEventOnHistory, this.ColZoneType, this.ColEventsOnHistory, this.ColTimeOnHistory, this.ColDateOnHistory });
            this.gridHistory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridHistory_CellEnter);
            this.gridNoOfEvents.Bounds = new System.Drawing.Rectangle(8, 214, 145, 150);
            this.gridNoOfEvents.AllowUserToAddRows = false;
            this.gridNoOfEvents.AllowUserToDeleteRows = false;
            this.gridNoOfEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.TotalNoOfEvents });
            this.gridNoOfEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNoOfEvents_CellEnter);
            this.gridLastEntered.Bounds = new System.Drawing.Rectangle(159, 214, 145, 150);
            this.gridLastEntered.AllowUserToAddRows = false;
            this.gridLastEntered.AllowUserToDeleteRows = false;
            this.gridLastEntered.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.LastEntered });
            this.gridLastEntered.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLastEntered_CellEnter);
            this.gridLastExit.Bounds = new System.Drawing.Rectangle(310, 214, 145, 150);
            this.gridLastExit.AllowUserToAddRows = false;
            this.gridLastExit.AllowUserToDeleteRows = false;
            this.gridLastExit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Lastexit });
            this.gridLastExit.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLastExit_CellEnter);
            this.btnPrintHistory.Bounds = new System.Drawing.Rectangle(461, 214, 100, 25);
            this.btnPrintHistory.Text = "Print";
            this.btnPrintHistory.Click += new System.EventHandler(this.btnPrintHistory_Click);
            this.panWalkTestData.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panWalkTestData.Controls.Add(this.toolstropOnWalkTest);
            this.panWalkTestData.Controls.Add(this.gbxWalkTest);
            this.panWalkTestData.Controls.Add(this.gridTotalEvents);
            this.panWalkTestData.Controls.Add(this.LastEnteredOnWalkkTest);
            this.panWalkTestData.Controls.Add(this.gridLastExitWalkTest);
            this.panWalkTestData.Controls.Add(this.btnPrint_Walktest);
            this.panWalkTestData.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panWalkTestData_HelpRequested);
            this.toolstropOnWalkTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel4 });
            this.toolStripLabel4.Text = "Walk Test";
            this.gbxWalkTest.Bounds = new System.Drawing.Rectangle(8, 32, 567, 176);
            this.gbxWalkTest.Text = "Walk Test";
            this.gbxWalkTest.Controls.Add(this.gridWalkTest);
            this.gridWalkTest.Bounds = new System.Drawing.Rectangle(8, 18, 545, 150);
            this.gridWalkTest.AllowUserToAddRows = false;
            this.gridWalkTest.AllowUserToDeleteRows = false;
            this.gridWalkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventNumber, this.ColEventWalkTest, this.ColEventOnWalkTest, this.ColTime, this.ColDateOnWalkTest });
            this.gridWalkTest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridWalkTest_CellEnter);
            this.gridTotalEvents.Bounds = new System.Drawing.Rectangle(8, 214, 145, 150);
            this.gridTotalEvents.AllowUserToAddRows = false;
            this.gridTotalEvents.AllowUserToDeleteRows = false;
            this.gridTotalEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1 });
            this.gridTotalEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTotalEvents_CellEnter);
            this.LastEnteredOnWalkkTest.Bounds = new System.Drawing.Rectangle(159, 214, 145, 150);
            this.LastEnteredOnWalkkTest.AllowUserToAddRows = false;
            this.LastEnteredOnWalkkTest.AllowUserToDeleteRows = false;
            this.LastEnteredOnWalkkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn2 });
            this.LastEnteredOnWalkkTest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LastEnteredOnWalkkTest_CellEnter);
            this.gridLastExitWalkTest.Bounds = new System.Drawing.Rectangle(310, 214, 145, 150);
            this.gridLastExitWalkTest.AllowUserToAddRows = false;
            this.gridLastExitWalkTest.AllowUserToDeleteRows = false;
            this.gridLastExitWalkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn3 });
            this.gridLastExitWalkTest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLastExitWalkTest_CellEnter);
            this.btnPrint_Walktest.Bounds = new System.Drawing.Rectangle(461, 214, 100, 25);
            this.btnPrint_Walktest.Text = "Print";
            this.btnPrint_Walktest.Click += new System.EventHandler(this.btnPrint_Walktest_Click);
            this.panSystemStatus.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panSystemStatus.AutoScroll = true;
            this.panSystemStatus.Controls.Add(this.toolStripOnSystemStatus);
            this.panSystemStatus.Controls.Add(this.gbxSystemStatus);
            this.panSystemStatus.Controls.Add(this.gbxPanelFault);
            this.panSystemStatus.Controls.Add(this.btnPrint_SystemStatus);
            this.panSystemStatus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSystemStatus_HelpRequested);
            this.toolStripOnSystemStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel6 });
            this.toolStripLabel6.Text = "System Status";
            this.gbxSystemStatus.Bounds = new System.Drawing.Rectangle(8, 32, 467, 488);
            this.gbxSystemStatus.Text = "System Status";
            this.gbxSystemStatus.Controls.Add(this.gridZoneStatus);
            this.gbxSystemStatus.Controls.Add(this.gridNacStatus);
            this.gbxSystemStatus.Controls.Add(this.gridOthersStatus);
            this.gridZoneStatus.Bounds = new System.Drawing.Rectangle(8, 18, 445, 150);
            this.gridZoneStatus.AllowUserToAddRows = false;
            this.gridZoneStatus.AllowUserToDeleteRows = false;
            this.gridZoneStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColZoneOnSystemStatus, this.ColEnabledStauts, this.ColZoneDiscriptionOnSystemStatus, this.ColStatusOnSystemStatus });
            this.gridZoneStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneStatus_CellEnter);
            this.gridNacStatus.Bounds = new System.Drawing.Rectangle(8, 174, 445, 150);
            this.gridNacStatus.AllowUserToAddRows = false;
            this.gridNacStatus.AllowUserToDeleteRows = false;
            this.gridNacStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColNacOnSyatemStatus, this.ColNacStausOnSystemStatus, this.ColSil, this.ColSilInh });
            this.gridNacStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacStatus_CellEnter);
            this.gridOthersStatus.Bounds = new System.Drawing.Rectangle(8, 330, 245, 150);
            this.gridOthersStatus.AllowUserToAddRows = false;
            this.gridOthersStatus.AllowUserToDeleteRows = false;
            this.gridOthersStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColOthers, this.ColStatusOnOthers });
            this.gridOthersStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOthersStatus_CellEnter);
            this.gbxPanelFault.Bounds = new System.Drawing.Rectangle(8, 526, 467, 176);
            this.gbxPanelFault.Text = "Panel Fault";
            this.gbxPanelFault.Controls.Add(this.gridPanelFault);
            this.gridPanelFault.Bounds = new System.Drawing.Rectangle(8, 18, 445, 150);
            this.gridPanelFault.AllowUserToAddRows = false;
            this.gridPanelFault.AllowUserToDeleteRows = false;
            this.gridPanelFault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColFault, this.ColAcked, this.Active, this.Restored });
            this.gridPanelFault.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPanelFault_CellEnter);
            this.btnPrint_SystemStatus.Bounds = new System.Drawing.Rectangle(481, 526, 100, 25);
            this.btnPrint_SystemStatus.Text = "Print";
            this.btnPrint_SystemStatus.Click += new System.EventHandler(this.btnPrint_SystemStatus_Click);
            this.panTroubleShoot.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panTroubleShoot.Controls.Add(this.toolstripTroubleShoot);
            this.panTroubleShoot.Controls.Add(this.gridZonesTrouble);
            this.panTroubleShoot.Controls.Add(this.gridOthersTrouble);
            this.panTroubleShoot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panTroubleShoot_HelpRequested);
            this.toolstripTroubleShoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel5 });
            this.toolStripLabel5.Text = "Troubleshoot";
            this.gridZonesTrouble.Bounds = new System.Drawing.Rectangle(8, 32, 620, 150);
            this.gridZonesTrouble.AllowUserToAddRows = false;
            this.gridZonesTrouble.AllowUserToDeleteRows = false;
            this.gridZonesTrouble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColZoneNumberOnUploadTroubleshoot, this.ColActualVoltageOnZoneTrouble, this.ColNormalWEOLOnZoneTrouble, this.ColShortedOnZoneTrouble, this.ColOpenCircuitOnZoneTrouble, this.ColMain });
            this.gridZonesTrouble.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZonesTrouble_CellEnter);
            this.gridOthersTrouble.Bounds = new System.Drawing.Rectangle(8, 188, 595, 150);
            this.gridOthersTrouble.AllowUserToAddRows = false;
            this.gridOthersTrouble.AllowUserToDeleteRows = false;
            this.gridOthersTrouble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColDescriptionOnOthers, this.ColActualVoltageOnOthers, this.ColLowOnOthers, this.ColNormalOnOthers, this.ColHighOnOthers });
            this.gridOthersTrouble.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOthersTrouble_CellEnter);
            this.panTimeDateInformation.Bounds = new System.Drawing.Rectangle(172, 52, 640, 560);
            this.panTimeDateInformation.Controls.Add(this.toolStripOnTimeDate);
            this.panTimeDateInformation.Controls.Add(this.gbxTimeDateInformation);
            this.panTimeDateInformation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panTimeDateInformation_HelpRequested);
            this.toolStripOnTimeDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStriplabelTimeDatInformation });
            this.toolStriplabelTimeDatInformation.Text = "Time/Date";
            this.gbxTimeDateInformation.Bounds = new System.Drawing.Rectangle(8, 32, 367, 176);
            this.gbxTimeDateInformation.Text = "Time Date Information";
            this.gbxTimeDateInformation.Controls.Add(this.gridTimeDate);
            this.gridTimeDate.Bounds = new System.Drawing.Rectangle(8, 18, 345, 150);
            this.gridTimeDate.AllowUserToAddRows = false;
            this.gridTimeDate.AllowUserToDeleteRows = false;
            this.gridTimeDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColEventsOnTimeDate, this.ColTimeOnTimeDate, this.ColDateOnTimeDate });
            this.gridTimeDate.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTimeDate_CellEnter);
            this.panRecordOfCompletion.Bounds = new System.Drawing.Rectangle(172, 52, 848, 600);
            this.panRecordOfCompletion.Controls.Add(this.treeViewRecordofCompletion);
            this.panRecordOfCompletion.Controls.Add(this.treeViewInspectionAndTesting);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAProtectedSiteInfn1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAFireAlarmSystemInfn1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPATypeOfFireAlarmSystemService1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPASystemSoftware1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPASLCAutomaticInitiatingDevices1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPASupervisorySignalInitiating1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAAnnunciators1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAAlarmNotificationDevicesandCircuits1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPASystemPowerSupply1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPARecordOfSystemInstllnOprn1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPACertificationApprovals1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITGeneralDetails1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITTypeTransmission1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITSystemPowerSupplies1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITNotificationPriorToAnyTesting1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITSystemTestsInspection1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITSecondaryPower1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITCombinationSystems1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITEmergencyCommnSystem1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITSupervisingStstionMonitoring1);
            this.panRecordOfCompletion.Controls.Add(this.uctrlNFPAITNotificationsApprovals1);
            this.treeViewRecordofCompletion.Bounds = new System.Drawing.Rectangle(0, 0, 200, 600);
            this.treeViewRecordofCompletion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewRecordofCompletion_AfterSelect);
            this.treeViewInspectionAndTesting.Bounds = new System.Drawing.Rectangle(0, 0, 200, 600);
            this.treeViewInspectionAndTesting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewInspectionAndTesting_AfterSelect);
            this.uctrlNFPAProtectedSiteInfn1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAFireAlarmSystemInfn1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPATypeOfFireAlarmSystemService1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPASystemSoftware1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPASLCAutomaticInitiatingDevices1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPASupervisorySignalInitiating1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAAnnunciators1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPASystemPowerSupply1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPARecordOfSystemInstllnOprn1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPACertificationApprovals1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITGeneralDetails1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITTypeTransmission1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITSystemPowerSupplies1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITNotificationPriorToAnyTesting1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITSystemTestsInspection1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITSecondaryPower1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITCombinationSystems1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITEmergencyCommnSystem1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITSupervisingStstionMonitoring1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlNFPAITNotificationsApprovals1.Bounds = new System.Drawing.Rectangle(202, 0, 646, 600);
            this.uctrlReslnsupport1.Bounds = new System.Drawing.Rectangle(0, 0, 1020, 700);
            this.ColumnZoneNumber.HeaderText = "Zone Number";
            this.ColumnZoneNumber.Name = "ColumnZoneNumber";
            this.ColumnEnable.HeaderText = "Enable";
            this.ColumnEnable.Name = "ColumnEnable";
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnAdjective.HeaderText = "Adjective";
            this.ColumnAdjective.Name = "ColumnAdjective";
            this.ColumnNoun.HeaderText = "Noun";
            this.ColumnNoun.Name = "ColumnNoun";
            this.ColumnCustomlabel.HeaderText = "Customlabel";
            this.ColumnCustomlabel.Name = "ColumnCustomlabel";
            this.ColumnCustomlabel.Width = 150;
            this.ColumnPassPreDelay.HeaderText = "Pass Pre Delay";
            this.ColumnPassPreDelay.Name = "ColumnPassPreDelay";
            this.ColumnAlarmVerification.HeaderText = "Alarm Verification";
            this.ColumnAlarmVerification.Name = "ColumnAlarmVerification";
            this.ColFreeze.HeaderText = "Freeze";
            this.ColFreeze.Name = "ColFreeze";
            this.ColZoneMesage.HeaderText = "Zone Mesage";
            this.ColZoneMesage.Name = "ColZoneMesage";
            this.ZoneNumberLastFive.HeaderText = "Zone Number Last Five";
            this.ZoneNumberLastFive.Name = "ZoneNumberLastFive";
            this.EnableLastFive.HeaderText = "Enable Last Five";
            this.EnableLastFive.Name = "EnableLastFive";
            this.TypeLastFive.HeaderText = "Type Last Five";
            this.TypeLastFive.Name = "TypeLastFive";
            this.AdjectiveLastFive.HeaderText = "Adjective Last Five";
            this.AdjectiveLastFive.Name = "AdjectiveLastFive";
            this.NounLastFive.HeaderText = "Noun Last Five";
            this.NounLastFive.Name = "NounLastFive";
            this.CustomLabelLastFive.HeaderText = "Custom Label Last Five";
            this.CustomLabelLastFive.Name = "CustomLabelLastFive";
            this.CustomLabelLastFive.Width = 150;
            this.PassPreSignalLastFive.HeaderText = "Pass Pre Signal Last Five";
            this.PassPreSignalLastFive.Name = "PassPreSignalLastFive";
            this.AlarmVerficationLastFive.HeaderText = "Alarm Verfication Last Five";
            this.AlarmVerficationLastFive.Name = "AlarmVerficationLastFive";
            this.ColFreezeLastFive.HeaderText = "Freeze Last Five";
            this.ColFreezeLastFive.Name = "ColFreezeLastFive";
            this.ColZoneMsgLastFive.HeaderText = "Zone Msg Last Five";
            this.ColZoneMsgLastFive.Name = "ColZoneMsgLastFive";
            this.Nac.HeaderText = "Nac";
            this.Nac.Name = "Nac";
            this.Enable.HeaderText = "Enable";
            this.Enable.Name = "Enable";
            this.Silenceable.HeaderText = "Silenceable";
            this.Silenceable.Name = "Silenceable";
            this.Co.HeaderText = "Co";
            this.Co.Name = "Co";
            this.Auto_Silence.HeaderText = "Auto Silence";
            this.Auto_Silence.Name = "Auto_Silence";
            this.Silence_Inhibit1.HeaderText = "Silence Inhibit1";
            this.Silence_Inhibit1.Name = "Silence_Inhibit1";
            this.ColumnRealyNumber.HeaderText = "Realy Number";
            this.ColumnRealyNumber.Name = "ColumnRealyNumber";
            this.ColumnRelayType.HeaderText = "Relay Type";
            this.ColumnRelayType.Name = "ColumnRelayType";
            this.ColAnnRelay.HeaderText = "Ann Relay";
            this.ColAnnRelay.Name = "ColAnnRelay";
            this.ColANNRelayType.HeaderText = "ANNRelay Type";
            this.ColANNRelayType.Name = "ColANNRelayType";
            this.AnnBusSerialNo.HeaderText = "Ann Bus Serial No";
            this.AnnBusSerialNo.Name = "AnnBusSerialNo";
            this.ColumnAddress.HeaderText = "Address";
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnModule.HeaderText = "Module";
            this.ColumnModule.Name = "ColumnModule";
            this.ColAnnDescription.HeaderText = "Ann Description";
            this.ColAnnDescription.Name = "ColAnnDescription";
            this.ColAnnDescription.Width = 150;
            this.ColZonePrimary.HeaderText = "Zone Primary";
            this.ColZonePrimary.Name = "ColZonePrimary";
            this.ColZoneDescriptionPrimary.HeaderText = "Zone Description Primary";
            this.ColZoneDescriptionPrimary.Name = "ColZoneDescriptionPrimary";
            this.ColZoneDescriptionPrimary.Width = 150;
            this.ColAlarmPrimary.HeaderText = "Alarm Primary";
            this.ColAlarmPrimary.Name = "ColAlarmPrimary";
            this.ColAlarmRestoralPrimary.HeaderText = "Alarm Restoral Primary";
            this.ColAlarmRestoralPrimary.Name = "ColAlarmRestoralPrimary";
            this.ColDisablePrimary.HeaderText = "Disable Primary";
            this.ColDisablePrimary.Name = "ColDisablePrimary";
            this.ColDisableRestoralPrimary.HeaderText = "Disable Restoral Primary";
            this.ColDisableRestoralPrimary.Name = "ColDisableRestoralPrimary";
            this.ColFaultPrimary.HeaderText = "Fault Primary";
            this.ColFaultPrimary.Name = "ColFaultPrimary";
            this.ColFaultRestoralPrimary.HeaderText = "Fault Restoral Primary";
            this.ColFaultRestoralPrimary.Name = "ColFaultRestoralPrimary";
            this.ColZoneMaintenacePrimary.HeaderText = "Zone Maintenace Primary";
            this.ColZoneMaintenacePrimary.Name = "ColZoneMaintenacePrimary";
            this.ColZoneMaintenaceRestoralPrimary.HeaderText = "Zone Maintenace Restoral Primary";
            this.ColZoneMaintenaceRestoralPrimary.Name = "ColZoneMaintenaceRestoralPrimary";
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.HeaderText = "Event Description On System Events On Primary Events Code";
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Name = "ColEventDescriptionOnSystemEventsOnPrimaryEventsCode";
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Width = 150;
            this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode.HeaderText = "Active Codes On System Events On Primary Events Code";
            this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode.Name = "ColActiveCodesOnSystemEventsOnPrimaryEventsCode";
            this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode.HeaderText = "Restoral Code On System Event On Primary Events Code";
            this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode.Name = "ColRestoralCodeOnSystemEventOnPrimaryEventsCode";
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes.HeaderText = "Event Description On Upload On Primary Events Codes";
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes.Name = "ColEventDescriptionOnUploadOnPrimaryEventsCodes";
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes.Width = 150;
            this.ColActiveCodeOnUploadOnPrimaryEventCodes.HeaderText = "Active Code On Upload On Primary Event Codes";
            this.ColActiveCodeOnUploadOnPrimaryEventCodes.Name = "ColActiveCodeOnUploadOnPrimaryEventCodes";
            this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes.HeaderText = "Restoral Code On Upload Download Onprimary Events Codes";
            this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes.Name = "ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes";
            this.ColEventDescriptionOnNavOnPrimaryEventsCode.HeaderText = "Event Description On Nav On Primary Events Code";
            this.ColEventDescriptionOnNavOnPrimaryEventsCode.Name = "ColEventDescriptionOnNavOnPrimaryEventsCode";
            this.ColEventDescriptionOnNavOnPrimaryEventsCode.Width = 150;
            this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode.HeaderText = "Active Code On System Events On Primary Events Code";
            this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode.Name = "ColActiveCodeOnSystemEventsOnPrimaryEventsCode";
            this.ColRestoralCodeOnNacOnPrimaryEventsCode.HeaderText = "Restoral Code On Nac On Primary Events Code";
            this.ColRestoralCodeOnNacOnPrimaryEventsCode.Name = "ColRestoralCodeOnNacOnPrimaryEventsCode";
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes.HeaderText = "Event Description System Events On Secondary Event Codes";
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes.Name = "ColEventDescriptionSystemEventsOnSecondaryEventCodes";
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes.Width = 150;
            this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.HeaderText = "Acyive Code On Syatem Events On Secondary Event Codes";
            this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.Name = "ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes";
            this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes.HeaderText = "Restoral Code On System Status On Secondary Event Codes";
            this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes.Name = "ColRestoralCodeOnSystemStatusOnSecondaryEventCodes";
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.HeaderText = "Event Description On Upload Down Load On Secondary Event Codes";
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Name = "ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes";
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Width = 150;
            this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes.HeaderText = "Active Code Upload Down Load On Secondary Event Codes";
            this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes.Name = "ColActiveCodeUploadDownLoadOnSecondaryEventCodes";
            this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes.HeaderText = "Restoral Code On Upload Download On Secondary Event Codes";
            this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes.Name = "ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes";
            this.ColEventDescriptionOnSecondaryEnevtCodes.HeaderText = "Event Description On Secondary Enevt Codes";
            this.ColEventDescriptionOnSecondaryEnevtCodes.Name = "ColEventDescriptionOnSecondaryEnevtCodes";
            this.ColEventDescriptionOnSecondaryEnevtCodes.Width = 150;
            this.ColActiveCodeNacOnSecondaryEnevtCodes.HeaderText = "Active Code Nac On Secondary Enevt Codes";
            this.ColActiveCodeNacOnSecondaryEnevtCodes.Name = "ColActiveCodeNacOnSecondaryEnevtCodes";
            this.ColRestoralCodeNacOnSecondaryEnevtCodes.HeaderText = "Restoral Code Nac On Secondary Enevt Codes";
            this.ColRestoralCodeNacOnSecondaryEnevtCodes.Name = "ColRestoralCodeNacOnSecondaryEnevtCodes";
            this.ColZoneOnSecondaryEvents.HeaderText = "Zone On Secondary Events";
            this.ColZoneOnSecondaryEvents.Name = "ColZoneOnSecondaryEvents";
            this.ColZoneDescriptionOnSecondaryEvents.HeaderText = "Zone Description On Secondary Events";
            this.ColZoneDescriptionOnSecondaryEvents.Name = "ColZoneDescriptionOnSecondaryEvents";
            this.ColZoneDescriptionOnSecondaryEvents.Width = 150;
            this.ColAlarmCodeOnSecondaryEvents.HeaderText = "Alarm Code On Secondary Events";
            this.ColAlarmCodeOnSecondaryEvents.Name = "ColAlarmCodeOnSecondaryEvents";
            this.ColAlarmRestoralCodeOnSecondaryEvents.HeaderText = "Alarm Restoral Code On Secondary Events";
            this.ColAlarmRestoralCodeOnSecondaryEvents.Name = "ColAlarmRestoralCodeOnSecondaryEvents";
            this.ColDisableOnSecondaryEvents.HeaderText = "Disable On Secondary Events";
            this.ColDisableOnSecondaryEvents.Name = "ColDisableOnSecondaryEvents";
            this.ColDisableRestoralOnSecondaryEvents.HeaderText = "Disable Restoral On Secondary Events";
            this.ColDisableRestoralOnSecondaryEvents.Name = "ColDisableRestoralOnSecondaryEvents";
            this.ColFaultCodeSecondaryEvents.HeaderText = "Fault Code Secondary Events";
            this.ColFaultCodeSecondaryEvents.Name = "ColFaultCodeSecondaryEvents";
            this.ColFaultRestoralCodeSecondaryEvents.HeaderText = "Fault Restoral Code Secondary Events";
            this.ColFaultRestoralCodeSecondaryEvents.Name = "ColFaultRestoralCodeSecondaryEvents";
            this.ColZoneMaintenanceOnSecondaryEvents.HeaderText = "Zone Maintenance On Secondary Events";
            this.ColZoneMaintenanceOnSecondaryEvents.Name = "ColZoneMaintenanceOnSecondaryEvents";
            this.ColZoneMaintenanceRestoralSecondaryEvents.HeaderText = "Zone Maintenance Restoral Secondary Events";
            this.ColZoneMaintenanceRestoralSecondaryEvents.Name = "ColZoneMaintenanceRestoralSecondaryEvents";
            this.ColNacOnSyatemStatus.HeaderText = "Nac On Syatem Status";
            this.ColNacOnSyatemStatus.Name = "ColNacOnSyatemStatus";
            this.ColNacStausOnSystemStatus.HeaderText = "Nac Staus On System Status";
            this.ColNacStausOnSystemStatus.Name = "ColNacStausOnSystemStatus";
            this.ColSil.HeaderText = "Sil";
            this.ColSil.Name = "ColSil";
            this.ColSilInh.HeaderText = "Sil Inh";
            this.ColSilInh.Name = "ColSilInh";
            this.ColZoneOnSystemStatus.HeaderText = "Zone On System Status";
            this.ColZoneOnSystemStatus.Name = "ColZoneOnSystemStatus";
            this.ColEnabledStauts.HeaderText = "Enabled Stauts";
            this.ColEnabledStauts.Name = "ColEnabledStauts";
            this.ColZoneDiscriptionOnSystemStatus.HeaderText = "Zone Discription On System Status";
            this.ColZoneDiscriptionOnSystemStatus.Name = "ColZoneDiscriptionOnSystemStatus";
            this.ColStatusOnSystemStatus.HeaderText = "Status On System Status";
            this.ColStatusOnSystemStatus.Name = "ColStatusOnSystemStatus";
            this.ColOthers.HeaderText = "Others";
            this.ColOthers.Name = "ColOthers";
            this.ColStatusOnOthers.HeaderText = "Status On Others";
            this.ColStatusOnOthers.Name = "ColStatusOnOthers";
            this.ColDescriptionOnOthers.HeaderText = "Description On Others";
            this.ColDescriptionOnOthers.Name = "ColDescriptionOnOthers";
            this.ColDescriptionOnOthers.Width = 150;
            this.ColActualVoltageOnOthers.HeaderText = "Actual Voltage On Others";
            this.ColActualVoltageOnOthers.Name = "ColActualVoltageOnOthers";
            this.ColLowOnOthers.HeaderText = "Low On Others";
            this.ColLowOnOthers.Name = "ColLowOnOthers";
            this.ColNormalOnOthers.HeaderText = "Normal On Others";
            this.ColNormalOnOthers.Name = "ColNormalOnOthers";
            this.ColHighOnOthers.HeaderText = "High On Others";
            this.ColHighOnOthers.Name = "ColHighOnOthers";
            this.ColZoneNumberOnUploadTroubleshoot.HeaderText = "Zone Number On Upload Troubleshoot";
            this.ColZoneNumberOnUploadTroubleshoot.Name = "ColZoneNumberOnUploadTroubleshoot";
            this.ColActualVoltageOnZoneTrouble.HeaderText = "Actual Voltage On Zone Trouble";
            this.ColActualVoltageOnZoneTrouble.Name = "ColActualVoltageOnZoneTrouble";
            this.ColNormalWEOLOnZoneTrouble.HeaderText = "Normal WEOLOn Zone Trouble";
            this.ColNormalWEOLOnZoneTrouble.Name = "ColNormalWEOLOnZoneTrouble";
            this.ColShortedOnZoneTrouble.HeaderText = "Shorted On Zone Trouble";
            this.ColShortedOnZoneTrouble.Name = "ColShortedOnZoneTrouble";
            this.ColOpenCircuitOnZoneTrouble.HeaderText = "Open Circuit On Zone Trouble";
            this.ColOpenCircuitOnZoneTrouble.Name = "ColOpenCircuitOnZoneTrouble";
            this.ColMain.HeaderText = "Main";
            this.ColMain.Name = "ColMain";
            this.ColEventsOnTimeDate.HeaderText = "Events On Time Date";
            this.ColEventsOnTimeDate.Name = "ColEventsOnTimeDate";
            this.ColTimeOnTimeDate.HeaderText = "Time On Time Date";
            this.ColTimeOnTimeDate.Name = "ColTimeOnTimeDate";
            this.ColDateOnTimeDate.HeaderText = "Date On Time Date";
            this.ColDateOnTimeDate.Name = "ColDateOnTimeDate";
            this.ColFault.HeaderText = "Fault";
            this.ColFault.Name = "ColFault";
            this.ColAcked.HeaderText = "Acked";
            this.ColAcked.Name = "ColAcked";
            this.Active.HeaderText = "Active";
            this.Active.Name = "Active";
            this.Restored.HeaderText = "Restored";
            this.Restored.Name = "Restored";
            this.ColEventsNumberOnHistory.HeaderText = "Events Number On History";
            this.ColEventsNumberOnHistory.Name = "ColEventsNumberOnHistory";
            this.colEventOnHistory.HeaderText = "Event On History";
            this.colEventOnHistory.Name = "colEventOnHistory";
            this.ColZoneType.HeaderText = "Zone Type";
            this.ColZoneType.Name = "ColZoneType";
            this.ColEventsOnHistory.HeaderText = "Events On History";
            this.ColEventsOnHistory.Name = "ColEventsOnHistory";
            this.ColTimeOnHistory.HeaderText = "Time On History";
            this.ColTimeOnHistory.Name = "ColTimeOnHistory";
            this.ColDateOnHistory.HeaderText = "Date On History";
            this.ColDateOnHistory.Name = "ColDateOnHistory";
            this.ColEventNumber.HeaderText = "Event Number";
            this.ColEventNumber.Name = "ColEventNumber";
            this.ColEventWalkTest.HeaderText = "Event Walk Test";
            this.ColEventWalkTest.Name = "ColEventWalkTest";
            this.ColEventOnWalkTest.HeaderText = "Event On Walk Test";
            this.ColEventOnWalkTest.Name = "ColEventOnWalkTest";
            this.ColTime.HeaderText = "Time";
            this.ColTime.Name = "ColTime";
            this.ColDateOnWalkTest.HeaderText = "Date On Walk Test";
            this.ColDateOnWalkTest.Name = "ColDateOnWalkTest";
            this.TotalNoOfEvents.HeaderText = "Total No Of Events";
            this.TotalNoOfEvents.Name = "TotalNoOfEvents";
            this.LastEntered.HeaderText = "Last Entered";
            this.LastEntered.Name = "LastEntered";
            this.Lastexit.HeaderText = "Lastexit";
            this.Lastexit.Name = "Lastexit";
            this.dataGridViewTextBoxColumn1.HeaderText = "Total No Of Events";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn2.HeaderText = "Last Entered";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn3.HeaderText = "Lastexit";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            System.Windows.Forms.TreeNode nodetreeViewRecordofCompletion = this.treeViewRecordofCompletion.Nodes.Add("Record of Completion", "Record of Completion");
            nodetreeViewRecordofCompletion.Nodes.Add("Node0", "Protected Site Information");
            nodetreeViewRecordofCompletion.Nodes.Add("Node1", "Fire Alarm System Information");
            nodetreeViewRecordofCompletion.Nodes.Add("Node2", "Type Of Fire Alarm System");
            nodetreeViewRecordofCompletion.Nodes.Add("Node3", "System Software");
            System.Windows.Forms.TreeNode nodetreeViewRecordofCompletionNode15 = nodetreeViewRecordofCompletion.Nodes.Add("Node15", "Zones");
            nodetreeViewRecordofCompletionNode15.Nodes.Add("Node4", "Manual and Automatic Initiating Devices");
            nodetreeViewRecordofCompletionNode15.Nodes.Add("Node5", "Supervisory Signal-Initiating Devices");
            nodetreeViewRecordofCompletion.Nodes.Add("Node6", "Annunciators");
            nodetreeViewRecordofCompletion.Nodes.Add("Node7", "Alarm Notification Devices and Circuits");
            nodetreeViewRecordofCompletion.Nodes.Add("Node9", "System Power Supply");
            nodetreeViewRecordofCompletion.Nodes.Add("Node12", "Record Of System Installation and Operation");
            nodetreeViewRecordofCompletion.Nodes.Add("Node14", "Certifications and Approvals");
            System.Windows.Forms.TreeNode nodetreeViewInspectionAndTesting = this.treeViewInspectionAndTesting.Nodes.Add("Inspection and Testing", "Inspection and Testing");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node13", "General Information");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node0", "Type Transmission");
            System.Windows.Forms.TreeNode nodetreeViewInspectionAndTestingNode14 = nodetreeViewInspectionAndTesting.Nodes.Add("Node14", "Zones");
            nodetreeViewInspectionAndTestingNode14.Nodes.Add("Node1", "Alarm-Initiating Devices");
            nodetreeViewInspectionAndTestingNode14.Nodes.Add("Node2", "Alarm Notification Appliances");
            nodetreeViewInspectionAndTestingNode14.Nodes.Add("Node3", "Supervisory Signal-Initiating Devices");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node4", "System Power Supplies");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node11", "Notifications Prior to Testing");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node12", "System Tests and Inspections");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node3", "Secondary Power");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node15", "Combination Systems");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node16", "Emergency Communications Equipment");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node1", "Supervising Station Monitoring");
            nodetreeViewInspectionAndTesting.Nodes.Add("Node18", "Notifications and Approvals");
            // PanelConfigutaion
            this.ClientSize = new System.Drawing.Size(1020, 700);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panCustomerInformation);
            this.Controls.Add(this.PanCustConfig);
            this.Controls.Add(this.panHelp);
            this.Controls.Add(this.PanSaveForConfiguration);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panInputOutput);
            this.Controls.Add(this.panDACT);
            this.Controls.Add(this.panDACTCentralStation);
            this.Controls.Add(this.panCentralStationPrimary);
            this.Controls.Add(this.panPrimaryEventRemaining);
            this.Controls.Add(this.panSecondaryCentralStation);
            this.Controls.Add(this.panSecondaryEventRemaining);
            this.Controls.Add(this.panServiceTerminal);
            this.Controls.Add(this.panAnn_Bus);
            this.Controls.Add(this.panANNBUSOption);
            this.Controls.Add(this.panSystemSetup);
            this.Controls.Add(this.panHistory);
            this.Controls.Add(this.panWalkTestData);
            this.Controls.Add(this.panSystemStatus);
            this.Controls.Add(this.panTroubleShoot);
            this.Controls.Add(this.panTimeDateInformation);
            this.Controls.Add(this.panRecordOfCompletion);
            this.Controls.Add(this.uctrlReslnsupport1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PanelConfigutaion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Panel Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PanelConfigutaion_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PanelConfigutaion_FormClosing);
            this.Load += new System.EventHandler(this.PanelConfigutaion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
/* End of Class */

}
/* End of NameSpace */
