/*
 * Covers the routes that customers and configurations take out of and into the program: the
 * APInterfaces reads, the Excel export, binary export to disk and import for both panel families,
 * and writing a program setting. StoredCustomer saves a conventional customer with a configuration
 * whose zone 1 is described as 'Gym'. StoredConfiguration reads that configuration back, so each
 * test can follow the marker along its route. The addressable types are reached through the
 * Addressable alias, and the conventional ones unqualified.
 */
extern alias Zenvefen;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.Interfaces;
using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;
using Addressable = Honeywell.Zenvefen.PKPlus.Panel;

namespace Zenvefen.Tests
{
    // APInterfaces, and the export to Excel and to disk and the import of conventional accounts.
    public class ImportExportTests
    {
        /// <summary>
        /// Each call saves a new customer row, which the caller tells apart from others by its
        /// CustomerID.
        /// </summary>
        static Customer StoredCustomer(string strFirstName, string strConfigType)
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Customer customer = new Customer { FirstName = strFirstName, LastName = "Lee", PhoneNumber = "5550101", City = "Austin", PanelType = "Conventional" };
            Assert.Equal(0, customer.SaveCustomer());
            FACP facp = new FACP();
            // Zone 1's description is the marker that later checks look for in the reads and
            // exports.
            facp.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValue = "Gym";
            // The configuration is stored under the type the caller passes, such as 'Saved'.
            Assert.Equal(0, new Manager().addConfigurationData(customer.CustomerID, strConfigType, ref facp));
            return customer;
        }

        static FACP StoredConfiguration(int intCustomerID)
        {
            // getConfigurationData loads the 'Saved' configuration into the object passed by ref,
            // which starts with revision ID 1.
            FACP facp = new FACP { intRevisionID = 1 };
            Assert.Equal(0, new Manager().getConfigurationData(intCustomerID, "Saved", ref facp));
            return facp;
        }

        [Fact]
        public void APInterfaces_returns_a_stored_customer_and_its_zones()
        {
            Customer customer = StoredCustomer("Ann", "Saved");
            APInterfaces api = new APInterfaces();

            // Single fails if the customer is missing or listed twice, so the list must hold
            // exactly one row with this ID.
            Customer listed = api.getCustomerData().Cast<Customer>().Single(c => c.CustomerID == customer.CustomerID);
            Assert.Equal("Ann", listed.FirstName);
            // getZoneData is indexed by the same number used when storing, so entry 1 is the zone
            // set to Gym.
            Assert.Equal("Gym", api.getZoneData(customer.CustomerID)[1].zoneDescription.strFeatureValue);
        }

        [Fact]
        public void A_stored_customer_is_exported_to_a_workbook_file()
        {
            Customer customer = StoredCustomer("Cy", "Saved");
            FACP facp = StoredConfiguration(customer.CustomerID);
            string strPath = Path.Combine(Path.GetTempPath(), "conventional-export.xls");
            File.Delete(strPath);

            Assert.Equal(0, new IOManager().ExportToExcel(strPath, facp, customer));

            string[] lines = File.ReadAllLines(strPath);
            int intCustomerInfo = Array.IndexOf(lines, "[CustomerInfo]");
            // The name line joins the first and last names with a space, so 'Cy' and 'Lee' give
            // 'Cy Lee', three lines below the [CustomerInfo] header. The phone follows on the next
            // line.
            Assert.Equal("Name\tCy Lee", lines[intCustomerInfo + 3]);
            Assert.Equal("Phone\t5550101", lines[intCustomerInfo + 4]);
            Assert.Contains(lines, line => line.Contains("Gym"));
        }

        [Fact]
        public void An_account_exported_to_disk_is_imported_into_an_empty_database()
        {
            Customer customer = StoredCustomer("Di", "Saved");
            // The import dialog opens in the settings' export folder, a relative path with a backslash.
            IOMediaManager.getSourceMediaDetailsForImport();
            Directory.CreateDirectory(IOMediaManager.FilePath);
            string strPath = IOMediaManager.FilePath + "\\account.bin";
            Assert.Equal(0, IOManager.Export(StoredConfiguration(customer.CustomerID), customer, strPath));
            // Deleting the customer's database and creating it again leaves an empty database, so
            // the import must bring the account back on its own.
            File.Delete(Zenvefen::System.Data.OleDb.OleDbConnection.DataSourcePath(customer.strConnectionString));
            DataAccessLayerFactory.CreateMissingDatabases();

            ArrayList imported = new ArrayList();
            // isConven returns 0 for a conventional file. The addressable test below expects 1,
            // and -1 for a file no reader accepts.
            Assert.Equal(0, IOManager.isConven(strPath));
            Assert.Equal(0, IOManager.Import(strPath, ref imported));
            // Import returns the configuration at index 0 and the customer at index 1.
            Customer importedCustomer = (Customer)imported[1];
            FACP importedFacp = (FACP)imported[0];
            // The customer is saved first, so its new CustomerID exists when addConfigurationData
            // stores the configuration under it.
            Assert.Equal(0, importedCustomer.SaveCustomer());
            Assert.Equal(0, new Manager().addConfigurationData(importedCustomer.CustomerID, "Saved", ref importedFacp));

            Customer read = new Customer();
            Assert.Equal(0, read.getCustomer(ref read, importedCustomer.CustomerID));
            Assert.Equal("Di", read.FirstName);
            Assert.Equal("5550101", read.PhoneNumber);
            Assert.Equal("Gym", StoredConfiguration(read.CustomerID).ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValue);
        }

        [Fact]
        public void An_addressable_file_is_imported_unless_it_holds_a_type_that_the_export_never_writes()
        {
            Addressable.Manager manager = new Addressable.Manager();
            Addressable.FACP facp = Addressable.FacpObject.CreatePanelObject(1, 40);
            // A string history event must survive the binary round trip.
            facp.historyData.historyEvents.Add("ALARM ZONE 1");
            string strPath = Path.Combine(Path.GetTempPath(), "addressable-account.bin");
            Assert.Equal(0, manager.exportToBinaryFile(facp, new Addressable.Customer { FirstName = "Eve" }, strPath));
            ArrayList imported = new ArrayList();
            Assert.Equal(1, IOManager.isConven(strPath));
            Assert.Equal(0, manager.importFromBinaryFile(strPath, ref imported));
            Assert.Equal("ALARM ZONE 1", ((Addressable.FACP)imported[0]).historyData.historyEvents[0]);
            Assert.Equal("Eve", ((Addressable.Customer)imported[1]).FirstName);

            // After a Version object is added, the export still writes the file and returns 0, but
            // the reader refuses it with -1.
            facp.historyData.historyEvents.Add(new Version(1, 0));
            Assert.Equal(0, manager.exportToBinaryFile(facp, new Addressable.Customer(), strPath));
            Assert.Equal(-1, manager.importFromBinaryFile(strPath, ref imported));
            // The FACP's own ImportFromBinaryFile and isConven refuse the same file too.
            Assert.Equal(-1, new Addressable.FACP().ImportFromBinaryFile(strPath, ref imported));
            Assert.Equal(-1, IOManager.isConven(strPath));
        }

        [Fact]
        public void The_download_password_is_written_to_the_program_settings()
        {
            // writeConfigSettings writes the settings of the running program (the entry assembly), so the
            // call runs in a small program of its own, beside the test's assemblies and a copy of its settings.
            string strExe = Path.Combine(Path.GetDirectoryName(typeof(IOManager).Assembly.Location), "SettingsWriter.exe");
            // The helper executable references only the IOManager assembly and is written into its
            // folder, so it loads the same assemblies as the test.
            CompilerParameters parameters = new CompilerParameters(new[] { typeof(IOManager).Assembly.Location }, strExe) { GenerateExecutable = true };
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(parameters,
                "class P { static int Main(string[] a) { return Honeywell.Zenvefen.PKPackage.IO.IOManager.writeConfigSettings(a[0], a[1]); } }").Errors.HasErrors);
            // Copying the test's configuration file as SettingsWriter.exe.config gives the helper
            // the same settings to rewrite.
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, strExe + ".config", true);

            // In its own domain the helper is the entry assembly. Its Main returns the result of
            // writeConfigSettings, which must be 0.
            AppDomain domain = AppDomain.CreateDomain("settings");
            Assert.Equal(0, domain.ExecuteAssembly(strExe, new[] { "DownloadPassword", "424242" }));
            AppDomain.Unload(domain);

            // The written file is opened as a mapped configuration, apart from the test's own
            // loaded settings.
            Configuration settings = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = strExe + ".config" }, ConfigurationUserLevel.None);
            Assert.Equal("424242", settings.AppSettings.Settings["DownloadPassword"].Value);
        }
    }
}
