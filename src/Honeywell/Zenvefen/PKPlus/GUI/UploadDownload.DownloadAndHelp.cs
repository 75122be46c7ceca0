/*
 * Sends saved panel configuration sections to the connected panel, and serves context help and the
 * saved-configuration viewer for the upload/download form. btnDownloadToPanel_Click first checks
 * the firmware version, the download password and that a saved configuration exists. It then
 * builds the in-memory panel object through pack once, and maps the checked radio button to the
 * configuration type numbers it passes to downloadAllConfigurationData. Negative results from that
 * call are turned into list box messages, and IsLiteConnectEnabled decides whether extra dependent
 * sections follow, after the user confirms. Every exit runs a finally block that restores the
 * connection, evacuation and restoral buttons for the current link type. btnViewConfigFile_Click
 * clears boolFACPReadyInMemory, so the next download rebuilds the panel object.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPackage.GUI;
    using Honeywell.Zenvefen.PKPlus;
    using Honeywell.Zenvefen.PKPlus.Communication;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every early return below still passes through the outer finally, which clears the
        /// download flag, resets the cursor and re-applies the button states, so new exits need no
        /// cleanup of their own.
        /// </summary>
        private void btnDownloadToPanel_Click(object sender, EventArgs e)
        {
            // Shown only in the confirmation asked before the dependent sections are sent when
            // IsLiteConnectEnabled returns true.
            string message = "Lite Connect option is enabled. All the dependent features will be downloaded. Do you want to continue?";
            bool litConEnableStatus = false;
            // Local copy of the manual button state taken before the controls are disabled, so the
            // finally block can still read it.
            bool _boolManualEvacStatus = true;
            // Stays true for the whole click; the outer finally sets it back to false on every
            // path, including exceptions and early returns.
            ModemManagerAddressable.bIsDownloadMessage = true;
            bool needToReset = false;
            try
            {
                // Captured before setConnectionControlsForCommunication(false) changes the
                // buttons, so it records the state the user saw.
                boolManualEvacStatus = btnManual.Enabled;
                _boolManualEvacStatus = boolManualEvacStatus;
                this.Cursor = Cursors.WaitCursor;
                btnDownloadToPanel.Enabled = false;

                // Runs only when the protocol version differs from the stored firmware id. In that
                // case the download continues only for a V4 panel or panel revision 4. A
                // non-numeric firmware id makes Convert.ToInt32 throw, and the outer catch then
                // shows strPointDownloadFailed.
                if (ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID))
                {
                    if ((!isV4Panel) && CustomerDetail.objPanelRevision.lngPanelRevisionID != 4)
                    {
                        MessageBox.Show(strPanelFirmwareMismatch, strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // This return comes before the controls are disabled, but the finally
                        // block still re-applies them.
                        return;
                    }
                }
                // Disables the connection controls while sections are sent; the finally block
                // decides how they come back.
                setConnectionControlsForCommunication(false);

                //Check for the download password
                bool passwordFlag = checkForDownloadPassword();
                // A false result ends the click with nothing sent; the finally block restores the
                // controls.
                if (passwordFlag == false)
                    return;

                // Besides holding results, this variable also carries the configuration type
                // picked by the single-section radio buttons further down.
                int intRetStatus = 0;

                // Date download is exempt because it sends only the clock and does not need a
                // saved configuration.
                if (!boolFlagForCheckConfig && !radDateDownload.Checked)
                {
                    MessageBox.Show(strSavedNotExists, strDownloadToPanel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnDownloadToPanel.Enabled = false;
                    return;
                }
                // The flag is set once the build succeeds, so later clicks reuse the in-memory panel
                // object until btnViewConfigFile_Click clears it. Date download never builds it.
                if (!boolFACPReadyInMemory && !radDateDownload.Checked)
                {
                    ProtocolManager.intCustomerID = CustomerDetail.intCustId;
                    // The return value of createFACPForProtocol is not checked; only a -1 from
                    // GetFACPForDownload stops the click.
                    int intRetVal = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
                    pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                    int intReadyToDnld = pack.GetFACPForDownload(CustomerDetail.intCustId);
                    if (intReadyToDnld == -1) // error
                        return;
                    boolFACPReadyInMemory = true;
                }

                // Sends configuration types 1 through 6 in turn and stops at the first fatal
                // result.
                if (radAllConfigDownload.Checked)
                {
                    int intConfigtype = -1;
                    try
                    {
                        SecondaryAnnBusMessage();
                        // Stays true only while the loop runs; the inner finally clears it even
                        // when a result or exception ends the loop.
                        bInAllLoopConfiguration = true;
                        // On revision 4 the swaps around the call change the send order to 1, 2,
                        // 3, 5, 4, 6. When the counter is 4 it sends 5, and when it is 5 it sends
                        // 4. The counter is swapped back after each call so the loop still ends
                        // after 6.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                        {
                            for (intConfigtype = 1; intConfigtype < 7; intConfigtype++)
                            {
                                if (intConfigtype == 4)
                                    intConfigtype = 5;
                                else if (intConfigtype == 5)
                                    intConfigtype = 4;

                                // Passed by ref; the swap-back below relies on the callee leaving
                                // the value as passed.
                                intRetStatus = downloadAllConfigurationData(ref intConfigtype);

                                if (intConfigtype == 5)
                                    intConfigtype = 4;
                                else if (intConfigtype == 4)
                                    intConfigtype = 5;

                                // -1 and -2 always stop the loop. -3 stops it only when
                                // iFirmwareVer_For_Panels is below 5; with firmware 5 or later a
                                // -3 falls through and the next type is sent.
                                if (intRetStatus == -1) // some error
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }
                                else if (intRetStatus == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }
                                else if (intRetStatus == -2)
                                {
                                    setDisplayOnListBox(strDownloadRequestDenied);
                                    return;
                                }
                                else if (intRetStatus == 0 && intConfigtype == 4)
                                {
                                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                                    {
                                        needToReset = true;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // All other revisions send the types in plain order, 1 to 6.
                            for (intConfigtype = 1; intConfigtype < 7; intConfigtype++)
                            {

                                intRetStatus = downloadAllConfigurationData(ref intConfigtype);
                                if (intRetStatus == -1) // some error
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }
                                else if (intRetStatus == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }
                                else if (intRetStatus == -2)
                                {
                                    setDisplayOnListBox(strDownloadRequestDenied);
                                    return;
                                }
                                else if (intRetStatus == 0 && intConfigtype == 4)
                                {
                                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                                    {
                                        needToReset = true;
                                    }
                                }

                            }
                        }
                    }
                    catch (System.Exception)
                    {
                        // Any exception from a section shows the generic failure message and ends
                        // the click.
                        setDisplayOnListBox(strDownloadFailed);
                        return;
                    }
                    finally
                    {
                        bInAllLoopConfiguration = false;
                    }
                }
                else
                    if (radPointProgramming.Checked)
                    {
                        // Point programming sends configuration type 6 only and has its own result
                        // handling and cleanup.
                        try
                        {
                            int intConfigtype = 6;
                            intRetStatus = downloadAllConfigurationData(ref intConfigtype);
                            if (intRetStatus == -1) // some error
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }
                            else if (intRetStatus == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }
                            else if (intRetStatus == -2)
                            {
                                setDisplayOnListBox(strPointRequestDenied);
                                return;
                            }
                            else if (intRetStatus == -4)
                            {
                                setDisplayOnListBox(strSystemInAlarmForPoints);
                                return;
                            }
                        }
                        catch (System.Exception)
                        {
                            // The exception is reported and not rethrown, so control reaches the
                            // finally block and then the return below.
                            setDisplayOnListBox(strDownloadFailed);
                        }
                        finally
                        {
                            // Restores the communication controls here, before the outer finally
                            // applies its own rules as well.
                            if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1)
                                setConnectionControlsForCommunication(true);
                            this.Cursor = Cursors.Default;
                        }
                        // Leaves before the shared send step below, so type 6 is never sent twice.
                        return;
                    }
                    else if (radDACTDownload.Checked)
                    {
                        SecondaryAnnBusMessage();
                        // The value 2 sends nothing yet; it makes the shared step below send types
                        // 2 and 3.
                        intRetStatus = 2;
                        // THIS IS THE V4 CHECK FOR DOWNLOADING
                        if (b9050_4X_Above || bIsLiteConnect9200)
                        {
                            // The lite connect check is made only for panels with one of these
                            // flags set, so other panels never get the dependent-feature prompt.
                            litConEnableStatus = IsLiteConnectEnabled();
                        }
                    }
                    else if (radZoneDownload.Checked)
                    {
                        // Selects configuration type 1 for the single send below.
                        intRetStatus = 1;
                    }
                    else if (radSyatemProgDownload.Checked)
                    {
                        SecondaryAnnBusMessage();
                        // Selects configuration type 5 for the single send below.
                        intRetStatus = 5;
                        // THIS IS THE V4 CHECK FOR DOWNLOADING
                        if (b9050_4X_Above || bIsLiteConnect9200)
                        {
                            litConEnableStatus = IsLiteConnectEnabled();
                        }
                    }
                    else if (radOptionDownload.Checked)
                    {
                        // Option and ANN bus downloads both use type 4; this flag is what tells
                        // the two apart.
                        bISANN_Packet = false;
                        intRetStatus = 4;
                        // Each panel class is checked only under its own flag: b9050_4X_Above for
                        // a 9050 and bIsLiteConnect9200 for a 9200.
                        if (pack.udtFACP is Facp9050)
                        {
                            if (b9050_4X_Above)
                            {
                                litConEnableStatus = IsLiteConnectEnabled();
                            }
                        }
                        else if (pack.udtFACP is Facp9200)
                        {
                            if (bIsLiteConnect9200)
                            {
                                litConEnableStatus = IsLiteConnectEnabled();
                            }
                        }
                    }
                    else if (radANNBus.Checked)
                    {
                        SecondaryAnnBusMessage();
                        // Set to true, unlike the option path, so the same type 4 send is handled
                        // as ANN bus data.
                        bISANN_Packet = true;
                        intRetStatus = 4;

                        if (pack.udtFACP is Facp9200)
                        {
                            if (bIsLiteConnect9200)
                            {
                                litConEnableStatus = IsLiteConnectEnabled();
                            }
                        }
                    }
                    else if (radDateDownload.Checked)
                    {
                        // Sends only the clock and returns before the pause and the section sends.
                        downloadDateAndTime();
                        return;
                    }

                // Blocks the UI thread for 300 ms before any section of the shared step is sent.
                Thread.Sleep(300);
                int iValueToReturn = 0;

                // For a 9050 the prompt depends only on the lite connect result. A 9200 also needs
                // iFlagForAddressableCommunication not to be 1, so on a 9200 with that flag at 1
                // the else branch sends just the selected section.
                if ((pack.udtFACP is Facp9050 && litConEnableStatus) || ((pack.udtFACP is Facp9200 && litConEnableStatus != false) && Connectionsettings.iFlagForAddressableCommunication != 1))
                {
                    // On Cancel nothing at all is sent, not even the selected section, because the
                    // else branch is skipped.
                    DialogResult msgboxResult = MessageBox.Show(message, strPSTOOLS, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (msgboxResult == DialogResult.OK)
                    {
                        // For a 9050 the swaps send 2, 3, 5, 4, as in the revision 4 loop above.
                        // For a 9200 the order is 2, 3, 4, 5, and bInAllLoopConfiguration is set
                        // before section 4.
                        for (int i = 2; i <= 5; i++)
                        {
                            if (pack.udtFACP is Facp9050)
                            {
                                if (i == 4) i = 5;
                                else if (i == 5) i = 4;
                                iValueToReturn = downloadAllConfigurationData(ref i);
                                if (i == 5) i = 4;
                                else if (i == 4) i = 5;
                            }
                            else if (pack.udtFACP is Facp9200)
                            {
                                if (i == 4)
                                {
                                    bInAllLoopConfiguration = true;
                                }
                                iValueToReturn = downloadAllConfigurationData(ref i);
                            }

                            // Same result rules as the other loops: -1 and -2 always stop the
                            // sends, and -3 stops them only below firmware 5.
                            if (iValueToReturn == -1) // some error
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }
                            else if (iValueToReturn == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }
                            else if (iValueToReturn == -2)
                            {
                                setDisplayOnListBox(strDownloadRequestDenied);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Sends the one type chosen above: zone 1, option or ANN bus 4, system
                    // programming 5. The all-config run was already sent in its own loop, and DACT
                    // is handled in the branch below.
                    if (intRetStatus != 2 && !radAllConfigDownload.Checked)
                    {
                        iValueToReturn = downloadAllConfigurationData(ref intRetStatus);
                        if (iValueToReturn == -1) // some error
                        {
                            setDisplayOnListBox(strDownloadFailed);
                            return;
                        }
                        else if (iValueToReturn == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                        {
                            setDisplayOnListBox(strDownloadFailed);
                            return;
                        }
                        else if (iValueToReturn == -2)
                        {
                            setDisplayOnListBox(strDownloadRequestDenied);
                            return;
                        }
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 && intRetStatus == 4)
                        {
                            if (iValueToReturn == 0)
                                needToReset = true;
                            else
                                needToReset = false;
                        }
                    }
                    else if (intRetStatus == 2)
                    {
                        // Without the lite connect prompt, a DACT download sends only types 2 and
                        // 3.
                        for (int i = 2; i < 4; i++)
                        {
                            iValueToReturn = downloadAllConfigurationData(ref i);
                            if (iValueToReturn == -1) // some error
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }
                            else if (iValueToReturn == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }
                            else if (iValueToReturn == -2)
                            {
                                setDisplayOnListBox(strDownloadRequestDenied);
                                return;
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception not caught earlier on the path lands here; the message shown is
                // strPointDownloadFailed whichever radio button was checked.
                setDisplayOnListBox(strPointDownloadFailed);
            }
            finally
            {
                ModemManagerAddressable.bIsDownloadMessage = false;
                // The communication controls come back when a call is connected, when the link
                // flag is 3, or when it is 1 and the serial link has not dropped. In every other
                // case setConnectionControls(false) is applied.
                if (boolCallConnected || (Connectionsettings.iFlagForAddressableCommunication == 1 && !bSerialDisConnect) || Connectionsettings.iFlagForAddressableCommunication == 3)
                    setConnectionControlsForCommunication(true);
                else
                    setConnectionControls(false);

                this.Cursor = Cursors.Default;

                // For link flags 1 and 3 both branches do the same thing: the evacuation buttons
                // end enabled whenever the serial link is still up, whatever their state before
                // the download.
                if (Connectionsettings.iFlagForAddressableCommunication == 1 || Connectionsettings.iFlagForAddressableCommunication == 3)
                {
                    if (_boolManualEvacStatus && !bSerialDisConnect)
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        if (!bSerialDisConnect)
                        {
                            btnManual.Enabled = true;
                            btnRestoralEvacuate.Enabled = true;
                        }
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    // For link flag 2 the buttons are enabled only while a carrier is present and
                    // the port is open.
                    if (bNoCarrierFlag == false)
                    {
                        if (_boolManualEvacStatus && !bIsPortClosed)
                        {
                            btnManual.Enabled = true;
                            btnRestoralEvacuate.Enabled = true;
                        }
                        else
                        {
                            if (!bIsPortClosed)
                            {
                                btnManual.Enabled = true;
                                btnRestoralEvacuate.Enabled = true;
                            }
                        }
                    }
                    // A write timeout with no carrier leaves the evacuation buttons disabled. The
                    // connection settings and secure PC buttons are still enabled, and the view
                    // button follows whether a saved configuration exists.
                    if (ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }

                    }
                }

                // Runs after the link-type branches, so for a dropped serial link
                // setControlForConnectionFails has the final say over the buttons.
                if (Connectionsettings.iFlagForAddressableCommunication == 1 && bSerialDisConnect)
                {
                    // Resetting the Evacuation and restoral buttons in case of exception.
                    setControlForConnectionFails();
                }
            }

        }

        /// <summary>
        /// Check whether the Lite Connect option is enabled
        /// </summary>
        /// <returns>bool</returns>
        private bool IsLiteConnectEnabled()
        {
            // For a 9050 the answer comes from liteConnectEnable and for a 9200 from
            // NodeModeEnable. Any other panel class, or any exception while reading the feature
            // values, gives false.
            try
            {
                bool litConEnableStatus = false;
                if (pack.udtFACP is Facp9050)
                {
                    // Only the exact string "1" counts as enabled; any other value, including an
                    // empty one, gives false.
                    if (pack.udtFACP.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue == "1")
                    {
                        litConEnableStatus = true;
                    }
                }
                else if (pack.udtFACP is Facp9200)
                {
                    if (pack.udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == "1")
                    {
                        litConEnableStatus = true;
                        // Side effect on shared protocol state: it is set to true here, but this
                        // method never sets it back to false.
                        ProtocolManager.bIsLiteConnect = true;
                    }
                }
                return litConEnableStatus;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fill the Secondary Ann Bus DNLD/UPLD
        /// </summary>
        private int fillDifferences(ref Honeywell.Zenvefen.PKPlus.Panel.DiffUpldDownld[] udtArray)
        {
            try
            {
                // The array is split in half: type rows go in the first half and status rows in
                // the second. For a length of 16, indexes 0 to 7 get the type of secondary address
                // i, and indexes 8 to 15 get its status.
                for (int i = 0; i < udtArray.Length / 2; i++)
                {
                    udtArray[i].strConfigVal = pack.udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                    udtArray[i].strDnUpVal = "Feature N/A for target Panel";
                    udtArray[i].strFeatureDesc = "Secondary Ann Address Type " + (i + 1).ToString();
                }
                // The status rows always start at index 8, so the layout matches only a 16-entry
                // array. With any other length, an index outside the array throws, and the catch
                // returns -1.
                for (int i = 0, j = 8; i < udtArray.Length / 2; i++, j++)
                {
                    // For an address whose type is "Not Installed", the status column shows "N/A"
                    // instead of a status value.
                    if (pack.udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Not Installed")
                    {
                        udtArray[j].strConfigVal = "N/A";
                    }
                    else
                    {
                        udtArray[j].strConfigVal = pack.udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc;
                    }
                    udtArray[j].strDnUpVal = "Feature N/A for target Panel";
                    udtArray[j].strFeatureDesc = "Secondary Ann Address Status " + (i + 1).ToString();
                }
                return 0;
            }
            catch (System.Exception)
            {

                return -1;
            }

        }

        /// <summary>
        /// Fills the same 16-row layout as fillDifferences, but with fixed "Not Installed" and
        /// "N/A" values, without reading the panel configuration. Any exception returns -1.
        /// </summary>
        private int fillDifferencesUpload(ref Honeywell.Zenvefen.PKPlus.Panel.DiffUpldDownld[] udtArray)
        {
            try
            {
                for (int i = 0; i < udtArray.Length / 2; i++)
                {
                    udtArray[i].strConfigVal = "Not Installed";
                    udtArray[i].strDnUpVal = "Feature N/A for target Panel";
                    udtArray[i].strFeatureDesc = "Secondary Ann Address Type " + (i + 1).ToString(); ;
                }
                for (int i = 0, j = 8; i < udtArray.Length / 2; i++, j++)
                {
                    udtArray[j].strConfigVal = "N/A";
                    udtArray[j].strDnUpVal = "Feature N/A for target Panel";
                    udtArray[j].strFeatureDesc = "Secondary Ann Address Status " + (i + 1).ToString(); ;
                }
                return 0;
            }
            catch (System.Exception)
            {

                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise. A directory path also gives -1, and a
        /// path the FileInfo constructor rejects throws to the caller. Every help handler calls
        /// this method inside its own try.
        /// </summary>
        private int fileExists(string strFileName)
        {
            FileInfo objFileInfo = new FileInfo(strFileName);
            if (objFileInfo.Exists)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Picks the help file by testing the panel type string for "198", then "636", then
        /// strV5Version; the first match wins. When none matches, F1 does nothing.
        /// </summary>
        private void Upload_Download_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int intFileExists;
                if (CustomerDetail.strPanelTypeForCommunication.Contains("198"))
                {
                    this.Refresh();
                    // HelpIds is Nested Class inside HelpIds9200 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        // A missing help file shows strMessage and opens no help.
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The topic enum is converted to its integer and then to a string, because the
                    // TopicId navigator takes the topic as a string parameter.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Commo_UploadDownload_UpldDownldFeature).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains("636"))
                {
                    this.Refresh();
                    // HelpIDs is Nested Class in side HelpIDs9600 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Commo_UploadDownload_UpldDownldFeature).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains(strV5Version))
                {
                    this.Refresh();
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Commo_UploadDownload_UpldDownldFeature).ToString());
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Same panel-type dispatch as the form handler, but opens the connection settings button
        /// topic in the matching help file.
        /// </summary>
        private void btnConnectionSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int intFileExists;

                if (CustomerDetail.strPanelTypeForCommunication.Contains("198"))
                {
                    this.Refresh();
                    // HelpIds is Nested Class inside HelpIds9200 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.CommonScreen_ConnectionSettingsButton).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains("636"))
                {
                    this.Refresh();
                    // HelpIDs is Nested Class in side HelpIDs9600 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.CommonScreen_ConnectionSettingsButton).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains(strV5Version))
                {
                    this.Refresh();
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.CommonScreen_ConnectionSettingsButton).ToString());
                }
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Shows the same upload/download feature topic as the form-level handler, for F1 pressed
        /// inside the uploads group box.
        /// </summary>
        private void gbxUploads_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int intFileExists;
                if (CustomerDetail.strPanelTypeForCommunication.Contains("198"))
                {
                    this.Refresh();
                    // HelpIds is Nested Class inside HelpIds9200 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Commo_UploadDownload_UpldDownldFeature).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains("636"))
                {
                    this.Refresh();
                    // HelpIDs is Nested Class in side HelpIDs9600 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Commo_UploadDownload_UpldDownldFeature).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains(strV5Version))
                {
                    this.Refresh();
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Commo_UploadDownload_UpldDownldFeature).ToString());
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same dispatch, opening the download options topic for the download group box.
        /// </summary>
        private void gbxDownloadToPanel_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {

                int intFileExists;
                if (CustomerDetail.strPanelTypeForCommunication.Contains("198"))
                {
                    this.Refresh();
                    // HelpIds is Nested Class inside HelpIds9200 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Commo_UploadDownload_DnldOptions).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains("636"))
                {
                    this.Refresh();
                    // HelpIDs is Nested Class in side HelpIDs9600 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Commo_UploadDownload_DnldOptions).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains(strV5Version))
                {
                    this.Refresh();
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Commo_UploadDownload_DnldOptions).ToString());
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same dispatch, opening the radio buttons topic for the upload/download group box.
        /// </summary>
        private void gbxOnUploadDownload_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int intFileExists;

                if (CustomerDetail.strPanelTypeForCommunication.Contains("198"))
                {
                    this.Refresh();
                    // HelpIds is Nested Class inside HelpIds9200 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Commo_UploadDownload_RadBtns).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains("636"))
                {
                    this.Refresh();
                    // HelpIDs is Nested Class in side HelpIDs9600 Class
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Commo_UploadDownload_RadBtns).ToString());
                }
                else if (CustomerDetail.strPanelTypeForCommunication.Contains(strV5Version))
                {
                    this.Refresh();
                    intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Commo_UploadDownload_RadBtns).ToString());
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// View config file button click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnViewConfigFile_Click(object sender, EventArgs e)
        {
            // The viewer opens only when a saved configuration exists; otherwise the same warning
            // as the download check is shown.
            if (!boolFlagForCheckConfig)
            {
                MessageBox.Show(strSavedNotExists, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                SystemInformation objViewConfig = new SystemInformation();
                // Points the configure customer id at the current customer before the viewer is
                // filled and shown.
                CustomerDetail.intCustomerIdForConfigure = CustomerDetail.intCustId;

                // Receives the customer name, phone number, saved-file message, customer id and
                // panel revision before the dialog is shown. This call sits outside the try below.
                objViewConfig.writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, strSavedMessage, CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);
                try
                {
                    this.Cursor = Cursors.Default;
                    //Change for removing same file getting opened in Uploaded and saved files
                    SystemInformation.boolUploadedFilesExist = false;
                    this.Refresh();
                    // Modal: the code below runs only after the viewer is closed.
                    objViewConfig.ShowDialog();
                    // Cleared after viewing, so the next download click rebuilds the in-memory
                    // panel object through createFACPForProtocol and GetFACPForDownload.
                    boolFACPReadyInMemory = false;
                    this.Refresh();
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
