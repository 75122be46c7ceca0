/*
 * The "General System Settings" page: the panel-wide options of generalSystemSettings (alarm
 * sequence, delays, clock, loop styles, daylight savings, banner, passwords, Canadian option, PC or
 * printer and its baud rate) and the Lite Connect switch. Changing the Canadian option or Lite
 * Connect is announced to SystemInformation through canadianValue and liteConnectOption, which
 * update the pages that depend on them. uctrlSystemSettingsMS9050 is the MS9050 form of it.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// Binds each general setting to a control through getter and setter lambdas over a FACP. The
    /// Canadian and Lite Connect events are raised only for changes made outside loading (bLoading
    /// false). The printer baud group is enabled only while the PC/printer group is enabled and the
    /// stored PC/printer value is not "2".
    /// </summary>
    public class uctrlSystemSettings : uctrlFeaturePage
    {
        /// <summary>
        /// Signature of canadianValue; the argument is the new checked state.
        /// </summary>
        public delegate void CanadianOptionStateChanged(bool bIsCanadianEnabled);
        /// <summary>
        /// Signature of liteConnectOption; the argument is the new checked state.
        /// </summary>
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);

        /// <summary>Raised when the user switches the Canadian option.</summary>
        public event CanadianOptionStateChanged canadianValue;

        /// <summary>Raised when the user switches Lite Connect.</summary>
        public event LiteConnectOptionChanged liteConnectOption;

        /// <summary>The Canadian option as last shown or chosen.</summary>
        public static bool bCanadianOption = false;

        /// <summary>
        /// grpPrinterBaud's Enabled state always follows grpPcPrinter's state and the stored
        /// PC/printer value; see the handler below and ResetPCPrinterInstalled.
        /// </summary>
        public GroupBox grpPcPrinter, grpPrinterBaud;
        protected CheckBox chkCanadianOption;
        protected CheckBox chkLiteConnect;
        private ComboBox cmbPCorPrinter;

        public uctrlSystemSettings()
        {
            this.lblTitle.Text = "System Info -> General System Settings";
            // Each getter reads and each setter writes one FeatureMap of
            // systemConfigData.generalSystemSettings on whatever FACP the page is given.
            this.AddCombo("Positive Alarm Sequence", f => f.systemConfigData.generalSystemSettings.positiveAlarmSequence, (f, v) => f.systemConfigData.generalSystemSettings.positiveAlarmSequence = v);
            this.AddCombo("Alarm Pre-Signal", f => f.systemConfigData.generalSystemSettings.alarmPresignal, (f, v) => f.systemConfigData.generalSystemSettings.alarmPresignal = v);
            this.AddCombo("Waterflow Retard", f => f.systemConfigData.generalSystemSettings.waterflowRetard, (f, v) => f.systemConfigData.generalSystemSettings.waterflowRetard = v);
            this.AddCombo("Waterflow Devices Silenceable", f => f.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable, (f, v) => f.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable = v);
            this.AddCombo("AC Loss Delay", f => f.systemConfigData.generalSystemSettings.acLossDelay, (f, v) => f.systemConfigData.generalSystemSettings.acLossDelay = v);
            this.AddCombo("General Delay", f => f.systemConfigData.generalSystemSettings.generalDelay, (f, v) => f.systemConfigData.generalSystemSettings.generalDelay = v);
            this.AddCombo("Clock Format", f => f.systemConfigData.generalSystemSettings.clockFormat, (f, v) => f.systemConfigData.generalSystemSettings.clockFormat = v);
            this.AddCombo("Loop 1 Style", f => f.systemConfigData.generalSystemSettings.loop1style, (f, v) => f.systemConfigData.generalSystemSettings.loop1style = v);
            this.AddCombo("Loop 2 Style", f => f.systemConfigData.generalSystemSettings.loop2style, (f, v) => f.systemConfigData.generalSystemSettings.loop2style = v);
            this.AddCombo("Loop 1 Protocol", f => f.systemConfigData.generalSystemSettings.loop1Protocol, (f, v) => f.systemConfigData.generalSystemSettings.loop1Protocol = v);
            this.AddCombo("Loop 2 Protocol", f => f.systemConfigData.generalSystemSettings.loop2Protocol, (f, v) => f.systemConfigData.generalSystemSettings.loop2Protocol = v);
            this.AddCombo("Trouble Reminder", f => f.systemConfigData.generalSystemSettings.troubleReminderEnabled, (f, v) => f.systemConfigData.generalSystemSettings.troubleReminderEnabled = v);
            this.AddCombo("Daylight Savings", f => f.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable, (f, v) => f.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable = v);
            this.AddCombo("Daylight Start Month", f => f.systemConfigData.generalSystemSettings.DayLightStartMonth, (f, v) => f.systemConfigData.generalSystemSettings.DayLightStartMonth = v);
            this.AddCombo("Daylight Start Week", f => f.systemConfigData.generalSystemSettings.DayLightStartWeek, (f, v) => f.systemConfigData.generalSystemSettings.DayLightStartWeek = v);
            this.AddCombo("Daylight End Month", f => f.systemConfigData.generalSystemSettings.DayLightEndMonth, (f, v) => f.systemConfigData.generalSystemSettings.DayLightEndMonth = v);
            this.AddCombo("Daylight End Week", f => f.systemConfigData.generalSystemSettings.DayLightEndWeek, (f, v) => f.systemConfigData.generalSystemSettings.DayLightEndWeek = v);
            this.AddCombo("Banner", f => f.systemConfigData.generalSystemSettings.bannerType, (f, v) => f.systemConfigData.generalSystemSettings.bannerType = v);
            // The banner lines and both passwords are free text, so they use text fields instead
            // of combos.
            this.AddText("Banner Line 1", f => f.systemConfigData.generalSystemSettings.bannerText1, (f, v) => f.systemConfigData.generalSystemSettings.bannerText1 = v);
            this.AddText("Banner Line 2", f => f.systemConfigData.generalSystemSettings.bannerText2, (f, v) => f.systemConfigData.generalSystemSettings.bannerText2 = v);
            this.AddText("Master Password", f => f.systemConfigData.generalSystemSettings.masterPassword, (f, v) => f.systemConfigData.generalSystemSettings.masterPassword = v);
            this.AddText("Programming Password", f => f.systemConfigData.generalSystemSettings.programmingPassword, (f, v) => f.systemConfigData.generalSystemSettings.programmingPassword = v);
            this.AddCombo("MNS Override", f => f.systemConfigData.generalSystemSettings.mnsOverride, (f, v) => f.systemConfigData.generalSystemSettings.mnsOverride = v);
            // The checkboxes are kept in fields so that change handlers can be attached below and
            // the MS9050 form can reach them.
            this.chkCanadianOption = this.AddCheck("Canadian Option", f => f.systemConfigData.generalSystemSettings.canadianOption, (f, v) => f.systemConfigData.generalSystemSettings.canadianOption = v);
            // Unlike the rest, this setting is stored in systemConfigData.liteConnect, not in
            // generalSystemSettings.
            this.chkLiteConnect = this.AddCheck("Lite Connect", f => f.systemConfigData.liteConnect.liteConnectEnable, (f, v) => f.systemConfigData.liteConnect.liteConnectEnable = v);

            // The group box takes a row with an empty label because its own Text serves as the
            // caption. The combo sits inside it at a fixed position.
            this.grpPcPrinter = this.AddRow("", new GroupBox());
            this.grpPcPrinter.Text = "PC/Printer Installed";
            this.grpPcPrinter.Size = new System.Drawing.Size(250, 50);
            this.cmbPCorPrinter = new ComboBox();
            this.cmbPCorPrinter.Location = new System.Drawing.Point(10, 20);
            this.cmbPCorPrinter.Width = 220;
            this.grpPcPrinter.Controls.Add(this.cmbPCorPrinter);
            // Binds the PC/printer combo to PCorPrinterInstalled like the other combos.
            this.BindCombo(this.cmbPCorPrinter, f => f.systemConfigData.generalSystemSettings.PCorPrinterInstalled, (f, v) => f.systemConfigData.generalSystemSettings.PCorPrinterInstalled = v);
            this.grpPrinterBaud = this.AddRow("", new GroupBox());
            this.grpPrinterBaud.Text = "Printer Baud Rate";
            this.grpPrinterBaud.Size = new System.Drawing.Size(250, 50);
            ComboBox cmbBaud = new ComboBox();
            cmbBaud.Location = new System.Drawing.Point(10, 20);
            cmbBaud.Width = 220;
            this.grpPrinterBaud.Controls.Add(cmbBaud);
            this.BindCombo(cmbBaud, f => f.systemConfigData.generalSystemSettings.printerBaud, (f, v) => f.systemConfigData.generalSystemSettings.printerBaud = v);

            // When the PC/printer choice changes, the baud group's enabled state is recomputed.
            this.cmbPCorPrinter.SelectedIndexChanged += delegate
            {
                // PrinterValue reads the stored value, not the combo text. With the PC/printer
                // group enabled, "1" enables the baud group and "2" disables it. With the
                // PC/printer group disabled, the baud group stays disabled whatever the value.
                this.grpPrinterBaud.Enabled = this.grpPcPrinter.Enabled && this.PrinterValue() != "2";
            };
            this.chkCanadianOption.CheckedChanged += delegate
            {
                // The static copy is updated even while loading so it tracks what is shown, but
                // the event is raised only outside loading, so loading a file does not notify
                // listeners.
                bCanadianOption = this.chkCanadianOption.Checked;
                if (!this.bLoading && this.canadianValue != null) this.canadianValue(bCanadianOption);
            };
            this.chkLiteConnect.CheckedChanged += delegate
            {
                // Lite Connect keeps no static copy; only the event carries its state.
                if (!this.bLoading && this.liteConnectOption != null) this.liteConnectOption(this.chkLiteConnect.Checked);
            };
        }

        /// <summary>
        /// Returns null when no panel is loaded. Null differs from "2", so the baud group then
        /// follows the PC/printer group alone.
        /// </summary>
        private string PrinterValue()
        {
            return this.objPageFacp == null ? null : this.objPageFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue;
        }

        /// <summary>
        /// Shows the stored settings.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            // The status of LoadFeatures is returned unchanged.
            int iStatus = this.LoadFeatures(objFacp);
            // Lite Connect can be edited only for Facp9200 panels; for any other panel the box is
            // shown disabled.
            this.chkLiteConnect.Enabled = objFacp is Facp9200;
            // Re-synced after loading because CheckedChanged does not fire when the loaded value
            // equals the previous checked state.
            bCanadianOption = this.chkCanadianOption.Checked;
            // Recomputed here for the same reason: SelectedIndexChanged does not fire if loading
            // leaves the combo index unchanged.
            this.grpPrinterBaud.Enabled = this.grpPcPrinter.Enabled && this.PrinterValue() != "2";
            return iStatus;
        }

        /// <summary>
        /// Terminal mode takes the panel's serial port: no PC or printer ("2") can be installed.
        /// </summary>
        public void SetValueForPCPrinterInTerminalMode()
        {
            // Needs objPageFacp to be set by an earlier load; otherwise this line throws. The
            // feature is read into a local, edited and written back.
            FeatureMap udtFeature = this.objPageFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled;
            udtFeature.strFeatureValue = "2";
            // The description is refreshed through DescriptionOf so the text shown matches the new
            // value "2".
            udtFeature.strFeatureValueDesc = DescriptionOf(udtFeature, udtFeature.strFeatureValueDesc);
            this.objPageFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled = udtFeature;
            // Reloads the page so that the PC/printer combo shows the forced value.
            this.LoadFeatures(this.objPageFacp);
            // Both groups are disabled so the forced value cannot be changed while in terminal
            // mode.
            this.grpPcPrinter.Enabled = false;
            this.grpPrinterBaud.Enabled = false;
        }

        /// <summary>
        /// Without terminal mode the PC or printer can be chosen again.
        /// </summary>
        public void ResetPCPrinterInstalled()
        {
            this.grpPcPrinter.Enabled = true;
            // The stored value is still "2" after terminal mode, so the baud group stays disabled
            // until the user picks another PC/printer choice.
            this.grpPrinterBaud.Enabled = this.PrinterValue() != "2";
        }
    }
}
