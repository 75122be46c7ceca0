/*
 * The "General System Settings" page of MS9050 panels: the same settings, with Lite Connect on its
 * own page; SystemInformation reads the Canadian option from chkCanadianOption_MS9050.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    public class uctrlSystemSettingsMS9050 : uctrlSystemSettings
    {
        public CheckBox chkCanadianOption_MS9050;

        public uctrlSystemSettingsMS9050()
        {
            this.chkCanadianOption_MS9050 = this.chkCanadianOption;
            this.chkLiteConnect.Visible = false;
            ((Control)this.chkLiteConnect.Tag).Visible = false;
        }
    }
}
