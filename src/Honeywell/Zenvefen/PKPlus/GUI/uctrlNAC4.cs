namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>The "NAC 4" page: the fourth circuit, nacs[3].</summary>
    public class uctrlNAC4 : uctrlNAC1
    {
        public uctrlNAC4() : base(3)
        {
        }
    }
}
