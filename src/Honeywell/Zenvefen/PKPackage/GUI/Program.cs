using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// The start of the main program: runs the main window, CustomerDetail.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Set to show the communication test client; read by UploadDownloadTestClient.
        /// </summary>
        public static bool boolComEnable = false;

        /// <summary>
        /// "/project" starts in project mode (the communication test clients are shown); "/sr111"
        /// turns on Support Request 111 (alarm silence, panel reset and clear secret code).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            boolComEnable = Upload_Download_Conventional.boolComm = Array.IndexOf(args, "/project") >= 0;
            CustomerDetail.bSpecialRequest = CustomerDetail.boolClearSecretCode = Array.IndexOf(args, "/sr111") >= 0;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.CreateMissingDatabases();
            Application.Run(new CustomerDetail());
        }
    }
}
