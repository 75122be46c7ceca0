/*
 * The "System Status Data" page of MS9050 panels, which have two NACs.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class uctrlTroubleShoot9050 : uctrlTroubleshootData
    {
        public uctrlTroubleShoot9050()
        {
            this.iNacCount = 2;
        }
    }
}
