/*
 * Drives the modem side of an exchange through state shared in ModemManager's statics: exitFlag
 * ends the waits, intTimeOut counts timer ticks, and udtArrayResponse gathers the reply. Callers
 * run setModemFlags first, then modemWriteForSingleMessage to send the frames, then
 * readResponseFromModem. That method spins with Application.DoEvents while timerModem_Tick pulses
 * RTS and reads on each tick, and it resends after a timeout. readResponseFromModemPhoneCall waits
 * the same way while a call is dialled. A lost carrier or a port error ends in
 * forNoCarrierCondition or the tick's error path, which stop the timer, set exitFlag and lock the
 * commands.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Honeywell.Zenvefen.PKPackage.IO;
using System.Threading;
using System.Timers;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        #region Declarations
        #region Variables

        static public bool boolTestClient = false;

        static public bool boolComm = false;

        public static Panel.UploadDataFlags udtUploadedFlags;
        #endregion

        public struct UploadDataEnable
        {
            public bool blnHistoryData;
            public bool blnSystemStatusData;
            public bool SystemStatus;
            public bool blnWalkTestData;
            public bool blnConfigurationData;
        }
        #endregion

        #region Modem Communicationn
        // Timer Tick event for monitoring the Incoming packets.
        internal void timerModem_Tick(Object sender, EventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so this runs alongside
            // the wait loops, which watch intTimeOut and exitFlag. The count rises even on a tick
            // that then returns early. At 200 ms a tick, the 51 ticks that trigger a resend take
            // about 10 seconds.
            ModemManager.intTimeOut++;
            if (timerModem != null)
            {
                // A tick that arrives after Stop reads nothing.
                if (!timerModem.Enabled)
                    return;
            }

            if (ModemManager.exitFlag)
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
                    try
                    {
                        // RTS is raised for 30 ms and dropped again before each read.
                        if (ModemManager.objCom.IsOpen)
                            ModemManager.objCom.RtsEnable = true;
                        System.Threading.Thread.Sleep(30);
                        if (ModemManager.objCom.IsOpen)
                            ModemManager.objCom.RtsEnable = false;
                    }
                    catch (Exception)
                    {
                        // Any port error stops the timer and sets exitFlag so the wait loop ends.
                        // It then reports the lost connection and locks the commands.
                        if (timerModem != null)
                            timerModem.Stop();
                        ModemManager.exitFlag = true;
                        MessageBox.Show(Upload_Download_Conventional.strConnectionLost,
                            Upload_Download_Conventional.strPSUpload, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        setControlsEnable(false);
                        return;
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }

            // Exactly one reader runs per tick: a buffer flush first, then a phone-call response,
            // otherwise the panel packets.
            if (ModemManager.boolflushBuffer)
                udtModemManager.readGarbageData();
            else if (boolPhoneCalling)
                udtModemManager.readPhoneCallResponse();
            else
                udtModemManager.ReadPackets();
        }

        internal bool readResponseFromModem(Byte[] byteRequest)
        {
            // Removing the handler before adding it leaves only one handler on the timer, however
            // often this method is called.
            timerModem.Elapsed -= new ElapsedEventHandler(this.timerModem_Tick);
            timerModem.Elapsed += new ElapsedEventHandler(this.timerModem_Tick);
            timerModem.Start();
            intTimerForModemRead = 200;
            timerModem.Interval = intTimerForModemRead;
            // The loop ends when exitFlag is set (by the tick's error path, by
            // forNoCarrierCondition or in ModemManager) or when the port is found closed.
            while (!ModemManager.exitFlag)
            {
                if (ModemManager.objCom.IsOpen)
                {
                    // *****For DVC Panels after protocol code 1, timeout is displayed immidiately.****
                    if (intRetryCount > 2)
                    {
                        ModemManager.intTimeOut = 51;
                    }

                    if (ModemManager.intTimeOut > 50)
                    {
                        if (intRetryCount > 2)
                        {
                            try
                            {
                                timerModem.Stop();
                                setModemFlags();
                                // Giving up leaves timerModem null. The next setModemFlags creates
                                // a new timer before any read.
                                timerModem = null;
                                return false;
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            ModemManager.intTimeOut = 0;
                            int intCheckNoCarrier = udtModemManager.checkForNoCarrier(ModemManager.udtArrayResponse);
                            if (intCheckNoCarrier == 0)
                            {
                                forNoCarrierCondition();
                                return false;
                            }

                            CommunicationConventional.CommunicationManager.intTimeOut = 0;
                            ModemManager.udtArrayResponse.Clear();

                            timerModem.Stop();

                            // setModemFlags resets intRetryCount to 0, so the count is saved here
                            // and restored plus one. Example: the first timeout raises it from 0
                            // to 1, the third makes it 3, and the read then ends with false.
                            int intRetryCount1 = intRetryCount;

                            // The new timer from setModemFlags keeps the default 100 ms interval,
                            // so after a resend the 51-tick wait shrinks to about 5 seconds.
                            setModemFlags();

                            System.Threading.Thread.Sleep(500);

                            intRetryCount = intRetryCount1 + 1;

                            // Resends with the stored code. For codes 1 to 6, the frame fields are
                            // written instead of byteRequest.
                            modemWriteForSingleMessage(byteRequest, intDownLoadCodeForRetries);
                            if (timerModem != null)
                                timerModem.Start();
                        }
                    }
                    // DoEvents keeps the form responding while this loop holds the UI thread.
                    Application.DoEvents();

                }
                else
                {
                    // A closed port ends the loop, and the method then returns true, as it does
                    // for a finished read.
                    ModemManager.exitFlag = true;
                }
            }
            if (timerModem != null)
                timerModem.Stop();
            return true;
        }

        internal bool readResponseFromModemPhoneCall(Byte[] byteRequest)
        {
            // Marks the call so the tick reads phone-call responses. boolPhoneCalling is not
            // cleared in this method.
            boolPhoneCalling = true;
            ModemManager.intTimeOut = 0;
            timerModem.Interval = 600;
            timerModem.Elapsed -= new ElapsedEventHandler(this.timerModem_Tick);
            timerModem.Elapsed += new ElapsedEventHandler(this.timerModem_Tick);
            timerModem.Start();
            while (!ModemManager.exitFlag)
            {
                if (ModemManager.objCom.IsOpen)
                {
                    // At 600 ms a tick, the 601 ticks before giving up take about 6 minutes.
                    // exitFlag is reset to false on this path.
                    if (ModemManager.intTimeOut > 600)
                    {
                        timerModem.Stop();
                        ModemManager.exitFlag = false;
                        return false;
                    }
                    Application.DoEvents();
                }
                else
                {
                    ModemManager.exitFlag = true;
                }
            }
            timerModem.Stop();
            // A half-second pause follows a finished call wait before the caller goes on.
            System.Threading.Thread.Sleep(500);
            return true;
        }

        internal void setModemFlags()
        {
            // Each exchange gets a new timer with one handler. The old timer is dropped without
            // being stopped here, and Interval stays at the 100 ms default even though
            // intTimerForModemRead is set to 200.
            timerModem = null;
            timerModem = new System.Timers.Timer();
            timerModem.Elapsed += new ElapsedEventHandler(this.timerModem_Tick);
            intTimerForModemRead = 200;
            // Clearing the buffer, exit flag, retry count and tick count makes the next read start
            // from nothing.
            ModemManager.udtArrayResponse.Clear();
            ModemManager.exitFlag = false;
            intRetryCount = 0;
            ModemManager.intTimeOut = 0;
        }

        internal void setModemManagerForTestClient(ref CommunicationConventional.ModemManager udtModemManagerTestClient)
        {
            // The test client gets this screen's own manager, so both share the same port and
            // state.
            udtModemManagerTestClient = udtModemManager;
        }

        private int modemWriteForSingleMessage(Byte[] ByteRequestUSB, int DownloadCode)
        {
            try
            {
                // The download code picks the write pattern. Codes 1 to 3 send two frames 300 ms
                // apart and expect 16 bytes; code 4 sends five frames and code 5 sends six, 600 ms
                // apart, expecting 14; code 6 sends 1, 2 or 4 frames as intTestPacketForCustomData
                // says; any other code writes the argument alone.
                if (DownloadCode == 3 || DownloadCode == 2 || DownloadCode == 1)
                {
                    int intValue = udtModemManager.Write(byteForSerialWrite);
                    // A Write result of -10 is treated as no carrier. For codes 1 to 5, only the
                    // first two writes are checked for it.
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    System.Threading.Thread.Sleep(300);
                    intValue = udtModemManager.Write(byteForSerialWrite1);
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    ModemManager.intPacketLength = 16;
                    System.Threading.Thread.Sleep(10);
                }
                else if (DownloadCode == 5)
                {
                    int intValue = udtModemManager.Write(byteForSerialWrite);
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite1);
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite2);
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite3);
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite4);
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite5);
                    ModemManager.intPacketLength = 14;
                    System.Threading.Thread.Sleep(10);
                }
                else if (DownloadCode == 4)
                {
                    int intValue = udtModemManager.Write(byteForSerialWrite);
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite1);
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite2);
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite3);
                    System.Threading.Thread.Sleep(600);
                    intValue = udtModemManager.Write(byteForSerialWrite4);
                    ModemManager.intPacketLength = 14;
                    System.Threading.Thread.Sleep(10);
                }
                else if (DownloadCode == 6)
                {

                    // Counts other than 1, 2 and 4 write nothing and still return 0.
                    if (intTestPacketForCustomData == 1)
                    {
                        int intValue = udtModemManager.Write(byteForSerialWrite);
                        ModemManager.intPacketLength = 14;
                        System.Threading.Thread.Sleep(100);
                    }
                    else if (intTestPacketForCustomData == 2)
                    {
                        int intValue = udtModemManager.Write(byteForSerialWrite);
                        System.Threading.Thread.Sleep(300);
                        intValue = udtModemManager.Write(byteForSerialWrite1);
                        ModemManager.intPacketLength = 14;
                        System.Threading.Thread.Sleep(100);
                    }
                    else if (intTestPacketForCustomData == 4)
                    {
                        int intValue = udtModemManager.Write(byteForSerialWrite);
                        System.Threading.Thread.Sleep(300);
                        intValue = udtModemManager.Write(byteForSerialWrite1);
                        System.Threading.Thread.Sleep(300);
                        intValue = udtModemManager.Write(byteForSerialWrite2);
                        System.Threading.Thread.Sleep(300);
                        intValue = udtModemManager.Write(byteForSerialWrite3);
                        ModemManager.intPacketLength = 14;
                        System.Threading.Thread.Sleep(100);
                    }
                }
                else
                {
                    int intValue = udtModemManager.Write(ByteRequestUSB);
                    if (intValue == -10)
                    {
                        forNoCarrierCondition();
                        return -1;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception from a write gives -1 without the no-carrier teardown.
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when strComName exactly matches one of the system's port names
        /// (case-sensitive), and -1 otherwise. An IOException also gives -1.
        /// </summary>
        private int checkCommPortConnection(string strComName)
        {
            try
            {
                // Get all available ports.
                string[] strAvaliablePorts = SerialPort.GetPortNames();

                foreach (string portName in strAvaliablePorts)
                {
                    if (strComName.Equals(portName))
                        return 0;
                }

                return -1;
            }
            catch (System.IO.IOException)
            {
                return -1;
            }
        }

        private int forNoCarrierCondition()
        {
            bNoCarrierFlag = true;
            // The old timer is stopped before setModemFlags swaps it, so it is not left running.
            if (timerModem != null)
                timerModem.Stop();
            setModemFlags();
            // exitFlag is set after setModemFlags, which clears it, so any wait loop still running
            // ends.
            ModemManager.exitFlag = true;
            setListBoxMessage(ModemManager.strATNOCARRIER);
            hangingUp();
            try
            {
                // timerModem was just assigned by setModemFlags, so this teardown runs unless
                // hangingUp changes the field.
                if (timerModem != null)
                {
                    timerModem.Stop();
                    timerModem.Enabled = false;
                    timerModem = null;
                    udtModemManager.closePort();
                    boolConnectedCall = false;
                    setListBoxMessage("Panel disconnected.");
                    btnRestoralEvacuate.Enabled = false;
                    setConnectionControls(false);
                    btnManual.Enabled = false;
                    btnSetSecretCodePC.Enabled = true;
                }
                // Returns 0 once the connection is torn down, or -1 if closing the port or
                // updating the controls throws.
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
