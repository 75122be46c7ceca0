/*
 * Builds request packets for a fire alarm panel from whichever option a tester checks, shows each
 * packet as hex, sends it over a serial port or a dial-up modem, and appends the panel's raw
 * reply. The constructor picks a ProtocolManager subclass by panel revision. btnCreatePacket_Click
 * then uses that manager to frame a two-byte transaction code and a payload. It leaves the frame
 * in byteResponseFromPack and a 256-byte, 0x0d-terminated copy in byteForSerialWriteAddR, or
 * several such chunks for long packets. btnWrite_Click sends the raw frame in serial mode or the
 * chunk buffers in modem mode, so Create must run before Write, and the two communicate only
 * through these shared fields. Static lengths and flags on ModemManagerAddressable and
 * SerialCommunicationManager are set during Create, before any read happens. btnInitModem_Click
 * dials before modem use, and FormClosing hangs up and closes whichever port the mode box names.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;
using System.IO.Ports;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Unit_Test_Client_Addressable : USB_Test_Client
    {
        /// <summary>
        /// Holds the most recent request. Within a branch it first holds a built payload and is
        /// then replaced by its framed form. btnWrite_Click sends it unchanged in serial mode, and
        /// the serial hex view lists exactly these bytes with no padding or terminator.
        /// </summary>
        byte[] byteResponseFromPack =null;
        /// <summary>
        /// Protocol manager chosen in the constructor from the panel revision. Every packet builder
        /// below goes through it. It stays null when createProtocolManager matches no revision.
        /// </summary>
        ProtocolManager pack;
        /// <summary>
        /// Owner form cast to UploadDownload. It is assigned on the first Create click and in
        /// btnInitModem_Click, and it is used for comm flags, reading replies, dialing and hanging
        /// up, so one of those two handlers must have run before Write or closing in modem mode.
        /// </summary>
        UploadDownload udtCust;
        /// <summary>
        /// Zero-length payload passed to createTxPacket by the command branches that carry no data.
        /// Nothing resizes it, so it stays empty for the form's life.
        /// </summary>
        byte[] dataPacket = new byte[0];
        string strTransCode = "";
        /// <summary>
        /// How many 256-byte chunks modemWriteForSingleMessageTestClient sends. Each Create branch
        /// sets it: 1 for single-buffer requests, 2 for the ANN BUS download, or the computed chunk
        /// count for the event code and point downloads.
        /// </summary>
        int intNumberofPackets = 1;

        /// <summary>
        /// Guards the one-time setup at the start of btnCreatePacket_Click. Once true, the shared
        /// serial port is not reconfigured again for this form.
        /// </summary>
        bool boolCheckForFirstTime = false;
        /// <summary>
        /// Compared with cbxCommMode.Text to choose the hex view. An equal value shows the raw
        /// frame; any other value shows the padded modem buffer.
        /// </summary>
        string strSerialString = "Serial";
        /// <summary>
        /// Last download program code used. Each download branch overwrites it before formatting it
        /// as hex, so its starting value of 0 is never sent.
        /// </summary>
        DownloadProgramCode intDownloadProgCode = 0;
        /// <summary>
        /// Becomes true only after callPhoneNumber succeeds. FormClosing hangs up only when it is
        /// set.
        /// </summary>
        bool boolAdressableConnected = false;

        /// <summary>
        /// Instance used for modem Write calls and for InitializeSerialPort. The port object, the
        /// collected response and the length value are static members of the same class and are
        /// reached through the class name.
        /// </summary>
        ModemManagerAddressable udtModemManager = new ModemManagerAddressable();
        /// <summary>
        /// Chunk buffers for modem sends, filled by createPacketForModemAddressable or the ANN BUS
        /// branch. byteForSerialWriteAddR takes frame bytes 0-255, AddR1 takes 256-511, and so on
        /// in steps of 256, with 0x0d placed right after the data in the last chunk. Only the first
        /// two start at 256 bytes.
        /// </summary>
        byte[] byteForSerialWriteAddR = new byte[256];
        byte[] byteForSerialWriteAddR1 = new byte[256];
        /// <summary>
        /// AddR2 to AddR12 start empty, so the display loops over them add nothing until a split
        /// fills them. A filled chunk keeps its bytes through later Create clicks that do not
        /// refill it.
        /// </summary>
        byte[] byteForSerialWriteAddR2 = new byte[0];
        byte[] byteForSerialWriteAddR3 = new byte[0];
        byte[] byteForSerialWriteAddR4 = new byte[0];
        byte[] byteForSerialWriteAddR5 = new byte[0];
        byte[] byteForSerialWriteAddR6 = new byte[0];
        byte[] byteForSerialWriteAddR7 = new byte[0];
        byte[] byteForSerialWriteAddR8 = new byte[0];
        byte[] byteForSerialWriteAddR9 = new byte[0];
        byte[] byteForSerialWriteAddR10 = new byte[0];
        byte[] byteForSerialWriteAddR11 = new byte[0];
        byte[] byteForSerialWriteAddR12 = new byte[0];
        
        /// <summary>
        /// Revision 5 builds manager type 1 and loads XML set 5. Every other revision builds type 2
        /// and loads set 6, and createProtocolManager only assigns pack for type 2 when the
        /// revision is 6. Both paths add only "Serial" to the communication mode list.
        /// </summary>
        public Unit_Test_Client_Addressable()
        {
            InitializeComponent();

            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
            {
                createProtocolManager(1, ref pack);
                // loadXML is skipped when no manager was built, so the form still opens with pack
                // left null.
                if (pack != null)
                    pack.loadXML(5);
                cbxCommMode.Items.Add("Serial");
            }
            else
            {
                cbxCommMode.Items.Add("Serial");
                createProtocolManager(2, ref pack);
                if (pack != null)
                    pack.loadXML(6);
            }

        }

        #region Creation of different Transactions

        /// <summary>
        /// Builds the request for the checked radio button. Every branch repeats the same steps:
        /// clear the chunk buffer, set the static length and counters, turn a program code into two
        /// transaction bytes, have pack frame them with a payload, copy the frame into a 256-byte
        /// buffer ending in 0x0d, and show the hex. Radio buttons are exclusive only within their
        /// own group box, so if each group has a checked button, the first one tested in this chain
        /// wins. Any exception ends the handler through the outer catch, which shows a message.
        /// </summary>
        public override void btnCreatePacket_Click(object sender, EventArgs e)
        {
            try
            {
                // The reply box is cleared only here, so replies appended by several Write clicks
                // pile up until the next Create.
                txtUplaodPacket.Text = "";
                // Two-byte transaction code buffer. CommunicationHelper.FormTransactionCode fills
                // it by ref in each branch that builds its own frame.
                byte[] tbArray = new byte[2];
                // padchar is inherited. Setting its first element to '0' makes each TrimStart
                // below strip the leading zeros from the hex program code.
                padchar[0] = '0';

                // On the first click only, binds udtCust to the owner form and points the shared
                // serial manager at CustomerDetail.strComportForModem before initializing it.
                // Later clicks reuse that setup even if the stored port name has changed.
                if (!boolCheckForFirstTime)
                {
                    boolCheckForFirstTime = true;
                    udtCust = (UploadDownload)Owner;
                    UploadDownload.comMgr.setComPort(CustomerDetail.strComportForModem);
                    UploadDownload.comMgr.InitializeSerialPort();
                }

                // Dynamic-packet mode is switched off on every click. Only the history, walk test,
                // point and custom data upload branches switch it back on, so the setting never
                // carries over into a later, different request.
                ModemManagerAddressable.isDynamicPacket = false;
                SerialCommunicationManager.isDynamicPacket = false;

                // Verify secret code sends one request built by InitializePanel instead of
                // createTxPacket, with the fixed text "0000" as its argument. Like the product ID
                // and change code branches, it leaves intCommunicationCount as it was.
                if (radVerifySecretCode.Checked == true)
                {
                    intNumberofPackets = 1;

                    // Static length read again at the end of the handler, where the serial manager
                    // is given this value minus two (15 becomes 13).
                    ModemManagerAddressable.intPacketLength = 15;
                    // Nulled first, so a build that returns null leaves no frame from an earlier
                    // request in the modem buffer.
                    byteForSerialWriteAddR = null;
                    byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.VerifySecretCode, "0000");

                    if (byteResponseFromPack != null)
                    {
                        // Each request gets a fresh 256-byte buffer: the frame starts at index 0
                        // and 0x0d goes right after it. For example, a 12-byte frame fills 0-11,
                        // puts 0x0d at 12 and leaves 13-255 zero. A frame longer than 255 bytes
                        // makes CopyTo or the index write throw, and the outer catch ends the
                        // handler.
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    // Modem mode shows the whole 256-byte buffer, zero padding and 0x0d included,
                    // because that is what the modem write sends. Serial mode shows just the
                    // frame, which is what writeToSerial sends. Each byte's decimal text is passed
                    // to Utility.DecToHex and followed by two spaces.
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radRequestForProductID.Checked == true)
                {
                    // Product ID request uses the ReadAssemblyNumber code with the same fixed
                    // "0000" text. Its length is 107, so the serial manager later gets 105.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 107;

                    // ProtocolManager.intPanelType is static, so this value stays for every later
                    // request until something sets it again. Only this branch and the two secret
                    // code branches after it set it.
                    ProtocolManager.intPanelType = 2;

                    byteForSerialWriteAddR = null;
                    byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, "0000");

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radChangeSecretCode.Checked == true)
                {
                    // Change secret code is a single request whose length value is 15, like
                    // verify.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 15;

                    ProtocolManager.intPanelType = 2;

                    byteForSerialWriteAddR = null;
                    // The old and new codes are joined into one string, old first, with no length
                    // or digit check here. For example, "1234" and "5678" give "12345678".
                    byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.ChangeSecretCode, tbxOldSecretCode.Text + tbxSecretCode.Text);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radClearSecretCode.Checked == true)
                {
                    // Clear secret code is built by InitializePanel like the two above, but with
                    // length 16, and it sets intCommunicationCount.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;
                    ProtocolManager.intPanelType = 2;

                    // intCommunicationCount is inherited. This branch and every one after it set
                    // it to 2, while verify, product ID and change secret code keep whatever value
                    // it already had.
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.ClearSecretCode, "0000");

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radClearHistory.Checked == true)
                {
                    // Clear history is a command with no payload, so the zero-length dataPacket is
                    // framed around its transaction code.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.ClearHistory;
                    // Formats the enum as hex and strips leading zeros. For an int-based enum
                    // value of 26, "X" gives "0000001A" and the trim leaves "1A", which
                    // FormTransactionCode then turns into tbArray.
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    // Converts the hex text into the two transaction code bytes. tbArray is passed
                    // by ref and reused as the code argument to createTxPacket.
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    // Frames the code and empty payload with the "SOH" marker name. The frame
                    // length is decided by pack, and the 256-byte copy below depends on it staying
                    // under 256.
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radClearWalkTest.Checked == true)
                {
                    // Clear walk test is framed exactly like clear history; only the program code
                    // differs.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.ClearWalkTest;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radEvacRestore.Checked == true)
                {
                    // Evac restore is a payload-free command using the EvacRestore program code,
                    // with length 16 and a single chunk.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.EvacRestore;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radAlarmSilence.Checked == true)
                {
                    // Alarm silence is the same payload-free command shape, using the AlarmSilence
                    // code.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.AlarmSilence;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radManualEvac.Checked == true)
                {
                    // Manual evac sends DownloadProgramCode.Evac with no payload.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Evac;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radPanelReset.Checked == true)
                {
                    // Panel reset sends DownloadProgramCode.Reset with no payload. It is framed
                    // and displayed the same way as the other commands.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Reset;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radSilenceTrouble.Checked == true)
                {
                    // Silence trouble sends DownloadProgramCode.Trouble_Silence with no payload.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Trouble_Silence;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, dataPacket);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radSecurityDownlaod.Checked == true)
                {
                    // Security download needs all three passwords. Each box has MaxLength 5, so
                    // this check in effect means exactly five characters in each.
                    if (tbxMaintence.Text.Length < 5 || tbxSecurityPassword.Text.Length < 5 || tbxRemotePassword.Text.Length < 5)
                    {
                        MessageBox.Show("Please provide security passwords.");
                        return;
                    }

                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    // Unlike the command branches, this one builds its own payload before framing.
                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Security;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    try
                    {
                        // The payload is 82 bytes: security password in bytes 0-4, maintenance in
                        // 5-9, remote in 10-14, and 15-81 left zero. Each character becomes one
                        // byte through Convert.ToByte(char), so '0' becomes 0x30. A character
                        // above 255 throws OverflowException, which this catch turns into a
                        // message.
                        byteResponseFromPack = new byte[82];
                        for (int i = 0; i < 5; i++)
                        {
                            byteResponseFromPack[i] = Convert.ToByte(tbxSecurityPassword.Text[i]);
                        }

                        for (int i = 0, j = 5; i < 5; i++, j++)
                        {
                            byteResponseFromPack[j] = Convert.ToByte(tbxMaintence.Text[i]);
                        }

                        for (int i = 0, j = 10; i < 5; i++, j++)
                        {
                            byteResponseFromPack[j] = Convert.ToByte(tbxRemotePassword.Text[i]);
                        }
                    }
                    catch (Exception )
                    {
                        MessageBox.Show("Please provide security passwords and try again.");
                        return;
                    }

                    // The built payload is replaced in the same field by its framed form.
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }


                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();


                }
                else if (radTimeDateDownload.Checked == true)
                {
                    // Time and date download first shows a modal picker. If the picker's static
                    // boolCancel is set, the handler ends before anything is built.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;

                    DateTimeForm dateTimeForm = new DateTimeForm();
                    dateTimeForm.ShowDialog();
                    // Repaints the form right after the dialog closes, so the area the dialog
                    // covered is redrawn before the work below runs.
                    this.Refresh();
                    if (DateTimeForm.boolCancel == true)
                        return;
                    // The chosen value is stored in pack before FormTimeDatePacket runs, so the
                    // payload is built after the picker's value is already in place.
                    pack.setDateTime(DateTimeForm.dateTimeForDownlaod);
                    intDownloadProgCode = DownloadProgramCode.Time;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.FormTimeDatePacket();
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();


                }
                else if (radOptionDownload.Checked == true)
                {
                    // Option download takes its payload from pack.FormOptionPacket and frames it
                    // under the Option code.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Option;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.FormOptionPacket();
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();


                }
                else if (radDACTDownlaod.Checked == true)
                {
                    // DACT download takes its payload from pack.FormDACTPacket and frames it like
                    // the option download.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.DACT;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.FormDACTPacket();
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();


                }
                else if (radZoneDownlaod.Checked == true)
                {
                    // Zone download takes its payload from pack.FormZoneDataPacket. Like the other
                    // single-chunk downloads, it relies on the frame staying under 256 bytes.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Zone;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.FormZoneDataPacket();
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radEventCodeDownlaod.Checked == true)
                {
                    // Event code download can produce a frame longer than one chunk, so it is
                    // split instead of being copied into a single buffer.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    // A packet number is required. The box accepts one character, and a non-digit
                    // makes Convert.ToInt32 throw, which the outer catch turns into a message.
                    if (txtPointUploadHelper.Text == "")
                    {
                        MessageBox.Show("Please provide packet number.");

                        return;
                    }
                    // The static event code number is set before FormEventCodePacket, which runs
                    // afterwards.
                    ProtocolManager.iEventCodeNumber = Convert.ToInt32(txtPointUploadHelper.Text);

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.EventCode;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.FormEventCodePacket();
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);
                    
                    if (byteResponseFromPack != null)
                    {
                        // The chunk count is the number of whole 256-byte blocks plus one. For
                        // example, a 600-byte frame gives 600/256 = 2, plus 1, so 3 chunks of 256,
                        // 256 and 88 bytes. createPacketForModemAddressable splits only for counts
                        // 2, 3, 5, 8, 11 and 12.
                        int intPackets = Convert.ToInt32((byteResponseFromPack.Length / 256)) + 1;
                        intNumberofPackets = intPackets;
                        createPacketForModemAddressable(intPackets, byteResponseFromPack);
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    // The modem view always lists the first three chunk buffers, whatever the
                    // computed chunk count.
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR1)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR2)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radPointTest.Checked == true)
                {
                    // Point test frames the PointTest code with a new zero-length payload.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.POINT_MISC;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radPointDownload.Checked == true)
                {
                    // Point download builds a point programming payload from a packet number typed
                    // into txtPointUploadHelper and may split it into several chunks.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Point;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    // The packet number check comes after the transaction code is formed.
                    // Returning here also skips the serial length copy at the end of the handler.
                    if (txtPointUploadHelper.Text == "")
                    {
                        MessageBox.Show("Please provide packet number.");

                        return;
                    }


                    int intPointPacketNumber = Convert.ToInt32(txtPointUploadHelper.Text);

                    //setting the 3rd data byte. byte counting starts in Hex c-code generated by PK sever. total number of bytes in User Data(3 bytes)
                    int intDataBytePoint = 0;
                    // Maps the packet number to a data byte value: 1-3 give 1, 4-6 give 2, and any
                    // other single digit (0, 7, 8, 9) leaves it at 0.
                    if (intPointPacketNumber == 1 || intPointPacketNumber == 2 || intPointPacketNumber == 3)
                        intDataBytePoint = 1;
                    else if (intPointPacketNumber == 4 || intPointPacketNumber == 5 || intPointPacketNumber == 6)
                        intDataBytePoint = 2;

                    //setting odd or even number for circuit. Depending upon varify with 2nd user data byte
                    int intCircuitNumber = 0;
                    // Parity picks the circuit: even packet numbers give 2 and odd ones give 1.
                    // For example, packet 5 gives data byte 2 and circuit 1, and packet 2 gives
                    // data byte 1 and circuit 2.
                    if (intPointPacketNumber % 2 == 0)
                        intCircuitNumber = 2;
                    else
                        intCircuitNumber = 1;

                    // pack builds the payload from the packet number, data byte value and circuit.
                    // The framed result is then sized into chunks the same way as the event code
                    // download.
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(intPointPacketNumber, intDataBytePoint, intCircuitNumber);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        int intPackets = Convert.ToInt32((byteResponseFromPack.Length / 256)) + 1;
                        intNumberofPackets = intPackets;
                        createPacketForModemAddressable(intPackets, byteResponseFromPack);
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    // The modem view for point download lists the first five chunk buffers.
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR1)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR2)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR3)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR4)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radAnnBusDownload.Checked == true)
                {
                    // ANN BUS download always goes out as two chunks. It does not use the computed
                    // count, so intNumberofPackets is fixed at 2.
                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;

                    intNumberofPackets = 2;

                    intDownloadProgCode = DownloadProgramCode.DownloadAnnBus;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    // The payload array is allocated here because createAnnBusPacket fills it by
                    // ref. Its 400-byte size is what the fixed split below is written around.
                    byteResponseFromPack = new byte[400];
                    pack.createAnnBusPacket(ref byteResponseFromPack);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        // The first chunk takes frame bytes 0-255. The second takes 256-413, which
                        // is 158 bytes, with 0x0d at index 158. These fixed bounds assume the
                        // frame is at least 414 bytes long; a shorter one throws and the outer
                        // catch ends the handler.
                        byteForSerialWriteAddR = new byte[256];
                        for (int i = 0; i < 256; i++)
                        {
                            byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                        }

                        byteForSerialWriteAddR1 = new byte[256];
                        for (int i = 256, j = 0; i < 414; i++, j++)
                        {
                            byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                        }
                        byteForSerialWriteAddR1[158] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                        foreach (byte b in byteForSerialWriteAddR1)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radSystemProgDownlaod.Checked == true)
                {
                    // System programming download takes its payload from
                    // pack.FormSystemProgrammingPacket and sends a single chunk.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 16;

                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.SystemProgramming;
                    string stringHexa = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.FormSystemProgrammingPacket();
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radSysProgUplaod.Checked == true)
                {
                    // Upload requests send only the transaction code with an empty payload. What
                    // changes per request is the length value, 190 here, which becomes 188 for the
                    // serial manager.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 190;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;

                    // UploadProgramCode values go through the same hex-and-trim step as the
                    // download codes.
                    string stringHexa = UploadProgramCode.SystemProgramming.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radTimeDateUpload.Checked == true)
                {
                    // Time upload is an empty-payload request with length 21.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 21;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.Time.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radOtionUpload.Checked == true)
                {
                    // Option upload is an empty-payload request with length 65.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 65;

                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.Option.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radDactUplaod.Checked == true)
                {
                    // DACT upload is an empty-payload request with length 185.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 185;

                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.DACT.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radZoneDataUpload.Checked == true)
                {
                    // Zone data upload uses length 216, so the serial manager gets 214.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 216;

                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.Zone.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radEventCodeUpload.Checked == true)
                {

                    // Event code upload checks the packet number box before anything else, so an
                    // empty box changes no state.
                    if (txtPointUploadHelper.Text == "")
                    {
                        MessageBox.Show("Please provide packet number.");

                        return;
                    }

                    // Convert.ToInt32 throws on a non-digit. The box holds one character, so a
                    // valid value is 0-9, and it always fits the single-byte Convert.ToByte below.
                    int intPacketNumber = Convert.ToInt32(txtPointUploadHelper.Text);
                    intNumberofPackets = 1;

                    // Length is 615 here, the largest value used in this handler; the serial
                    // manager gets 613.
                    ModemManagerAddressable.intPacketLength = 615;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.EventCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    // The payload is one byte: the requested event code packet number.
                    byteResponseFromPack = new byte[1];
                    byteResponseFromPack[0] = Convert.ToByte(intPacketNumber);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radSecurityUpload.Checked == true)
                {
                    // Security upload is an empty-payload request with length 101.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 101;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.Security.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }

                else if (radDetectorSensitivity.Checked == true)
                {
                    // Detector sensitivity upload is an empty-payload request with length 510.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 510;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.DetectorSensitivity.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radPointStaus1.Checked == true)
                {
                    // Point status upload carries one payload byte that selects which half to
                    // read: 1 in this branch, 2 in the next.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 416;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.PointStatus.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[1];
                    byteResponseFromPack[0] = 1;
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        // This branch and the remaining upload branches always show the padded
                        // 256-byte buffer, whatever the communication mode.
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radPointStatus2.Checked == true)
                {
                    // Point status 2 is the same request as status 1 with payload byte 2.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 416;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.PointStatus.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[1];
                    byteResponseFromPack[0] = 2;
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radPanelStatusUplaod.Checked == true)
                {
                    // Panel status upload is an empty-payload request with length 132.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 132;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.PanelStatus.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radTroubleshootUpload.Checked == true)
                {
                    // Troubleshoot upload is an empty-payload request with length 131.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 131;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.Troubleshoot.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radANNBUSUpload.Checked == true)
                {
                    // ANN BUS upload is an empty-payload request with length 416.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 416;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.AnnBus.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radReadSecretCode.Checked == true)
                {
                    // Read secret code uses createTxPacket with the SecretCode upload code, not
                    // InitializePanel like the secret code branches above.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 15;
                    intCommunicationCount = 2;
                    byteForSerialWriteAddR = null;

                    string stringHexa = UploadProgramCode.SecretCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = new byte[0];
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radHistoryUplaod.Checked == true)
                {
                    // History upload switches both managers into dynamic-packet mode. That mode
                    // lasts only until the next Create click resets it.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    SerialCommunicationManager.isDynamicPacket = true;

                    ModemManagerAddressable.intPacketLength = 15;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    string stringHexa = UploadProgramCode.History.ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = new byte[0];

                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radWalkTestUplaod.Checked == true)
                {
                    // Walk test upload uses the same dynamic-packet setup as history, with the
                    // WalkTest code.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    SerialCommunicationManager.isDynamicPacket = true;

                    ModemManagerAddressable.intPacketLength = 15;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    string stringHexa = UploadProgramCode.WalkTest.ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = new byte[0];

                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radPointUpload.Checked == true)
                {
                    // Point upload builds a three-byte request from the packet number and switches
                    // on dynamic-packet mode for both managers.
                    ModemManagerAddressable.isDynamicPacket = true;

                    intNumberofPackets = 1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    SerialCommunicationManager.isDynamicPacket = true;

                    ModemManagerAddressable.intPacketLength = 15;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;

                    // There is no empty-box check here. An empty or non-digit entry makes
                    // Convert.ToInt32 throw, and the outer catch ends the handler.
                    int intPointPacketNumber = Convert.ToInt32(txtPointUploadHelper.Text);

                    //setting number of user data bytes
                    byteResponseFromPack = new byte[3];

                    // Byte 0 is 1 for packet numbers up to 3 and 2 above that. For example, packet
                    // 4 gives byte 0 = 2, then bytes 0x01 and 0x21 from
                    // setDataBytesForPointUpload.
                    if (intPointPacketNumber <= 3)
                        byteResponseFromPack[0] = Convert.ToByte(1);
                    else
                        byteResponseFromPack[0] = Convert.ToByte(2);

                    //setting odd or even number for circuit. Depending upon varify with 2nd user data byte
                    int intCircuitNumber = 1;
                    if (intPointPacketNumber % 2 == 0)
                        intCircuitNumber = 2;
                    else
                        intCircuitNumber = 1;

                    // Bytes 1 and 2 are filled by setDataBytesForPointUpload; its return value is
                    // not used.
                    setDataBytesForPointUpload(ref byteResponseFromPack, intPointPacketNumber);
                    string stringHexa = UploadProgramCode.Point.ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteResponseFromPack);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();

                }
                else if (radCustomDataUpload.Checked == true)
                {
                    // Custom data upload reuses the Point upload code with byte 0 set to 10 and
                    // bytes 1 and 2 left zero.
                    intNumberofPackets = 1;
                    ModemManagerAddressable.isDynamicPacket = true;
                    SerialCommunicationManager.isDynamicPacket = true;

                    ModemManagerAddressable.intPacketLength = 185;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;

                    //setting number of user data bytes
                    byte[] byteRequest = new byte[3];
                    byteRequest[0] = Convert.ToByte(10);

                    string stringHexa = UploadProgramCode.Point.ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);
                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteRequest);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else if (radRestoreEvac.Checked == true)
                {
                    // Restore evac is sent as a Point download with a three-byte payload. Its
                    // length value is 185.
                    intNumberofPackets = 1;

                    ModemManagerAddressable.intPacketLength = 185;
                    intCommunicationCount = 2;

                    byteForSerialWriteAddR = null;
                    intDownloadProgCode = DownloadProgramCode.Point;

                    byte[] byteReq = new byte[3];
                    int udtAdjectiveNoun = 0, udtAdjectiveSingular = 0;

                    // createCustomAdjectiveNoun fills the two ref values and may write into
                    // byteReq. All three bytes are then overwritten below: 10, the singular value,
                    // then the noun value.
                    int intCustom1 = pack.createCustomAdjectiveNoun(ref byteReq, ref udtAdjectiveNoun, ref udtAdjectiveSingular);

                    //setting number of user data bytes
                    byteReq[0] = 10;

                    // Convert.ToByte(int) throws OverflowException outside 0-255, and the outer
                    // catch ends the handler with a message.
                    byteReq[1] = Convert.ToByte(udtAdjectiveSingular);

                    byteReq[2] = Convert.ToByte(udtAdjectiveNoun);
                    // Same transaction code as intDownloadProgCode above, formatted straight from
                    // the enum member.
                    string stringHexa = DownloadProgramCode.Point.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(stringHexa, ref tbArray);

                    byteResponseFromPack = pack.createTxPacket("SOH", tbArray, byteReq);

                    if (byteResponseFromPack != null)
                    {
                        byteForSerialWriteAddR = new byte[256];
                        byteResponseFromPack.CopyTo(byteForSerialWriteAddR, 0);
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0d;
                    }

                    System.Text.StringBuilder outStr = new System.Text.StringBuilder();
                    if (cbxCommMode.Text != strSerialString)
                    {
                        foreach (byte b in byteForSerialWriteAddR)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }
                    else
                    {
                        foreach (byte b in byteResponseFromPack)
                        {
                            outStr.Append(Utility.DecToHex(b.ToString()));
                            outStr.Append("  ");
                        }
                    }

                    txtDownloadPacket.Text = outStr.ToString();
                }
                else
                {
                    // Reached when no handled button is checked. It only shows a message, and the
                    // length copy below still runs with the last length value.
                    MessageBox.Show("In Progress");
                }
                // The serial length is the modem length minus two; for example, 416 becomes 414.
                // Branches that return early skip this line, so the serial manager keeps the
                // previous request's value.
                SerialCommunicationManager.intPacketLength = ModemManagerAddressable.intPacketLength - 2;
            }
            catch (Exception)
            {
                MessageBox.Show("Packet not created, please try again");
            }
        }

        /// <summary>
        /// Fills bytes 1 and 2 of a point upload request from the packet number. Numbers 1 and 4, 2
        /// and 5, and 3 and 6 share a pair, so only byte 0, set by the caller, tells the two halves
        /// apart. Other numbers leave both bytes as they were (zero for a new array). It always
        /// returns 0 and needs an array of at least three bytes.
        /// </summary>
        private int setDataBytesForPointUpload(ref byte[] byteRequest,int intPointPacketNumber)
        {
            if (intPointPacketNumber == 1 || intPointPacketNumber == 4)
            {
                byteRequest[1] = Convert.ToByte(0x01);
                byteRequest[2] = Convert.ToByte(0x21);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(0x22);
                byteRequest[2] = Convert.ToByte(0x42);
                return 0;
            }
            else if (intPointPacketNumber == 3 || intPointPacketNumber == 6)
                {
                    byteRequest[1] = Convert.ToByte(0x43);
                    byteRequest[2] = Convert.ToByte(0x63);
                    return 0;
                }

                return 0; 
        }


        #endregion
        #region Method to Communicate with Modems

        /// <summary>
        /// Sends whatever the last Create built. Serial mode sends the raw frame without padding or
        /// 0x0d. Any other mode sends the 256-byte modem buffer and any further chunks. It compares
        /// with the literal "Serial", the same text as strSerialString.
        /// </summary>
        public override void btnWrite_Click(object sender, EventArgs e)
        {
            if (cbxCommMode.Text == "Serial")
            {
                writeToSerial(byteResponseFromPack);
            }
            else
            {
                writeForModem();
            }
        }

        /// <summary>
        /// Sets the owner's modem flags, writes the chunks, waits 100 ms, then reads. If nothing
        /// can be read it returns without touching the reply box; otherwise the collected bytes are
        /// appended as hex under a heading.
        /// </summary>
        private void writeForModem()
        {
            udtCust.setModemFlags();

            // A failed write returns here without going on to the read.
            int intValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
            if (intValue == -1)
                return;

            System.Threading.Thread.Sleep(100);
            // boolTestChecker is set only for the duration of readResponseFromModem and cleared
            // right after it, so the owner sees it only during this read.
            UploadDownload.boolTestChecker = true;
            bool bytesCanRead = udtCust.readResponseFromModem(byteForSerialWriteAddR);
            UploadDownload.boolTestChecker = false;

            if (bytesCanRead ==false )
                return;

            // Snapshot of the static response collection. The array is sized from Count so that
            // CopyTo copies every byte collected.
            byte[] baUnParsedData = new byte[ModemManagerAddressable.udtArrayResponse.Count];
            ModemManagerAddressable.udtArrayResponse.CopyTo(baUnParsedData, 0);
            

            if (baUnParsedData == null)
                return;

            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            foreach (byte b in baUnParsedData)
            {
                outStr.Append(Utility.DecToHex(b.ToString()));
                outStr.Append("  ");
            }

            // Appends rather than replaces, so repeated writes after one Create stack their
            // replies.
            txtUplaodPacket.Text += "\n";

            txtUplaodPacket.Text += "Data Bytes Read\n";
            txtUplaodPacket.Text += outStr.ToString();
        }

        /// <summary>
        /// Writes the frame through the shared serial manager. It sets the owner's comm flags only
        /// after the write, the reverse of the modem path, then waits 100 ms and reads. It returns
        /// -1 when nothing can be read and 0 after showing the reply; btnWrite_Click ignores the
        /// result.
        /// </summary>
        private int writeToSerial(byte[] byteRequest)
        {
            UploadDownload.comMgr.Write(byteRequest);
            udtCust.setCommFlags();

            System.Threading.Thread.Sleep(100);
            bool bytesCanRead = udtCust.readResponseFromCommPort(byteRequest);

            if (bytesCanRead == false)
                return -1;

            // Copies the serial manager's static response collection at its current size, as the
            // modem path does.
            byte[] baUnParsedData = new byte[SerialCommunicationManager.udtArrayResponse.Count];
            SerialCommunicationManager.udtArrayResponse.CopyTo(baUnParsedData, 0);

            if (baUnParsedData == null)
                return -1;

            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            foreach (byte b in baUnParsedData)
            {
                outStr.Append(Utility.DecToHex(b.ToString()));
                outStr.Append("  ");
            }

            txtUplaodPacket.Text += "\n";

            txtUplaodPacket.Text += "Data Bytes Read\n";
            txtUplaodPacket.Text += outStr.ToString();

            return 0;
        }

        #endregion
        #region Overriden Methods

        /// <summary>
        /// Override of the base hook for sending one message. It forwards to the chunked writer and
        /// returns that writer's result, including the -1 it returns on an exception.
        /// </summary>
        public override int modemWriteForSingleMessage(byte[] ByteRequestUSB)
        {            
            return modemWriteForSingleMessageTestClient(ByteRequestUSB);
        }

        #endregion

        /// <summary>
        /// Builds a manager for a panel type and revision. Type 1 with revision 5 and type 2 with
        /// revision 6 build their specific managers, call createFACPForProtocol with the panel type
        /// and 40, stamp the revision, and load the customer's data; a -1 from that load returns -1
        /// with pack already assigned. Type 1 with another revision gets the base ProtocolManager
        /// and type 3 gets ProtocolManager9050. Type 2 with another revision, or any other type,
        /// leaves pack as it was passed in.
        /// </summary>
        private int createProtocolManager(int intPanelType, ref ProtocolManager pack)
        {
            int intReturnValue;
            if (intPanelType == 1)
            {
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                {
                    pack = new ProtocolManager9600LS_40();
                    intReturnValue = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, 40);
                    // The revision is stamped only when createFACPForProtocol left a udtFACP
                    // object on the manager.
                    if (pack.udtFACP != null)
                        pack.udtFACP.intRevisionID = 5;
                    intReturnValue = pack.GetFACPForDownload(CustomerDetail.intCustId);
                    if (intReturnValue == -1)
                        return -1;
                    return 0;
                }
                // Reached only for type 1 with a revision other than 5. It returns 0 at the end
                // without loading customer data.
                pack = new ProtocolManager();
            }
            else if (intPanelType == 2)
            {
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    pack = new ProtocolManager9200UD_40();
                    intReturnValue = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, 40);
                    if (pack.udtFACP != null)
                        pack.udtFACP.intRevisionID = 6;
                    intReturnValue = pack.GetFACPForDownload(CustomerDetail.intCustId);
                    if (intReturnValue == -1)
                        return -1;
                }
            }
            else if (intPanelType == 3)
            {
                pack = new ProtocolManager9050();
            }
            return 0;
        }

        /// <summary>
        /// Opens the modem port and dials. It shows a wait cursor, binds udtCust to the owner,
        /// reopens the static modem port on the stored COM name, initializes the modem, then calls
        /// the number. Every branch puts the cursor back and reports the outcome in lblInformation.
        /// </summary>
        public override void btnInitModem_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            udtCust = (UploadDownload)Owner;
            // SerialPort.PortName cannot be changed while the port is open, so an open port is
            // closed first.
            if (ModemManagerAddressable.objCom.IsOpen)
                ModemManagerAddressable.objCom.Close();

            // Falls back to COM1 when no port is stored. The value is written back to
            // CustomerDetail, so the first Create click's serial setup also sees it.
            if (CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
            {
                CustomerDetail.strComportForModem = "COM1";
            }

            ModemManagerAddressable.objCom.PortName = CustomerDetail.strComportForModem;
            udtCust.setModemFlags();

            // The baud rate comes from the static setting on ModemManagerAddressable.
            udtModemManager.InitializeSerialPort(ModemManagerAddressable.intBaudrateModem);

            int intReturnValue = udtCust.initModemForConnection();

            // A -1 from either step stops the sequence with a message. Only a successful call sets
            // the connected flag and enables the two message group boxes.
            if (intReturnValue == -1)
            {
                lblInformation.Text = "Modem Init Failed";
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                intReturnValue = udtCust.callPhoneNumber();
                if (intReturnValue == -1)
                {
                    lblInformation.Text = "No connection";
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    boolAdressableConnected = true;
                    lblInformation.Text = "Call Connected";
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    gbxUploadMessages.Enabled = true;
                    gbxDownloadMessages.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Releases the link for the mode shown in the box. In modem mode, or whenever a call was
        /// connected, it hangs up if connected, then closes the static modem port. In serial mode it closes the shared
        /// serial port when comMgr.IsOpen() returns 0. This class itself adds only "Serial" to the
        /// mode list.
        /// </summary>
        public override void USB_Test_Client_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cbxCommMode.Text == "Modem" || boolAdressableConnected)
            {
                if (boolAdressableConnected)
                {
                    // Hang-up goes through the owner form, which btnInitModem_Click assigned
                    // before the connected flag could become true.
                    int intHangUp = udtCust.hangingUp();
                    if (intHangUp == 0)
                        lblInformation.Text = "Haged up";
                }

                if (ModemManagerAddressable.objCom.IsOpen)
                    ModemManagerAddressable.objCom.Close();
            }
            if (cbxCommMode.Text == "Serial")
            {
                if (UploadDownload.comMgr.IsOpen() == 0)
                    UploadDownload.comMgr.objCom.Close();
            }
        }

        /// <summary>
        /// Sends ByteRequestUSB as the first chunk, then the chunk fields in order, pausing 1200 ms
        /// between chunks and 100 ms after the last. For example, 3 chunks take 1200 + 1200 + 100 =
        /// 2500 ms and 5 chunks take 4 × 1200 + 100 = 4900 ms. Counts other than 1, 2, 3, 5, 8, 11
        /// and 12 write nothing and return 0. The sleeps block the calling thread, so the form does
        /// not repaint while chunks go out. Any exception returns -1.
        /// </summary>
        internal int modemWriteForSingleMessageTestClient(byte[] ByteRequestUSB)
        {
            try
            {
                // One chunk: a single write followed by a short pause, which is also the path for
                // every single-buffer request.
                if (intNumberofPackets == 1)
                {
                    int i = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 2)
                {
                    // The later chunks come from the fields, not the argument, so
                    // createPacketForModemAddressable or the ANN BUS branch must have filled them
                    // first.
                    int i = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 3)
                {
                    int i = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 5)
                {
                    int i = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 8)
                {
                    int i = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR4);

                    System.Threading.Thread.Sleep(1200);

                    i = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 11 || intNumberofPackets == 12)
                {
                    int i = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR4);

                    System.Threading.Thread.Sleep(1200);

                    i = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR7);

                    System.Threading.Thread.Sleep(1200);

                    i = udtModemManager.Write(byteForSerialWriteAddR8);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR9);
                    System.Threading.Thread.Sleep(1200);
                    i = udtModemManager.Write(byteForSerialWriteAddR10);

                    if (intNumberofPackets == 11)
                    {
                        System.Threading.Thread.Sleep(100);
                        return 0;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1200);
                        i = udtModemManager.Write(byteForSerialWriteAddR11);
                        System.Threading.Thread.Sleep(1000);
                        i = udtModemManager.Write(byteForSerialWriteAddR12);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Cuts a framed packet into the 256-byte chunk fields for the modem writer and places 0x0d
        /// right after the last data byte. The parameter hides the field of the same name, so that
        /// field is left alone. Counts other than 2, 3, 5, 8, 11 and 12 change nothing and return
        /// 0. A null frame returns -1, and any index error shows a message and returns -1, which
        /// the Create branches ignore.
        /// </summary>
        internal int createPacketForModemAddressable(int iNumberOfPackets, byte[] byteResponseFromPack)
        {
            try
            {
                if (byteResponseFromPack == null)
                    return -1;

                // Two chunks cover frames of 256-511 bytes. For example, a 300-byte frame puts
                // bytes 0-255 in AddR and 256-299 at AddR1 indices 0-43, with 0x0d at 44.
                if (iNumberOfPackets == 2)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (int i = 0; i < 256; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR1 = new byte[256];
                    for (int i = 256, j = 0; i < byteResponseFromPack.Length; i++, j++)
                    {
                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                    }
                    byteForSerialWriteAddR1[byteResponseFromPack.Length - 256] = 0x0d;
                }
                else if (iNumberOfPackets == 3)
                {
                    // Three chunks cover frames of 512-767 bytes: two full chunks, then the
                    // remainder in AddR2.
                    byteForSerialWriteAddR = new byte[256];
                    for (int i = 0; i < 256; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR1 = new byte[256];
                    for (int i = 256, j = 0; i < 512; i++, j++)
                    {
                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR2 = new byte[256];
                    // intLengthOfArray tracks the last index written, and adding one gives the
                    // slot after it. For example, a 600-byte frame copies 88 bytes to indices 0-87
                    // and 0x0d lands at 88.
                    int intLengthOfArray = 0;
                    for (int i = 512, j = 0; i < byteResponseFromPack.Length; i++, j++)
                    {
                        intLengthOfArray = j;
                        byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                    }

                    intLengthOfArray++;
                    byteForSerialWriteAddR2[intLengthOfArray] = 0x0d;
                }
                else if (iNumberOfPackets == 8)
                {
                    // Eight chunks: seven full chunks plus the remainder from 1792 in AddR7. The
                    // 0x0d is written at a fixed index 25, which falls right after the data only
                    // when the frame is 1817 bytes long (1792 + 25).
                    byteForSerialWriteAddR = new byte[256];
                    for (int i = 0; i < 256; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR1 = new byte[256];
                    for (int i = 256, j = 0; i < 512; i++, j++)
                    {
                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR2 = new byte[256];
                    for (int i = 512, j = 0; i < 768; i++, j++)
                    {
                        byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR3 = new byte[256];
                    for (int i = 768, j = 0; i < 1024; i++, j++)
                    {
                        byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR4 = new byte[256];
                    for (int i = 1024, j = 0; i < 1280; i++, j++)
                    {
                        byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR5 = new byte[256];
                    for (int i = 1280, j = 0; i < 1536; i++, j++)
                    {
                        byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR6 = new byte[256];
                    for (int i = 1536, j = 0; i < 1792; i++, j++)
                    {
                        byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR7 = new byte[256];
                    for (int i = 1792, j = 0; i < byteResponseFromPack.Length; i++, j++)
                    {
                        byteForSerialWriteAddR7[j] = byteResponseFromPack[i];
                    }
                    byteForSerialWriteAddR7[25] = 0x0d;
                }
                else if (iNumberOfPackets == 5)
                {
                    // Five chunks: four full chunks plus the remainder from 1024, with the marker
                    // after the last copied byte. For example, an 1100-byte frame puts 76 bytes in
                    // AddR4 and 0x0d at 76.
                    byteForSerialWriteAddR = new byte[256];
                    for (int i = 0; i < 256; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR1 = new byte[256];
                    for (int i = 256, j = 0; i < 512; i++, j++)
                    {
                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR2 = new byte[256];
                    for (int i = 512, j = 0; i < 768; i++, j++)
                    {
                        byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR3 = new byte[256];
                    for (int i = 768, j = 0; i < 1024; i++, j++)
                    {
                        byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR4 = new byte[256];
                    int intLengthOfArray = 0;
                    for (int i = 1024, j = 0; i < byteResponseFromPack.Length; i++, j++)
                    {
                        intLengthOfArray = j;
                        byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                    }
                    intLengthOfArray++;
                    byteForSerialWriteAddR4[intLengthOfArray] = 0x0d;
                }
                else if (iNumberOfPackets == 12 || iNumberOfPackets == 11)
                {
                    // Counts 11 and 12 share the first ten chunks, bytes 0-2559; they differ from
                    // AddR10 on.
                    byteForSerialWriteAddR = new byte[256];
                    for (int i = 0; i < 256; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR1 = new byte[256];
                    for (int i = 256, j = 0; i < 512; i++, j++)
                    {
                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR2 = new byte[256];
                    for (int i = 512, j = 0; i < 768; i++, j++)
                    {
                        byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR3 = new byte[256];
                    for (int i = 768, j = 0; i < 1024; i++, j++)
                    {
                        byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR4 = new byte[256];
                    for (int i = 1024, j = 0; i < 1280; i++, j++)
                    {
                        byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR5 = new byte[256];
                    for (int i = 1280, j = 0; i < 1536; i++, j++)
                    {
                        byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
                    }

                    byteForSerialWriteAddR6 = new byte[256];
                    for (int i = 1536, j = 0; i < 1792; i++, j++)
                    {
                        byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
                    }
                    byteForSerialWriteAddR7 = new byte[256];
                    for (int i = 1792, j = 0; i < 2048; i++, j++)
                    {
                        byteForSerialWriteAddR7[j] = byteResponseFromPack[i];
                    }
                    byteForSerialWriteAddR8 = new byte[256];
                    for (int i = 2048, j = 0; i < 2304; i++, j++)
                    {
                        byteForSerialWriteAddR8[j] = byteResponseFromPack[i];
                    }
                    byteForSerialWriteAddR9 = new byte[256];
                    for (int i = 2304, j = 0; i < 2560; i++, j++)
                    {
                        byteForSerialWriteAddR9[j] = byteResponseFromPack[i];
                    }

                    if (iNumberOfPackets == 12)
                    {
                        // With 12 chunks AddR10 is full, covering bytes 2560-2815, and the
                        // remainder goes to AddR11 below.
                        byteForSerialWriteAddR10 = new byte[256];
                        for (int i = 2560, j = 0; i < 2816; i++, j++)
                        {
                            byteForSerialWriteAddR10[j] = byteResponseFromPack[i];
                        }
                    }
                    else
                    {
                        // With 11 chunks the frame is 2560-2815 bytes long. AddR10 takes the rest,
                        // and 0x0d follows it; for example, 2600 bytes gives 40 in AddR10 and 0x0d
                        // at 40. It returns here, leaving AddR11 as it was.
                        byteForSerialWriteAddR10 = new byte[256];
                        for (int i = 2560, j = 0; i < byteResponseFromPack.Length; i++, j++)
                        {
                            byteForSerialWriteAddR10[j] = byteResponseFromPack[i];
                        }
                        byteForSerialWriteAddR10[byteResponseFromPack.Length - 2560] = 0x0d;
                        return 0;

                    }

                    if (iNumberOfPackets == 12)
                    {
                        // The 12-chunk remainder starts at 2816. The 0x0d is written at a fixed
                        // index 161, which follows the data only when the frame is 2977 bytes long
                        // (2816 + 161).
                        byteForSerialWriteAddR11 = new byte[256];
                        for (int i = 2816, j = 0; i < byteResponseFromPack.Length; i++, j++)
                        {
                            byteForSerialWriteAddR11[j] = byteResponseFromPack[i];
                        }
                        byteForSerialWriteAddR11[161] = 13;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // Any copy that runs past either array ends up here, and the chunk fields already
                // filled keep their new content.
                MessageBox.Show("Packet not created, please try again");
                return -1;
            }
        }
    }
}
