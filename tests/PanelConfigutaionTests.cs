/*
 * Opens the conventional configuration screen against the real databases, as the main window does.
 * Each test creates its own customer and often stores a configuration through Manager first. It
 * then sets the static customer id and chosen configuration type, shows the form and pumps
 * messages so loading finishes. Private controls are read by reflection. Any message box the
 * screen opens is answered with OK or Yes by a timer, and its caption is kept, so steps that would
 * block on a dialog return. Saved results are checked by reading the configuration back from the
 * database.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Zenvefen.Tests
{
    // The conventional configuration screen, opened as the main window opens it.
    public class PanelConfigutaionTests
    {
        /// <summary>
        /// Creates any missing databases, then saves a customer whose phone is "555" plus the tick
        /// count modulo 100000. For example, a tick count of 123456789 gives 55556789. SaveCustomer
        /// returning 0 is taken as success, after which CustomerID holds the new key.
        /// </summary>
        static int NewCustomer(string strFirstName)
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Customer customer = new Customer { FirstName = strFirstName, LastName = "Test", PhoneNumber = "555" + Environment.TickCount % 100000, PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, customer.SaveCustomer());
            return customer.CustomerID;
        }

        // As the screen loads it: the panel revision first, then the stored values.
        static FACP Stored(int intCustomerId, FACPType type, string strConfigType)
        {
            Manager manager = new Manager();
            FACP facp = new FACP { PanelRevisionText = "5/10 Zones Conv." };
            // The revision id is set from the revision text before getData runs. getData must
            // return 0, or the test fails before the model is used.
            facp.intRevisionID = (int)manager.getPanelRevision(facp.PanelRevisionText).lngPanelRevisionID;
            Assert.Equal(0, manager.getData(intCustomerId, type, strConfigType, ref facp));
            return facp;
        }

        // As CustomerDetail does: the customer's ids and the chosen configuration, then the form.
        static PanelConfigutaion Open(int intCustomerId, string strConfigType)
        {
            // Both static customer ids get the same value, and the chosen type goes into its own
            // static, all before the form is constructed.
            CustomerDetail.intCustId = CustomerDetail.intCustomerIdForConfigure = intCustomerId;
            SelectConfiguration.strSelectedPanelObject = strConfigType;
            PanelConfigutaion form = new PanelConfigutaion();
            form.writeMessage("Ann Test", "5551234", strConfigType);
            // Show runs the form's load. DoEvents then processes the queued messages so the grids
            // and boxes hold their values before the test reads them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a named field from the form by reflection, public or not. A wrong name leaves
        /// GetField null so the call throws, and a wrong T fails the cast.
        /// </summary>
        static T Control<T>(PanelConfigutaion form, string strName) =>
            (T)typeof(PanelConfigutaion).GetField(strName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);

        // Clicks a button, or takes another step; the message boxes it opens are answered OK or Yes, and their texts kept.
        static ArrayList Click(Button button) => Answering(button.PerformClick);

        /// <summary>
        /// Runs the action while a 200 ms WinForms timer is going. The timer ticks on the UI thread
        /// even inside a modal message box, so each tick records every open MessageBox form's
        /// caption and presses its first OK or Yes button. First throws if a box has neither
        /// button. Captions come back in the order they were seen.
        /// </summary>
        static ArrayList Answering(Action act)
        {
            ArrayList arlShown = new ArrayList();
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
                {
                    arlShown.Add(box.Text);
                    box.Controls.OfType<Button>().First(b => b.Text.Contains("OK") || b.Text.Contains("Yes")).PerformClick();
                }
            };
            answer.Start();
            act();
            answer.Stop();
            return arlShown;
        }

        [Fact]
        public void A_saved_configuration_opens_with_its_values_and_saves_back_unchanged()
        {
            int id = NewCustomer("Saved");
            FACP facp = Stored(id, FACPType.FACTORY, "Factory Default");
            facp.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValue = "1";
            facp.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc = "Pull Station";
            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = "5550100";
            // A factory default with a changed zone function and central-station phone is stored
            // under Saved. It is then read back as the baseline before the form touches it.
            Assert.Equal(0, new Manager().addConfigurationData(id, "Saved", ref facp));
            FACP before = Stored(id, FACPType.CONVENTIONAL, "Saved");

            PanelConfigutaion form = Open(id, "Saved");
            DataGridView gridZones = Control<DataGridView>(form, "gridZoneFirstFive");
            // The zone grid shows the stored description text, not the code.
            Assert.Equal("Pull Station", gridZones["ColumnType", 2].Value);
            Assert.Equal("5550100", Control<TextBox>(form, "tbxPhoneprimaryCentral").Text);
            ArrayList arlShown = Click(Control<Button>(form, "btnSaveToDatabase"));
            Click(Control<Button>(form, "btnReturnToMainScreen"));

            Assert.Contains("Save Configuration", arlShown.Cast<string>());
            ArrayList arlDifferences = new ArrayList();
            // The test takes 0 from compareConfiguration to mean the copy saved by the form
            // matches the baseline, so the round trip changed nothing.
            Assert.Equal(0, new Manager().compareConfiguration(before, Stored(id, FACPType.CONVENTIONAL, "Saved"), ref arlDifferences));
        }

        [Fact]
        public void An_unknown_noun_in_a_later_zone_is_turned_to_the_default_as_in_the_first()
        {
            int id = NewCustomer("Noun");
            FACP facp = Stored(id, FACPType.FACTORY, "Factory Default");
            facp.ConfigData.inputOutput.zone[0].zoneNoun.strFeatureValue = "BASEMENT";
            // Zone 1 gets a noun made unique by the customer id, so it cannot match any known
            // noun.
            facp.ConfigData.inputOutput.zone[1].zoneNoun.strFeatureValue = "N" + id;
            Assert.Equal(0, new Manager().addConfigurationData(id, "Saved", ref facp));

            PanelConfigutaion form = null;
            // The form is built inside Answering because the Custom Noun message opens while the
            // form is loading.
            ArrayList arlShown = Answering(() => form = Open(id, "Saved"));
            Assert.Equal("NORTH", Control<DataGridView>(form, "gridZoneFirstFive")["ColumnNoun", 1].Value);
            Assert.Contains("Custom Noun", arlShown.Cast<string>());
            Click(Control<Button>(form, "btnReturnToMainScreen"));
        }

        [Fact]
        public void An_uploaded_configuration_opens_with_its_own_values()
        {
            int id = NewCustomer("Uploaded");
            FACP facp = Stored(id, FACPType.FACTORY, "Factory Default");
            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = "8642";
            Assert.Equal(0, new Manager().addConfigurationData(id, "Uploaded", ref facp));

            PanelConfigutaion form = Open(id, "Uploaded");
            Assert.Equal("8642", Control<TextBox>(form, "tbxAccountCodePrimary").Text);
            Click(Control<Button>(form, "btnReturnToMainScreen"));
        }

        [Fact]
        public void A_new_customer_is_offered_the_factory_default_beside_a_saved_template()
        {
            int id = NewCustomer("Template");
            FACP facp = Stored(id, FACPType.FACTORY, "Factory Default");
            // The template is saved under one customer, but a different new customer must still
            // see it offered.
            Assert.Equal(0, new TemplateManager().addTemplateData(id, 1, "Tpl " + id, ref facp));

            CustomerDetail.bIsAddressable = false;
            CustomerDetail.intCustomerIdForConfigure = NewCustomer("New");
            SelectConfiguration select = new SelectConfiguration();
            select.Show();
            Assert.Contains("Tpl " + id, select.cbxConfigType.Items.Cast<string>());
            // The template is listed, but the selection starts on Factory Default.
            Assert.Equal("Factory Default", select.cbxConfigType.Text);
            select.Close();
            // View Template List offers the saved templates alone for deletion
            using (Delete_Customer list = new Delete_Customer())
            {
                // Single requires exactly one list box on the form.
                string[] strListed = list.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                Assert.Contains("Tpl " + id, strListed);
                Assert.DoesNotContain("Factory Default", strListed);
            }
        }

        [Fact]
        public void A_zone_type_edit_sets_its_dependent_cells_and_reaches_the_saved_configuration()
        {
            int id = NewCustomer("Zone");
            PanelConfigutaion form = Open(id, "Factory Default");
            DataGridView gridZones = Control<DataGridView>(form, "gridZoneFirstFive");
            // The factory default's reference rows carry the texts the screen's rules compare with.
            Assert.Equal("Enable", Control<ComboBox>(form, "cbxDACTEnable").Text);
            Assert.True(Control<Button>(form, "btnCentralStation").Enabled);
            Assert.Equal("Enable", gridZones["ColumnEnable", 0].Value);

            // Setting the cell value runs the grid's change handling: the pre-delay and
            // verification cells of that row become read-only and the updated flag is set.
            gridZones["ColumnType", 0].Value = "Waterflow";

            Assert.True(gridZones["ColumnPassPreDelay", 0].ReadOnly);
            Assert.True(gridZones["ColumnAlarmVerification", 0].ReadOnly);
            Assert.True(PanelConfigutaion.boolValueUpdated);
            Click(Control<Button>(form, "btnSaveToDatabase"));
            Click(Control<Button>(form, "btnReturnToMainScreen"));
            FACP saved = Stored(id, FACPType.CONVENTIONAL, "Saved");
            // Zone 0 holds the code saved for its new type, while zone 1, which was not edited,
            // keeps its factory code.
            Assert.Equal("2", saved.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValue);
            Assert.Equal("6", saved.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValue);
        }

        [Fact]
        public void A_zone_leaving_2_wire_det_with_positive_alarm_sequence_saves_its_new_type()
        {
            int id = NewCustomer("Pas");
            PanelConfigutaion form = Open(id, "Factory Default");
            DataGridView gridZones = Control<DataGridView>(form, "gridZoneFirstFive");
            Assert.Equal("2-Wire Det", gridZones["ColumnType", 1].Value);
            // Choosing Positive Alarm Sequence opens a message, so the change is made inside
            // Answering.
            Answering(() => gridZones["ColumnPassPreDelay", 1].Value = "Positive Alarm Sequence");

            gridZones["ColumnType", 1].Value = "Pull Station";

            // The type change resets the delay cell to Immediate, and the saved delay code follows
            // it.
            Assert.Equal("Immediate", gridZones["ColumnPassPreDelay", 1].Value);
            Click(Control<Button>(form, "btnSaveToDatabase"));
            Click(Control<Button>(form, "btnReturnToMainScreen"));
            FACP saved = Stored(id, FACPType.CONVENTIONAL, "Saved");
            Assert.Equal("1", saved.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValue);
            Assert.Equal("0", saved.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValue);
        }

        [Fact]
        public void A_short_first_banner_line_keeps_the_second_line_in_its_place_when_saved()
        {
            int id = NewCustomer("Banner");
            PanelConfigutaion form = Open(id, "Factory Default");
            // Raises Leave the same way the other file's helper does, for boxes and group boxes
            // alike.
            Action<Control> leave = box => typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            Control<ComboBox>(form, "cbxBannerDisplay").Text = "User";
            foreach (string strBox in new[] { "tbxBannerText", "tbxBannerText2" })
            {
                TextBox box = Control<TextBox>(form, strBox);
                box.Text = strBox == "tbxBannerText" ? "LOBBY" : "WEST WING";
                leave(box);
            }
            // Leave is raised on each box and then on the enclosing group box, as when a user tabs
            // out of the banner area.
            leave(Control<GroupBox>(form, "gbxBanner"));
            Click(Control<Button>(form, "btnSaveToDatabase"));
            Click(Control<Button>(form, "btnReturnToMainScreen"));
            // Each line is padded to 20 characters and the two are joined. "LOBBY" gets 15
            // trailing spaces, so "WEST WING" starts at offset 20 of a 40-character value.
            Assert.Equal("LOBBY".PadRight(20) + "WEST WING".PadRight(20), Stored(id, FACPType.CONVENTIONAL, "Saved").ConfigData.systemSetup.banner.bannerText.strFeatureValue);
        }

        [Fact]
        public void A_later_zone_typed_N_O_Contact_keeps_its_alarm_verification()
        {
            int id = NewCustomer("Verify");
            FACP facp = Stored(id, FACPType.FACTORY, "Factory Default");
            facp.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValue = "1";
            facp.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValueDesc = "Enable";
            Assert.Equal(0, new Manager().addConfigurationData(id, "Saved", ref facp));

            PanelConfigutaion form = Open(id, "Saved");
            // Zone 5 of the model is row 0 of the second grid, whose columns have their own names.
            DataGridView gridZones = Control<DataGridView>(form, "gridZoneLastFive");
            gridZones["TypeLastFive", 0].Value = "N O Contact";
            Assert.Equal("Enable", gridZones["AlarmVerficationLastFive", 0].Value);
            Click(Control<Button>(form, "btnReturnToMainScreen"));
        }

        /// <summary>
        /// Rows 22 and 23 of the secondary system events grid show the fault acknowledge and reset
        /// codes stored above.
        /// </summary>
        [Fact]
        public void The_secondary_acknowledge_and_reset_codes_show_as_stored()
        {
            int id = NewCustomer("Secondary");
            FACP facp = Stored(id, FACPType.FACTORY, "Factory Default");
            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "1";
            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 20";
            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "0AK11";
            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "0RS22";
            Assert.Equal(0, new Manager().addConfigurationData(id, "Saved", ref facp));

            PanelConfigutaion form = Open(id, "Saved");
            DataGridView gridSystem = Control<DataGridView>(form, "gridSystemEventsSecondary");
            Assert.Equal("0AK11", gridSystem["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes", 22].Value);
            Assert.Equal("0RS22", gridSystem["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes", 23].Value);
            Click(Control<Button>(form, "btnReturnToMainScreen"));
        }

        [Fact]
        public void Printing_an_uploaded_walk_test_writes_the_rows_shown()
        {
            int id = NewCustomer("Walk");
            // Inserts an uploaded walk-test record directly into the conventional download
            // database, using the three connection settings joined together.
            DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathConventional"] + ConfigurationManager.AppSettings["Credentials"])
                .ExecuteQuery("INSERT INTO UploadedData (lngCustomerID, lngPanelRevisionID, lngUploadedTypeID, strUploadedData) VALUES (" + id + ", 1, 5, '2,1,10,30,12,18,26;3,8,11,5,12,19,26;')");
            // These static flags tell the screen that uploaded walk-test data is present. They are
            // reset after the form closes so later tests see the defaults.
            Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData = true;
            PanelConfigutaion.boolDisableUploaded = true;
            // The start time is taken one second early so a report written just after it is still
            // counted despite file-time rounding.
            DateTime started = DateTime.Now.AddSeconds(-1);

            PanelConfigutaion form = Open(id, "Upload Files");
            DataGridView gridWalkTest = Control<DataGridView>(form, "gridWalkTest");
            Assert.Equal("Zone 3 Active", gridWalkTest["ColEventWalkTest", 0].Value);
            Assert.Equal("Zone 4 Active", gridWalkTest["ColEventWalkTest", 1].Value);
            Click(Control<Button>(form, "btnPrint_Walktest"));
            Click(Control<Button>(form, "btnReturnToMainScreen"));
            Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData = false;
            PanelConfigutaion.boolDisableUploaded = false;

            // Exactly one walk-test report written since the start must exist for this customer;
            // Single throws if none or several match.
            string report = File.ReadAllText(new DirectoryInfo(@"C:\PS-Tools\ConventionalReports\PDFs").GetFiles("Walk_Walktest_*").Where(f => f.LastWriteTime >= started).Single().FullName);
            Assert.Contains("strEventDesc: Pull Station", report);
            Assert.Contains("strZone: Zone 4 Active", report);
            Assert.Contains("strDate: 12/19/2026", report);
        }
    }
}
