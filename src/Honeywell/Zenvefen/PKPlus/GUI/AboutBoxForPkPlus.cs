/*
 * Defines the About dialog, which shows fixed product and description text and fills one label
 * with the detected operating system. InitializeComponent builds and positions the controls and
 * hooks the Load event. When the form loads, the handler seeds an "Unknown" name and calls
 * updateOSName. That method reads Environment.OSVersion, turns the platform and version numbers
 * into a display name, and writes the name plus the service pack into lblOSInfo.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class AboutBoxForPkPlus : Form
    {
        private Button okButton;
        private Label label2;
        /// <summary>
        /// Stays null unless a designer component is added; Dispose checks for null before
        /// releasing it.
        /// </summary>
        private IContainer components = null;
        private Label labelProductName;
        private Label label1;
        /// <summary>
        /// Public so owning code can set the version text; InitializeComponent leaves it hidden.
        /// </summary>
        public Label lblVerInfo;
        private Label lblOSInfo;
        private PictureBox logoPictureBox;
        private TextBox textBoxDescription;

        public AboutBoxForPkPlus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Managed children are released only when disposing is true, because that means the call
        /// came from Dispose() rather than from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/SuspendLayout are paired with EndInit/ResumeLayout at the end so the property
        /// changes apply as one batch. CancelButton is okButton, so Esc and OK both close the modal
        /// dialog with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AboutBoxForPkPlus));
            this.logoPictureBox = new PictureBox();
            this.okButton = new Button();
            this.labelProductName = new Label();
            this.textBoxDescription = new TextBox();
            this.label1 = new Label();
            this.lblVerInfo = new Label();
            this.lblOSInfo = new Label();
            this.label2 = new Label();
            ((ISupportInitialize) this.logoPictureBox).BeginInit();
            base.SuspendLayout();
            this.logoPictureBox.Image = (Image) manager.GetObject("logoPictureBox.Image");
            this.logoPictureBox.Location = new Point(5, 3);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new Size(158, 0xf1);
            this.logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 0x20;
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Visible = false;
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.Cancel;
            this.okButton.FlatStyle = FlatStyle.System;
            this.okButton.Location = new Point(0x81, 0xf5);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 0x1f;
            this.okButton.Text = "&OK";
            this.labelProductName.Location = new Point(0xa6, 14);
            this.labelProductName.Margin = new Padding(6, 0, 3, 0);
            this.labelProductName.MaximumSize = new Size(0, 0x11);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new Size(0, 0x11);
            this.labelProductName.TabIndex = 30;
            this.labelProductName.Text = "Pk-Plus Configurator";
            this.labelProductName.TextAlign = ContentAlignment.MiddleLeft;
            this.labelProductName.UseCompatibleTextRendering = true;
            this.textBoxDescription.BackColor = Color.LightGray;
            this.textBoxDescription.Location = new Point(11, 0x55);
            this.textBoxDescription.Margin = new Padding(6, 3, 3, 3);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.Size = new Size(0x10c, 0x99);
            this.textBoxDescription.TabIndex = 0x1d;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = manager.GetString("textBoxDescription.Text");
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x6e, 13);
            this.label1.TabIndex = 0x21;
            this.label1.Text = "PS-Tools Configurator";
            this.lblVerInfo.AutoSize = true;
            this.lblVerInfo.Location = new Point(0xdb, 30);
            this.lblVerInfo.Name = "lblVerInfo";
            this.lblVerInfo.Size = new Size(0x1f, 13);
            this.lblVerInfo.TabIndex = 0x22;
            this.lblVerInfo.Text = "8.1.8";
            this.lblVerInfo.Visible = false;
            this.lblOSInfo.AutoSize = true;
            this.lblOSInfo.Location = new Point(108, 0x38);
            this.lblOSInfo.Name = "lblOSInfo";
            this.lblOSInfo.Size = new Size(0x23, 13);
            this.lblOSInfo.TabIndex = 0x26;
            this.lblOSInfo.Text = "label3";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 0x38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x60, 13);
            this.label2.TabIndex = 0x25;
            this.label2.Text = "Operating System :";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.CancelButton = this.okButton;
            base.ClientSize = new Size(0x149, 280);
            base.Controls.Add(this.lblOSInfo);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lblVerInfo);
            base.Controls.Add(this.textBoxDescription);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.logoPictureBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.labelProductName);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;            
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutBoxForPkPlus";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About PS-Tools";
            base.Load += new EventHandler(this.AboutBoxForPkPlus_Load);
            ((ISupportInitialize) this.logoPictureBox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The local only seeds the ref argument; the visible result is the label text that
        /// updateOSName writes.
        /// </summary>
        private void AboutBoxForPkPlus_Load(object sender, EventArgs e)
        {
            string strOperatingSystem = "Unknown";
            updateOSName(ref strOperatingSystem);
        }

        /// <summary>
        /// The ref string is both the fallback and the output, so any branch that assigns nothing
        /// keeps the caller's value. For example, Win32NT 6.1 gives "Windows 7", and a ServicePack
        /// of "Service Pack 1" shows "Windows 7 Service Pack 1".
        /// </summary>
        public void updateOSName(ref string strOperatingSystem)
        {
            System.OperatingSystem osInfo = Environment.OSVersion;
            switch (osInfo.Platform)
            {
                // The 9x family all report major version 4, so only the minor number (0, 10, 90)
                // separates them.
                case PlatformID.Win32Windows:
                    switch (osInfo.Version.Minor)
                    {
                        case 0:
                            {
                                strOperatingSystem = "Windows 95";
                                break;
                            }
                        case 10:
                            {
                                strOperatingSystem = "Windows 98";
                                break;
                            }
                        case 90:
                            {
                                strOperatingSystem = "Windows Me";
                                break;
                            }
                        default:
                            {
                                strOperatingSystem = "Unknown";
                                break;
                            }
                    }
                    break;
                // NT-based versions are told apart by major number first, then by minor number.
                case PlatformID.Win32NT:
                    switch (osInfo.Version.Major)
                    {
                        case 3:
                            {
                                strOperatingSystem = "Windows NT 3.51";
                                break;
                            }
                        case 4:
                            {
                                strOperatingSystem = "Windows NT 4.0";
                                break;
                            }
                        // A minor value outside 0–2 (or outside 0–3 for major 6) assigns nothing
                        // and falls through with the incoming value.
                        case 5:
                            if (osInfo.Version.Minor == 0)
                            {
                                strOperatingSystem = "Windows 2000";
                            }
                            else if (osInfo.Version.Minor == 1)
                            {
                                strOperatingSystem = "Windows XP";
                            }
                            else if (osInfo.Version.Minor == 2)
                            {
                                strOperatingSystem = "Windows Server 2003";
                            }
                            break;
                        case 6:
                            if (osInfo.Version.Minor == 0)
                            {
                                strOperatingSystem = "Windows Vista";
                            }
                            else if (osInfo.Version.Minor == 1)
                            {
                                strOperatingSystem = "Windows 7";
                            }
                            else if (osInfo.Version.Minor == 2)
                            {
                                strOperatingSystem = "Windows 8";
                            }
                            else if (osInfo.Version.Minor == 3)
                            {
                                strOperatingSystem = "Windows 8.1";
                            }
                            break;
                        case 10:
                            strOperatingSystem = (osInfo.Version.Build >= 22000) ? "Windows 11" : "Windows 10";
                            break;
                        default:
                            {
                                strOperatingSystem = "Unknown";
                                break;
                            }
                    }
                    break;
                default:
                    {
                        strOperatingSystem = "Unknown";
                        break;
                    }
            }

            // "Unknown" acts as a sentinel, so any caller-supplied fallback other than this text
            // is shown as a real name.
            if (strOperatingSystem == "Unknown")
            {
                lblOSInfo.Text = "Could not identify!";
            }
            else if (strOperatingSystem == "Windows Server 2003")
            {
                // Version 5.2 is reported by both Server 2003 and XP 64-bit, so both names are
                // shown on two lines with the same service pack.
                lblOSInfo.Text = strOperatingSystem + " " + osInfo.ServicePack + "/" + System.Environment.NewLine + "Windows XP 64 bit Edition " + osInfo.ServicePack;
            }
            else
            {
                // An empty ServicePack leaves a trailing space after the name.
                lblOSInfo.Text = strOperatingSystem + " " + osInfo.ServicePack;
            }
        }
    }
}
