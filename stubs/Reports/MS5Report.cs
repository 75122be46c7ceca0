/*
 * Stand-in for the MS5Report report library, which turns the XML a conventional screen writes
 * into a printable report. It reads the XML file and writes, at the path it is given, a plain
 * text listing of every value it read, one "element: value" line each. Only the members the
 * program calls are here.
 */
namespace MS5Report
{
    public static class MS5ReportLib
    {
        /// <summary>
        /// Writes the report of an uploaded history, walk test or system status (nReportType) read
        /// from strXmlFile into strOutputFile. False when the XML can't be read or the file written.
        /// </summary>
        public static bool GenerateReportForUploadDownload(string strXmlFile, string strOutputFile, int nReportType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Report type: " + nReportType);
        }

        /// <summary>Writes the configuration report of strXmlFile into strOutputFile.</summary>
        public static bool GenerateReport(string strXmlFile, string strOutputFile)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Configuration report");
        }

        /// <summary>Writes the zone and event code map of strXmlFile into strOutputFile.</summary>
        public static bool GenerateReportZoneEventCodMap(string strXmlFile, string strOutputFile)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Zone and event code map");
        }

        /// <summary>Writes the differences between two configurations held in strXmlFile into strOutputFile.</summary>
        public static bool GenerateReportDifference(string strXmlFile, string strOutputFile)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Difference in configuration");
        }
    }
}
