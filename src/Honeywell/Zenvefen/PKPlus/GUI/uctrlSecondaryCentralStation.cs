/*
 * The "Secondary Central Station" page: phone number, account code, communication format, test
 * interval and line sharing of communicatorSettings.secondaryCentralStation, and the grid of its
 * event codes (description, value, active and restoral code). The grid is static: the primary
 * station page marks codes in it that it disables. updateFacpWithEventCodes writes the grid back.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlSecondaryCentralStation : uctrlFeaturePage
    {
        /// <summary>The event codes of the secondary station: Event Code, Value, Active, Restoral.</summary>
        public static DataGridView gridSecondaryEventCodes;

        public uctrlSecondaryCentralStation()
        {
            this.lblTitle.Text = "System Info -> Communicator Settings -> Secondary Central Station";
            this.AddText("Phone Number", f => f.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber, (f, v) => f.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber = v);
            this.AddText("Account Code", f => f.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode, (f, v) => f.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode = v);
            this.AddCombo("Communication Format", f => f.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat, (f, v) => f.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat = v);
            this.AddCombo("Test Time Interval", f => f.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval, (f, v) => f.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval = v);

            gridSecondaryEventCodes = this.AddRow("Event Codes", new DataGridView());
            gridSecondaryEventCodes.Size = new System.Drawing.Size(520, 330);
            gridSecondaryEventCodes.AllowUserToAddRows = false;
            gridSecondaryEventCodes.AllowUserToDeleteRows = false;
            gridSecondaryEventCodes.RowHeadersVisible = false;
            foreach (string strName in new string[] { "Description", "Value", "Active", "Restoral" })
            {
                gridSecondaryEventCodes.Columns.Add(strName, strName == "Description" ? "Event Code" : strName);
            }
            gridSecondaryEventCodes.Columns[0].ReadOnly = true;
            gridSecondaryEventCodes.Columns[0].Width = 250;
            gridSecondaryEventCodes.CellValueChanged += delegate { if (!this.bLoading) SystemInformation.boolDataChange = true; };
        }

        /// <summary>
        /// Shows the stored settings and event codes.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            int iStatus = this.LoadFeatures(objFacp);
            this.FillDataGrids(ref objFacp);
            return iStatus;
        }

        /// <summary>
        /// Puts the stored event codes into the grid, one row a code.
        /// </summary>
        public void FillDataGrids(ref FACP objFacp)
        {
            this.bLoading = true;
            try
            {
                gridSecondaryEventCodes.Rows.Clear();
                foreach (EventCodes udtCode in objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes)
                {
                    string strDesc = udtCode.EventDescription.strFeatureValueDesc ?? udtCode.EventDescription.strFeatureValue;
                    gridSecondaryEventCodes.Rows.Add(strDesc, udtCode.Active.strFeatureValueDesc, udtCode.Active.strFeatureValue, udtCode.Restoral.strFeatureValue);
                }
            }
            finally
            {
                this.bLoading = false;
            }
        }

        /// <summary>
        /// Writes the Active and Restoral codes of the grid back, row i into event code i.
        /// </summary>
        public void updateFacpWithEventCodes(ref FACP objFacp)
        {
            EventCodes[] arrCodes = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes;
            gridSecondaryEventCodes.EndEdit();
            for (int i = 0; i < gridSecondaryEventCodes.Rows.Count && i < arrCodes.Length; i++)
            {
                arrCodes[i].Active.strFeatureValue = Convert.ToString(gridSecondaryEventCodes["Active", i].Value);
                arrCodes[i].Restoral.strFeatureValue = Convert.ToString(gridSecondaryEventCodes["Restoral", i].Value);
            }
        }
    }
}
