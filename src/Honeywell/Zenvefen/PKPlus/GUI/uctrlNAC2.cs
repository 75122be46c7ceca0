namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>The "NAC 2" page: the second circuit, nacs[1].</summary>
    public class uctrlNAC2 : uctrlNAC1
    {
        public uctrlNAC2() : base(1)
        {
        }
    }
}
