/*
 * Runs the startup of the customer form. The constructor loads the shared message table into the
 * static udtMessages and sets the communication mode. The Load handler then does one of two
 * things. It either resets the download password and stops, or it reads appSettings flags, runs
 * installation upgrades, loads messages and panel types, and fills the customer grid. It then
 * selects the last configured customer or the first row and rescales the layout. The selected row
 * sets the shared bIsAddressable and objPanelRevision. Fatal failures show a message, set
 * boolErrorOccured and close the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.IO;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : System.Windows.Forms.Form
    {
        #region Data Members
        private Honeywell.Zenvefen.PKPlus.Panel.FACP objFACP = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
        bool bShowingSelectedCustomer = false;

        /// <summary>
        /// Per-instance copy of the help path, read when the form is constructed; it is null when
        /// the key is missing.
        /// </summary>
        public string strHelpFile = System.Configuration.ConfigurationManager.AppSettings["DefaultChmHelpFilePath"];
        String strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Set by checkDPI when the vertical DPI is exactly 120; ResolutionHelperForCustomer then
        /// uses the font factor 7.25 instead of 8.25 on small screens.
        /// </summary>
        bool boolDPIBig = false;
        private bool boolFirstTimeLoading = false;
        /// <summary>
        /// Manager used in Load for the version text, the upgrade, arlMessages, the addressable
        /// panel types, panel information and the configuration check.
        /// </summary>
        Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
        ArrayList arlPanelTypes = new ArrayList();


        /// <summary>
        /// Load treats the customer list as empty only when both of these lists hold no items, and
        /// then stops before selecting any row.
        /// </summary>
        private ArrayList udtCustomerList1 = new ArrayList();
        private ArrayList udtCustomerList2 = new ArrayList();
        private bool boolErrorOccured = false;

        protected string name = "";
        protected string sysname = "";

        private bool boolInvalidInput = false;
        bool boolFromShowAll = false;
        /// <summary>
        /// Set true while Load selects grid rows and cleared near its end; returns taken before
        /// that point leave it true.
        /// </summary>
        private bool boolInLoading = false;
        private bool boolNoCustomer = false;
        private bool boolNewAdded = false;

        private bool boolLessThanTenCustomerForSort = false;
        int intColumnForSort = 0;

        private bool boolSearchHelperAddressable = false;

        private System.ComponentModel.IContainer components = null;

        // The state of the customer fields: what a field held on entering it, whether it or the
        // customer was changed, and whether a new customer is being entered.
        private bool IsUpdating = false;
        private bool boolIsNewCustomer = false;
        private bool updatedCustomer = false;
        private bool boolCanceled = false;
        private bool boolFirstNameUpdated = false, boolLastNameUpdated = false, boolStreet1Updated = false, boolStreet2Updated = false;
        private bool boolCityUpdated = false, boolStateUpdated = false, boolZipCodeUpdated = false, boolPhoneUpdated = false, boolPanelTypeUpdated = false;
        private string strFirstNameEnter = "", strLastNameEnter = "", strStreet1Enter = "", strStreet2Enter = "";
        private string strCityEnter = "", strStateEnter = "", strZipCodeEnter = "", strPhoneNumberEnter = "", strPanelType = "";

        // The search and the list shown.
        private string strSearch = "";
        private string strSelectedCustomer = "";
        private bool boolIsImported = false;
        private bool boolMatchedRecordDisplay = false;
        private bool boolMatchOnlyDisplaying = false;
        private bool boolSearchTextRestored = false;
        private bool IsCoumnHeaderClicked = false;
        private bool boolCheckWriteAccess = false;
        /// <summary>
        /// Read from LastConfiguredCustomerId in Load; 0 means none, and the grid is searched for
        /// it only when it is above zero.
        /// </summary>
        private int intLastConfiguredCustId = 0;

        private Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass dataAccessDatabaseConfigure;

        // Panel type names, as the panel tables hold them.
        private const string str636Pt = "636 Point Addressable";
        private const string str198Pt = "198 Point Addressable";
        private const string str50Pt = "50 Point Addressable";
        private const string str510Conv = "5/10 Zones Conv.";

        // Messages of the form.
        private const string strErrorExistingCustomer = "The customer could not be found in the database; it may have been deleted on another computer.";
        private const string strMessagePanel = "Select the panel type of the customer.";
        private const string strRequestDownloadPasswordReset = "The download password has been reset. Start the application again.";
        private const string strRequestDownloadPasswordResetFailed = "The download password could not be reset.";
        private const string strERROR = "The messages of the application could not be read.";

        // Return codes of NetMessageBufferSend.
        private const int ERROR_NOT_SUPPORTED = 50;
        private const int ERROR_INVALID_PARAMETER = 87;
        private const int NERR_NetworkError = 2136;
        private const int NERR_NameNotFound = 2273;

        /// <summary>Indexes of udtMessages the form shows.</summary>
        private enum udtMessageCategory
        {
            /// <summary>
            /// Used as a position in udtMessages, so that list must hold at least 736 entries for
            /// it to be read.
            /// </summary>
            SelectCheckPanelCustomerInformation = 735
        }
        #endregion

        #region Constructor - Destructor

        public CustomerDetail()
        {
            // Controls must exist before anything below, because Close may run here when the
            // messages cannot be fetched.
            InitializeComponent();

            // Only the exact, case-sensitive text "Modem" gives 2; a missing key (null) or any
            // other value gives 1.
            if (strCommunicationMode == "Modem")
                Connectionsettings.intCommModeHelper = 2;
            else
                Connectionsettings.intCommModeHelper = 1;

            try
            {
                // This local hides the strMessage field and receives the failure text from
                // fetchMessages.
                string strMessage = "";
                // Fills the static udtMessages that every instance and the Load handler read by
                // position; -1 signals failure.
                int intMResult = Honeywell.Zenvefen.PKPackage.Panel.Manager.fetchMessages(ref udtMessages, ref strMessage);
                if (intMResult == -1)
                {
                    MessageBox.Show(strMessage);
                    MessageBox.Show("Application found some file or database missing. Application can not be continued", "PS-Tools error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Marks that the form is being closed because of an error before Close is
                    // called.
                    boolErrorOccured = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                MessageBox.Show("Application found some file or database missing. Application can not be continued", "PS-Tools error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                boolErrorOccured = true;
                Close();
            }
        }

        #endregion

        /// <summary>
        /// Only a vertical DPI of exactly 120 counts as big. The font size then scales with screen
        /// width over 1024, so a 1280-pixel-wide screen gives 6.25 × 1.25 = 7.8125 pt for the
        /// paging buttons.
        /// </summary>
        private void checkDPI()
        {
            Graphics g = this.CreateGraphics();
            float dpiX = g.DpiX;
            float dpiY = g.DpiY;
            // The Graphics object is needed only to read the DPI values and is released at once.
            g.Dispose();
            if (dpiY == 120)
            {
                boolDPIBig = true;
                lblPhoneNumber.Text = "Contact No.";
                Font objFont = new Font("Tahoma", 6.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f));
                btnNext10.Font = objFont;
                btnPrevious10.Font = objFont;
            }
        }

        /// <summary>
        /// Writes "000000" as DownloadPassword. A result of 0 counts as success: it shows the
        /// notice, flags the error, closes the form and returns 0. Any other result or an exception
        /// returns -1, and Load then shows the failure message.
        /// </summary>
        private int resetDownloadPassword()
        {
            try
            {
                int intTemp = Honeywell.Zenvefen.PKPackage.IO.IOManager.writeConfigSettings("DownloadPassword", "000000");
                if (intTemp == 0)
                {
                    MessageBox.Show(strRequestDownloadPasswordReset, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    boolErrorOccured = true;
                    Close();
                    return 0;
                }
                else
                    return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private void CustomerDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus objAbout = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus();
                // The version text is read from the about box label and handed to the manager
                // before the upgrade below uses the same text.
                objManagerAddressable.SetVersionDetails(objAbout.lblVerInfo.Text.ToString());

                int intRes;

                // In reset mode Load does nothing else and returns on both outcomes; on success
                // the form has already been closed.
                if (bResetDownloadpassword)
                {
                    intRes = resetDownloadPassword();
                    if (intRes != 0)
                    {
                        MessageBox.Show(strRequestDownloadPasswordResetFailed, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    return;
                }


                try
                {
                    // Only the exact text "true" turns on the network database; a missing key
                    // leaves the static value unchanged (false by default).
                    string strDBType = System.Configuration.ConfigurationManager.AppSettings["NetworkDB"];
                    if (strDBType != null)
                    {
                        if (strDBType == "true")
                        {
                            boolNetworkDB = true;
                        }
                        else
                        { boolNetworkDB = false; }
                    }
                    // Must run before ResolutionHelperForCustomer, which reads boolDPIBig to pick
                    // the font factor.
                    checkDPI();
                    boolInLoading = true;
                    Honeywell.Zenvefen.PKPackage.Panel.Manager objMan = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                    // Both managers upgrade the installation before messages, panel types and
                    // customers are read; the addressable one gets the fixed arguments 5, 6, 4 and
                    // the version text.
                    objMan.installationUpgrade();

                    objManagerAddressable.InstallationUpgrade(5, 6, 4, objAbout.lblVerInfo.Text.ToString());


                    String strIsLocalDBInClient = System.Configuration.ConfigurationManager.AppSettings["IsLocalDBInClient"];
                    String strIsServer = System.Configuration.ConfigurationManager.AppSettings["IsServer"];

                    // The comparison ignores case, so "false" in any case marks a client. Any
                    // other value marks a server, and a missing key leaves bIsClient as it was.
                    if (strIsServer != null)
                    {
                        if (strIsServer.ToUpper() == "FALSE")
                        {
                            bIsClient = true;
                        }
                        else
                        {
                            bIsClient = false;
                        }

                    }

                    // Database switching is offered only to a client that uses the network
                    // database.
                    if (boolNetworkDB == true && bIsClient == true)
                    {
                        toolStripMenuDatabaseSwitching.Enabled = true;
                        switchToClientToolStripMenuItem.Enabled = true;
                        switchToServerToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        toolStripMenuDatabaseSwitching.Enabled = false;
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = false;

                    }
                    // For a networked client, "TRUE" leaves only switch-to-server enabled. "FALSE"
                    // keeps switch-to-client enabled, as the block above already did. Any other
                    // value leaves both items enabled.
                    if (boolNetworkDB == true && bIsClient == true && strIsLocalDBInClient != null && strIsLocalDBInClient.ToUpper() == "TRUE")
                    {
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = true;
                    }
                    else if (boolNetworkDB == true && bIsClient == true && strIsLocalDBInClient != null && strIsLocalDBInClient.ToUpper() == "FALSE")
                    {
                        switchToClientToolStripMenuItem.Enabled = true;
                    }


                    btnShowAll.Enabled = false;


                    intLastConfiguredCustId = 0;
                    try
                    {
                        // int.Parse throws when the key is missing or not numeric, and the catch
                        // below then shows udtMessages[64] and closes the form.
                        intLastConfiguredCustId = int.Parse(System.Configuration.ConfigurationManager.AppSettings["LastConfiguredCustomerId"]);
                        // The addressable manager fills the static arlMessages; -1 shows strERROR
                        // and closes the form.
                        intRes = objManagerAddressable.fetchMessages(ref arlMessages);
                        if (intRes == -1)
                        {
                            MessageBox.Show(strERROR);
                            boolErrorOccured = true;
                            Close();
                            return;
                        }
                        // The combo box gets the addressable panel types and then, after the list
                        // is cleared, the types from the other manager, so it holds both sets one
                        // after the other.
                        intRes = objManagerAddressable.getPanelTypes(ref arlPanelTypes);
                        if (intRes == 0)
                        {
                            for (int i = 0; i < arlPanelTypes.Count; i++)
                            {
                                this.cmbPanelType.Items.Add((arlPanelTypes[i].ToString()));
                            }
                        }
                        else
                        {
                            MessageBox.Show("No Panel Types Supported by this application or Could not Load corresponding types", "Pk Plus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        arlPanelTypes.Clear();
                        intRes = Honeywell.Zenvefen.PKPackage.Panel.Manager.getPanelTypes(ref arlPanelTypes);
                        if (intRes == 0)
                        {
                            for (int i = 0; i < arlPanelTypes.Count; i++)
                            {
                                this.cmbPanelType.Items.Add((arlPanelTypes[i].ToString()));
                            }
                        }
                        else
                        {
                            MessageBox.Show("No Panel Types Supported by this application or Could not Load corresponding types", "Pk Plus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // boolFirstTimeLoading is set after the grid is filled. With no customers
                        // the layout is still rescaled, but Load returns before any row is
                        // selected.
                        loadCustomerGridFromDatabase();
                        boolFirstTimeLoading = true;
                        if (this.udtCustomerList1.Count == 0 && this.udtCustomerList2.Count == 0)
                        {
                            ResolutionHelperForCustomer();
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(udtMessages[64].ToString(), udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        boolErrorOccured = true;
                        Close();
                        return;
                    }

                    // The selected row decides bIsAddressable and objPanelRevision. If its panel
                    // cell is empty, strTempPanelType stays "" and isAddressablePanel is asked
                    // about an empty name.
                    if (gridCustomer.Enabled == true)
                    {
                        string strTempPanelType = "";
                        if (gridCustomer.Rows.Count > 0)
                        {
                            // Assumes a cell is selected whenever the grid has rows;
                            // SelectedCells[0] throws otherwise.
                            int iTemp = gridCustomer.SelectedCells[0].RowIndex;
                            if (gridCustomer.Rows[iTemp].Cells["colPanelTypes"].Value != null)
                            {
                                GetPanelName(iTemp, ref strTempPanelType);
                            }
                            bIsAddressable = objManagerAddressable.isAddressablePanel(strTempPanelType);
                            if (bIsAddressable)
                            {
                                if (strTempPanelType != null && strTempPanelType != "")
                                {
                                    objManagerAddressable.getPanelInformation(strTempPanelType, ref objPanelRevision);
                                }
                            }

                            // A row without a customer id ends Load here, skipping the column
                            // order, the row selection and the rescaling.
                            if (gridCustomer["ColCustomerId", iTemp].Value == null)
                            {
                                return;
                            }

                            int intCustomerID = Convert.ToInt32(gridCustomer["ColCustomerId", iTemp].Value.ToString());
                            // objPanelRevision is static, so for a non-addressable row it still
                            // holds the revision last written. Both branches lock the panel type,
                            // and an existing configuration also enables the two report menus.
                            if (objManagerAddressable.ConfigurationExists(intCustomerID, objPanelRevision.lngPanelRevisionID) == true)
                            {
                                this.cmbPanelType.Enabled = false;
                                configurationDataToolStripMenuItem.Enabled = true;
                                centralStationReportToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                this.cmbPanelType.Enabled = false;
                            }
                        }
                        // Runs the cell-click handling for the current selection once the panel
                        // state above is set.
                        gridCustomerCellClickHelper();
                    }

                    // Each character of OrderOfColumns is one digit, the DisplayIndex for first
                    // name through phone, in that order. For example, "10234567" shows last name
                    // first. An empty or missing value throws inside the try below and leaves the
                    // designer order. A shorter value stops at the first missing position. A
                    // non-digit character throws here, outside that try, and the outer catch shows
                    // the error.
                    String strColumnOrder = System.Configuration.ConfigurationManager.AppSettings["OrderOfColumns"] ?? "";
                    int[] intTemp1 = new int[strColumnOrder.Length];
                    char[] charArrTemp = strColumnOrder.ToCharArray();
                    for (int i = 0; i < charArrTemp.Length; i++)
                    {
                        intTemp1[i] = int.Parse(charArrTemp[i].ToString());
                    }
                    try
                    {
                        this.ColFirstNameGridCustomer.DisplayIndex = intTemp1[0];
                        this.ColLastNameGridCustomer.DisplayIndex = intTemp1[1];
                        this.ColStreet1GridCustomer.DisplayIndex = intTemp1[2];
                        this.ColStreet2GridCustomer.DisplayIndex = intTemp1[3];
                        this.ColCityGridCustomer.DisplayIndex = intTemp1[4];
                        this.ColStrateGridCustomer.DisplayIndex = intTemp1[5];
                        this.ColZipCodeGridCustomer.DisplayIndex = intTemp1[6];
                        this.ColPhoneNumberGridCustomer.DisplayIndex = intTemp1[7];
                    }
                    catch (Exception)
                    { }
                    btnCancelOnCustomer.Enabled = false;
                    this.btnNewCustomer.Focus();

                    // Each row whose id text equals the saved id is selected, scrolled to and run
                    // through the click handling. A row with a null id throws, which ends the
                    // search, and the first row is used unless a match came earlier.
                    bool boolLastCustomerFound = false;
                    try //This try is provided to set the focus of last configured panel on its own
                    {
                        if (intLastConfiguredCustId > 0)
                        {
                            foreach (DataGridViewRow dgvr in gridCustomer.Rows)
                            {
                                if (dgvr.Cells["ColCustomerId"].Value.ToString() == intLastConfiguredCustId.ToString())
                                {
                                    boolInLoading = true;
                                    boolLastCustomerFound = true;
                                    dgvr.Selected = true;
                                    // Selecting cell 1 makes SelectedCells[0] point to this row
                                    // for the enable/disable step below.
                                    dgvr.Cells[1].Selected = true;
                                    gridCustomerCellClickHelper();
                                    gridCustomer.FirstDisplayedScrollingRowIndex = dgvr.Index;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (boolLastCustomerFound == false)
                    {
                        gridCustomer.Rows[0].Selected = true;
                        gridCustomer.Rows[0].Cells[1].Selected = true;

                        gridCustomerCellClickHelper();
                        gridCustomer.FirstDisplayedScrollingRowIndex = 0;
                    }
                    try
                    {
                        int intRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                        try
                        {
                            // A missing selection returns from Load here, skipping the reset of
                            // boolInLoading, the search setup and the rescaling; the finally below
                            // still runs.
                            if (intRowIndex == -1)
                            { return; }
                            String strCustomerId = gridCustomer["ColCustomerId", intRowIndex].Value.ToString();
                            setConfigurationEnableDisable(strCustomerId);
                        }
                        catch (System.NullReferenceException)
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // The rescaling comes last because it sets the font of every grid row, which
                    // now exist.
                    boolInLoading = false;
                    cbxFindOnCustomer.SelectedIndex = 0;
                    // Static search key, reset to 1 along with the first entry of the search
                    // combo.
                    intKeyForSearchOperation = 1;
                    ResolutionHelperForCustomer();


                }
                catch (FileNotFoundException)
                {
                    // A missing file in any step above shows udtMessages[63] titled by
                    // udtMessages[11] and closes the form.
                    MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    boolErrorOccured = true;
                    Close();
                }
                finally
                {
                    // Runs after every path through the try, including early returns. With a
                    // network database it checks the selected customer there, and any error is
                    // ignored.
                    try
                    {
                        if (boolNetworkDB)
                        {
                            int intRow = gridCustomer.SelectedCells[0].RowIndex;
                            if (gridCustomer.Rows[intRow].Cells["ColCustomerId"].Value != null)
                            {
                                checkCustomerInNetwork(gridCustomer.Rows[intRow].Cells["ColCustomerId"].Value.ToString());
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Other exceptions show their message only, and the form stays open.
                MessageBox.Show(ex.Message, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The checks run in order, so "198" wins over "636" and "5/10", and any other text maps to
        /// the 50 point name. For example, "5/10 Zones Conv." gives str510Conv. A null cell throws,
        /// which is caught, leaving strTempPanelType unchanged.
        /// </summary>
        private void GetPanelName(int i, ref string strTempPanelType)
        {
            try
            {
                if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("198"))
                {
                    strTempPanelType = str198Pt;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("636"))
                {
                    strTempPanelType = str636Pt;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("5/10"))
                {
                    strTempPanelType = str510Conv;
                }
                else
                {
                    strTempPanelType = str50Pt;
                }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Compares the screen with a 1024×768 base. An exact match changes nothing. When both
        /// sides are smaller, the controls shrink. In every other case, including a mixed size such
        /// as 1024×600 (resX 1, resY about 0.78), the panels move into customerDetailsReslnSuprt1
        /// and that container is scaled. Any error leaves the layout as it stands.
        /// </summary>
        private void ResolutionHelperForCustomer()
        {
            try
            {
                float resX = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f;
                float resY = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f;

                if (resX == 1 && resY == 1)
                {
                    return;
                }
                else if (resX < 1 && resY < 1)
                {
                    // For 800×600, the scale is (0.78125, 600/772 ≈ 0.777) and the font is 8.25 ×
                    // 0.78125 ≈ 6.45 pt, or 7.25 × 0.78125 ≈ 5.66 pt when DPI is big.
                    try
                    {
                        this.label2.Visible = false;
                        this.btnNext10.Text = udtMessages[15].ToString();
                        this.btnPrevious10.Text = udtMessages[16].ToString();
                        SizeF sfNew;
                        Font objFont;
                        if (boolDPIBig == false)
                        {
                            sfNew = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 772f);
                            objFont = new Font("Tahoma", 8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f));
                        }
                        else
                        {
                            sfNew = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 772f);
                            objFont = new Font("Tahoma", 7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f));
                        }
                        // Each top-level control is scaled, and then the font is set on the
                        // children of each group box and panel, each grid row and each cell.
                        foreach (Control ctr in this.Controls)
                        {
                            ctr.Scale(sfNew);
                            ctr.Font = objFont;
                        }
                        foreach (Control ctr in gbxCustomerDetail.Controls)
                        {
                            ctr.Font = objFont;
                        }
                        foreach (Control ctr in panCustomer.Controls)
                        {
                            ctr.Font = objFont;
                        }
                        foreach (Control ctr in PanCustomerList.Controls)
                        {
                            ctr.Font = objFont;
                        }

                        foreach (DataGridViewRow dgvr in gridCustomer.Rows)
                        {
                            dgvr.DefaultCellStyle.Font = objFont;
                            foreach (DataGridViewCell cell in dgvr.Cells)
                            {
                                cell.Style.Font = objFont;
                            }
                        }
                        foreach (Control ctr in gbxSearch.Controls)
                        {
                            ctr.Font = objFont;
                        }

                        this.btnPrevious10.AutoSize = true;
                        this.btnNext10.AutoSize = true;
                        this.btnNewCustomer.AutoSize = true;
                        this.btnDuplicate.AutoSize = true;
                        this.btnDelete.AutoSize = true;
                        this.btnSaveOnCustomer.AutoSize = true;
                        this.btnCancelOnCustomer.AutoSize = true;
                        // Save, Cancel and the message label move up 13 pixels, the progress bar
                        // 14, after the scaling above.
                        this.btnSaveOnCustomer.SetBounds(btnSaveOnCustomer.Location.X, btnSaveOnCustomer.Location.Y - 13, btnSaveOnCustomer.Width, btnSaveOnCustomer.Height);
                        this.btnCancelOnCustomer.SetBounds(btnCancelOnCustomer.Location.X, btnCancelOnCustomer.Location.Y - 13, btnCancelOnCustomer.Width, btnCancelOnCustomer.Height);
                        lblHelperToDisplayMessage.SetBounds(lblHelperToDisplayMessage.Location.X, lblHelperToDisplayMessage.Location.Y - 13, lblHelperToDisplayMessage.Width, lblHelperToDisplayMessage.Height);
                        this.btnConfigureOnCustomer.AutoSize = true;
                        this.btnSearch.AutoSize = true;
                        this.btnShowAll.AutoSize = true;
                        this.ColPhoneNumberGridCustomer.HeaderText = udtMessages[550].ToString();
                        progressBarMS5.SetBounds(progressBarMS5.Location.X, progressBarMS5.Location.Y - 14, progressBarMS5.Width, progressBarMS5.Height);
                        // Tells the user about the reduced layout with udtMessages[17] titled by
                        // udtMessages[19].
                        MessageBox.Show(udtMessages[17].ToString(), udtMessages[19].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception)
                    { }
                }
                else
                {

                    //FOR 1280X1024
                    SizeF sfNew = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 778f);
                    try
                    {
                        // Reparenting comes first so that the single Scale call on the container
                        // resizes the panels, paging buttons and count label with it. For
                        // 1280×1024, that scale is (1.25, 1024/778 ≈ 1.316).
                        customerDetailsReslnSuprt1.Parent = this;
                        panCustomer.Parent = customerDetailsReslnSuprt1;
                        PanCustomerList.Parent = customerDetailsReslnSuprt1;
                    }
                    catch (Exception)
                    { }
                    btnNext10.Parent = customerDetailsReslnSuprt1;
                    btnPrevious10.Parent = customerDetailsReslnSuprt1;
                    lblTotalNumberOfCustomers.Parent = customerDetailsReslnSuprt1;
                    // Each moved control is shifted up 25 pixels before the container is scaled.
                    panCustomer.SetBounds(panCustomer.Location.X, panCustomer.Location.Y - 25, panCustomer.Width, panCustomer.Height);
                    PanCustomerList.SetBounds(PanCustomerList.Location.X, PanCustomerList.Location.Y - 25, PanCustomerList.Width, PanCustomerList.Height);
                    btnNext10.SetBounds(btnNext10.Location.X, btnNext10.Location.Y - 25, btnNext10.Width, btnNext10.Height);
                    btnPrevious10.SetBounds(btnPrevious10.Location.X, btnPrevious10.Location.Y - 25, btnPrevious10.Width, btnPrevious10.Height);
                    lblTotalNumberOfCustomers.SetBounds(lblTotalNumberOfCustomers.Location.X, lblTotalNumberOfCustomers.Location.Y - 25, lblTotalNumberOfCustomers.Width, lblTotalNumberOfCustomers.Height);
                    customerDetailsReslnSuprt1.Scale(sfNew);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Calls the Win32 NetMessageBufferSend with a null server name and this machine as sender.
        /// The length is in bytes, two per UTF-16 character, so "Hello" is sent as 10. Codes map to
        /// 0 for success, 1 name not found, 2 network error, 3 raw code 5, 4 invalid parameter, 5
        /// not supported and 6 any other.
        /// </summary>
        private int netSend(string strMachineName, string strMessage)
        {
            int intRes = NetMessageBufferSend(null, strMachineName, Environment.MachineName, strMessage, strMessage.Length * 2);
            if (intRes == 0)
            {
                return 0;
            }
            else if (intRes == NERR_NameNotFound)
                return 1;
            else if (intRes == NERR_NetworkError)
                return 2;
            else if (intRes == 5)
                return 3;
            else if (intRes == ERROR_INVALID_PARAMETER)
                return 4;
            else if (intRes == ERROR_NOT_SUPPORTED)
                return 5;
            else if (intRes != 0)
                return 6;
            else
                return 0;
        }
        /// <summary>
        /// Removes the record of this machine using the selected customer. It uses the PKPackage
        /// customer class when bIsAddressable is false and the PKPlus one otherwise. The switch
        /// takes no action for either result, and an exception from a missing selection or empty id
        /// is swallowed.
        /// </summary>
        private void removeMachinename()
        {
            Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomerBL = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            try
            {
                string strMachineName = Environment.MachineName;
                int iTemp = gridCustomer.SelectedCells[0].RowIndex;
                int intCustomerID = Convert.ToInt32(gridCustomer.Rows[iTemp].Cells["ColCustomerId"].Value.ToString());
                int intRes;
                if (bIsAddressable == false)
                {
                    intRes = objCustomerBL.RemoveCustomerFromInUseCustData(intCustomerID, strMachineName);
                }
                else
                {
                    intRes = objCustomer.RemoveCustomerFromInUseCustData(intCustomerID, strMachineName);
                }
                switch (intRes)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Both references are cleared whether or not the removal succeeded.
                objCustomerBL = null;
                objCustomer = null;
            }


        }
    }
}
