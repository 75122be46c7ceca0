/*
 * The "History" page: the history events uploaded from the panel (historyData.historyEvents), one
 * line an event.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlHistory : uctrlFeaturePage
    {
        protected ListBox lstEvents;

        public uctrlHistory()
        {
            this.lblTitle.Text = "Upload Information -> History";
            this.tblFields.Visible = false;
            this.lstEvents = new ListBox { Dock = DockStyle.Fill, Font = new System.Drawing.Font("Courier New", 9F) };
            this.Controls.Add(this.lstEvents);
            this.lstEvents.BringToFront();
        }

        /// <summary>
        /// Lists the uploaded events; 0 when shown, -1 when the panel object holds none.
        /// </summary>
        public int fillControls(FACP objFacp)
        {
            try
            {
                this.lstEvents.Items.Clear();
                foreach (object objEvent in this.Events(objFacp))
                {
                    this.lstEvents.Items.Add(Convert.ToString(objEvent));
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>The events this page lists.</summary>
        protected virtual System.Collections.ArrayList Events(FACP objFacp)
        {
            return objFacp.historyData.historyEvents;
        }
    }
}
