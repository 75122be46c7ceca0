namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Communication formats of a central station, as the event code queries take them.
    /// </summary>
    public enum COMM
    {
        CONTACT_ID_FORMAT = 1,
        ONE_CHAR_FORMAT = 2,
        TWO_CHAR_FORMAT = 3,
        SIA_FORMAT = 4
    }
}
