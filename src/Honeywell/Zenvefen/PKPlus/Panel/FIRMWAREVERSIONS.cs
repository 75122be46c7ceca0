namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Panel firmware ids for which a panel object is sized (FacpObject.CreatePanelObject).
    /// </summary>
    public enum FIRMWAREVERSIONS
    {
        VERSION_2_0 = 20,
        VERSION_4_0 = 40
    }
}
