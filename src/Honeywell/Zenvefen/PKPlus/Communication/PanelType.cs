namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Protocol versions as set in ProtocolManager.iFirmwareVer_For_Panels by loadXML
    /// (1 the 2.x protocols, 3 the 9200 3.3 one, 4 the 9050 ones).
    /// </summary>
    public enum PanelType
    {
        V1_0 = 1,
        V3_0 = 3,
        V4_0 = 4
    }
}
