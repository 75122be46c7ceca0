namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public static class ZenveFenPlus
    {
        /// <summary>Panel revisions (PanelRevisionInfo) that the screen treats apart; AFP1010 and GENESIS_E_POKE are none of this program's.</summary>
        public enum PanelRevisionID
        {
            PID2 = 4,
            AFP1010 = 100,
            GENESIS_E_POKE = 101
        }
    }
}
