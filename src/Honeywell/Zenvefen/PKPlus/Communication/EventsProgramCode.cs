/*
 * Defines the event program codes for step acknowledgement and reset commands.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public enum EventsProgramCode
    {

        ACK_STEP_COMMAND = 0x5030,          
        RESET_COMMAND = 0x5040 
    }
}
