/*
 * The "Central Station" page of the addressable configuration: the communicator and central
 * station reporting switches, the panel id, rings, trouble call limit, reporting style and backup
 * reporting, the dialing type of both phone lines and, for revisions 5 and 6, the secondary line
 * supervision. FillValues shows the stored values (uctrMS9050CentralStation overrides it); each
 * edit is written back into the panel object and raises SystemInformation.boolDataChange. iChecked
 * tells SystemInformation whether the communicator is enabled, which the station pages need.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// The controls are placed by absolute position through Put and Group. Each control's change
    /// event is wired to a Store helper that writes into objPageFacp. FillControls must run first:
    /// until it sets objPageFacp, every helper returns without storing anything.
    /// </summary>
    public class uctrlCentralStation : uctrlFeaturePage
    {
        /// <summary>1 while the communicator is enabled, else 0.</summary>
        public int iChecked = 0;

        protected string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// The phone-line handlers store a radio with exactly this text as "Rotary 67/33". None of
        /// the radios built here carries this text, so the mapping only applies once a radio's Text
        /// is set to it.
        /// </summary>
        protected string strRotaryMS9050 = "Rotary";

        protected GroupBox grpCommunicator, grpCentralStation, grpPhoneLine1, grpPhoneLine2, gbxSecondarySupervision;
        protected CheckBox chkCommunicatorEnabled, chkReportingEnabled;
        protected TextBox txtPanelId, txtNoOfRings, txtTroubleCallLimit;
        protected ComboBox cmbReportingStyle, cmbBackupReporting;
        protected Label label27, label28;
        protected RadioButton rdbTouchTone, rdbRotary67, rdbRotary62;
        protected RadioButton radioButton1, radioButton2, radioButton3;
        protected RadioButton radPhoneLineEnabled, radPhoneLineDisabled;

        public uctrlCentralStation()
        {
            this.lblTitle.Text = "System Info -> Communicator Settings -> Central Station";
            // The shared field table is hidden because this page lays out its own controls by
            // coordinates.
            this.tblFields.Visible = false;

            // Put gives check boxes a width of 135. Both check boxes are then widened to 250 so
            // long captions such as "Central Station Reporting Enabled" fit.
            this.chkCommunicatorEnabled = Put(this, new CheckBox(), "Communicator Enabled", 29, 30);
            this.chkCommunicatorEnabled.Width = 250;
            this.grpCommunicator = Group("Communicator", 29, 54, 324, 80);
            this.label27 = Put(this.grpCommunicator, new Label(), "Number of Rings :", 6, 22);
            this.txtNoOfRings = Put(this.grpCommunicator, new TextBox(), "", 195, 19);
            Put(this.grpCommunicator, new Label(), "Trouble Call Limit :", 6, 52);
            this.txtTroubleCallLimit = Put(this.grpCommunicator, new TextBox(), "", 195, 49);
            this.chkReportingEnabled = Put(this, new CheckBox(), "Central Station Reporting Enabled", 363, 30);
            this.chkReportingEnabled.Width = 250;

            this.grpCentralStation = Group("Central Station", 363, 54, 324, 139);
            this.label28 = Put(this.grpCentralStation, new Label(), "Panel ID :", 8, 22);
            this.txtPanelId = Put(this.grpCentralStation, new TextBox(), "", 195, 19);
            Put(this.grpCentralStation, new Label(), "Reporting Style :", 6, 52);
            this.cmbReportingStyle = Put(this.grpCentralStation, new ComboBox(), "", 195, 49);
            Put(this.grpCentralStation, new Label(), "Backup Reporting :", 6, 82);
            this.cmbBackupReporting = Put(this.grpCentralStation, new ComboBox(), "", 195, 79);

            // FillControls makes this group visible only for panel revisions 5 and 6.
            this.gbxSecondarySupervision = Group("Secondary Phone Line Supervision", 29, 140, 324, 63);
            this.radPhoneLineEnabled = Put(this.gbxSecondarySupervision, new RadioButton(), "Enabled", 10, 25);
            this.radPhoneLineDisabled = Put(this.gbxSecondarySupervision, new RadioButton(), "Disabled", 150, 25);

            this.grpPhoneLine1 = Group("Phone Line 1", 29, 210, 324, 158);
            // Each line's radios share a group box, so they exclude each other. Their captions are
            // also the descriptions that get stored and that CheckByText matches against, so
            // renaming a caption changes what is stored and what is found again.
            this.rdbTouchTone = Put(this.grpPhoneLine1, new RadioButton(), "Touch Tone", 32, 25);
            this.rdbRotary67 = Put(this.grpPhoneLine1, new RadioButton(), "Rotary 67/33", 32, 58);
            this.rdbRotary62 = Put(this.grpPhoneLine1, new RadioButton(), "Rotary 60/40", 32, 91);
            this.grpPhoneLine2 = Group("Phone Line 2", 363, 210, 324, 158);
            // The names run in reverse order: radioButton3 is Touch Tone and radioButton1 is
            // Rotary 60/40.
            this.radioButton3 = Put(this.grpPhoneLine2, new RadioButton(), "Touch Tone", 32, 25);
            this.radioButton2 = Put(this.grpPhoneLine2, new RadioButton(), "Rotary 67/33", 32, 58);
            this.radioButton1 = Put(this.grpPhoneLine2, new RadioButton(), "Rotary 60/40", 32, 91);

            this.chkCommunicatorEnabled.CheckedChanged += delegate
            {
                this.iChecked = this.chkCommunicatorEnabled.Checked ? 1 : 0;
                this.StoreCheck(this.chkCommunicatorEnabled, f => f.systemConfigData.communicatorSettings.centralStation.communicator, (f, v) => f.systemConfigData.communicatorSettings.centralStation.communicator = v);
            };
            this.chkReportingEnabled.CheckedChanged += delegate
            {
                this.StoreCheck(this.chkReportingEnabled, f => f.systemConfigData.communicatorSettings.centralStation.centralStationReporting, (f, v) => f.systemConfigData.communicatorSettings.centralStation.centralStationReporting = v);
            };
            this.txtPanelId.TextChanged += delegate { this.StoreText(this.txtPanelId, f => f.systemConfigData.communicatorSettings.centralStation.panelId, (f, v) => f.systemConfigData.communicatorSettings.centralStation.panelId = v); };
            this.txtNoOfRings.TextChanged += delegate { this.StoreText(this.txtNoOfRings, f => f.systemConfigData.communicatorSettings.centralStation.noOfRings, (f, v) => f.systemConfigData.communicatorSettings.centralStation.noOfRings = v); };
            this.txtTroubleCallLimit.TextChanged += delegate { this.StoreText(this.txtTroubleCallLimit, f => f.systemConfigData.communicatorSettings.centralStation.troubleCallLimit, (f, v) => f.systemConfigData.communicatorSettings.centralStation.troubleCallLimit = v); };
            this.cmbReportingStyle.SelectedIndexChanged += delegate { this.StoreDescription((string)this.cmbReportingStyle.SelectedItem, f => f.systemConfigData.communicatorSettings.centralStation.reportingStyle, (f, v) => f.systemConfigData.communicatorSettings.centralStation.reportingStyle = v); };
            this.cmbBackupReporting.SelectedIndexChanged += delegate { this.StoreDescription((string)this.cmbBackupReporting.SelectedItem, f => f.systemConfigData.communicatorSettings.centralStation.csBackupReporting, (f, v) => f.systemConfigData.communicatorSettings.centralStation.csBackupReporting = v); };
            // Both radios call StoreSupervision. It reads only radPhoneLineEnabled, so the stored
            // value comes out the same whichever of the two events fires.
            this.radPhoneLineEnabled.CheckedChanged += delegate { this.StoreSupervision(); };
            this.radPhoneLineDisabled.CheckedChanged += delegate { this.StoreSupervision(); };
            // Copying rad into radLine gives each closure its own button. The Checked test is
            // needed because a radio that is being cleared also raises CheckedChanged; with it,
            // only the newly chosen radio stores its caption.
            foreach (RadioButton rad in new RadioButton[] { this.rdbTouchTone, this.rdbRotary67, this.rdbRotary62 })
            {
                RadioButton radLine = rad;
                radLine.CheckedChanged += delegate { if (radLine.Checked) this.StoreDescription(radLine.Text == strRotaryMS9050 ? "Rotary 67/33" : radLine.Text, f => f.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine, (f, v) => f.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine = v); };
            }
            foreach (RadioButton rad in new RadioButton[] { this.radioButton3, this.radioButton2, this.radioButton1 })
            {
                RadioButton radLine = rad;
                radLine.CheckedChanged += delegate { if (radLine.Checked) this.StoreDescription(radLine.Text == strRotaryMS9050 ? "Rotary 67/33" : radLine.Text, f => f.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine, (f, v) => f.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine = v); };
            }
        }

        /// <summary>
        /// The group is added to the page itself and then sized. Its child controls are placed
        /// relative to it.
        /// </summary>
        private GroupBox Group(string strText, int x, int y, int width, int height)
        {
            GroupBox grp = Put(this, new GroupBox(), strText, x, y);
            grp.Size = new System.Drawing.Size(width, height);
            return grp;
        }

        /// <summary>
        /// Labels, radio buttons and check boxes get a width of 135; text boxes and combo boxes get
        /// 120. Any other control, such as a GroupBox, keeps its default size until the caller sets
        /// one. The control is returned with its own type so callers can keep a typed field.
        /// </summary>
        private static T Put<T>(Control parent, T ctrl, string strText, int x, int y) where T : Control
        {
            ctrl.Text = strText;
            ctrl.Location = new System.Drawing.Point(x, y);
            if (ctrl is Label || ctrl is RadioButton || ctrl is CheckBox)
            {
                ctrl.Width = 135;
            }
            else if (ctrl is TextBox || ctrl is ComboBox)
            {
                ctrl.Width = 120;
            }
            parent.Controls.Add(ctrl);
            return ctrl;
        }

        /// <summary>
        /// Shows the stored central station settings.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            // The panel is kept before anything is filled, so handlers raised by the fill write
            // into this same panel.
            this.objPageFacp = objFacp;
            // bLoading is raised for the whole fill and cleared in finally. It is therefore false
            // again even when the fill throws and -1 is returned.
            this.bLoading = true;
            try
            {
                CentralStation udtCentralStation = objFacp.systemConfigData.communicatorSettings.centralStation;
                // The choices have to be loaded before FillValues selects by description.
                // Items.Clear drops the selection, so a stored description that is missing from
                // udtDefault leaves the box blank.
                FillChoices(this.cmbReportingStyle, udtCentralStation.reportingStyle);
                FillChoices(this.cmbBackupReporting, udtCentralStation.csBackupReporting);
                // A hidden group is still filled by FillValues.
                this.gbxSecondarySupervision.Visible = objFacp.intRevisionID == 5 || objFacp.intRevisionID == 6;
                return this.FillValues(ref objFacp);
            }
            catch (Exception)
            {
                // Any exception during the fill becomes -1. On success the result of FillValues is
                // returned, which is 0 in this class.
                return -1;
            }
            finally
            {
                this.bLoading = false;
            }
        }

        /// <summary>
        /// With DropDownList the user can only pick a listed description. When udtDefault is null
        /// the list stays empty.
        /// </summary>
        private static void FillChoices(ComboBox cmb, FeatureMap udtFeature)
        {
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.Items.Clear();
            if (udtFeature.udtDefault != null)
            {
                foreach (Default udtChoice in udtFeature.udtDefault)
                {
                    cmb.Items.Add(udtChoice.strDesc);
                }
            }
        }

        /// <summary>
        /// Puts the stored values into the controls.
        /// </summary>
        public virtual int FillValues(ref FACP objFacp)
        {
            // Every assignment that changes a control raises its handler. Since objPageFacp is
            // already set, that handler writes the shown value back into the panel.
            CentralStation udtCentralStation = objFacp.systemConfigData.communicatorSettings.centralStation;
            this.chkCommunicatorEnabled.Checked = udtCentralStation.communicator.strFeatureValue == "1";
            this.chkReportingEnabled.Checked = udtCentralStation.centralStationReporting.strFeatureValue == "1";
            this.txtPanelId.Text = udtCentralStation.panelId.strFeatureValue;
            this.txtNoOfRings.Text = udtCentralStation.noOfRings.strFeatureValue;
            this.txtTroubleCallLimit.Text = udtCentralStation.troubleCallLimit.strFeatureValue;
            this.cmbReportingStyle.SelectedItem = udtCentralStation.reportingStyle.strFeatureValueDesc;
            this.cmbBackupReporting.SelectedItem = udtCentralStation.csBackupReporting.strFeatureValueDesc;
            // The stored value is inverted: "0" means supervision is enabled. "1", or any other
            // value, selects Disabled.
            this.radPhoneLineEnabled.Checked = udtCentralStation.secondaryPhoneSupervision.strFeatureValue == "0";
            // Set explicitly because the first assignment may leave Enabled unchecked, and
            // clearing one radio does not check the other.
            this.radPhoneLineDisabled.Checked = !this.radPhoneLineEnabled.Checked;
            // A description must equal a radio caption exactly. When none matches, whichever radio
            // was checked before stays checked.
            CheckByText(this.grpPhoneLine1, objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc);
            CheckByText(this.grpPhoneLine2, objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc);
            return 0;
        }

        /// <summary>
        /// Nothing is cleared here; the group's radio exclusion unchecks the others. If two
        /// captions were equal, the later one would end up checked.
        /// </summary>
        private static void CheckByText(GroupBox grp, string strText)
        {
            foreach (Control ctrl in grp.Controls)
            {
                if (ctrl is RadioButton && ctrl.Text == strText)
                {
                    ((RadioButton)ctrl).Checked = true;
                }
            }
        }

        private void StoreCheck(CheckBox chk, FeatureGetter get, FeatureSetter set)
        {
            // Edits made before FillControls has run are dropped.
            if (this.objPageFacp == null) return;
            FeatureMap udtFeature = get(this.objPageFacp);
            udtFeature.strFeatureValue = chk.Checked ? "1" : "0";
            // A checked box stores value "1" with description "True"; an unchecked box stores "0"
            // with "False".
            udtFeature.strFeatureValueDesc = chk.Checked ? "True" : "False";
            this.Store(udtFeature, set);
        }

        private void StoreText(TextBox txt, FeatureGetter get, FeatureSetter set)
        {
            if (this.objPageFacp == null) return;
            FeatureMap udtFeature = get(this.objPageFacp);
            // The text is stored unchecked as both the value and the description. For example,
            // typing "3" rings stores "3" twice, and an empty box stores "".
            udtFeature.strFeatureValue = udtFeature.strFeatureValueDesc = txt.Text;
            this.Store(udtFeature, set);
        }

        /// <summary>
        /// Stores the choice whose description is given, with its value from the default table.
        /// </summary>
        private void StoreDescription(string strDesc, FeatureGetter get, FeatureSetter set)
        {
            // SelectedItem is null when nothing is selected, for example right after FillChoices
            // clears the list.
            if (this.objPageFacp == null || strDesc == null) return;
            FeatureMap udtFeature = get(this.objPageFacp);
            // Each matching entry overwrites the value, so the last match wins. When no entry
            // matches, only the description changes and strFeatureValue keeps its old value.
            for (int i = 0; udtFeature.udtDefault != null && i < udtFeature.udtDefault.Length; i++)
            {
                if (udtFeature.udtDefault[i].strDesc == strDesc)
                {
                    udtFeature.strFeatureValue = udtFeature.udtDefault[i].strVal;
                }
            }
            udtFeature.strFeatureValueDesc = strDesc;
            this.Store(udtFeature, set);
        }

        private void StoreSupervision()
        {
            if (this.objPageFacp == null) return;
            FeatureMap udtFeature = this.objPageFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision;
            // This is the reverse of FillValues: Enabled stores "0" and Disabled stores "1". Only
            // the value is set here.
            udtFeature.strFeatureValue = this.radPhoneLineEnabled.Checked ? "0" : "1";
            this.Store(udtFeature, (f, v) => f.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = v);
        }

        /// <summary>
        /// With the Lite Connect node mode on, the panel reports through its hub: the communicator
        /// is switched off and can't be enabled here.
        /// </summary>
        public void LiteConnectUpdate(bool bIsLiteConnectEnabled)
        {
            // If the box was checked, unchecking it raises CheckedChanged, which sets iChecked to
            // 0 and stores "0" before the box is disabled. Turning Lite Connect off enables the
            // box again but leaves it unchecked.
            if (bIsLiteConnectEnabled)
            {
                this.chkCommunicatorEnabled.Checked = false;
            }
            this.chkCommunicatorEnabled.Enabled = !bIsLiteConnectEnabled;
        }

        /// <summary>
        /// 0 when the file exists, -1 when not.
        /// </summary>
        protected int fileExists(string strFileName)
        {
            // File.Exists returns false for a null or empty name and for a path it cannot access.
            // A relative name is resolved against the current directory.
            return File.Exists(strFileName) ? 0 : -1;
        }
    }
}
