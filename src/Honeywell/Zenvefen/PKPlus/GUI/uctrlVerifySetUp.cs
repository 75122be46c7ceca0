/*
 * The "Verify Setup" page: the configured detectors and modules with their type, whether the type
 * is an input or an output, the zones they are mapped to and their label, so the setup can be
 * checked before it is downloaded; fillGrid shows one loop or, with 0, both.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlVerifySetUp : uctrlFeaturePage
    {
        private DataGridView gridVerify;
        private Hashtable htInputOutput = new Hashtable();

        public uctrlVerifySetUp()
        {
            this.lblTitle.Text = "Verify Setup";
            this.tblFields.Visible = false;
            this.gridVerify = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            foreach (string strHeader in new string[] { "Device", "Loop", "Address", "Type", "Input/Output", "Zones", "Label" })
            {
                this.gridVerify.Columns.Add(strHeader, strHeader);
            }
            this.Controls.Add(this.gridVerify);
            this.gridVerify.BringToFront();
        }

        /// <summary>
        /// Keeps the input (0) or output (1) kind of each device type code.
        /// </summary>
        public int fillInputOutputdeviceTypes(ArrayList arlIOType, ArrayList arlDeviceTypeVal)
        {
            this.htInputOutput.Clear();
            for (int i = 0; i < arlIOType.Count && i < arlDeviceTypeVal.Count; i++)
            {
                this.htInputOutput[Convert.ToString(arlDeviceTypeVal[i])] = Convert.ToInt32(arlIOType[i]);
            }
            return 0;
        }

        /// <summary>
        /// Lists the configured devices of the given loop (0 both loops) of SystemInformation.objFacp.
        /// </summary>
        public int fillGrid(int iLoop)
        {
            try
            {
                this.gridVerify.Rows.Clear();
                this.AddDevices("Detector", SystemInformation.objFacp.deviceConfigData.detector, iLoop);
                this.AddDevices("Module", SystemInformation.objFacp.deviceConfigData.module, iLoop);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private void AddDevices(string strKind, Device[] arrDevices, int iLoop)
        {
            foreach (Device udtDevice in arrDevices)
            {
                int iDeviceLoop = udtDevice.LoopId.strFeatureValue == "2" ? 2 : 1;
                if (string.IsNullOrEmpty(udtDevice.DeviceAddress.strFeatureValueDesc) || (iLoop != 0 && iLoop != iDeviceLoop)) continue;
                object inOut = this.htInputOutput[udtDevice.DeviceTypeDescription.strFeatureValue ?? ""];
                string strZones = string.Join(" ", new string[] { udtDevice.Zone1.strFeatureValue, udtDevice.Zone2.strFeatureValue, udtDevice.Zone3.strFeatureValue, udtDevice.Zone4.strFeatureValue, udtDevice.Zone5.strFeatureValue }).Trim();
                this.gridVerify.Rows.Add(strKind, iDeviceLoop, udtDevice.DeviceAddress.strFeatureValueDesc, udtDevice.DeviceTypeDescription.strFeatureValueDesc,
                    inOut == null ? "" : ((int)inOut == 1 ? "Output" : "Input"), strZones, udtDevice.CustomLabel.strFeatureValue);
            }
        }
    }
}
