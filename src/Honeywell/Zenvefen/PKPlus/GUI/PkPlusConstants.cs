namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public static class PkPlusConstants
    {
        public const int PKPLUS_CONSTANT_FIFTEEN = 15;
    }
}
