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
        /// <summary>Set by the test client while it drives the serial port itself.</summary>
        public static bool boolTestChecker = false;

        // The request sent last and the reply read for it.
        private byte[] byteRequest;
        private byte[] byteResponseFromPack;
        internal static byte[] byteResponseFromPanel;
        private byte[] byteDataRead;
        private int INT_PACKETS_TO_READ = 1;

        // Firmware generations handed to the manager's difference lookups.
        private const int iFirmwareFor5xPanels = 5;
        private const int iFirmwareFor6xPanels9200 = 6;
        private const int iFirmwareFor6xPanels9600 = 6;
        private const int iFirmwareFor7xPanels9200 = 7;
        private int iVersionID_of_connected_Panel;

        // What the connected panel is and what the screen is doing.
        private bool isV4Panel, bIs_PreV4_0_Panel, bIS_PreV4_0PointDownload, b9050_3X_Above, b9050_4X_Above, bIsLiteConnect9200, bPanel5x, bIsMNSSupport;
        private bool bCancelTransmission, bComClosed, bDisconnectWhileConnecting, bSerialDisConnect, bHistoryClearUpload, bISANN_Packet;
        private bool bInAllLoopConfiguration, bInDACTDownload, bInProductID, bIsOverwritten, bIsUploadRequest, boolFlagForCheckConfig;

    }
}
