/*
 * Runs the modem side of the upload/download form: it sends the AT initialisation strings, dials
 * the panel, splits outgoing packets into 256-byte pieces and writes them with pauses, then waits
 * for the reply, retrying the send and hanging up when the call is lost. Replies are collected by
 * a System.Timers.Timer whose tick handler runs on a pool thread and reads into the static
 * ModemManagerAddressable response list. Meanwhile the wait loops here spin on the UI thread with
 * Application.DoEvents until exitFlag is set or the tick counter intTimeOut passes a limit.
 * exitFlag, intTimeOut and udtArrayResponse are static and shared by every wait, so setModemFlags
 * must reset them, and build a fresh timer, before each request. createPacketForModemAddressable
 * must run before modemWriteForSingleMessage, with intNumberofPackets holding the same piece
 * count, because the writer reads the pieces from fields.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using Honeywell.Zenvefen.PKPlus;

using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;


using Honeywell.Zenvefen.PKPackage;

using Honeywell.Zenvefen.PKPackage.Panel;
using System.Timers;
using Honeywell.Zenvefen.PKPackage.GUI;
using Microsoft.Win32;
#endregion


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes a packet already split by createPacketForModemAddressable. The first piece comes
        /// from the argument and the later pieces from the byteForSerialWriteAddR1.. fields. The
        /// piece count is read from the intNumberofPackets field, not from the argument, so that
        /// field must match the split. Returns 0 after writing, or -1 if any write throws. The
        /// values returned by Write are overwritten and never checked.
        /// </summary>
        internal int modemWriteForSingleMessage(byte[] ByteRequestUSB)
        {

			try
            {
                int result;
                // Only the counts 1, 2, 3, 5, 6, 8, 11 and 12 are handled. Any other count writes
                // nothing and still returns 0.
                if (intNumberofPackets == 1) 
                {
                    result = udtModemManager.Write(ByteRequestUSB);
                    // A short 100 ms pause follows the last piece; between pieces the gap is 1000
                    // ms.
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 2)
                {
                    result = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 3)
                {
                    result = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 6)
                {
                    // For six pieces, every write is followed by 1000 ms, including the last. For
                    // example, six pieces take about 6 s here.
                    foreach (byte[] bytePiece in new byte[][] { ByteRequestUSB, byteForSerialWriteAddR1, byteForSerialWriteAddR2, byteForSerialWriteAddR3, byteForSerialWriteAddR4, byteForSerialWriteAddR5 })
                    {
                        result = udtModemManager.Write(bytePiece);
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                else if (intNumberofPackets == 8)
                {
                    result = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 11 || intNumberofPackets == 12)
                {
                    result = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR8);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR9);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR10);


                    // Eleven pieces end after the tenth extra piece, which holds the remainder and
                    // the CR, so pieces 11 and 12 are not sent.
                    if (intNumberofPackets == 11)
                    {
                        System.Threading.Thread.Sleep(100);
                        return 0;
                    }


                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR11);
                    System.Threading.Thread.Sleep(1000);
                    result = udtModemManager.Write(byteForSerialWriteAddR12);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 5)
                {
                    // The five-piece packet uses longer 1200 ms gaps, so its five writes take
                    // about 4.9 s in all.
                    result = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    result = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    result = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    result = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    result = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the modem manager becomes -1. No message is shown here,
                // unlike the packet builder.
                return -1;
            }
			return 0;
        }


        /// <summary>
        /// Copies byteResponseFromPack into consecutive 256-byte field buffers, with 256 bytes per
        /// piece. A carriage return (13) is placed after the last data byte, and the unused tail of
        /// each buffer stays zero. Returns 0, or -1 for null input or when any index falls outside
        /// the input or a piece.
        /// </summary>
        internal int createPacketForModemAddressable(int iNumberOfPackets, byte[] byteResponseFromPack)
        {
            try 
            { 
                // A null response is rejected before any buffer is replaced, so the previous
                // pieces stay in place.
                if (byteResponseFromPack == null) return -1;

                int iLen;
                if (iNumberOfPackets == 1) 
                {
                    // A single piece holds the whole input followed by CR. For example, 20 bytes
                    // fill indexes 0..19 and CR lands at 20. An input of 256 bytes or more has no
                    // room for the CR and ends in the catch below.
                    byteForSerialWriteAddR = new byte[256];
                    for (iLen = 0; iLen < byteResponseFromPack.Length; iLen++)
                    {
                         byteForSerialWriteAddR[iLen] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR[byteResponseFromPack.Length] = 13;
                }
                int i=0;
                int iLoop;
                if (iNumberOfPackets == 2) 
                {
                    byteForSerialWriteAddR = new byte[256];
                    // Every full piece copies exactly 256 bytes, so the input must be at least
                    // that long for each full piece. Otherwise the copy throws into the catch.
                    for (iLen = 0; iLen < 256; iLen++)
                    {
                        byteForSerialWriteAddR[iLen] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    i=0;
                    // i keeps the last index written into the tail piece, so i++ puts the CR just
                    // after the data. For example, 300 bytes put 44 bytes at 0..43 of the second
                    // piece, and the CR goes at 44.
                    for (iLen = 256, iLoop = 0; iLen < byteResponseFromPack.Length; iLen++, iLoop++) 
                    {
                        i = iLoop;
                        byteForSerialWriteAddR1[iLoop] = byteResponseFromPack[iLen];
                    }
                    i++;
                    byteForSerialWriteAddR1[i] = 13;
                }
                else if (iNumberOfPackets == 3)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (iLen = 0; iLen < 256; iLen++)
                    {
                        byteForSerialWriteAddR[iLen] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    // Middle pieces take fixed windows: 256..511, 512..767, and so on, each copied
                    // to index 0 of its own buffer.
                    for (iLen = 256, iLoop = 0; iLen < 512; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR1[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    i=0;
                    for (iLen = 512, iLoop = 0; iLen < byteResponseFromPack.Length; iLen++, iLoop++)
                    {
                        i = iLoop;
                        byteForSerialWriteAddR2[iLoop] = byteResponseFromPack[iLen];
                    }
                    i++;
                    byteForSerialWriteAddR2[i] = 13;
                }
                else if (iNumberOfPackets == 5) 
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (iLen = 0; iLen < 256; iLen++)
                    {
                        byteForSerialWriteAddR[iLen] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (iLen = 256, iLoop = 0; iLen < 512; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR1[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (iLen = 512, iLoop = 0; iLen < 768; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR2[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    for (iLen = 768, iLoop = 0; iLen < 1024; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR3[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR4 = new byte[256];
                    i=0;
                    for (iLen = 1024, iLoop = 0; iLen < byteResponseFromPack.Length; iLen++, iLoop++)
                    {
                        i = iLoop;
                        byteForSerialWriteAddR4[iLoop] = byteResponseFromPack[iLen];
                    }
                    i++;
                    byteForSerialWriteAddR4[i] = 13;
                }
                else if (iNumberOfPackets == 6)
                {
                    // a 636 point panel's point packet: five full pieces, then the rest and a CR
                    byte[][] bytePieces = new byte[6][];
                    for (iLoop = 0; iLoop < 6; iLoop++)
                    {
                        bytePieces[iLoop] = new byte[256];
                        // Math.Min shortens only the last window. For example, a 1400-byte input
                        // gives five full pieces and 120 bytes in the sixth (1400 − 5 × 256).
                        iLen = Math.Min(256, byteResponseFromPack.Length - iLoop * 256);
                        Array.Copy(byteResponseFromPack, iLoop * 256, bytePieces[iLoop], 0, iLen);
                    }
                    // The CR goes right after the sixth piece's data: with 1400 bytes that is
                    // index 1400 − 1280 = 120.
                    bytePieces[5][byteResponseFromPack.Length - 1280] = 13;
                    byteForSerialWriteAddR = bytePieces[0]; byteForSerialWriteAddR1 = bytePieces[1]; byteForSerialWriteAddR2 = bytePieces[2];
                    byteForSerialWriteAddR3 = bytePieces[3]; byteForSerialWriteAddR4 = bytePieces[4]; byteForSerialWriteAddR5 = bytePieces[5];
                }
                else if (iNumberOfPackets == 8) 
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (iLen = 0; iLen < 256; iLen++)
                    {
                        byteForSerialWriteAddR[iLen] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (iLen = 256, iLoop = 0; iLen < 512; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR1[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (iLen = 512, iLoop = 0; iLen < 768; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR2[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    for (iLen = 768, iLoop = 0; iLen < 1024; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR3[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR4 = new byte[256];
                    for (iLen = 1024, iLoop = 0; iLen < 1280; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR4[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR5 = new byte[256];
                    for (iLen = 1280, iLoop = 0; iLen < 1536; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR5[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR6 = new byte[256];
                    for (iLen = 1536, iLoop = 0; iLen < 1792; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR6[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR7 = new byte[256];
                    for (iLen = 1792, iLoop = 0; iLen < byteResponseFromPack.Length; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR7[iLoop] = byteResponseFromPack[iLen];
                        // Here i is set after the copy, not before it, but it still ends on the
                        // last index written. This gives the same CR placement as the other tail
                        // pieces.
                        i = iLoop;
                    }
                    i++;
                    byteForSerialWriteAddR7[i] = 13;
                }
                else if (iNumberOfPackets == 12 || iNumberOfPackets == 11) 
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (iLen = 0; iLen < 256; iLen++)
                    {
                        byteForSerialWriteAddR[iLen] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (iLen = 256, iLoop = 0; iLen < 512; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR1[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (iLen = 512, iLoop = 0; iLen < 768; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR2[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    for (iLen = 768, iLoop = 0; iLen < 1024; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR3[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR4 = new byte[256];
                    for (iLen = 1024, iLoop = 0; iLen < 1280; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR4[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR5 = new byte[256];
                    for (iLen = 1280, iLoop = 0; iLen < 1536; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR5[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR6 = new byte[256];
                    for (iLen = 1536, iLoop = 0; iLen < 1792; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR6[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR7 = new byte[256];
                    for (iLen = 1792, iLoop = 0; iLen < 2048; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR7[iLoop] = byteResponseFromPack[iLen];
                    }

                    byteForSerialWriteAddR8 = new byte[256];
                    for (iLen = 2048, iLoop = 0; iLen < 2304; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR8[iLoop] = byteResponseFromPack[iLen];
                    }
                    byteForSerialWriteAddR9 = new byte[256];
                    for (iLen = 2304, iLoop = 0; iLen < 2560; iLen++, iLoop++)
                    {
                        byteForSerialWriteAddR9[iLoop] = byteResponseFromPack[iLen];
                    }

                    // Both the 11-piece and 12-piece layouts share pieces 0 to 9. The tenth extra
                    // piece is either a full 256-byte window (12 pieces) or the remainder plus CR
                    // (11 pieces).
                    if (iNumberOfPackets == 12)
                    {
                        byteForSerialWriteAddR10 = new byte[256];
                        for (iLen = 2560, iLoop = 0; iLen < 2816; iLen++, iLoop++)
                        {
                            byteForSerialWriteAddR10[iLoop] = byteResponseFromPack[iLen];
                        }

                    }
                    else
                    {
                        byteForSerialWriteAddR10 = new byte[256];
                        for (iLen = 2560, iLoop = 0; iLen < byteResponseFromPack.Length; iLen++, iLoop++)
                        {
                            byteForSerialWriteAddR10[iLoop] = byteResponseFromPack[iLen];
                        }
                        // After the loop, iLoop equals the number of bytes copied, so the CR
                        // follows them directly. For example, 2700 bytes copy 140 bytes and put
                        // the CR at 140. The early return skips building piece 11.
                        byteForSerialWriteAddR10[iLoop] = 13;
                        return 0;
                    }

                    if (iNumberOfPackets == 12)
                    {
                        byteForSerialWriteAddR11 = new byte[256];
                        // The 12-piece tail takes everything from offset 2816 onward into
                        // byteForSerialWriteAddR11.
                        for (iLen = 2816, iLoop = 0; iLen < byteResponseFromPack.Length; iLen++, iLoop++)
                        {
                            byteForSerialWriteAddR11[iLoop] = byteResponseFromPack[iLen];
                        }

                        // The CR is written at the fixed offset 161 of the last piece (absolute
                        // offset 2816 + 161 = 2977), whatever the input length.
                        byteForSerialWriteAddR11[161] = 13;
                    }
                }
            }
            catch (Exception Ex)
            {
                // The user is told the packet could not be built, and -1 lets callers such as
                // changeSecretCode stop before writing.
                MessageBox.Show("Packet not created, please try again");
                return -1;
            }
			return 0;
        }


        /// <summary>
        /// Sends the ModemManagerAddressable.strATTHREEPLUS string without the usual command
        /// prefix, waits, then reads and decodes one reply. Returns -1 only when the decoded reply
        /// equals strATERROR, and 0 in every other case.
        /// </summary>
        internal int intSendToPutInDataMode()
        {
            int result = 0;
            int intTime = 0;
            byte[] btReadData = new byte[256];
            byte[] byteForSerial;
            string strMessage = "";
            string strUserString = ModemManagerAddressable.strATTHREEPLUS;
            // Refresh repaints the form, since the blocking sleep below would otherwise leave it
            // frozen.
            this.Refresh();
            byteForSerial = udtModemManager.createSendPacketNoPrefix(strUserString);
            intTime = 1200;
            result = udtModemManager.Write(byteForSerial);
            // The 1.2 s wait gives the modem time to answer before the single read. There is no
            // polling here.
            System.Threading.Thread.Sleep(intTime);
            btReadData = udtModemManager.Read();
            strMessage = "";
            result = udtModemManager.decodeModemResponseForInitialization(btReadData, ref strMessage);
            if (btReadData != null)
            {
                // Any non-error reply is shown with the strReceived prefix and treated as success.
                if (strMessage == ModemManagerAddressable.strATERROR)
                {
                    return -1;
                }
                else
                {
                    setDisplayOnListBox(strReceived + strMessage);
                }
            }
            else
            {
                // With no data at all, the display reports "+++" as received and the call still
                // counts as a success.
                setDisplayOnListBox("Received    +++");
                return  0;
            }

            return 0;
        }

        /// <summary>
        /// Initialises the selected modem. It looks up that modem's init string in the saved modem
        /// settings, splits it on ';', and sends each AT command, counting missing or ERROR
        /// replies. The connection counts as usable when fewer than two commands fail; then
        /// boolModemConnected is set and 0 returned, otherwise -1.
        /// </summary>
        internal int initModemForConnection()
        {

            try
            {
                string strModem = "";
                Manager udtManager = new Manager();
                udtManager.getSelectedModem(ref strModem);
                int iResult = udtManager.getModemNames(ref udtManager.udtModemSettings);
                // getModemNames returning -1 aborts before anything is sent to the modem.
                if (iResult == -1) return -1;
                int intTimer = 0;
                int intErrorCounter = 0;
                int iRetryCount = 0;
                string strResponse = ModemManagerAddressable.strATOKR;

                setDisplayOnListBox(strInitModemDisplay);

                char[] charSplitter = new char[] { ';' };

                // An empty selected-modem name stops initialisation with -1.
                if (strModem.Length == 0)
                    return -1;


                //Split all the AT string by ;
                string strInitString = "";

                // The first settings entry whose name equals the selected modem supplies the init
                // string. If none matches, the string stays empty, so no commands are sent and the
                // error count stays 0, which counts as passed.
                for (int i = 0; i < udtManager.udtModemSettings.Length; i++)
                {
                    if (udtManager.udtModemSettings[i].strModemName == strModem)
                    {
                        strInitString = udtManager.udtModemSettings[i].strInitString;
                        break;
                    }
                }

                string[] strUserStringArry = strInitString.Split(charSplitter[0]);

                // This result does not stop initialisation, because iResult is reassigned before
                // it is checked.
                iResult = intSendToPutInDataMode();

                intErrorCounter = 0;
                // The last split segment is skipped, so the init string is expected to end with
                // ';'. For example, "ATZ;ATE0;" splits into "ATZ", "ATE0" and "", and only the
                // first two are sent.
                for (int i = 0; i < strUserStringArry.Length - 1; i++)
                {
                    this.Refresh();
                    strResponse = "";
                    byte[] byteForSerial;

                    byteForSerial = udtModemManager.createSendPacket(strUserStringArry[i]);
                    intTimer = 100;
                    iResult = udtModemManager.Write(byteForSerial);
                    byte[] btReadData = new byte[0];


                    //To suppress the noice on the first command string.
                    ModemManagerAddressable.objCom.RtsEnable = false;
                    System.Threading.Thread.Sleep(10);

                    btReadData = udtModemManager.Read();
                    // A missing reply counts as an error, and the loop moves to the next command
                    // without showing the echo lines.
                    if (btReadData == null)
                    {
                        intErrorCounter++;
                        setDisplayOnListBox("No response from modem for AT string.");
                        continue;
                    }

                    iResult = udtModemManager.decodeModemResponseForInitialization(btReadData, ref strResponse);
                    // An ERROR reply is counted, but the command and reply are still shown below.
                    if (strResponse == ModemManagerAddressable.strATERROR)
                    {
                        intErrorCounter++;
                        setDisplayOnListBox(strModemInitFailed);

                    }
                    setDisplayOnListBox(strAT_Recieved + strUserStringArry[i]);
                    setDisplayOnListBox(strResponse);
                }

                // For example, with three commands and one ERROR the modem passes; with two
                // failures it fails and boolModemConnected is cleared.
                if (intErrorCounter < 2)
                {
                    setDisplayOnListBox(strModemInitPassed);
                    boolModemConnected = true;
                }
                else
                {
                    setDisplayOnListBox(strModemInitFailed);
                    boolModemConnected = false;
                    return -1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the settings lookup, makes initialisation fail
                // without a message.
                return -1;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Dials the number typed in tbxPhone and waits through readResponseFromModemPhoneCall
        /// while the timer ticks collect the modem's reply. The reply is then judged with
        /// boolDecodeSuccessResponseConnect. Returns 0 and sets boolCallConnected only on a connect
        /// reply with the port still open. Otherwise it returns -1, showing the matching
        /// BUSY/ERROR/NO DIALTONE/NO CARRIER text when there is one.
        /// </summary>
        internal int callPhoneNumber()
        {
            try
            {
                int result = 0;
                string strPhoneNumber = tbxPhone.Text.Trim();
                // Trim returns a string, so the null test never fires here; an empty or blank
                // entry is what returns -1.
                if (strPhoneNumber == null || strPhoneNumber.Length < 1)
                {
                    setDisplayOnListBox(strInvalidPhoneDisplay);
                    return -1;
                }
                byte[] byteForSerial = udtModemManager.createDialPhoneNumber(strPhoneNumber);
                setDisplayOnListBox(strCallingPhoneDisplay);
                System.Threading.Thread.Sleep(300);
                result = udtModemManager.Write(byteForSerial);
                byte[] btData = new byte[0];

                bool isOk = false;

                // The response list must be empty before the wait, because the byte count and
                // decode below read whatever accumulates in it.
                ModemManagerAddressable.udtArrayResponse.Clear();
                setModemFlags();
                // The packet length is set after setModemFlags, since that call does not reset it.
                ModemManagerAddressable.intPacketLength = 20;
                isOk = readResponseFromModemPhoneCall(byteForSerial);
                boolPhoneCalling = false;
                if (!isOk) { return -1; }
                // Fewer than 10 collected bytes is treated as no usable answer.
                if (ModemManagerAddressable.udtArrayResponse.Count < 10) return -1;
                byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                isOk = false;
                if (udtModemManager.boolDecodeSuccessResponseConnect(byteResponseFromPanel))
                {
                    isOk = true;
                }
                if (isOk)
                {
                    // A connect reply is accepted only if the port is still open; the raw,
                    // untrimmed text box value is stored as the number for later communication.
                    if (ModemManagerAddressable.objCom.IsOpen)
                    {
                        CustomerDetail.strPhoneNumberForCommunication = tbxPhone.Text;

                        boolCallConnected = true;
                        setDisplayOnListBox(strConnected);

                        return 0;
                    }
                    else
                    {

                        setDisplayOnListBox("Invalid Response.");
                        return -1;
                    }
                }
                else
                {

                    //No carrier
                    System.Text.ASCIIEncoding objAsciEncode1 = new System.Text.ASCIIEncoding();
                    // The collected bytes are decoded as ASCII so setMessage can search them for
                    // the modem's result strings.
                    setMessage(objAsciEncode1.GetString(byteResponseFromPanel));
                    return -1;
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
        }



        /// <summary>
        /// Shows the first modem result string found in strMessage. The checks run in a fixed
        /// priority order: BUSY, then ERROR, then NO DIALTONE, then NO CARRIER. If none matches,
        /// nothing is displayed.
        /// </summary>
        internal void setMessage(string strMessage)
        {
            if (strMessage.Contains(ModemManagerAddressable.strATBUSY))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATBUSY);
            }
            else if (strMessage.Contains(ModemManagerAddressable.strATERROR))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATERROR);
            }
            else if (strMessage.Contains(ModemManagerAddressable.strATNODIALTONE))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATNODIALTONE);
            }
            else if (strMessage.Contains(ModemManagerAddressable.strATNOCARRIER))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATNOCARRIER);
            }
        }


        /// <summary>
        /// Returns the modem to command mode and sends "H0", reporting whether the reply was "OK".
        /// It returns 0 whether or not the hang-up succeeded, and -1 only when an exception is
        /// thrown.
        /// </summary>
        internal int hangingUp()
        {
            try 
            { 
                int result = 0;
                setDisplayOnListBox(strSendingCarrier);
                // The 1.2 s quiet periods before and after the command-mode write give the modem
                // the silent guard time that escape sequences require.
                System.Threading.Thread.Sleep(1200);
                byte[] byteForSerial = udtModemManager.createForCommandMode();
                result = udtModemManager.Write(byteForSerial);
                this.Refresh();
                System.Threading.Thread.Sleep(1200);

                byte[] BytereadData = new byte[2];
                // Polls up to ten times, 100 ms apart, for about 1 s at most. The first non-null
                // read ends the loop, and its content is not examined.
                for (int iLoop = 0; iLoop < 10; iLoop++) 
                {
                    this.Refresh();
                    BytereadData = udtModemManager.Read();


                    if (BytereadData != null)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                this.Refresh();

                string strUserString = "H0";

                //Create packet
                byteForSerial = udtModemManager.createSendPacket(strUserString);

                setDisplayOnListBox("Sending AT H0");
                setDisplayOnListBox("Please wait while hanging up...");

                //hang the phone
                result = udtModemManager.Write(byteForSerial);
                this.Refresh();
                System.Threading.Thread.Sleep(200);

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    BytereadData = udtModemManager.Read();


                    if (BytereadData != null)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }

                string strResponse = "";
               // Only the last read is decoded. If all ten polls returned null, that null is what
               // gets passed in.
               result = udtModemManager.decodeModemResponseForInitialization(BytereadData, ref strResponse);
                

                
                // The decoded reply must equal the exact text "OK"; anything else is reported as a
                // failed hang-up.
                if (strResponse == "OK")
                {
                    setDisplayOnListBox(strReceived + strResponse);
                    setDisplayOnListBox("Hung Up.");
                }
                else
                {

                    setDisplayOnListBox("Hang up failed.");

                }


                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Timer handler, running on a thread-pool thread since System.Timers.Timer raises Elapsed
        /// there. Each tick advances the shared tick counter, pulses RTS, and then calls one reader
        /// on the modem manager to pull data into the shared response list.
        /// </summary>
        internal void timerModem_Tick(Object sender, EventArgs e)
        {
             // The counter advances even on ticks that then stop the timer. It is the only clock
             // the wait loops use: 70 ticks at 100 ms is about 7 s.
             ModemManagerAddressable.intTimeOut++;
            if (timerModem != null)
            {
                // A tick can still arrive after the timer was disabled; it just stops the timer
                // and reads nothing.
                if (!timerModem.Enabled)
                {
                    timerModem.Stop();
                    return;
                }
            }
            if (ModemManagerAddressable.exitFlag == true)
            {
                if (timerModem != null)
                {
                    timerModem.Stop();
                    return;
                }
            }
            else
            {
                try
                {
                    // RTS is raised for 50 ms and then dropped, each step guarded by IsOpen in
                    // case the port closed in between.
                    if (ModemManagerAddressable.objCom.IsOpen)
                    {
                        ModemManagerAddressable.objCom.RtsEnable = true;
                        System.Threading.Thread.Sleep(50);
                    }
                    if (ModemManagerAddressable.objCom.IsOpen)
                    {
                        ModemManagerAddressable.objCom.RtsEnable = false;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                catch (ObjectDisposedException)
                {
                    // The port can be disposed while a tick is running; the tick then ends
                    // quietly, skipping the read.
                    return;
                }

                System.Diagnostics.Trace.Write((ModemManagerAddressable.intTimeOut).ToString());
            }

            // Only one reader runs per tick, in priority order: buffer flush, dial reply, point
            // packets over the modem (addressable flag 2), then ordinary packets.
            if (boolBufferFlushFlag)
                udtModemManager.readGarbageData();
            else if (boolPhoneCalling)

                udtModemManager.readPhoneCallResponse();
            else if (isPointDataUpload && Connectionsettings.iFlagForAddressableCommunication == 2)
            {
                udtModemManager.ReadPointPackets();
            }
            else
            {
                udtModemManager.ReadPackets();
            }
        }
 
        /// <summary>
        /// Waits for the reply to a packet already written. The timer ticks fill the shared
        /// response list, while this loop pumps UI messages until exitFlag is set. When intTimeOut
        /// passes the limit, the send is retried. Returns true when the wait ends normally or the
        /// port is closed. Returns false after more than five retries or when the carrier is lost,
        /// in which case the call is also hung up and the port closed.
        /// </summary>
        internal bool readResponseFromModem(byte[] byteRequest)
        {

            // Removing before adding keeps a single subscription, since delegates for the same
            // method and target compare equal.
            timerModem.Elapsed -= new ElapsedEventHandler(timerModem_Tick);
            timerModem.Elapsed +=new ElapsedEventHandler(timerModem_Tick);
            timerModem.Start();
            intTimerForModemRead = 100;

            // Point uploads poll every 500 ms instead of 100 ms, which stretches every tick limit
            // fivefold.
            if (isPointDataUpload)
            {
                intTimerForModemRead = 500;
            }

            timerModem.Interval = intTimerForModemRead;

            // An abort request or a closed port sets exitFlag before the loop, so the wait ends at
            // once and returns true.
            if (ChangeSecretCode.bFlagToAbort == true)
            {
                ModemManagerAddressable.exitFlag = true;
            }

            if (bIsPortClosed == true)
            {
                ModemManagerAddressable.exitFlag = true;
            }

            // For example, 70 ticks at 100 ms gives about 7 s per attempt. Dynamic packets or
            // event-code uploads allow 140 ticks; a point upload at 500 ms with 70 ticks waits
            // about 35 s.
            if (ModemManagerAddressable.isDynamicPacket || isEventCodeUpload) iTimeOuts = 140; else iTimeOuts = 70;

            while (ModemManagerAddressable.exitFlag == false)
            {
                if (ModemManagerAddressable.objCom.IsOpen)
                {
                    // Forcing the counter to 121 passes the 70-tick limit at once. With the
                    // 140-tick limit, the counter still has to climb past 140 before the give-up
                    // branch runs.
                    if (intRetryCount > 5)
                    {
                        ModemManagerAddressable.intTimeOut = 121;
                    }
                    if (ModemManagerAddressable.intTimeOut > iTimeOuts)
                    {
                        if (intRetryCount > 5)
                        {
                            try
                            {
                                
                                // After too many retries, the timer is replaced and then dropped
                                // to null. A caller must run setModemFlags again before the next
                                // wait.
                                timerModem.Stop();
                                setModemFlags();
                                timerModem = null;
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }
                            return false;
                        }

                        ModemManagerAddressable.intTimeOut = 0;
                        // A result of 0 from checkForNoCarrier is taken as a lost carrier.
                        int i = udtModemManager.checkForNoCarrier(ModemManagerAddressable.udtArrayResponse);

                        if (i == 0)
                        {
                                // bNoCarrierFlag is set first, so the setModemFlags call that
                                // follows returns without replacing the timer, and the teardown
                                // below can still reach it.
                                bNoCarrierFlag = true;
                                ModemManagerAddressable.exitFlag = true;
                                setModemFlags();
                                setDisplayOnListBox(strLostCarrier);
                                // After hanging up, the port is closed and the connection controls
                                // are disabled, so the user has to reconnect.
                                hangingUp();
                                try
                                {
                                    if (timerModem != null)
                                    {
                                        timerModem.Stop();
                                        timerModem.Enabled = false;
                                        timerModem = null;
                                        udtModemManager.closePort();
                                        boolCallConnected = false;
                                        setDisplayOnListBox(strDisconnected);
                                        btnRestoralEvacuate.Enabled = false;
                                        this.setConnectionControls(false);
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                                return false;
                            }

                        ModemManagerAddressable.udtArrayResponse.Clear();
                        if (timerModem != null)
                            timerModem.Stop();
                        // setModemFlags resets intRetryCount to 0, so the count is saved here and
                        // restored plus one afterwards.
                        int iRetry = intRetryCount;
                        setModemFlags();
                        System.Threading.Thread.Sleep(500);
                        intRetryCount = iRetry + 1;
                        // For dynamic uploads the dynamic-packet flag is restored before
                        // resending, because setModemFlags does not keep it.
                        if (boolUploadesFlagForDynamic)
                        {
                            ModemManagerAddressable.isDynamicPacket = true;
                        }
                        if (boolTestChecker == false)
                        {
                            // The resend reuses the pieces from the last split and the current
                            // intNumberofPackets, unless boolTestChecker suppresses it.
                            modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        // This starts the fresh timer created by setModemFlags, which was already
                        // subscribed to the tick handler.
                        timerModem.Start();
                    }

                    if (bIsPortClosed == true)
                    {
                        try
                        {
                            timerModem.Stop();
                        }
                        catch (NullReferenceException)
                        {
                            return false;
                        }
                        return true;
                    }
                    // Pumping messages keeps the form responsive while the timer collects data on
                    // another thread.
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    // A closed port ends the wait with true, so callers must check what was
                    // collected.
                    try
                    {
                        timerModem.Stop();
                    }
                    catch (NullReferenceException)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Reached when a tick-side reader or an abort set exitFlag; the response list then
            // holds the reply.
            timerModem.Stop();
            return true;
        }


        /// <summary>
        /// Waits for the modem's answer to a dial command. boolPhoneCalling makes each tick call
        /// readPhoneCallResponse. Returns false on timeout and true when exitFlag gets set or the
        /// port closes.
        /// </summary>
        internal bool readResponseFromModemPhoneCall(byte[] byteRequest)
        {

                boolPhoneCalling = true;
                ModemManagerAddressable.intTimeOut = 0;
                // 600 ticks at 600 ms gives the call about 360 s to connect.
                timerModem.Interval = 600;
                timerModem.Elapsed -= new ElapsedEventHandler(timerModem_Tick);
                timerModem.Elapsed += new ElapsedEventHandler(timerModem_Tick);
                timerModem.Start();
                while (ModemManagerAddressable.exitFlag == false)
                {
                    if (ModemManagerAddressable.objCom.IsOpen)
                    {
                        if (ModemManagerAddressable.intTimeOut > 600)
                        {
                            timerModem.Stop();
                            // On timeout, exitFlag is left false so the next wait starts clean.
                            ModemManagerAddressable.exitFlag = false;
                            return false;
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else
                    {
                        // A closed port sets exitFlag, which ends the loop and returns true. The
                        // caller then rejects the call by the byte count.
                        ModemManagerAddressable.exitFlag = true;
                    }
                }
                if (timerModem != null)
                    timerModem.Stop();
                // The extra 500 ms lets the last reply bytes arrive before the caller copies the
                // response list.
                System.Threading.Thread.Sleep(500);

            return true;
        }

        /// <summary>
        /// Resets the shared wait state before a request: a new subscribed timer, an empty response
        /// list, a cleared exitFlag, and retry and tick counters at zero. Does nothing at all once
        /// bNoCarrierFlag is set.
        /// </summary>
        internal void setModemFlags()
        {
            if (bNoCarrierFlag)
                return;

            timerModem = null;
            // The new timer is not started here, and it keeps the default 100 ms interval until a
            // caller sets Interval.
            timerModem = new System.Timers.Timer();
            timerModem.Elapsed += new ElapsedEventHandler(timerModem_Tick);
            // This value is not applied to the timer here; readResponseFromModem overwrites it
            // before setting Interval.
            intTimerForModemRead = 200;
            ModemManagerAddressable.udtArrayResponse.Clear();
            ModemManagerAddressable.exitFlag = false;
            intRetryCount = 0;
            ModemManagerAddressable.intTimeOut = 0;
        }

        internal void setModemManagerForTestClient(ref ModemManagerAddressable udtModemManagerTestClient)
        {
            // Hands the test client the same modem manager instance, so both share its port and
            // state.
            udtModemManagerTestClient = udtModemManager;
        }
        /// <summary>
        /// Sends a secret-code change packet over the serial port (addressable flag 1) or the modem
        /// (flag 2), and returns whatever reply bytes were collected in byteResponse. Returns 0
        /// even if the wait failed, and -1 only when the packet cannot be built or an exception is
        /// thrown. For any other flag value nothing is sent, and byteResponse is left unchanged.
        /// </summary>
        internal int changeSecretCode(ref byte[] byteResponse, ref byte[] byteResponseFromPack)
        {
            try
            {
                int iResult = 0;
                bool isChangeCode;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();

                    // The expected reply length is 15 bytes on either path.
                    SerialCommunicationManager.intPacketLength = 15;
                    isChangeCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponse = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponse, 0); 
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    ModemManagerAddressable.intPacketLength = 15;
                    setModemFlags();
                    // The writer takes its piece count from this field, so it must be set to 1 to
                    // match the single-piece split built next.
                    intNumberofPackets = 1;
                    if (this.createPacketForModemAddressable(1, byteResponseFromPack) == -1) return -1;
                    iResult = modemWriteForSingleMessage(this.byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    isChangeCode = readResponseFromModem(byteResponseFromPack);
                    // The reply is copied whether or not the wait succeeded, so an empty or
                    // partial list gives a short array.
                    byteResponse = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponse, 0);
                }
            }
            catch (Exception ex) 
            {
                return -1;
            }
            return 0; 
        }

        /// <summary>
        /// Get the correct response from the pack
        /// </summary>
        private int getCorrectPointData(byte[] ByteResponsePoints, ref byte[] ByteCorrectPacket)
        {
            // Finds the first occurrence of the header bytes 16, 1, 1, 254 in ByteResponsePoints.
            // It copies from there to the end into ByteCorrectPacket and returns 0. For example, a
            // 20-byte buffer with the header at index 3 yields 17 bytes. It returns -1 when the
            // scan reaches the last byte without a match. An empty input returns 0 with an empty
            // result.
            try
            {
                int iCount = 0;
                for (int i = 0; i < ByteResponsePoints.Length; i++)
                {
                    if (i == ByteResponsePoints.Length - 1)
                        return -1;
                    // Bytes are compared through their decimal strings, which amounts to comparing
                    // the values 16, 1, 1 and 254.
                    if (ByteResponsePoints[i].ToString() == "16"
                           && ByteResponsePoints[i + 1].ToString() == "1"
                           && ByteResponsePoints[i + 2].ToString() == "1"
                            && ByteResponsePoints[i + 3].ToString() == "254")
                    {
                        // Both branches store the header position; a header at index 0 copies the
                        // whole buffer.
                        if (i > 0)
                        {
                            iCount = i;
                            break;
                        }
                        else if (i == 0)
                        {
                            iCount = i;
                            break;
                        }
                    }
                }
                ByteCorrectPacket = new byte[ByteResponsePoints.Length - iCount];
                int j = 0;
                for (int i = iCount; i < ByteResponsePoints.Length; i++, j++)
                {
                    ByteCorrectPacket[j] = ByteResponsePoints[i];
                }

                return 0;
            }
            catch (Exception ex)
            {
                // A header check that reads past the end of the buffer throws, and the exception
                // lands here, giving -1.
                return -1;
            }
        }


    }
}
