/*
 * Stand-in for the NFPAReports report library, which turns the XML of an NFPA inspection-and-testing
 * or record-of-completion form into a PDF, Excel or Word report (strReportType "0", "1", "2"). Each
 * call writes, at the path it is given, a plain text listing of the values read from the XML (see
 * ReportListing.cs). Only the members the program calls are here.
 */
namespace NFPAReports
{
    public static class NFPAReportLib
    {
        public static bool GenerateReportIT(string strXmlFile, string strOutputFile, string strPanelType, string strReportType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Inspection and testing: " + strPanelType);
        }

        public static bool GenerateReportROC(string strXmlFile, string strOutputFile, string strPanelType, string strReportType)
        {
            return ReportStandIn.ReportListing.Write(strXmlFile, strOutputFile, "Record of completion: " + strPanelType);
        }
    }
}
