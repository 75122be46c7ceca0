namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Values carried in the event code, system programming and annunciator packets.
    /// </summary>
    public static class EventCodeData
    {
        public static class communicationMode
        {
            /// <summary>Contact ID: event codes of four digits (format 14).</summary>
            public const int _4_2_POINT_ID = 14;
        }

        public static class systemProgrammingData
        {
            public enum relayType
            {
                ALARM = 0,
                TROUBLE = 1,
                ALARM_FAST_RESPONSE = 15
            }
        }

        public static class annunciatorData
        {
            /// <summary>Bits of the LED options byte: silence button, lamp test, piezo (high to low).</summary>
            public enum ledOptionBits
            {
                PIEZO_ENABLE = 0x01,
                LAMP_TEST_ENABLE = 0x02,
                SILENCE_BUTTON_ENABLE = 0x04
            }

            /// <summary>An annunciator relay's status is sent as this base plus its value.</summary>
            public enum relayConfigurationBaseValue { ZERO = 0 }

            /// <summary>The relay setting sent when a relay's status can't be read.</summary>
            public enum relayConfigurationValue { TROUBLE_SIGNAL_ACK = 1 }
        }
    }
}
