/*
 * Shows and edits the annunciator list of a panel's completion record in a four-column grid:
 * description, local or remote, type and location. One of two fill methods loads the grid.
 * fillControlsAddr handles the 9200, 9600 and 9050 panel classes and fillControlsConv handles the
 * conventional panel type. Each sets the shared bIsAddressable flag, which later decides where
 * edits are written and which help file opens. After loading, every cell change is copied back
 * into the matching list entry of either SystemInformation.objFacp or
 * PanelConfigutaion.udtFACPForDataPopulation. Location text is filtered while typing and checked
 * again when committed, and two resolution helpers rescale the control against a fixed base screen
 * size.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    ///  This class gets called when Annuncicator tab is loaded. This class displays the
    ///  Annuncicator configuration for NFPA FACPs.
    /// </summary>
    public partial class uctrlNFPAAnnunciators : UserControl
    {
        /// <summary>
        /// Prefix for numbered description labels; together with nNumOfACSPoints of 31 the labels
        /// run from "ACS Address 1" to "ACS Address 31".
        /// </summary>
        private const string strACSAddr = "ACS Address ";
        /// <summary>
        /// Number of description rows written by AddACSDescToGrid, and also the first row index
        /// that receives type choices for 9200 and 9600, so those choices start right after the
        /// last description row.
        /// </summary>
        private const int nNumOfACSPoints = 31;
        /// <summary>
        /// Shown by inputChecker when a committed location holds a rejected character.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when the chosen help file is not on disk.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// True after fillControlsAddr and false after fillControlsConv;
        /// grdViewACS_CellValueChanged uses it to pick the dirty flag and the data object that
        /// edits go to, and the help handler uses it to pick the help file. It starts true, so
        /// edits before any fill go to the addressable target.
        /// </summary>
        private bool bIsAddressable = true;

        public uctrlNFPAAnnunciators()
        {
            InitializeComponent();
        }

        private void btnNextCertificationApprovals_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevCertificationApprovals_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This function helps in resolution. It scales the control acoording to  the resolution
        /// </summary>
        /// <param name="font"></param>
        /// <param name="size"></param>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            ///1025 - 1024 X 768 pixel of 4:3 resoultion set as the base, for all other it will scale accordingly
            SizeF scaleFactor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // Base width 1025 and height 768 give the factor: a 1920 x 1080 screen gives about
            // 1.87 x 1.41, a 1025 x 768 screen gives 1 x 1. Scale resizes this control and its
            // children, so each child scaled below gets the second factor size on top of this one.
            this.Scale(scaleFactor);
            // The grid sits inside groupBox1, so it is not in this list; the grid's own child
            // controls are scaled in the next loop.
            foreach (Control control in this.Controls)
            {
                control.Scale(size);
            }
            foreach (Control control in grdViewACS.Controls)
            {
                control.Scale(size);
            }
        }
        /// <summary>
        /// This function helps in resolution. It scales the control acoording to  the resolution
        /// </summary>
        /// <param name="font"></param>
        /// <param name="size"></param>
        public void ResolutionHelper(Font font, SizeF size)
        {
            ///1325 - 1280 X 768 pixel of 16:10 resoultion set as the base, for all other it will scale accordingly
            SizeF scaleFactor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // Same approach as ResolutionHelperConv but with base width 1325; a 1325 x 768 screen
            // gives 1 x 1 and a 1920 x 1080 screen about 1.45 x 1.41.
            this.Scale(scaleFactor);
            // Unlike the other helper, the second factor goes to the group box's children, the
            // grid among them, rather than to this control's direct children.
            foreach (Control control in groupBox1.Controls)
            {
                control.Scale(size);
            }
            foreach (Control control in grdViewACS.Controls)
            {
                control.Scale(size);
            }
            // Widens the group box by a fixed 131 pixels after all scaling, keeping its position
            // and height.
            groupBox1.SetBounds(groupBox1.Location.X, groupBox1.Location.Y, (groupBox1.Width + 131), groupBox1.Height);
        }
        /// <summary>
        /// This function is used to Load the intial Cell data.
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsAddr(ref FACP objFacp)
        {
            // Rebuilds the grid from the addressable panel's annunciator list: one row per list
            // entry, then model-specific labels and type choices, then the four stored fields of
            // each entry. Each cell write raises grdViewACS_CellValueChanged, which copies the
            // value back to its target, while SystemInformation.bFirstTimeLoading keeps the dirty
            // flag unchanged. bIsAddressable is set true at the start, so during this fill the
            // handler copies to the addressable panel.
            try
            {
                bIsAddressable = true;
                int nRowCount = 0;
                string strAnnBus = "Primary ANN Bus Address ";
                string strAnnBus2 = "Secondary ANN Bus Address ";
                // Clearing first stops rows from an earlier fill staying behind; the rows added
                // next take the designer's column defaults.
                grdViewACS.Rows.Clear();
                //Initializing row Count and no.of rows
                if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Capacity > 0)
                {
                    // One row per entry, so row i maps to list entry i, which
                    // grdViewACS_CellValueChanged relies on when it indexes the list by
                    // e.RowIndex.
                    grdViewACS.Rows.Add(objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count);
                    //For Panel 9200 row Description need to addup
                    if (objFacp is Facp9200)
                    {
                        // For 9200 the layout is rows 0 to 30 labelled ACS Address 1 to 31, type
                        // choices for rows 31 to 38 from the primary bus and rows 39 to 46 from
                        // the secondary bus, so the list needs at least 47 entries; with fewer, a
                        // helper's row index goes out of range and that helper's own catch stops
                        // it.
                        AddACSDescToGrid(ref nRowCount);
                        AddAnnAddressToGrid(strAnnBus, ref nRowCount, objFacp);
                        AddAnnAddressToGrid(strAnnBus2, ref nRowCount, objFacp);
                        AddAnnAddressToGrid(nNumOfACSPoints, objFacp);
                        AddSecAnnAddressToGrid(39, objFacp);
                    }
                    else if (objFacp is Facp9050)
                    {
                        // For 9050 there are no ACS description rows: with the count at 0 the bus
                        // helper labels rows 0 to 7, and the type choices go to the same eight
                        // rows.
                        AddAnnAddressToGrid(strAnnBus, ref nRowCount, objFacp);
                        AddAnnAddressToGrid(0, objFacp);
                    }
                    //For Panel 9600 row Description need to addup
                    else if (objFacp is Facp9600)
                    {
                        // For 9600 the layout matches 9200 without the secondary bus rows 39 to
                        // 46.
                        AddACSDescToGrid(ref nRowCount);
                        AddAnnAddressToGrid(strAnnBus, ref nRowCount, objFacp);
                        AddAnnAddressToGrid(nNumOfACSPoints, objFacp);
                    }
                }
                //Setting the cell data's
                if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count > 0)
                {
                    // Copies the four stored fields into columns 0 to 3, replacing any label the
                    // helpers put in column 0; it depends on the row count equalling the list
                    // count set above.
                    for (int i = 0; i < objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count; i++)
                    {
                        grdViewACS.Rows[i].Cells[0].Value = objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue;
                        grdViewACS.Rows[i].Cells[1].Value = objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].localRemoteVal.strFeatureValue;
                        grdViewACS.Rows[i].Cells[2].Value = objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue;
                        grdViewACS.Rows[i].Cells[3].Value = objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].locationOfAnn.strFeatureValue;
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                bIsAddressable = true;
            }
        }
        /// <summary>
        /// This function add the DeSCription to the grid
        /// </summary>
        /// <param name="nRowCount"></param>
        private void AddACSDescToGrid(ref int nRowCount)
        {
            // Labels column 0 of rows 0 to 30 as ACS Address 1 to ACS Address 31, then sets the
            // caller's row count to 31. The grid must already hold at least 31 rows; otherwise the
            // indexer throws and the count is left unchanged.
            try
            {
                for (int iAdd = 0; iAdd < nNumOfACSPoints; iAdd++)
                {
                    grdViewACS.Rows[iAdd].Cells[0].Value = strACSAddr + (iAdd + 1);
                }
                nRowCount = nNumOfACSPoints;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function adds the Address type along with the grid
        /// </summary>
        /// <param name="iStartrow"></param>
        /// <param name="objFACP"></param>
        private void AddAnnAddressToGrid(int iStartrow, FACP objFACP)
        {
            // Fills the type drop-down in column 2 of the eight rows from iStartrow onward; for
            // example, start 31 covers rows 31 to 38. Every row reads the first annAddress entry's
            // default list, because iAnnIndex never changes, and the descriptions are appended to
            // the cell's item list.
            try
            {
                int nCount = 0;
                int iCntr = iStartrow;
                int iAnnIndex = 0;
                for (; iCntr < iStartrow + 8; iCntr++)
                {
                    DataGridViewComboBoxCell annAddressCell = new DataGridViewComboBoxCell();
                    annAddressCell = (DataGridViewComboBoxCell)grdViewACS.Rows[iCntr].Cells[2];
                    int j;
                    //For 9200 and 9600 there is no blank data for drop down
                    if ((objFACP is Facp9600) ||
                        (objFACP is Facp9200))
                    {
                        // 9200 and 9600 get every default entry on all eight rows.
                        for (j = 0; j < objFACP.systemConfigData.annBus.annAddress[iAnnIndex].annAddresstype.udtDefault.Length; j++)
                        {
                            annAddressCell.Items.Add(objFACP.systemConfigData.annBus.annAddress[iAnnIndex].annAddresstype.udtDefault[j].strDesc);
                        }
                    }
                    //In case of 9050 there is a blank data for ACS, first item in the combo drop down
                    else if (objFACP is Facp9050)
                    {
                        // For 9050 the last of the eight rows (iStartrow + 7) gets the full
                        // default list and the other seven drop its final entry; with 5 defaults
                        // and start 0, rows 0 to 6 get 4 choices and row 7 gets 5.
                        if (iCntr == iStartrow + 7)
                            nCount = objFACP.systemConfigData.annBus.annAddress[iAnnIndex].annAddresstype.udtDefault.Length;
                        else
                            nCount = objFACP.systemConfigData.annBus.annAddress[iAnnIndex].annAddresstype.udtDefault.Length - 1;
                        for (j = 0; j < nCount; j++)
                        {
                            annAddressCell.Items.Add(objFACP.systemConfigData.annBus.annAddress[iAnnIndex].annAddresstype.udtDefault[j].strDesc);
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function adds the Address type along with the grid
        /// </summary>
        /// <param name="iStartrow"></param>
        /// <param name="objFACP"></param>
        private void AddAnnAddressToGrid(int iStartrow, Honeywell.Zenvefen.PKPackage.Panel.FACP objFACP)
        {
            try
            {
                // Conventional counterpart: each of the eight rows from iStartrow gets every
                // moduleType default description from the first annBusAddr entry, with no per-row
                // trimming. Which overload runs is decided by the compile-time type of the panel
                // argument.
                int iCounter = iStartrow;
                int annNode = 0;
                for (; iCounter < iStartrow + 8; iCounter++)
                {
                    DataGridViewComboBoxCell annAddressCell = new DataGridViewComboBoxCell();
                    annAddressCell = (DataGridViewComboBoxCell)grdViewACS.Rows[iCounter].Cells[2];
                    int j;
                    for (j = 0; j < objFACP.ConfigData.optionModules.annBus.annBusAddr[annNode].moduleType.udtDefault.Length; j++)
                    {
                        annAddressCell.Items.Add(objFACP.ConfigData.optionModules.annBus.annBusAddr[annNode].moduleType.udtDefault[j].strDesc);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function adds the Secondary Address type along with the grid
        /// </summary>
        /// <param name="iStartrow"></param>
        /// <param name="objFACP"></param>
        private void AddSecAnnAddressToGrid(int iStartrow, FACP objFACP)
        {
            try
            {
                // Fills the type drop-down of the eight rows from iStartrow (39 to 46 for 9200)
                // from the first secondaryaAnnAddress entry. Only the last row on a 9200 gets the
                // full default list; every other row, and every row on other models, gets all but
                // the final entry. With 4 defaults that gives 3 choices for rows 39 to 45 and 4
                // for row 46, and with an empty list no row gets any choice.
                Boolean blnCheck = false;
                int nCount1 = 0;
                int iCounter = iStartrow;
                int iAnnCount = 0;
                for (; iCounter < iStartrow + 8; iCounter++)
                {
                    DataGridViewComboBoxCell annAddressCell = new DataGridViewComboBoxCell();
                    annAddressCell = (DataGridViewComboBoxCell)grdViewACS.Rows[iCounter].Cells[2];
                    int j;
                    //For 9200 blank address for first 7 rows is absent
                    if ((objFACP is Facp9200) &&
                        (iCounter == iStartrow + 7))
                        blnCheck = true;
                    else
                        blnCheck = false;

                    if (blnCheck)
                        nCount1 = objFACP.systemConfigData.annBus.secondaryaAnnAddress[iAnnCount].annAddresstype.udtDefault.Length;
                    else
                        nCount1 = objFACP.systemConfigData.annBus.secondaryaAnnAddress[iAnnCount].annAddresstype.udtDefault.Length - 1;

                    for (j = 0; j < nCount1; j++)
                    {
                        annAddressCell.Items.Add(objFACP.systemConfigData.annBus.secondaryaAnnAddress[iAnnCount].annAddresstype.udtDefault[j].strDesc);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function populated the address cell type
        /// </summary>
        /// <param name="strAnnBus"></param>
        /// <param name="_nRowCount"></param>
        /// <param name="objFACP"></param>
        private void AddAnnAddressToGrid(string strAnnBus, ref int _nRowCount, FACP objFACP)
        {
            try
            {
                // Labels column 0 of rows counted from index 0 while j runs from _nRowCount up to
                // 8, so 8 minus the start count labels are written. A start of 0 writes rows 0 to
                // 7 as "Primary ANN Bus Address 1" to "8", and a start of 8 or more writes none.
                // The caller's count is then set to 8, and objFACP is not read.
                int nRowCount = 8;
                for (int i = 0, j = _nRowCount; j < nRowCount; j++, i++)
                {
                    grdViewACS.Rows[i].Cells[0].Value = strAnnBus + (i + 1);
                }
                _nRowCount = nRowCount;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function populated the address cell type
        /// </summary>
        /// <param name="strAnnBus"></param>
        /// <param name="_nRowCount"></param>
        /// <param name="objFACP"></param>
        private void AddAnnAddressToGrid(string strAnnBus, ref int _nRowCount, Honeywell.Zenvefen.PKPackage.Panel.FACP objFACP)
        {
            try
            {
                // Same labelling as the addressable overload, for the conventional panel type;
                // objFACP is not read here either.
                int nRowCount = 8;
                for (int i = 0, j = _nRowCount; j < nRowCount; j++, i++)
                {
                    grdViewACS.Rows[i].Cells[0].Value = strAnnBus + (i + 1);
                }
                _nRowCount = nRowCount;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function update the FACP structure object bu the data loaded in the grid
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Loads the grid for the conventional panel: clears it, adds eight labelled rows with
            // type choices from the first annBusAddr entry, appends entries to the record's list
            // and then shows the first eight entries. Because the flag is false before any cell is
            // set, grdViewACS_CellValueChanged writes fill-time values into
            // PanelConfigutaion.udtFACPForDataPopulation and guards its dirty flag with
            // bIsPanelLoading.
            try
            {
                /// <summary>
                /// This condition is for setting the flag iff the control calling this function is Addressable else Not
                /// It is used in grdViewACS_CellValueChanged function.
                /// </summary>
                bIsAddressable = false;
                int nRowCount = 0;
                string strAnnBus = "ANN Bus Address ";
                grdViewACS.Rows.Clear();
                //For Conventional
                //Initializing row Count and no.of rows
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity > 0)
                {
                    // Runs only when the list's Capacity is above zero. The grid then gets exactly
                    // eight rows, the bus helper labels them from a start count of 0 as ANN Bus
                    // Address 1 to 8, and the type helper fills rows 0 to 7.
                    grdViewACS.Rows.Add(8);
                    AddAnnAddressToGrid(strAnnBus, ref nRowCount, objFacp);
                    AddAnnAddressToGrid(0, objFacp);
                    // When the list is empty, appends one entry per four annBusAddr elements: a
                    // length of 32 appends 8 entries labelled ACS Address 1 to 8, and by integer
                    // division 30 appends 7. A list that already holds entries is used as it is.
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn.Count == 0)
                    for (int i = 0; i < objFacp.ConfigData.optionModules.annBus.annBusAddr.Length / 4; i++)
                    {

                        Honeywell.Zenvefen.NFPA.Annunciator objAnn = new Honeywell.Zenvefen.NFPA.Annunciator();
                        objAnn.annDescription.strFeatureValue = strACSAddr + (i + 1);
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn.Add(objAnn);
                    }
                }

                //Setting the cell data's
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn.Count > 0)
                {
                    // Shows entries 0 to 7 whatever the list length, overwriting the bus labels in
                    // column 0; a list shorter than eight ends the loop at the catch with only the
                    // earlier rows set.
                    for (int i = 0; i < 8; i++)
                    {
                        grdViewACS.Rows[i].Cells[0].Value = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue;
                        grdViewACS.Rows[i].Cells[1].Value = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn[i].localRemoteVal.strFeatureValue;
                        grdViewACS.Rows[i].Cells[2].Value = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue;
                        grdViewACS.Rows[i].Cells[3].Value = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).lstAnnunciatorNFPAInfn[i].locationOfAnn.strFeatureValue;
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                bIsAddressable = false;
            }
        }

        private void uctrlNFPAAnnunciators_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function validate the data for cell changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdViewACS_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the changed cell into the same-index list entry of the target chosen by
            // bIsAddressable: SystemInformation.objFacp for addressable panels,
            // PanelConfigutaion.udtFACPForDataPopulation for conventional ones. The matching dirty
            // flag is raised first, unless that side's loading flag is set. Columns are matched by
            // comparing names with those of columns 0 to 3, and a null cell value makes ToString
            // throw into the catch, leaving the entry unchanged.
            try
            {
                //On change in the cell data of grid, this one will make flag change.
                if (bIsAddressable)
                {
                    if (!SystemInformation.bFirstTimeLoading)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                // Column 1 holds Local or Remote and goes to localRemoteVal; column 0 goes to
                // annDescription and column 2 to annTypes.
                if (grdViewACS.Columns[e.ColumnIndex].Name == grdViewACS.Columns[1].Name.ToString())
                {
                    if (bIsAddressable)
                    {
                        SystemInformation.objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[e.RowIndex].localRemoteVal.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    else
                    {
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).lstAnnunciatorNFPAInfn[e.RowIndex].localRemoteVal.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                else if (grdViewACS.Columns[e.ColumnIndex].Name == grdViewACS.Columns[0].Name.ToString())
                {
                    if (bIsAddressable)
                    {
                        SystemInformation.objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[e.RowIndex].annDescription.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    else
                    {
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).lstAnnunciatorNFPAInfn[e.RowIndex].annDescription.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                else if (grdViewACS.Columns[e.ColumnIndex].Name == grdViewACS.Columns[2].Name.ToString())
                {
                    if (bIsAddressable)
                    {
                        SystemInformation.objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[e.RowIndex].annTypes.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    else
                    {
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).lstAnnunciatorNFPAInfn[e.RowIndex].annTypes.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                else if (grdViewACS.Columns[e.ColumnIndex].Name == grdViewACS.Columns[3].Name.ToString())
                {
                    /// To validate the input while valueChanged in the loction text box
                    int iRetValue = inputChecker(grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString());
                    // A rejected location stays in the cell and is selected but is not stored, so
                    // the list keeps its previous value; the dirty flag above is already set by
                    // this point.
                    if (iRetValue == -1)
                    {
                        grdViewACS[e.ColumnIndex, e.RowIndex].Selected = true;
                        return;
                    }

                    if (bIsAddressable)
                    {
                        SystemInformation.objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[e.RowIndex].locationOfAnn.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    else
                    {
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).lstAnnunciatorNFPAInfn[e.RowIndex].locationOfAnn.strFeatureValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function has all character's specified. Its a utility function.
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        private int inputChecker(string strCheck)
        {
            try
            {
                // Returns 0 when every character passes, or shows strMessageInvChar and returns -1
                // at the first character that fails. A character fails when it is a control
                // character, or when it is neither a letter, digit nor whitespace and its code is
                // not 92. For example, "Room 12" returns 0, "Hall#2" fails at '#', and a tab fails
                // because it is also a control character. An empty string returns 0, and a null
                // string returns -1 from the catch without a message.
                char[] chOld = strCheck.ToCharArray();
                int iSize, iCount;
                iSize = chOld.Length;
                for (iSize = chOld.Length, iCount = 0; iCount < iSize; iCount++)
                {
                    if (!char.IsLetterOrDigit(chOld[iCount]) && !char.IsWhiteSpace(chOld[iCount]) || char.IsControl(chOld[iCount]))
                    {
                        int i = (int)chOld[iCount];
                        if (i != 92)
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception) { return -1; }
        }

        private void grdViewACS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdViewACS_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void uctrlNFPAAnnunciators_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Picks the help file and topic from bIsAddressable and, for addressable panels,
                // from the type of SystemInformation.objFacp; an addressable panel of any other
                // type opens nothing. Each branch repaints the control and checks the file with
                // fileExists, showing strMessage and stopping if the file is missing, before
                // opening the topic by its id.
                if (bIsAddressable == true)
                {
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        this.Refresh();
                        int chkhelpfleexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                        if (chkhelpfleexists1 == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.E_HELP_ID_109).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();
                        int chkhelpfleexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                        if (chkhelpfleexists1 == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.E_HELP_ID_119).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();
                        int chkhelpfleexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                        if (chkhelpfleexists1 == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }

                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.E_HELP_ID_109).ToString());
                    }
                }
                else
                {
                    this.Refresh();
                    int chkhelpfleexists = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (chkhelpfleexists == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.E_HELP_ID_105).ToString());
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function is used to check whether the file exists or not in the specified path.
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public int fileExists(string strFileName)
        {
            // Returns 0 when the path names an existing file and -1 otherwise; FileInfo.Exists is
            // also false when the path is a directory.
            FileInfo file = new FileInfo(strFileName);
            if (file.Exists)
                return 0;
            else
                return -1;
        }

        private void grdViewACS_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void grdViewACS_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdViewACS_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the location column, index 3, is a text box column, so the cast yields a
            // TextBox there. The editing box is limited to 30 characters and gets
            // txtEditLocation_KeyPress to filter keys as they are typed.
            if (grdViewACS.CurrentCell.ColumnIndex == 3) //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                tb.MaxLength = 30;
                tb.ReadOnly = false;
                tb.KeyPress -= new KeyPressEventHandler(txtEditLocation_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(txtEditLocation_KeyPress);
            }
        }

        /// <summary>
        /// Drops a keystroke that is whitespace, or that is neither a letter, digit nor control
        /// character. For example, 'a' and '7' pass, a space or '-' is dropped, and Backspace
        /// passes as a control character. Spaces are therefore blocked while typing even though
        /// inputChecker accepts them in a committed value.
        /// </summary>
        private void txtEditLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            /// To validate the input while typing is going on in the loction text box
            if ((!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) || char.IsWhiteSpace(e.KeyChar))
            {
                /// '\' is not allowed.
                e.Handled = true;
            }
        }
    }
}//EOF
