namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Communicator constants. The communication formats number 0-13 for the 4+n formats,
    /// 14 for Contact ID, then the two SIA formats.
    /// </summary>
    public static class CCM
    {
        public enum COMMUNICATOR_EVENTCODE_FORMATS
        {
            SIA_FORMAT_ONECHAR = 15,
            SIA_FORMAT_TWOCHAR = 16
        }
    }
}
