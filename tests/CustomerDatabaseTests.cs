/*
 * Saves customers of the conventional (PKPackage) and addressable (PKPlus) families through their
 * Customer classes and reads them back. It also checks the in-use list that decides write access,
 * and runs each family's start-up upgrade against its database. Every test first calls
 * DataAccessLayerFactory.CreateMissingDatabases, so the configured database files exist before any
 * query. Database wraps a connection string in an OleDb data access layer, so a test can check
 * tables directly with SQL. A return code of 0 is taken as success throughout.
 */
extern alias Zenvefen;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Zenvefen::System.Data.OleDb;
using Xunit;

namespace Zenvefen.Tests
{
    // Each family's customers in its database, and the upgrade steps the start runs on them.
    public class CustomerDatabaseTests
    {
        /// <summary>
        /// Joins the shared connection prefix, the database entry named by key and the credentials,
        /// in that order. A missing key gives null, which string concatenation treats as empty, so
        /// the result would name no data source.
        /// </summary>
        static string ConnectionString(string key) =>
            ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings[key] + ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Data access layer over the database named by key, for checks that query tables directly
        /// rather than through the Customer classes.
        /// </summary>
        static DataAccessLayerBaseClass Database(string key) => DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, ConnectionString(key));

        [Fact]
        public void A_conventional_customer_is_saved_and_read_back()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            // The last name holds an apostrophe, so the save and the read must survive a quote
            // that would end a SQL string literal if it were pasted in as it stands.
            var customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer { FirstName = "Ada", LastName = "O'Neil", City = "Austin", PanelType = "5/10 Zones Conv." };
            // SaveCustomer returns 0 on success and leaves the new CustomerID on the object, which
            // the reads below look up.
            Assert.Equal(0, customer.SaveCustomer());

            var read = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            // The ref overload with an ID fills the given customer from the stored row. The
            // overload with only an ArrayList, below, lists the stored customers instead.
            Assert.Equal(0, read.getCustomer(ref read, customer.CustomerID));
            Assert.Equal("O'Neil", read.LastName);
            Assert.Equal("5/10 Zones Conv.", read.PanelType);
            ArrayList listed = new ArrayList();
            Assert.Equal(0, read.getCustomer(ref listed));
            Assert.Contains(listed.Cast<Honeywell.Zenvefen.PKPackage.Panel.Customer>(), c => c.CustomerID == customer.CustomerID);
            string phone = "5559876";
            // The number goes in through a ref string. It is read back into a variable that starts
            // as null, so a match shows the value came from the database.
            Assert.Equal(0, read.setPanelPhoneNo(customer.CustomerID, ref phone));
            string stored = null;
            Assert.Equal(0, read.getPanelPhoneNo(customer.CustomerID, ref stored));
            Assert.Equal("5559876", stored);
        }

        [Fact]
        public void An_addressable_customer_is_saved_and_read_back()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            var customer = new Honeywell.Zenvefen.PKPlus.Panel.Customer { FirstName = "Bo", LastName = "O'Lee", City = "Reno", PanelType = "636 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());

            var read = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            Assert.Equal(0, read.getCustomer(ref read, customer.CustomerID));
            Assert.Equal("O'Lee", read.LastName);
            Assert.Equal("636 Point Addressable", read.PanelType);
        }

        [Fact]
        public void A_computer_second_in_the_in_use_list_gets_write_access()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            var customer = new Honeywell.Zenvefen.PKPlus.Panel.Customer { FirstName = "Cy", PanelType = "636 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());
            // PC1 enters the in-use list first and PC2 second, so PC2 is not at the head of the
            // list when it asks for write access.
            Assert.Equal(0, customer.addCustomerToInUseCustData(customer.CustomerID, "PC1"));
            Assert.Equal(0, customer.addCustomerToInUseCustData(customer.CustomerID, "PC2"));

            Assert.Equal(0, customer.getWriteAccess(customer.CustomerID, "PC2"));
            ArrayList inUse = new ArrayList();
            Assert.Equal(0, customer.GetInUseData(customer.CustomerID, ref inUse));
            // After getWriteAccess the list reads PC2 then PC1: the computer given access moves
            // ahead of the one that held it.
            Assert.Equal(new object[] { "PC2", "PC1" }, inUse.ToArray());
        }

        [Fact]
        public void The_upgrade_at_start_builds_the_factory_default_templates_of_a_new_database()
        {
            // DataSourcePath takes the file path out of the connection string. Deleting that file
            // makes CreateMissingDatabases build a new addressable database for the upgrade to
            // work on.
            File.Delete(OleDbConnection.DataSourcePath(ConnectionString("DownloadDBPathAddressable")));
            DataAccessLayerFactory.CreateMissingDatabases();

            Assert.Equal(0, new Honeywell.Zenvefen.PKPlus.Panel.Manager().InstallationUpgrade(5, 6, 4, "8.1.8"));

            // Three templates named Factory Default with FactoryDefault set to 'Yes' are expected.
            // COUNT(*) comes back as a long, hence 3L.
            Assert.Equal(3L, Database("DownloadDBPathAddressable").ExecuteScalar(
                "SELECT COUNT(*) FROM Template WHERE TemplateName = 'Factory Default' AND FactoryDefault = 'Yes'", CommandType.Text));
        }

        [Fact]
        public void The_conventional_upgrade_gives_an_older_database_its_record_of_completion_objects()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            DataAccessLayerBaseClass db = Database("DownloadDBPathConventional");
            // Replacing the version row with 5.2.0 marks the database as older for
            // installationUpgrade. The 'Old' template is inserted without any record of
            // completion.
            db.ExecuteQuery("DELETE FROM VersionInfoConv");
            db.ExecuteQuery("INSERT INTO VersionInfoConv (Version) VALUES ('5.2.0')");
            db.ExecuteQuery("INSERT INTO Template (lngPanelRevisionID, ysnFactoryDefaultFlg, strTemplateName, strTemplateData) VALUES (1, False, 'Old', '')");

            int result = new Honeywell.Zenvefen.PKPackage.Panel.Manager().installationUpgrade();
            byte[] blob = (byte[])db.ExecuteScalar("SELECT oleTemplateRecordOfCompletion FROM Template WHERE strTemplateName = 'Old'", CommandType.Text);
            // Cleanup runs before the asserts, so a failed assertion leaves no 'Old' template or
            // altered version row behind for other tests.
            db.ExecuteQuery("DELETE FROM Template WHERE strTemplateName = 'Old'");
            db.ExecuteQuery("DELETE FROM VersionInfoConv");

            Assert.Equal(0, result);
            // BlobManager must turn the stored bytes back into a RecordOfCompletion, which shows
            // the upgrade filled the column for the template that already existed.
            Assert.IsAssignableFrom<Honeywell.Zenvefen.NFPA.RecordOfCompletion>(new Honeywell.Zenvefen.PKPlus.Application.BlobManager().deserialize(blob));
        }
    }
}
