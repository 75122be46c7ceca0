/*
 * The "Secondary ANN Bus" page: the annunciator addresses of the secondary bus
 * (systemConfigData.annBus.secondaryaAnnAddress), edited as on the primary bus page.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlSecondaryANNBusCap : uctrlprimaryANNBUSCap
    {
        public uctrlSecondaryANNBusCap()
        {
            this.bIsPrimaryBus = false;
            this.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Secondary ANN Bus";
        }

        /// <summary>
        /// The addresses can be set only while the secondary ANN bus is in use.
        /// </summary>
        public void IsAnnBusEnabled(FACP objFacp)
        {
            this.gridAnnAddress.Enabled = objFacp.systemConfigData.annBus != null && objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1";
        }
    }
}
