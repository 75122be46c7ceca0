/*
 * Shows uploaded detector maintenance readings from a panel object in a read-only grid, rescales
 * the control to the primary screen, and opens a help topic chosen by the type of the globally
 * held panel object. The constructor seeds twenty blank rows. fillControlsAddr then appends more
 * rows and writes readings from row zero down, so the grid always keeps at least twenty rows. The
 * two resolution helpers work independently of each other. The help handler checks through
 * fileExists that the help file exists before showing a topic.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace ApplicationNFPA
{
    public partial class uctrlNFAPITUploadInformation : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Warning shown by the help handler whenever the help file for the connected panel type is
        /// not found on disk.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        
        public uctrlNFAPITUploadInformation()
        {
            InitializeComponent();
            // Gives the read-only table a full page of blank rows before any data arrives; later
            // fills reset the table to this page and add rows after it.
            datagridDeviceMaintenance.Rows.Add(20);
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Ratio of the primary screen to a 1100 by 768 layout, so a 1920 by 1080 screen gives
            // about 1.745 wide and 1.406 high. The font and size arguments are never read.
            System.Drawing.SizeF ratio = new System.Drawing.SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1100, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.ScaleControl(ratio, BoundsSpecified.All);
            // The control and then each direct child are scaled by the same ratio; the grid's own
            // child controls, such as its scroll bars, are scaled separately below.
            foreach (Control control in this.Controls)
                control.Scale(ratio);
            foreach (Control control in datagridDeviceMaintenance.Controls)
                control.Scale(ratio);
            // After scaling, the grid switches from its designer setting of vertical scroll bars
            // to horizontal ones.
            datagridDeviceMaintenance.ScrollBars = ScrollBars.Horizontal;
        }

        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // The width base is 1025 rather than 1100, so the control itself grows slightly wider
            // than in ResolutionHelper, while the children are scaled by the size argument instead
            // of this ratio.
            System.Drawing.SizeF ratio1 = new System.Drawing.SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.ScaleControl(ratio1, BoundsSpecified.All);
            foreach (Control control in this.Controls)
                control.Scale(size);       
        }

        public void fillControlsAddr(Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            try
            {
                string strColumn1, strColumn2, strColumn3, strColumn4, strColumn5, strColumn6, strColumn7, strColumn8;
                // Outside the first load, filling the grid marks the shared settings as changed.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
                // Columns are looked up by position, so the designer order must stay loop,
                // address, type, label, upper limit, drift, chamber reading and obscuration to
                // match the values written below.
                strColumn1 = datagridDeviceMaintenance.Columns[0].Name.ToString();
                strColumn2 = datagridDeviceMaintenance.Columns[1].Name.ToString();
                strColumn3 = datagridDeviceMaintenance.Columns[2].Name.ToString();
                strColumn4 = datagridDeviceMaintenance.Columns[3].Name.ToString();
                strColumn5 = datagridDeviceMaintenance.Columns[4].Name.ToString();
                strColumn6 = datagridDeviceMaintenance.Columns[5].Name.ToString();
                strColumn7 = datagridDeviceMaintenance.Columns[6].Name.ToString();
                strColumn8 = datagridDeviceMaintenance.Columns[7].Name.ToString();
                // Each fill starts again from the same twenty blank rows the constructor seeds.
                datagridDeviceMaintenance.Rows.Clear();
                datagridDeviceMaintenance.Rows.Add(20);
                if (objFacp.inspectionTesting.lstUploadNFPAInfn.Count > 0)
                {
                    
                    // With 5 readings this adds 5 and then 15 rows, which is twenty new rows; with
                    // 19 or more readings it adds exactly one row per reading. An empty list adds
                    // and writes nothing.
                    if (objFacp.inspectionTesting.lstUploadNFPAInfn.Count < 19)
                    {
                        datagridDeviceMaintenance.Rows.Add(objFacp.inspectionTesting.lstUploadNFPAInfn.Count);

                        datagridDeviceMaintenance.Rows.Add(20 - objFacp.inspectionTesting.lstUploadNFPAInfn.Count);
                    }
                    else
                    {
                        datagridDeviceMaintenance.Rows.Add(objFacp.inspectionTesting.lstUploadNFPAInfn.Count);
                    }
                    // Readings are written from row zero, so they land first in the twenty blank
                    // rows seeded above. The index stays in range because at least as many rows as
                    // readings were just added.
                    for (int selectCount = 0; selectCount < objFacp.inspectionTesting.lstUploadNFPAInfn.Count; selectCount++)
                    {
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn1].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].loopNumber.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn2].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].deviceAddress.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn3].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].deviceType.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn4].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].customLabel.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn5].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].upperLimit.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn6].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].drift.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn7].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].chamberValue.strFeatureValue;
                        datagridDeviceMaintenance.Rows[selectCount].Cells[strColumn8].Value = objFacp.inspectionTesting.lstUploadNFPAInfn[selectCount].obscurationFoot.strFeatureValue;
                    }

                }
            }
            catch (Exception)
            {
                
            }
        }
        
        public void fillControls(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
        }

        private void btnUploadata_Click(object sender, EventArgs e)
        {
        }

        private void uctrlNFAPITUploadInformation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {               
            // The panel type decides which help file and topic id are used; any other panel type
            // shows no help and no message.
            if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
            {
                // Repaints the control before the file check and the help window or warning box
                // appear.
                Refresh();
                // The file is checked first so that a missing help file gives the warning instead
                // of a help call on an absent path.
                int status = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (status == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The topic id passed is the integer value of the enum member, converted to a
                // string.
                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.UploadInformationNFPAUploadInfo).ToString());
            }
            else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
            {
                Refresh();
                int status = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (status == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.UploadInformationHelpNFAPITUploadInformation).ToString());
            }
            else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                Refresh();
                int status = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (status == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.UploadInformationHelpNFAPITUploadInformation).ToString());
            }
        }
            catch (Exception)
            {
        }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise, including when the path
        /// names a directory, because FileInfo.Exists is true only for files.
        /// </summary>
        public int fileExists(string strFileName)
        {
            FileInfo fileInfo1 = new FileInfo(strFileName);
            if (fileInfo1.Exists)
                return 0;
            else
                return -1;
        }
   }
}
