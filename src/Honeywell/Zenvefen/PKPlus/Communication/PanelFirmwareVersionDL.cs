namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// 9200UD firmware as set in ProtocolManager.iFirmwareVer_For_Panels by loadXML:
    /// 1 for the 2.x protocol (9200_2.1.xml), 3 for the 3.x one (9200_3.3.xml).
    /// </summary>
    public enum PanelFirmwareVersionDL
    {
        Ver_2 = 1,
        Ver_3 = 3
    }
}
