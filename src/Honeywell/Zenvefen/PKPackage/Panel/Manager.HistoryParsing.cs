/*
 * Decodes panel history uploads held as text into History objects, loads the allowed-value lookup
 * tables for a history group from a database, and stores walk test events back as one delimited
 * text record. Both the history decoder and the lookup loader split text with parseString: rows on
 * ';' and fields on ',' or ':'. Both expect a trailing ';' and skip the empty last piece it
 * leaves. Failures are caught in each method and leave their message in the shared strErrorMsg
 * field. Callers tell failure apart by a null History, an int status code, or, for the lookup
 * loader, only by strErrorMsg.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Data;
	
namespace Honeywell.Zenvefen.PKPackage.Panel
{
	public partial class Manager
	{
		/// <summary>
		/// Gets history data for each group from DB
		/// </summary>
		/// <param name="strHistoryGroup">History Group</param>
		/// <param name="strHistoryData">Data</param>
		/// <returns>History</returns>
		public History GetHistoryDataFromDBForEachGroup(string strHistoryGroup,string strHistoryData, ref FACP facp)
		{

            // Created before parsing starts, so input that is empty or lacks a trailing ';' still
            // returns this object, with no event fields set by this method.
            History udtHistory = new History();
            string[] strRows = null;
            string[] strColumns;

			try
			{
				// A null strHistoryData throws here, which the catch below turns into a null
				// return.
				if(strHistoryData.Length > 0)
				{
					// Only text that ends in ';' is decoded, because the row loop below always
					// drops the last piece after splitting.
					if(strHistoryData.EndsWith(";"))
					{
						// The last character of the group name must be a digit. For "History2"
						// this parses to 2, but a group ending in a letter throws FormatException
						// and the method returns null.
						int intCount = int.Parse(strHistoryGroup.Substring(strHistoryGroup.Length - 1, 1));

						//Get rows
						strRows = parseString(';',strHistoryData);

						// Splitting "1,0,8,13,45,6,15,24;" on ';' gives the row and a trailing
						// empty string, so stopping at Length - 1 decodes only the real rows. Row
						// n is written into historyEvents[n]. A row index past the end of
						// historyEvents throws and makes the whole call return null.
						for(int intRowCount = 0; intRowCount < strRows.Length - 1; intRowCount++)
						{
							//get columns
							strColumns = parseString(',',strRows[intRowCount]);

							// The column position alone picks the field being filled. Columns past
							// index 7 match no case and are ignored. An empty row between two ';'
							// makes parseString return null, and the Length read on it throws.
							for(int intColumnCount = 0; intColumnCount < strColumns.Length; intColumnCount++)
							{
								//check for eventtype
								switch (intColumnCount)
								{
									// Column 0 holds the event type code.
									case 0:
						
                            int intEventType;
                            // Convert.ToInt32 throws FormatException for blank or non-numeric
                            // text, so one bad field discards the whole result and returns null.
                            intEventType = Convert.ToInt32(strColumns[0]);
                            // Only codes 1 to 4 are mapped, into strFeatureValueDesc. Any other
                            // code leaves that field as it was, so no placeholder text is written
                            // for this column.
                            switch (intEventType)
                            {
                                case 1:
                                    udtHistory.historyEvents[intRowCount].historyEventType.strFeatureValueDesc = "Active Alarm";
                                    break;
                                case 2:
                                    udtHistory.historyEvents[intRowCount].historyEventType.strFeatureValueDesc = "Restored Alarm";
                                    break;
                                case 3:
                                    udtHistory.historyEvents[intRowCount].historyEventType.strFeatureValueDesc = "Active Non-Alarm";
                                    break;
                                case 4:
                                    udtHistory.historyEvents[intRowCount].historyEventType.strFeatureValueDesc = "Restored Non-Alarm";
                                    break;
                            }

										break;
									// Column 1 holds the event number, decoded into
									// strFeatureValue rather than strFeatureValueDesc as the other
									// two coded columns are.
									case 1:
						
                            int intEventNumber;
                            intEventNumber = Convert.ToInt32(strColumns[1]);
                            // Codes 0 to 118 each have a fixed text. Every other value, including
                            // negatives, falls to the default and becomes "N/A".
                            switch (intEventNumber)
                            {
                                // Codes 0 to 9 are the ten zone active events, with zone number
                                // equal to code + 1. For example, code 7 gives "Zone 8 Active".
                                case 0:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 1 Active";
                                    break;
                                case 1:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 2 Active";
                                    break;
                                case 2:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 3 Active";
                                    break;
                                case 3:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 4 Active";
                                    break;
                                case 4:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 5 Active";
                                    break;
                                case 5:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 6 Active";
                                    break;
                                case 6:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 7 Active";
                                    break;
                                case 7:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 8 Active";
                                    break;
                                case 8:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 9 Active";
                                    break;
                                case 9:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 10 Active";
                                    break;
                                // Codes 10 to 19 repeat the ten zones for the combo supervisory
                                // event, with zone number equal to code - 9. For example, 14 gives
                                // "Zone 5 Combo Super".
                                case 10:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 1 Combo Super";
                                    break;
                                case 11:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 2 Combo Super";
                                    break;
                                case 12:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 3 Combo Super";
                                    break;
                                case 13:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 4 Combo Super";
                                    break;
                                case 14:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 5 Combo Super";
                                    break;
                                case 15:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 6 Combo Super";
                                    break;
                                case 16:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 7 Combo Super";
                                    break;
                                case 17:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 8 Combo Super";
                                    break;
                                case 18:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 9 Combo Super";
                                    break;
                                case 19:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 10 Combo Super";
                                    break;
                                // Codes 20 to 29 are the frozen events, with zone number equal to
                                // code - 19. For example, 25 gives "Zone 6 Frozen".
                                case 20:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 1 Frozen";
                                    break;
                                case 21:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 2 Frozen";
                                    break;
                                case 22:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 3 Frozen";
                                    break;
                                case 23:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 4 Frozen";
                                    break;
                                case 24:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 5 Frozen";
                                    break;
                                case 25:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 6 Frozen";
                                    break;
                                case 26:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 7 Frozen";
                                    break;
                                case 27:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 8 Frozen";
                                    break;
                                case 28:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 9 Frozen";
                                    break;
                                case 29:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 10 Frozen";
                                    break;
                                // Codes 30 to 35 are silence and drill events. The NAC number for
                                // 31 to 34 is code - 30.
                                case 30:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "System Silence";
                                    break;
                                case 31:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 1 Silence";
                                    break;
                                case 32:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 2 Silence";
                                    break;
                                case 33:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 3 Silence";
                                    break;
                                case 34:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 4 Silence";
                                    break;
                                case 35:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Drill";
                                    break;
                                case 36:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "AC Fault";
                                    break;
                                // Codes 37 to 46 are zone open events, with zone number equal to
                                // code - 36. For example, 40 gives "Zone 4 Open".
                                case 37:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 1 Open";
                                    break;
                                case 38:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 2 Open";
                                    break;
                                case 39:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 3 Open";
                                    break;
                                case 40:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 4 Open";
                                    break;
                                case 41:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 5 Open";
                                    break;
                                case 42:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 6 Open";
                                    break;
                                case 43:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 7 Open";
                                    break;
                                case 44:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 8 Open";
                                    break;
                                case 45:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 9 Open";
                                    break;
                                case 46:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 10 Open";
                                    break;
                                // Codes 47 to 56 are zone dirty events, with zone number equal to
                                // code - 46. For example, 50 gives "Zone 4 Dirty".
                                case 47:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 1 Dirty";
                                    break;
                                case 48:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 2 Dirty";
                                    break;
                                case 49:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 3 Dirty";
                                    break;
                                case 50:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 4 Dirty";
                                    break;
                                case 51:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 5 Dirty";
                                    break;
                                case 52:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 6 Dirty";
                                    break;
                                case 53:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 7 Dirty";
                                    break;
                                case 54:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 8 Dirty";
                                    break;
                                case 55:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 9 Dirty";
                                    break;
                                case 56:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 10 Dirty";
                                    break;
                                // Codes 57 to 71 are power, telephone line, communication, NAC and
                                // bus faults. For NAC 1 to 4 faults, the NAC number is code - 64.
                                case 57:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Ground Fault";
                                    break;
                                case 58:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Low Battery";
                                    break;
                                case 59:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "No Battery";
                                    break;
                                case 60:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Charger Fault";
                                    break;
                                case 61:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Telco Line 1";
                                    break;
                                case 62:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Telco Line 2";
                                    break;
                                case 63:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Comm Fault 1";
                                    break;
                                case 64:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Comm Fault 2";
                                    break;
                                case 65:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 1 Fault";
                                    break;
                                case 66:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 2 Fault";
                                    break;
                                case 67:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 3 Fault";
                                    break;
                                case 68:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 4 Fault";
                                    break;
                                case 69:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Voice Evac Fault";
                                    break;
                                case 70:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Total Comm Fault";
                                    break;
                                case 71:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "ANN-BUS Fault";
                                    break;
                                // Codes 72 to 75 disable NACs 1 to 4 (code - 71), and codes 76 to
                                // 85 disable zones 1 to 10 (code - 75). For example, 80 gives
                                // "Zone 5 Disable".
                                case 72:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 1 Disable";
                                    break;
                                case 73:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 2 Disable";
                                    break;
                                case 74:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 3 Disable";
                                    break;
                                case 75:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "NAC 4 Disable";
                                    break;
                                case 76:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 1 Disable";
                                    break;
                                case 77:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 2 Disable";
                                    break;
                                case 78:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 3 Disable";
                                    break;
                                case 79:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 4 Disable";
                                    break;
                                case 80:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 5 Disable";
                                    break;
                                case 81:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 6 Disable";
                                    break;
                                case 82:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 7 Disable";
                                    break;
                                case 83:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 8 Disable";
                                    break;
                                case 84:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 9 Disable";
                                    break;
                                case 85:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Zone 10 Disable";
                                    break;
                                // Codes 86 to 104 cover panel faults, tests, acknowledge, reset
                                // and upload/download outcomes.
                                case 86:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Memory Fault";
                                    break;
                                case 87:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Power Supply Sync Fault";
                                    break;
                                case 88:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Option Card Fault";
                                    break;
                                case 89:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Printer Fault";
                                    break;
                                case 90:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Future";
                                    break;
                                case 91:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Off Normal Message";
                                    break;
                                case 92:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "24 Hour Test";
                                    break;
                                case 93:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "24 Hour Abnormal Test";
                                    break;
                                case 94:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Acknowledge";
                                    break;
                                case 95:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Reset In System";
                                    break;
                                case 96:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "System Restoral";
                                    break;
                                case 97:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Upload/Download Request";
                                    break;
                                case 98:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Upload Success";
                                    break;
                                case 99:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Download Success";
                                    break;
                                case 100:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Upload Failure";
                                    break;
                                case 101:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "DACT Checksum Error";
                                    break;
                                case 102:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "DACT Timeout 1";
                                    break;
                                case 103:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "DACT Timeout 2";
                                    break;
                                case 104:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "DACT Timeout 3";
                                    break;
                                // Codes 105 to 118 name the upload/download sections. These are
                                // the last mapped codes, which gives 119 entries in all, counting
                                // from 0.
                                case 105:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Secret Code";
                                    break;
                                case 106:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Sys Prog";
                                    break;
                                case 107:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn DACT Config";
                                    break;
                                case 108:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Options";
                                    break;
                                case 109:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Security";
                                    break;
                                case 110:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Event Codes";
                                    break;
                                case 111:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Time Date";
                                    break;
                                case 112:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn History";
                                    break;
                                case 113:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Walktest";
                                    break;
                                case 114:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Password";
                                    break;
                                case 115:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Zone";
                                    break;
                                case 116:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Custom Labels";
                                    break;
                                case 117:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Panel Status";
                                    break;
                                case 118:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "Up/Dwn Zone Status";
                                    break;
                                // Any code outside 0 to 118 is stored as "N/A", so this column
                                // always receives a value once it parses as an integer.
                                default:
                                    udtHistory.historyEvents[intRowCount].historyEventNumber.strFeatureValue = "N/A";
                                    break;
                            }

										break;
									// Column 2 holds the zone type code.
									case 2:
						
                            int intEvntDescdummy;
                            intEvntDescdummy = Convert.ToInt32(strColumns[2]);
                            // Codes 0 to 23 are mapped into strFeatureValueDesc. With no default
                            // case, an unknown code leaves the field untouched.
                            switch (intEvntDescdummy)
                            {
                                case 0:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Not in zone";
                                    break;
                                case 1:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Pull Station";
                                    break;
                                case 2:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Waterflow";
                                    break;
                                case 3:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Waterflow NS";
                                    break;
                                case 4:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Combo";
                                    break;
                                case 5:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Combo AR Supervisory";
                                    break;
                                case 6:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "2-Wire Det";
                                    break;
                                case 7:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "N O Contact";
                                    break;
                                case 8:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Fire";
                                    break;
                                case 9:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Tamper";
                                    break;
                                case 10:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Supervisory";
                                    break;
                                case 11:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "AR Supervisory";
                                    break;
                                case 12:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Medical Alert";
                                    break;
                                case 13:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Hazard Alert";
                                    break;
                                case 14:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Tornado Alert";
                                    break;
                                case 15:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Process Mon";
                                    break;
                                case 16:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Procmon AR";
                                    break;
                                case 17:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "AC Loss Monitor";
                                    break;
                                case 18:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Ack Switch";
                                    break;
                                case 19:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Silence Switch";
                                    break;
                                case 20:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Drill Switch";
                                    break;
                                case 21:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Reset Switch";
                                    break;
                                case 22:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "PAS Bypass Switch";
                                    break;
                                case 23:
                                    udtHistory.historyEvents[intRowCount].historyEventZoneType.strFeatureValueDesc = "Drill Switch AR";
                                    break;
                            }

											break;
									// Columns 3 to 7 are copied unchanged, in the order hour,
									// minute, month, day, year. For the row "1,0,8,13,45,6,15,24",
									// hour is "13", minute "45", month "6", day "15" and year
									// "24". No range check is made on these values.
									case 3:
											udtHistory.historyEvents[intRowCount].historyEventDateTime.Hour.strFeatureValueDesc = strColumns[intColumnCount];
											break;
									case 4:
											udtHistory.historyEvents[intRowCount].historyEventDateTime.Minute.strFeatureValueDesc = strColumns[intColumnCount];
											break;
									case 5:
											udtHistory.historyEvents[intRowCount].historyEventDateTime.Month.strFeatureValueDesc = strColumns[intColumnCount];
											break;
									case 6:
											udtHistory.historyEvents[intRowCount].historyEventDateTime.Day.strFeatureValueDesc = strColumns[intColumnCount];
											break;
									case 7:
											udtHistory.historyEvents[intRowCount].historyEventDateTime.Year.strFeatureValueDesc = strColumns[intColumnCount];
											break; 
																
								}
							}
						}

					}
				}
			
				// This line is reached only when no exception occurred, so a non-null result means
				// every decoded row parsed in full.
				return udtHistory;
            }
			catch(Exception ex)
			{
				// The message is kept in the shared strErrorMsg field, and null tells the caller
				// that nothing from this call should be used.
				strErrorMsg = ex.Message.ToString();
				return null;
			}
		}

		/// <summary>
		/// Fetches the allowed values of history for each group
		/// </summary>
		/// <param name="strHistoryGroup">History Group</param>
		public void FetchAllowedValuesOfHistory(string strHistoryGroup)
		{
            // Fills the three shared lookup arrays, for event type, event number and zone type,
            // from the rows stored for one history group. Any error is recorded only in
            // strErrorMsg.
            DataSet ds = new DataSet();
			string[] strData;
            string strGetValues = null;
			int intCount = 0;

			try
			{
				// The sizes 4, 119 and 24 equal the numbers of codes decoded for event type, event
				// number and zone type in GetHistoryDataFromDBForEachGroup. Each call replaces the
				// previous arrays with new ones.
				udtHistoryEventTypes = new Default[4]; //Event Type
				udtHistoryEventNumber = new Default[119]; //Event Description               
				udtHistoryEventZoneTypes = new Default[24]; //Event Zone Type 

				//Initialize Data structures

				intCount = 0;
				// Every slot gets a fresh Default before the query runs. Slots not filled from the
				// database, or left over after a failure, are therefore empty objects rather than
				// nulls.
				while(intCount < 4)
				{
					udtHistoryEventTypes[intCount] = new Default();
					intCount++;
				}

				intCount = 0;
				while(intCount < 119)
				{
					udtHistoryEventNumber[intCount] = new Default();
					intCount++;
				}

				intCount = 0;
				while(intCount < 24)
				{
					udtHistoryEventZoneTypes[intCount] = new Default();
					intCount++;
				}

                // The trimmed group name is passed through escapeSqlValue before it is embedded,
                // and it must equal strUploadTypeDesc exactly. Ordering by
                // lngUploadInterpretationID fixes which row lands in which position for the switch
                // below.
                strGetValues = "SELECT lngUploadInterpretationID, strValueDesc FROM UploadInterpretation UI INNER JOIN UploadType UT on UI.lngUploadTypeID = UT.lngUploadTypeID WHERE strUploadTypeDesc = '" + escapeSqlValue(strHistoryGroup.Trim()) + "' ORDER BY lngUploadInterpretationID ASC";
              
                // Lookup data is read through strConnectionStringFixedDB, while walk test data is
                // written through strConnectionStringDownloadDB.
                DataAccessLayerBaseClass dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringFixedDB);
                ds = dal.ExecuteDataSet(strGetValues, System.Data.CommandType.Text);

                // The row position, not any column value, picks the target array: 0 for event
                // types, 1 for event numbers, 2 for zone types. Any rows after the third are read
                // but ignored. With fewer rows, the remaining arrays keep their empty Default
                // entries.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    // strValueDesc is expected to be a list such as "1:Active Alarm;2:Restored
                    // Alarm;". An empty value makes parseString return null, and the Length read
                    // below then throws.
                    strData = parseString(';', dr["strValueDesc"].ToString());

                    switch (i)
                    {
                        case 0:
                            //Event Type
                            for (intCount = 0; intCount < strData.Length - 1; intCount++)
                            {
                                // Stopping at Length - 1 skips the empty piece after the trailing
                                // ';'. Entry n fills slot n, so a list with more entries than the
                                // array has slots throws once it runs past the end.
                                string[] strEachData = new string[2];
                                // Each entry is split on ':' into value and description. An entry
                                // with no ':' yields one piece, and reading index 1 throws,
                                // leaving the earlier entries filled and the rest empty.
                                strEachData = parseString(':', strData[intCount]);
                                udtHistoryEventTypes[intCount].strVal = strEachData[0];
                                udtHistoryEventTypes[intCount].strDesc = strEachData[1];
                            }
                            break;
                        case 1:
                            //Event Description
                            for (intCount = 0; intCount < strData.Length - 1; intCount++)
                            {
                                string[] strEachData = new string[2];
                                // Same value:description layout as the event type row, filling up
                                // to 119 slots.
                                strEachData = parseString(':', strData[intCount]);
                                udtHistoryEventNumber[intCount].strVal = strEachData[0];
                                udtHistoryEventNumber[intCount].strDesc = strEachData[1];
                            }
                            break;
                        case 2:
                            //Event Zone Type
                            for (intCount = 0; intCount < strData.Length - 1; intCount++)
                            {
                                string[] strEachData = new string[2];
                                // Same layout again, filling up to 24 zone type slots.
                                strEachData = parseString(':', strData[intCount]);
                                udtHistoryEventZoneTypes[intCount].strVal = strEachData[0];
                                udtHistoryEventZoneTypes[intCount].strDesc = strEachData[1];
                            }
                            break;
                    }
                }                
			}
			catch(Exception ex)
			{
				// The exception is swallowed after its message is saved, so a caller has to check
				// strErrorMsg to know the tables are incomplete.
				strErrorMsg = ex.Message.ToString();
			}
		}


		/// <summary>
		/// Separate given delimiter separated string into arrays.
		/// </summary>
		/// <param name="chrDelimiter">character to be used as delimiter</param>
		/// <param name="strData">String to be parsed</param>
		/// <returns>Collection of parses strings</returns>
		private string[] parseString(char chrDelimiter,string strData)
		{
			// Splits on one character with String.Split, which keeps empty pieces, so "a;b;" gives
			// "a", "b" and "". Callers rely on that trailing empty piece when they stop their
			// loops at Length - 1.
			try
			{
				// Empty input returns null instead of an array holding one empty string, so
				// callers that read Length on the result throw on empty rows or values.
				if(strData.Length == 0) return null;

				string[] strParsedString;
				char[] chrDelimiterArray = new char[1];
				chrDelimiterArray[0] = chrDelimiter;

				// A null strData throws when its Length is read above. The catch below then
				// returns null and records the message.
				strParsedString = strData.Split(chrDelimiterArray);

				return strParsedString;
            }
			catch(Exception ex)
			{
				// Shares strErrorMsg with the other methods, so only the latest failure message
				// survives.
				strErrorMsg = ex.Message.ToString();
				return null;
			}
		}

		/// <summary>
		/// Adds walk test data to DB
		/// </summary>
		/// <param name="intCustomerID">Customer ID</param>
		/// <param name="GroupNo">Group NO.</param>
		/// <param name="intUploadTypeID">upload type id</param>
		/// <returns>int</returns>
		public int AddWalktestDataToDB
			(int intCustomerID,int GroupNo,
			int intUploadTypeID,
			string strLastClearedDate,
			string strUploadedDateTime, ref FACP facp)
		{
			//1) Delete WalkTest Data
			deleteWalkTestdDataForInsertion(intCustomerID, intUploadTypeID);

			// The delete call made before this one runs outside the try block, so an exception
			// from it reaches the caller instead of becoming the -1 status. Walk test rows are
			// written through the download database connection.
			DataAccessLayerBaseClass objDBFunc = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringDownloadDB);    
			WalkTest udtCustomerWalktest = new WalkTest();
			string strSQLQuery = null;
			string strUploadData = null;

			// The shared udtPanelRevision field is set to 1 before any query is built, so the
			// SELECT and both writes below all use revision 1.
			udtPanelRevision.lngPanelRevisionID = 1;


			try
			{
				//construct strUpload Data
				for(int intCount = 0; intCount < facp.walktestData[GroupNo].walktestEvents.Length; intCount++)
				{
					// Only events whose event number is set are written. Each written event ends
					// with ';', which matches the row format that the parsers above expect.
					if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventNumber.strFeatureValue != null)
					{
						// strUploadData starts null, and C# string concatenation treats null as
						// empty, so the first append yields just the value and a comma.
						if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventNumber.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventNumber.strFeatureValue + ",";

						// A null zone type is skipped together with its comma, so that record has
						// one field fewer.
						if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventZoneType.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventZoneType.strFeatureValue + ",";

						
						// The time fields are appended only when Day is set. For event "5", zone
						// "2" and a time of 13:45 on 6/15/24, the record becomes
						// "5,2,13,45,6,15,24;". With Day null it is "5,2,;".
						if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Day.strFeatureValue != null)
						{
							if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Hour.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Hour.strFeatureValue + ",";
							if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Minute.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Minute.strFeatureValue + ",";
							if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Month.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Month.strFeatureValue + ",";
							if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Day.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Day.strFeatureValue + ",";
							// Year is the last field, so no comma follows it before the ';' added
							// below.
							if(facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Year.strFeatureValue != null) strUploadData += facp.walktestData[GroupNo].walktestEvents[intCount].walktestEventTimeDate.Year.strFeatureValue;
						}

						// When no event qualifies, strUploadData stays null and no row separators
						// are written.
						strUploadData += ";";
					}
				}

				DataSet ds;
				int intRetVal;

				// The existing record is looked up by customer, revision and upload type to choose
				// between update and insert.
				strSQLQuery = "SELECT * FROM UploadedData" + 
					" WHERE lngCustomerID = " + intCustomerID + 
					" AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID;


				ds = objDBFunc.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);

				// A match found for this revision is updated in place. Otherwise a new row is
				// inserted.
				if(ds.Tables[0].Rows.Count > 0)
				{
					// The UPDATE filters only on customer and upload type, so it rewrites every
					// such row for the customer whatever its revision. Text values go through
					// escapeSqlValue, while the integer IDs are embedded directly.
					strSQLQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID +
						",strUploadedData = '" + escapeSqlValue(strUploadData) + "', dtmLastClearedDate ='" + escapeSqlValue(strLastClearedDate) + 
						"' , dtmUploadedDateTime ='" + escapeSqlValue(strUploadedDateTime) +
						"' WHERE lngCustomerID = " + intCustomerID +" AND lngUploadedTypeID = " + intUploadTypeID;


					intRetVal = objDBFunc.ExecuteQuery(strSQLQuery, System.Data.CommandType.Text);

					// Status 1 means an existing row was found but ExecuteQuery reported zero for
					// the update.
					if(intRetVal == 0) return 1;
				}
				else
				{
					// The insert stores the revision, the built upload text and both date strings
					// exactly as the caller passed them.
					strSQLQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" +
						intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + escapeSqlValue(strUploadData) +
						"','" + escapeSqlValue(strLastClearedDate) + "','" + escapeSqlValue(strUploadedDateTime)  + "')";

					intRetVal = objDBFunc.ExecuteQuery(strSQLQuery, System.Data.CommandType.Text);

					// Status -1 is shared by a zero-result insert and the exception path below, so
					// a caller cannot tell them apart by the status alone.
					if(intRetVal == 0) return -1;
				}

				// Status 0 is returned whenever the write's result was non-zero.
				return 0;
			}
			catch(Exception ex)
			{
				// Any exception inside the try, such as GroupNo outside facp.walktestData, returns
				// -1 with its message left in strErrorMsg.
				strErrorMsg = ex.Message.ToString();
				return -1;
			}
		}
	}
}
