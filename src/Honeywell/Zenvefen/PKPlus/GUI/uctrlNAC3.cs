namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>The "NAC 3" page: the third circuit, nacs[2].</summary>
    public class uctrlNAC3 : uctrlNAC1
    {
        public uctrlNAC3() : base(2)
        {
        }
    }
}
