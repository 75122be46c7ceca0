/*
 * Provides a user control whose tool strip label click only marks the configuration as edited, and
 * a helper that rescales the control and its children to the screen. The addressable mode decides
 * which global dirty flag the click handler raises.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        private string strMessageInvChar = "Entered input has some invalid characters.";
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// True makes the click handler use the SystemInformation flags; false makes it use the
        /// PanelConfigutaion flags.
        /// </summary>
        private bool bIsAddressable = true;
        private string strTrue = "True";
        private string strFalse = "False";
        private string strStyle4 = "Style 4";
        private string strStyle6 = "Style 6";

        public uctrlNFPASLCAutomaticInitiatingDevices()
        {
            this.InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // The factor is the screen size over a 1325x768 base, so a 1920x1080 screen gives
            // about 1.449 by 1.406. Each direct child then also gets the caller's size factor.
            SizeF sizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
            this.Scale(sizeF);
            foreach (System.Windows.Forms.Control control in this.Controls)
                control.Scale(size);
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Nothing is marked while the chosen source reports that it is still loading.
            if (this.bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    return;
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    return;
                Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }
    }
}
