using Honeywell.Zenvefen.PKPackage.IO;
using System;
using System.Xml;
using System.Configuration;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.IO
{
    public class IOMediaManager
    {
        private static XmlDocument xmlDoc = new XmlDocument();

        private static String strTargetFileNameForExport;
        private static String strFilterForSelection;
        private static String strSourceFileNameForImport;
        private static String strDefaultFilePath;


        /*
         * Details of the Target Media to Export to
         * are extracted from the App.config
         */
        public static void getTargetMediaDetailsForExport()
        {
            IOMediaManager.strFilterForSelection = System.Configuration.ConfigurationManager.AppSettings.Get("FileFilters");
            IOMediaManager.strDefaultFilePath = System.Configuration.ConfigurationManager.AppSettings.Get("DefaultExportFilePath");
        }

        /*
         * Details of the Source Media to Import From
         * are extracted from the App.config, the source filename to Import
         * From is based on the last access to the App program.
         */
        public static void getSourceMediaDetailsForImport()
        {
            String strTempFileName = System.Configuration.ConfigurationManager.AppSettings.Get("LastAccessedFilePath");

            if (strTempFileName.Length == 0)
            {
                IOMediaManager.strSourceFileNameForImport = System.Configuration.ConfigurationManager.AppSettings.Get("DefaultImportFileName");
            }
            else
            {

                IOMediaManager.strSourceFileNameForImport = System.Configuration.ConfigurationManager.AppSettings.Get("LastAccessedFilePath");
            }

            IOMediaManager.strFilterForSelection = System.Configuration.ConfigurationManager.AppSettings.Get("FileFilters");
            IOMediaManager.strDefaultFilePath    = System.Configuration.ConfigurationManager.AppSettings.Get("DefaultExportFilePath");
        }
        
        /*
         * This method saves the last accessed file into the App config
         */
        public static int saveLastAccessedFile(String strKey, String value)
        {
            int iReturnCode;

            iReturnCode = IOManager.writeConfigSettings(strKey, value);

            if (iReturnCode != 0)
            {
                return -1;
            }

            return 0;

        }

        // Following are the Getter and Setter mothods for the variables used.
        public static String FilePath
        {
            get { return IOMediaManager.strDefaultFilePath; }
            set { IOMediaManager.strDefaultFilePath = value; }

        }
        public static String Target
        {
            get { return IOMediaManager.strTargetFileNameForExport; }
            set { IOMediaManager.strTargetFileNameForExport = value; }

        }

        public static String Source
        {
            get { return IOMediaManager.strSourceFileNameForImport; }
            set { IOMediaManager.strSourceFileNameForImport = value; }

        }

        public static String Filter
        {
            get { return IOMediaManager.strFilterForSelection; }
            set { IOMediaManager.strFilterForSelection = value; }
        }

    }
}
