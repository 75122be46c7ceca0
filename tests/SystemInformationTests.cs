/*
 * Exercises the addressable configuration screen against the database. StoreConfiguration saves a
 * configuration for customer 913 under the name Saved, starting from the factory default.
 * OpenScreen sets static CustomerDetail and SystemInformation fields before it builds and shows
 * the form, and StoredConfiguration reads the Saved row back. Each test edits controls found by
 * walking the control tree and clicks Save To Database while a WinForms timer answers the message
 * boxes. It then disposes the form and checks what was stored. The statics and the Saved row are
 * shared, so every test stores its own starting configuration first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using Xunit;

namespace Zenvefen.Tests
{
    // The addressable configuration screen (part 013), opened as the main window opens it: a 9200
    // revision 6 configuration is stored, shown by SystemInformation and saved by its button.
    public class SystemInformationTests
    {
        /// <summary>
        /// Every test stores and loads this one customer's Saved row, overwriting what an earlier
        /// test left.
        /// </summary>
        const int iCustomerId = 913;

        static SystemInformation OpenScreen()
        {
            // Creates any missing databases and fills the static message list before the form
            // exists.
            DataAccessLayerFactory.CreateMissingDatabases();
            new Manager().fetchMessages(ref CustomerDetail.arlMessages);
            // Panel type 2, firmware 40 and revision 6 match the object StoreConfiguration builds
            // with CreatePanelObject(2, 40) and revision 6.
            CustomerDetail.objPanelRevision = new PanelRevisionAddr { intPanelType = 2, strFirmwareVersionID = "40", lngPanelRevisionID = 6, strpanelRevisiontext = "9200UDLS V4" };
            CustomerDetail.intCustomerIdForConfigure = iCustomerId;
            CustomerDetail.intCustId = iCustomerId;
            CustomerDetail.boolReadOnlyConfiguration = false;
            SystemInformation.boolUploadedFilesExist = false;

            SystemInformation form = new SystemInformation();
            // Passes the Saved name, the customer id and revision 6, the same row
            // StoreConfiguration wrote.
            form.writeMessage("Test Customer", "555-0100", "Saved", iCustomerId, 6);
            form.Show();
            // Processes the messages queued by Show before the test reads the controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Loads the Saved row into a fresh revision 6 object; a FillFACP result other than 0 fails
        /// the test.
        /// </summary>
        static FACP StoredConfiguration()
        {
            FACP objFacp = FacpObject.CreatePanelObject(2, 40);
            objFacp.intRevisionID = 6;
            Assert.Equal(0, new Manager().FillFACP(iCustomerId, "Saved", ref objFacp));
            return objFacp;
        }

        static void StoreConfiguration(string strBanner)
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            FACP objFacp = FacpObject.CreatePanelObject(2, 40);
            objFacp.intRevisionID = 6;
            Manager manager = new Manager();
            // the main window's load builds the factory default templates first
            Assert.Equal(0, manager.InstallationUpgrade(5, 6, 4, "8.0.0"));
            // Starting from the factory default gives every field a value before two of them are
            // changed.
            Assert.Equal(0, manager.FillFACP(iCustomerId, "Factory Default", ref objFacp));
            objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = strBanner;
            // The leading zero in "07" matters, because later tests find the text box by that
            // exact text.
            objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = "07";
            // If the insert returns 3, the same row is updated instead, and that update must
            // return 0.
            if (manager.insertConfigurationData(iCustomerId, "Saved", (FACPType)1, null, ref objFacp) == 3)
            {
                Assert.Equal(0, manager.updateConfigurationData(iCustomerId, "Saved", ref objFacp));
            }
        }

        /// <summary>
        /// Collects every descendant of type T, not only direct children, depth first, with a
        /// matching control listed before its own descendants. Because the match uses is, controls
        /// of derived types are included.
        /// </summary>
        static T[] All<T>(Control parent) where T : Control
        {
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c))).ToArray();
        }

        // Presses the affirmative button (Yes or OK) of every message box the save asks.
        static void SaveAnsweringYes(SystemInformation form)
        {
            // A WinForms timer ticks on the UI thread, so it still runs inside the modal loop of
            // any message box the save opens. Every 200 ms it clicks the first Yes or OK button in
            // each open form other than the screen.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                {
                    // Removing "&" lets a mnemonic caption such as "&Yes" match.
                    Button yes = All<Button>(open).FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                    if (yes != null) yes.PerformClick();
                }
            };
            timer.Start();
            // PerformClick returns only after the save handler and any boxes it opened are done,
            // so the timer stops after the save. Single throws if there is no such button or more
            // than one.
            All<Button>(form).Single(b => b.Text == "Save To Database").PerformClick();
            timer.Stop();
        }

        [Fact]
        public void A_stored_configuration_is_shown_and_saved_back_unchanged()
        {
            StoreConfiguration("FIRE PANEL ONE");
            SystemInformation form = OpenScreen();
            try
            {
                // Both stored values show up in some text box, so the screen loaded the Saved row.
                Assert.Contains(All<TextBox>(form), t => t.Text == "FIRE PANEL ONE");
                Assert.Contains(All<TextBox>(form), t => t.Text == "07");
                // Nothing has been edited yet, so the change flag must still be clear.
                Assert.False(SystemInformation.boolDataChange);
                SaveAnsweringYes(form);
            }
            finally
            {
                form.Dispose();
            }
            // Read back after the form is disposed; the save must not have altered either value.
            FACP saved = StoredConfiguration();
            Assert.Equal("FIRE PANEL ONE", saved.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
            Assert.Equal("07", saved.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
        }

        [Fact]
        public void An_edit_on_a_page_reaches_the_saved_configuration()
        {
            StoreConfiguration("FIRE PANEL ONE");
            SystemInformation form = OpenScreen();
            try
            {
                TextBox banner = All<TextBox>(form).First(t => t.Text == "FIRE PANEL ONE");
                // Changing the text alone must set the static change flag, and the save must clear
                // it again.
                banner.Text = "LOBBY PANEL";
                Assert.True(SystemInformation.boolDataChange);
                SaveAnsweringYes(form);
                Assert.False(SystemInformation.boolDataChange);
            }
            finally
            {
                form.Dispose();
            }
            FeatureMap saved = StoredConfiguration().systemConfigData.generalSystemSettings.bannerText1;
            Assert.Equal("LOBBY PANEL", saved.strFeatureValue);
            // the description is what the comparison and its print read
            Assert.Equal("LOBBY PANEL", saved.strFeatureValueDesc);
        }

        [Fact]
        public void A_zone_and_a_central_station_edit_reach_the_saved_configuration_with_the_description_the_comparison_shows()
        {
            StoreConfiguration("FIRE PANEL ONE");
            SystemInformation form = OpenScreen();
            try
            {
                // The zone grid is the one with four columns whose fourth is headed Message. The
                // indexer takes column then row, so [1, 2] and [3, 2] edit row 2, which is read
                // back as zone[2].
                DataGridView zones = All<DataGridView>(form).First(g => g.Columns.Count == 4 && g.Columns[3].HeaderText == "Message");
                zones[1, 2].Value = true;
                zones[3, 2].Value = "STAIR";
                // The ring-count text box is found by its stored value "07" and changed to "05".
                All<TextBox>(form).First(t => t.Text == "07").Text = "05";
                SaveAnsweringYes(form);
            }
            finally
            {
                form.Dispose();
            }
            FACP stored = StoredConfiguration();
            // Checks the descriptions, not only the values; the ticked cell must store "Enabled".
            Assert.Equal("05", stored.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc);
            AllZone saved = stored.systemConfigData.inputOutput.zone[2];
            Assert.Equal("Enabled", saved.zoneEnabled.strFeatureValueDesc);
            Assert.Equal("STAIR", saved.zoneMessage.strFeatureValueDesc);
        }

        [Fact]
        public void The_central_station_codes_after_an_empty_one_reach_the_saved_configuration()
        {
            StoreConfiguration("FIRE PANEL ONE");
            // Changes the stored row directly before the screen opens: format 1, and both codes of
            // event 3 blanked.
            FACP objFacp = StoredConfiguration();
            Station station = objFacp.systemConfigData.communicatorSettings.primaryCentralStation;
            station.communictaionFormat.strFeatureValue = "1";
            station.eventCodes[3].Active.strFeatureValue = station.eventCodes[3].Restoral.strFeatureValue = "";
            Assert.Equal(0, new Manager().updateConfigurationData(iCustomerId, "Saved", ref objFacp));
            SystemInformation form = OpenScreen();
            try
            {
                // Row 10 lies after the blank row 3. Here the grid indexer takes a column name and
                // a row index, and row 10 is read back as eventCodes[10].
                All<DataGridView>(All<uctrlPrimaryCentralStation>(form).Single()).Single()["Active", 10].Value = "AB";
                SaveAnsweringYes(form);
            }
            finally
            {
                form.Dispose();
            }
            Assert.Equal("AB", StoredConfiguration().systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[10].Active.strFeatureValue);
        }

        [Fact]
        public void The_ANN_relay_dialog_stores_the_relays_of_an_ANN_RLY_module()
        {
            StoreConfiguration("FIRE PANEL ONE");
            SystemInformation form = OpenScreen();
            try
            {
                // The exact type check is needed because All also returns controls of derived
                // types.
                uctrlprimaryANNBUSCap page = All<uctrlprimaryANNBUSCap>(form).Single(p => p.GetType() == typeof(uctrlprimaryANNBUSCap));
                DataGridView grid = All<DataGridView>(page).Single();
                // Choosing Ann-Relay in column 1 of row 0 must update the screen's static objFacp
                // at once, before any save.
                grid[1, 0].Value = "Ann-Relay";
                Assert.Equal("5", SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.strFeatureValue);

                // The Options button opens the dialog; the user makes relay 2 a trouble relay and saves.
                Timer timer = new Timer { Interval = 200 };
                // Until the dialog shows, each tick returns at once; once it is found, the timer
                // stops before editing so no later tick acts on it twice.
                timer.Tick += delegate
                {
                    frmANNRelay dialog = Application.OpenForms.OfType<frmANNRelay>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    All<DataGridView>(dialog).Single()[1, 1].Value = "Trouble";
                    All<Button>(dialog).Single(b => b.Text == "Save And Exit").PerformClick();
                };
                timer.Start();
                // OnCellContentClick is protected, so it is invoked by reflection with column 3 of
                // row 0, as a click on that cell's content would raise it.
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(3, 0) });
                Assert.True(SystemInformation.boolDataChange);
                SaveAnsweringYes(form);
            }
            finally
            {
                form.Dispose();
            }
            ANNAddress saved = StoredConfiguration().systemConfigData.annBus.annAddress[0];
            Assert.Equal("5", saved.annAddresstype.strFeatureValue);
            // Relay index 1 is the row set to Trouble and stores "1", while the untouched relay 0
            // stays "0".
            Assert.Equal("1", saved.annRelay[1].annStatus.strFeatureValue);
            Assert.Equal("0", saved.annRelay[0].annStatus.strFeatureValue);
        }
    }
}
