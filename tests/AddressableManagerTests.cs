extern alias Zenvefen;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using Zenvefen::System.Data.OleDb;

namespace Zenvefen.Tests
{
    // The addressable panel manager (part 011): customers, configurations, templates, comparisons,
    // NFPA records and the database upgrade, over the program's addressable databases.
    public class AddressableManagerTests
    {
        static FACP Panel(int intPanelType, int intFirmware, int intRevision)
        {
            FACP facp = FacpObject.CreatePanelObject(intPanelType, intFirmware);
            facp.intRevisionID = intRevision;
            return facp;
        }

        // A 9600 (revision 5) configuration holding the factory defaults of the fixed database.
        static FACP FactoryDefaults(Manager manager)
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            FACP facp = Panel(1, 40, 5);
            Assert.Equal(0, manager.getFeatureValueMap(5));
            Assert.True(manager.fillFacpWithFactoryDefaults(ref facp));
            return facp;
        }

        static int NewCustomer(string strLastName)
        {
            Customer customer = new Customer { FirstName = "Ann", LastName = strLastName, PanelType = "636 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());
            return customer.CustomerID;
        }

        [Fact]
        public void A_customer_is_added_updated_found_and_deleted()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Customer customer = new Customer { FirstName = "Jo", LastName = "O'Hara", City = "Austin", PanelType = "198 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());
            int id = customer.CustomerID;
            Assert.True(id > 0);

            customer.City = "Dallas";
            Assert.Equal(0, customer.UpdateCustomer(id));
            Customer found = new Customer();
            Assert.Equal(0, found.getCustomer(ref found, id));
            Assert.Equal("O'Hara", found.LastName);
            Assert.Equal("Dallas", found.City);
            ArrayList same = new ArrayList();
            Assert.Equal(0, found.getCustomerBasedOnRevision(ref same, "198"));
            Assert.Contains(same.Cast<Customer>(), c => c.CustomerID == id);

            Assert.Equal(0, found.DeleteCustomer(id));
            Assert.Equal(1, found.getCustomer(ref found, id));
            Assert.Equal(1, found.DeleteCustomer(id));
            Assert.Equal(1, new Customer().SaveCustomer());
        }

        [Fact]
        public void A_saved_configuration_loads_back_equal_and_is_not_saved_twice()
        {
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            int id = NewCustomer("Saved");
            facp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = "NORTH WING";
            facp.systemConfigData.inputOutput.zone[3].zoneMessage.strFeatureValueDesc = "LOBBY";
            facp.deviceConfigData.detector[10].CustomLabel.strFeatureValue = "ROOM 10";
            facp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = "7";

            Assert.Equal(0, manager.insertConfigurationData(id, "Saved", FACPType.Configuration, null, ref facp));
            Assert.Equal(3, manager.insertConfigurationData(id, "Saved", FACPType.Configuration, null, ref facp));
            Assert.True(manager.configFilesExists(id, "Saved"));
            Assert.False(manager.configFilesExists(id, "Uploaded"));

            FACP loaded = Panel(1, 40, 5);
            Assert.Equal(0, new Manager().FillFACP(id, "Saved", ref loaded));
            Assert.Equal("NORTH WING", loaded.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
            Assert.Equal("LOBBY", loaded.systemConfigData.inputOutput.zone[3].zoneMessage.strFeatureValueDesc);
            Assert.Equal("ROOM 10", loaded.deviceConfigData.detector[10].CustomLabel.strFeatureValue);
            Assert.Equal("07", loaded.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);

            loaded.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = "SOUTH WING";
            Assert.Equal(0, manager.updateConfigurationData(id, "Saved", ref loaded));
            FACP updated = Panel(1, 40, 5);
            Assert.Equal(0, manager.FillFACP(id, "Saved", ref updated));
            Assert.Equal("SOUTH WING", updated.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
        }

        [Fact]
        public void A_template_is_saved_listed_and_deleted()
        {
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            manager.deleteTemplateData("Mall", 5);
            facp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = "MALL";

            Assert.Equal(0, manager.addTemplateData(0, 5, "Mall", ref facp));
            Assert.Equal(1, manager.addTemplateData(0, 5, "Mall", ref facp));
            string[] names = new string[manager.getTemplateCount(5)];
            Assert.Equal(0, manager.getTemplateNames(ref names, 5));
            Assert.Contains("Mall", names);
            FACP loaded = Panel(1, 40, 5);
            Assert.Equal(0, manager.FillFACP(0, "Mall", ref loaded));
            Assert.Equal("MALL", loaded.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);

            Assert.Equal(0, manager.deleteTemplateData("Mall", 5));
            Assert.Equal(1, manager.deleteTemplateData("Mall", 5));
        }

        [Fact]
        public void Saving_the_factory_default_again_keeps_the_other_templates_of_the_revision()
        {
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            manager.deleteTemplateData("Office", 5);
            Assert.Equal(0, manager.InsertDefaultTemplate(5, "Factory Default", "Yes", ref facp));
            Assert.Equal(0, manager.addTemplateData(0, 5, "Office", ref facp));

            Assert.Equal(0, manager.InsertDefaultTemplate(5, "Factory Default", "Yes", ref facp));
            string[] names = new string[manager.getTemplateCount(5)];
            Assert.Equal(0, manager.getTemplateNames(ref names, 5));
            Assert.Contains("Office", names);
            Assert.Equal(0, manager.deleteTemplateData("Office", 5));
        }

        [Fact]
        public void Two_configurations_compare_with_one_zone_different_and_equal_settings()
        {
            Manager manager = new Manager();
            FACP first = FactoryDefaults(manager);
            FACP second = FactoryDefaults(manager);
            second.systemConfigData.inputOutput.zone[7].zoneMessage.strFeatureValueDesc = "STAIR B";

            ArrayList zones = new ArrayList();
            Assert.Equal(0, manager.CompareZones(first, second, ref zones));
            Assert.Equal(2, zones.Count);
            Assert.Equal("File 1", ((Zones)zones[0]).strFile);
            Assert.Equal("STAIR B", ((Zones)zones[1]).strZoneMessage);
            Assert.Equal(first.systemConfigData.inputOutput.zone[7].zoneNumber.ToString(), ((Zones)zones[1]).strZoneNumber);

            ArrayList settings = new ArrayList { "stale" };
            Assert.Equal((int)FuncCompareSystemConfigurationReturnValues.Success, manager.compareSystemConfiguration(first, second, ref settings));
            Assert.Empty(settings);

            FACP other = Panel(2, 40, 6);
            Assert.Equal((int)FuncCompareSystemConfigurationReturnValues.Incompatible, manager.compareSystemConfiguration(first, other, ref settings));
            Assert.Equal(2, manager.CompareZones(first, other, ref zones));
        }

        [Fact]
        public void The_nfpa_records_are_stored_and_read_back()
        {
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            int id = NewCustomer("Nfpa");
            facp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Central Library";
            facp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue = "2";
            Assert.Equal(0, manager.insertConfigurationData(id, "Saved", FACPType.Configuration, null, ref facp));

            FACP read = Panel(1, 40, 5);
            Assert.Equal(0, manager.getROCITDataFromDB(id, FACPType.Configuration, "Saved", ref read));
            Assert.Equal("Central Library", read.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue);
            Assert.Equal("2", read.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue);
            Assert.Equal(5, manager.getROCITDataFromDB(id, FACPType.Configuration, "Uploaded", ref read));

            Assert.Equal(0, manager.FillNFPAROC(ref read));
            Assert.Equal("Site Name ", read.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName);
            Assert.Equal(0, manager.FillNFPAIT(ref read));
            Assert.Equal("Visual", read.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureName);
            Honeywell.Zenvefen.NFPA.NotificationAppliances appliances = read.inspectionTesting.secondaryPower.notificationAppliances;
            Assert.Equal(new[] { "Audible", "Visible", "Speakers", "Voice Clarity" }, new[] { appliances.audible.entity.strFeatureName,
                appliances.visible.entity.strFeatureName, appliances.speakers.entity.strFeatureName, appliances.voiceClarity.entity.strFeatureName });
        }

        [Fact]
        public void Uploaded_history_is_stored_read_back_and_deleted()
        {
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            int id = NewCustomer("Upload");
            facp.historyData.historyEvents.Add("ALARM ZONE 3");
            int history = manager.getUploadTypeId("History");

            Assert.False(manager.UploadFilesExists(id));
            Assert.Equal(1, manager.insertUploadinfo(id, history, facp));
            Assert.Equal(1, manager.insertUploadinfo(id, history, facp));
            Assert.True(manager.UploadFilesExists(id, history));
            Assert.False(manager.UploadFilesExists(id, manager.getUploadTypeId("WalkTest")));
            FACP read = FacpObject.CreatePanelObject(1, 40);
            Assert.Equal(0, manager.getUploadInfo(id, history, ref read));
            Assert.Equal(new object[] { "ALARM ZONE 3" }, read.historyData.historyEvents.ToArray());

            Assert.Equal(0, manager.DeleteUploadFiles(id));
            Assert.Equal(1, manager.DeleteUploadFiles(id));
            Assert.False(manager.UploadFilesExists(id));
        }

        [Fact]
        public void The_database_upgrade_builds_the_factory_default_templates()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Manager manager = new Manager();
            manager.SetVersionDetails("8.0.0");

            Assert.Equal(0, manager.InstallationUpgrade(5, 6, 4, "8.0.0"));
            foreach (int[] panel in new[] { new[] { 1, 40, 5 }, new[] { 2, 40, 6 }, new[] { 3, 30, 4 } })
            {
                Assert.True(manager.DefaultTemplateExists(panel[2]));
                FACP facp = Panel(panel[0], panel[1], panel[2]);
                Assert.Equal(0, manager.FillFACP(0, "Factory Default", ref facp));
                Assert.Equal("00", facp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                Assert.Equal("14", facp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
            }
        }

        [Fact]
        public void The_database_upgrade_gives_a_configuration_without_nfpa_records_its_own()
        {
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            facp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Central Library";
            Assert.Equal(0, manager.insertConfigurationData(NewCustomer("Library"), "Saved", FACPType.Configuration, null, ref facp));
            facp = FactoryDefaults(manager);
            int id = NewCustomer("Older");
            Assert.Equal(0, manager.insertConfigurationData(id, "Saved", FACPType.Configuration, null, ref facp));
            DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"])
                .ExecuteQuery("UPDATE ConfigDetails SET RecordOfCompletion = NULL, InspectionTesting = NULL WHERE CustomerId = @id", new IDataParameter[] { new OleDbParameter("@id", OleDbType.Integer) { Value = id } });

            manager.SetVersionDetails("8.0.0");
            Assert.Equal(0, manager.InstallationUpgrade(5, 6, 4, "8.0.0"));
            FACP read = Panel(1, 40, 5);
            Assert.Equal(0, manager.getROCITDataFromDB(id, FACPType.Configuration, "Saved", ref read));
            Assert.NotEqual("Central Library", read.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue);
        }

        [Fact]
        public void A_pk_database_without_its_adjective_noun_table_is_not_reported_migrated()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            string pkDatabase = System.IO.Path.GetTempFileName();
            Manager manager = new Manager();
            FACP facp = Panel(2, 40, 6);

            Assert.ThrowsAny<System.Exception>(() => manager.PKDbMigrate(2, 40, pkDatabase, NewCustomer("Migrated"), ref facp));
            System.IO.File.Delete(pkDatabase);
        }

        [Fact]
        public void A_pk_database_history_and_walk_test_ended_by_an_empty_row_are_saved_with_the_migration()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            string pkDatabase = System.IO.Path.GetTempFileName();
            DataAccessLayerBaseClass pk = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JETOLEDB, ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + pkDatabase);
            pk.ExecuteQuery("CREATE TABLE Custom_Adjective_Noun ([Adjective/Noun] TEXT, Type TEXT)");
            pk.ExecuteQuery("CREATE TABLE U_Walktest (Walktest_entry TEXT)");
            pk.ExecuteQuery("CREATE TABLE U_History (History_entry TEXT)");
            pk.ExecuteQuery("INSERT INTO U_History VALUES ('HIST-ENTRY-1')");
            pk.ExecuteQuery("INSERT INTO U_History VALUES ('')");
            pk.ExecuteQuery("INSERT INTO U_Walktest VALUES ('WALK-ENTRY-1')");
            pk.ExecuteQuery("INSERT INTO U_Walktest VALUES ('')");
            Manager manager = new Manager();
            FACP facp = FactoryDefaults(manager);
            Assert.Equal(0, manager.InsertDefaultTemplate(5, "Factory Default", "Yes", ref facp));
            int id = NewCustomer("Migrated");

            Assert.Equal(0, manager.PKDbMigrate(1, 40, pkDatabase, id, ref facp));
            Assert.True(manager.UploadFilesExists(id, 1));
            Assert.True(manager.UploadFilesExists(id, 2));
            System.IO.File.Delete(pkDatabase);
        }
    }
}
