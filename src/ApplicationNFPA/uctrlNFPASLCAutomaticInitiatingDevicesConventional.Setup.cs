/*
 * Holds the user control for conventional automatic initiating devices. A click on the tool strip
 * label marks the configuration as edited, unless a load is in progress. It does this by setting
 * one of two global change flags, chosen by bIsAddressable. Two resolution helpers scale the
 * control by the primary screen size divided by fixed constants, then scale child controls by a
 * factor the caller passes in. fileExists returns 0 or -1 to report whether a path names an
 * existing file.
 */
namespace ApplicationNFPA
{    
    using System;
    using System.Drawing;    
    using System.IO;
    using System.Windows.Forms;    
    
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        #region LocalVariables
        private System.ComponentModel.IContainer components = null;
        string strMessageInvChar = "Entered input has some invalid characters.";
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Picks which global flag the click handler sets: the addressable system flag when true,
        /// the panel configuration flag otherwise.
        /// </summary>
        private bool bIsAddressable = true;
        string strTrue = "True";
        string strFalse = "False"; 
        string strStyle4 = "Style 4"; 
        string strStyle6 = "Style 6";        
        #endregion

        #region BuilltInFunction
        /* Function : uctrlNFPASLCAutomaticInitiatingDevicesConventional
                      Description : This function is used to Create the instance for the current Class.
      Parameters : void
            Return value : nothing.
        */ 
        public uctrlNFPASLCAutomaticInitiatingDevicesConventional()
        {
            InitializeComponent();
        }
        /* Function Name : toolStripLabel1_Click
         * Function Details : Marks the configuration data as changed when not loading
         * Parameteres : Object sender ,EventArgs e
         * Return Value : Return void.
         */ 
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                // Skipping the flag during first-time loading stops values filled in by the
                // program from counting as user edits.
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // The same guard applies here, so a panel load in progress never sets
                // boolValueUpdated.
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }
        #endregion BuildInFunction

        #region LocalFunctions

        /*
        * Function : fileExists
         * Description : To Check for the Existence of the file
         * Parameters : file URL
         * Return Type : Int32   
        */
      public int fileExists(string strFileName)
        {
            // FileInfo.Exists returns false for a missing file instead of throwing, so callers
            // test the result against 0 for found and -1 for not found.
            FileInfo FileObj = new FileInfo(strFileName);
            if (FileObj.Exists)
                return 0;
            else
                return -1;
        }     

        /* Function Name : ResolutionHelper
        * Parameters : font, size
        * Return Type : void
        */
         public void ResolutionHelper(Font font, SizeF size)
        {
            // On a 1920x1080 screen the factors are 1920/1325 ≈ 1.449 and 1080/768 = 1.40625;
            // after the whole control is scaled, each direct child is scaled again by size.
            SizeF sizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.Scale(sizeF);
            foreach (Control c in this.Controls)
                c.Scale(size);
        }
      /*Function : ResolutionHelperConv
                Description : This function will handle the resolution for the Application interface gracefully for various resolutions.
        Parameters : size, font
        Return value : void
     */
      public void ResolutionHelperConv(Font font, SizeF size)
      {
          // The width divisor here is 1200, so a 1920-pixel-wide screen gives a factor of 1.6; the
          // controls inside gridZoneInfn also get scaled by size.
          SizeF sizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1200, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
          this.Scale(sizeF);
          foreach (Control c in this.Controls)
              c.Scale(size);
          foreach (Control c in gridZoneInfn.Controls)
              c.Scale(size);
      }
        #endregion LocalFunctions

    }
}
