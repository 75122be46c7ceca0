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

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.CreateMissingDatabases();
            Application.Run(new CustomerDetail());
        }
    }
}
