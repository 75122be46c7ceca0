/*
 * Turns the Next and Previous buttons on the pages of two step-by-step forms, Record of Completion
 * and Inspection and Testing, into page navigation. Each click raises the target page's user
 * control with BringToFront and selects its matching node in treeViewRecordofCompletion or
 * treeViewInspectionAndTesting. Pages and tree nodes are tied together only by the string keys
 * written into each handler, so the Next handler into a page and the Previous handler back onto it
 * must name the same key. The last Inspection and Testing page also runs the modal UploadDownload
 * dialog and copies the uploaded data into objFacp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Resources;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Drawing.Design;
using System.Windows.Forms.Design;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : System.Windows.Forms.Form
    {
        #region Local Variables/Objects

        private System.ComponentModel.IContainer components = null;
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        private bool bErrorFlag = false;

        private bool boolVersionFourFlag = false;
        private bool boolVersionFourFlagPrevious = false;

        /// <summary>
        /// Index into panel1.Controls of the child that the constructor makes visible. Index 0 is
        /// the frontmost control in that collection's z-order.
        /// </summary>
        private int WindowDisplayedindex = 0;

        public string strPanelType = "9600";

        private int iUploadTypeId = 0;
        private bool boolCheckDpi = false;

        public bool bIsROCScreen = false;
        public bool bIsFirePanelScreen = false;
        public bool bIsITScreen = false;


        /// <summary>
        /// Instance-level revision object. btnUploadata_buttonClick reads
        /// CustomerDetail.objPanelRevision instead, so values set on this field do not reach
        /// strPanelTypeForCommunication.
        /// </summary>
        Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr objPanelRevision = new Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr();
        /// <summary>
        /// Public panel object that other code can reach. The upload handler below writes its
        /// results into objFacp, which is a different member from this field.
        /// </summary>
        public Honeywell.Zenvefen.PKPlus.Panel.FacpObject objfacpObject = new Honeywell.Zenvefen.PKPlus.Panel.FacpObject();
        Honeywell.Zenvefen.PKPlus.Panel.Manager objFacpManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();


        #endregion




        #region SystemInformation()

        /// <summary>
        /// bFirstTimeLoading is set before InitializeComponent, so it is already true while the
        /// designer code builds the controls.
        /// </summary>
        public SystemInformation()
        {
            bFirstTimeLoading = true;
            InitializeComponent();

            // Only the child at WindowDisplayedindex is made visible here. If panel1 has no
            // children, this indexer throws and the form cannot be constructed.
            panel1.Controls[WindowDisplayedindex].Visible = true;
            AutoSizeMode = GetAutoSizeMode();

            // These calls must come after InitializeComponent, because the page user controls and
            // their buttons are created there and would be null earlier. Handlers are attached
            // with +=, so calling either method a second time would run every handler twice per
            // click.
            createEventHandlersNextPrevROC();
            createEventHandlersNextPrevIT();

        }

        #endregion



        #region createEventHandlersNextPrevIT()
        /// <summary>
        /// Links each Inspection and Testing page's buttons to the handlers that show the
        /// neighbouring page. General Details has only Next, and Upload Information has Previous
        /// plus the upload button, so the chain has two open ends.
        /// </summary>
        private void createEventHandlersNextPrevIT()
        {



            uctrlNFPAITGeneralDetails1.btnNextITGeneralInformation.Click += new System.EventHandler(btnNextITGeneralInformation_buttonClick);

            // Each page from here on gets both a forward handler and a back handler. The back
            // handler must select the same node that the previous page's forward handler selects.
            uctrlNFPAITTypeTransmission1.btnNextTypeTransmission.Click += new System.EventHandler(btnNextTypeTransmission_buttonClick);
            uctrlNFPAITTypeTransmission1.btnPrevTypeTransmission.Click += new System.EventHandler(btnPrevTypeTransmission_buttonClick);

            uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.btnNextAlarmInitiatingDevicesAndCircuits.Click += new System.EventHandler(btnNextAlarmInitiatingDevicesAndCircuits_buttonClick);
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.btnPrevAlarmInitiatingDevicesAndCircuits.Click += new System.EventHandler(btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick);


            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnNextITAlarmNotificationDevices.Click += new System.EventHandler(btnNextITAlarmNotificationDevices_buttonClick);
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnPrevITAlarmNotificationDevices.Click += new System.EventHandler(btnPrevITAlarmNotificationDevices_buttonClick);


            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnNextSupervisorySignalInitiatingDevices.Click += new System.EventHandler(btnNextITSupervisorySignalInitiatingDevices_buttonClick);
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnPrevSupervisorySignalInitiatingDevices.Click += new System.EventHandler(btnPrevITSupervisorySignalInitiatingDevices_buttonClick);


            uctrlNFPAITSystemPowerSupplies1.btnNextSystemPowerSupplies.Click += new System.EventHandler(btnNextSystemPowerSupplies_buttonClick);
            uctrlNFPAITSystemPowerSupplies1.btnPrevSystemPowerSupplies.Click += new System.EventHandler(btnPrevSystemPowerSupplies_buttonClick);


            uctrlNFPAITNotificationPriorToAnyTesting1.btnNextNotificationPriorToTesting.Click += new System.EventHandler(btnNextNotificationPriorToTesting_buttonClick);
            uctrlNFPAITNotificationPriorToAnyTesting1.btnPrevNotificationPriorToTesting.Click += new System.EventHandler(btnPrevNotificationPriorToTesting_buttonClick);


            uctrlNFPAITSystemTestsInspection1.btnNextSystemTestsInspections.Click += new System.EventHandler(btnNextSystemTestsInspections_buttonClick);
            uctrlNFPAITSystemTestsInspection1.btnPrevSystemTestsInspections.Click += new System.EventHandler(btnPrevSystemTestsInspections_buttonClick);


            uctrlNFPAITSecondaryPower1.btnNextSecondaryPower.Click += new System.EventHandler(btnNextSecondaryPower_buttonClick);
            uctrlNFPAITSecondaryPower1.btnPrevSecondaryPower.Click += new System.EventHandler(btnPrevSecondaryPower_buttonClick);


            uctrlNFPAITCombinationSystems1.btnNextCombinationSystems.Click += new System.EventHandler(btnNextCombinationSystems_buttonClick);
            uctrlNFPAITCombinationSystems1.btnPrevCombinationSystems.Click += new System.EventHandler(btnPrevCombinationSystems_buttonClick);

            uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Click += new System.EventHandler(btnNextEmergencyCommunicationEquipment_buttonClick);
            uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Click += new System.EventHandler(btnPrevEmergencyCommunicationEquipment_buttonClick);

            uctrlNFPAITSupervisingStstionMonitoring1.btnNextSupervisingStationMonitoring.Click += new System.EventHandler(btnNextSupervisingStationMonitoring_buttonClick);
            uctrlNFPAITSupervisingStstionMonitoring1.btnPrevSupervisingStationMonitoring.Click += new System.EventHandler(btnPrevSupervisingStationMonitoring_buttonClick);


            uctrlNFPAITNotificationsApprovals1.btnNexNotificationApprovals.Click += new System.EventHandler(btnNexNotificationApprovals_buttonClick);
            uctrlNFPAITNotificationsApprovals1.btnPrevNotificationApprovals.Click += new System.EventHandler(btnPrevNotificationApprovals_buttonClick);

            // On the upload page, Previous returns to Notifications and Approvals and btnUploadata
            // opens the upload dialog. No Next button is wired for this page.
            uctrlNFAPITUploadInformation1.btnPrevUploadInfn.Click += new System.EventHandler(btnPrevUploadInfn_buttonClick);
            uctrlNFAPITUploadInformation1.btnUploadata.Click += new System.EventHandler(btnUploadata_buttonClick);
        }
        #endregion

        #region btnPrevUploadInfn_buttonClick()
        //===========================================
        void btnPrevUploadInfn_buttonClick(object sender, EventArgs e)
        {
            // Shows the same page and selects the same node as Next on Supervising Station
            // Monitoring, so both routes land on Notifications and Approvals (root key Node18).
            uctrlNFPAITNotificationsApprovals1.BringToFront();

            try
            {

                // The tree gets focus first because, with TreeView's default HideSelection, the
                // selected node is not highlighted while the tree lacks focus.
                treeViewInspectionAndTesting.Focus();
                // Keys are looked up by name, and a key that is not found yields null. A missing
                // parent key therefore throws a NullReferenceException, which the empty catch
                // swallows. A missing last key just clears the selection while the new page still
                // shows.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node18"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextSupervisingStationMonitoring_buttonClick()
        //===========================================
        void btnNextSupervisingStationMonitoring_buttonClick(object sender, EventArgs e)
        {
            // Forward from Supervising Station Monitoring. btnPrevUploadInfn_buttonClick targets
            // the same page and root key Node18, so the two must be changed together.
            uctrlNFPAITNotificationsApprovals1.BringToFront();

            try
            {
                    treeViewInspectionAndTesting.Focus();
            treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node18"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnPrevSupervisingStationMonitoring_buttonClick()
        //===========================================
        void btnPrevSupervisingStationMonitoring_buttonClick(object sender, EventArgs e)
        {
            // Back to Emergency Communication at root key Node16, the same node that
            // btnNextCombinationSystems_buttonClick selects on the way forward.
            uctrlNFPAITEmergencyCommnSystem1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node16"];
            }
            catch (Exception)
            {

            }

        }
        #endregion

        #region btnUploadata_buttonClick()
        //===========================================
        void btnUploadata_buttonClick(object sender, EventArgs e)
        {
            // Nothing is rolled back if an exception occurs. One thrown after the Clear below
            // leaves objFacp's upload list partly filled or empty, and the user sees no message.
            try
            {
                // When CustomerDetail.bIsUplaodMain is set, the prerequisite message is shown. A
                // message box with only an OK button returns OK even when dismissed with Esc or
                // the close box, so this branch always ends the handler before any upload.
                if (CustomerDetail.bIsUplaodMain)
                {
                    if (DialogResult.OK == MessageBox.Show(strNFPAUploadRequiste, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation))
                    {
                        return;
                    }
                }

              
                // Only a non-null, non-empty revision text overrides strPanelTypeForCommunication.
                // Null or "" leaves the value it already had.
                if (CustomerDetail.objPanelRevision.strpanelRevisiontext != null && CustomerDetail.objPanelRevision.strpanelRevisiontext != "")
                {
                    CustomerDetail.strPanelTypeForCommunication = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                }
              

                // ShowDialog blocks until the dialog closes, so the checks below see whatever
                // state the dialog left in pack. A null udtFACP skips all copying and leaves both
                // the page and objFacp unchanged.
                UploadDownload uploadDownload = new UploadDownload();
                uploadDownload.ShowDialog();

                if (uploadDownload.pack.udtFACP != null)
                {
                    // Refreshes the upload page's controls from the uploaded panel object, then
                    // copies the upload time and the entry list into objFacp.
                    uctrlNFAPITUploadInformation1.fillControlsAddr(uploadDownload.pack.udtFACP);

                    objFacp.inspectionTesting.dateTimeUpload.strFeatureValue = uploadDownload.pack.udtFACP.inspectionTesting.dateTimeUpload.strFeatureValue;

                    // The list is cleared first so that a second upload replaces the entries
                    // instead of appending to them. For example, 3 entries from an earlier upload
                    // plus 5 new ones leave exactly 5.
                    objFacp.inspectionTesting.lstUploadNFPAInfn.Clear();

                    // Adds entries one by one in index order. objFacp keeps its own list instance
                    // instead of being pointed at the dialog's list.
                    for (int i = 0; i < uploadDownload.pack.udtFACP.inspectionTesting.lstUploadNFPAInfn.Count; i++)
                    {
                        objFacp.inspectionTesting.lstUploadNFPAInfn.Add(uploadDownload.pack.udtFACP.inspectionTesting.lstUploadNFPAInfn[i]);
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion
        

        #region btnNexNotificationApprovals_buttonClick()
        //===========================================
        void btnNexNotificationApprovals_buttonClick(object sender, EventArgs e)
        {
            // The only route onto the upload page. Its node is one level down, key Node0 under
            // root key Node19.
            uctrlNFAPITUploadInformation1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                // Node0 here is looked up inside Node19's children, so it is a different node from
                // the root-level Node0 used for Type of Transmission.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node19"].Nodes["Node0"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextITGeneralInformation_buttonClick()
        //===========================================
        void btnNextITGeneralInformation_buttonClick(object sender, EventArgs e)
        {
            // General Details leads to Type of Transmission at root key Node0.
            // btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick selects this same key when
            // coming back.
            uctrlNFPAITTypeTransmission1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node0"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextTypeTransmission_buttonClick()
        //===========================================
        void btnNextTypeTransmission_buttonClick(object sender, EventArgs e)
        {
            // Alarm Initiating Devices and the two pages after it sit under root key Node14, as
            // children Node1, Node2 and Node3.
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node1"];
            }
            catch (Exception)
            {

              
            }
        }
        #endregion

        #region btnPrevTypeTransmission_buttonClick()
        //===========================================
        void btnPrevTypeTransmission_buttonClick(object sender, EventArgs e)
        {
            // Back to the first page, whose node uses root key Node13, not Node0.
            uctrlNFPAITGeneralDetails1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"];
            }
            catch (Exception)
            {

               
            }

        }
        #endregion

        #region btnNextAlarmInitiatingDevicesAndCircuits_buttonClick()
        //===========================================
        void btnNextAlarmInitiatingDevicesAndCircuits_buttonClick(object sender, EventArgs e)
        {
            // Alarm Notification Appliance Circuits is child Node2 of Node14.
            // btnPrevITSupervisorySignalInitiatingDevices_buttonClick returns to this same path.
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node2"];
            }
            catch (Exception)
            {        
            }

        }
        #endregion

        #region btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick()
        //===========================================
        void btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick(object sender, EventArgs e)
        {
            // Back to Type of Transmission at root key Node0, matching the forward step from
            // General Details.
            uctrlNFPAITTypeTransmission1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node0"];
            }
            catch (Exception)
            {

               
            }

        }
        #endregion

        #region btnNextITAlarmNotificationDevices_buttonClick()
        //===========================================
        void btnNextITAlarmNotificationDevices_buttonClick(object sender, EventArgs e)
        {
            // Supervisory Signal Initiating Devices is child Node3 under Node14. This is distinct
            // from the root-level Node3 that Secondary Power uses, because each key is searched
            // only in the collection it is indexed on.
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node3"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnPrevITAlarmNotificationDevices_buttonClick()
        //===========================================
        void btnPrevITAlarmNotificationDevices_buttonClick(object sender, EventArgs e)
        {
            // Back to Alarm Initiating Devices at Node14/Node1, the path
            // btnNextTypeTransmission_buttonClick selects going forward.
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node1"];

            }
            catch (Exception)
            {
                
            }
        }
        #endregion

        #region btnNextITSupervisorySignalInitiatingDevices_buttonClick()
        //===========================================
        void btnNextITSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            // Leaves the Node14 group. System Power Supplies is selected at root key Node4.
            uctrlNFPAITSystemPowerSupplies1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node4"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnPrevITSupervisorySignalInitiatingDevices_buttonClick()
        //===========================================
        void btnPrevITSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            // Back into the Node14 group at child Node2, matching the forward step from Alarm
            // Initiating Devices.
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node2"];

            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextSystemPowerSupplies_buttonClick()
        //===========================================
        void btnNextSystemPowerSupplies_buttonClick(object sender, EventArgs e)
        {
            // Notification Prior to Any Testing uses root key Node11.
            // btnPrevSystemTestsInspections_buttonClick selects the same key.
            uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node11"];
            }
            catch (Exception)
            {
               
            }


        }
        #endregion

        #region btnPrevSystemPowerSupplies_buttonClick()
        //===========================================
        void btnPrevSystemPowerSupplies_buttonClick(object sender, EventArgs e)
        {
            // Back to Supervisory Signal Initiating Devices, two levels down at Node14/Node3. A
            // lookup failure on Node14 is swallowed, and the page still changes.
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node3"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextNotificationPriorToTesting_buttonClick()
        //===========================================
        void btnNextNotificationPriorToTesting_buttonClick(object sender, EventArgs e)
        {
            // System Tests and Inspections uses root key Node12. btnPrevSecondaryPower_buttonClick
            // returns to it.
            uctrlNFPAITSystemTestsInspection1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node12"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnPrevNotificationPriorToTesting_buttonClick()
        //===========================================
        void btnPrevNotificationPriorToTesting_buttonClick(object sender, EventArgs e)
        {
            // Back to System Power Supplies at root key Node4.
            uctrlNFPAITSystemPowerSupplies1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node4"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextSystemTestsInspections_buttonClick()
        //===========================================
        void btnNextSystemTestsInspections_buttonClick(object sender, EventArgs e)
        {
            // Secondary Power uses the root-level Node3, not the Node3 under Node14.
            uctrlNFPAITSecondaryPower1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node3"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnPrevSystemTestsInspections_buttonClick()
        //===========================================
        void btnPrevSystemTestsInspections_buttonClick(object sender, EventArgs e)
        {
            // Back to Notification Prior to Any Testing at root key Node11.
            uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node11"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnNextSecondaryPower_buttonClick()
        //===========================================
        void btnNextSecondaryPower_buttonClick(object sender, EventArgs e)
        {
            // Combination Systems uses root key Node15.
            // btnPrevEmergencyCommunicationEquipment_buttonClick selects the same key.
            uctrlNFPAITCombinationSystems1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node15"];
            }
            catch (Exception)
            {
                
            }


        }
        #endregion

        #region btnPrevSecondaryPower_buttonClick()
        //===========================================
        void btnPrevSecondaryPower_buttonClick(object sender, EventArgs e)
        {
            // Back to System Tests and Inspections at root key Node12.
            uctrlNFPAITSystemTestsInspection1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node12"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextCombinationSystems_buttonClick()
        //===========================================
        void btnNextCombinationSystems_buttonClick(object sender, EventArgs e)
        {
            // Emergency Communication uses root key Node16, which
            // btnPrevSupervisingStationMonitoring_buttonClick also selects.
            uctrlNFPAITEmergencyCommnSystem1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node16"];
            }
            catch (Exception)
            {
              
            }

        }
        #endregion

        #region btnPrevCombinationSystems_buttonClick()
        //===========================================
        void btnPrevCombinationSystems_buttonClick(object sender, EventArgs e)
        {
            // Back to Secondary Power at root-level Node3.
            uctrlNFPAITSecondaryPower1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node3"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextEmergencyCommunicationEquipment_buttonClick()
        //===========================================
        void btnNextEmergencyCommunicationEquipment_buttonClick(object sender, EventArgs e)
        {
            // Supervising Station Monitoring uses root key Node1.
            // btnPrevNotificationApprovals_buttonClick returns to the same key.
            uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node1"];
            }
            catch (Exception)
            {
               
            }



        }
        #endregion

        #region btnPrevEmergencyCommunicationEquipment_buttonClick()
        //===========================================
        void btnPrevEmergencyCommunicationEquipment_buttonClick(object sender, EventArgs e)
        {
            // Back to Combination Systems at root key Node15.
            uctrlNFPAITCombinationSystems1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node15"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region btnPrevNotificationApprovals_buttonClick()
        //===========================================
        void btnPrevNotificationApprovals_buttonClick(object sender, EventArgs e)
        {
            // Back from Notifications and Approvals to Supervising Station Monitoring at root key
            // Node1.
            uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();

            try
            {

                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node1"];
            }
            catch (Exception)
            {
               
            }

        }
        #endregion

        #region createEventHandlersNextPrevROC()
        /// <summary>
        /// Links the Record of Completion pages in order. Protected Site gets only a forward
        /// handler, and Certification and Approvals gets only a back handler here.
        /// </summary>
        private void createEventHandlersNextPrevROC()
        {
            uctrlNFPAProtectedSiteInfn1.btnNextProtectedSiteInfn.Click += new EventHandler(btnNextProtectedSiteInfn_buttonClick);

            // This button is the Fire Alarm System page's forward button, even though its name
            // lacks Next.
            uctrlNFPAFireAlarmSystemInfn1.btnFireAlarmSystemInfn.Click += new EventHandler(btnNextFireAlarmSystemInfn_buttonClick);
            uctrlNFPAFireAlarmSystemInfn1.btnPrevFireAlarm.Click += new EventHandler(btnPrevFireAlarm_buttonClick);


            uctrlNFPATypeOfFireAlarmSystemService1.btnNextTypeOfFireAlarmSystem.Click += new EventHandler(btnNextTypeOfFireAlarmSystem_buttonClick);
            uctrlNFPATypeOfFireAlarmSystemService1.btnPrevTypeOfFireAlarmSystem.Click += new EventHandler(btnPrevTypeOfFireAlarmSystem_buttonClick);


            uctrlNFPASystemSoftware1.btnNextSystemSoftware.Click += new EventHandler(btnNextSystemSoftware_buttonClick);
            uctrlNFPASystemSoftware1.btnPrevSystemSoftware.Click += new EventHandler(btnPrevSystemSoftware_buttonClick);

            uctrlNFPASLCAutomaticInitiatingDevices1.btnNextNFPASLCAutomaticInitiatingDevices.Click += new EventHandler(btnNextNFPASLCAutomaticInitiatingDevices_buttonClick);
            uctrlNFPASLCAutomaticInitiatingDevices1.btnPrevNFPASLCAutomaticInitiatingDevices.Click += new EventHandler(btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick);


            uctrlNFPASupervisorySignalInitiating1.btnNextSupervisorySignalInitiatingDevices.Click += new EventHandler(btnNextSupervisorySignalInitiatingDevices_buttonClick);
            uctrlNFPASupervisorySignalInitiating1.btnPrevSupervisorySignalInitiatingDevices.Click += new EventHandler(btnPrevSupervisorySignalInitiatingDevices_buttonClick);

            uctrlNFPAAnnunciators1.btnNextAnnunciators.Click += new EventHandler(btnNextAnnunciators_buttonClick);
            uctrlNFPAAnnunciators1.btnPrevAnnunciators.Click += new EventHandler(btnPrevAnnunciators_buttonClick);


            uctrlNFPAAlarmNotificationDevicesandCircuits1.btnNextAlarmNotificationDevicesandCircuits.Click += new EventHandler(btnNextAlarmNotificationDevicesandCircuits_buttonClick);
            uctrlNFPAAlarmNotificationDevicesandCircuits1.btnPrevAlarmNotificationDevicesandCircuits.Click += new EventHandler(btnPrevAlarmNotificationDevicesandCircuits_buttonClick);

            uctrlNFPASystemPowerSupply1.btnNextSystemPowerSupply.Click += new EventHandler(btnNextSystemPowerSupply_buttonClick);
            uctrlNFPASystemPowerSupply1.btnPrevSystemPowerSupply.Click += new EventHandler(btnPrevSystemPowerSupply_buttonClick);


            uctrlNFPARecordOfSystemInstllnOprn1.btnNextRecordOfSystemInstllnOprn.Click += new EventHandler(btnNextRecordOfSystemInstllnOprn_buttonClick);
            uctrlNFPARecordOfSystemInstllnOprn1.btnPrevRecordOfSystemInstllnOprn.Click += new EventHandler(btnPrevRecordOfSystemInstllnOprn_buttonClick);


            // Certification and Approvals is reached from the page before it and offers only
            // Previous in this method.
            uctrlNFPACertificationApprovals1.btnPrevCertificationApprovals.Click += new EventHandler(btnPrevCertificationApprovals_buttonClick);






        }
        #endregion

        #region btnNextProtectedSiteInfn_buttonClick()
        //===========================================
        void btnNextProtectedSiteInfn_buttonClick(object sender, EventArgs e)
        {

            // Unlike the other handlers, BringToFront sits inside the outer try, so a failure
            // while raising the page is swallowed too. The inner try keeps a tree lookup failure
            // from reaching the outer one.
            try
            {
                uctrlNFPAFireAlarmSystemInfn1.BringToFront();

                treeViewRecordofCompletion.Focus();

                try
                {
                    treeViewRecordofCompletion.Focus();
                    // Fire Alarm System Information uses root key Node1 of Record of Completion.
                    // btnPrevTypeOfFireAlarmSystem_buttonClick selects the same key.
                    treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node1"];
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextFireAlarmSystemInfn_buttonClick()
        //===========================================
        void btnNextFireAlarmSystemInfn_buttonClick(object sender, EventArgs e)
        {
            // Type of Fire Alarm System Service uses root key Node2, which
            // btnPrevSystemSoftware_buttonClick also selects.
            uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node2"];
            }
            catch (Exception)
            {
                
            }



        }
        #endregion

        #region btnPrevFireAlarm_buttonClick()
        //===========================================
        void btnPrevFireAlarm_buttonClick(object sender, EventArgs e)
        {
            // Back to the first page, Protected Site, at root key Node0.
            uctrlNFPAProtectedSiteInfn1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"];
            }
            catch (Exception)
            {
                
            }



        }
        #endregion

        #region btnNextTypeOfFireAlarmSystem_buttonClick()
        //===========================================
        void btnNextTypeOfFireAlarmSystem_buttonClick(object sender, EventArgs e)
        {
            // System Software uses root key Node3.
            // btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick returns to it.
            uctrlNFPASystemSoftware1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node3"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnPrevTypeOfFireAlarmSystem_buttonClick()
        //===========================================
        void btnPrevTypeOfFireAlarmSystem_buttonClick(object sender, EventArgs e)
        {
            // Focus is called outside the try here and again inside it. The second call has no
            // further effect when the tree already holds focus.
            uctrlNFPAFireAlarmSystemInfn1.BringToFront();

            treeViewRecordofCompletion.Focus();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node1"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextSystemSoftware_buttonClick()
        //===========================================
        void btnNextSystemSoftware_buttonClick(object sender, EventArgs e)
        {
            // SLC Automatic Initiating Devices is child Node4 under root key Node15. The next page
            // is Node5 under the same parent.
            uctrlNFPASLCAutomaticInitiatingDevices1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node4"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnPrevSystemSoftware_buttonClick()
        //===========================================
        void btnPrevSystemSoftware_buttonClick(object sender, EventArgs e)
        {
            // Back to Type of Fire Alarm System Service at root key Node2.
            uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node2"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextNFPASLCAutomaticInitiatingDevices_buttonClick()
        //===========================================
        void btnNextNFPASLCAutomaticInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            // Supervisory Signal Initiating is Node15/Node5. btnPrevAnnunciators_buttonClick must
            // select the same two-level path.
            uctrlNFPASupervisorySignalInitiating1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node5"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick()
        //===========================================
        void btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            // Back to System Software at root key Node3.
            uctrlNFPASystemSoftware1.BringToFront();

            try
            {

                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node3"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextSupervisorySignalInitiatingDevices_buttonClick()
        //===========================================
        void btnNextSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            // Leaves the Node15 group. Annunciators is selected at root key Node6.
            uctrlNFPAAnnunciators1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node6"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnPrevSupervisorySignalInitiatingDevices_buttonClick()
        //===========================================
        void btnPrevSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            // Back to SLC Automatic Initiating Devices at Node15/Node4, matching the forward step
            // from System Software.
            uctrlNFPASLCAutomaticInitiatingDevices1.BringToFront();

            try
            {

                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node4"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextAnnunciators_buttonClick()
        //===========================================
        void btnNextAnnunciators_buttonClick(object sender, EventArgs e)
        {
            // Alarm Notification Devices and Circuits uses root key Node7.
            // btnPrevSystemPowerSupply_buttonClick selects it on the way back.
            uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node7"];
            }
            catch (Exception)
            {
              
            }

        }
        #endregion

        #region btnPrevAnnunciators_buttonClick()
        //===========================================
        void btnPrevAnnunciators_buttonClick(object sender, EventArgs e)
        {
            // Back into the Node15 group at child Node5.
            uctrlNFPASupervisorySignalInitiating1.BringToFront();

            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node5"];

            }
            catch (Exception)
            {
                
            }


        }
        #endregion

        #region btnNextAlarmNotificationDevicesandCircuits_buttonClick()
        //===========================================
        void btnNextAlarmNotificationDevicesandCircuits_buttonClick(object sender, EventArgs e)
        {
            // System Power Supply uses root key Node9. The keys run Node7 then Node9, so a key
            // cannot be worked out from the page's position.
            uctrlNFPASystemPowerSupply1.BringToFront();

            try
            {

                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node9"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnPrevAlarmNotificationDevicesandCircuits_buttonClick()
        //===========================================
        void btnPrevAlarmNotificationDevicesandCircuits_buttonClick(object sender, EventArgs e)
        {
            // Back to Annunciators at root key Node6.
            uctrlNFPAAnnunciators1.BringToFront();

            try
            {

                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node6"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion

        #region btnNextSystemPowerSupply_buttonClick()
        //===========================================
        void btnNextSystemPowerSupply_buttonClick(object sender, EventArgs e)
        {
            // Record of System Installation and Operation uses root key Node12 of Record of
            // Completion. That is a different tree from the Node12 used in Inspection and Testing.
            uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();

            try
            {

                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node12"];
            }
            catch (Exception)
            {
              
            }
        }
        #endregion

        #region btnPrevSystemPowerSupply_buttonClick()
        //===========================================
        void btnPrevSystemPowerSupply_buttonClick(object sender, EventArgs e)
        {
            // Back to Alarm Notification Devices and Circuits at root key Node7.
            uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();

            try
            {

                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node7"];
            }
            catch (Exception)
            {
                
            }

        }
        #endregion
    }
}
