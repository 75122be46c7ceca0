namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Panel revision ids of the addressable panels (PanelRevisionId of the fixed database).
    /// </summary>
    public static class PanelRevision
    {
        public const int P1Flex = 4;    // 9050, firmware 3.0
        public const int P2NL = 5;      // 9600, firmware 4.0
        public const int P2UL = 6;      // 9200, firmware 4.0
    }
}
