namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Constants of the 9050 V4.x and 9600LS V4.0 protocol code: array indices, small numbers and flags.
    /// </summary>
    public static class Constants
    {
        public const int Value0 = 0;
        public const int Value1 = 1;
        public const int Value2 = 2;
        public const int Value3 = 3;
        public const int ValueInt2 = 2;
        public const int ValueInt4 = 4;
        public const int ValueInt20 = 20;

        /// <summary>Indices into the arrays read from the protocol file.</summary>
        public enum NumberArrays { ZERO, ONE, TWO, THREE, FOUR, FIVE, SIX, SEVEN }
        public enum ThreeIndices { THREE = 3 }
        public enum Symbols { ZERO = 0 }
        /// <summary>The fault bit (0x80) of a panel fault byte.</summary>
        public enum ValueFormat { eightuconvinthex = 0x80 }
        /// <summary>The zone-enable byte of a zone the panel reports as disabled but programmed.</summary>
        public enum DisableCode { DisableCode = 33 }
        public enum BooleanFlags { False = 0, True = 1 }
        /// <summary>Central station (communicator interface) 1 or 2.</summary>
        public enum Communication { Intf_1 = 1, Intf_2 = 2 }
    }
}
