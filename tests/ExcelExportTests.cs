using System.Diagnostics;
using System.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Zenvefen.Tests
{
    // The addressable export to Excel, through the Excel stand-in.
    public class ExcelExportTests
    {
        [Fact]
        public void An_addressable_configuration_is_exported_to_a_workbook_file()
        {
            FACP facp = FacpObject.CreatePanelObject(1, 40);
            facp.strCustomerName = "Bay Tower";
            facp.strCustomerPhoneNumber = "5550199";
            facp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "LOBBY";
            string strPath = Path.Combine(Path.GetTempPath(), "addressable-export.xls");
            File.Delete(strPath);

            // the bare panel has no central station phone numbers, so the communicator sheet fails (-4); the rest is written
            Assert.Equal(-4, new Manager().export(1, 1, strPath, ref facp));

            string[] lines = File.ReadAllLines(strPath);
            int intCustomerInfo = System.Array.IndexOf(lines, "[CustomerInfo]");
            Assert.True(intCustomerInfo >= 0);
            Assert.Equal("Name\tBay Tower", lines[intCustomerInfo + 3]);
            Assert.Equal("Phone\t5550199", lines[intCustomerInfo + 4]);
            Assert.Contains("[Detectors]", lines);
            Assert.Empty(Process.GetProcessesByName("Excel"));
        }
    }
}
