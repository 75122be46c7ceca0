/*
 * Drives the customer window, CustomerDetail, from code. Each test builds the form, shows it, and
 * reaches its non-public handlers and fields by reflection. Modal dialogs that a handler raises
 * are answered by a WinForms timer. The timer polls Application.OpenForms and presses the button
 * whose text matches the next expected answer, and collects each dialog's string fields for the
 * asserts. Customers are saved directly through the conventional or addressable Customer class
 * under a random first name for each instance, so rows from other tests and runs can be told apart
 * in the shared database. Static flags that the form reads, boolNetworkDB and bIsRestoreDb, are
 * reset in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Xunit;
using ConventionalCustomer = Honeywell.Zenvefen.PKPackage.Panel.Customer;

namespace Zenvefen.Tests
{
    // Part 015, the main window: the customer list, the customer fields and the jobs started from its menus.
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Reaches instance and static members, public or not, since handlers and controls need not
        /// be public.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        readonly CustomerDetail form;
        /// <summary>
        /// Eight hex characters of a new Guid give each test instance its own first name, 'Cust'
        /// followed by those eight characters.
        /// </summary>
        readonly string strName = "Cust" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public MainWindowTests()
        {
            // Runs before the form is built, so its databases are present when it is shown.
            DataAccessLayerFactory.CreateMissingDatabases();
            form = new CustomerDetail();
        }

        /// <summary>
        /// xUnit calls Dispose once after each test, since each test gets its own instance and
        /// form.
        /// </summary>
        public void Dispose()
        {
            Set("boolErrorOccured", true);
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Reads or writes a field of the form by name.
        /// </summary>
        object Get(string name) => typeof(CustomerDetail).GetField(name, Members).GetValue(form);
        void Set(string name, object value) => typeof(CustomerDetail).GetField(name, Members).SetValue(form, value);
        T Control<T>(string name) => (T)Get(name);
        DataGridView Grid => Control<DataGridView>("gridCustomer");
        /// <summary>
        /// Invokes a handler by name with the form as sender and empty event args, the signature
        /// that WinForms event handlers take.
        /// </summary>
        void Click(string handler) => typeof(CustomerDetail).GetMethod(handler, Members).Invoke(form, new object[] { form, EventArgs.Empty });

        // Runs the handler; each modal dialog it opens is answered with the next button text, and the
        // texts of the dialogs are returned.
        List<string> Answering(string handler, params string[] buttons)
        {
            List<string> texts = new List<string>();
            Queue<string> answers = new Queue<string>(buttons);
            // A WinForms Timer ticks on the UI thread, so it still fires while the handler waits
            // in a modal dialog's message loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot because clicking a button closes a dialog and changes
                // OpenForms during the loop. The form under test is left out.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    // A dialog's text is its non-empty string fields joined by spaces. A dialog
                    // still open on a later tick adds another entry.
                    texts.Add(string.Join(" ", dialog.GetType().GetFields(Members).Where(f => f.FieldType == typeof(string))
                        .Select(f => (string)f.GetValue(dialog)).Where(s => !string.IsNullOrEmpty(s))));
                    // Ampersands are stripped, so '&Yes' matches 'Yes'. Only the button matching
                    // the head of the queue is chosen, and none once the answers run out.
                    Button button = AllControls(dialog).OfType<Button>().FirstOrDefault(b => answers.Count > 0 && b.Text.Replace("&", "") == answers.Peek());
                    // A dialog with no matching button stays open and is tried again on the next
                    // tick.
                    if (button == null)
                        continue;
                    answers.Dequeue();
                    button.PerformClick();
                }
            };
            timer.Start();
            try
            {
                Click(handler);
            }
            finally
            {
                // Stopping in finally keeps the timer from answering later dialogs when the
                // handler throws.
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// Walks the control tree depth first, each control before its children, so buttons nested
        /// in panels are found.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        /// <summary>
        /// Returns null when no row has that first name, and the caller then fails on the null.
        /// </summary>
        DataGridViewRow Row(string strFirstName) =>
            Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells["ColFirstNameGridCustomer"].Value == strFirstName);

        ConventionalCustomer StoredCustomer()
        {
            ConventionalCustomer customer = new ConventionalCustomer { FirstName = strName, LastName = "Stored", City = "Austin", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, customer.SaveCustomer());
            return customer;
        }

        void NewCustomer(string strFirstName)
        {
            // Showing the form and processing pending messages before the click lets its load work
            // run first.
            form.Show();
            Application.DoEvents();
            Click("btnNewCustomer_Click");
            Control<TextBox>("tbxFirstName").Text = strFirstName;
            Control<TextBox>("tbxLastName").Text = "Hopper";
            // Selecting the panel type by its text needs the combo box to hold that exact item.
            Control<ComboBox>("cmbPanelType").SelectedItem = "5/10 Zones Conv.";
        }

        [Fact]
        public void A_customer_entered_and_saved_appears_in_the_grid()
        {
            // Another customer is saved first, so the grid holds more than the one being entered.
            new ConventionalCustomer { FirstName = "Other" + strName, PanelType = "5/10 Zones Conv." }.SaveCustomer();
            NewCustomer(strName);
            // Each dialog the save raises is answered with Yes.
            Answering("btnSaveOnCustomer_Click", "Yes");

            Assert.Equal("Hopper", Row(strName).Cells["ColLastNameGridCustomer"].Value);
            Assert.Equal("Hopper", Control<TextBox>("tbxLastName").Text);
            ArrayList stored = new ArrayList();
            // The database is read as well, which shows the save reached it and not only the grid.
            new ConventionalCustomer().getCustomer(ref stored);
            Assert.Contains(stored.Cast<ConventionalCustomer>(), c => c.FirstName == strName && c.PanelType == "5/10 Zones Conv.");
        }

        [Fact]
        public void Clicking_a_customer_in_the_grid_shows_that_customer_in_the_fields()
        {
            new ConventionalCustomer { FirstName = "Other" + strName, PanelType = "5/10 Zones Conv." }.SaveCustomer();
            StoredCustomer();
            form.Show();
            Application.DoEvents();
            // The grid raises CellClick from its mouse press, as Mono's does.
            typeof(DataGridView).GetMethod("OnCellClick", Members).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, Row(strName).Index) });

            Assert.Equal(strName, Control<TextBox>("tbxFirstName").Text);
            Assert.Equal("Austin", Control<ComboBox>("cbxCity").Text);
        }

        [Fact]
        public void Clicking_an_empty_row_when_the_sort_puts_empty_rows_first_keeps_the_window()
        {
            StoredCustomer();
            form.Show();
            Application.DoEvents();
            // An empty row, as the grid holds below ten customers; sorting downward puts it first.
            Grid.Rows.Add();
            Grid.Sort(Grid.Columns["ColFirstNameGridCustomer"], System.ComponentModel.ListSortDirection.Descending);
            Assert.Null(Grid.Rows[0].Cells["ColFirstNameGridCustomer"].Value);
            typeof(DataGridView).GetMethod("OnCellClick", Members).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, 0) });

            // A click on a row with no customer must leave the form open.
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void An_addressable_customer_another_computer_uses_enables_get_write_access()
        {
            var customer = new Honeywell.Zenvefen.PKPlus.Panel.Customer { FirstName = strName, PanelType = "636 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());
            Assert.Equal(0, customer.addCustomerToInUseCustData(customer.CustomerID, "OTHERPC"));
            form.Show();
            Application.DoEvents();
            // boolNetworkDB is static, so it is reset in finally to keep its value out of other
            // tests.
            CustomerDetail.boolNetworkDB = true;
            try
            {
                typeof(DataGridView).GetMethod("OnCellClick", Members).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, Row(strName).Index) });
                // With OTHERPC holding the customer in the in-use list, the menu item for taking
                // write access must be enabled.
                Assert.True(Control<ToolStripMenuItem>("getWriteAccessToolStripMenuItem").Enabled);
            }
            finally
            {
                CustomerDetail.boolNetworkDB = false;
            }
        }

        [Fact]
        public void An_empty_first_name_is_refused_with_the_codes_message()
        {
            NewCustomer("");
            // The OK answer closes the message the refused save shows.
            List<string> texts = Answering("btnSaveOnCustomer_Click", "OK");

            // The label still reading New Customer shows that the form stayed on the new, unsaved
            // entry.
            Assert.Contains(texts, t => t.Contains(CustomerDetail.udtMessages[103].ToString()));
            Assert.Equal("New Customer", ((ToolStripLabel)Get("toolStripLabelOnCustomerDetail")).Text);
        }

        [Fact]
        public void Search_finds_a_stored_customer_and_show_all_lists_all_again()
        {
            StoredCustomer();
            form.Show();
            Application.DoEvents();
            // Index 0 selects the first search field. The lower-cased name must still match, so
            // the search ignores case.
            Control<ComboBox>("cbxFindOnCustomer").SelectedIndex = 0;
            Control<TextBox>("tbxSearchOnCustomer").Text = strName.ToLower();
            Click("btnSearch_Click");

            // Rows whose ColCustomerId is null are empty rows, and the filter skips them.
            DataGridViewRow[] shown = Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["ColCustomerId"].Value != null).ToArray();
            Assert.Single(shown);
            Assert.Equal(strName, shown[0].Cells["ColFirstNameGridCustomer"].Value);

            Click("btnShowAll_Click");
            // Show all must bring back as many filled rows as the form's iCustomerCount.
            Assert.Equal(CustomerDetail.iCustomerCount, Grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["ColCustomerId"].Value != null));
        }

        [Fact]
        public void The_central_station_report_writes_its_file_with_the_customers_values()
        {
            ConventionalCustomer customer = StoredCustomer();
            var facp = new Honeywell.Zenvefen.PKPackage.Panel.FACP { PanelRevisionText = "5/10 Zones Conv.", intRevisionID = 1 };
            var manager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
            // The factory default configuration is loaded with getData and saved as the customer's
            // 'Saved' one, which gives the report data to print.
            Assert.Equal(0, manager.getData(customer.CustomerID, Honeywell.Zenvefen.PKPackage.Panel.FACPType.FACTORY, "Factory Default", ref facp));
            Assert.Equal(0, manager.addConfigurationData(customer.CustomerID, "Saved", ref facp));
            form.Show();
            Application.DoEvents();
            // Setting CurrentCell selects the customer the report is made for.
            Grid.CurrentCell = Row(strName).Cells[1];

            List<string> texts = Answering("centralStationReportToolStripMenuItem_Click", "OK");

            string folder = Path.GetFullPath("C:\\PS-Tools\\ReportsConventional\\PDFs");
            // If the folder is missing, the collected dialog texts become the failure message.
            Assert.True(Directory.Exists(folder), string.Join("|", texts));
            // Single needs exactly one report matching this test's own name. The first and last
            // names appear in the file as the name followed by 'Stored'.
            string report = Directory.GetFiles(folder, strName + "_*.pdf").Single();
            Assert.Contains("Zone and event code map", File.ReadAllText(report));
            Assert.Contains(strName + " Stored", File.ReadAllText(report));
        }

        [Fact]
        public void A_customer_with_a_letter_in_the_zip_code_is_refused()
        {
            form.Show();
            Application.DoEvents();
            // A letter O, not a zero, stands among the digits, and the form must refuse it when
            // the field loses focus.
            Control<TextBox>("tbxZipCode").Text = "787O1";
            Click("tbxZipCode_Leave");
            // The refusal goes to the static helper label, which must read message 99.
            Assert.Equal(CustomerDetail.udtMessages[99].ToString(), CustomerDetail.lblHelperToDisplayMessage.Text);
        }

        [Fact]
        public void Restoring_the_live_database_as_its_own_backup_keeps_its_customers()
        {
            ConventionalCustomer customer = StoredCustomer();
            // The path is resolved from the working directory, like the relative
            // DownloadDBPathConventional setting.
            string strLive = Path.GetFullPath(Path.Combine("Data", "PSTools-Database", "ConfigureDB_Conventional.mdb"));
            Assert.True(File.Exists(strLive));
            // The open dialog starts at the desktop folder, as on a user's machine.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The open dialog is answered with the live database itself.
            Timer timer = new Timer { Interval = 100 };
            // Finds the file name box, an editable ComboBox of exactly that type, and the Open
            // button. The timer stops before the click, so the dialog is filled only once.
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    ComboBox fileName = AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    Button open = AllControls(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    if (fileName == null || open == null)
                        continue;
                    timer.Stop();
                    fileName.Text = strLive;
                    open.PerformClick();
                }
            };
            timer.Start();
            try
            {
                // Answering runs alongside the timer and presses OK on any message box the restore
                // shows.
                Answering("RestoreBkuptoolStripMenuItem1_Click", "OK");
            }
            finally
            {
                timer.Stop();
                // bIsRestoreDb is static and is cleared, so its value from this restore does not
                // carry into other tests.
                CustomerDetail.bIsRestoreDb = false;
            }

            ConventionalCustomer read = new ConventionalCustomer();
            Assert.Equal(0, read.getCustomer(ref read, customer.CustomerID));
            // The customer saved before the restore must still be readable by its ID.
            Assert.Equal(strName, read.FirstName);
        }

        [Fact]
        public void Compare_of_two_stored_configurations_shows_their_difference()
        {
            var manager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
            ConventionalCustomer[] customers = { StoredCustomer(), StoredCustomer() };
            foreach (ConventionalCustomer customer in customers)
            {
                var facp = new Honeywell.Zenvefen.PKPackage.Panel.FACP { PanelRevisionText = "5/10 Zones Conv.", intRevisionID = 1 };
                Assert.Equal(0, manager.getData(customer.CustomerID, Honeywell.Zenvefen.PKPackage.Panel.FACPType.FACTORY, "Factory Default", ref facp));
                // Only the second configuration gets KITCHEN in zone 2, so the two differ in that
                // zone.
                if (customer == customers[1])
                    facp.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "KITCHEN";
                Assert.Equal(0, manager.addConfigurationData(customer.CustomerID, "Saved", ref facp));
            }
            // The compare window gets its customers and configuration types from these static
            // fields, so they are set before it is built.
            CompareFiles.intCustIdForFirstCustomer = customers[0].CustomerID;
            CompareFiles.intCustIdForSecondCustomer = customers[1].CustomerID;
            CompareFiles.strFirstCustomer = CompareFiles.strSecondCustomer = strName;
            CompareFiles.strFirstCustomerConfiguration = CompareFiles.strSecondCustomerConfiguration = "Saved";

            using (CompareAfterSelect compare = new CompareAfterSelect())
            {
                compare.Show();
                Application.DoEvents();
                typeof(CompareAfterSelect).GetMethod("btn_Difference_Click", Members).Invoke(compare, new object[] { compare, EventArgs.Empty });
                DataGridView second = (DataGridView)typeof(CompareAfterSelect).GetField("gridConfigTwo", Members).GetValue(compare);
                // The difference row for zone index 2 is named 'IDC Zone 3 description', so the
                // display counts zones from one. Column 2 holds the second configuration's value.
                Assert.Equal("IDC Zone 3 description", second[0, 0].Value);
                Assert.Equal("KITCHEN", second[2, 0].Value);
            }
        }
    }
}
