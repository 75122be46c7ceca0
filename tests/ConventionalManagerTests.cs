/*
 * Runs the conventional data layer against real databases. Each test gets a fresh Customer, saved
 * in the constructor with a random ten-character phone number. Dispose deletes that customer's
 * configurations and then the customer itself. FactoryDefault and Load build a panel for "5/10
 * Zones Conv." revision 1 and fill it from the factory default or from a stored configuration. The
 * tests pin the int codes that Manager, Customer and TemplateManager return for success,
 * duplicates and missing records, and check that values survive a save and load.
 */
using System;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Zenvefen.Tests
{
    // Part 012, the conventional panel manager: Manager, Customer and TemplateManager over the conventional databases.
    public class ConventionalManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own customer.
        /// </summary>
        readonly Customer customer = new Customer();

        public ConventionalManagerTests()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            customer.FirstName = "Ada";
            customer.LastName = "Byron";
            // The first ten hex characters of a new Guid give a phone number that finds just this
            // customer.
            customer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            Assert.Equal(0, customer.SaveCustomer());
        }

        public void Dispose()
        {
            // Configurations are deleted before the customer that owns them.
            new Manager().CheckAndDeleteConfig(customer.CustomerID);
            customer.DeleteCustomer(customer.CustomerID);
        }

        // A configuration as the panel screen starts it: the factory default of the conventional panel.
        FACP FactoryDefault()
        {
            FACP facp = new FACP();
            facp.PanelRevisionText = "5/10 Zones Conv.";
            facp.intRevisionID = 1;
            // getData fills the panel passed by ref with the factory default for its revision,
            // returning 0.
            Assert.Equal(0, new Manager().getData(customer.CustomerID, FACPType.FACTORY, "Factory Default", ref facp));
            return facp;
        }

        FACP Load(string strConfigType)
        {
            FACP facp = new FACP();
            facp.PanelRevisionText = "5/10 Zones Conv.";
            facp.intRevisionID = 1;
            Assert.Equal(0, new Manager().getConfigurationData(customer.CustomerID, strConfigType, ref facp));
            return facp;
        }

        [Fact]
        public void CustomerIsAddedFoundUpdatedAndDeleted()
        {
            Assert.Equal(customer.CustomerID, customer.GetCustomerID(customer.PhoneNumber));
            // An apostrophe in the city must survive the update and the read back.
            customer.City = "O'Fallon";
            Assert.Equal(0, customer.UpdateCustomer(customer.CustomerID));
            Customer found = new Customer();
            Assert.Equal(0, found.getCustomer(ref found, customer.CustomerID));
            Assert.Equal("O'Fallon", found.City);
            Assert.Equal("Byron", found.LastName);

            Assert.Equal(0, customer.DeleteCustomer(customer.CustomerID));
            // After deletion the phone lookup gives 0 and a second delete gives 1. A Customer with
            // no fields set also fails to save, returning 1.
            Assert.Equal(0, customer.GetCustomerID(customer.PhoneNumber));
            Assert.Equal(1, customer.DeleteCustomer(customer.CustomerID));
            Assert.Equal(1, new Customer().SaveCustomer());
        }

        [Fact]
        public void ChangedPanelTypeIsUpdated()
        {
            customer.PanelType = "5/10 Zones Conv.";
            Assert.Equal(0, customer.UpdateCustomer(customer.CustomerID));
            Customer found = new Customer();
            Assert.Equal(0, found.getCustomer(ref found, customer.CustomerID));
            Assert.Equal("5/10 Zones Conv.", found.PanelType);
        }

        [Fact]
        public void FactoryDefaultLoadsWithoutCustomer()
        {
            FACP facp = new FACP();
            facp.PanelRevisionText = "5/10 Zones Conv.";
            facp.intRevisionID = 1;
            // Customer ID 0 still loads the factory default, whose secret code is "0000".
            Assert.Equal(0, new Manager().getData(0, FACPType.FACTORY, "Factory Default", ref facp));
            Assert.Equal("0000", facp.strPanelSecretCode);
        }

        [Fact]
        public void ConfigurationIsSavedAndLoadedBackEqual()
        {
            FACP facp = FactoryDefault();
            facp.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValue = "LOBBY";
            facp.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue = "1";
            Manager manager = new Manager();
            Assert.Equal(0, manager.addConfigurationData(customer.CustomerID, "Saved", ref facp));
            // Adding the same name again returns kiManagerConfigSettingsExists instead of
            // overwriting.
            Assert.Equal((int)Manager.ePanelManager.kiManagerConfigSettingsExists, manager.addConfigurationData(customer.CustomerID, "Saved", ref facp));

            FACP loaded = Load("Saved");
            Assert.Equal("LOBBY", loaded.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValue);
            Assert.Equal("1", loaded.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue);

            loaded.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValue = "STAIRS";
            // saveConfigurationData overwrites the existing "Saved" entry, but returns 4 for a
            // name that was never added.
            Assert.Equal(0, new Manager().saveConfigurationData(customer.CustomerID, 1, "Saved", ref loaded));
            Assert.Equal("STAIRS", Load("Saved").ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValue);
            Assert.Equal(4, new Manager().saveConfigurationData(customer.CustomerID, 1, "Uploaded", ref loaded));
        }

        [Fact]
        public void ConfigurationsAreComparedFeatureByFeature()
        {
            FACP first = FactoryDefault();
            FACP second = FactoryDefault();
            ArrayList differences = new ArrayList();
            // Two identical factory defaults compare with result 0.
            Assert.Equal(0, new Manager().compareConfiguration(first, second, ref differences));

            second.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "KITCHEN";
            // One changed description gives 1 and a single ComparedResult; index 2 is reported
            // 1-based as "IDC Zone 3 description".
            Assert.Equal(1, new Manager().compareConfiguration(first, second, ref differences));
            ComparedResult difference = Assert.IsType<ComparedResult>(Assert.Single(differences));
            Assert.Equal("IDC Zone 3 description", difference.strFeatureDesc);
            Assert.Equal("KITCHEN", difference.strFeatureVal2);

            second.intRevisionID = 2;
            // With a different intRevisionID on the second panel, the call returns 2.
            Assert.Equal(2, new Manager().compareConfiguration(first, second, ref differences));
        }

        [Fact]
        public void TemplateIsSavedAndListed()
        {
            string strName = "Template " + customer.PhoneNumber;
            FACP facp = FactoryDefault();
            facp.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue = "GARAGE";
            TemplateManager templates = new TemplateManager();
            Assert.Equal(0, templates.addTemplateData(customer.CustomerID, 1, strName, ref facp));
            // A second add under the same template name returns 1.
            Assert.Equal(1, templates.addTemplateData(customer.CustomerID, 1, strName, ref facp));

            // The array is sized from getTemplateCount(1) before getTemplateNames fills it.
            string[] strNames = new string[templates.getTemplateCount(1)];
            Assert.Equal(0, templates.getTemplateNames(ref strNames));
            Assert.Contains(strName, strNames);

            FACP loaded = new FACP();
            loaded.PanelRevisionText = "5/10 Zones Conv.";
            loaded.intRevisionID = 1;
            Assert.Equal(0, templates.getTemplateData(customer.CustomerID, strName, ref loaded));
            Assert.Equal("GARAGE", loaded.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue);

            Assert.Equal(0, templates.deleteTemplateData(strName));
            // The first delete returns 0, and deleting the same name again returns 1.
            Assert.Equal(1, templates.deleteTemplateData(strName));
        }

        [Fact]
        public void CustomAdjectiveIsAddedAndReadBack()
        {
            string strAdjective = "Adj" + customer.PhoneNumber.Substring(0, 6);
            Manager manager = new Manager();
            Assert.Equal(0, manager.saveCustomData("adjective", strAdjective));
            // Adding the same adjective again returns 4; a new entry starts in the unselected
            // list.
            Assert.Equal(4, manager.saveCustomData("adjective", strAdjective));

            ArrayList unselected = new ArrayList();
            Assert.Equal(0, manager.getUnselectedCustomData("adjective", ref unselected));
            Assert.Contains(strAdjective, unselected.ToArray());

            Assert.Equal(0, manager.SetCustomDataSelectedFlg("adjective", strAdjective, true));
            ArrayList selected = new ArrayList();
            Assert.Equal(0, manager.getSelectedCustomData("adjective", ref selected));
            Assert.Contains(strAdjective, selected.ToArray());

            // Deleting under the kind "label" returns 1. The right kind deletes with 0, and a
            // repeat delete returns 3.
            Assert.Equal(1, manager.DeleteCustomData("label", strAdjective));
            Assert.Equal(0, manager.DeleteCustomData("adjective", strAdjective));
            Assert.Equal(3, manager.DeleteCustomData("adjective", strAdjective));
        }

        [Fact]
        public void NfpaRecordsAreStoredAndReadBack()
        {
            FACP facp = FactoryDefault();
            facp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "North Plant";
            facp.inspectionTesting.lstZoneInfn[0].quantity.strFeatureValue = "12";
            Assert.Equal(0, new Manager().addConfigurationData(customer.CustomerID, "Saved", ref facp));

            FACP loaded = Load("Saved");
            Assert.Equal("North Plant", loaded.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue);
            Assert.Equal("12", loaded.inspectionTesting.lstZoneInfn[0].quantity.strFeatureValue);
            // Loaded records carry their feature names as well as their values.
            Assert.False(string.IsNullOrEmpty(loaded.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName));
            Assert.False(string.IsNullOrEmpty(loaded.inspectionTesting.date.strFeatureName));
        }

        [Fact]
        public void AnnBusDescriptionsAndModemsAreKept()
        {
            Manager manager = new Manager();
            string[] strDescriptions = { "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8" };
            Assert.Equal(0, manager.setAnnBusDescription(customer.CustomerID, strDescriptions));
            strDescriptions[7] = "Stairwell";
            // A second set replaces the stored eight descriptions, and only the changed last one
            // is checked.
            Assert.Equal(0, manager.setAnnBusDescription(customer.CustomerID, strDescriptions));
            string[] strRead = null;
            Assert.Equal(0, manager.getAnnBusDescription(customer.CustomerID, ref strRead));
            Assert.Equal("Stairwell", strRead[7]);

            string strModem = "Modem " + customer.PhoneNumber;
            // After an insert and an update, the listed modem has the new init string and is
            // reported as the selected modem.
            Assert.Equal(0, manager.insertUserDefinedModemToDatabase(strModem, "ATZ"));
            Assert.Equal(0, manager.updateUserDefinedModemToDatabase(strModem, "AT&F1"));
            ModemSettings[] modems = null;
            Assert.Equal(0, manager.getModemNames(ref modems));
            Assert.Contains(modems, m => m.strModemName == strModem && m.strInitString == "AT&F1");
            string strSelected = null;
            Assert.Equal(0, manager.getSelectedModem(ref strSelected));
            Assert.Equal(strModem, strSelected);
        }

        [Fact]
        public void UploadedTimeAndDateIsStoredAndReadBack()
        {
            Manager manager = new Manager();
            UploadDataFlags flags = new UploadDataFlags();
            // Before any upload data is stored, the status call returns -2.
            Assert.Equal(-2, manager.CheckUploadDatStatus(customer.CustomerID, ref flags));

            FACP facp = new FACP();
            facp.timeDateData.Hour.strFeatureValue = "13";
            facp.timeDateData.Minute.strFeatureValue = "45";
            facp.timeDateData.Seconds.strFeatureValue = "0";
            facp.timeDateData.Month.strFeatureValue = "12";
            facp.timeDateData.Day.strFeatureValue = "18";
            facp.timeDateData.Year.strFeatureValue = "26";
            Assert.Equal(0, manager.AddTimeDateDataToDB(customer.CustomerID, 9, "", "12/18/2026 13:45", ref facp));

            // After the time is stored, the flags show time data but no history data.
            Assert.Equal(0, manager.CheckUploadDatStatus(customer.CustomerID, ref flags));
            Assert.True(flags.blnTimeData);
            Assert.False(flags.blnHistoryData);
            FACP read = new FACP();
            Assert.Equal(0, manager.GetTimeDateFromDB(customer.CustomerID, 9, ref read));
            Assert.Equal("13", read.timeDateData.Hour.strFeatureValue);
            Assert.Equal("26", read.timeDateData.Year.strFeatureValue);
        }
    }
}
