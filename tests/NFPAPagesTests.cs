/*
 * Drives the NFPA record-of-completion and inspection-and-testing pages the way the configuration
 * screens do. Each test puts a fresh panel model into the static field its screen reads, fills a
 * page from it with fillControlsAddr or fillControlsConv, then checks the controls. It then types
 * into boxes and checks the model. Helpers raise protected Control events by reflection, so a
 * value that is set and then left reaches the page's handlers as a user's edit would. Addressable
 * edits are flagged in SystemInformation.boolDataChange and conventional ones in
 * PanelConfigutaion.boolValueUpdated. Because these statics are shared, each test sets them again
 * before using them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationNFPA;
using Xunit;
using Addressable = Honeywell.Zenvefen.PKPlus.Panel;
using Conventional = Honeywell.Zenvefen.PKPackage.Panel;
using PanelConfigutaion = Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using ZoneInformation = Honeywell.Zenvefen.NFPA.ZoneInformation;

namespace Zenvefen.Tests
{
    // The NFPA record-of-completion and inspection-and-testing pages as the configuration screens
    // drive them: the screen puts its model in its static, the page fills from it, the user types
    // into a box and leaves it.
    public class NFPAPagesTests
    {
        /// <summary>
        /// Calls a non-public On... method declared on Control, which raises the matching event
        /// with every attached handler. If the name matches no such method, GetMethod returns null
        /// and the Invoke call throws.
        /// </summary>
        static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Sets the text first and then raises Leave, because the tests rely on the page's Leave
        /// handling to check the value and write it to the model.
        /// </summary>
        static void Type(TextBox box, string text)
        {
            box.Text = text;
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        /// <summary>
        /// Sends one key press through OnKeyPress and returns whether a handler marked it Handled,
        /// which is how a WinForms box refuses a character. For example, a count box gives true for
        /// 'x'.
        /// </summary>
        static bool KeyRefused(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>
        /// Puts the addressable model into the static that the addressable pages read and marks
        /// loading as finished. It returns the same instance, so the test and the page share one
        /// object.
        /// </summary>
        static Addressable.FACP OpenAddressable(Addressable.FACP facp)
        {
            SystemInformation.objFacp = facp;
            SystemInformation.bFirstTimeLoading = false;
            return facp;
        }

        /// <summary>
        /// Does the same for conventional panels: a new model goes into PanelConfigutaion's static
        /// and the loading flag is cleared. The returned value is that static itself, so the record
        /// the test sets up is the one the page reads.
        /// </summary>
        static Conventional.FACP OpenConventional()
        {
            PanelConfigutaion.udtFACPForDataPopulation = new Conventional.FACP();
            PanelConfigutaion.bIsPanelLoading = false;
            return PanelConfigutaion.udtFACPForDataPopulation;
        }

        /// <summary>
        /// Checks three paths on a 9200 model: a box shows a stored count, a combo selects the
        /// stored style text, and an edited box writes back and raises the addressable change flag.
        /// </summary>
        [Fact]
        public void The_addressable_initiating_devices_page_shows_the_record_and_stores_edits()
        {
            Addressable.FACP facp = OpenAddressable(new Addressable.Facp9200());
            facp.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = "40";
            facp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue = "Style 6";
            facp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = "12";
            uctrlNFPASLCAutomaticInitiatingDevices page = new uctrlNFPASLCAutomaticInitiatingDevices();

            page.fillControlsAddr(ref facp);
            Assert.Equal("40", page.txtQuantity.Text);
            Assert.Equal("Style 6", page.cmbStyleLoop1SLC.SelectedItem);
            Assert.Equal("12", page.txtNumManualPullStation.Text);

            // The flag is cleared first, so the assertion after the edit proves that this edit set
            // it.
            SystemInformation.boolDataChange = false;
            Type(page.txtNumManualPullStation, "60");
            Assert.Equal("60", facp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue);
            Assert.True(SystemInformation.boolDataChange);

            // A 9200 holds 99 devices a loop: a larger count is cleared, in the box and the record.
            Type(page.txtNumManualPullStation, "150");
            Assert.Equal("", page.txtNumManualPullStation.Text);
            Assert.Equal("", facp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue);
            // The same box also refuses a letter at key-press time, before any range check on
            // Leave.
            Assert.True(KeyRefused(page.txtNumManualPullStation, 'x'));
        }

        [Fact]
        public void The_initiating_devices_page_shows_a_conventional_record_s_coded_waterflow_devices()
        {
            Conventional.FACP facp = OpenConventional();
            // Each waterflow device-type flag is stored as the text "True" and maps to its own
            // check box, so both can be checked at once.
            facp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = "True";
            facp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = "True";
            uctrlNFPASLCAutomaticInitiatingDevices page = new uctrlNFPASLCAutomaticInitiatingDevices();

            page.fillControlsConv(ref facp);
            Assert.True(page.chkConvDeviceSprinklerWaterflow.Checked);
            Assert.True(page.chkCodedDeviceSprinklerWaterflow.Checked);
        }

        /// <summary>
        /// Serializes the whole conventional model with XmlSerializer and checks that values from
        /// the site, software and zone sections all appear in the text.
        /// </summary>
        [Fact]
        public void A_record_of_completion_written_for_its_report_holds_every_section()
        {
            Conventional.FACP facp = OpenConventional();
            facp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Main St. School";
            facp.recordOfCompletion.systemSoftware.osRevisionLevel.strFeatureValue = "Rev 4.1";
            ZoneInformation zone = new ZoneInformation();
            zone.zoneDescription.strFeatureValue = "East stairs";
            // The zone list already exists on a new record, because Add is called on it directly.
            facp.recordOfCompletion.lstZoneInfn.Add(zone);
            System.IO.StringWriter xml = new System.IO.StringWriter();

            new System.Xml.Serialization.XmlSerializer(typeof(Conventional.FACP)).Serialize(xml, facp);
            Assert.Contains("Main St. School", xml.ToString());
            Assert.Contains("Rev 4.1", xml.ToString());
            Assert.Contains("East stairs", xml.ToString());
        }

        /// <summary>
        /// One page instance is filled first from an addressable 9600 and then from a conventional
        /// panel. The second fill replaces the box text, and later edits go only to the
        /// conventional model.
        /// </summary>
        [Fact]
        public void The_supervisory_devices_page_serves_both_kinds_of_panel()
        {
            Addressable.FACP addressable = OpenAddressable(new Addressable.Facp9600());
            addressable.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue = "7";
            Conventional.FACP conventional = OpenConventional();
            conventional.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue = "3";
            conventional.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = "Style 7";
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits page = new uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits();

            page.fillControlsAddr(ref addressable);
            Assert.Equal("7", page.txtQuantityBuildingTempInstalled.Text);

            page.fillControlsConv(ref conventional);
            Assert.Equal("3", page.txtQuantityBuildingTempInstalled.Text);
            Assert.Equal("Style 7", page.cmbCircuitStyleSiteWaterTemp.SelectedItem);

            PanelConfigutaion.boolValueUpdated = false;
            // 150 is stored here because the page was last filled from a conventional panel, whose
            // limit in this test is 200. The addressable model still holds 7.
            Type(page.txtQuantityBuildingTempInstalled, "150");
            Assert.Equal("150", conventional.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue);
            Assert.True(PanelConfigutaion.boolValueUpdated);
            Assert.Equal("7", addressable.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue);

            // A conventional panel holds 200 devices.
            Type(page.txtQuantityBuildingTempInstalled, "250");
            Assert.Equal("", conventional.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue);
        }

        /// <summary>
        /// A count made only of spaces is not cleared: the record keeps the three spaces exactly,
        /// not an empty string.
        /// </summary>
        [Fact]
        public void The_sprinkler_valve_count_box_takes_a_count_of_only_spaces()
        {
            Addressable.FACP facp = OpenAddressable(new Addressable.Facp9600());
            uctrlNFPASupervisorySignalInitiating page = new uctrlNFPASupervisorySignalInitiating();
            page.fillControlsAddr(ref facp);

            Type(page.txtNumOfSupervisorySwitches, "   ");
            Assert.Equal("   ", facp.recordOfCompletion.supervisorySignalSprinkler.numOfValves.strFeatureValue);
        }

        [Fact]
        public void The_addressable_alarm_initiating_test_page_shows_the_record_and_stores_edits()
        {
            Addressable.FACP facp = OpenAddressable(new Addressable.Facp9050());
            // The page keeps its rows in parallel control arrays. The heat detector fields set
            // here surface at index 4 of each array.
            facp.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = "20";
            facp.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue = "5";
            facp.inspectionTesting.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureValue = "Style 7";
            // Alarm verification is stored as the text "True", which selects the Enabled radio
            // button.
            facp.inspectionTesting.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureValue = "True";
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfn page = new uctrlNFPAITAlarmInitiatingDeviceCircuitInfn();

            page.fillControlsAddr(ref facp);
            Assert.Equal("20", page.txtQuantityInstlld[4].Text);
            Assert.Equal("5", page.txtQuantityTested[4].Text);
            Assert.Equal("Style 7", page.cmbCircuitStyle[4].SelectedItem);
            Assert.True(page.radEnabledAlarmVerification.Checked);

            SystemInformation.boolDataChange = false;
            Type(page.txtQuantityTested[4], "18");
            Assert.Equal("18", facp.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue);
            Assert.True(SystemInformation.boolDataChange);

            // A 9050 holds 50 devices.
            Type(page.txtQuantityTested[4], "51");
            Assert.Equal("", facp.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue);
            // A minus sign is refused at key press, so a negative count cannot be typed into the
            // installed box.
            Assert.True(KeyRefused(page.txtQuantityInstlld[4], '-'));
        }

        [Fact]
        public void The_conventional_alarm_initiating_test_page_shows_the_zones_and_stores_quantities()
        {
            // The twelve entries carry a zone type but no description, so the page must supply the
            // row labels itself.
            Conventional.FACP facp = OpenConventional();
            // As the manager leaves the list on loading: more entries than the panel's ten zones, no descriptions.
            for (int i = 0; i < 12; i++)
            {
                ZoneInformation zone = new ZoneInformation();
                zone.zoneType.strFeatureValue = "Fire";
                facp.inspectionTesting.lstZoneInfn.Add(zone);
            }
            facp.inspectionTesting.lstZoneInfn[1].quantity.strFeatureValue = "4";
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn page = new uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn();

            page.fillControlsConv(ref facp);
            Assert.Equal(10, page.gridZoneInfn.Rows.Count);
            // Rows follow list order: row 1 is the second entry, labelled Zone 2, and its quantity
            // of 4 sits in column 2.
            Assert.Equal("Zone 2", page.gridZoneInfn[0, 1].Value);
            Assert.Equal("4", page.gridZoneInfn[2, 1].Value);

            PanelConfigutaion.boolValueUpdated = false;
            // Setting a cell's Value is enough to write through to the matching list entry; the
            // grid needs no Leave step.
            page.gridZoneInfn[2, 0].Value = "12";
            Assert.Equal("12", facp.inspectionTesting.lstZoneInfn[0].quantity.strFeatureValue);
            Assert.True(PanelConfigutaion.boolValueUpdated);

            // A zone holds 20 devices; letters are never stored.
            page.gridZoneInfn[2, 0].Value = "21";
            Assert.Equal("", facp.inspectionTesting.lstZoneInfn[0].quantity.strFeatureValue);
            // A value with a letter is rejected without touching the record, so entry 1 keeps its
            // 4. An over-range 21 instead clears the stored quantity.
            page.gridZoneInfn[2, 1].Value = "7a";
            Assert.Equal("4", facp.inspectionTesting.lstZoneInfn[1].quantity.strFeatureValue);
        }

        [Fact]
        public void The_notification_appliance_test_page_takes_a_typed_description()
        {
            // The page is built with no model and no fill, so the key filter on the description
            // box is active from construction.
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn page = new uctrlNFPAITAlarmNotificationApplianceCircuitInfn();
            // Find searches all child controls by name; indexing [0] throws if the box is absent.
            TextBox box = (TextBox)page.Controls.Find("txtOtherAlarmNotiDesc", true)[0];
            Assert.False(KeyRefused(box, 'a'));
            Assert.False(KeyRefused(box, '7'));
            Assert.False(KeyRefused(box, '\b'));
            // Letters, digits and backspace pass, but a period is refused.
            Assert.True(KeyRefused(box, '.'));
        }

        [Fact]
        public void The_conventional_annunciator_page_keeps_its_eight_entries_when_shown_again()
        {
            Conventional.FACP facp = OpenConventional();
            uctrlNFPAAnnunciators page = new uctrlNFPAAnnunciators();

            // The page is filled twice on purpose: the second fill must not add another set of
            // annunciator entries, so the list stays at eight.
            page.fillControlsConv(ref facp);
            page.fillControlsConv(ref facp);
            Assert.Equal(8, facp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count);
        }

        [Fact]
        public void A_record_date_the_page_cannot_read_is_reported_when_the_page_fills()
        {
            Addressable.FACP facp = OpenAddressable(new Addressable.Facp9200());
            facp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue = "31/12/2020";
            uctrlNFPARecordOfSystemInstllnOprn page = new uctrlNFPARecordOfSystemInstllnOprn();
            string strShown = null;
            // A message box shown during the fill would block it. A 200 ms WinForms timer ticks
            // inside the box's modal loop, records the caption of any form whose type name
            // contains MessageBox, and closes it so fillControlsAddr can return.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
                {
                    strShown = box.Text;
                    box.Close();
                }
            };
            answer.Start();
            page.fillControlsAddr(ref facp);
            answer.Stop();
            Assert.Equal("PS-Tools", strShown);
        }

        [Fact]
        public void The_certification_page_shows_the_record_of_either_kind_of_panel()
        {
            Addressable.FACP addressable = OpenAddressable(new Addressable.Facp9200());
            Conventional.FACP conventional = OpenConventional();
            addressable.recordOfCompletion.certificationAHJ.namePrinted.strFeatureValue = "J. Doe";
            conventional.recordOfCompletion.certificationAHJ.namePrinted.strFeatureValue = "A. Roe";
            uctrlNFPACertificationApprovals page = new uctrlNFPACertificationApprovals();
            // The label text is present right after construction, before any fill.
            Assert.StartsWith("The authority having jurisdiction", page.lblCertApprovalsAHJ.Text);

            page.fillControlsAddr(ref addressable);
            Assert.Equal("J. Doe", page.txtPrintedNameCertApprovalsAHJ.Text);

            page.fillControlsConv(ref conventional);
            Assert.Equal("A. Roe", page.txtPrintedNameCertApprovalsAHJ.Text);
            PanelConfigutaion.boolValueUpdated = false;
            // Leading and trailing spaces are trimmed before the name is stored, so " B Poe " is
            // saved as "B Poe".
            Type(page.txtPrintedNameCertApprovalsAHJ, " B Poe ");
            Assert.Equal("B Poe", conventional.recordOfCompletion.certificationAHJ.namePrinted.strFeatureValue);
            Assert.True(PanelConfigutaion.boolValueUpdated);
            Assert.Equal("J. Doe", addressable.recordOfCompletion.certificationAHJ.namePrinted.strFeatureValue);
        }
    }
}
