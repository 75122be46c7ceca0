/*
 * Drives the panel script over a pty pair from both the conventional and the addressable serial
 * managers. xUnit builds a new instance for each test, so each test gets its own PanelOnPty from
 * the field initializer and its processes are killed in Dispose. The conventional test downloads a
 * zone configuration, sees a corrupted copy refused and only the matching secret code accepted,
 * then uploads and decodes the zones. The addressable test downloads the security packet, uploads
 * it again and parses the two passwords back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using AddressableProtocol = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager;
using ConventionalFACP = Honeywell.Zenvefen.PKPackage.Panel.FACP;
using ConventionalProtocol = Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager;

namespace Zenvefen.Tests
{
    // The panel stand-in (stubs/panel) on a socat pty pair, reached through the serial managers of
    // parts 003 and 004: configurations downloaded to it upload back equal, a bad CRC is refused.
    public class PanelStandInTests : IDisposable
    {
        readonly PanelOnPty line = new PanelOnPty();
        string strProgramEnd => line.ProgramEnd;

        public void Dispose()
        {
            line.Dispose();
        }

        /// <summary>
        /// Runs one request and reply. It clears exitFlag and the previous bytResponse so a stale
        /// reply can't be returned, writes the request, then calls Read up to 100 times until
        /// exitFlag is set. bytResponse stays null if no Read set it, and the caller's index then
        /// throws.
        /// </summary>
        static byte[] Exchange(CommunicationManager comm, byte[] request)
        {
            comm.bytRequest = request;
            comm.exitFlag = false;
            comm.bytResponse = null;
            comm.Write();
            for (int i = 0; i < 100 && !comm.exitFlag; i++)
                comm.Read();
            return comm.bytResponse;
        }

        [Fact]
        public void A_conventional_configuration_downloads_to_the_panel_and_uploads_back_equal()
        {
            ConventionalFACP facp = new ConventionalFACP();
            // Values vary by index so a shifted zone fails the check; for example zone 5 gets
            // enabled 1 and function 1, zone 6 gets 0 and 2.
            for (int i = 0; i < 10; i++)
            {
                var zone = facp.ConfigData.inputOutput.zone[i];
                zone.zoneEnabled.strFeatureValue = (i % 2).ToString();
                zone.zoneFunction.strFeatureValue = (i % 4).ToString();
                zone.zoneDelay.strFeatureValue = "0";
                zone.zoneVerification.strFeatureValue = "1";
                zone.zoneMessages.strFeatureValue = "0";
                zone.zoneFreezeSupervision.strFeatureValue = "0";
                zone.zoneDescription.strFeatureValue = "Floor " + i;
            }
            CommunicationManager comm = new CommunicationManager();
            comm.objComm.PortName = strProgramEnd;
            comm.objComm.Open();
            try
            {
                ConventionalProtocol protocol = new ConventionalProtocol();
                byte[] download = protocol.createTxPacket("SOH", new byte[] { 0x30, 0x80 }, protocol.FormZone(ref facp));
                byte[] corrupt = (byte[])download.Clone();
                // Flips the low bit of one byte so the packet no longer matches its CRC.
                corrupt[20] ^= 0x01;
                // The corrupt copy goes first, so the ACK for the intact download that follows
                // shows the NAK came from the flipped bit alone.
                Assert.Equal(ConventionalProtocol.NAK, Exchange(comm, corrupt)[12]);
                Assert.Equal(ConventionalProtocol.ACK, Exchange(comm, download)[12]);
                // The script was started with secret 1234, so this code gets ACK and 4321 gets
                // NAK.
                Assert.Equal(ConventionalProtocol.ACK, Exchange(comm, comm.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"))[12]);
                Assert.Equal(ConventionalProtocol.NAK, Exchange(comm, comm.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "4321"))[12]);

                byte[] response = Exchange(comm, comm.Upload(UploadProgramCode.ZONE_UPLOAD));
                // intCommModeTest is static and is set before decoding; it stays set for any later
                // test in the process.
                ConventionalProtocol.intCommModeTest = 1;
                ConventionalFACP uploaded = new ConventionalFACP();
                Assert.Equal(0, protocol.DecodeUploadRxPacket(response, ref uploaded));
                for (int i = 0; i < 10; i++)
                {
                    Assert.Equal((i % 2).ToString(), uploaded.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue);
                    Assert.Equal((i % 4).ToString(), uploaded.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue);
                    // Descriptions come back padded with spaces to 20 characters, so "Floor 3"
                    // returns followed by 13 spaces.
                    Assert.Equal(("Floor " + i).PadRight(20), uploaded.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue);
                }
            }
            finally
            {
                comm.objComm.Close();
            }
        }

        [Fact]
        public void An_addressable_configuration_downloads_to_the_panel_and_uploads_back_equal()
        {
            AddressableProtocol protocol = new AddressableProtocol();
            protocol.loadXML(5);
            protocol.udtFACP = FacpObject.CreatePanelObject(1, 40);
            protocol.udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = "12345";
            protocol.udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = "54321";
            SerialCommunicationManager serial = new SerialCommunicationManager();
            serial.setComPort(strProgramEnd);
            try
            {
                // Write returns 0 on success, and the half-second sleep lets the panel answer
                // before the 15-byte read.
                Assert.Equal(0, serial.Write(protocol.createTxPacket("SOH", new byte[] { 0x30, 0x50 }, protocol.FormSecurityPacket())));
                Thread.Sleep(500);
                Assert.Equal(AddressableProtocol.ACK, serial.Read(15)[12]);
                // The upload request goes straight to objCom rather than through serial.Write,
                // sending the first 14 bytes of a packet with an empty payload.
                serial.objCom.Write(protocol.createTxPacket("SOH", new byte[] { 0x20, 0x50 }, new byte[0]), 0, 14);
                Thread.Sleep(500);
                byte[] response = serial.Read(96);
                // The 96-byte reply must pass the CRC check before it is parsed.
                Assert.True(protocol.checkCRC(response));

                // A fresh protocol and panel object, so the passwords checked below can only come
                // from the uploaded reply.
                AddressableProtocol upload = new AddressableProtocol();
                upload.udtFACP = FacpObject.CreatePanelObject(1, 40);
                Assert.Equal(0, upload.parseSecurityData(response));
                Assert.Equal("12345", upload.udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue);
                Assert.Equal("54321", upload.udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue);
            }
            finally
            {
                serial.objCom.Close();
            }
        }
    }
}
