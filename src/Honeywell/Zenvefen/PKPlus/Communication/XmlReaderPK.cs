using System;
using System.Collections;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Reads packet lengths and layouts from the protocol file that ProtocolManager.loadXML opened
    /// (ProtocolManager.doc, one file a panel revision under ProtocolPath). Each value sits in a
    /// child element of a CommandID node, named by its FuntionCode attribute; a child may hold a
    /// list of numbers separated by spaces. The readers return 0 (or the length read) and -1 when
    /// the file or the node is missing.
    /// </summary>
    public class XmlReaderPK
    {
        private static readonly char[] separators = { ' ', '\t', '\r', '\n', ',' };

        /// <summary>
        /// Reads the values of the children of a CommandID node, in document order, into values;
        /// a new array is made when values is too short to hold them.
        /// </summary>
        private static int readValues(string strFunctionCode, ref string[] values)
        {
            try
            {
                if (ProtocolManager.doc == null)
                    return -1;
                ArrayList list = new ArrayList();
                XPathNodeIterator iterator = ProtocolManager.doc.CreateNavigator().Select("//CommandID[@FuntionCode='" + strFunctionCode + "']/*");
                while (iterator.MoveNext())
                {
                    list.AddRange(iterator.Current.Value.Split(separators, StringSplitOptions.RemoveEmptyEntries));
                }
                if (list.Count == 0)
                    return -1;
                if (values == null || values.Length < list.Count)
                    values = new string[list.Count];
                list.CopyTo(values);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static int readValues(string strFunctionCode, ref int[] values)
        {
            string[] strValues = null;
            if (readValues(strFunctionCode, ref strValues) == -1)
                return -1;
            try
            {
                if (values == null || values.Length < strValues.Length)
                    values = new int[strValues.Length];
                for (int i = 0; i < strValues.Length; i++)
                    values[i] = Convert.ToInt32(strValues[i]);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Reads the PackLen of a command, -1 when missing.</summary>
        private static int readPackLen(string strFunctionCode)
        {
            try
            {
                XPathNodeIterator iterator = ProtocolManager.doc.CreateNavigator().Select("//CommandID[@FuntionCode='" + strFunctionCode + "']/PackLen");
                if (iterator.MoveNext())
                    return Convert.ToInt32(iterator.Current.Value);
            }
            catch (Exception)
            {
            }
            return -1;
        }

        /// <summary>[0] data length, [1] packet length of the product ID answer.</summary>
        public static int readPacketLength(ref int[] intLength)
        {
            return readValues("ProductID", ref intLength);
        }

        /// <summary>[0],[1] start and end of the panel name in the product ID answer, [2],[3] those of
        /// its version, [4] the name's length.</summary>
        public static int readPacketLengthForRequestProductID(ref int[] intLength)
        {
            return readValues("ProductIDFields", ref intLength);
        }

        /// <summary>The two data length bytes of the first and of the second point packet of a loop.</summary>
        public static int readPacketLengthForPointsStartRequest(ref int[] intLength)
        {
            return readValues("PointDataLength", ref intLength);
        }

        /// <summary>First and end point of each point packet, then the lengths the family's code reads.</summary>
        public static int readPacketLengthForPoints(ref int[] intValues)
        {
            return readValues("PointPackets", ref intValues);
        }

        public static int readPacketLengthDetectorSensitivity()
        {
            return readPackLen("20E0");
        }

        public static int readPacketLengthSystemProgramming()
        {
            return readPackLen("2010");
        }

        public static int readPacketLengthDACTData()
        {
            return readPackLen("2030");
        }

        public static int readPacketLengthOptionsData()
        {
            return readPackLen("2040");
        }

        public static int readPacketLengthSecurityData()
        {
            return readPackLen("2050");
        }

        public static int readPacketLengthZoneData()
        {
            return readPackLen("20B0");
        }

        /// <summary>intInput: [0] packet length, [1] number of event codes; intSequence: the entry
        /// number of each event code in the packet.</summary>
        public static int readXMLForEventCodeUploadDownload(ref int[] intInput, ref int[] intSequence)
        {
            if (readValues("EventCode", ref intInput) == -1)
                return -1;
            return readValues("EventCodeSequence", ref intSequence);
        }

        public static int readXMLForEventCodeUploadDownload60(ref int[] intInput, ref int[] intSequence)
        {
            if (readValues("EventCode60", ref intInput) == -1)
                return -1;
            return readValues("EventCodeSequence60", ref intSequence);
        }

        public static int readXMLForEventCodeUploadDownload70(ref int[] intInput, ref int[] intSequence)
        {
            if (readValues("EventCode70", ref intInput) == -1)
                return -1;
            return readValues("EventCodeSequence70", ref intSequence);
        }

        /// <summary>First and end byte of the event codes of central station 1, then of 2.</summary>
        public static int readXMLForEventCodeLoopers(ref int[] intLoopers)
        {
            return readValues("EventCodeLoopers", ref intLoopers);
        }

        /// <summary>The event code entries the panel doesn't carry.</summary>
        public static int readXMLForNoEventCodeUploadDownload(ref int[] intEntries)
        {
            return readValues("NoEventCode", ref intEntries);
        }

        /// <summary>[0] first record byte, [1] largest answer, [2] record length.</summary>
        public static int readXMLForHistoryAndWalkTest(ref int[] intValues)
        {
            return readValues("HistoryWalkTest", ref intValues);
        }

        /// <summary>[0] first byte, [1] number of entries, [2] entry length.</summary>
        public static int readXMLForTroubleShootData(ref int[] intValues)
        {
            return readValues("TroubleShoot", ref intValues);
        }

        /// <summary>[0] first byte, [1] number of NACs, [2] number of faults, [3]-[9] LED bits.</summary>
        public static int readXMLForPanelData(ref int[] intValues)
        {
            return readValues("PanelStatus", ref intValues);
        }

        /// <summary>intPosition: [0] first byte, [1] number of zones. The callers read nothing
        /// from intValues and strValues; they stay as they are.</summary>
        public static int readXMLForZoneUpload(ref int[] intPosition, ref int[] intValues, ref string[] strValues)
        {
            return readValues("ZoneUpload", ref intPosition);
        }

        /// <summary>[0] detector types + 2, [1] module types + 2, [2] text length, [3] first text byte,
        /// [4] packet length of the custom data.</summary>
        public static int readXMLForCustomData(ref int[] intValues)
        {
            return readValues("CustomData", ref intValues);
        }

        /// <summary>The order of the custom texts as the panel sends them.</summary>
        public static int readCustomDataSequence(ref int[] intSequence)
        {
            return readValues("CustomDataSequence", ref intSequence);
        }
    }
}
