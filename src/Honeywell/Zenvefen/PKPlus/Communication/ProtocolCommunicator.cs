namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Communicator values of the protocol: the central station byte of an event code packet.
    /// </summary>
    public static class ProtocolCommunicator
    {
        public enum CENTRAL_STATION
        {
            PRIMARY = 1,
            SECONDARY = 2
        }
    }
}
