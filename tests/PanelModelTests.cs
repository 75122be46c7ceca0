/*
 * Round-trips both panel models through XmlSerializer and reads two title strings by reflection.
 * Each round-trip test sets fields deep in the object graph and adds one entry to a static list.
 * It then serializes the panel, clears that list and deserializes. It checks the instance fields
 * and that the static list holds the entry again, which can only come from the XML. Last, it
 * writes the read object again and expects identical text.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Xunit;
using Addressable = Honeywell.Zenvefen.PKPlus.Panel;
using Conventional = Honeywell.Zenvefen.PKPackage.Panel;

namespace Zenvefen.Tests
{
    // The panel models written to XML as the report code writes them, and the NFPA title strings.
    public class PanelModelTests
    {
        /// <summary>
        /// Serializes into a StringWriter so the result is the XML text itself; the same serializer
        /// is used for the first write and for the rewrite compared at the end.
        /// </summary>
        static string Write(XmlSerializer serializer, object facp)
        {
            StringWriter text = new StringWriter();
            serializer.Serialize(text, facp);
            return text.ToString();
        }

        [Fact]
        public void An_addressable_panel_written_to_xml_reads_back_the_same()
        {
            // CreatePanelObject sizes the arrays the later indexes rely on; the test expects 318
            // detectors, so index 317 is the last slot.
            Addressable.FACP facp = Addressable.FacpObject.CreatePanelObject(1, 40);
            // Angle brackets and an ampersand force the serializer to escape this text, and the
            // read-back must undo it exactly.
            facp.strCustomerName = "Acme <Tower> & Co";
            // A null string must come back null, not empty.
            facp.strAddressSecond = null;
            facp.intPanelType = 1;
            facp.bIs3xpanel_9200 = true;
            facp.deviceConfigData.detector[317].CustomLabel.strFeatureValue = "Lobby";
            facp.deviceConfigData.nouns.Add("HALL");
            facp.systemConfigData.inputOutput.zone[5].zoneNumber = 6;
            facp.deviceStatus.udtDeviceStatus[3].strStatus1 = "Trouble";
            // arrEventCodes is static, so it is cleared first to make index 0 the entry added
            // here, whatever earlier tests left in it.
            Addressable.FACP.arrEventCodes.Clear();
            Addressable.FACP.arrEventCodes.Add(new Addressable.FACP.EventCodeDiff { strActive = "31" });

            XmlSerializer serializer = new XmlSerializer(typeof(Addressable.FACP));
            string xml = Write(serializer, facp);
            // Cleared between write and read, so the check on index 0 passes only if deserializing
            // put the entry back.
            Addressable.FACP.arrEventCodes.Clear();
            Addressable.FACP read = (Addressable.FACP)serializer.Deserialize(new StringReader(xml));

            Assert.Equal("Acme <Tower> & Co", read.strCustomerName);
            Assert.Null(read.strAddressSecond);
            Assert.True(read.bIs3xpanel_9200);
            Assert.Equal(318, read.deviceConfigData.detector.Length);
            Assert.Equal("Lobby", read.deviceConfigData.detector[317].CustomLabel.strFeatureValue);
            Assert.Equal("HALL", read.deviceConfigData.nouns[0]);
            Assert.Equal(6, read.systemConfigData.inputOutput.zone[5].zoneNumber);
            Assert.Equal("31", ((Addressable.FACP.EventCodeDiff)Addressable.FACP.arrEventCodes[0]).strActive);
            Assert.Contains("<ProtectedSiteInfn>", xml);
            // A second write of the read object must match the first, so any field that reads back
            // in a different shape fails here.
            Assert.Equal(xml, Write(serializer, read));
        }

        [Fact]
        public void A_conventional_panel_written_to_xml_reads_back_the_same()
        {
            Conventional.FACP facp = new Conventional.FACP();
            facp.strCustomerName = "Main St. School";
            facp.intRevisionID = 3;
            facp.historyData[2].historyEvents[63].historyEventType.strFeatureValue = "Alarm";
            facp.SystemStatusData.panelStatus.relayStatus[1].intFeatureID = 17;
            facp.objUploadFlags.blnTimeData = true;
            // iReportType and arrHistoryData are static, class-wide state; iReportType is set
            // before the write but is not checked after the read.
            Conventional.FACP.iReportType = (int)Conventional.FACP.REPORT_TYPE.HISTORY;
            Conventional.FACP.arrHistoryData.Clear();
            Conventional.FACP.arrHistoryData.Add(new Conventional.FACP.SHistoryPrnt { strEventNum = "1", strZone = "Z2" });

            XmlSerializer serializer = new XmlSerializer(typeof(Conventional.FACP));
            string xml = Write(serializer, facp);
            Conventional.FACP.arrHistoryData.Clear();
            Conventional.FACP read = (Conventional.FACP)serializer.Deserialize(new StringReader(xml));

            Assert.Equal("Main St. School", read.strCustomerName);
            // intRevisionID is set but PanelRevisionId is read back, so both must carry the same
            // value through the XML.
            Assert.Equal(3, read.PanelRevisionId);
            Assert.Equal("Alarm", read.historyData[2].historyEvents[63].historyEventType.strFeatureValue);
            Assert.Equal(17, read.SystemStatusData.panelStatus.relayStatus[1].intFeatureID);
            Assert.True(read.objUploadFlags.blnTimeData);
            Assert.Equal("Z2", ((Conventional.FACP.SHistoryPrnt)Conventional.FACP.arrHistoryData[0]).strZone);
            Assert.Equal(xml, Write(serializer, read));
        }

        [Fact]
        public void A_title_string_is_read_from_the_embedded_resource()
        {
            // TitleStrings is not public, so it is looked up by full name in the assembly of the
            // addressable FACP. Its static properties are read with GetValue(null).
            Type titleStrings = typeof(Addressable.FACP).Assembly.GetType("FACPNFPA.TitleStrings");
            Func<string, object> title = name => titleStrings.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            Assert.Equal("AHJ Notified of Impairments", title("AHJNotifiedImpairments"));
            Assert.Equal("Address", title("Address"));
        }
    }
}
