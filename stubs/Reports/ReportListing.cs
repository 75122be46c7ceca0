/*
 * Shared by the report library stand-ins (MS5Report, PkPlusReports, NFPAReports), which turn the
 * XML the program writes into a printable report. Here a report is a plain text listing, written
 * at the path it is given, of every value read from the XML, one "element: value" line each.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace ReportStandIn
{
    internal static class ReportListing
    {
        /// <summary>
        /// Writes the title lines and the values of strXmlFile into strOutputFile. False when the
        /// XML can't be read or the file written.
        /// </summary>
        internal static bool Write(string strXmlFile, string strOutputFile, params string[] titleLines)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(strXmlFile);
                StringBuilder report = new StringBuilder();
                foreach (string line in titleLines)
                    report.AppendLine(line);
                foreach (XmlNode node in doc.SelectNodes("//*[not(*)]"))
                {
                    if (node.InnerText.Length > 0)
                        report.AppendLine(node.Name + ": " + node.InnerText);
                }
                string folder = Path.GetDirectoryName(strOutputFile);
                if (folder.Length > 0)
                    Directory.CreateDirectory(folder);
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
