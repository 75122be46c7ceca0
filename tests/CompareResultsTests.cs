/*
 * Drives the addressable comparison form frmCompareResults the way CompareFiles opens it. Two
 * configurations of one customer are stored through Manager, and CompareFiles' static fields name
 * them. The form is then shown over a CustomerDetail owner. Control reads the form's private
 * controls by reflection, and VisibleRows turns each visible grid row into its cell values joined
 * by ";". ClickCell raises a cell-content click through DataGridView's protected handler. The
 * tests press buttons and then check which rows remain visible, the group header text and the
 * printed difference report.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Zenvefen.Tests
{
    // The addressable comparison screen, opened as CompareFiles opens it, on two stored configurations.
    public class CompareResultsTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name; a renamed field makes GetField
        /// return null and the call throw.
        /// </summary>
        static T Control<T>(frmCompareResults form, string strName) =>
            (T)typeof(frmCompareResults).GetField(strName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);

        static string[] VisibleRows(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => string.Join(";", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();

        [Fact]
        public void An_uploaded_and_a_saved_configuration_show_their_differences_and_print_them()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Manager manager = new Manager();
            // Messages are loaded into CustomerDetail's static list before any form opens.
            manager.fetchMessages(ref CustomerDetail.arlMessages);
            // The static panel revision is set before the forms are created.
            CustomerDetail.objPanelRevision = new PanelRevisionAddr { intPanelType = 1, strFirmwareVersionID = "40", lngPanelRevisionID = 5, strpanelRevisiontext = "636 Point Addressable" };
            Customer customer = new Customer { FirstName = "Cmp", LastName = "Test", PanelType = "636 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());
            FACP facp = FacpObject.CreatePanelObject(1, 40);
            facp.intRevisionID = 5;
            Assert.Equal(0, manager.getFeatureValueMap(5));
            Assert.True(manager.fillFacpWithFactoryDefaults(ref facp));
            // "Saved" gets the plain factory defaults. One zone message and the ring count then
            // change and are stored as "Uploaded", so only these should differ.
            Assert.Equal(0, manager.insertConfigurationData(customer.CustomerID, "Saved", FACPType.Configuration, null, ref facp));
            facp.systemConfigData.inputOutput.zone[7].zoneMessage.strFeatureValueDesc = "STAIR B";
            facp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = "7";
            Assert.Equal(0, manager.insertConfigurationData(customer.CustomerID, "Uploaded", FACPType.Configuration, null, ref facp));
            // Both sides point at the same customer, with "Uploaded" as the first file (File1) and
            // "Saved" as the second.
            CompareFiles.intCustIdForFirstCustomer = CompareFiles.intCustIdForSecondCustomer = customer.CustomerID;
            CompareFiles.strFirstCustomerConfiguration = "Uploaded";
            CompareFiles.strSecondCustomerConfiguration = "Saved";
            string strReports = Path.GetFullPath("C:\\PS-Tools\\ReportsConventional\\PDFs");
            // The start time is set a second back, so a report written within the same second
            // still counts as new.
            DateTime started = DateTime.Now.AddSeconds(-1);

            using (CustomerDetail owner = new CustomerDetail())
            using (frmCompareResults form = new frmCompareResults())
            {
                owner.Show();
                form.Show(owner);
                // DoEvents lets pending window messages run, so the form's load work is done
                // before the grids are read.
                Application.DoEvents();
                DataGridView gridZones = Control<DataGridView>(form, "dataGridZones");
                // Before any filtering, each zone shows two rows, one for each configuration.
                Assert.Equal(2 * facp.systemConfigData.inputOutput.zone.Length, VisibleRows(gridZones).Length);

                Control<Button>(form, "btn_Difference").PerformClick();
                string[] arlZones = VisibleRows(gridZones);
                // After Difference only the two rows of the changed zone remain; the File1 row
                // comes first and ends with the new description.
                Assert.Equal(2, arlZones.Length);
                Assert.StartsWith("File1;", arlZones[0]);
                Assert.EndsWith(";STAIR B", arlZones[0]);
                // A differing row is marked with the background colour (231, 173, 165).
                Assert.Equal(System.Drawing.Color.FromArgb(231, 173, 165), gridZones.Rows.Cast<DataGridViewRow>().First(r => r.Visible).DefaultCellStyle.BackColor);
                Control<Button>(form, "btnExpandAll").PerformClick();
                // The ring count shows zero-padded as "07" in the expanded system grid.
                Assert.Contains(VisibleRows(Control<DataGridView>(form, "gridSystemConfig")), r => r.Trim().StartsWith("No. of Rings to Answer;07;"));

                Control<Button>(form, "btnPrintDiff").PerformClick();
            }
            // The report is read after the form is disposed. Single() fails if no report, or more
            // than one, was written in that folder since the start time.
            string report = File.ReadAllText(new DirectoryInfo(strReports).GetFiles("Difference In Configuration_*").Where(f => f.LastWriteTime >= started).Single().FullName);
            Assert.Contains("Zones differ: True", report);
            Assert.Contains("Detectors differ: False", report);
        }
        // Stores the factory default of a revision as a new customer's "Saved" configuration and,
        // after change, as its "Uploaded" one; opens the comparison of the two as CompareFiles
        // does, once a click on the customer's row has set the panel revision.
        static void Compare(PanelRevisionAddr revision, Action<FACP> change, Action<frmCompareResults> check)
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Manager manager = new Manager();
            manager.fetchMessages(ref CustomerDetail.arlMessages);
            Customer customer = new Customer { FirstName = "Cmp" + revision.lngPanelRevisionID, LastName = "Test", PanelType = revision.strpanelRevisiontext };
            Assert.Equal(0, customer.SaveCustomer());
            // The firmware string is converted to an int for the panel object, so it must be
            // numeric: "30" becomes 30.
            FACP facp = FacpObject.CreatePanelObject(revision.intPanelType, Convert.ToInt32(revision.strFirmwareVersionID));
            facp.intRevisionID = revision.lngPanelRevisionID;
            Assert.Equal(0, manager.getFeatureValueMap(revision.lngPanelRevisionID));
            Assert.True(manager.fillFacpWithFactoryDefaults(ref facp));
            Assert.Equal(0, manager.insertConfigurationData(customer.CustomerID, "Saved", FACPType.Configuration, null, ref facp));
            change(facp);
            Assert.Equal(0, manager.insertConfigurationData(customer.CustomerID, "Uploaded", FACPType.Configuration, null, ref facp));
            CompareFiles.intCustIdForFirstCustomer = CompareFiles.intCustIdForSecondCustomer = customer.CustomerID;
            CompareFiles.strFirstCustomerConfiguration = "Uploaded";
            CompareFiles.strSecondCustomerConfiguration = "Saved";
            using (CustomerDetail owner = new CustomerDetail())
            using (frmCompareResults form = new frmCompareResults())
            {
                owner.Show();
                // Assigned after the owner is shown, so this value is the one in place when the
                // comparison form opens.
                CustomerDetail.objPanelRevision = revision;
                form.Show(owner);
                Application.DoEvents();
                check(form);
            }
        }

        /// <summary>
        /// Calls the protected OnCellContentClick, which raises CellContentClick as a click on a
        /// cell's content would.
        /// </summary>
        static void ClickCell(DataGridView grid, int iColumn, int iRow) =>
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(iColumn, iRow) });

        [Fact]
        public void Folding_the_only_differing_group_of_a_50_point_comparison_offers_Expand_All()
        {
            Compare(new PanelRevisionAddr { intPanelType = 3, strFirmwareVersionID = "30", lngPanelRevisionID = 4, strpanelRevisiontext = "50 Point Addressable" },
                facp => facp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = "7",
                form =>
                {
                    Control<Button>(form, "btn_Difference").PerformClick();
                    Control<Button>(form, "btnExpandAll").PerformClick();
                    DataGridView grid = Control<DataGridView>(form, "gridSystemConfig");
                    // After Difference and Expand All, the first row is the expanded group header.
                    // Folding it turns "-" into "+", and since this is the only differing group,
                    // Expand All must be enabled again.
                    Assert.Equal("- Central Station", grid[0, 0].Value);
                    ClickCell(grid, 0, 0);
                    Assert.Equal("+ Central Station", grid[0, 0].Value);
                    Assert.True(Control<Button>(form, "btnExpandAll").Enabled);
                });
        }

        [Fact]
        public void Clicking_a_banner_text_that_starts_with_a_dash_leaves_it_and_its_group_as_shown()
        {
            Compare(new PanelRevisionAddr { intPanelType = 1, strFirmwareVersionID = "40", lngPanelRevisionID = 5, strpanelRevisiontext = "636 Point Addressable" },
                facp => facp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = "-LOBBY-",
                form =>
                {
                    Control<Button>(form, "btnExpandAll").PerformClick();
                    DataGridView grid = Control<DataGridView>(form, "gridSystemConfig");
                    // Finds the row whose second cell is exactly "-LOBBY-"; prefixing "" turns a
                    // null cell into an empty string.
                    int iRow = grid.Rows.Cast<DataGridViewRow>().First(r => ("" + r.Cells[1].Value) == "-LOBBY-").Index;
                    string[] arlShown = VisibleRows(grid);
                    // The text begins with "-" like an expanded header, yet clicking it must
                    // change neither the cell nor which rows are shown.
                    ClickCell(grid, 1, iRow);
                    Assert.Equal("-LOBBY-", grid[1, iRow].Value);
                    Assert.Equal(arlShown, VisibleRows(grid));
                });
        }
    }
}
