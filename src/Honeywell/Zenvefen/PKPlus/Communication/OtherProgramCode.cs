namespace Honeywell.Zenvefen.PKPlus.Communication
{
    //Defines other Program code, normal command code to rombus accessories
    public enum OtherProgramCode
    {
        //Initiate Event
        INITIATE_EVENT = 0x6000,
        //DACT Point Transfer Command - Zone Correspondence
        DACT_POINT_TRANSFER = 0x7000,
        //Set DACT Transmitter Go off hook Command
        GO_OFF_HOOK = 0x8000,
        //Set DACT Transmitter Dial Digits Command
        DIAL_DIGITS = 0x8010,
        //Set DACT Transmitter Go on hook Command
        GO_ON_HOOK = 0X8020,
        //Set DACT Transmitter Kissoff LED Go off
        KISSOFF_LED = 0X8030,
        //Status inquiry
        STATUS_INQUIRY = 0X9000,
        //DACT configuration update
        DACT_CONFIGURATION_UPDATE = 0Xa000,
        //Event code update
        EVENT_CODE_UPDATE = 0xa010,
        //zone type update
        ZONE_TYPE_UPDATE = 0xa040
    }
}
