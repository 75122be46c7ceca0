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
        #endregion variable declaration

        #region constructor
        public PanelConfigutaion()
        {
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
                        for (int intCounter = intLength - 1; intCounter < 20; intCounter++)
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
    }
/* End of Class */

}
/* End of NameSpace */
