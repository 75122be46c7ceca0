/*
 * Keeps static state that all callers share: a baud rate of 9600, one SerialCommunicationManager
 * created at type load, and a counter that starts at zero.
 */
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        public static int intBaudrate = 9600;
        public static SerialCommunicationManager comMgr = new SerialCommunicationManager();
        public static int intLastUploadedFile = 0;

    }
}
