namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Panel kinds as CustomerDetail.objPanelRevision.intPanelType holds them (the PanelId of
    /// PanelRevisionInfo); the MARCO, POWERSERIES and conventional kinds are none of this program's
    /// addressable panels.
    /// </summary>
    public static class PanelType
    {
        public const int FACP_9600 = 1;
        public const int FACP_9200 = 2;
        public const int ConventionalPanel_Enum = 0;
        public const int MARCO = 100;
        public const int MARCO_PLUS_V3 = 101;
        public const int POWERSERIES = 102;
    }
}
