/*
 * Loads the chosen panel's setup for the current customer into one FACP object and shows the
 * enabled flag of each of its first ten zones as a checkbox. On OK, the checkbox states are
 * written back into the same object and stored. The Load handler first ticks every zone checkbox
 * and then calls createZoneDownloadScreen, which changes a box only when its zone holds "1" or
 * "0". Load and OK share the Manager and FACP fields, so OK depends on Load having filled them.
 * The static boolCancel records how the form was left: true after Cancel and false after OK has
 * saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public class Zone_Download : Form
    {

        private const string strError = "Error occurred during zone enable/disable.";
        /// <summary>
        /// Zone enabled flags are strings: "1" means enabled and "0" means disabled.
        /// </summary>
        private const string strValue0 = "0", strValue1 = "1";
        private const string strPSTOOLS = "PS-Tools";
        /// <summary>
        /// Used both to read the setup in createZoneDownloadScreen and to store it in btnOK_Click;
        /// set to null once OK has saved.
        /// </summary>
        Manager udtManagerForFillingFACP = new Manager();
        /// <summary>
        /// Filled by reference from getData and changed in place on OK, so it carries the loaded
        /// setup from Load to OK.
        /// </summary>
        FACP udtFACPForDataPopulation = new FACP();
        /// <summary>
        /// Because this field is static, every instance shares it, and it can still be read after
        /// the form has closed.
        /// </summary>
        public static bool boolCancel = false;
        public Zone_Download()
        {
            InitializeComponent();
            this.MaximizeBox = false; this.MaximizeBox = false;


        }
        /// <summary>
        /// Closes without copying the checkboxes into udtFACPForDataPopulation, so any changes the
        /// user made are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            boolCancel = true;
            this.Refresh();
            this.Close();
        }


        /// <summary>
        /// Returns 0 on success. Returns -1 when getData reports -1 or when anything throws, for
        /// example a zone array with fewer than ten entries.
        /// </summary>
        private int createZoneDownloadScreen()
        {
            try
            {

                udtFACPForDataPopulation.PanelRevisionId = 1;

                // getData fills udtFACPForDataPopulation by ref, using the customer id in
                // CustomerDetail.intCustId and the panel named in
                // SelectConfiguration.strSelectedPanelObject.
                int nErr = udtManagerForFillingFACP.getData(CustomerDetail.intCustId, Panel.FACPType.DownloadFromPanel, SelectConfiguration.strSelectedPanelObject, ref udtFACPForDataPopulation);
                this.Refresh();
                // Only -1 counts as failure; any other return code goes on to read the zones.
                if (nErr == -1)
                {
                    return (-1);
                }


                this.Refresh();
                // zone[i] drives chkbxZone(i+1). For example, zone[0] = "1" ticks Zone 1, "0"
                // clears it, and any other value keeps the tick set in Load.
                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone1.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone1.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone2.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone2.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone3.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone3.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone4.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone4.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone5.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone5.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone6.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone6.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone7.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone7.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone8.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone8.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone9.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone9.Checked = false;
                }

                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValue == strValue1)
                {
                    chkbxZone10.Checked = true;
                }
                else if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValue == strValue0)
                {
                    chkbxZone10.Checked = false;
                }

                return 0;
            }
            catch (Exception)
            {
                // The exception is discarded; Zone_Download_Load turns this -1 into the strError
                // message.
                return -1;
            }
        }
        /// <summary>
        /// All ten zones are written before addConfigurationData, so the stored object already
        /// holds the new states.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any exception thrown while saving shows the strError message and the form
            // stays open.
            try
            {
                this.Refresh();
                // Owner is null when the form was shown without an owner.
                if (this.Owner != null)
                {
                    this.Owner.Refresh();
                }
                // Unlike loading, every zone gets a definite value: a checked box gives "1" and an
                // unchecked box gives "0".
                if (chkbxZone1.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue = strValue0;

                this.Refresh();
                if (chkbxZone2.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValue = strValue0;

                if (chkbxZone3.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValue = strValue0;


                this.Refresh();
                if (chkbxZone4.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValue = strValue0;

                if (chkbxZone5.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValue = strValue0;

                if (chkbxZone6.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValue = strValue0;

                if (chkbxZone7.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValue = strValue0;

                if (chkbxZone8.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue = strValue0;

                if (chkbxZone9.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValue = strValue0;

                this.Refresh();
                if (chkbxZone10.Checked)
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValue = strValue1;
                else
                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValue = strValue0;


                udtFACPForDataPopulation.PanelRevisionId = 1;
                this.Refresh();
                // Stores the object with status "Saved". The return code decides what follows.
                int nErrorInfo = udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustId, "Saved", ref udtFACPForDataPopulation);
                boolCancel = false;
                this.Refresh();
                switch (nErrorInfo)
                {
                    // Returns before the fields are set to null, so the form stays open with its
                    // data and the user can press OK again.
                    case -1://Data not stored in database.
                        MessageBox.Show("Zone data not stored in database.", "Zone enabled disabled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    // For code 4 the setup is stored again through saveConfigurationData, passing
                    // 1. Only -1 from that call shows an error and keeps the form open with its data.
                    case 4:
                        int nErrorSave = udtManagerForFillingFACP.saveConfigurationData(CustomerDetail.intCustId, 1, "Saved", ref udtFACPForDataPopulation);
                        if (nErrorSave == -1)
                        {
                            MessageBox.Show("Zone data not stored in database.", "Zone enabled disabled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    // Every other return code is treated as success.
                    default:
                        {
                            break;
                        }

                }
                // Both fields are cleared before closing. Load will not run again on this instance
                // to refill them.
                udtFACPForDataPopulation = null;
                udtManagerForFillingFACP = null;
                this.Refresh();
                this.Close();
            }
            catch (Exception)
            {
                MessageBox.Show(strError, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every zone box is ticked before the data is read, so a zone whose flag is neither "1"
        /// nor "0" shows as enabled.
        /// </summary>
        private void Zone_Download_Load(object sender, EventArgs e)
        {
            try
            {
                udtFACPForDataPopulation.PanelRevisionId = 1;
                // Only gbxZones is walked, so the Enable All and Disable All boxes in gbxAll are
                // not touched.
                foreach (Control control in gbxZones.Controls)
                {
                    if (control is CheckBox)
                    {
                        CheckBox checkboxObj = (CheckBox)control;
                        checkboxObj.Checked = true;
                    }
                }
                // On failure the form still opens, showing whatever checkbox states were set up to
                // the point of failure.
                int nErr = createZoneDownloadScreen();
                if (nErr == -1)
                {
                    MessageBox.Show(strError, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// calls the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases components when disposing is true, then lets Form dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Zones 1 to 5 form a left column at x = 17 and zones 6 to 10 a right column at x = 163,
        /// with rows 31 pixels apart starting at y = 19. OK, Cancel and Load are wired to their
        /// handlers. gbxAll is both disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkbxEnableAll = new System.Windows.Forms.CheckBox();
            this.chkbxDisableAll = new System.Windows.Forms.CheckBox();
            this.chkbxZone10 = new System.Windows.Forms.CheckBox();
            this.chkbxZone9 = new System.Windows.Forms.CheckBox();
            this.chkbxZone8 = new System.Windows.Forms.CheckBox();
            this.chkbxZone7 = new System.Windows.Forms.CheckBox();
            this.chkbxZone6 = new System.Windows.Forms.CheckBox();
            this.chkbxZone1 = new System.Windows.Forms.CheckBox();
            this.chkbxZone2 = new System.Windows.Forms.CheckBox();
            this.chkbxZone3 = new System.Windows.Forms.CheckBox();
            this.chkbxZone4 = new System.Windows.Forms.CheckBox();
            this.chkbxZone5 = new System.Windows.Forms.CheckBox();
            this.gbxZones = new System.Windows.Forms.GroupBox();
            this.gbxAll = new System.Windows.Forms.GroupBox();
            this.gbxZones.SuspendLayout();
            this.gbxAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(141, 249);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(233, 249);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkbxEnableAll
            // 
            this.chkbxEnableAll.AutoSize = true;
            this.chkbxEnableAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxEnableAll.Location = new System.Drawing.Point(6, 22);
            this.chkbxEnableAll.Name = "chkbxEnableAll";
            this.chkbxEnableAll.Size = new System.Drawing.Size(72, 17);
            this.chkbxEnableAll.TabIndex = 12;
            this.chkbxEnableAll.Text = "Enable All";
            this.chkbxEnableAll.UseVisualStyleBackColor = true;
            // 
            // chkbxDisableAll
            // 
            this.chkbxDisableAll.AutoSize = true;
            this.chkbxDisableAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxDisableAll.Location = new System.Drawing.Point(6, 46);
            this.chkbxDisableAll.Name = "chkbxDisableAll";
            this.chkbxDisableAll.Size = new System.Drawing.Size(74, 17);
            this.chkbxDisableAll.TabIndex = 13;
            this.chkbxDisableAll.Text = "Disable All";
            this.chkbxDisableAll.UseVisualStyleBackColor = true;
            // 
            // chkbxZone10
            // 
            this.chkbxZone10.AutoSize = true;
            this.chkbxZone10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone10.Location = new System.Drawing.Point(163, 143);
            this.chkbxZone10.Name = "chkbxZone10";
            this.chkbxZone10.Size = new System.Drawing.Size(100, 17);
            this.chkbxZone10.TabIndex = 11;
            this.chkbxZone10.Text = "Zone 10 Enable";
            this.chkbxZone10.UseVisualStyleBackColor = true;
            // 
            // chkbxZone9
            // 
            this.chkbxZone9.AutoSize = true;
            this.chkbxZone9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone9.Location = new System.Drawing.Point(163, 112);
            this.chkbxZone9.Name = "chkbxZone9";
            this.chkbxZone9.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone9.TabIndex = 10;
            this.chkbxZone9.Text = "Zone 9 Enable";
            this.chkbxZone9.UseVisualStyleBackColor = true;
            // 
            // chkbxZone8
            // 
            this.chkbxZone8.AutoSize = true;
            this.chkbxZone8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone8.Location = new System.Drawing.Point(163, 81);
            this.chkbxZone8.Name = "chkbxZone8";
            this.chkbxZone8.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone8.TabIndex = 9;
            this.chkbxZone8.Text = "Zone 8 Enable";
            this.chkbxZone8.UseVisualStyleBackColor = true;
            // 
            // chkbxZone7
            // 
            this.chkbxZone7.AutoSize = true;
            this.chkbxZone7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone7.Location = new System.Drawing.Point(163, 50);
            this.chkbxZone7.Name = "chkbxZone7";
            this.chkbxZone7.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone7.TabIndex = 8;
            this.chkbxZone7.Text = "Zone 7 Enable";
            this.chkbxZone7.UseVisualStyleBackColor = true;
            // 
            // chkbxZone6
            // 
            this.chkbxZone6.AutoSize = true;
            this.chkbxZone6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone6.Location = new System.Drawing.Point(163, 19);
            this.chkbxZone6.Name = "chkbxZone6";
            this.chkbxZone6.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone6.TabIndex = 7;
            this.chkbxZone6.Text = "Zone 6 Enable";
            this.chkbxZone6.UseVisualStyleBackColor = true;
            // 
            // chkbxZone1
            // 
            this.chkbxZone1.AutoSize = true;
            this.chkbxZone1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone1.Location = new System.Drawing.Point(17, 19);
            this.chkbxZone1.Name = "chkbxZone1";
            this.chkbxZone1.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone1.TabIndex = 2;
            this.chkbxZone1.Text = "Zone 1 Enable";
            this.chkbxZone1.UseVisualStyleBackColor = true;
            // 
            // chkbxZone2
            // 
            this.chkbxZone2.AutoSize = true;
            this.chkbxZone2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone2.Location = new System.Drawing.Point(17, 50);
            this.chkbxZone2.Name = "chkbxZone2";
            this.chkbxZone2.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone2.TabIndex = 3;
            this.chkbxZone2.Text = "Zone 2 Enable";
            this.chkbxZone2.UseVisualStyleBackColor = true;
            // 
            // chkbxZone3
            // 
            this.chkbxZone3.AutoSize = true;
            this.chkbxZone3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone3.Location = new System.Drawing.Point(17, 81);
            this.chkbxZone3.Name = "chkbxZone3";
            this.chkbxZone3.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone3.TabIndex = 4;
            this.chkbxZone3.Text = "Zone 3 Enable";
            this.chkbxZone3.UseVisualStyleBackColor = true;
            // 
            // chkbxZone4
            // 
            this.chkbxZone4.AutoSize = true;
            this.chkbxZone4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone4.Location = new System.Drawing.Point(17, 112);
            this.chkbxZone4.Name = "chkbxZone4";
            this.chkbxZone4.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone4.TabIndex = 5;
            this.chkbxZone4.Text = "Zone 4 Enable";
            this.chkbxZone4.UseVisualStyleBackColor = true;
            // 
            // chkbxZone5
            // 
            this.chkbxZone5.AutoSize = true;
            this.chkbxZone5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxZone5.Location = new System.Drawing.Point(17, 143);
            this.chkbxZone5.Name = "chkbxZone5";
            this.chkbxZone5.Size = new System.Drawing.Size(94, 17);
            this.chkbxZone5.TabIndex = 6;
            this.chkbxZone5.Text = "Zone 5 Enable";
            this.chkbxZone5.UseVisualStyleBackColor = true;
            // 
            // gbxZones
            // 
            this.gbxZones.Controls.Add(this.chkbxZone1);
            this.gbxZones.Controls.Add(this.chkbxZone2);
            this.gbxZones.Controls.Add(this.chkbxZone3);
            this.gbxZones.Controls.Add(this.chkbxZone10);
            this.gbxZones.Controls.Add(this.chkbxZone4);
            this.gbxZones.Controls.Add(this.chkbxZone9);
            this.gbxZones.Controls.Add(this.chkbxZone5);
            this.gbxZones.Controls.Add(this.chkbxZone7);
            this.gbxZones.Controls.Add(this.chkbxZone8);
            this.gbxZones.Controls.Add(this.chkbxZone6);
            this.gbxZones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxZones.ForeColor = System.Drawing.Color.Black;
            this.gbxZones.Location = new System.Drawing.Point(12, 12);
            this.gbxZones.Name = "gbxZones";
            this.gbxZones.Size = new System.Drawing.Size(310, 168);
            this.gbxZones.TabIndex = 14;
            this.gbxZones.TabStop = false;
            this.gbxZones.Text = "Zones";
            // 
            // gbxAll
            // 
            this.gbxAll.Controls.Add(this.chkbxEnableAll);
            this.gbxAll.Controls.Add(this.chkbxDisableAll);
            this.gbxAll.Enabled = false;
            this.gbxAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAll.ForeColor = System.Drawing.Color.Black;
            this.gbxAll.Location = new System.Drawing.Point(12, 196);
            this.gbxAll.Name = "gbxAll";
            this.gbxAll.Size = new System.Drawing.Size(111, 76);
            this.gbxAll.TabIndex = 15;
            this.gbxAll.TabStop = false;
            this.gbxAll.Text = "Select All";
            this.gbxAll.Visible = false;
            // 
            // Zone_Download
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(334, 288);
            this.Controls.Add(this.gbxAll);
            this.Controls.Add(this.gbxZones);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zone_Download";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zone Download";
            this.Load += new System.EventHandler(this.Zone_Download_Load);
            this.gbxZones.ResumeLayout(false);
            this.gbxZones.PerformLayout();
            this.gbxAll.ResumeLayout(false);
            this.gbxAll.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Enable All and Disable All have no event handlers and sit inside the hidden gbxAll.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbxEnableAll;
        private System.Windows.Forms.CheckBox chkbxDisableAll;
        /// <summary>
        /// The order in which these boxes are added to gbxZones does not match the zone numbers.
        /// Load ticks all of them regardless of order, and the zone mapping is by name.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbxZone10;
        private System.Windows.Forms.CheckBox chkbxZone9;
        private System.Windows.Forms.CheckBox chkbxZone8;
        private System.Windows.Forms.CheckBox chkbxZone7;
        private System.Windows.Forms.CheckBox chkbxZone6;
        private System.Windows.Forms.CheckBox chkbxZone1;
        private System.Windows.Forms.CheckBox chkbxZone2;
        private System.Windows.Forms.CheckBox chkbxZone3;
        private System.Windows.Forms.CheckBox chkbxZone4;
        private System.Windows.Forms.CheckBox chkbxZone5;
        /// <summary>
        /// Holds only the ten zone checkboxes, which Zone_Download_Load ticks by walking its
        /// Controls.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxZones;
        private System.Windows.Forms.GroupBox gbxAll;
    }
}
