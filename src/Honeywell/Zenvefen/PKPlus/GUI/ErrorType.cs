/*
 * Only two codes exist, 0 and 3, so a value such as 1 or 2 cast to this enum matches no member.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>What Manager.insertConfigurationData returns.</summary>
    public enum ErrorType
    {
        NO_ERROR = 0,
        ALREADY_EXISTS = 3
    }
}
