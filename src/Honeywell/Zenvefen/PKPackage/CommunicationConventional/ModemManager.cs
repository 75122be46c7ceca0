namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    /// <summary>
    /// The modem of the conventional panels' screens: the modem handling of the addressable
    /// panels (ModemManagerAddressable), with its one serial port (objCom) and AT commands.
    /// </summary>
    public class ModemManager : Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable
    {
        public static readonly string strRinging = strRINGING;
    }
}
