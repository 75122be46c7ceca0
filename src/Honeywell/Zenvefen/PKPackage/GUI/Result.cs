namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Return codes of the Manager's custom data calls (getSelectedCustomData, saveCustomData ...).
    /// </summary>
    public enum Result
    {
        UNSUCCESS = -1,
        SUCCESS = 0,
        FAIL = 1,
        DB_CONNECTION_FAIL = 2,
        CUSTOM_NOUN_FOUND_IN_STANDARD_LIST = 3,
        CUSTOM_NOUN_FOUND_IN_CUSTOM_LIST = 4
    }
}
