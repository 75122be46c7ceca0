namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>What checkPanelVersionAddr found on the line.</summary>
    public enum ADDRESSABLE_LINE
    {
        E_ERROR = -1,
        E_OK = 0,
        E_MS_9200_V3_X = 1,
        E_9050_3X = 2
    }
}
