namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>The data byte of a panel's reply to a command.</summary>
    public enum IUC : byte
    {
        PositiveResponse156 = 0x06,
        ReceiveAccessRights156 = 0x1C
    }
}
