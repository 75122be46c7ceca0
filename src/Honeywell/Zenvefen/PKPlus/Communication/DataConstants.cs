namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Numeric constants of the packet construction code; each name states its value.
    /// </summary>
    public static class DataConstants
    {
        public const int CONSTANT_MINUS1 = -1;
        public const int CONSTANT_0 = 0;
        public const int CONSTANT_1 = 1;
        public const int CONSTANT_2 = 2;
        public const int CONSTANT_3 = 3;
        public const int CONSTANT_10 = 10;
        public const int CONSTANT_20 = 20;
        public const int CONSTANT_46 = 46;
        public const int CONSTANT_47 = 47;
        public const int CONSTANT_87 = 87;
        public const int CONSTANT_253 = 253;
        public const int VALUE_255 = 255;
    }
}
