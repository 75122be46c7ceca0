namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Point types of a point programming packet (1 detectors, 2 the annunciator/module points).
    /// </summary>
    public enum POINTTYPE
    {
        ANNUNCIATORSTATUSPANEL = 2
    }
}
