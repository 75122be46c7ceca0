/*
 * Fits the configuration form's layout to the primary screen by comparing its pixel size with a
 * 1024 x 768 base. ResolutionHelper computes a width ratio and a height ratio, then picks one of
 * four layouts. When both ratios are below 1, it scales the top-level controls, applies a Tahoma
 * font scaled by the width ratio, and makes many fixed pixel adjustments to grids, buttons and the
 * record-of-completion pages. When the screen is wider but shorter, it scales named panels and
 * then the whole form against bases 1200 pixels wide. When the screen is larger in both
 * directions, or wider at exactly 768 high, it moves the main panels into uctrlReslnsupport1 and
 * scales that one container. The exact base resolution and three of these layouts also fit
 * panRecordOfCompletion to panInputOutput. The method reads the form's boolCheckDpi and
 * boolDisableUploaded flags and sets _800_600Set and boolStyle.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Drawing.Printing;




namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class PanelConfigutaion : Form
    {
        #region ResolutionHelper
        /// <summary>
        /// The layout is chosen from xRatio and yRatio. Example: 800 x 600 gives 0.78125 and
        /// 0.78125 and takes the shrink branch. 1280 x 720 gives 1.25 and 0.9375 and takes the
        /// wider-but-shorter branch. 1280 x 1024 gives 1.25 and about 1.333 and takes the
        /// reparent-and-scale branch. 1366 x 768 gives about 1.334 and exactly 1 and takes the last
        /// branch. A screen exactly 1024 wide but not 768 high, or one narrower than 1024 with a
        /// height of 768 or more, matches no branch and keeps the designed layout.
        /// </summary>
        private void ResolutionHelper()
        {
            // An exception stops the remaining adjustments and is ignored. The form keeps whatever
            // changes had already been applied.
            try
            {
                // Both ratios are measured against a 1024 x 768 base. The width is converted to
                // float first so the division keeps its fraction: 1280 / 1024 gives 1.25, not 1.
                float xRatio = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024;
                float yRatio = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768;
                // bFlag1 stays false only when the screen is exactly 1024 x 768, that is, when
                // both ratios equal 1.
                bool bFlag1 = false;
                if (!(xRatio == 1 && yRatio == 1)) bFlag1 = true;

                // At the base resolution none of the branches below matches, so this block is the
                // only layout work. The record-of-completion panel takes the input/output panel's
                // size minus 2 pixels of height.
                if (!bFlag1)
                {
                    panRecordOfCompletion.Size = panInputOutput.Size;
                    panRecordOfCompletion.Height = panRecordOfCompletion.Height - 2;
                    // Each UserControl on the record-of-completion panel is stretched to fill the
                    // panel and gets both scroll bars enabled and shown, so a page larger than the
                    // panel can be scrolled. Controls of other types keep their size.
                    foreach (Control ctrl in panRecordOfCompletion.Controls)
                    {
                        if (ctrl is UserControl)
                        {
                            UserControl uc = (UserControl)ctrl;
                            uc.Height = panRecordOfCompletion.Height;
                            uc.Width = panRecordOfCompletion.Width;

                            uc.HorizontalScroll.Enabled = true;
                            uc.VerticalScroll.Enabled = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;
                        }
                    }
                }

                // Both ratios below 1, for example 800 x 600. Everything is shrunk: controls are
                // scaled by the two ratios, fonts are reduced, and many columns, grids and fields
                // get fixed pixel sizes and offsets.
                if (xRatio < 1 && yRatio < 1)
                {
                    // _800_600Set records that this shrink layout was applied.
                    _800_600Set = true;
                    gridHistory.ColumnHeadersHeight = gridHistory.ColumnHeadersHeight + 15;
                    gridWalkTest.ColumnHeadersHeight = gridWalkTest.ColumnHeadersHeight + 15;
                    gridZonesTrouble.ScrollBars = ScrollBars.Both;
                    gridOthersTrouble.ScrollBars = ScrollBars.Both;
                    // The captions of these two group boxes are cleared and four unit labels are
                    // replaced by short forms, which saves space at the smaller size.
                    gbxPanelFault.Text = "";
                    gbxSystemStatus.Text = "";
                    ColANNRelayType.Width = ColANNRelayType.Width - 20;

                    // These two grids' header rows switch to automatic height, so header text at
                    // the new font sets the header size.
                    gridSystemEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    label2.Text = "Sec";
                    label3.Text = "Sec";
                    label4.Text = "Hr";
                    lblPasdelay.Text = "Sec";

                    
                    // customSize holds the two ratios. smallFont is Tahoma at a base size times
                    // the width ratio: 7.25 points when boolCheckDpi is true, otherwise 8.25.
                    // Example at 800 wide: 8.25 × 0.78125 ≈ 6.45 points, or 7.25 × 0.78125 ≈ 5.66
                    // points with boolCheckDpi.
                    System.Drawing.SizeF customSize;
                    System.Drawing.Font smallFont;
                    if (boolCheckDpi)
                    {
                        customSize = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768);
                        smallFont = new System.Drawing.Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }
                    else
                    {
                        customSize = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768);
                        smallFont = new System.Drawing.Font("Tahoma", 8.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }
                    // Each top-level control of the form is scaled by both ratios and given
                    // smallFont. Control.Scale also resizes and moves that control's children, so
                    // the whole tree under each top-level control shrinks together.
                    foreach (Control ctrl in this.Controls)
                    {
                        ctrl.Scale(customSize);
                        ctrl.Font = smallFont;
                    }
                    // Children without a font of their own already inherit smallFont from the
                    // top-level control. This loop also sets smallFont directly on controls that
                    // have their own font, but only four levels down and only under direct
                    // children that are group boxes.
                    foreach (Control ctrl in this.Controls)
                    {
                        foreach (Control child in ctrl.Controls)
                        {
                            if (child is GroupBox)
                            {
                                child.Font = smallFont;
                                foreach (Control Box in child.Controls)
                                {
                                    Box.Font = smallFont;
                                    foreach (Control Cntr in Box.Controls)
                                    {
                                        Cntr.Font = smallFont;
                                        foreach (Control ctrlMyControl in Cntr.Controls)
                                        {
                                            ctrlMyControl.Font = smallFont;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Buttons on the save panel are switched to AutoSize, so each grows to fit its
                    // text at the new font instead of keeping a scaled size.
                    foreach (Control ctrlMyControl in PanSaveForConfiguration.Controls)
                    {
                        if (ctrlMyControl is Button)
                        {
                            Button tmp = (Button)ctrlMyControl;
                            tmp.AutoSize = true;
                        }
                    }
                    // Buttons on the customer-configuration panel get smallFont and a fixed height
                    // of 21 pixels.
                    foreach (Control ctrlMyControl in PanCustConfig.Controls)
                    {
                        if (ctrlMyControl is Button)
                        {
                            Button tmp = (Button)ctrlMyControl;
                            tmp.Font = smallFont;
                            tmp.Height = 21;
                        }
                    }

                    customSize = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768);
                  
                    // The grid rows get smallFont through each row's own DefaultCellStyle, one
                    // grid at a time. The column widths that follow are fixed pixel values and do
                    // not depend on the ratios.
                    foreach (DataGridViewRow DRow in this.gridZoneFirstFive.Rows)
                    {
                        DRow.DefaultCellStyle.Font = smallFont;
                    }
                    // These column widths for the first-five zone grid are matched, column for
                    // column, by the last-five zone grid below.
                    ColumnZoneNumber.Width = 55;
                    ColumnType.Width = 85;
                    ColumnEnable.Width = 60;
                    ColumnPassPreDelay.Width = 100;
                    ColumnAdjective.Width = 78;
                    ColumnNoun.Width = 70;
                    ColumnAlarmVerification.Width = 70;
                    ColumnCustomlabel.Width = 70;

                    ZoneNumberLastFive.Width = 55;
                    TypeLastFive.Width = 85;
                    EnableLastFive.Width = 60;
                    PassPreSignalLastFive.Width = 100;
                    AdjectiveLastFive.Width = 78;
                    NounLastFive.Width = 70;
                    AlarmVerficationLastFive.Width = 70;
                    CustomLabelLastFive.Width = 70;

                    foreach (DataGridViewRow DRow in this.gridZoneLastFive.Rows)
                    {
                        DRow.DefaultCellStyle.Font = smallFont;
                    }
                    // The NAC grid gets fixed column widths, and its rows, like the relay grid's
                    // rows, get smallFont.
                    Nac.Width = 55;
                    Enable.Width = 60;
                    Silenceable.Width = 105;
                    Co.Width = 85;
                    Auto_Silence.Width = 100;
                    Silence_Inhibit1.Width = 90;
                    foreach (DataGridViewRow DRow in this.gridNacIpOp.Rows)
                    {
                        DRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow DRow in this.gridRelayIpOp.Rows)
                    {
                        DRow.DefaultCellStyle.Font = smallFont;
                    }
                    // The relay grid's number and type columns get fixed widths of 42 and 100
                    // pixels.
                    ColumnRealyNumber.Width = 42;
                    ColumnRelayType.Width = 100;

                    foreach (DataGridViewRow tempRow in gridZoneEventsOnPrimary.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridANNBUS.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    // Small fixed changes: the ANN module column width, two grids 5 pixels wider,
                    // and the time/date grid and its group box each 10 pixels taller.
                    ColumnModule.Width = 100;
                    gridSecondaryEvents.Width = gridSecondaryEvents.Width + 5;
                    gridPanelFault.Font = smallFont;
                    gridZoneEventsOnPrimary.Width = gridZoneEventsOnPrimary.Width + 5;
                    gridTimeDate.Height = gridTimeDate.Height + 10;
                    gbxTimeDateInformation.Height = gbxTimeDateInformation.Height + 10;

                    foreach (DataGridViewRow tempRow in gridSecondaryEvents.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridSystemEvents.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridNacEvents.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridSystemEventsSecondary.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }

                    foreach (DataGridViewRow tempRow in gridUploadDownLoadOnPrimaryEvents.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridUploadDownLoadSecondary.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridAnnRelay.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }

                    foreach (DataGridViewRow tempRow in gridNacEventsSecondary.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }

                    // Individual controls not reached by the loops above, such as tool strip
                    // labels and section labels, get smallFont. The system setup label is also
                    // widened by 15 pixels.
                    cbxDACTEnable.Font = smallFont;
                    toolStripLabel3.Font = smallFont;
                    toolStripLabel1.Font = smallFont;
                    toolStripLabel2.Font = smallFont;
                    lblSystemSetup.Font = smallFont;
                    lblSystemSetup.Width = lblSystemSetup.Width + 15;
                    lblOptionModules.Font = smallFont;
                    btnSaveAsTemplate.AutoSize = true;

                    // Each direct child of the customer information panel gets smallFont. The many
                    // loops that follow apply it to the rows of the status, history, walk-test and
                    // trouble grids.
                    foreach (Control ctrl in panCustomerInformation.Controls)
                    {
                        ctrl.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridWalkTest.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridTimeDate.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridHistory.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridOthersStatus.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridNacStatus.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridZoneStatus.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridZonesTrouble.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridOthersTrouble.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    foreach (DataGridViewRow tempRow in gridPanelFault.Rows)
                    {
                        tempRow.DefaultCellStyle.Font = smallFont;
                    }
                    toolStripLabel2.Font = smallFont;

                    // The zone group box grows 30 pixels taller and 14 narrower. The two zone
                    // grids grow 25 and 15 pixels taller, and the last-five grid moves 20 pixels
                    // down.
                    gbxInputOutputZone.Height = gbxInputOutputZone.Height + 30;
                    gbxInputOutputZone.Width = gbxInputOutputZone.Width - 14;
                    gridZoneFirstFive.Height = gridZoneFirstFive.Height + 25;
                    gridZoneLastFive.Height = gridZoneLastFive.Height + 15;
                    gridZoneFirstFive.SetBounds(gridZoneFirstFive.Location.X, gridZoneFirstFive.Location.Y, gridZoneFirstFive.Width, gridZoneFirstFive.Height);
                    gridZoneLastFive.SetBounds(gridZoneLastFive.Location.X, gridZoneLastFive.Location.Y + 20, gridZoneLastFive.Width, gridZoneLastFive.Height);
                    // Net change to the NAC group box: it ends 15 pixels taller, 25 pixels lower
                    // and 3 pixels wider (+10, then −7 through SetBounds).
                    gbxInputOutputNAC.Height = gbxInputOutputNAC.Height + 15;
                    gbxInputOutputNAC.Width = gbxInputOutputNAC.Width + 10;
                    gbxInputOutputNAC.SetBounds(gbxInputOutputNAC.Location.X, gbxInputOutputNAC.Location.Y + 25, gbxInputOutputNAC.Width - 7, gbxInputOutputNAC.Height);
                    gridNacIpOp.Height = gridNacIpOp.Height + 15;
                    gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                    gridANNBUS.ScrollBars = ScrollBars.Vertical;
                    gbxInputOutputRelay.SetBounds(gbxInputOutputRelay.Location.X, gbxInputOutputRelay.Location.Y + 33, gbxInputOutputRelay.Width - 16, gbxInputOutputRelay.Height - 16);
                    gridRelayIpOp.ScrollBars = ScrollBars.Vertical;
                    // Both zone grids narrow by 12 pixels and show both scroll bars, so columns
                    // and rows cut off by the fixed sizes can still be reached.
                    gridZoneLastFive.Width = gridZoneLastFive.Width - 12;
                    gridZoneFirstFive.Width = gridZoneFirstFive.Width - 12;
                    gridNacIpOp.Width = gridNacIpOp.Width;
                    gridRelayIpOp.Width = gridRelayIpOp.Width;
                    gbxInputOutputRelay.Width = gbxInputOutputRelay.Width + 16;
                    gridRelayIpOp.Height = gridRelayIpOp.Height - 8;
                    gridZoneLastFive.ScrollBars = ScrollBars.Both;
                    gridZoneFirstFive.ScrollBars = ScrollBars.Both;
                    PanSaveForConfiguration.BorderStyle = BorderStyle.None;
                    // The three save-panel buttons each move up 8 pixels and lose 10 pixels of
                    // height.
                    btnSaveAsTemplate.SetBounds(btnSaveAsTemplate.Location.X, btnSaveAsTemplate.Location.Y - 8, btnSaveAsTemplate.Width, btnSaveAsTemplate.Height - 10);
                    btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X, btnSaveToDatabase.Location.Y - 8, btnSaveToDatabase.Width, btnSaveToDatabase.Height - 10);
                    btnReturnToMainScreen.SetBounds(btnReturnToMainScreen.Location.X, btnReturnToMainScreen.Location.Y - 8, btnReturnToMainScreen.Width, btnReturnToMainScreen.Height - 10);
                    // boolStyle records that a reduced layout was applied. The wider-but-shorter
                    // branch sets it too.
                    boolStyle = true;
                    lblConte.Font = smallFont;
                    // The "\n" in this text splits the label over two lines to fit the narrower
                    // space.
                    lblZpm.Text = "ANN-AUDIO 25/50 ZS All\n Call Zone ";

                    gbxAnnZPM.Height += 15;
                    // The secondary ANN enable box grows 7 pixels wider. Its No and Yes radio
                    // buttons shift right by 3 and 7 pixels.
                    gbxSecAnnBusEnable.SetBounds(gbxSecAnnBusEnable.Location.X, gbxSecAnnBusEnable.Location.Y, gbxSecAnnBusEnable.Width + 7, gbxSecAnnBusEnable.Height);
                    radNoSecAnnEnable.SetBounds(radNoSecAnnEnable.Location.X + 3, radNoSecAnnEnable.Location.Y, radNoSecAnnEnable.Width, radNoSecAnnEnable.Height);
                    radYesSecAnnEnable.SetBounds(radYesSecAnnEnable.Location.X + 7, radYesSecAnnEnable.Location.Y, radYesSecAnnEnable.Width, radYesSecAnnEnable.Height);

                    // The central-station panels are adjusted by CentralStationResolutionHelper
                    // before the record-of-completion step.
                    CentralStationResolutionHelper();

                    customSize = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768);
                    // This repeats the base-resolution sizing, but runs after all the scaling
                    // above, so the record-of-completion panel copies panInputOutput's already
                    // reduced size.
                    panRecordOfCompletion.Size = panInputOutput.Size;
                    panRecordOfCompletion.Height = panRecordOfCompletion.Height - 2;
                    foreach (Control ctrl in panRecordOfCompletion.Controls)
                    {
                        if (ctrl is UserControl)
                        {
                            UserControl uc = (UserControl)ctrl;
                            uc.Height = panRecordOfCompletion.Height;
                            uc.Width = panRecordOfCompletion.Width;

                            uc.HorizontalScroll.Enabled = true;
                            uc.VerticalScroll.Enabled = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;
                        }
                    }
                    // From here on, each record-of-completion page gets fixed pixel nudges. Most
                    // text boxes move right by N and lose N pixels of width. Example: X + 20 with
                    // Width − 20 keeps the right edge in place while clearing room for the label
                    // on the left.
                    uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.SetBounds(uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.X + 4, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.Y, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Width - 4, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Height);
                    uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 20, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 20, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height);
                    uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.X + 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Width - 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Height);
                    uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.X + 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Width - 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Height);
                    uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.X + 24, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Width - 24, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Height);
                    // Environment.NewLine breaks long label and checkbox texts onto two lines so
                    // they fit the reduced width.
                    uctrlNFPAFireAlarmSystemInfn1.label4.Text = "A contract for test and inspection in accordance with NFPA " + Environment.NewLine + "standards is in effect as of :";
                    // This date picker moves 7 pixels down and grows 35 pixels wider, so it is
                    // wide enough for the smaller layout.
                    uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.SetBounds(uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.X, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.Y + 7, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Width + 35, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Height);
                    uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.X + 15, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Width - 15, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Height);
                    uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.X + 15, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Width - 15, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Height);

                    uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.X + 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.Y + 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Width - 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Height);
                    uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Text = "Digital alarm" + Environment.NewLine + "communicator";
                    uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.X, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Width, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Height);
                    uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.X - 4, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Width, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Height);
                    uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.X + 3, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Width, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Height);

                    // These software-page fields move 45 pixels right. The date picker also grows
                    // by 45, so its right edge moves 90 pixels in total.
                    uctrlNFPASystemSoftware1.txtOSRevisionLevel.SetBounds(uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.X + 45, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.Y, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Width, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Height);
                    uctrlNFPASystemSoftware1.lblContractedTestingCompany.Font = smallFont;
                    uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.SetBounds(uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.X + 45, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.Y, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Width + 45, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Height);
                    uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.SetBounds(uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.X + 45, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.Y, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Width, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Height);

                    // Labels in these group boxes move 8 pixels left and keep their size. Controls
                    // of other types are skipped.
                    foreach (Control ctrl in uctrlNFPASLCAutomaticInitiatingDevices1.gpxSLC.Controls)
                    {
                        if (ctrl is Label)
                        {
                            ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPASLCAutomaticInitiatingDevices1.gpxAlrmInitiating.Controls)
                    {
                        if (ctrl is Label)
                        {
                            ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPASLCAutomaticInitiatingDevicesConventional1.gpxAlrmInitiating.Controls)
                    {
                        if (ctrl is Label)
                        {
                            ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                    }
                    // These text boxes on the conventional page are placed using the location and
                    // size of the same-named text boxes on
                    // uctrlNFPASLCAutomaticInitiatingDevices1, plus offsets. Their own earlier
                    // positions are not used, so each lines up with its counterpart on that page.
                    uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtlNumHeatDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.X + 27, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Height);
                    uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtNumOfWaterflowDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.X + 10, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Height);
                    uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtNumOfDevicesAlarmVerification.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.X + 28, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Height);
                    uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtSeconds.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.X + 6, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Width - 7, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Height);
                    // The conventional zone grid gets smallFont and both scroll bars.
                    uctrlNFPASLCAutomaticInitiatingDevicesConventional1.gridZoneInfn.Font = smallFont;
                    uctrlNFPASLCAutomaticInitiatingDevicesConventional1.gridZoneInfn.ScrollBars = ScrollBars.Both;

                    // Supervisory-signal page: two controls move right by 12 and 24 pixels, one
                    // checkbox text is split over two lines, and another checkbox moves 15 pixels
                    // right.
                    uctrlNFPASupervisorySignalInitiating1.chkLowFuel.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.X + 12, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.Y, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Width, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Height);
                    uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.SetBounds(uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.X + 24, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.Y, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Width, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Height);
                    uctrlNFPASupervisorySignalInitiating1.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or control" + Environment.NewLine + "panel trouble";
                    uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.X + 15, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.Y, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Width, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Height);

                    // Text boxes in the voice-alarm and telephone-jack group boxes move 45 pixels
                    // right and keep their width. Text boxes in gbxNNAI move 25 pixels right and
                    // lose 25 pixels of width.
                    foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxEmergencyVoiceAlarmService.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 45, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxTelephoneJacks.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 45, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxNNAI.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                    }
                    // i falls by 3 for every control in the group, whether or not it is a
                    // CheckBox. A CheckBox at position n (counting from 0) therefore moves 15 + 3n
                    // pixels left. Example: a checkbox at position 2 moves 15 + 6 = 21 pixels
                    // left.
                    int i = 0;
                    foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gpxTypeOfTelephoneSysInstalled.Controls)
                    {
                        if (ctrl is CheckBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X - 15 + i, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                        i = i - 3;
                    }
                    // Primary-power fields on the power supply page move right by 20 or 35 pixels
                    // and lose the same amount of width, so their right edges stay put.
                    uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);
                    uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);
                    uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 35, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 35, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);
                    uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 35, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 35, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);
                    // Secondary-power text boxes move 20 pixels right but lose 25 pixels of width,
                    // so their right edges move 5 pixels left.
                    foreach (Control ctrl in uctrlNFPASystemPowerSupply1.gbxSecondaryPwr.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 20, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                    }
                    // Two more power-supply fields follow the same keep-the-right-edge rule, with
                    // offsets of 15 and 8 pixels.
                    uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.X + 15, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Width - 15, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Height);
                    uctrlNFPASystemPowerSupply1.txtAlarmMode.SetBounds(uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.X + 8, uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.Y, uctrlNFPASystemPowerSupply1.txtAlarmMode.Width - 8, uctrlNFPASystemPowerSupply1.txtAlarmMode.Height);

                    // Both record group boxes on this page gain 50 pixels of width. The checkboxes
                    // beside them move right by 23 and 82 pixels.
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.X, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Width + 50, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.lblRecordSystemInstlln.Text = "Fill out after all installation is complete and wiring has been checked for opens, shorts, ground faults, and improper branching, but before " + Environment.NewLine + "conducting operational acceptance tests." + Environment.NewLine + "The system has been installed in accordance with the following NFPA standards: (Note any or all that apply.)";
                    uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.X + 23, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.X + 82, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.X, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Width + 50, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.X + 23, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.X + 82, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Height);
                    // Every text box in this group box moves 11 pixels right and loses 11 pixels
                    // of width, keeping its right edge.
                    foreach (Control ctrl in uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    // The deviation field keeps its right edge (+45, −45). The two "other" fields
                    // move 100 pixels right but shrink only 50, so their right edges move 50
                    // pixels right.
                    uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.X + 45, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Width - 45, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.X + 100, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Width - 50, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Height);
                    uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.X + 100, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Width - 50, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Height);
                    foreach (Control ctrl in uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    // The certification group boxes get the same treatment: every text box moves
                    // 11 pixels right and narrows by 11.
                    foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsSysServiceContractor.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsCentralStation.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalPropertyRepresentative.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                    }
                    uctrlNFPARecordOfSystemInstllnOprn1.lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested by or in the presence of the signer shown " + Environment.NewLine + "below, on the date shown below, and were found to be operating properly in accordance with the requirements of :";
                    // The AHJ group box moves 17 pixels up and widens by 10. Inside it, its
                    // caption label moves 1 pixel up and the printed-name and signed labels and
                    // fields move 5 pixels down, opening space under the two-line caption set
                    // above.
                    uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.Y - 17, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Width + 10, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Height);
                    uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system and find it to be installed and operating properly in accordance " + Environment.NewLine + "with its approved plans and specifications,its approved sequence of operations and with all NFPA standards cited herein";
                    uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.Y - 1, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Height);
                    uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Height);
                    uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Height);
                    uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Height);
                    uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Height);
                    // General-details fields keep their right edges (+15/−15 and +25/−25). The two
                    // date and time pickers widen by 35 and 15 pixels.
                    uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.SetBounds(uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.X + 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.Y, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Width - 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Height);
                    uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.SetBounds(uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.X + 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.Y, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Width - 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Height);
                    uctrlNFPAITGeneralDetails1.txtOtherService.SetBounds(uctrlNFPAITGeneralDetails1.txtOtherService.Location.X + 25, uctrlNFPAITGeneralDetails1.txtOtherService.Location.Y, uctrlNFPAITGeneralDetails1.txtOtherService.Width - 25, uctrlNFPAITGeneralDetails1.txtOtherService.Height);
                    uctrlNFPAITGeneralDetails1.lblOwnerContactPropertyNameUser.Text = "Owner" + Environment.NewLine + "Contact :";
                    uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.SetBounds(uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.X, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.Y, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Width + 35, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Height);
                    uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.SetBounds(uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.X, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.Y, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Width + 15, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Height);
                    // Transmission-page fields keep their right edges. groupBox2 widens by 70, and
                    // the last-configured date moves 40 pixels right.
                    uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.SetBounds(uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.X + 20, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.Y, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Width - 20, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Height);
                    uctrlNFPAITTypeTransmission1.groupBox2.SetBounds(uctrlNFPAITTypeTransmission1.groupBox2.Location.X, uctrlNFPAITTypeTransmission1.groupBox2.Location.Y, uctrlNFPAITTypeTransmission1.groupBox2.Width + 70, uctrlNFPAITTypeTransmission1.groupBox2.Height);
                    uctrlNFPAITTypeTransmission1.txtNumCircuits.SetBounds(uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.X + 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.Y, uctrlNFPAITTypeTransmission1.txtNumCircuits.Width - 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Height);
                    uctrlNFPAITTypeTransmission1.txtCircuitStyles.SetBounds(uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.X + 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.Y, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Width - 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Height);
                    uctrlNFPAITTypeTransmission1.txtSoftwareRev.SetBounds(uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.X + 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.Y, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Width - 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Height);
                    uctrlNFPAITTypeTransmission1.lblLastDateSystemHadServicePerformed.Text = "Last Date System" + Environment.NewLine + "Had Any Service" + Environment.NewLine + "Performed :";
                    uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.SetBounds(uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.X + 40, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.Y, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Width, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Height);
                    // These labels on the circuit-information pages get smallFont directly. The
                    // conventional zone grid there also gets both scroll bars.
                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityDevicesTested.Font = smallFont;
                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityOfDevicesIndtlld.Font = smallFont;
                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblCircuitStyle.Font = smallFont;
                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.Font = smallFont;
                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.ScrollBars = ScrollBars.Both;

                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityApplianceInstlld.Font = smallFont;
                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityAppliancesTested.Font = smallFont;
                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblCircuitStyle.Font = smallFont;
                    // The "others" label moves 4 pixels left.
                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.SetBounds(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.X - 4, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.Y, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Width, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Height);

                    uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.lblGeneratorTrouble.Text = "Generator or" + Environment.NewLine + "Controller Trouble";
                    uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label2.Font = smallFont;
                    uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label3.Font = smallFont;
                    uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label4.Font = smallFont;
                    // System power supply page: primary-power fields keep their right edges with
                    // 20- and 15-pixel offsets.
                    uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Location.X + 20, uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Width - 20, uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Height);
                    uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Height);
                    uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Location.X + 15, uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Width - 15, uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Height);
                    uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Location.X + 15, uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Width - 15, uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Height);
                    // Secondary-power text boxes here move 25 pixels right and lose 25 pixels of
                    // width.
                    foreach (Control ctrl in uctrlNFPAITSystemPowerSupplies1.gbxSecondaryPwr.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                    }
                    // This label moves 40 pixels left. The optional-standby label text below is
                    // split over two lines.
                    uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.SetBounds(uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.X - 40, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.Y, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Width, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Height);
                    uctrlNFPAITSystemPowerSupplies1.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702,which" + Environment.NewLine + "also meets the performance requirements of Article 700 or 701";
                    // Three more fields move right by 3, 10 and 5 pixels. Only the last one also
                    // narrows, by 5.
                    uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.X + 3, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Width, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Height);
                    uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.X + 10, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Width, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Height);
                    uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.X + 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Width - 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Height);
                    // The prior-to-testing group box widens by 50. The date pickers inside it then
                    // grow 20 pixels each into that space.
                    uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.SetBounds(uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.X, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.Y, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Width + 50, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Height);
                    foreach (Control ctrl in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                    {
                        if (ctrl is DateTimePicker)
                        {
                            ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
                        }
                    }
                    uctrlNFPAITNotificationPriorToAnyTesting1.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any " + Environment.NewLine + "Impairments";
                    uctrlNFPAITSystemTestsInspection1.label1.Text = "Ground-Fault" + Environment.NewLine + "Monitoring";
                    uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.SetBounds(uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.X + 5, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.Y, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Width, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Height);
                    uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.Y, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Width, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Height);
                    uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.Y, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Width, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Height);
                    // The combination-systems group box widens by 25. Its special-procedure field
                    // moves 11 pixels right and narrows by 118, so its right edge moves 107 pixels
                    // left.
                    uctrlNFPAITCombinationSystems1.gbxCombinationSystems.SetBounds(uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.X, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.Y, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Width + 25, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Height);
                    uctrlNFPAITCombinationSystems1.txtSpecialProcedure.SetBounds(uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.X + 11, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.Y, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Width - 118, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Height);
                    uctrlNFPAITSupervisingStstionMonitoring1.lblTroubleSignalRestoration.Text = "Trouble Signal" + Environment.NewLine + "Restoration";
                    // Date pickers in the monitoring group box widen by 20.
                    foreach (Control ctrl in uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Controls)
                    {
                        if (ctrl is DateTimePicker)
                        {
                            ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
                        }
                    }
                    
                    // On the notifications page, date pickers widen by 20. In the second group,
                    // text boxes also keep their right edge (+20/−20).
                    foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotificationThatTestingComplete.Controls)
                    {
                        if (ctrl is DateTimePicker)
                        {
                            ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
                        }
                    }
                    foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotFunctioningCorrectly.Controls)
                    {
                        if (ctrl is DateTimePicker)
                        {
                            ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
                        }
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 20, ctrl.Location.Y, ctrl.Width - 20, ctrl.Height);
                        }
                    }
                    // The date fields on this page grow 30 pixels wider.
                    uctrlNFPAITNotificationsApprovals1.dtDate.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDate.Location.X, uctrlNFPAITNotificationsApprovals1.dtDate.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDate.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDate.Height);
                    // Date pickers in this group widen by 20. Text boxes move 25 pixels right and
                    // lose 25 pixels of width.
                    foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                    {
                        if (ctrl is DateTimePicker)
                        {
                            ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
                        }
                        if (ctrl is TextBox)
                        {
                            ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                    }
                    uctrlNFPAITNotificationsApprovals1.dtDateApprovals.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Height);
                    uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Height);
                }
                else if (xRatio > 1 && yRatio < 1)
                {
                    // Heights above 0.9 of 768 pixels (about 691) are scaled against 780, and
                    // lower ones against 700. Example: 1280 x 720 gives factors of 1280/1200 ≈
                    // 1.067 and 720/780 ≈ 0.923. 1280 x 600 takes the else branch and gets 600/700
                    // ≈ 0.857.
                    if (yRatio > 0.9)
                    {
                        // smallFont is 7.25 points times width/1200. At 1280 pixels wide that is
                        // about 7.73 points.
                        Font smallFont = new System.Drawing.Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200));
                        SizeF size = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 780);
                        // Each named panel is scaled by size and loses its border.
                        panInputOutput.Scale(size);
                        panInputOutput.BorderStyle = BorderStyle.None;
                        panServiceTerminal.Scale(size);
                        panServiceTerminal.BorderStyle = BorderStyle.None;
                        panSystemSetup.Scale(size);
                        panSystemSetup.BorderStyle = BorderStyle.None;
                        panSystemStatus.Scale(size);
                        // Every input/output and upload/download grid is limited to a vertical
                        // scroll bar.
                        gridZoneLastFive.ScrollBars = ScrollBars.Vertical;
                        gridZoneFirstFive.ScrollBars = ScrollBars.Vertical;
                        gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                        gridANNBUS.ScrollBars = ScrollBars.Vertical;
                        gridAnnRelay.ScrollBars = ScrollBars.Vertical;
                        gridRelayIpOp.ScrollBars = ScrollBars.Vertical;
                        gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Vertical;
                        gridUploadDownLoadSecondary.ScrollBars = ScrollBars.Vertical;
                        // boolDisableUploaded decides whether panel4 stays visible: when it is
                        // true, only panels 1 to 3 are hidden; otherwise all four are hidden.
                        if (boolDisableUploaded)
                        {
                            panel1.Visible = false;
                            panel2.Visible = false;
                            panel3.Visible = false;
                        }
                        else
                        {
                            panel1.Visible = false;
                            panel2.Visible = false;
                            panel3.Visible = false;
                            panel4.Visible = false;
                        }
                        panel4.BorderStyle = BorderStyle.None;

                        PanSaveForConfiguration.BorderStyle = BorderStyle.None;
                        boolStyle = true;
                        panSystemStatus.BorderStyle = BorderStyle.None;

                        panSecondaryCentralStation.Scale(size);
                        panSecondaryCentralStation.BorderStyle = BorderStyle.None;
                        panSecondaryEventRemaining.Scale(size);
                        panSecondaryEventRemaining.BorderStyle = BorderStyle.None;
                        panCentralStationPrimary.Scale(size);
                        panCentralStationPrimary.BorderStyle = BorderStyle.None;
                        panAnn_Bus.Scale(size);
                        panAnn_Bus.BorderStyle = BorderStyle.None;
                        panANNBUSOption.Scale(size);
                        panANNBUSOption.BorderStyle = BorderStyle.None;
                        panDACT.Scale(size);
                        panDACT.BorderStyle = BorderStyle.None;
                        panDACTCentralStation.Scale(size);
                        panDACTCentralStation.BorderStyle = BorderStyle.None;
                        panPrimaryEventRemaining.Scale(size);
                        panPrimaryEventRemaining.BorderStyle = BorderStyle.None;
                        panHistory.Scale(size);
                        panHistory.BorderStyle = BorderStyle.None;
                        panWalkTestData.Scale(size);
                        panWalkTestData.BorderStyle = BorderStyle.None;
                        panTroubleShoot.Scale(size);
                        panTroubleShoot.BorderStyle = BorderStyle.None;
                        panSystemStatus.BorderStyle = BorderStyle.None;
                        panTimeDateInformation.Scale(size);
                        panTimeDateInformation.BorderStyle = BorderStyle.None;

                        // The time/date grid and its group box each grow 10 pixels taller.
                        gridTimeDate.Height = gridTimeDate.Height + 10;
                        gbxTimeDateInformation.Height = gbxTimeDateInformation.Height + 10;
                        // lblConte, which takes RichTextBoxScrollBars, gets smallFont, loses 100
                        // pixels of height and shows a vertical scroll bar, so text that no longer
                        // fits can be scrolled.
                        lblConte.Font = smallFont;
                        lblConte.Height = lblConte.Height - 100;
                        lblConte.ScrollBars = RichTextBoxScrollBars.Vertical;
                        // panel4 is brought in front of overlapping controls and scaled by the
                        // same factors as the panels.
                        panel4.BringToFront();
                        panel4.Scale(size);

                        // With ShowCellToolTips on, each grid shows a cell's full text as a
                        // tooltip when the cell is too narrow to display it.
                        gridZoneFirstFive.ShowCellToolTips = true;
                        gridZoneLastFive.ShowCellToolTips = true;
                        gridNacEvents.ShowCellToolTips = true;
                        gridNacIpOp.ShowCellToolTips = true;
                        gridANNBUS.ShowCellToolTips = true;
                        gridAnnRelay.ShowCellToolTips = true;
                        gridRelayIpOp.ShowCellToolTips = true;
                        gridUploadDownLoadOnPrimaryEvents.ShowCellToolTips = true;
                        gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        gridNacEventsSecondary.ShowCellToolTips = true;
                        gridNacStatus.ShowCellToolTips = true;
                        gridSecondaryEvents.ShowCellToolTips = true;
                        gridZoneEventsOnPrimary.ShowCellToolTips = true;
                        gridNacEventsSecondary.ShowCellToolTips = true;
                        gridSystemEvents.ShowCellToolTips = true;
                        gridSystemEventsSecondary.ShowCellToolTips = true;
                        gridUploadDownLoadOnPrimaryEvents.ShowCellToolTips = true;
                        gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        gridSecondaryEvents.ShowCellToolTips = true;
                        // Last, the form itself is scaled by the same factors.
                        this.Scale(size);

                        // Unlike the shrink branch, this step also copies panInputOutput's
                        // location, so the record-of-completion panel sits exactly where the
                        // input/output panel does after scaling.
                        panRecordOfCompletion.Location = panInputOutput.Location;
                        panRecordOfCompletion.Size = panInputOutput.Size;
                        panRecordOfCompletion.Height = panRecordOfCompletion.Height - 2;
                        foreach (Control ctrl in panRecordOfCompletion.Controls)
                        {
                            if (ctrl is UserControl)
                            {
                                UserControl uc = (UserControl)ctrl;
                                uc.Height = panRecordOfCompletion.Height;
                                uc.Width = panRecordOfCompletion.Width;

                                uc.HorizontalScroll.Enabled = true;
                                uc.VerticalScroll.Enabled = true;

                                uc.HorizontalScroll.Visible = true;
                                uc.VerticalScroll.Visible = true;

                                uc.HorizontalScroll.Visible = true;
                                uc.VerticalScroll.Visible = true;
                            }
                        }

                    }
                    else
                    {
                        // Same steps as the taller case, but with a 700-pixel height base. This
                        // branch leaves out the save-panel border change and the
                        // record-of-completion sizing.
                        Font smallFont = new System.Drawing.Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200));
                        SizeF size = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 700);
                        panInputOutput.Scale(size);
                        panInputOutput.BorderStyle = BorderStyle.None;
                        panServiceTerminal.Scale(size);
                        panServiceTerminal.BorderStyle = BorderStyle.None;
                        panSystemSetup.Scale(size);
                        panSystemSetup.BorderStyle = BorderStyle.None;
                        panSystemStatus.Scale(size);
                        gridZoneLastFive.ScrollBars = ScrollBars.Vertical;
                        gridZoneFirstFive.ScrollBars = ScrollBars.Vertical;
                        gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                        gridANNBUS.ScrollBars = ScrollBars.Vertical;
                        gridAnnRelay.ScrollBars = ScrollBars.Vertical;
                        gridRelayIpOp.ScrollBars = ScrollBars.Vertical;
                        gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Vertical;
                        gridUploadDownLoadSecondary.ScrollBars = ScrollBars.Vertical;
                        // As in the taller case, panel4 stays visible only when
                        // boolDisableUploaded is true.
                        if (boolDisableUploaded)
                        {
                            panel1.Visible = false;
                            panel2.Visible = false;
                            panel3.Visible = false;
                        }
                        else
                        {
                            panel1.Visible = false;
                            panel2.Visible = false;
                            panel3.Visible = false;
                            panel4.Visible = false;
                        }
                        panel4.BorderStyle = BorderStyle.None;

                        boolStyle = true;
                        panSystemStatus.BorderStyle = BorderStyle.None;

                        panSecondaryCentralStation.Scale(size);
                        panSecondaryCentralStation.BorderStyle = BorderStyle.None;
                        panSecondaryEventRemaining.Scale(size);
                        panSecondaryEventRemaining.BorderStyle = BorderStyle.None;
                        panCentralStationPrimary.Scale(size);
                        panCentralStationPrimary.BorderStyle = BorderStyle.None;
                        panAnn_Bus.Scale(size);
                        panAnn_Bus.BorderStyle = BorderStyle.None;
                        panANNBUSOption.Scale(size);
                        panANNBUSOption.BorderStyle = BorderStyle.None;
                        panDACT.Scale(size);
                        panDACT.BorderStyle = BorderStyle.None;
                        panDACTCentralStation.Scale(size);
                        panDACTCentralStation.BorderStyle = BorderStyle.None;
                        panPrimaryEventRemaining.Scale(size);
                        panPrimaryEventRemaining.BorderStyle = BorderStyle.None;
                        panHistory.Scale(size);
                        panHistory.BorderStyle = BorderStyle.None;
                        panWalkTestData.Scale(size);
                        panWalkTestData.BorderStyle = BorderStyle.None;
                        panTroubleShoot.Scale(size);
                        panTroubleShoot.BorderStyle = BorderStyle.None;
                        panSystemStatus.BorderStyle = BorderStyle.None;
                        panTimeDateInformation.Scale(size);
                        panTimeDateInformation.BorderStyle = BorderStyle.None;

                        // The time/date grid and its group box grow 10 pixels taller. lblConte is
                        // reduced and given a vertical scroll bar, as above.
                        gridTimeDate.Height = gridTimeDate.Height + 10;
                        gbxTimeDateInformation.Height = gbxTimeDateInformation.Height + 10;
                        lblConte.Font = smallFont;
                        lblConte.Height = lblConte.Height - 100;
                        lblConte.ScrollBars = RichTextBoxScrollBars.Vertical;
                        panel4.BringToFront();
                        panel4.Scale(size);


                        gridZoneFirstFive.ShowCellToolTips = true;
                        gridZoneLastFive.ShowCellToolTips = true;
                        gridNacEvents.ShowCellToolTips = true;
                        gridNacIpOp.ShowCellToolTips = true;
                        gridANNBUS.ShowCellToolTips = true;
                        gridAnnRelay.ShowCellToolTips = true;
                        gridRelayIpOp.ShowCellToolTips = true;
                        gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        gridNacEventsSecondary.ShowCellToolTips = true;
                        gridNacStatus.ShowCellToolTips = true;
                        gridSecondaryEvents.ShowCellToolTips = true;
                        gridZoneEventsOnPrimary.ShowCellToolTips = true;
                        gridNacEventsSecondary.ShowCellToolTips = true;
                        gridSystemEvents.ShowCellToolTips = true;
                        gridSystemEventsSecondary.ShowCellToolTips = true;
                        gridUploadDownLoadOnPrimaryEvents.ShowCellToolTips = true;
                        gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        gridSecondaryEvents.ShowCellToolTips = true;
                        this.Scale(size);
                    }
                }
                else if (xRatio > 1 && yRatio > 1)
                {
                    SizeF size = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768);
               
                    // Setting Parent removes each panel from its current container and adds it to
                    // uctrlReslnsupport1. Panels not listed here are not scaled by the call below.
                    panInputOutput.Parent = uctrlReslnsupport1;
                    PanCustConfig.Parent = uctrlReslnsupport1;
                    panCustomerInformation.Parent = uctrlReslnsupport1;
                    panServiceTerminal.Parent = uctrlReslnsupport1;
                    panSystemSetup.Parent = uctrlReslnsupport1;
                    panel1.Parent = uctrlReslnsupport1;
                    panel2.Parent = uctrlReslnsupport1;
                    panel3.Parent = uctrlReslnsupport1;
                    panel4.Parent = uctrlReslnsupport1;
                    panHelp.Parent = uctrlReslnsupport1;
                    panDACTCentralStation.Parent = uctrlReslnsupport1;
                    panCentralStationPrimary.Parent = uctrlReslnsupport1;
                    panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                    panSecondaryCentralStation.Parent = uctrlReslnsupport1;
                    panSecondaryEventRemaining.Parent = uctrlReslnsupport1;
                    panCentralStationPrimary.Parent = uctrlReslnsupport1;
                    panAnn_Bus.Parent = uctrlReslnsupport1;
                    panANNBUSOption.Parent = uctrlReslnsupport1;
                    panDACT.Parent = uctrlReslnsupport1;
                    panDACTCentralStation.Parent = uctrlReslnsupport1;
                    panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                    panHistory.Parent = uctrlReslnsupport1;
                    panWalkTestData.Parent = uctrlReslnsupport1;
                    panTroubleShoot.Parent = uctrlReslnsupport1;
                    panSystemStatus.Parent = uctrlReslnsupport1;
                    panTimeDateInformation.Parent = uctrlReslnsupport1;
                    PanSaveForConfiguration.Parent = uctrlReslnsupport1;

                    lblConte.ScrollBars = RichTextBoxScrollBars.Vertical;
                    // One Scale call enlarges uctrlReslnsupport1 and every panel just moved into
                    // it, by the 1024 x 768 ratios.
                    uctrlReslnsupport1.Scale(size);

                    // The record-of-completion panel is not among the panels moved into the
                    // container. It copies the location and the enlarged size of panInputOutput
                    // instead, and its user controls are stretched to fill it with scroll bars.
                    panRecordOfCompletion.Location = panInputOutput.Location;
                    panRecordOfCompletion.Size = panInputOutput.Size;
                    panRecordOfCompletion.Height = panRecordOfCompletion.Height - 2;
                    foreach (Control ctrl in panRecordOfCompletion.Controls)
                    {
                        if (ctrl is UserControl)
                        {
                            UserControl uc = (UserControl)ctrl;
                            uc.Height = panRecordOfCompletion.Height;
                            uc.Width = panRecordOfCompletion.Width;

                            uc.HorizontalScroll.Enabled = true;
                            uc.VerticalScroll.Enabled = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;
                        }
                    }

                    // After scaling, this text box moves 3 pixels right and narrows by 3, keeping
                    // its right edge. The zone group and grid on the conventional circuit page
                    // each widen by 30.
                    uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 3, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 3, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height);

                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.grpZoneInfn.Width = uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.grpZoneInfn.Width + 30;
                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.Width = uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.Width + 30;
                }
                else if (xRatio > 1 && yRatio == 1)
                {
                    SizeF size = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 760);
                    // The same panels as in the previous branch are moved into uctrlReslnsupport1
                    // before the single Scale call.
                    panInputOutput.Parent = uctrlReslnsupport1;
                    PanCustConfig.Parent = uctrlReslnsupport1;
                    panCustomerInformation.Parent = uctrlReslnsupport1;
                    panServiceTerminal.Parent = uctrlReslnsupport1;
                    panSystemSetup.Parent = uctrlReslnsupport1;
                    panel1.Parent = uctrlReslnsupport1;
                    panel2.Parent = uctrlReslnsupport1;
                    panel3.Parent = uctrlReslnsupport1;
                    panel4.Parent = uctrlReslnsupport1;
                    panHelp.Parent = uctrlReslnsupport1;
                    panDACTCentralStation.Parent = uctrlReslnsupport1;
                    panCentralStationPrimary.Parent = uctrlReslnsupport1;
                    panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                    panSecondaryCentralStation.Parent = uctrlReslnsupport1;
                    panSecondaryEventRemaining.Parent = uctrlReslnsupport1;
                    panCentralStationPrimary.Parent = uctrlReslnsupport1;
                    panAnn_Bus.Parent = uctrlReslnsupport1;
                    panANNBUSOption.Parent = uctrlReslnsupport1;
                    panDACT.Parent = uctrlReslnsupport1;
                    panDACTCentralStation.Parent = uctrlReslnsupport1;
                    panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                    panHistory.Parent = uctrlReslnsupport1;
                    panWalkTestData.Parent = uctrlReslnsupport1;
                    panTroubleShoot.Parent = uctrlReslnsupport1;
                    panSystemStatus.Parent = uctrlReslnsupport1;
                    panTimeDateInformation.Parent = uctrlReslnsupport1;
                    PanSaveForConfiguration.Parent = uctrlReslnsupport1;

                    uctrlReslnsupport1.Scale(size);

                    // The record-of-completion sizing is done after the container scaling so that
                    // it copies panInputOutput's scaled location and size.
                    panRecordOfCompletion.Location = panInputOutput.Location;
                    panRecordOfCompletion.Size = panInputOutput.Size;
                    panRecordOfCompletion.Height = panRecordOfCompletion.Height - 2;
                    foreach (Control ctrl in panRecordOfCompletion.Controls)
                    {
                        if (ctrl is UserControl)
                        {
                            UserControl uc = (UserControl)ctrl;
                            uc.Height = panRecordOfCompletion.Height;
                            uc.Width = panRecordOfCompletion.Width;

                            uc.HorizontalScroll.Enabled = true;
                            uc.VerticalScroll.Enabled = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;

                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
            }
        }
        #endregion
    }
}
