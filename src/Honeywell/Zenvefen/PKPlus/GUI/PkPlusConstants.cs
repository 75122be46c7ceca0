/*
 * Holds one integer constant, 15; being const, its value is copied into every caller at compile
 * time.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public static class PkPlusConstants
    {
        public const int INITIAL_PACKET_LENGTH = 15;
    }
}
