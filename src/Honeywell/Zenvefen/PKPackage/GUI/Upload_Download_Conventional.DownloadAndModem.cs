/*
 * Interprets the panel's reply to each download or control command, and drives the USB and modem
 * links that carry those commands, reporting each step through setListBoxMessage.
 * AnalyzeDownloadResponse extracts and CRC-checks the reply, then picks a branch from the command
 * code and the shared ComMGR.intDownloadConfigDataFlag. The same flag decides how many of the
 * prepared byteForSerialWrite packets the USB writers send. The modem methods share the static
 * ModemManager port and response buffer: initModemForConnection sends +++ and then each
 * ';'-separated init string, callPhoneNumber dials and checks for a connect reply, setMessage
 * names modem result words, and hangingUp escapes and sends H0.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Drawing.Drawing2D;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Panel;
using DownloadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        #region Methods

        /// <summary>
        /// Returns false when no valid frame is extracted, when the CRC fails, when any exception
        /// is thrown, or when a step of ALL_PROGRAMMING_DOWNLOAD is refused. The single-command
        /// cases only report the panel's answer in the list box and then return true whatever that
        /// answer was, so callers cannot tell an ACK from a NAK for them by the return value.
        /// </summary>
        private bool AnalyzeDownloadResponse(byte[] ResponseByte, DownloadProgramCode downloadProgramCode)
        {
            try
            {
                int intCount = -1;
                bool boolDone = false;
                byte[] DataBytes = new byte[0];
                // getCorrectData fills DataBytes with the extracted frame and returns -1 when none
                // is found, which ends the method before the CRC is tried.
                intCount = getCorrectData(ResponseByte, ref DataBytes);
                if (intCount == -1)
                {
                    setListBoxMessage("PS-Tools failed to download data to panel.");
                    return false;
                }
                // Copies the extracted bytes over the front of ResponseByte, so the CRC and every
                // index 12 and 13 test below run on them. Bytes past DataBytes' length keep their
                // old values, and if DataBytes is longer than ResponseByte, CopyTo throws and the
                // catch returns false.
                DataBytes.CopyTo(ResponseByte, 0);
                // The CRC is checked over the whole ResponseByte array after the copy, not over
                // DataBytes alone.
                boolDone = protoMgr.checkCRC(ResponseByte);
                if (!boolDone)
                {
                    setListBoxMessage("PS-Tools failed to download data to panel.");
                    return false;
                }
                // An empty buffer only logs a message here; it does not return, so the switch
                // below still runs on it.
                if (ResponseByte != null)
                {
                    if (ResponseByte.Length == 0)
                    {
                        setListBoxMessage("PS-Tools failed to download data to panel.");
                    }
                }
                // Flag 4 overrides whatever code the caller passed, so a zone step is always
                // judged by the flag-4 branch of ALL_PROGRAMMING_DOWNLOAD.
                if (ComMGR.intDownloadConfigDataFlag == 4)
                {
                    downloadProgramCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                }
                // Each single-command case follows one pattern: the status byte may sit at index
                // 13 or 12, and it is tested in the order 0x06, 0x15, 0x18, 0x1B. A reply that
                // matches none of these logs nothing and falls through to return true.
                switch (downloadProgramCode)
                {
                    case DownloadProgramCode.TIME_DATE_DOWNLOAD:
                        {
                            // This only logs; it does not leave the case. A short buffer still
                            // reaches the index tests below, and any read past its end throws and
                            // is turned into false by the method's catch.
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            // The ACK test needs Length > 12 and accepts the byte at either
                            // offset. For example, a reply with 0x06 at index 12 and any other
                            // value at index 13 still counts as success.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                // WaitForResponse runs only on the ACK path, before success is
                                // reported.
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage(strTimeDateDownloaded);
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15) //Invalid Response
                            {
                                setListBoxMessage(strTimeDateRequestDenied);
                                // Only the NAK branch adds the reconnect prompt; the 0x18 and 0x1B
                                // branches log a single line.
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) //System Active
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.CLEAR_HISTORY:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                // As with the other commands, WaitForResponse comes before the
                                // local data is changed.
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage(strHistoryCleared);
                                // On ACK, removes the customer's stored history rows with argument
                                // 1 and drops the in-memory copy on ProtocolManager.facp, so
                                // neither keeps history that the panel has just erased.
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 1);
                                ProtocolManager.facp.historyData = null;
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15) //Invalid Response
                            {
                                setListBoxMessage(strHistoryRequestDenied);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) //System Active
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.CLEAR_WALKTEST:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage(strWalkTestCleared);
                                // Same as the history case, but for walk-test rows with argument 5
                                // and the walktestData field.
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 5);
                                ProtocolManager.facp.walktestData = null;
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                // NAK for a walk-test clear logs its own denial text plus the
                                // reconnect prompt; the stored walk-test rows are left untouched.
                                setListBoxMessage(strWalktestClearRquestDenied);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.SILENCE_TROUBLE:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            // Silencing changes no stored data; the outcome is shown only in the
                            // list box.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage(strTroubleSilenced);
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                setListBoxMessage(strTroubleSilencedRequestDenied);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.MANUAL_EVACUATE:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            // Manual evacuate and restore evacuate below share the same ACK test
                            // and differ only in their messages.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage(strManualEvac);
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                setListBoxMessage(strManualRequestDenied);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.RESTORE_EVACUATE:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage(strRestoreEvac);
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                setListBoxMessage(strRestoreEvacRequestDenied);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.ALARM_SILENCE:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                // The alarm-silence and panel-reset successes use literal texts,
                                // while their NAK branches share strRequestDeniedGeneric.
                                setListBoxMessage("Alarm Silenced.");
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                setListBoxMessage(strRequestDeniedGeneric);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.PANEL_RESET:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage("Panel Reset.");
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                setListBoxMessage(strRequestDeniedGeneric);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.CLEAR_SECRET_CODE:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06))
                            {
                                ComMGR.WaitForResponse(ResponseByte);
                                // On ACK the stored secret code for the customer is reset to
                                // strDefaultSecretCode, so the database matches the cleared panel.
                                int intRetVal = mgr.updateSecretCode(strDefaultSecretCode, CustomerDetail.intCustId);
                                setListBoxMessage("Secret Code Cleared.");
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                // Unlike the other commands, a refused secret-code clear logs no
                                // reconnect prompt.
                                setListBoxMessage(strRequestDeniedGeneric);
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    case DownloadProgramCode.PASSWORD_UPLOAD:
                        {
                            if (ResponseByte.Length < 12) setListBoxMessage(strIncompleteResponse);
                            // There is no ACK test here: any reply longer than 12 bytes is treated
                            // as a read result. The else-if chain below is reached only when the
                            // length is 12 or less.
                            if (ResponseByte != null && ResponseByte.Length > 12)
                            {
                                string strTempASCII = "";
                                // The digits are taken only when 0x04 sits at index 12 or 11.
                                // Otherwise strTempASCII stays empty and the message reads "Secret
                                // code read .".
                                if ((ResponseByte[12] == 0x04) || (ResponseByte[11] == 0x04))
                                {
                                    byte[] ByteTemp = new byte[4];
                                    int intTarget, intSource, intDigit;
                
                                    // Both branches copy the same bytes 12 to 15, so
                                    // intCommModeFlag does not change the result.
                                    if ((intCommModeFlag == 1))
                                    {
                                        intTarget = 0;
                                        // Reading indexes 12 to 15 needs at least 16 bytes; a
                                        // shorter reply throws here and the catch returns false.
                                        for (intSource = 12; intSource < 16; intSource++)
                                        {
                                            ByteTemp[intTarget++] = ResponseByte[intSource];
                                        }
                                        for (intDigit = 0; (intDigit < 4); intDigit++)
                                        {
                                            // Adding a byte to a string uses its decimal ToString.
                                            // For example, bytes 1, 9, 0, 5 give "1905", and a
                                            // byte of 12 adds the two characters "12".
                                            strTempASCII = strTempASCII + ByteTemp[intDigit];
                                        }
                                    }
                                    else
                                    {
                                        intTarget = 0;
                                        for (intSource = 12; intSource < 16; intSource++)
                                        {
                                            ByteTemp[intTarget++] = ResponseByte[intSource];
                                        }
                                        for (intDigit = 0; (intDigit < 4); intDigit++)
                                        {
                                            strTempASCII = strTempASCII + ByteTemp[intDigit];
                                        }
                                    }
                                }
                                // WaitForResponse runs whether or not the 0x04 marker was found.
                                ComMGR.WaitForResponse(ResponseByte);
                                setListBoxMessage("Secret code read " + strTempASCII + ".");
                            }
                            else if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)
                            {
                                setListBoxMessage(strRequestDeniedGeneric);
                                setListBoxMessage("Please try to connect panel again.");
                            }
                            else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18)
                            {
                                setListBoxMessage(strSystemActive);
                            }
                            else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                            {
                                setListBoxMessage(strPanelPassword);
                            }
                            break;
                        }
                    // This case runs one step of a staged configuration download, chosen by
                    // ComMGR.intDownloadConfigDataFlag. Unlike the single commands, a refusal
                    // returns false so the caller can stop. An ACK, an unrecognised status byte,
                    // or a flag outside 1 to 6 breaks out and returns true.
                    case DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD:
                        {
                            // Flag 1, like flag 4 further down, handles all three refusals, and a
                            // CAN reply also moves the flag to 7.
                            if (ComMGR.intDownloadConfigDataFlag == 1)
                            {
                                if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06)) // ACK
                                {
                                    setListBoxMessage(strSystemProgramingDownloaded);
                                }
                                else
                                {
                                    if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)  //NAK, Request denied.
                                    {
                                        setListBoxMessage(strSystemProgDownloadRequestDenied);
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) // CAN, Sytem Active
                                    {
                                        setListBoxMessage(strSystemActive);
                                        // Flag 7 matches none of the branches in this case, and in
                                        // both usbWriteForSinglePacket overloads it takes the
                                        // single-packet fallback.
                                        ComMGR.intDownloadConfigDataFlag = 7;
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                                    {
                                        setListBoxMessage(strPanelPassword);
                                        setListBoxMessage(strDownloadNotPerformed);
                                        return false;
                                    }
                                }
                            }
                            else if (ComMGR.intDownloadConfigDataFlag == 2)
                            {
                                // For flags 2, 3 and 5, a CAN reply returns false with no message,
                                // and there is no 0x1B test, so a 0x1B reply ends in true.
                                if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06)) // ACK
                                {
                                    setListBoxMessage(strDactDownloaded);
                                }
                                else
                                {
                                    if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)  //NAK, Request denied.
                                    {
                                        setListBoxMessage(strDactDownloadDenied);
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) // CAN, Sytem Active
                                    {
                                        return false;
                                    }
                                }
                            }
                            else if (ComMGR.intDownloadConfigDataFlag == 3)
                            {
                                if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06)) // ACK
                                {
                                    setListBoxMessage(strOptionDownloaded);
                                }
                                else
                                {
                                    if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)  //NAK, Request denied.
                                    {
                                        setListBoxMessage(strOptionDownloadDenied);
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) // CAN, Sytem Active
                                    {
                                        return false;
                                    }
                                }
                            }
                            else if (ComMGR.intDownloadConfigDataFlag == 5)
                            {
                                if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06)) // ACK
                                {
                                    setListBoxMessage(strEventCodeDownloded);
                                }
                                else
                                {
                                    if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)  //NAK, Request denied.
                                    {
                                        setListBoxMessage(strEventDownloadDenied);
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) // CAN, Sytem Active
                                    {
                                        return false;
                                    }
                                }
                            }
                            else if (ComMGR.intDownloadConfigDataFlag == 4)
                            {
                                // Flag 4 is also reached whenever the override at the top of the
                                // method forced this case.
                                if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06)) // ACK
                                {
                                    setListBoxMessage(strZoneDownloaded);
                                }
                                else
                                {
                                    if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)  //NAK, Request denied.
                                    {
                                        setListBoxMessage(strZoneDownloadRequestDenied);
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) // CAN, Sytem Active
                                    {
                                        setListBoxMessage(strSystemActive);
                                        ComMGR.intDownloadConfigDataFlag = 7;
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x1B || ResponseByte[12] == 0x1B) //password protection on panel
                                    {
                                        setListBoxMessage(strPanelPassword);
                                        setListBoxMessage(strDownloadNotPerformed);
                                        return false;
                                    }
                                }
                            }
                            else if (ComMGR.intDownloadConfigDataFlag == 6)
                            {
                                // Flag 6 is the last step: on ACK it stores the downloaded
                                // configuration as a new customer record before returning.
                                if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == 0x06 || ResponseByte[12] == 0x06)) // ACK
                                {
                                    setListBoxMessage(strCustomDataDownloaded);

                                    // A fresh FACP is built for saving. intRevisionID is set again
                                    // after getData, which receives the object by ref, so the
                                    // saved record carries revision 1 whatever getData loaded.
                                    FACP udtFACPTempSaveConfigData = new FACP();

                                    udtFACPTempSaveConfigData.intRevisionID = 1;

                                    // Loads the customer's saved ZENVEFEN_ALARM data under
                                    // strSavedDiisplay into the temporary object.
                                    int intTempCount = mgr.getData(CustomerDetail.intCustId, FACPType.ZENVEFEN_ALARM, strSavedDiisplay, ref udtFACPTempSaveConfigData);
                                    udtFACPTempSaveConfigData.intRevisionID = 1;
                                    // The firmware string comes from the last upload configuration
                                    // held by protoMgr, not from the data just loaded.
                                    udtFACPTempSaveConfigData.strPanelFirmwareString = protoMgr.udtFACPUploadConfigData.strPanelFirmwareString;

                                    // Result 0 finishes with a modal message box; result 4 saves
                                    // through saveConfigurationData instead. Any other result
                                    // leaves this switch, breaks, and returns true without setting
                                    // boolCheckForSaveConfig or reporting the save.
                                    switch (mgr.addConfigurationData(CustomerDetail.intCustId, "Downloaded", ref udtFACPTempSaveConfigData))
                                    {
                                        case 0:
                                            {
                                                // MessageBox.Show blocks until the user closes it,
                                                // so the list-box line and the flag below follow
                                                // only after that.
                                                MessageBox.Show(strConfigSaved, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);                                                
                                                setListBoxMessage(strDownloadConfigSaved);
                                                // boolCheckForSaveConfig is set only on the two save
                                                // paths of flag 6.
                                                boolCheckForSaveConfig = true;
                                                this.Refresh();
                                                return true;
                                            }
                                        case 4:
                                            {   
                                                // Result 4 goes to saveConfigurationData with 1 and
                                                // the same "Downloaded" label, and then reports
                                                // success just like result 0.
                                                mgr.saveConfigurationData(CustomerDetail.intCustId, 1, "Downloaded", ref udtFACPTempSaveConfigData);
                                                this.Refresh();
                                                setListBoxMessage(strDownloadConfigSaved);
                                                boolCheckForSaveConfig = true;
                                                return true;
                                            }
                                    }
                                }
                                else
                                {
                                    // Unlike flags 1 and 4, a refusal at the last step does not
                                    // change the flag.
                                    if (ResponseByte[13] == 0x15 || ResponseByte[12] == 0x15)  //NAK, Request denied.
                                    {
                                        setListBoxMessage(strCustomRequestDenied);
                                        setListBoxMessage("Please try to connect panel again.");
                                        return false;
                                    }
                                    else if (ResponseByte[13] == 0x18 || ResponseByte[12] == 0x18) // CAN, Sytem Active
                                    {
                                        // For the last step, a CAN reply is reported as
                                        // strSystemInAlarm rather than strSystemActive, followed
                                        // by the not-performed notice.
                                        setListBoxMessage(strSystemInAlarm);
                                        setListBoxMessage(strDownloadNotPerformed);
                                        return false;
                                    }
                                }
                            }
                            break;
                        }
                    default:
                        break;
                }
                // Reached by every path that did not return earlier: all single commands, each ACK
                // step other than a saved flag 6, unrecognised status bytes, and unhandled flag
                // values.
                return true;
            }
            catch(Exception Ex)
            {
                // The exception text is kept in strErrorMsg for later display; nothing is written
                // to the list box here.
                strErrorMsg = Ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Flags 1, 2 and 3 send two prepared packets, flag 5 sends six, and flag 4 sends five.
        /// These paths always return 0, because the helpers do not pass on write results. This
        /// overload has no flag-6 branch, so flag 6 and every other value write the passed array
        /// once.
        /// </summary>
        private int usbWriteForSinglePacket(int intHandle, byte[] byteForSerialWrite)
        {
            try
            {
                if (ComMGR.intDownloadConfigDataFlag == 3 || ComMGR.intDownloadConfigDataFlag == 2 || 
                    ComMGR.intDownloadConfigDataFlag == 1)
                {
                    usbWriteForOptions(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 5)
                {
                    usbWriteForEvents(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 4)
                {
                    usbWriteForZones(intHandle);
                }
                else
                {
                    // Custom_WriteFile returning -1 is the only write failure this method reports.
                    int intRetVal = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
                    if (intRetVal == -1)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Sends the fields byteForSerialWrite and byteForSerialWrite1 in that order, so both must
        /// hold their packets before the call. Neither write result reaches the caller, and an
        /// exception ends the sequence silently.
        /// </summary>
        private void usbWriteForOptions(int intHandle)
        {
            try
            {
                int intRetVal = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                // Each 100 ms pause blocks the calling thread, so the packets go out spaced rather
                // than back to back.
                Thread.Sleep(100);

                int intRet = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends byteForSerialWrite through byteForSerialWrite5 in order, with five 100 ms pauses
        /// (about 0.5 s in all). An exception stops the remaining packets with no report.
        /// </summary>
        private void usbWriteForEvents(int intHandle)
        {
            try
            {
                int intRetVal = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                Thread.Sleep(100);

                int intRet = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);

                Thread.Sleep(100);                

                int intRet1 = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);

                Thread.Sleep(100);

                int intRet2 = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);

                Thread.Sleep(100);

                int intRet3 = usbManager.Custom_WriteFile(byteForSerialWrite4, intHandle);

                Thread.Sleep(100);

                int intRet4 = usbManager.Custom_WriteFile(byteForSerialWrite5, intHandle);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends byteForSerialWrite through byteForSerialWrite4, with four 100 ms pauses (about 0.4
        /// s), under the same silent error handling.
        /// </summary>
        private void usbWriteForZones(int intHandle)
        {
            try
            {

                int intRetVal = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                Thread.Sleep(100);

                int intRet = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);

                Thread.Sleep(100);

                int intRet1 = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);

                Thread.Sleep(100);

                int intRet2 = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);

                Thread.Sleep(100);

                int intRet3 = usbManager.Custom_WriteFile(byteForSerialWrite4, intHandle);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends byteForSerialWrite through byteForSerialWrite3, with three 100 ms pauses (about
        /// 0.3 s). It is reached only through the one-argument overload when the flag is 6.
        /// </summary>
        private void usbWriteForCustom(int intHandle)
        {
            try
            {
                int intRetVal = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                Thread.Sleep(100);

                int intRet = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);

                Thread.Sleep(100);

                int intRet1 = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);

                Thread.Sleep(100);

                int intRet2 = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same dispatch as the two-argument overload, plus flag 6 (four packets). The fallback
        /// sends the field byteForSerialWrite instead of a passed array, so the caller must have
        /// filled it.
        /// </summary>
        private int usbWriteForSinglePacket(int intHandle)
        {
            try
            {
                if (ComMGR.intDownloadConfigDataFlag == 3 ||
                    ComMGR.intDownloadConfigDataFlag == 2 ||
                    ComMGR.intDownloadConfigDataFlag == 1)
                {
                    usbWriteForOptions(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 5)
                {
                    usbWriteForEvents(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 4)
                {
                    usbWriteForZones(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 6)
                {
                    usbWriteForCustom(intHandle);
                }
                else
                {
                    // Only the fallback single write can return -1; the multi-packet helpers
                    // always lead to 0.
                    int intRetVal = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                    if (intRetVal == -1)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns -1 only when the decoded reply equals strATERROR. No reply and any other reply
        /// both return 0, so the return value does not separate silence from success.
        /// </summary>
        internal int intSendToPutInDataMode()
        {
            int RetVal = 0;
            int intRetVal = 0;
            byte[] responseFromModem = new byte[1];
            string strResponse = "";
            // The escape string strATTHREEPLUS is built with createSendPacketNoPrefix, unlike the
            // init commands, which use createSendPacket.
            string userInput = ModemManager.strATTHREEPLUS;
            byte[] aSendPacket;
            setListBoxMessage("Sending +++");
            // Refresh repaints the form so the message shows before the blocking wait below.
            this.Refresh();

            aSendPacket = udtModemManager.createSendPacketNoPrefix(userInput);

            // RetVal is reused as the delay: the method waits 1200 ms after writing before it
            // reads.
            RetVal = 1200;
            intRetVal = udtModemManager.Write(aSendPacket);

            Thread.Sleep(RetVal);
            // A single read is made; a reply that arrives after the 1.2 s wait is not seen here.
            responseFromModem = udtModemManager.Read();
            strResponse = "";
            // The decoder is called before the null check and fills strResponse; only that string
            // is examined afterwards.
            intRetVal = udtModemManager.decodeModemResponseForInitialization(responseFromModem, ref strResponse);
            if (responseFromModem != null)
            {
                if (strResponse == ModemManager.strATERROR)
                {
                    return -1;
                }
                setListBoxMessage(strReceived + strResponse);
            }
            else
            {
                // With no reply, only the strReceived prefix is logged, and the method still
                // returns 0.
                setListBoxMessage(strReceived);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 and sets boolModemConnected when at least one init command got a usable reply.
        /// It returns -1 when the modem list cannot be read, no modem is selected, every command
        /// fails, or any exception is thrown.
        /// </summary>
        internal int initModemForConnection()
        {
            try
            {
                string selectedModemName = "";
                // A new Manager is created on each call, so the modem settings are read fresh
                // every time.
                Manager objManager = new Manager();
                objManager.getSelectedModem(ref selectedModemName);
                int intRetVal = objManager.getModemNames(ref objManager.udtModemSettings);
                // Failure to read the modem list returns -1 before any status message is shown.
                if (intRetVal == -1) return -1;

                int intTimeout = 0;
                int intErrorCount = 0;
                int intResult = 0;
                string responseFromModem = ModemManager.strATOKR;
                char[] splitChars = { ';' };

                setListBoxMessage(strInitModemDisplay);

                    // An empty selected name returns -1 with no message and before anything is
                    // sent.
                    if (selectedModemName.Length == 0) return -1;
                    string strAToSend = "";
                    // The first settings entry whose name equals the selected name wins. If none
                    // matches, strAToSend stays empty and Split gives one empty command, which is
                    // still sent.
                    for (int i = 0; i < objManager.udtModemSettings.Length; i++)
                    {
                        if (objManager.udtModemSettings[i].strModemName == selectedModemName)
                        {
                            strAToSend = objManager.udtModemSettings[i].strInitString;
                            break;
                        }
                    }
                    // Commands are separated by ';'. For example, "X1;X2;X3" yields three
                    // commands, each sent and checked on its own.
                    string[] aSplitInitStr = strAToSend.Split(splitChars);


                // The escape step runs first; its result is overwritten by the first Write in the
                // loop and is never checked.
                intResult = intSendToPutInDataMode();

                intErrorCount = 0;
                for (int intCommand = 0; intCommand < aSplitInitStr.Length; intCommand++)
                {
                    #region "For each AT command"

                    // Refresh keeps the list box repainting between commands, since this loop
                    // blocks the calling thread.
                    this.Refresh();
                    responseFromModem = "";
                    // responseFromModem was reset to "" just above, so a stale string from the
                    // previous command cannot be checked again.
                    byte[] aSendPacket = udtModemManager.createSendPacket(aSplitInitStr[intCommand]);                    

                    intTimeout = 100;
                    intResult = udtModemManager.Write(aSendPacket);

                    byte[] responseFromPanel = new byte[0];
                    // RTS is cleared on the shared static port before each wait and read.
                    ModemManager.objCom.RtsEnable = false;
                    // Only 100 ms is allowed before a single read. A modem slower than that leaves
                    // responseFromPanel null, and the command counts as an error.
                    Thread.Sleep(intTimeout);
                    responseFromPanel = udtModemManager.Read();
                    if (responseFromPanel == null)
                    {
                        intErrorCount++;
                        setListBoxMessage("No response from modem for AT string.");
                    }
                    else
                    {                        
                        // A decoder result of -1 counts one error. An ERROR string is checked only
                        // in the else branch, so each command adds at most one error and the total
                        // never exceeds the command count.
                        intResult = udtModemManager.decodeModemResponseForOKString(responseFromPanel, ref responseFromModem);
                        if (intResult == -1)
                        {
                            intErrorCount++;
                            setListBoxMessage(strModemInitFailed);
                        }
                        else
                        {
                            if (responseFromModem == ModemManager.strATERROR)
                            {
                                intErrorCount++;
                                setListBoxMessage(strModemInitFailed);

                            }
                            // A result of 0 logs the command and the reply, even when that reply
                            // was ERROR and has already been counted.
                            if (intResult == 0)
                            {
                                setListBoxMessage(strAT_Recieved + aSplitInitStr[intCommand]);
                                setListBoxMessage(responseFromModem);
                            }
                        }
                    }


                    #endregion
                }
                // For example, with three commands: 0 errors means passed, 1 or 2 errors means
                // partial (still connected), and 3 errors means failed, boolModemConnected false,
                // and -1.
                if (intErrorCount == 0)
                {
                    setListBoxMessage(strModemInitPassed);
                    boolModemConnected = true;
                }
                else if ((intErrorCount > 0) && (intErrorCount < aSplitInitStr.Length))
                {
                    setListBoxMessage(strModemInitPassedPartial);
                    boolModemConnected = true;
                }
                else
                {
                    setListBoxMessage(strModemInitFailed);
                    setListBoxMessage(strCorrectCommPort);
                    boolModemConnected = false;
                    return -1;
                }

                return 0;
            }
            catch (Exception)
            {
                // An exception returns -1 without touching boolModemConnected, which keeps its
                // earlier value.
                return -1;
            }
        }

        /// <summary>
        /// Accepts any non-blank text after trimming; no digits or format are checked. It returns
        /// -1 with a message when the box is blank.
        /// </summary>
        private int validatePhoneNumber()
        {
            try
            {
                string strDialPhoneNumber = this.tbxPhone.Text.Trim();
                if (strDialPhoneNumber == null || strDialPhoneNumber.Length < 1)
                {
                    setListBoxMessage(strInvalidPhoneDisplay);
                    return -1;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        //Calls The phone number
        internal int callPhoneNumber()
        {
            try
            {
                // callPhoneNumber returns 0 only when the collected reply decodes as a connect and
                // the static port is still open; every other outcome returns -1.
                int  intRetVal = 0;
                string strDialPhoneNumber = this.tbxPhone.Text.Trim();
                // The same blank-number check as validatePhoneNumber, repeated inline, so this
                // method can be called without it.
                if (strDialPhoneNumber == null || strDialPhoneNumber.Length < 1)
                {
                    setListBoxMessage(strInvalidPhoneDisplay);
                    return -1;
                }

                // The 4 s pause, plus the 300 ms after the message, blocks the calling thread for
                // about 4.3 s before the dial packet is written.
                Thread.Sleep(4000);
                byte[] aThreePlus_packet = udtModemManager.createDialPhoneNumber(strDialPhoneNumber);
                setListBoxMessage(strCallingPhoneDisplay); 
                Thread.Sleep(300);
                intRetVal = udtModemManager.Write(aThreePlus_packet);

                bool boolResponseRecievedFlag = false;
                // The static response buffer is cleared before reading, so bytes from an earlier
                // exchange are not decoded along with this call's reply.
                ModemManager.udtArrayResponse.Clear();
                setModemFlags();
                // The packet length on the static ModemManager is set to 20 right before the read.
                // readResponseFromModemPhoneCall gets the dial packet and reports whether a reply
                // arrived; the bytes are then taken from udtArrayResponse.
                ModemManager.intPacketLength = 20;
                boolResponseRecievedFlag = readResponseFromModemPhoneCall(aThreePlus_packet);
                // boolPhoneCalling is cleared once the read returns, whether or not a reply came.
                boolPhoneCalling = false;
                if (!boolResponseRecievedFlag)
                {
                    // Even with no full reply, the partial bytes are decoded so setMessage can
                    // name a result word such as busy or no carrier. ASCIIEncoding turns any byte
                    // above 0x7F into '?'.
                    ASCIIEncoding objASCIIEncoding = new ASCIIEncoding();
                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    string strASCIIResponse = objASCIIEncoding.GetString(byteResponseFromPanel);
                    setMessage(strASCIIResponse);
                    setListBoxMessage("No Response, please try again.");
                    return -1;
                }
                else
                {
                    // A reply shorter than 9 bytes returns -1 with no message.
                    if (ModemManager.udtArrayResponse.Count < 9) return -1;
                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    boolResponseRecievedFlag = false;
                    // The connect decision belongs entirely to boolDecodeSuccessResponseConnect;
                    // the flag is reused here to hold its result.
                    if (udtModemManager.boolDecodeSuccessResponseConnect(byteResponseFromPanel))
                    {
                        boolResponseRecievedFlag = true;
                    }
                    if (boolResponseRecievedFlag == true)
                    {
                        // A successful decode also needs the static port to still be open;
                        // otherwise the reply is reported as invalid.
                        if (ModemManager.objCom.IsOpen)
                        {
                            setListBoxMessage(strConnected);
                            return 0;
                        }
                        else
                        {
                            setListBoxMessage("Invalid Response.");
                            return -1;
                        }
                    }
                    else
                    {
                        // A decoded reply that is not a connect is shown through setMessage, which
                        // may log nothing if it holds no known word.
                        ASCIIEncoding objASCIIEncoding = new ASCIIEncoding();
                        string strASCIIResponse = objASCIIEncoding.GetString(byteResponseFromPanel);
                        setMessage(strASCIIResponse);
                        return -1;
                    }

                }

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Logs only the first modem result word found, in the order busy, error, no dial tone, no
        /// carrier, ringing, no answer. For example, text containing both the ringing word and the
        /// busy word logs only busy. Text with none of them logs nothing, and strMessage must not
        /// be null.
        /// </summary>
        internal void setMessage(string strMessage)
        {
            if (strMessage.Contains(ModemManager.strATBUSY))
            {
                setListBoxMessage(strReceived + ModemManager.strATBUSY);
            }
            else if (strMessage.Contains(ModemManager.strATERROR))
            {
                setListBoxMessage(strReceived + ModemManager.strATERROR);
            }
            else if (strMessage.Contains(ModemManager.strATNODIALTONE))
            {
                setListBoxMessage(strReceived + ModemManager.strATNODIALTONE);
            }
            else if (strMessage.Contains(ModemManager.strATNOCARRIER))
            {
                setListBoxMessage(strReceived + ModemManager.strATNOCARRIER);
            }
            else if (strMessage.Contains(ModemManager.strRinging))
            {
                setListBoxMessage(strReceived + ModemManager.strRinging);
            }
            else if (strMessage.Contains(ModemManager.strNO_ANSWER))
            {
                setListBoxMessage(strReceived + ModemManager.strNO_ANSWER);
            }
        }

        //Hang up Function
        internal int hangingUp()
        {
            // hangingUp returns -1 only when the port is no longer listed, the escape write throws
            // IOException, or another exception is thrown. A hang-up that gets no "OK" still
            // returns 0.
            try
            {
                int intRetVal = 0;
                // The line is kept quiet for 1.2 s before the escape packet and again after it;
                // Hayes-style modems accept +++ as an escape only when it is surrounded by such
                // pauses.
                Thread.Sleep(1200);
                byte[] aThreePlus_packet = udtModemManager.createForCommandMode();
                string[] saPortNames;
                int intCount = 0;
                    // Checks that the static port's name is still among the system's serial ports;
                    // intCount works only as a found flag (0 or 1).
                    saPortNames = SerialPort.GetPortNames();
                    foreach (string s in saPortNames)
                    {
                        if (s == ModemManager.objCom.PortName)
                        {
                            intCount++;
                            break;
                        }
                    }
                // A port that is no longer listed returns -1 before anything is written.
                if (intCount == 0) return -1;
                try
                {
                    // Only IOException is caught here; any other write exception goes to the outer
                    // catch, which also returns -1.
                    intRetVal = udtModemManager.Write(aThreePlus_packet);
                }
                catch (IOException)
                {
                    return -1;
                }
                setListBoxMessage("Sending +++");
                this.Refresh();
                Thread.Sleep(1200);
                byte[] responseFromModem = new byte[2];
                // Polls up to 10 times, 100 ms apart (about 1 s). The reply is only waited for,
                // not inspected, and it is overwritten by the poll after H0.
                for( int intCounter = 0; intCounter < 10; intCounter++)
                {
                    this.Refresh();
                    responseFromModem = udtModemManager.Read();
                    if (responseFromModem != null)
                    {
                        break;
                    }
                    Thread.Sleep(100);                    
                }
                this.Refresh();
                // H0 is the Hayes hang-up command. It goes through createSendPacket, unlike the
                // escape packet built by createForCommandMode.
                string userInput = "H0";
                aThreePlus_packet = udtModemManager.createSendPacket(userInput);
                setListBoxMessage(strSending_H0);
                setListBoxMessage(strWait_HangingUp);
                intRetVal = udtModemManager.Write(aThreePlus_packet);
                this.Refresh();
                Thread.Sleep(200); 
                // The same polling as above. If all 10 reads return null, the decoder below
                // receives null.
                for (int intCounter = 0; intCounter < 10; intCounter++)
                {
                    responseFromModem = udtModemManager.Read();
                    if (responseFromModem != null)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }

                string strResponse = "";
                intRetVal = udtModemManager.decodeModemResponseForInitialization(responseFromModem, ref strResponse);

                 // The reply is compared with the literal "OK" rather than a ModemManager
                 // constant; any other text, including none, is reported as a failed hang-up.
                 if (strResponse == "OK")
                 {
                     setListBoxMessage(strReceived + strResponse);
                     setListBoxMessage(strHungUp);
                 }
                 else
                 {
                     setListBoxMessage(strHangUpFailed); 
                 }

               // Returns 0 whether or not the hang-up was confirmed; the outcome appears only in
               // the list box.
               return 0;

            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
    }
}
