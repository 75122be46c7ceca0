namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Which event codes the factory defaults load: the existing (contact id) format.
    /// </summary>
    public enum XMLSelect
    {
        Existing = COMM.CONTACT_ID_FORMAT
    }
}
