namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Numeric constants of the banner message packets; each name states its value.
    /// </summary>
    public static class MessageConstants
    {
        public const int VALUE_0 = 0;
        public const int VALUE_20 = 20;
    }
}
