namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// The communication formats of the central station, by the number the configuration stores
    /// (communictaionFormat.strFeatureValue): the one character formats are the even numbers up
    /// to 8, the two character formats 1 to 13 otherwise, and 14 is Contact ID.
    /// </summary>
    public class cTransmitData
    {
        public enum emNFPADataFormat
        {
            Basic_Station,
            Basic_Reporti,
            Supervisory_St,
            Subscriber_LS,
            Sprinkler_Stat,
            Positioning_L,
            Basic_TTY_Stat,
            Subscriber_LC,
            Trouble_Statio,
            Form_A_ma400,
            Form_B_ma400,
            Form_C_ma400,
            Form_D_ma400,
            Ademco_Contac = 14
        }
    }
}
