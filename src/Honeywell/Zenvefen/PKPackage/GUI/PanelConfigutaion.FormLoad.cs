/*
 * Adjusts the panel configuration form's layout for a 120 DPI display, then loads configuration
 * data into the form on its Load event and sets control states from that data. The load handler
 * first calls checkDPI, which sets dpichange when the vertical DPI is 120. After the screen data
 * is loaded, the handler reads dpichange, widens the ANN relay grid, renumbers the zone rows and
 * clears the flag. bIsPanelLoading is set true before loadPanelConfigurationScreen runs and is
 * reset in the finally block, and that method's return code decides between filling controls,
 * closing the form or returning early. On success the zone noun and adjective texts are copied
 * into arrays, and a warning lists the zones flagged in the noun-changed and adjective-changed
 * arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Drawing.Printing;
using System.Security;
using Microsoft.Win32;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion:Form
    {
        #region methods
        /// <summary>
        /// Method to Change the Size & Location of Controls according to various Display properties
        /// </summary>
        private void checkDPI()
        {
            // DPI is read from a Graphics object created for this form, which is disposed right
            // away; only DpiY is tested below.
            System.Drawing.Graphics g = this.CreateGraphics();
            float x = g.DpiX;
            float y = g.DpiY;
            g.Dispose();
            // 120 is the only value acted on; at any other DPI this method changes nothing and the
            // flags dpichange, boolCheckDpi and boolStyle are left as they were.
            if (y == 120)
            {
                boolCheckDpi = true;
                // Font size scales with the primary screen width relative to 1024 pixels, so a
                // 1280-pixel screen gives 6.5 × 1.25 = 8.125 points. The loop only reaches Buttons
                // that are direct children of PanCustConfig, because Controls is not recursive.
                float fontSizeStatus = (6.5f) * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width)/1024);
                System.Drawing.Font fontStatus = new System.Drawing.Font("Tahoma", fontSizeStatus);
                foreach (Control enableControl in this.PanCustConfig.Controls)
                {
                    if (enableControl is Button)
                        enableControl.Font = fontStatus;
                }
                // Same scaling with a 6.3 base, so a 1280-pixel screen gives 7.875 points for the
                // two save buttons and the return button.
                float fontSizePer = (6.3f) * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024);
                System.Drawing.Font font = new System.Drawing.Font("Tahoma", fontSizePer);
                // PanelConfigutaion_Load reads dpichange after a successful load, applies extra
                // resizing and zone numbering once, then sets it back to false.
                dpichange = true;
                boolStyle = true;
                this.btnSaveAsTemplate.Font = font;
                this.btnSaveToDatabase.Font = font;
                this.btnReturnToMainScreen.Font = font;
                gridZoneFirstFive.ScrollBars = ScrollBars.Vertical;
                gridZoneLastFive.ScrollBars = ScrollBars.Vertical;
                gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                // Sizes are increments added to the current sizes, so each call grows these
                // controls again. In this file the load handler calls the method once.
                gridRelayIpOp.Height = gridRelayIpOp.Height + 7;
                gridNacIpOp.Width = gridNacIpOp.Width + 12;
                gridNacIpOp.ColumnHeadersHeight = gridNacIpOp.ColumnHeadersHeight + 6;
                gridANNBUS.Height = gridANNBUS.Height + 35;
                gbxANNBUS.Height = gbxANNBUS.Height + 40;
                // These fixed captions replace the designer text only at 120 DPI; at other DPI
                // settings the designer text stays.
                ColumnAlarmVerification.HeaderText = "Alarm";
                this.gridZoneEventsOnPrimary.ScrollBars = ScrollBars.Both;
                this.gridNacEvents.ScrollBars = ScrollBars.Both;
                this.gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Both;
                this.gridUploadDownLoadSecondary.ScrollBars = ScrollBars.Both;
                this.gridSecondaryEvents.ScrollBars = ScrollBars.Both;
                this.gridSystemEvents.ScrollBars = ScrollBars.Both;
                this.gridSystemEventsSecondary.ScrollBars = ScrollBars.Both;
                this.gridNacEventsSecondary.ScrollBars = ScrollBars.Both;
                this.gridZoneEventsOnPrimary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridNacEventsSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridUploadDownLoadOnPrimaryEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridUploadDownLoadSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridSecondaryEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridSystemEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridNacEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                lblBannerDisplaySysSettings.Text = "Banner";
                rad24System.Text = "24 Hours";
                rad12System.Text = "12 Hours";
                lblPASDelaySysSettings.Text = "PAS";
                lblPasdelay.Text = "Sec";
                label2.Text = "Sec";
                label3.Text = "Sec";
                label4.Text ="Hr";
                lblPreSignalSysSettings.Text = "Presignal";
                lblWaterRetardFlowSysSettings.Text = "Water Flow\nDelay";
                lblACLossSysSettings.Text = "AC Loss";
                lblCommFormatPrim.Text = "Comm Format";
                ComFormatSecondary.Text = "Comm Format";
                // The primary and secondary communication blocks are widened by matching amounts:
                // outer group boxes by 30, phone-line boxes by 10, format combos by 30 and the
                // remaining fields by 35, keeping the two sides aligned.
                this.gbxPrimaryCentral.Width = gbxPrimaryCentral.Width + 30;
                this.gbxPhoneLine1Central.Width = gbxPhoneLine1Central.Width + 10;
                this.gbxPrimaryCentral.Height = gbxPrimaryCentral.Height + 5;
                this.gbxPhoneLine1Central.Height = gbxPhoneLine1Central.Height + 5;
                this.cbxCommPrimaryCentral.Width = cbxCommPrimaryCentral.Width + 30;
                this.tbxAccountCodePrimary.Width = tbxAccountCodePrimary.Width + 35;
                this.tbx24TestTimePrimary.Width = tbx24TestTimePrimary.Width + 35;
                this.tbxPhoneprimaryCentral.Width = tbxPhoneprimaryCentral.Width + 35;
                this.cbxTestTimePrimary.Width = cbxTestTimePrimary.Width + 35;
                this.gbxPhoneLineSecondary .Width = gbxPhoneLineSecondary.Width + 30;
                this.gbxPhoneLine2.Width = gbxPhoneLine2.Width + 10;
                this.gbxPhoneLineSecondary.Height = gbxPhoneLineSecondary.Height + 5;
                this.gbxPhoneLine2.Height = gbxPhoneLine2.Height + 5;
                this.cbxCommFormatforSecondary.Width = cbxCommFormatforSecondary.Width + 30;
                this.tbxAccountCodeSecondary.Width = tbxAccountCodeSecondary.Width + 35;
                this.tbx24HourTestTimeSecondary.Width = tbx24HourTestTimeSecondary.Width + 35;
                this.tbxPhoneNumberSecondary.Width = tbxPhoneNumberSecondary.Width + 35;
                this.cbxTextTimeSecondary.Width = cbxTextTimeSecondary.Width + 35;
                this.gbxPrimaryCentral.Text = "Primary";
                this.gbxInputOutputNAC.Width = gbxInputOutputNAC.Width + 10;
                this.gbxPhoneLineSecondary.Text = "Secondary";
                this.gridZoneEventsOnPrimary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                // ColumnHeader auto-size mode fits each column to its header text alone and
                // ignores cell contents.
                foreach (DataGridViewColumn column in gridZoneEventsOnPrimary.Columns )
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                   
                }
                foreach (DataGridViewColumn column in gridSecondaryEvents.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                }
                foreach (DataGridViewColumn column in gridZonesTrouble.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    
                }
                gridZoneFirstFive.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                // The newline splits this caption over two lines, and gbxAnnZPM grows by 15 pixels
                // to hold it.
                lblZpm.Text = "ANN-AUDIO 25/50 ZS All\n Call Zone ";
                gbxAnnZPM.Height += 15;
               
            }
        }
        /// <summary>
        /// On Load Of Panel Configuration Window Event Occurs
        /// </summary>
        private void PanelConfigutaion_Load(object sender, EventArgs e)
        {
            // checkDPI runs outside the try block, so an exception thrown there is not caught by
            // this handler and its finally block does not run.
            checkDPI();
            try
            {
                // Hides the first column of the ANN bus grid.
                gridANNBUS.Columns[0].Visible = false;
                this.Cursor = Cursors.WaitCursor;
                this.TopMost = false;
                gridZoneFirstFive.AutoSize = false;
                // The revision text is fixed here. The revision object returned for it replaces
                // the one just created, and its ID is stored on udtFACPForDataPopulation before
                // the screen data is loaded.
                udtFACPForDataPopulation.PanelRevisionText = "5/10 Zones Conv.";
                PKPackage.Panel.PanelRevision udtPanelRevisionObject = new PKPackage.Panel.PanelRevision();
                udtPanelRevisionObject = udtManagerForFillingFACP.getPanelRevision(udtFACPForDataPopulation.PanelRevisionText);
                udtFACPForDataPopulation.intRevisionID = udtPanelRevisionObject.lngPanelRevisionID;

                // Stays true for the whole load, including the button click after the switch. It
                // is reset only in the finally block, which also runs on the early return.
                bIsPanelLoading = true;
                // Return codes: 0 fills the controls, -1 and 1 show an error and close the form,
                // and 10 returns at once. Any other value skips all cases and goes on to the lines
                // after the switch.
                switch(loadPanelConfigurationScreen())
                {
                    case 0:
                        {
                            // A read-only configuration disables both save buttons; otherwise both
                            // are enabled.
                            if(CustomerDetail.boolReadOnlyConfiguration)
                                setEnableDisable(false);
                            else
                                setEnableDisable(true);
                            // Runs only when checkDPI saw 120 DPI. The flag is cleared before the
                            // numbering loops, so this block runs once even if a loop throws, and
                            // its errors are swallowed so the load can continue.
                            if (dpichange == true)
                            {
                                try
                                {
                                    gridAnnRelay.Width = gridAnnRelay.Width + 20;
                                    gbxANNRelay.Width = gbxANNRelay.Width + 20;
                                    dpichange = false;
                                    int a = 1;
                                    // Column 0 gets running zone numbers: with five rows per grid
                                    // the first grid shows 1–5 and the second, starting at 6,
                                    // shows 6–10.
                                    foreach (DataGridViewRow drv in gridZoneFirstFive.Rows)
                                    {
                                        drv.Cells[0].Value = a.ToString(); a++;
                                    }
                                    int intVal = 6;
                                    foreach (DataGridViewRow drv in gridZoneLastFive.Rows)
                                    {
                                        drv.Cells[0].Value = intVal.ToString(); intVal++;

                                    }


                                }
                                catch (Exception)
                                { }
                            }
                            #region time format
                            if (rad12System.Checked == true)
                            {
                                tbxTime.Text = "";
                                tbxDate.Text = "";
                            }
                            #endregion
                            // The hint texts follow the 12/24-hour radio button: 12-hour shows
                            // AM/PM and MM/DD/YYYY, otherwise the 24-hour range and DD/MM/YYYY.
                            if (rad12System.Checked)
                            {
                                tbxTime.Text = "AM/PM";
                                tbxDate.Text = "MM/DD/YYYY";
                            }
                            else
                            {
                                tbxTime.Text = "00:00:00 to 23:59:59";
                                tbxDate.Text = "DD/MM/YYYY";
                            }
                           
                            try
                            {
                                // Only the exact text "Enable" sets boolDactEnable and enables the
                                // six DACT-related buttons. Any other text, including an empty
                                // one, disables all six.
                                if (cbxDACTEnable.Text == "Enable")
                                {
                                    boolDactEnable = true;
                                    btnCentralStation.Enabled = true;
                                    btnPrimary.Enabled = true;
                                    btnPrimaryEvent.Enabled = true;
                                    btnSecondary.Enabled = true;
                                    btnSecondaryEvent.Enabled = true;
                                    btnServiceTerminal.Enabled = true;
                                }
                                else
                                {
                                    boolDactEnable = false;
                                    btnCentralStation.Enabled = false;
                                    btnPrimary.Enabled = false;
                                    btnPrimaryEvent.Enabled = false;
                                    btnSecondary.Enabled = false;
                                    btnSecondaryEvent.Enabled = false;
                                    btnServiceTerminal.Enabled = false;
                                }
                            }
                            catch (Exception)
                            { }
                            // Serial enables the four line-setting combos and disables the offline
                            // timer. Parallel reverses this and also enables printer supervision.
                            // Any other port type leaves these controls as they were.
                            if (cbxPortType.Text == "Serial")
                            {
                                cbxDatabits.Enabled = true;
                                cbxBaudRate.Enabled = true;
                                cbxParaity.Enabled = true;
                                cbxStopBits.Enabled = true;
                                tbxOfflineTimer.Enabled = false;
                            }
                            if (cbxPortType.Text == "Parallel")
                            {
                                cbxPrinterSupervision.Enabled = true;
                                cbxDatabits.Enabled = false;
                                cbxBaudRate.Enabled = false;
                                cbxParaity.Enabled = false;
                                cbxStopBits.Enabled = false;
                                tbxOfflineTimer.Enabled = true;
                            }
                            // Must run after the screen data is loaded, because it reads the noun
                            // and adjective columns of the zone grids.
                            fillZoneNounAndAdjectives();
                            ResolutionHelper();
                            string message = "Zone ";
                            bool boolIsDone = false;
                            // The wait cursor set at the start of the load is reset only on this
                            // path.
                            this.Cursor = Cursors.Default;
                            int number = 1;
                            // Each array position stands for a zone, numbered from 1, and a value
                            // of 1 flags it. For example {0,1,0,1} builds "Zone 2 4 ", and one
                            // message box names both zones.
                            foreach (int i in intArraryForNounChanged)
                            {
                                if (i == 1)
                                {
                                    message += number + " ";
                                    boolIsDone = true;
                                }
                                number = number + 1;
                            }
                            if(boolIsDone)
                                MessageBox.Show(message + " Got its noun changed to default\nBecause application found custom noun which is not present in application database.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Reset so that the adjective warning depends only on the adjective
                            // array.
                            boolIsDone = false;
                            string strMessage = "Zone ";
                            int intNumber = 1;
                            foreach (int i in intArraryForAdjectiveChanged)
                            {
                                if (i == 1)
                                {
                                    strMessage += intNumber + " ";
                                    boolIsDone = true;
                                }
                                intNumber = intNumber + 1;
                            }
                            if (boolIsDone)
                                MessageBox.Show(strMessage + " Got its adjective changed to default\nBecause application found custom adjective which is not present in application database.", "Custom Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    case -1:
                        // After Close, break still leads to the lines after the switch, so the
                        // border change and the button click still run.
                        MessageBox.Show("Unable to load configurtaion data.", "Load Panel Configuration Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Close();
                        break;
                    case 1:
                        MessageBox.Show("Unable to load configurtaion data.", "Load Application Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Close();
                        break;
                    case 10:
                        // Skips the border change and the button click, but the finally block
                        // still maximizes the window and clears bIsPanelLoading.
                        return;
                }
                PanSaveForConfiguration.BorderStyle = BorderStyle.None;
                // Raises the button's Click event as if the user had clicked it, while
                // bIsPanelLoading is still true.
                this.btnInputOutput.PerformClick();
            }
            catch (Exception )
            {
                // Catches any exception from the load steps other than those swallowed by the
                // inner catch blocks, shows this message and closes the form.
                MessageBox.Show("Unable to load configurtaion data.", "Load Panel Configuration Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            finally
            {
                // Runs on every exit from the try block, including the early return for code 10.
                WindowState = FormWindowState.Maximized;
                boolForFirstTimeLoading = true;
                bIsPanelLoading = false;
                this.firePanelToolStripMenuItem.Enabled = false;
            }
        }
        /// <summary>
        /// Enables or Disables save buttons according to flag
        /// </summary>
        /// <param name="boolFlag">Decides whether Save Button will be Enabled or Disabled, truw = Enable, false = Disable</param>
        private void setEnableDisable(bool boolFlag)
        {
            // Both save buttons share one flag, so they are never set to different states here.
            btnSaveAsTemplate.Enabled = boolFlag;
            btnSaveToDatabase.Enabled = boolFlag;
        }
        /// <summary>
        /// Copies the text of column 3 (nouns) and column 4 (adjectives) from each row of both zone
        /// grids into arrays indexed by row. Each array needs at least as many elements as its grid
        /// has rows, and each cell needs a non-null value. Otherwise an exception is thrown, and
        /// during load it reaches the outer catch, which closes the form.
        /// </summary>
        private void fillZoneNounAndAdjectives()
        {
            int intRowCnt = 0;
            foreach (DataGridViewRow drv in this.gridZoneFirstFive.Rows)
            {
                // The counter matches the foreach position, so row i of the grid fills element i.
                strZoneNounFirstFive[intRowCnt] = gridZoneFirstFive[3, intRowCnt].Value.ToString();
                intRowCnt = intRowCnt + 1;
            }
            int m = 0;
            foreach (DataGridViewRow drv in this.gridZoneLastFive.Rows)
            {
                // The last-five grid fills its own array from index 0, not from the zone number
                // shown in the grid.
                strZoneNounLastFive[m] = gridZoneLastFive[3, m].Value.ToString();
                m = m + 1;
            }
            int intRow = 0;
            foreach (DataGridViewRow drv in this.gridZoneFirstFive.Rows)
            {
                strZoneAdjectivesFirstFive[intRow] = gridZoneFirstFive[4, intRow].Value.ToString();
                intRow = intRow + 1;
            }
            int n = 0;
            foreach (DataGridViewRow drv in this.gridZoneLastFive.Rows)
            {
                strZoneAdjectivesLastFive[n] = gridZoneLastFive[4, n].Value.ToString();
                n = n + 1;
            }
        }
        #endregion
  
    }
}
