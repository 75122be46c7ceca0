/*
 * The "Walktest" page: the walk test events uploaded from the panel (walktestData.WalktestEvents).
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlWalkTest : uctrlHistory
    {
        public uctrlWalkTest()
        {
            this.lblTitle.Text = "Upload Information -> Walktest";
        }

        protected override System.Collections.ArrayList Events(FACP objFacp)
        {
            return objFacp.walktestData.WalktestEvents;
        }
    }
}
