namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Firmware kinds compared with ProtocolManager.iFirmwareVer_For_Panels.
    /// </summary>
    public static class PacketFactory
    {
        public enum enumFWVersionType
        {
            /// <summary>A 9200 panel of the 4.0 protocol (revision 6, 9200_4.0.xml).</summary>
            PANEL_X = 6,
            /// <summary>A 9600 panel of the 4.0 protocol (revision 5, 9600_4.0.xml).</summary>
            EXPANSION_X = 5
        }
    }
}
