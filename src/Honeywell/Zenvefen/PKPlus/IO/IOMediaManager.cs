/*
 * Holds export and import file details as static state shared by the whole process.
 * getTargetMediaDetailsForExport copies two application settings into the fields behind Filter and
 * FilePath. Callers set Target and Source directly.
 */
using System.Xml;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public class IOMediaManager
    {
        /// <summary>
        /// Only the Target and Source setters fill this field and the source field below.
        /// </summary>
        static string strTargetFileNameForExport;
        static string strFilterForSelection;
        static string strSourceFileNameForImport;
        static string strDefaultFilePath;
        static XmlDocument xmlDoc = new XmlDocument();

        /// <summary>
        /// Fetch Media Details from configuration Settings
        /// </summary>
        public static void getTargetMediaDetailsForExport()
        {
            // Get returns null for a missing key, so Filter and FilePath become null.
            strFilterForSelection = ConfigurationSettings.AppSettings.Get("FileFilters");
            strDefaultFilePath = ConfigurationSettings.AppSettings.Get("DefaultExportFilePath");
        }

        /// <summary>
        /// FileFilter Property for XML
        /// </summary>
        public static string Filter
        {
            // Returns null until the setter or getTargetMediaDetailsForExport runs.
            get { return strFilterForSelection; }
            set { strFilterForSelection = value; }
        }

        public static string FilePath
        {
            get { return strDefaultFilePath; }
            set { strDefaultFilePath = value; }
        }

        public static string Target
        {
            get { return strTargetFileNameForExport; }
            set { strTargetFileNameForExport = value; }
        }
        public static string Source
        {
            get { return strSourceFileNameForImport; }
            set { strSourceFileNameForImport = value; }
        }



    }
}
