/*
 * Checks packet building and parsing for conventional and addressable panels. Request packets
 * built by the managers must pass the addressable ProtocolManager's checkCRC, and must fail it
 * once a single bit is flipped. Configurations packed by a download manager are read back by a
 * fresh manager's parse methods and compared field by field. WithFactoryDefaults readies an
 * addressable manager: databases, the revision's feature XML, a panel object and that revision's
 * factory defaults, in that order. Some tests set static fields (intCommModeTest,
 * iEventCodeNumber) that outlive the test.
 */
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Linq;
using Xunit;
using AddressableProtocol = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager;
using ConventionalFACP = Honeywell.Zenvefen.PKPackage.Panel.FACP;
using ConventionalProtocol = Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;

namespace Zenvefen.Tests
{
    // Panel communication (parts 003 and 004): the packets the managers build, their CRC (the
    // STLutil stand-in), and configurations packed for a download and read back by the upload code.
    public class CommunicationTests
    {
        [Fact]
        public void A_conventional_request_carries_a_CRC_that_the_response_check_accepts()
        {
            byte[] packet = new CommunicationManager().InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234");
            // From offset 10 come the bytes 0 and 4, then each digit of "1234" as its numeric
            // value (1, 2, 3, 4) rather than its character code.
            Assert.Equal(new byte[] { 0x10, 0x01, 0x01, 0xFE, 0x10, 0x50 }, packet.Take(6));
            Assert.Equal(new byte[] { 0, 4, 1, 2, 3, 4 }, packet.Skip(10).Take(6));
            // The conventional request is checked with the addressable manager's checkCRC, so both
            // families must frame and checksum this packet the same way.
            AddressableProtocol check = new AddressableProtocol();
            Assert.True(check.checkCRC(packet));
            // Byte 13 holds the digit 2; flipping its low bit turns it into 3, and the unchanged
            // checksum must then be rejected.
            packet[13] ^= 0x01;
            Assert.False(check.checkCRC(packet));
        }

        // Revision 5 (9600, 4.0 protocol), 6 (9200 6.x firmware), 8 (9050, 4.0 protocol).
        [Theory]
        [InlineData(5, 1, 40, typeof(AddressableProtocol))]
        [InlineData(6, 2, 40, typeof(Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9200_6X))]
        [InlineData(8, 3, 40, typeof(Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9050_4x))]
        public void An_addressable_zone_download_passes_the_CRC_check_and_uploads_back_equal(int intRevision, int intPanelType, int intFirmware, System.Type protocolType)
        {
            // Activator picks the protocol subclass for the row. loadXML loads the revision's
            // feature layout before the panel object is assigned.
            AddressableProtocol download = (AddressableProtocol)System.Activator.CreateInstance(protocolType);
            download.loadXML(intRevision);
            download.udtFACP = FacpObject.CreatePanelObject(intPanelType, intFirmware);
            AllZone[] zones = download.udtFACP.systemConfigData.inputOutput.zone;
            // Periods of 2, 5 and 7 give neighbouring zones different values, so a shifted or
            // swapped field shows up. For example, zone 3 gets enabled "1", message "3" and type
            // "3", and zone 10 gets "0", "0" and "3".
            for (int i = 0; i < zones.Length; i++)
            {
                zones[i].zoneEnabled.strFeatureValue = (i % 2).ToString();
                zones[i].zoneMessage.strFeatureValue = (i % 5).ToString();
                zones[i].zoneType.strFeatureValue = (i % 7).ToString();
            }
            download.udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = "1";
            download.udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = "0";
            download.udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = "1";

            byte[] data = download.FormZoneDataPacket();
            Assert.NotNull(data);
            // FormZoneDataPacket makes only the data bytes. createTxPacket frames them as "SOH"
            // with command bytes 0x20, 0xB0 and adds the checksum that checkCRC verifies.
            byte[] packet = download.createTxPacket("SOH", new byte[] { 0x20, 0xB0 }, data);
            Assert.True(download.checkCRC(packet));

            // The reading side is a new instance of the same class with its own panel and no
            // loadXML call, so nothing is shared with the download side but the packet.
            AddressableProtocol upload = (AddressableProtocol)System.Activator.CreateInstance(protocolType);
            upload.udtFACP = FacpObject.CreatePanelObject(intPanelType, intFirmware);
            Assert.Equal(0, upload.parseZoneData(packet));
            // Only the first 99 zones are compared even if the panel defines more, and only their
            // enabled and type values are checked.
            int intZones = System.Math.Min(zones.Length, 99);
            for (int i = 0; i < intZones; i++)
            {
                AllZone zone = upload.udtFACP.systemConfigData.inputOutput.zone[i];
                Assert.Equal(zones[i].zoneEnabled.strFeatureValue, zone.zoneEnabled.strFeatureValue);
                Assert.Equal(zones[i].zoneType.strFeatureValue, zone.zoneType.strFeatureValue);
            }

            // Flipping one bit of byte 20 in an otherwise valid packet must make the checksum
            // fail.
            packet[20] ^= 0x40;
            Assert.False(download.checkCRC(packet));
        }

        // A custom banner shorter than its twenty characters, in a 9600 6.x and a 9050 4.x system packet (factory defaults of revisions 5 and 4).
        [Theory]
        [InlineData(5, 5, 1, typeof(Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9600UD_6x))]
        [InlineData(4, 8, 3, typeof(Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9050_4x))]
        public void A_short_custom_banner_downloads_in_the_system_packet_and_uploads_back_equal(int intRevision, int intProtocol, int intPanelType, System.Type protocolType)
        {
            // Defaults come from intRevision, then loadXML(intProtocol) replaces the feature
            // layout. The packet is therefore formed with the protocol row's layout over the other
            // revision's defaults (revision 4 with protocol 8 in the second row).
            AddressableProtocol download = WithFactoryDefaults((AddressableProtocol)System.Activator.CreateInstance(protocolType), intRevision, intPanelType);
            download.loadXML(intProtocol);
            GeneralSystemSettings settings = download.udtFACP.systemConfigData.generalSystemSettings;
            settings.bannerType.strFeatureValue = "1";
            // Both texts are shorter than the field, so the packet pads them; the upload keeps
            // that padding, hence the TrimEnd calls below.
            settings.bannerText1.strFeatureValue = "NORTH WING";
            settings.bannerText2.strFeatureValue = "EXIT";

            byte[] data = download.FormSystemProgrammingPacket();
            Assert.NotNull(data);
            AddressableProtocol upload = (AddressableProtocol)System.Activator.CreateInstance(protocolType);
            // The reading panel always uses firmware 40, whatever the row.
            upload.udtFACP = FacpObject.CreatePanelObject(intPanelType, 40);
            // The system programming packet is framed with command bytes 0x20, 0x10 and must parse
            // with result 0.
            Assert.Equal(0, upload.parseSystemProgrammingData(download.createTxPacket("SOH", new byte[] { 0x20, 0x10 }, data)));
            Assert.Equal("NORTH WING", upload.udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue.TrimEnd());
            Assert.Equal("EXIT", upload.udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue.TrimEnd());
        }

        // A conventional custom data reply (a report byte, then the frame) with 12 adjectives and 3 nouns of 10 characters: 163 bytes, three packets.
        [Fact]
        public void A_custom_data_reply_of_twelve_adjectives_and_three_nouns_is_counted_as_three_packets()
        {
            // The two count bytes come first, then 15 words of 10 characters (12 + 3 = 15, 15 × 10
            // = 150). The word bytes stay zero, since only the counts matter here.
            byte[] data = new byte[2 + 150];
            data[0] = 12;
            data[1] = 3;
            // One report byte 0 is put before the framed packet, as a reply arrives.
            byte[] reply = new byte[] { 0 }.Concat(new ConventionalProtocol().createTxPacket("SOH", new byte[] { 0x20, 0xB0 }, data)).ToArray();
            Assert.Equal(3, Honeywell.Zenvefen.PKPackage.GUI.UnPackingPanelResponse.parseCustomData(reply));
        }

        [Fact]
        public void A_conventional_zone_download_uploads_back_equal()
        {
            // The conventional databases are created if missing before any conventional panel
            // object is built.
            DataAccessLayerFactory.CreateMissingDatabases();
            ConventionalFACP facp = new ConventionalFACP();
            for (int i = 0; i < 10; i++)
            {
                // Ten zones get enabled values cycling 0/1, functions 0 to 3 and the description
                // "Zone i", plus fixed delay, verification, message and supervision values.
                IOZoneValues(facp, i, (i % 2).ToString(), (i % 4).ToString(), "Zone " + i);
            }
            ConventionalProtocol protocol = new ConventionalProtocol();
            byte[] packet = protocol.createTxPacket("SOH", new byte[] { 0x20, 0xB0 }, protocol.FormZone(ref facp));
            // The addressable checkCRC is used again to accept the frame the conventional manager
            // built.
            Assert.True(new AddressableProtocol().checkCRC(packet));

            // intCommModeTest is static and is set to 1 before decoding; nothing here resets it.
            ConventionalProtocol.intCommModeTest = 1;
            ConventionalFACP uploaded = new ConventionalFACP();
            // The same DecodeUploadRxPacket call reads this zone packet and, in the next test, a
            // system packet, so the packet's command bytes decide how it is read.
            Assert.Equal(0, protocol.DecodeUploadRxPacket(packet, ref uploaded));
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal((i % 2).ToString(), uploaded.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue);
                Assert.Equal((i % 4).ToString(), uploaded.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue);
                // Descriptions come back padded with spaces to 20 characters: "Zone 3" returns as
                // "Zone 3" followed by 14 spaces.
                Assert.Equal(("Zone " + i).PadRight(20), uploaded.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue);
            }
        }

        [Fact]
        public void A_conventional_system_programming_download_with_a_start_month_of_October_uploads_back_equal()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            ConventionalFACP facp = new ConventionalFACP();
            // The writing and reading panels both carry firmware string "310".
            facp.strPanelFirmwareString = "310";
            foreach (var nac in facp.ConfigData.inputOutput.nACs)
                nac.nACCoding.strFeatureValue = "2";
            var setup = facp.ConfigData.systemSetup;
            setup.banner.bannerText.strFeatureValue = "";
            // The chained assignments set both timers of each pair to the same value.
            setup.timer.pASDelay.strFeatureValue = setup.timer.presignal.strFeatureValue = "60";
            setup.timer.aCLossDelay.strFeatureValue = setup.timer.waterFlow.strFeatureValue = "0";
            // A two-digit start month is used, and it must return as "10".
            setup.dayLightSavings.startMonth.strFeatureValue = "10";
            setup.dayLightSavings.endMonth.strFeatureValue = "11";
            ConventionalProtocol protocol = new ConventionalProtocol();
            byte[] data = protocol.FormSystemProgrammingDataPacket(ref facp);
            Assert.NotNull(data);

            ConventionalProtocol.intCommModeTest = 1;
            ConventionalFACP uploaded = new ConventionalFACP();
            uploaded.strPanelFirmwareString = "310";
            Assert.Equal(0, protocol.DecodeUploadRxPacket(protocol.createTxPacket("SOH", new byte[] { 0x20, 0x10 }, data), ref uploaded));
            Assert.Equal("10", uploaded.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue);
        }

        // Revision 6 (9200 4.0): the setting, not a fixed 2, goes to the panel.
        [Fact]
        public void The_backup_reporting_setting_goes_into_the_DACT_packet()
        {
            // Each call builds a fresh manager with revision 6 defaults, so two calls differ only
            // in the backup reporting value.
            byte[] Dact(string strBackup)
            {
                var protocol = WithFactoryDefaults(new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9200UD_40(), 6, 2);
                protocol.udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = strBackup;
                return protocol.createDACTDataPacket();
            }
            byte[] both = Dact("1"), firstAvailable = Dact("2");
            // This lists every index where the packets differ; the result must be exactly one
            // byte, and the "1" setting must put 1 there. Both packets are assumed to be the same
            // length.
            Assert.Equal(new byte[] { 1 }, Enumerable.Range(0, both.Length).Where(i => both[i] != firstAvailable[i]).Select(i => both[i]));
        }

        [Theory]
        [InlineData(typeof(Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9600UD_6x), 5, 1)]
        [InlineData(typeof(Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9200UD_40), 6, 2)]
        public void The_event_code_packet_of_the_third_central_station_starts_with_its_number(System.Type protocolType, int intRevision, int intPanelType)
        {
            var protocol = WithFactoryDefaults((AddressableProtocol)System.Activator.CreateInstance(protocolType), intRevision, intPanelType);
            // iEventCodeNumber is static on AddressableProtocol, so the finally puts it back to 1
            // for any later test.
            AddressableProtocol.iEventCodeNumber = 3;
            // For both managers the packet must begin with 3 and then 14.
            try { Assert.Equal(new byte[] { 3, 14 }, protocol.FormEventCodePacket().Take(2)); }
            finally { AddressableProtocol.iEventCodeNumber = 1; }
        }

        // Revision 7 (9200 2.1): the sensitivity report decodes a type with the table that the download encodes it by.
        [Fact]
        public void A_pre_4_0_9200_detector_sensitivity_upload_decodes_the_downloaded_type()
        {
            var upload = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9200UD();
            upload.loadXML(7);
            // Revision 7 goes with panel type 2 and firmware 30 here.
            upload.udtFACP = FacpObject.CreatePanelObject(2, 30);
            // The buffer holds 12 bytes before the entries, 99 entries of 5 bytes and 2 more: 12 +
            // 495 + 2 = 509.
            byte[] response = new byte[12 + 99 * 5 + 2];
            // The first entry's type byte is written the way the download encodes type 14, and the
            // upload must decode it back to "14".
            response[12] = (byte)Honeywell.Zenvefen.PKPlus.Communication.PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Detectors(14);
            upload.parseDetectorSensitity(response, 1);
            Assert.Equal("14", upload.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[0].strDetectorType);
        }

        // An addressable reply whose first data byte is the panel's denial (NAK) carries no data.
        [Fact]
        public void An_addressable_upload_the_panel_denies_is_read_as_denied()
        {
            // Each denied reply is all zeros except byte 12, sized to the length its parser reads.
            byte[] Denied(int iLength)
            {
                byte[] response = new byte[iLength];
                response[12] = AddressableProtocol.NAK;
                return response;
            }
            System.Collections.ArrayList arlTimeDate = new System.Collections.ArrayList();
            string strCode = "", strMaster = "", strProgram = "";
            // Every parser must return -1 for the denial, and the time/date list must stay empty.
            Assert.Equal(-1, Honeywell.Zenvefen.PKPlus.GUI.UnPackingOfResponse.parseTimeDateData(Denied(20), ref arlTimeDate));
            Assert.Empty(arlTimeDate);
            Assert.Equal(-1, Honeywell.Zenvefen.PKPlus.GUI.UnPackingOfResponse.parsePasswordData(Denied(18), ref strCode));
            Assert.Equal(-1, Honeywell.Zenvefen.PKPlus.GUI.UnPackingOfResponse.parseSecurityUplaod(Denied(0x60), ref strMaster, ref strProgram));
            Assert.Equal(-1, Honeywell.Zenvefen.PKPlus.GUI.UnPackingOfResponse.parseSystemProgrammingUplaod(Denied(0xab)));
        }

        // Revision 6 (9200 Lite Connect): a relay setting that fails to make a byte takes one slot, and what follows stays in place.
        [Fact]
        public void A_relay_setting_that_is_no_byte_leaves_the_annunciator_packet_aligned()
        {
            byte[] AnnBus(string strRelay)
            {
                // Only the first relay of the first secondary annunciator is changed on a fresh
                // manager with revision 6 defaults.
                var protocol = WithFactoryDefaults(new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9200_7X(), 6, 2);
                // A new FeatureMap carrying only a value replaces annStatus.
                protocol.udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay[0].annStatus = new FeatureMap { strFeatureValue = strRelay };
                byte[] packet = new byte[2000];
                // The packet is written into a 2000-byte buffer passed by ref, and creation must
                // return 0.
                Assert.Equal(0, protocol.createAnnBusPacket(ref packet));
                return packet;
            }
            // "5" fits in a byte and "256" does not; the bad value must still occupy one slot, so
            // exactly one index may differ.
            byte[] plain = AnnBus("5"), overflow = AnnBus("256");
            Assert.Single(Enumerable.Range(0, plain.Length).Where(i => plain[i] != overflow[i]));
        }

        /// <summary>
        /// The order matters: databases, feature XML for the revision, a panel object with firmware
        /// 40, then the revision ID. Only then does Manager load the feature value map and fill
        /// factory defaults. The fill takes the udtFACP field by ref, so it can replace the panel
        /// object.
        /// </summary>
        static T WithFactoryDefaults<T>(T protocol, int intRevision, int intPanelType) where T : AddressableProtocol
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            protocol.loadXML(intRevision);
            protocol.udtFACP = FacpObject.CreatePanelObject(intPanelType, 40);
            protocol.udtFACP.intRevisionID = intRevision;
            Manager manager = new Manager();
            Assert.Equal(0, manager.getFeatureValueMap(intRevision));
            Assert.True(manager.fillFacpWithFactoryDefaults(ref protocol.udtFACP));
            return protocol;
        }

        /// <summary>
        /// Every zone field is set, the three varying ones from the arguments and the rest to fixed
        /// values, so an unset field can't make the round trip unequal.
        /// </summary>
        static void IOZoneValues(ConventionalFACP facp, int i, string strEnabled, string strFunction, string strDescription)
        {
            var zone = facp.ConfigData.inputOutput.zone[i];
            zone.zoneEnabled.strFeatureValue = strEnabled;
            zone.zoneFunction.strFeatureValue = strFunction;
            zone.zoneDelay.strFeatureValue = "0";
            zone.zoneVerification.strFeatureValue = "1";
            zone.zoneMessages.strFeatureValue = "0";
            zone.zoneFreezeSupervision.strFeatureValue = "0";
            zone.zoneDescription.strFeatureValue = strDescription;
        }
    }
}
