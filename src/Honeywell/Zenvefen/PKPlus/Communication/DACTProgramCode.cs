namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public enum DACTProgramCode
    {
        //Program code for Stop Callback (send to FS-Talk board through serial port)     
        DACT_DISABLE_CALLBACK = 0X1150,
        //Program code for Command (Connect Request) (send to FS-Talk board through serial port)     
        DACT_COMMAND_CONNECT = 0X1160,
        //Program code for Command For Callback (send to FS-Talk board through serial port)     
        DACT_COMMAND_FOR_CALLBACK = 0X1170,
        //Program code for Response Call Back (send to FS-Talk board through serial port)     
        DACT_RESPONDING_TO_CALLBACK = 0X1180


    }
}
