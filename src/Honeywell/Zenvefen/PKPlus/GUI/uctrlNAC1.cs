/*
 * The "NAC 1" page: the settings of the panel's first notification appliance circuit (enable,
 * silenceable, auto silence, silence inhibit, coding, type, synchronization, its five zones and
 * the MNS options), bound to systemConfigData.inputOutput.nacs[0]. uctrlNAC2, uctrlNAC3 and
 * uctrlNAC4 show the other circuits the same way.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// Every setting is registered once in the constructor as a getter and setter over nacs[iNac],
    /// so subclasses only choose the index and inherit the whole page.
    /// </summary>
    public class uctrlNAC1 : uctrlFeaturePage
    {
        /// <summary>Index of the circuit in inputOutput.nacs.</summary>
        protected readonly int iNac;

        private ComboBox cmbAutoSilence;

        /// <summary>
        /// The public parameterless constructor shows the first circuit, index 0; uctrlNAC2 to
        /// uctrlNAC4 pass 1 to 3 through the protected constructor.
        /// </summary>
        public uctrlNAC1() : this(0)
        {
        }

        protected uctrlNAC1(int iNacIndex)
        {
            // Set before the lambdas below are built; they read this.iNac each time they run, and
            // being readonly it stays fixed for the life of the page.
            this.iNac = iNacIndex;
            // The parentheses make the number add before the text is joined: index 2 gives "NAC
            // 3", while without them it would read "NAC 21".
            this.lblTitle.Text = "System Info -> Input/Output -> NAC " + (iNacIndex + 1);
            // Each getter and setter works on the FACP object it is handed, not on one held by
            // this page, and needs nacs to hold an entry at iNac when it runs.
            this.AddCheck("NAC Enabled", f => f.systemConfigData.inputOutput.nacs[iNac].nACEnabled, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].nACEnabled = v);
            this.AddCombo("Type", f => f.systemConfigData.inputOutput.nacs[iNac].typeCode, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].typeCode = v);
            this.AddCombo("Silenceable", f => f.systemConfigData.inputOutput.nacs[iNac].silenceable, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].silenceable = v);
            // The returned combo is kept so CanadianValue can lock it later.
            this.cmbAutoSilence = this.AddCombo("Auto Silence", f => f.systemConfigData.inputOutput.nacs[iNac].autoSilence, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].autoSilence = v);
            this.AddCombo("One Minute Silence Inhibit", f => f.systemConfigData.inputOutput.nacs[iNac].oneminuteSilenceInhibit, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].oneminuteSilenceInhibit = v);
            this.AddCombo("Coding", f => f.systemConfigData.inputOutput.nacs[iNac].coding, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].coding = v);
            this.AddCombo("Synchronization Type", f => f.systemConfigData.inputOutput.nacs[iNac].synchronizationType, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].synchronizationType = v);
            // The five zones are free text boxes; every other setting on this page is a check box
            // or a combo.
            this.AddText("Zone 1", f => f.systemConfigData.inputOutput.nacs[iNac].zone1, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].zone1 = v);
            this.AddText("Zone 2", f => f.systemConfigData.inputOutput.nacs[iNac].zone2, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].zone2 = v);
            this.AddText("Zone 3", f => f.systemConfigData.inputOutput.nacs[iNac].zone3, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].zone3 = v);
            this.AddText("Zone 4", f => f.systemConfigData.inputOutput.nacs[iNac].zone4, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].zone4 = v);
            this.AddText("Zone 5", f => f.systemConfigData.inputOutput.nacs[iNac].zone5, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].zone5 = v);
            this.AddCombo("MNS Override", f => f.systemConfigData.inputOutput.nacs[iNac].nACMNSOverride, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].nACMNSOverride = v);
            this.AddCombo("MNS Activate", f => f.systemConfigData.inputOutput.nacs[iNac].nACMNSActivate, (f, v) => f.systemConfigData.inputOutput.nacs[iNac].nACMNSActivate = v);
        }

        /// <summary>
        /// Shows the circuit's stored settings.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            // Controls are loaded first, so the Canadian lock below acts on the values just read;
            // the base status is passed back unchanged.
            int iStatus = this.LoadFeatures(objFacp);
            // Only the exact text "1" counts as on; null, "0" or any other value leaves auto
            // silence editable.
            this.CanadianValue(objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "1");
            return iStatus;
        }

        /// <summary>
        /// Under the Canadian option the circuit is not silenced automatically: auto silence is
        /// locked.
        /// </summary>
        public void CanadianValue(bool bIsCanadianEnabled)
        {
            // Only Enabled changes; the loaded value stays in the combo and nothing here writes to
            // the FACP object.
            this.cmbAutoSilence.Enabled = !bIsCanadianEnabled;
        }
    }
}
