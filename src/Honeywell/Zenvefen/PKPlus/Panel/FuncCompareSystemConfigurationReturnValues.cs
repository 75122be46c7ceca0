namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Results of Manager.compareSystemConfiguration.
    /// </summary>
    public enum FuncCompareSystemConfigurationReturnValues
    {
        Failed = 0,
        Success = 1,
        Incompatible = 2
    }
}
