/*
 * Edits the alarm-initiating devices part of an addressable panel's inspection-and-testing record
 * (SystemInformation.objFacp.inspectionTesting.alarmInitiatingDevice). fillControlsAddr copies the
 * stored strings into the controls. Each device row has an installed box, a circuit style and a
 * tested box: KeyPress lets only digits through, Leave checks the text, clears a count over the
 * panel's limit, writes it into the model and warns when more devices are tested than installed.
 * Every edit raises SystemInformation.boolDataChange unless the screen is still loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPlus.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Shows one row for each of eight alarm-initiating device types on a panel's inspection
    /// record, along with an alarm-verification choice. On each edit it writes straight into the
    /// shared SystemInformation.objFacp model. The row index in each control's Tag ties a control
    /// to its model entry through Device. fillControlsAddr must run after the model exists, because
    /// setting the controls fires the same change handlers that write back to the model. The host
    /// handles the Prev and Next buttons and may call ResolutionHelper to resize the page.
    /// </summary>
    public class uctrlNFPAITAlarmInitiatingDeviceCircuitInfn : System.Windows.Forms.UserControl
    {
        #region Variables And components
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxAlarmInitiatingDevices;
        public System.Windows.Forms.Label lblQuantityOfDevicesIndtlld;
        public System.Windows.Forms.Label lblCircuitStyle;
        public System.Windows.Forms.Label lblQuantityDevicesTested;
        public System.Windows.Forms.TextBox txtOtherAlarmInitiatingDesc;
        public System.Windows.Forms.GroupBox gbxAlarmVerification;
        public System.Windows.Forms.RadioButton radEnabledAlarmVerification;
        public System.Windows.Forms.RadioButton radDisabledAlarmVerification;
        public System.Windows.Forms.Button btnPrevAlarmInitiatingDevicesAndCircuits;
        public System.Windows.Forms.Button btnNextAlarmInitiatingDevicesAndCircuits;

        /// <summary>
        /// One row a device of AlarmInitiatingDevice, in the order of Device below.
        /// </summary>
        public System.Windows.Forms.TextBox[] txtQuantityInstlld = new System.Windows.Forms.TextBox[8];
        /// <summary>
        /// Same row order as txtQuantityInstlld, so index i in all three arrays refers to one
        /// device.
        /// </summary>
        public System.Windows.Forms.ComboBox[] cmbCircuitStyle = new System.Windows.Forms.ComboBox[8];
        public System.Windows.Forms.TextBox[] txtQuantityTested = new System.Windows.Forms.TextBox[8];
        /// <summary>
        /// Gives the row count and order for the layout loop and fillControlsAddr, and must match
        /// the cases in Device.
        /// </summary>
        private static readonly string[] strDeviceNames = { "Manual Fire Alarm Boxes :", "Ion Detectors :", "Photo Detectors :",
            "Duct Detectors :", "Heat Detectors :", "Waterflow Switches :", "Supervisory Switches :", "Other (Specify) :" };

        private string strMessageInvChar = "Entered input has some invalid characters.";
        private string strMsgTestInstallNotEql = "The number of tested devices is greater than the installed devices.";
        /// <summary>
        /// These texts are what the model stores for a radio state, and fillControlsAddr compares
        /// against them when reading it back.
        /// </summary>
        private string strTrue = "True";
        private string strFalse = "False";
        #endregion

        public uctrlNFPAITAlarmInitiatingDeviceCircuitInfn()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxAlarmInitiatingDevices = new System.Windows.Forms.GroupBox();
            this.lblQuantityOfDevicesIndtlld = new System.Windows.Forms.Label();
            this.lblCircuitStyle = new System.Windows.Forms.Label();
            this.lblQuantityDevicesTested = new System.Windows.Forms.Label();
            this.txtOtherAlarmInitiatingDesc = new System.Windows.Forms.TextBox();
            this.gbxAlarmVerification = new System.Windows.Forms.GroupBox();
            this.radEnabledAlarmVerification = new System.Windows.Forms.RadioButton();
            this.radDisabledAlarmVerification = new System.Windows.Forms.RadioButton();
            this.btnPrevAlarmInitiatingDevicesAndCircuits = new System.Windows.Forms.Button();
            this.btnNextAlarmInitiatingDevicesAndCircuits = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxAlarmInitiatingDevices.SuspendLayout();
            this.gbxAlarmVerification.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1 });
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Inspection and Testing -> Signaling Line Circuit -> Alarm-Initiating Devices and Circuit Information";
            // 
            // gbxAlarmInitiatingDevices: a header row, then one row a device
            // 
            this.gbxAlarmInitiatingDevices.Location = new System.Drawing.Point(8, 35);
            this.gbxAlarmInitiatingDevices.Name = "gbxAlarmInitiatingDevices";
            this.gbxAlarmInitiatingDevices.Size = new System.Drawing.Size(800, 360);
            this.gbxAlarmInitiatingDevices.Text = "Alarm-Initiating Devices and Circuit Information";
            this.lblQuantityOfDevicesIndtlld.AutoSize = true;
            this.lblQuantityOfDevicesIndtlld.Bounds = new System.Drawing.Rectangle(190, 22, 130, 13);
            this.lblQuantityOfDevicesIndtlld.Text = "Quantity Installed";
            this.lblCircuitStyle.AutoSize = true;
            this.lblCircuitStyle.Bounds = new System.Drawing.Rectangle(340, 22, 130, 13);
            this.lblCircuitStyle.Text = "Circuit Style";
            this.lblQuantityDevicesTested.AutoSize = true;
            this.lblQuantityDevicesTested.Bounds = new System.Drawing.Rectangle(540, 22, 130, 13);
            this.lblQuantityDevicesTested.Text = "Quantity Tested";
            this.gbxAlarmInitiatingDevices.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblQuantityOfDevicesIndtlld, this.lblCircuitStyle, this.lblQuantityDevicesTested });
            for (int i = 0; i < strDeviceNames.Length; i++)
            {
                int y = 45 + i * 35;
                System.Windows.Forms.Label lblDevice = new System.Windows.Forms.Label();
                lblDevice.AutoSize = true;
                lblDevice.Location = new System.Drawing.Point(12, y + 3);
                lblDevice.Text = strDeviceNames[i];
                this.txtQuantityInstlld[i] = new System.Windows.Forms.TextBox();
                this.txtQuantityInstlld[i].Bounds = new System.Drawing.Rectangle(190, y, 100, 20);
                this.txtQuantityInstlld[i].MaxLength = 3;
                this.txtQuantityInstlld[i].Name = "txtQuantityInstlld" + i;
                this.txtQuantityInstlld[i].Tag = i;
                this.txtQuantityInstlld[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
                this.txtQuantityInstlld[i].Leave += new System.EventHandler(this.txtQuantity_Leave);
                this.cmbCircuitStyle[i] = new System.Windows.Forms.ComboBox();
                this.cmbCircuitStyle[i].Bounds = new System.Drawing.Rectangle(340, y, 150, 21);
                this.cmbCircuitStyle[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbCircuitStyle[i].Items.AddRange(new object[] { "Style 4", "Style 6", "Style 7" });
                this.cmbCircuitStyle[i].Name = "cmbCircuitStyle" + i;
                this.cmbCircuitStyle[i].Tag = i;
                this.cmbCircuitStyle[i].SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyle_SelectedIndexChanged);
                this.txtQuantityTested[i] = new System.Windows.Forms.TextBox();
                this.txtQuantityTested[i].Bounds = new System.Drawing.Rectangle(540, y, 100, 20);
                this.txtQuantityTested[i].MaxLength = 3;
                this.txtQuantityTested[i].Name = "txtQuantityTested" + i;
                this.txtQuantityTested[i].Tag = i;
                this.txtQuantityTested[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
                this.txtQuantityTested[i].Leave += new System.EventHandler(this.txtQuantity_Leave);
                this.gbxAlarmInitiatingDevices.Controls.AddRange(new System.Windows.Forms.Control[] { lblDevice, this.txtQuantityInstlld[i], this.cmbCircuitStyle[i], this.txtQuantityTested[i] });
            }
            this.txtOtherAlarmInitiatingDesc.Bounds = new System.Drawing.Rectangle(190, 325, 450, 20);
            this.txtOtherAlarmInitiatingDesc.MaxLength = 50;
            this.txtOtherAlarmInitiatingDesc.Name = "txtOtherAlarmInitiatingDesc";
            this.txtOtherAlarmInitiatingDesc.Leave += new System.EventHandler(this.txtOtherAlarmInitiatingDesc_Leave);
            this.gbxAlarmInitiatingDevices.Controls.Add(this.txtOtherAlarmInitiatingDesc);
            // 
            // gbxAlarmVerification
            // 
            this.gbxAlarmVerification.Bounds = new System.Drawing.Rectangle(8, 405, 300, 50);
            this.gbxAlarmVerification.Text = "Alarm Verification";
            this.radEnabledAlarmVerification.AutoSize = true;
            this.radEnabledAlarmVerification.Bounds = new System.Drawing.Rectangle(15, 20, 100, 20);
            this.radEnabledAlarmVerification.Name = "radEnabledAlarmVerification";
            this.radEnabledAlarmVerification.Text = "Enabled";
            this.radEnabledAlarmVerification.CheckedChanged += new System.EventHandler(this.radAlarmVerification_CheckedChanged);
            this.radDisabledAlarmVerification.AutoSize = true;
            this.radDisabledAlarmVerification.Bounds = new System.Drawing.Rectangle(150, 20, 100, 20);
            this.radDisabledAlarmVerification.Name = "radDisabledAlarmVerification";
            this.radDisabledAlarmVerification.Text = "Disabled";
            this.radDisabledAlarmVerification.CheckedChanged += new System.EventHandler(this.radAlarmVerification_CheckedChanged);
            this.gbxAlarmVerification.Controls.AddRange(new System.Windows.Forms.Control[] { this.radEnabledAlarmVerification, this.radDisabledAlarmVerification });
            // 
            // btnPrevAlarmInitiatingDevicesAndCircuits, btnNextAlarmInitiatingDevicesAndCircuits: the host screen handles Click
            // 
            this.btnPrevAlarmInitiatingDevicesAndCircuits.Bounds = new System.Drawing.Rectangle(640, 470, 75, 23);
            this.btnPrevAlarmInitiatingDevicesAndCircuits.Name = "btnPrevAlarmInitiatingDevicesAndCircuits";
            this.btnPrevAlarmInitiatingDevicesAndCircuits.Text = "<< Prev";
            this.btnNextAlarmInitiatingDevicesAndCircuits.Bounds = new System.Drawing.Rectangle(733, 470, 75, 23);
            this.btnNextAlarmInitiatingDevicesAndCircuits.Name = "btnNextAlarmInitiatingDevicesAndCircuits";
            this.btnNextAlarmInitiatingDevicesAndCircuits.Text = "Next >>";
            // 
            // uctrlNFPAITAlarmInitiatingDeviceCircuitInfn
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnNextAlarmInitiatingDevicesAndCircuits, this.btnPrevAlarmInitiatingDevicesAndCircuits,
                this.gbxAlarmVerification, this.gbxAlarmInitiatingDevices, this.toolStripFireAlarmSystemInfn });
            this.Name = "uctrlNFPAITAlarmInitiatingDeviceCircuitInfn";
            this.Size = new System.Drawing.Size(834, 500);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.gbxAlarmInitiatingDevices.ResumeLayout(false);
            this.gbxAlarmVerification.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public void ResolutionHelper(Font font, SizeF size)
        {
            // The factor is the screen size over a 1325×768 base: a 1920×1080 screen gives about
            // 1.449 × 1.406.
            SizeF befFormScale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
            // Control.Scale also scales child controls, so each direct child gets this factor and
            // then size as well.
            this.Scale(befFormScale);
            foreach (Control c in this.Controls)
            {
                c.Scale(size);
            }
        }

        /// <summary>
        /// The model's entry for row i of the page.
        /// </summary>
        private static ref QuantityCircuitStyle Device(AlarmInitiatingDevice devices, int i)
        {
            // Any index other than 0 to 6, negative ones included, falls to the "Other" entry.
            switch (i)
            {
                case 0: return ref devices.manualFireAlarmBoxes;
                case 1: return ref devices.ionDetectors;
                case 2: return ref devices.photoDetector;
                case 3: return ref devices.ductDetectors;
                case 4: return ref devices.heatDetectors;
                case 5: return ref devices.waterflowSwitches;
                case 6: return ref devices.supervisorySwitches;
                default: return ref devices.otherAlarmInitiatingDevice;
            }
        }

        public void fillControlsAddr(ref FACP objFacp)
        {
            try
            {
                // Any exception stops the fill, and rows already set keep their new values.
                AlarmInitiatingDevice devices = objFacp.inspectionTesting.alarmInitiatingDevice;
                for (int i = 0; i < strDeviceNames.Length; i++)
                {
                    txtQuantityInstlld[i].Text = Device(devices, i).quantityDevInstlld.strFeatureValue;
                    txtQuantityTested[i].Text = Device(devices, i).quantityDevTested.strFeatureValue;
                    // Setting the selection fires cmbCircuitStyle_SelectedIndexChanged, so a null
                    // style is written back into SystemInformation.objFacp as "Style 4".
                    if (Device(devices, i).circuitStyle.strFeatureValue != null)
                        cmbCircuitStyle[i].SelectedItem = Device(devices, i).circuitStyle.strFeatureValue;
                    else
                        cmbCircuitStyle[i].SelectedIndex = 0;
                }
                txtOtherAlarmInitiatingDesc.Text = devices.otherAlarmInitiatingDeviceDesc.strFeatureValue;
                // Each radio is set from its own stored field, so if neither is "True" both stay
                // unchecked. Checking one also fires radAlarmVerification_CheckedChanged.
                radEnabledAlarmVerification.Checked = devices.alarmVerficationEnabled.strFeatureValue == strTrue;
                radDisabledAlarmVerification.Checked = devices.alarmVerificationDisabled.strFeatureValue == strTrue;
            }
            catch (Exception)
            {
            }
        }

        private void SetDataChanged()
        {
            // While the page is loading, the writes that the fill triggers must not mark the
            // record as edited.
            if (SystemInformation.bFirstTimeLoading == false)
            {
                SystemInformation.boolDataChange = true;
            }
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag is raised for any key, including ones that get rejected below.
            SetDataChanged();
            // Control characters such as Backspace pass so the box can still be edited. Pasted
            // text skips this filter and is checked on Leave instead.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns -1 and shows the message at the first non-numeric character, otherwise 0.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            foreach (char c in strCheck)
            {
                if (!char.IsNumber(c))
                {
                    MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Clears a count over the devices the panel can hold: 636 on a 9600, 198 on a 9200, 50 on the others.
        /// </summary>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            // The type test checks Facp9600 first. With MaxLength 3 the entry is at most 999, so
            // the conversion below cannot overflow.
            int iLimit = SystemInformation.objFacp is Facp9600 ? 636 : SystemInformation.objFacp is Facp9200 ? 198 : 50;
            // On a 9600, 637 becomes "" while 636 is kept.
            return Convert.ToInt32(strNumOfDevicesEntered) > iLimit ? "" : strNumOfDevicesEntered;
        }

        private bool IsQuantityTestedMoreInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            // An empty box counts as 0, so installed "" with tested "3" reports true.
            int intQuantityInstalled = strQuantityInstalled == "" ? 0 : Convert.ToInt32(strQuantityInstalled);
            int intQuantityTested = strQuantityTested == "" ? 0 : Convert.ToInt32(strQuantityTested);
            return intQuantityTested > intQuantityInstalled;
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox txtQuantity = (TextBox)sender;
                int i = (int)txtQuantity.Tag;
                SetDataChanged();
                // An invalid entry keeps focus here and returns before the model is touched, so
                // the old stored value stays.
                if (txtQuantity.Text.Trim().Length > 0 && inputChecker(txtQuantity.Text.Trim()) == -1)
                {
                    txtQuantity.Select();
                    return;
                }
                if (txtQuantity.Text != "")
                {
                    // An over-limit count is cleared in the box, and the cleared text is what gets
                    // stored next.
                    txtQuantity.Text = fnNumOfDevicesAllowed(txtQuantity.Text);
                }
                // The ref points into the shared model, so the assignments below change it in
                // place.
                ref QuantityCircuitStyle device = ref Device(SystemInformation.objFacp.inspectionTesting.alarmInitiatingDevice, i);
                // One handler serves both columns, so the sender tells which field of the row to
                // write.
                if (txtQuantity == txtQuantityInstlld[i])
                    device.quantityDevInstlld.strFeatureValue = txtQuantity.Text;
                else
                    device.quantityDevTested.strFeatureValue = txtQuantity.Text;
                // This reads the current text of both boxes, because the other column may already
                // hold a value. Tested 12 against installed 10 warns, but the value stays stored
                // and focus returns to this box.
                if (IsQuantityTestedMoreInstalled(txtQuantityInstlld[i].Text, txtQuantityTested[i].Text))
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantity.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        private void cmbCircuitStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbStyle = (ComboBox)sender;
            SetDataChanged();
            // SelectedItem is one of the three style strings, since the DropDownList style allows
            // only list items.
            Device(SystemInformation.objFacp.inspectionTesting.alarmInitiatingDevice, (int)cmbStyle.Tag).circuitStyle.strFeatureValue = cmbStyle.SelectedItem.ToString();
        }

        private void txtOtherAlarmInitiatingDesc_Leave(object sender, EventArgs e)
        {
            SetDataChanged();
            // The trimmed text is stored, but the box keeps whatever was typed.
            SystemInformation.objFacp.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDeviceDesc.strFeatureValue = txtOtherAlarmInitiatingDesc.Text.Trim();
        }

        private void radAlarmVerification_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the choice fires this once for the radio losing its check and once for the
            // one gaining it. Each call rewrites both fields from the current states, so after the
            // second call the fields match the radios.
            SetDataChanged();
            AlarmInitiatingDevice devices = SystemInformation.objFacp.inspectionTesting.alarmInitiatingDevice;
            devices.alarmVerficationEnabled.strFeatureValue = radEnabledAlarmVerification.Checked ? strTrue : strFalse;
            devices.alarmVerificationDisabled.strFeatureValue = radDisabledAlarmVerification.Checked ? strTrue : strFalse;
        }
    }
}
