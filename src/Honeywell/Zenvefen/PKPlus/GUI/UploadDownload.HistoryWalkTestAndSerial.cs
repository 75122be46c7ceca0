/*
 * Exchanges framed packets with a panel, over either a direct serial link or an addressable modem
 * depending on Connectionsettings.iFlagForAddressableCommunication. The custom adjective/noun
 * download sends one request and judges the reply by its length. The history and walktest uploads
 * request numbered packets one by one, check each with checkPacketForCorrectnessAndCRC, parse the
 * records into pack.udtFACP, keep a single progress line in the list box, and finally record the
 * upload through udtManager. On the serial path, setCommFlags must run before
 * readResponseFromCommPort: it builds the timer that the read starts, whose ticks pulse RTS and
 * call comMgr.ReadPackets until SerialCommunicationManager.exitFlag is set. The methods share form
 * fields such as transactionCode, byteResponseFromPanel and intNumberofPackets, and static fields
 * of the two communication managers.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using System.IO;
using System.IO.Ports;
using System.Security.Permissions;
using System.Data.OleDb;
using System.Resources;

#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// To Upload the Database from panel
    /// </summary>
    public partial class UploadDownload : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sends the custom adjective/noun data in a single transaction and returns 0 when the
        /// panel's reply holds at least 15 bytes; it returns -1 for a shorter or null reply or for
        /// any exception.
        /// </summary>
        private int downloadCustomDataProgram()
        {
            try
            {
                bool boolPackChksum = false;
                int intReplyPacketLength = 0;

                //Forming variable to be passed while calling packet of Custom data
                intDownloadProgCode = DownloadProgramCode.CUSTOM_NOUN_ADJ_DOWNLOAD;

                byte[] byteSendPacket = new byte[3];
                int intHighest = 0;
                int intTotal = 0;

                // createCustomAdjectiveNoun reports the total and highest counts through ref
                // parameters, and the first three payload bytes are then set from them, so
                // whatever it left in those positions is replaced.
                int intReturnStatus = pack.createCustomAdjectiveNoun(ref byteSendPacket, ref intHighest, ref intTotal);
                // Payload layout is a fixed 10, then the total, then the highest; Convert.ToByte
                // throws OverflowException for a count above 255, and the catch turns that into
                // -1.
                byteSendPacket[0] = 10;
                byteSendPacket[1] = Convert.ToByte(intTotal);
                byteSendPacket[2] = Convert.ToByte(intHighest);

                //Forming the transaction code
                strTransCode = ((int)DownloadProgramCode.CUSTOM_NOUN_ADJ_DOWNLOAD).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);



                //creatung packet to be sent for both comm manager
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteSendPacket);

                // A value of 1 selects the direct serial path; any other value sends through the
                // addressable modem.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    //if the cable is conencted
                    comMgr.InitializeSerialPort();
                    // The packet is written before setCommFlags, which clears udtArrayResponse and
                    // the timeout count; the reply is only collected once readResponseFromCommPort
                    // starts the new timer.
                    int result = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    // The expected reply length is 15 bytes on the serial path and 16 on the modem
                    // path.
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intReplyPacketLength = SerialCommunicationManager.intPacketLength;
                    // The read result is stored, but the return value of this method depends only
                    // on the length of the copied response.
                    boolPackChksum = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intReplyPacketLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        // The request is split into 256-byte chunks using integer division plus
                        // one; for example, a 300-byte packet gives 300/256+1 = 2, and a 256-byte
                        // packet also gives 2.
                        int intrequiredNoOfPackets = System.Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(intrequiredNoOfPackets, byteResponseFromPack);
                        // intNumberofPackets is set to the chunk count before the single write
                        // call sends byteForSerialWriteAddR.
                        intNumberofPackets = intrequiredNoOfPackets;
                        int intStatus2 = modemWriteForSingleMessage(byteForSerialWriteAddR); //sending varible to write
                    }
                    System.Threading.Thread.Sleep(100);
                    boolPackChksum = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if ((byteResponseFromPanel == null))
                {
                    return -1;
                }

                // Success is decided by length alone, so any reply of 15 bytes or more returns 0
                // whatever its content.
                if ((byteResponseFromPanel.Length >= 15))
                    return 0;
                else return -1;

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Uploads history records by requesting sequence numbers starting at 1, parsing each
        /// accepted reply, and recording the upload for the current customer. It returns -1 when
        /// the link drops or a packet keeps failing its check, and 0 otherwise.
        /// </summary>
        private int uploadHistoryData_40()
        {
            bool boolPackChksum;

            int lintPacketsRequired = 0;
            // The retry count is shared through CommunicationHelper and reset after each good
            // packet. Failures are counted 0 to 6, and the seventh consecutive failed check on one
            // packet returns -1.
            CommunicationHelper.intRetries = 0;

            int packetnumber = 0;
            int packetCounter = 0;
            bool flag = true;
            int i = 1;
            this.Cursor = Cursors.WaitCursor;
            setDisplayOnListBox(strHistoryUploadInProgress);
            this.Refresh();

            intUploadProgCode = UploadProgramCode.eUploadHistory;
            // Events from an earlier upload are cleared so that parsed records from this run are
            // not added to them.
            if (pack.udtFACP.historyData.historyEvents != null)
                pack.udtFACP.historyData.historyEvents.Clear();


            while (flag)
            {
                this.Refresh();
                // The loop runs on the UI thread with sleeps, so both this form and its owner are
                // repainted on each pass.
                if (this.Owner != null)
                {
                    this.Owner.Refresh();
                }
                byte[] UploadPack = new byte[1];
                // The post-increment sends the current sequence number and then advances it; once
                // 101 has been sent, the flag below is cleared and that pass is the last one, even
                // if its check fails.
                UploadPack[0] = Convert.ToByte(i++);

                if (i > 101)// to avoid track of overload
                    flag = false;


                //Forming the transaction code
                strTransCode = ((int)UploadProgramCode.eUploadHistory).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //creatung packet to be sent for both comm manager
                byteRequest = pack.createTxPacket("SOH", transactionCode, UploadPack);
                System.Threading.Thread.Sleep(300);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int result = comMgr.Write(byteRequest);
                    setCommFlags();
                    SerialCommunicationManager.isDynamicPacket = true;
                    // Dynamic replies are read with an expected length of 415 bytes on serial and
                    // 417 on the modem.
                    SerialCommunicationManager.intPacketLength = 415;

                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    System.Threading.Thread.Sleep(100);
                    boolPackChksum = readResponseFromCommPort(byteRequest);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                else
                {
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 417;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteRequest);
                    int intStatus2 = modemWriteForSingleMessage(byteForSerialWriteAddR); //sending varible to write
                    System.Threading.Thread.Sleep(100);

                    boolUploadesFlagForDynamic = true;
                    boolPackChksum = readResponseFromModem(byteRequest);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                // When bNoCarrierFlag is set, the upload stops with -1 before the response is
                // checked.
                if (bNoCarrierFlag)
                {
                    return -1;
                }

                // The CRC check replaces the read result, and because the response is passed by
                // ref it may also replace the array.
                boolPackChksum = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (boolPackChksum == false)
                {
                    if (CommunicationHelper.intRetries > 5)
                        return -1;
                    CommunicationHelper.intRetries++;
                    // Stepping i back makes the next pass request the same sequence number again.
                    i--;
                }//repeat packet
                else
                {
                    CommunicationHelper.intRetries = 0;
                    // A good check with an empty response skips to the next pass; retries are
                    // already reset and i has advanced, so the next sequence number is requested.
                    if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                    {
                        continue;
                    }

                    // Byte 11 equal to 3 with byte 14 equal to 0 ends the loop after this pass.
                    if (byteResponseFromPanel[11] == 3 && byteResponseFromPanel[14] == 0)
                        flag = false;


                    // Byte 11 equal to 1 with byte 12 equal to 21 is treated as a denial; the
                    // message is shown and 0 is returned without recording the upload.
                    if (byteResponseFromPanel[11] == 1 && byteResponseFromPanel[12] == 21)
                    {
                        flag = false;
                        setDisplayOnListBox(strHistoryDataRequestDenied);
                        return 0;
                    }

                    // If that ending pattern arrives on the very first accepted reply, there is
                    // nothing to upload, but the upload is still recorded with insertUploadinfo
                    // before returning 0.
                    if ((byteResponseFromPanel[11] == 3) && (byteResponseFromPanel[14] == 0) && packetnumber == 0)
                    {
                        setDisplayOnListBox(strNoHistoryDataPresent);
                        //Call to Insert Operation in DB access. Inserts info into tblacfFile
                        int intTypeID = udtManager.getUploadTypeId(strHistoryForManagerCall);
                        int intReturnStatus = udtManager.insertUploadinfo(CustomerDetail.intCustId, intTypeID, pack.udtFACP);
                        this.Cursor = Cursors.Default;

                        return 0;
                    }
                    packetnumber = packetnumber + 1;

                    byte[] bufferToCheck = byteResponseFromPanel;
                    int intReadTrigCode = bufferToCheck.Length;

                    if (byteResponseFromPanel.Length >= intReadTrigCode)
                    {

                        if (byteResponseFromPanel[12] == 21 && byteResponseFromPanel[11] == 1)
                        {
                            setDisplayOnListBox(strHistoryDataRequestDenied);
                        }


                        if (packetnumber == 1)
                        {
                            // Byte 13 of the first accepted packet gives the total shown in the
                            // progress text; for example, 5 leads to "1 of 5 history data packets
                            // uploaded.".
                            lintPacketsRequired = System.Convert.ToInt32(byteResponseFromPanel[13]);


                        }

                        // The progress line is only updated when parseHistoryRecords returns 0.
                        int intParseStatus = pack.parseHistoryRecords(byteResponseFromPanel);
                        //Invoke cleaning.

                        if (intParseStatus == 0)
                        {

                            try
                            {
                                // packetCounter holds the list count right after the last progress
                                // line was added, so index packetCounter-1 is that line; removing
                                // it keeps one progress line that updates in place. If the list
                                // has changed meanwhile, the out-of-range exception is ignored.
                                if (packetCounter > 0)
                                    lstbx_OnUpDown.Items.RemoveAt(packetCounter - 1);

                            }
                            catch (ArgumentOutOfRangeException)
                            {
                            }

                            setDisplayOnListBox(packetnumber.ToString() + " of " + lintPacketsRequired.ToString() + " history data packets uploaded.");

                            packetCounter = lstbx_OnUpDown.Items.Count;

                        }

                    }
                }
            }//Main State While Loop
            // Reached once the ending pattern or the sequence limit clears the flag, and the
            // collected data is then recorded for the customer.
            setDisplayOnListBox(strHistoryDataUploaded);
            //Call to Insert Operation in DB access. Inserts info into tblacfFile
            int intTypeNew = udtManager.getUploadTypeId(strHistoryForManagerCall);
            int intReturnStatusNew = udtManager.insertUploadinfo(CustomerDetail.intCustId, intTypeNew, pack.udtFACP);

            this.Cursor = Cursors.Default;
            return 0;
        }


        /// <summary>
        /// Uploads walktest records with the same request, retry and progress scheme as the history
        /// upload. Unlike that method, it does not refresh the owner or test bNoCarrierFlag, and
        /// when no data is present it deletes the customer's stored walktest upload instead of
        /// inserting one.
        /// </summary>
        private int uploadWalktestData_40()
        {
            bool boolPackChksum;
            int intPackLengthReadFromcomMgr;
            int intPacketsRequired = 0;

            int packetnumber = 0;
            int intItemsNumber = 1;
            int packetCounter = 0;
            bool flag = true;
            // The shared retry count starts at 0 and is reset after each good packet; the seventh
            // consecutive failed check returns -1.
            CommunicationHelper.intRetries = 0;
            if (pack.udtFACP.walktestData.WalktestEvents != null)
                pack.udtFACP.walktestData.WalktestEvents.Clear();
            this.Cursor = Cursors.WaitCursor;
            setDisplayOnListBox(strWalkTestDataIsInProgress);
            this.Refresh();
            intUploadProgCode = UploadProgramCode.eUploadWalktest;

            while (flag)
            {
                this.Refresh();
                byte[] byteUploadPacket = new byte[1];
                byteUploadPacket[0] = Convert.ToByte(intItemsNumber++);
                // As in the history upload, sending sequence number 101 clears the flag, so that
                // request is the last.
                if (intItemsNumber > 101) //overload when to any cost stop
                    flag = false;
               //Forming the transaction code
                strTransCode = ((int)UploadProgramCode.eUploadWalktest).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //creatung packet to be sent for both comm manager
                byteRequest = pack.createTxPacket("SOH", transactionCode, byteUploadPacket);
                System.Threading.Thread.Sleep(300);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {

                    comMgr.InitializeSerialPort();
                    int result = comMgr.Write(byteRequest);
                    setCommFlags();


                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength = 415;


                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    // The serial path waits 200 ms here before reading, while the history upload
                    // waits 100 ms.
                    System.Threading.Thread.Sleep(200);
                    boolPackChksum = readResponseFromCommPort(byteRequest);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                else
                {
                    // The modem path waits another 300 ms on top of the earlier sleep, and it
                    // reads straight after the write with no pause.
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 417;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteRequest);
                    int intStatus2 = modemWriteForSingleMessage(byteForSerialWriteAddR); //sending varible to write
                    boolUploadesFlagForDynamic = true;
                    boolPackChksum = readResponseFromModem(byteRequest);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                boolPackChksum = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (boolPackChksum == false)
                {
                    if (CommunicationHelper.intRetries > 5)
                        return -1;
                    CommunicationHelper.intRetries++;
                    // Stepping the item number back makes the next pass resend the same request.
                    intItemsNumber--;
                }//repeat packet

                else
                {
                    CommunicationHelper.intRetries = 0;

                    // An empty response after a good check moves on to the next item number.
                    if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                    {
                        continue;
                    }

                    if (byteResponseFromPanel[11] == 3 && byteResponseFromPanel[14] == 0)// if ther is no walktest data in the panel
                        flag = false;

                    if (byteResponseFromPanel[11] == 1 && byteResponseFromPanel[12] == 21) // requested data denied
                    {
                        flag = false;
                        setDisplayOnListBox(strWalkTestDataRequestDenied);
                        return 0;
                    }

                    if ((byteResponseFromPanel[11] == 3 && byteResponseFromPanel[14] == 0) && packetnumber == 0)
                    {
                        setDisplayOnListBox(strNoWalkTestDataPresent);

                        //e-move the previous data from table
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 2); //2-walktest data
                        // The cursor is restored before this early return, because the normal exit
                        // at the end is skipped.
                        this.Cursor = Cursors.Default;
                        return 0;
                    }
                    packetnumber = packetnumber + 1;

                    intPackLengthReadFromcomMgr = byteResponseFromPanel.Length;
                    if (byteResponseFromPanel.Length >= intPackLengthReadFromcomMgr)
                    {

                        if (packetnumber == 1)
                        {
                            // Byte 13 of the first accepted packet is the total used in the
                            // progress message.
                            intPacketsRequired = Convert.ToInt32(byteResponseFromPanel[13]);
                        }

                        // The progress line is only replaced when parseWalktestRecords returns 0.
                        int intReturnStatus = pack.parseWalktestRecords(byteResponseFromPanel);
                        //Invoke cleaning.

                        if (intReturnStatus == 0)
                        {

                            try
                            {
                                // The previous progress line is removed so the list shows a single
                                // updating line; packetCounter-1 indexes the line added last.
                                if (packetCounter > 0)
                                    lstbx_OnUpDown.Items.RemoveAt(packetCounter - 1);
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                            }

                            setDisplayOnListBox(packetnumber.ToString() + " of " + intPacketsRequired.ToString() + " Walktest data packets uploaded.");

                            packetCounter = lstbx_OnUpDown.Items.Count;

                        }

                    }
                }
            }//Main State While Loop

            //Comes here when given packet is polled for the data
            setDisplayOnListBox(strWalkTestDataUploaded);
            //Call to Insert Operation in DB access. Inserts info into tblacfFile
            int intTypeID = udtManager.getUploadTypeId(strWalkTest);
            // Records the completed walktest upload for the customer under the type id looked up
            // from strWalkTest.
            int intReturnStatus_1 = udtManager.insertUploadinfo(CustomerDetail.intCustId, intTypeID, pack.udtFACP);

            this.Cursor = Cursors.Default;
            return 0;
        }



        /// <summary>
        /// Elapsed handler of the System.Timers timer, so it runs on a thread-pool thread. The
        /// timeout count goes up on every tick before any other check, and readResponseFromCommPort
        /// treats a count above 50 as a timeout. While exitFlag is false, it pulses RTS high for 30
        /// ms, then low, and then reads packets.
        /// </summary>
        internal void timerSerial_Tick(object sender, EventArgs e)
        {
            SerialCommunicationManager.intTimeOut = SerialCommunicationManager.intTimeOut + 1;
            if (timerSerial != null)
            {   
                if (!timerSerial.Enabled)
                    return;
            }
            // With exitFlag set and a timer present, the timer is stopped and no read happens; if
            // timerSerial is null, control falls through to ReadPackets.
            if (SerialCommunicationManager.exitFlag == true)
            {
                if (timerSerial != null)
                {
                    timerSerial.Stop();
                    return;
                }
            }
            else
            {
                try
                {
                    // If the port is disposed between these checks, the ObjectDisposedException
                    // ends the tick without reading.
                    if (comMgr.objCom.IsOpen)
                        comMgr.objCom.RtsEnable = true; //also for sending
                    Thread.Sleep(30);
                    if (comMgr.objCom.IsOpen)
                        comMgr.objCom.RtsEnable = false; //also for sending
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
            comMgr.ReadPackets();
        }

        /// <summary>
        /// sets the communication flag on to to start comnmunication
        /// </summary>
        internal void setCommFlags()
        {
            // Each call builds a fresh timer with only this handler attached and does not start
            // it; readResponseFromCommPort starts it and sets its interval.
            timerSerial = null;
            timerSerial = new System.Timers.Timer();
            timerSerial.Elapsed += new System.Timers.ElapsedEventHandler(timerSerial_Tick);

            intTimerForCommRead = 500;

            // Clears the response buffer, exit flag, retry count and timeout so a new exchange
            // starts empty. Because intRetryCount is reset to 0 here, callers that need to keep it
            // must save and restore it around the call.
            SerialCommunicationManager.udtArrayResponse.Clear();
            SerialCommunicationManager.exitFlag = false;
            intRetryCount = 0;
            SerialCommunicationManager.intTimeOut = 0;
        }



        /// <summary>
        /// Blocks the calling UI thread, pumping messages, until
        /// SerialCommunicationManager.exitFlag becomes true. It returns true on that exit or when
        /// the port is found closed, and false once the resends run out.
        /// </summary>
        internal bool readResponseFromCommPort(byte[] byteRequest)
        {
            timerSerial.Start();
            intTimerForCommRead = 800;

            // The interval comes from intTimerForModemRead, so after flushModemBuffer has run it
            // is 1000 ms.
            timerSerial.Interval = intTimerForModemRead;

            // loop	until exit flag is set i.e. wait till we get the response
            while (SerialCommunicationManager.exitFlag == false)
            {


                //if the port is open
                if (comMgr.objCom.IsOpen == true)
                {
                    //if exception count is greater thatn 2 then stop the comm
                    if (intRetryCount > 2)
                    {
                        // More than two retries forces the timeout count past 50, so the branch
                        // below runs at once.
                        SerialCommunicationManager.intTimeOut = 51;
                    }

                    //time out comm return false stop the process
                    if (SerialCommunicationManager.intTimeOut > 50)
                    {
                        // With retries exhausted, the timer is stopped, the flags are reset, the
                        // new timer from setCommFlags is dropped, and false is returned.
                        if (intRetryCount > 2)
                        {
                            try
                            {
                                timerSerial.Stop();
                                setCommFlags();
                                timerSerial = null;
                                return false;
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }

                        }


                        // Otherwise the request is resent. For example, a count of 0 is saved,
                        // cleared by setCommFlags, and restored as 1. The original write plus
                        // three resends are therefore made, each waited on for 51 ticks, and when
                        // the count reaches 3 the next pass returns false.
                        SerialCommunicationManager.intTimeOut = 0;
                        SerialCommunicationManager.udtArrayResponse.Clear();

                        if (timerSerial != null)
                            timerSerial.Stop();
                        //save the current Ref count to a dummy count before resetting it
                        int intRefTrans = intRetryCount;

                        //Reset flags,timer to restart comm
                        setCommFlags();

                        //wait for a while
                        System.Threading.Thread.Sleep(500);

                        //Assigning current retry count to dummy
                        intRetryCount = intRefTrans + 1;

                        //Write the packet again
                        comMgr.Write(byteRequest);
                        System.Threading.Thread.Sleep(100);
                        try
                        {
                            // The replacement timer from setCommFlags has to be started again; it
                            // runs at the default System.Timers.Timer interval, because Interval
                            // was only set at the top of this method.
                            timerSerial.Start();
                        }
                        catch (NullReferenceException)
                        {
                            return false;
                        }
                    }

                    //enable the formto function

                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    // A closed port stops the timer and reports true without any response being
                    // collected.
                    timerSerial.Stop();
                    return true;
                }
            }
            timerSerial.Stop();
            return true;
        }


        /// <summary>
        /// Sends a history upload request for sequence 1 over the modem, with boolBufferFlushFlag
        /// set only around the read, and returns 0 whatever the read reports.
        /// </summary>
        private int flushModemBuffer()
        {
            // Expected reply length 416; setModemFlags runs in between, and the value is set again
            // after it.
            ModemManagerAddressable.intPacketLength = 416;
            byte[] intSeqNo = new byte[1];
            intSeqNo[0] = Convert.ToByte(1);
            intUploadProgCode = UploadProgramCode.HISTORY_UPLOAD;
            //Forming the transaction code
            strTransCode = ((int)UploadProgramCode.HISTORY_UPLOAD).ToString("X").TrimStart(padchar);
            CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

            //creatung packet to be sent for both comm manager (hardcoded data)
            byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, intSeqNo);

            // This also sets the serial timer interval used later by readResponseFromCommPort.
            intTimerForModemRead = 1000;

            boolBufferFlushFlag = true;
            System.Threading.Thread.Sleep(300);
            setModemFlags();
            ModemManagerAddressable.intPacketLength = 416;
            
            intNumberofPackets = 1;
            createPacketForModemAddressable(1, byteResponseFromPack);
            int intStatus2 = modemWriteForSingleMessage(byteForSerialWriteAddR); //sending varible to write
            System.Threading.Thread.Sleep(100);
            bool boolSuccess = readResponseFromModem(byteResponseFromPack);
            // The flag is cleared straight after the read, so it only covers this one exchange.
            boolBufferFlushFlag = false;
           
            return 0;
        }
    } //end of the UploadDownload form
} //end of the namespace
