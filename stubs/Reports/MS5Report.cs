/*
 * Stand-in for the MS5Report report library, which turns the XML a conventional screen writes
 * into a printable report. It reads the XML file and writes, at the path it is given, a plain
 * text listing of every value it read, one "element: value" line each. Only the members the
 * program calls are here.
 */
using System.IO;
using System.Text;
using System.Xml;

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
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(strXmlFile);
                StringBuilder report = new StringBuilder();
                report.AppendLine("Report type: " + nReportType);
                foreach (XmlNode node in doc.SelectNodes("//*[not(*)]"))
                {
                    if (node.InnerText.Length > 0)
                        report.AppendLine(node.Name + ": " + node.InnerText);
                }
                File.WriteAllText(strOutputFile, report.ToString());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
