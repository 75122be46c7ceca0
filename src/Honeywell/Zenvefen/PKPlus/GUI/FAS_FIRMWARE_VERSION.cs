namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>Firmware releases of the FAS panels, which no panel revision of this program is.</summary>
    public enum FAS_FIRMWARE_VERSION
    {
        FAS_RELEASE_V1_3 = 13,
        FAS_RELEASE_V4_2 = 42
    }
}
