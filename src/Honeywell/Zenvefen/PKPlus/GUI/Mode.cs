namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>How the PC reaches the panel, as ProtocolManager.iCommMode holds it.</summary>
    public enum Mode
    {
        COPPER = 0,
        MODEM = 1,
        USB = 2
    }
}
