/*
 * Stand-in for the PkPlusReports report library, which turns the XML an addressable screen writes
 * into a printable report. Each call writes, at the path it is given, a plain text listing of the
 * values read from the XML (see ReportListing.cs). Only the members the program calls are here.
 */
namespace PkPlusReports
{
    public static class PkPlusReportLib
    {
        /// <summary>Annunciator details handed to the configuration report; the listing holds none.</summary>
        public struct AnnInfo
        {
        }

        /// <summary>Which parts of a comparison hold differences.</summary>
        public struct CompareInfo
        {
            public bool bEventCodes, bDetectors, bModules, bSystemInfo, bZones;
        }

        /// <summary>Which parts differ between the uploaded and the downloaded configuration.</summary>
        public struct UpldDwnldDiff
        {
            public bool bFeatureInfo, bEventCode, bDeviceType;
        }

        public static bool GenerateReport(string strXmlFile, string strOutputFile, AnnInfo sAnnInfo, string strPanelType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Configuration report: " + strPanelType);
        }

        public static bool GenerateReportDifference(string strXmlFile, string strOutputFile, ref CompareInfo objCompareInfo, string strPanelType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Difference in configuration: " + strPanelType,
                "Event codes differ: " + objCompareInfo.bEventCodes, "Detectors differ: " + objCompareInfo.bDetectors,
                "Modules differ: " + objCompareInfo.bModules, "System information differs: " + objCompareInfo.bSystemInfo,
                "Zones differ: " + objCompareInfo.bZones);
        }

        public static bool GenerateReportUplodDwnldDifferences(string strXmlFile, string strOutputFile, string strPanelType, ref UpldDwnldDiff objUplnDiff)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Difference between upload and download: " + strPanelType,
                "Features differ: " + objUplnDiff.bFeatureInfo, "Event codes differ: " + objUplnDiff.bEventCode,
                "Device types differ: " + objUplnDiff.bDeviceType);
        }

        public static bool GenerateReportForPrint(string strXmlFile, string strOutputFile, int iType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Report type: " + iType);
        }

        public static bool GenerateReportForPrintVerifySetup(string strXmlFile, string strOutputFile, int iType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Verify setup report type: " + iType);
        }
    }
}
