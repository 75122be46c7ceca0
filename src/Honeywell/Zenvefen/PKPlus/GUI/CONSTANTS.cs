namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Return codes, packet offsets, program codes and panel kinds that the upload and download screen compares with.
    /// </summary>
    public static class CONSTANTS
    {
        public const int SUCCESS = 0;
        public const int FAIL = -1;
        public const int NO_CARRIER_RECIEVED = -5;

        public const int COM_TYPE_SERIAL = 1;
        public const int COM_TYPE_MODEM = 2;

        // A reply: SOH, two length bytes, the transaction code... its data byte at 12, the checksum after it.
        public const int PACKET_START_PACKET_NO = 12;
        public const int DATA_INDEX = 12;
        public const int PACKET_CHKSUM_INDEX = 13;
        public const int PANEL_RESPONSE_FOR_INVALD_REQUEST = 21;
        public const int POINT_PROGRAM_DATA_RESPONSE_INVALID = 3;

        public const int POINT_PROGRAMMING_DATA_RE_REQUEST = 0x3020;
        public const int PASSWORD_REQUEST = 0x3021;

        // Panels of the XP series, which no panel revision of this program is.
        public const int XP_SERIES = 10;
        public const int REMOTE_XP_SERIES = 11;
        public const int PANEL_REVISIONXP95 = 10;
        public const int PANEL_REVISIONXP95_514 = 11;
    }
}
