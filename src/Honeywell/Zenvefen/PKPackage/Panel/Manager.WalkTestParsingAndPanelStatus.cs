/*
 * Turns fire panel walk-test text and panel status into readable records and database rows.
 * GetWalktestDataFromDBForEachGroup splits a walk-test text into ';' records and ',' columns, maps
 * the first two numeric columns to fixed labels and copies the time columns as text into a new
 * WalkTest. FetchAllowedValuesOfWalktest reads code and description lists for one upload type from
 * the fixed database into the udtWalktestEventNumber and udtWalktestEventZoneTypes fields; the
 * parser here keeps its own literal tables and does not read those fields. AddPanelStatusDataToDB
 * flattens the panel status in facp into one delimited string and writes it to UploadedData,
 * updating a matching row or inserting a new one. Each method records the message of an exception
 * caught inside its try block in strErrorMsg instead of letting it escape.
 */
#region Namespaces
using System;
using System.Data;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Data.SqlClient;
#endregion

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        #region Methods

        #region WalkTest

        /// <summary>
        /// Builds a WalkTest from one walk-test text in which records are closed by ';' and columns
        /// within a record are separated by ','. Returns an empty WalkTest when the text is empty
        /// or lacks the final ';', and null when any step throws, with the message left in
        /// strErrorMsg. Example, if parseString returns the pieces between delimiters:
        /// "12,4,14,30;" fills record 0 with event "Zone 3 Combo Super", zone type "Combo", hour
        /// "14" and minute "30".
        /// </summary>
        public WalkTest GetWalktestDataFromDBForEachGroup(string strWalktestGroup, string strWalktestData, ref FACP facp)
        {
            #region ConstructorCallings
            // The loop below writes straight into walktestEvents without creating it, so this
            // constructor must leave that array in place and sized for the records; a record index
            // past its length throws, and the method then returns null.
            WalkTest udtWalktest = new WalkTest();
            #endregion

            // Any exception during parsing lands in the catch, which stores the message and
            // returns null instead of a partly filled WalkTest. Examples are a non-numeric code in
            // the first two columns, a null strWalktestData, or more records than walktestEvents
            // holds.
            try
            {
                #region walkTest

                // A null strWalktestData throws here and returns null through the catch. An empty
                // string skips parsing and returns the unfilled WalkTest.
                if (strWalktestData.Length > 0)
                {
                    // Requiring the final ';' means every record, the last one included, is closed
                    // by a delimiter. Text such as "1,2,3" with no ';' returns an empty WalkTest
                    // rather than a partial one.
                    if (strWalktestData.EndsWith(";"))
                    {

                       
                        #region for all the data after parsing with the ";"
                        // The position of a record in this array becomes its walktestEvents index,
                        // so the third record fills walktestEvents[2].
                        string[] strTmpData = parseString(';', strWalktestData);
                       
                        // str is reassigned from each record's own split before use, so no column
                        // from an earlier record carries into the next.
                        string[] str;
                        // Stops one short of the array length. If parseString returns the text
                        // after the last ';' as a final element, that element is empty here
                        // because of the EndsWith check, and it is skipped.
                        for (int strRecordCounter = 0; strRecordCounter < strTmpData.Length - 1; strRecordCounter++)
                        {
                            // Columns are positional: 0 is the event code, 1 the zone type code, 2
                            // hour, 3 minute, 4 month, 5 day and 6 year. A record with fewer
                            // columns leaves the later fields as the constructor set them.
                            str = parseString(',', strTmpData[strRecordCounter]);
                            #region for all data inside the parsed ";" with "," as a delimiter
                            // The bound comes from each record's own column count, so records of
                            // different lengths can sit in the same text.
                            for (int strColumnCounter = 0; strColumnCounter < str.Length; strColumnCounter++)
                            {
                                // Switching on the column index lets a short record end early
                                // without an index error. Columns past index 6 match no case and
                                // are skipped.
                                switch (strColumnCounter)
                                {
                                    case 0:
                                        // Convert.ToInt32 throws on text that is not a whole
                                        // number, so one bad event code ends the whole parse and
                                        // the method returns null. A whole number outside 0 to 118
                                        // gets "N/A" instead. The label is stored in
                                        // strFeatureValue.
                                        switch (Convert.ToInt32(str[0]))
                                        {

                                            // Codes 0 to 9 name active zones, and the zone number
                                            // is the code plus one: code 0 is Zone 1 and code 9 is
                                            // Zone 10.
                                            case 0:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 1 Active";
                                                break;
                                            case 1:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 2 Active";
                                                break;
                                            case 2:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 3 Active";
                                                break;
                                            case 3:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 4 Active";
                                                break;
                                            case 4:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 5 Active";
                                                break;
                                            case 5:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 6 Active";
                                                break;
                                            case 6:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 7 Active";
                                                break;
                                            case 7:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 8 Active";
                                                break;
                                            case 8:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 9 Active";
                                                break;
                                            case 9:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 10 Active";
                                                break;
                                            // Codes 10 to 19 repeat the ten zones for the combo
                                            // supervisory state, so the zone is the code minus 9:
                                            // code 12 gives Zone 3.
                                            case 10:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 1 Combo Super";
                                                break;
                                            case 11:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 2 Combo Super";
                                                break;
                                            case 12:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 3 Combo Super";
                                                break;
                                            case 13:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 4 Combo Super";
                                                break;
                                            case 14:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 5 Combo Super";
                                                break;
                                            case 15:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 6 Combo Super";
                                                break;
                                            case 16:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 7 Combo Super";
                                                break;
                                            case 17:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 8 Combo Super";
                                                break;
                                            case 18:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 9 Combo Super";
                                                break;
                                            case 19:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 10 Combo Super";
                                                break;
                                            // Codes 20 to 29 are the frozen state of the same ten
                                            // zones. The zone is the code minus 19, so code 24
                                            // gives Zone 5.
                                            case 20:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 1 Frozen";
                                                break;
                                            case 21:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 2 Frozen";
                                                break;
                                            case 22:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 3 Frozen";
                                                break;
                                            case 23:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 4 Frozen";
                                                break;
                                            case 24:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 5 Frozen";
                                                break;
                                            case 25:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 6 Frozen";
                                                break;
                                            case 26:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 7 Frozen";
                                                break;
                                            case 27:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 8 Frozen";
                                                break;
                                            case 28:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 9 Frozen";
                                                break;
                                            case 29:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 10 Frozen";
                                                break;
                                            // Codes 30 to 34 are silence events. Code 30 applies
                                            // to the whole system, and codes 31 to 34 are NAC 1 to
                                            // NAC 4, the NAC number being the code minus 30.
                                            case 30:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "System Silence";
                                                break;
                                            case 31:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 1 Silence";
                                                break;
                                            case 32:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 2 Silence";
                                                break;
                                            case 33:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 3 Silence";
                                                break;
                                            case 34:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 4 Silence";
                                                break;
                                            case 35:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Drill";
                                                break;
                                            // Codes 35 and 36 are single panel events that sit
                                            // between the silence block and the open-zone block.
                                            case 36:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "AC Fault";
                                                break;
                                            // Codes 37 to 46 give open zones, the zone number
                                            // being the code minus 36: code 40 is Zone 4 Open.
                                            case 37:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 1 Open";
                                                break;
                                            case 38:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 2 Open";
                                                break;
                                            case 39:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 3 Open";
                                                break;
                                            case 40:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 4 Open";
                                                break;
                                            case 41:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 5 Open";
                                                break;
                                            case 42:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 6 Open";
                                                break;
                                            case 43:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 7 Open";
                                                break;
                                            case 44:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 8 Open";
                                                break;
                                            case 45:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 9 Open";
                                                break;
                                            case 46:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 10 Open";
                                                break;
                                            // Codes 47 to 56 give dirty zones, the zone number
                                            // being the code minus 46: code 56 is Zone 10 Dirty.
                                            case 47:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 1 Dirty";
                                                break;
                                            case 48:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 2 Dirty";
                                                break;
                                            case 49:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 3 Dirty";
                                                break;
                                            case 50:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 4 Dirty";
                                                break;
                                            case 51:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 5 Dirty";
                                                break;
                                            case 52:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 6 Dirty";
                                                break;
                                            case 53:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 7 Dirty";
                                                break;
                                            case 54:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 8 Dirty";
                                                break;
                                            case 55:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 9 Dirty";
                                                break;
                                            case 56:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 10 Dirty";
                                                break;
                                            // Codes 57 to 71 are panel-wide power, phone line,
                                            // communication and NAC faults. The NAC faults 65 to
                                            // 68 map to NAC 1 to NAC 4 as the code minus 64.
                                            case 57:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Ground Fault";
                                                break;
                                            case 58:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Low Battery";
                                                break;
                                            case 59:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "No Battery";
                                                break;
                                            case 60:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Charger Fault";
                                                break;
                                            case 61:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Telco Line 1";
                                                break;
                                            case 62:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Telco Line 2";
                                                break;
                                            case 63:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Comm Fault 1";
                                                break;
                                            case 64:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Comm Fault 2";
                                                break;
                                            case 65:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 1 Fault";
                                                break;
                                            case 66:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 2 Fault";
                                                break;
                                            case 67:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 3 Fault";
                                                break;
                                            case 68:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 4 Fault";
                                                break;
                                            case 69:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Voice Evac Fault";
                                                break;
                                            case 70:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Total Comm Fault";
                                                break;
                                            case 71:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "ANN-BUS Fault";
                                                break;
                                            // Codes 72 to 75 disable NAC 1 to NAC 4 (code minus
                                            // 71). Codes 76 to 85 disable Zone 1 to Zone 10 (code
                                            // minus 75), so code 80 is Zone 5 Disable.
                                            case 72:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 1 Disable";
                                                break;
                                            case 73:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 2 Disable";
                                                break;
                                            case 74:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 3 Disable";
                                                break;
                                            case 75:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "NAC 4 Disable";
                                                break;
                                            case 76:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 1 Disable";
                                                break;
                                            case 77:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 2 Disable";
                                                break;
                                            case 78:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 3 Disable";
                                                break;
                                            case 79:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 4 Disable";
                                                break;
                                            case 80:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 5 Disable";
                                                break;
                                            case 81:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 6 Disable";
                                                break;
                                            case 82:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 7 Disable";
                                                break;
                                            case 83:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 8 Disable";
                                                break;
                                            case 84:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 9 Disable";
                                                break;
                                            case 85:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Zone 10 Disable";
                                                break;
                                            // Codes 86 to 104 are system faults, test,
                                            // acknowledge, reset and upload or download result
                                            // events, each with its own fixed text.
                                            case 86:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Memory Fault";
                                                break;
                                            case 87:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Power Supply Sync Fault";
                                                break;
                                            case 88:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Option Card 1 Fault";
                                                break;
                                            case 89:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Printer Fault";
                                                break;
                                            case 90:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Future";
                                                break;
                                            case 91:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Off Normal Message";
                                                break;
                                            case 92:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "24 Hour Test";
                                                break;
                                            case 93:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "24 Hour Abnormal Test";
                                                break;
                                            case 94:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Acknowledge";
                                                break;
                                            case 95:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Reset In System";
                                                break;
                                            case 96:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "System Restoral";
                                                break;
                                            case 97:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Upload/Download Request";
                                                break;
                                            case 98:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Upload Success";
                                                break;
                                            case 99:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Download Success";
                                                break;
                                            case 100:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Upload Failure";
                                                break;
                                            case 101:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "DACT Checksum Error";
                                                break;
                                            case 102:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "DACT Timeout 1";
                                                break;
                                            case 103:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "DACT Timeout 2";
                                                break;
                                            case 104:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "DACT Timeout 3";
                                                break;
                                            // Codes 105 to 118 name upload and download sections,
                                            // each label starting with "Up/Dwn".
                                            case 105:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Secret Code";
                                                break;
                                            case 106:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Sys Prog";
                                                break;
                                            case 107:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn DACT Config";
                                                break;
                                            case 108:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Options";
                                                break;
                                            case 109:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Security";
                                                break;
                                            case 110:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Event Codes";
                                                break;
                                            case 111:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Time Date";
                                                break;
                                            case 112:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn walkTest";
                                                break;
                                            case 113:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn walkTest";
                                                break;
                                            case 114:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Password";
                                                break;
                                            case 115:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Zone";
                                                break;
                                            case 116:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Custom Labels";
                                                break;
                                            case 117:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Panel Status";
                                                break;
                                            case 118:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "Up/Dwn Zone Status";
                                                break;
                                            // Any whole number below 0 or above 118 gets "N/A"
                                            // rather than an exception, so only text that is not a
                                            // number ends the parse.
                                            default:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventNumber.strFeatureValue = "N/A";
                                                break;
                                        }
                                        break;
                                    case 1:
                                        // Zone type codes run from 1 to 23. The label goes to
                                        // strFeatureValueDesc, while the event label above goes to
                                        // strFeatureValue, so code that reads the results must use
                                        // the matching field for each.
                                        switch (Convert.ToInt32(str[1]))
                                        {
                                            // Each code maps to one fixed label. For the record
                                            // "12,4,..." this switch sees 4 and stores "Combo".
                                            case 1:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Pull Station";
                                                break;
                                            case 2:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Waterflow";
                                                break;
                                            case 3:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Waterflow NS";
                                                break;
                                            case 4:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Combo";
                                                break;
                                            case 5:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Combo AR Supervisory";
                                                break;
                                            case 6:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "2-Wire Det";
                                                break;
                                            case 7:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "N O Contact";
                                                break;
                                            case 8:
                                                // Codes 8 to 16 cover fire, tamper, supervisory,
                                                // alert and process monitor types: 8 is Fire and 12
                                                // is Medical Alert.
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Fire";
                                                break;
                                            case 9:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Tamper";
                                                break;
                                            case 10:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Supervisory";
                                                break;
                                            case 11:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "AR Supervisory";
                                                break;
                                            case 12:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Medical Alert";
                                                break;
                                            case 13:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Hazard Alert";
                                                break;
                                            case 14:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Tornado Alert";
                                                break;
                                            case 15:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Process Mon";
                                                break;
                                            case 16:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Procmon AR";
                                                break;
                                            // Codes 17 to 23 are monitor and switch types, for
                                            // example 19 for Silence Switch and 21 for Reset
                                            // Switch.
                                            case 17:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "AC Loss Monitor";
                                                break;
                                            case 18:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Ack Switch";
                                                break;
                                            case 19:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Silence Switch";
                                                break;
                                            case 20:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Drill Switch";
                                                break;
                                            case 21:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Reset Switch";
                                                break;
                                            case 22:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "PAS Bypass Switch";
                                                break;
                                            case 23:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Drill Switch AR";
                                                break;
                                            // Code 0, negative codes and any code above 23 fall
                                            // here, so a record whose zone column is 0 reads as
                                            // "Not in zone". Text that is not a number still
                                            // throws in the Convert call above.
                                            default:
                                                udtWalktest.walktestEvents[strRecordCounter].walktestEventZoneType.strFeatureValueDesc = "Not in zone";
                                                break;
                                        }
                                        break;
                                    case 2:
                                        // Columns 2 to 6 are copied as raw text with no conversion
                                        // or range check. A value such as "7" or "07" is kept
                                        // exactly as sent, and text that is not a number causes no
                                        // error here.
                                        udtWalktest.walktestEvents[strRecordCounter].walktestEventTimeDate.Hour.strFeatureValueDesc = str[strColumnCounter];
                                        break;
                                    case 3:
                                        udtWalktest.walktestEvents[strRecordCounter].walktestEventTimeDate.Minute.strFeatureValueDesc = str[strColumnCounter];
                                        break;
                                    case 4:
                                        udtWalktest.walktestEvents[strRecordCounter].walktestEventTimeDate.Month.strFeatureValueDesc = str[strColumnCounter];
                                        break;
                                    case 5:
                                        udtWalktest.walktestEvents[strRecordCounter].walktestEventTimeDate.Day.strFeatureValueDesc = str[strColumnCounter];
                                        break;
                                    case 6:
                                        // Year is the last column read. A seventh or later column
                                        // is ignored.
                                        udtWalktest.walktestEvents[strRecordCounter].walktestEventTimeDate.Year.strFeatureValueDesc = str[strColumnCounter];
                                        break;
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }

                #endregion

                // Reached on every path that does not throw. For empty or unterminated input, the
                // WalkTest holds only what its constructor set.
                return udtWalktest;
            }
            catch (Exception e) { strErrorMsg = e.Message.ToString(); return null; }
        }

        /// <summary>
        /// Loads the allowed code lists for one upload type name from the fixed database into the
        /// udtWalktestEventNumber and udtWalktestEventZoneTypes fields. Nothing is returned; after
        /// a failure only strErrorMsg shows it, and the fields keep whatever was written before the
        /// exception.
        /// </summary>
        public void FetchAllowedValuesOfWalktest(string strWalktestGroup)
        {
            DataSet dtsWalkTestGroup = new DataSet();
            string[] strWalktestVal;
            string strSql = null;
            #region Get All Allowed Values of Walktest from DataBase
            try
            {
                // Both fields are reset first. If the query returns no row of a given kind, that
                // field holds a fresh array of 10 or 23 unset entries rather than the previous
                // list.
                udtWalktestEventNumber = new Default[10];
                udtWalktestEventZoneTypes = new Default[23];
                // Joins UploadInterpretation to UploadType and filters on the type's description,
                // so the group name must match strUploadTypeDesc after trimming. The name passes
                // through EscapeSqlText before it is placed inside the quotes. A null name throws
                // at Trim and ends in the catch.
                strSql = "SELECT lngUploadInterpretationID, strValueDesc FROM UploadInterpretation UI INNER JOIN UploadType UT on UI.lngUploadTypeID = UT.lngUploadTypeID WHERE strUploadTypeDesc = '" + EscapeSqlText(strWalktestGroup.Trim()) + "'";

                // This method reads through strConnectionStringFixedDB, whereas
                // AddPanelStatusDataToDB below uses strConnectionStringDownloadDB. Both get a
                // MySQL data access object from the factory.
                DataAccessLayerBaseClass dalManager = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Mysql, strConnectionStringFixedDB);
                dtsWalkTestGroup = dalManager.ExecuteDataSet(strSql, CommandType.Text);
                // Only the first table of the result is read. Each row carries one whole list
                // packed into strValueDesc.
                foreach (DataRow dr in dtsWalkTestGroup.Tables[0].Rows)
                {
                    // The packed list holds entries separated by ';', and each entry is shaped
                    // "code:text". The part before ':' goes into strVal through HexToDec, and the
                    // part after it goes into strDesc.
                    strWalktestVal = parseString(';', dr["strValueDesc"].ToString());

                    // The interpretation ID picks which field the row fills: "1" fills the
                    // event-number list, "2" the zone-type list, and any other ID is skipped. The
                    // ID is compared as text, so its ToString form must be exactly "1" or "2".
                    switch (dr["lngUploadInterpretationID"].ToString())
                    {
                        #region WalktestEventNumber
                        case "1":
                            #region for walkTest Event Number
                            // Replaces the 10-slot default with an array sized to the entries, so
                            // the length of the field follows the database. A second row with ID 1
                            // would replace this array again.
                            udtWalktestEventNumber = new Default[strWalktestVal.Length];
                            for (int intColCounter = 0; intColCounter < strWalktestVal.Length; intColCounter++)
                            {
                                string[] strTemp = new string[2];
                                strTemp = parseString(':', strWalktestVal[intColCounter]);
                                udtWalktestEventNumber[intColCounter] = new Default();
                                // If an entry has no ':' and parseString returns a single piece,
                                // reading index 1 throws. The catch then ends the whole load,
                                // leaving this array partly filled and any later rows unread.
                                udtWalktestEventNumber[intColCounter].strVal = HexToDec(strTemp[0]);
                                udtWalktestEventNumber[intColCounter].strDesc = strTemp[1];
                            }
                            #endregion
                            break;
                        #endregion
                        #region walktestEventZoneTypes
                        case "2":
                            #region for walkTest Event Zone Types
                            // Same layout as the event-number branch, replacing the 23-slot
                            // default with an array sized to the zone-type entries.
                            udtWalktestEventZoneTypes = new Default[strWalktestVal.Length];
                            for (int intColCounter = 0; intColCounter < strWalktestVal.Length; intColCounter++)
                            {
                                string[] strTemp = new string[2];
                                strTemp = parseString(':', strWalktestVal[intColCounter]);
                                udtWalktestEventZoneTypes[intColCounter] = new Default();
                                // Both lists therefore hold HexToDec's result in strVal and the
                                // description text in strDesc.
                                udtWalktestEventZoneTypes[intColCounter].strVal = HexToDec(strTemp[0]);
                                udtWalktestEventZoneTypes[intColCounter].strDesc = strTemp[1];

                            }
                            #endregion
                            break;
                            #endregion
                    }
                }
            }
            catch (Exception e) { strErrorMsg = e.Message.ToString(); }
            #endregion
        }

        /// <summary>
        /// Serializes the panel status held in facp into one delimited string and stores it in
        /// UploadedData for the customer and upload type. Returns 0 when the UPDATE or INSERT gives
        /// a nonzero result, 1 when an UPDATE gives zero, and -1 when an INSERT gives zero or
        /// anything inside the try throws. facp is only read.
        /// </summary>
        public int AddPanelStatusDataToDB(int intCustomerID, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            #region Local variables
            int intCommandOutput;
            DataSet dtsPanelUploaded = null;
            // Created before the try, so an exception from GetDataAccessLayer is not caught here.
            // It reaches the caller instead of turning into -1.
            DataAccessLayerBaseClass dalManager = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Mysql, strConnectionStringDownloadDB);
            string strSql = null,
                    strUploadedData = null;
            #endregion

            //Assign default panel revisionID to 01
            udtPanelRevision.lngPanelRevisionID = 1;

            #region collecting the status data to a string
            // The revision just set to 1 is a shared field. All three SQL statements below use it,
            // and it stays 1 after the call.
            try
            {
                // Each NAC adds four comma-separated values closed by ';'. strUploadedData starts
                // null, and C# concatenation treats null as empty, so the first append needs no
                // special case. Example: a NAC with on "1", silenced null, inhibited "0" and
                // voltage "24" appends "1,0,0,24;".
                for (int intNACCounter = 0; intNACCounter < facp.SystemStatusData.panelStatus.nacStatus.Length; intNACCounter++)
                {
                    // "0" replaces any value that was never set, so every NAC always yields
                    // exactly four fields.
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACOn.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACOn.strFeatureValue : "0") + ",";
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACSilenced.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACSilenced.strFeatureValue : "0") + ",";
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACSilenceInhibited.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACSilenceInhibited.strFeatureValue : "0") + ",";
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACVoltage.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[intNACCounter].nACVoltage.strFeatureValue : "0") + ";";
                }

                // Piezo is one field closed by ';'. Then the five LED values (AC, alarm,
                // supervisory, trouble, silenced) follow, separated by commas and closed by ';'.
                // With piezo "1" and no LED set, this adds "1;0,0,0,0,0;".
                strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.piezo.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.piezo.strFeatureValue : "0") + ";";
                strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValue : "0") + ",";
                strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue : "0") + ",";
                strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValue : "0") + ",";
                strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValue : "0") + ",";
                strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValue : "0") + ";";

                // The string holds no counts or labels, so reading it back depends on knowing how
                // many NAC, relay and fault entries were written and in what order. Changing this
                // order or any separator changes how every stored row must be read.
                for (int intRelayCounter = 0; intRelayCounter < facp.SystemStatusData.panelStatus.relayStatus.Length; intRelayCounter++)
                {
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.relayStatus[intRelayCounter].strFeatureValue != null) ? facp.SystemStatusData.panelStatus.relayStatus[intRelayCounter].strFeatureValue : "0") + ";";
                }

                // Each fault adds three ';'-closed values: Acked, Active and Restore. Here the
                // null test is on the Acked, Active or Restore object itself, not on its
                // strFeatureValue. When the object exists but its strFeatureValue is null,
                // concatenation adds an empty field, giving ";" where "0;" would otherwise appear.
                for (int intFaultCounter = 0; intFaultCounter < facp.SystemStatusData.panelStatus.panelFaults.Length; intFaultCounter++)
                {
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.panelFaults[intFaultCounter].Acked != null) ? facp.SystemStatusData.panelStatus.panelFaults[intFaultCounter].Acked.strFeatureValue : "0") + ";";
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.panelFaults[intFaultCounter].Active != null) ? facp.SystemStatusData.panelStatus.panelFaults[intFaultCounter].Active.strFeatureValue : "0") + ";";
                    strUploadedData = strUploadedData + ((facp.SystemStatusData.panelStatus.panelFaults[intFaultCounter].Restore != null) ? facp.SystemStatusData.panelStatus.panelFaults[intFaultCounter].Restore.strFeatureValue : "0") + ";";
                }

                #endregion
                #region Insert into Database
                // Looks for a row with the same customer, revision 1 and upload type, to choose
                // between UPDATE and INSERT. The integer values are placed into the text directly;
                // only the string values go through EscapeSqlText below.
                strSql = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID;
                // If ExecuteDataSet returns no table, Tables[0] throws and the method returns -1
                // through the catch.
                dtsPanelUploaded = dalManager.ExecuteDataSet(strSql, CommandType.Text);
                //if record already exist then update the record rather than insert a new record
                if (dtsPanelUploaded.Tables[0].Rows.Count > 0)
                {
                    // The WHERE clause matches on customer and upload type only, so every row for
                    // that pair is rewritten, including its revision ID, which is set to 1. The
                    // status string and both date strings are stored as quoted text after
                    // EscapeSqlText.
                    strSql = "UPDATE UploadedData SET lngCustomerID =" + intCustomerID + ", lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ", lngUploadedTypeID =" + intUploadTypeID + ",strUploadedData = '" + EscapeSqlText(strUploadedData) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                    intCommandOutput = dalManager.ExecuteQuery(strSql, CommandType.Text);
                    // A zero result from ExecuteQuery maps to 1 and any other result to 0. A
                    // caller can therefore tell an update that changed nothing apart from a failed
                    // insert, which returns -1.
                    if (intCommandOutput == 0)
                        return 1;
                    else
                        return 0;
                }
                else
                {
                    // Inserts a new row with the same six columns the UPDATE sets. The revision
                    // comes from the shared udtPanelRevision field set at the start.
                    strSql = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(strUploadedData) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                    intCommandOutput = dalManager.ExecuteQuery(strSql, CommandType.Text);
                    // A zero result from the INSERT returns -1, the same code the catch returns. A
                    // caller can tell these two apart only through strErrorMsg, which this method
                    // sets only in the catch.
                    if (intCommandOutput == 0)
                        return -1;
                    else
                        return 0;
                }
                #endregion
            }
            catch (Exception e) { strErrorMsg = e.Message.ToString(); return -1; }
        }

        #endregion

        #endregion
    }
}
