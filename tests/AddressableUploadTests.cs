using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Zenvefen.Tests
{
    // The addressable upload of all configuration (part 015) from the panel stand-in, through the screen's own button.
    public class AddressableUploadTests : IDisposable
    {
        readonly PanelOnPty line = new PanelOnPty();

        public void Dispose()
        {
            UploadDownload.comMgr.closePort();
            line.Dispose();
        }

        static object Private(UploadDownload screen, string strName) =>
            typeof(UploadDownload).GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        static void Click(UploadDownload screen, string strHandler) =>
            typeof(UploadDownload).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, EventArgs.Empty });

        [Fact]
        public void Upload_all()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Manager manager = new Manager();
            Assert.Equal(0, manager.InstallationUpgrade(5, 6, 4, "8.0.0"));
            Customer customer = new Customer { FirstName = "Al", LastName = "Upload", PanelType = "636 Point Addressable" };
            Assert.Equal(0, customer.SaveCustomer());
            Assert.Equal(0, Security.updateSecreteCode(customer.CustomerID, "1234"));
            CustomerDetail.intCustId = customer.CustomerID;
            CustomerDetail.objPanelRevision.lngPanelRevisionID = 5;
            CustomerDetail.objPanelRevision.intPanelType = 1;
            CustomerDetail.objPanelRevision.strFirmwareVersionID = "40";
            CustomerDetail.strComportForModem = line.ProgramEnd;
            Connectionsettings.iFlagForAddressableCommunication = 1;
            using (UploadDownload screen = new UploadDownload())
            {
                Click(screen, "btnConnectOnUpDown_Click");
                ((CheckBox)Private(screen, "chkbxConfig")).Checked = true;
                ((RadioButton)Private(screen, "radAllConfiguration")).Checked = true;
                Click(screen, "btnUploadFromPanel_Click");
                ListBox list = (ListBox)Private(screen, "lstbx_OnUpDown");
                foreach (object o in list.Items) Console.Error.WriteLine("SHOWN " + o);
            }
        }
    }
}
