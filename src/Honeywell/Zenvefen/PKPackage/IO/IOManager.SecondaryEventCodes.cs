/*
 * Fills one Excel worksheet with the secondary phone's central-station event codes from a FACP
 * configuration, laid out as labelled blocks. The sheet comes from getWorkSheet. The method first
 * writes every label, header and colour band, then goes back over the same rows to write the
 * codes, so value rows line up with label rows only by position. There are four blocks: zones from
 * row 4 with eight code columns, NACs from row 16 with two rows each, upload/download in rows
 * 26–29, and system events in rows 32–55. Restoral columns are filled only when the secondary
 * phone's communication format value is "2" and are written as empty strings otherwise. The result
 * is 0 on success and -1 when getting the sheet fails or any exception is thrown.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace Honeywell.Zenvefen.PKPackage.IO
{
    public partial class IOManager
    {
#region Exporting Secondary PhoneEvent Codes to MsExcel
		#region Exporting SecondaryEventCodes to Excel

		/// <summary>
		/// Function which exports secondary event code to excel sheet.
		/// </summary>
		/// <param name="objFacp">FACP object</param>
		/// <returns>int value indicating exit status.</returns>
		private int ExportSecondaryEventCodes(PKPackage.Panel.FACP objFacp)
		{
			// Starts null and is filled through the ref argument of getWorkSheet; nothing below
			// writes to it unless that call reports a non-negative result.
			Excel.Worksheet secondaryEventCodeSheet = null;

			// The single catch below turns any exception from here on into -1, whether it is a COM
			// error from Excel or an index error from the code arrays. Cells written before the
			// failure stay on the sheet.
			try 
			{
				// i and j are row and column cursors in Excel's one-based Cells indexing, and k
				// indexes the configuration arrays from zero; each block below resets them to its
				// own starting cell.
				int i;
				int j;
				int k;
				// A negative result from getWorkSheet ends the export at once with -1, before the
				// sheet is renamed or any cell is touched.
				int error = getWorkSheet(ref secondaryEventCodeSheet);
				if(error < 0)
				{
					return -1;
				}

				// The title in A1 gets its own size 14 font and fill index 40; label columns below
				// use size 11 with fill index 33, and header rows use fill index 15.
				secondaryEventCodeSheet.Name = "Secondary Event Codes";
				secondaryEventCodeSheet.get_Range("A1","A1").Font.Bold = true;
				secondaryEventCodeSheet.get_Range("A1","A1").Font.Color = 140;
				secondaryEventCodeSheet.get_Range("A1","A1").Font.Size = 14; 
				secondaryEventCodeSheet.get_Range("A1","A1").Interior.ColorIndex = 40;
				secondaryEventCodeSheet.Cells[1,1] ="Secondary Event Codes";
				//1st row
				i=4;
				// Zone labels run down column A from row 4, one per entry of inputOutput.zone,
				// numbered from 1; with 3 zones they land in A4, A5 and A6 as "Zone 1" to "Zone
				// 3". The value loop later writes zone k to row 4 + k, which is that same row.
				j=1;
				for(k=0; k<objFacp.ConfigData.inputOutput.zone.Length;k++)
				{
					secondaryEventCodeSheet.Cells[i++,j] = "Zone "+(k+1).ToString();
				}
				// Row 3 holds the zone headers, one title per code column from B (column 2) to I
				// (column 9); j advances after every write except the last, so it ends at 9. This
				// order must match the order of writes in the zone value loop.
				i=3;
				j=2;
				secondaryEventCodeSheet.Cells[i,j++]="Alarm Code";
				secondaryEventCodeSheet.Cells[i,j++]="Alarm Restoral Code";
				secondaryEventCodeSheet.Cells[i,j++]="Disable Code";
				secondaryEventCodeSheet.Cells[i,j++]="Disable Restoral Code";
				secondaryEventCodeSheet.Cells[i,j++]="Fault Code";
				secondaryEventCodeSheet.Cells[i,j++]="Fault Restoral Code";
				secondaryEventCodeSheet.Cells[i,j++]="Zone Maintenance Code";
				secondaryEventCodeSheet.Cells[i,j]="Zone Maintenance Restoral Code";
				// The grey header fill is applied to the range B3 to K3.
				secondaryEventCodeSheet.get_Range("B3","K3").Interior.ColorIndex = 15;
				//2nd row
				secondaryEventCodeSheet.get_Range("A4","A13").Font.Bold = true;
				// Zone label styling is applied to the fixed range A4:A13, independent of how many
				// zones the configuration has.
				secondaryEventCodeSheet.get_Range("A4","A13").Font.Color = 140;
				secondaryEventCodeSheet.get_Range("A4","A13").Font.Size = 11;
				secondaryEventCodeSheet.get_Range("A4","A13").Interior.ColorIndex = 33;
				//3rd Row
				i=16;
				// NAC labels start at row 16 and take two rows per NAC, disable then fault, so NAC
				// k (from zero) sits on rows 16 + 2k and 17 + 2k; for the second NAC that is rows
				// 18 and 19. The text is built as "NAC " plus the number plus the word, with
				// nothing between the number and the word.
				j=1;
				for(k=0; k<objFacp.ConfigData.inputOutput.nACs.Length;k++)
				{
					secondaryEventCodeSheet.Cells[i++,j] = "NAC "+(k+1).ToString()+"Disable";
					secondaryEventCodeSheet.Cells[i++,j] = "NAC "+(k+1).ToString()+"Fault";
				}
				//4th row
				secondaryEventCodeSheet.Cells[15,2]="Active Code";
				// Row 15 heads the NAC block. This block and the two below use only two value
				// columns: B for the active code and C for the restoral code.
				secondaryEventCodeSheet.Cells[15,3]="Restoral Code";
				//5th row
				secondaryEventCodeSheet.get_Range("A16","A23").Font.Bold = true;
				// As with zones, NAC label styling covers a fixed range, A16:A23, not one derived
				// from the NAC count.
				secondaryEventCodeSheet.get_Range("A16","A23").Font.Color = 140;
				secondaryEventCodeSheet.get_Range("A16","A23").Font.Size = 11;
				secondaryEventCodeSheet.get_Range("A16","A23").Interior.ColorIndex = 33;
				//6th row
				secondaryEventCodeSheet.get_Range("B15","C15").Interior.ColorIndex = 15;
				//7th row
				i=26;
				// Four fixed labels fill A26 to A29, in the same order in which the
				// upload/download values are written later.
				j=1;
				secondaryEventCodeSheet.Cells[i++,j]="Upload Download Request";
				secondaryEventCodeSheet.Cells[i++,j]="Upload Successful";
				secondaryEventCodeSheet.Cells[i++,j]="Upload Download Failed";
				secondaryEventCodeSheet.Cells[i++,j]="Download Successful";
				//8th row
				secondaryEventCodeSheet.Cells[25,2]="Active Code";
				// The header row for the upload/download block sits one row above its first label,
				// at row 25.
				secondaryEventCodeSheet.Cells[25,3]="Restoral Code";
				//9th row
				secondaryEventCodeSheet.get_Range("A26","A29").Font.Bold = true;
				// This styling range covers exactly the four upload/download labels.
				secondaryEventCodeSheet.get_Range("A26","A29").Font.Color = 140;
				secondaryEventCodeSheet.get_Range("A26","A29").Font.Size = 11;
				secondaryEventCodeSheet.get_Range("A26","A29").Interior.ColorIndex = 33;
				//1oth row
				secondaryEventCodeSheet.get_Range("B25","C25").Interior.ColorIndex = 15;
				//11th row
				i=32;
				// Twenty-four fixed labels fill A32 to A55, and the value section from row 32
				// writes the faults fields in this same sequence. Each label is tied to its field
				// only by position: row 42 "CS Calc Fault" receives faults.memoryFault and row 43
				// "Power Supply Sync Fault" receives faults.powerSupplyFault. Inserting or moving
				// a label means moving the matching value pair as well.
				j=1;
				secondaryEventCodeSheet.Cells[i++,j]="Ground";
				secondaryEventCodeSheet.Cells[i++,j]="Telco Primary Line";
				secondaryEventCodeSheet.Cells[i++,j]="No Battery";
				secondaryEventCodeSheet.Cells[i++,j]="Low battery";
				secondaryEventCodeSheet.Cells[i++,j]="Option Card";
				secondaryEventCodeSheet.Cells[i++,j]="AC Fault";
				secondaryEventCodeSheet.Cells[i++,j]="Comm Fault 1";
				secondaryEventCodeSheet.Cells[i++,j]="Comm Fault 2";
				secondaryEventCodeSheet.Cells[i++,j]="Total Comm Fault";
				secondaryEventCodeSheet.Cells[i++,j]="Future";
				secondaryEventCodeSheet.Cells[i++,j]="CS Calc Fault";
				secondaryEventCodeSheet.Cells[i++,j]="Power Supply Sync Fault";
				secondaryEventCodeSheet.Cells[i++,j]="System Off Normal";
				secondaryEventCodeSheet.Cells[i++,j]="System Off Normal Restoral";
				secondaryEventCodeSheet.Cells[i++,j]="24 Hour Test Time";
				secondaryEventCodeSheet.Cells[i++,j]="24 Hour Test Abnormal";
				secondaryEventCodeSheet.Cells[i++,j]="Telco Secondary Line";
				secondaryEventCodeSheet.Cells[i++,j]="Charger";
				secondaryEventCodeSheet.Cells[i++,j]="Printer";
				secondaryEventCodeSheet.Cells[i++,j]="ANN-BUS";
				secondaryEventCodeSheet.Cells[i++,j]="Drill";
				secondaryEventCodeSheet.Cells[i++,j]="Voice Evac";
				secondaryEventCodeSheet.Cells[i++,j]="Acknowledge";
				secondaryEventCodeSheet.Cells[i++,j]="Reset In System";
				//12th row
				secondaryEventCodeSheet.Cells[31,2]="Active Code";
				// The header row for the system-event block sits at row 31, just above "Ground".
				secondaryEventCodeSheet.Cells[31,3]="Restoral Code";
				//13th row
				secondaryEventCodeSheet.get_Range("A32","A55").Font.Bold = true;
				// This styling range matches the twenty-four system-event labels exactly.
				secondaryEventCodeSheet.get_Range("A32","A55").Font.Color = 140;
				secondaryEventCodeSheet.get_Range("A32","A55").Font.Size = 11;
				secondaryEventCodeSheet.get_Range("A32","A55").Interior.ColorIndex = 33;
				//14th row
				secondaryEventCodeSheet.get_Range("B31","C31").Interior.ColorIndex = 15;
				//15th row
				for(k=0; k<objFacp.ConfigData.inputOutput.zone.Length; k++)
				{
					// Each zone's codes go into row 4 + k, next to its label, starting at column
					// B. j advances after every write, filled or empty, so the eight values stay
					// under the headers in row 3. Active codes come from eventCodes.zones[k] and
					// restoral codes from eventCodes.zonesRestoral[k]. Both arrays are indexed up
					// to the inputOutput.zone count, so a shorter array raises an exception that
					// ends the export with -1.
					i=4 + k;
					j=2;
					secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[k].alarmCode.strFeatureValueDesc;
					// The restoral column is filled only when communicationformat.strFeatureValue
					// equals the string "2" exactly; for any other value an empty string is
					// written, so j still moves on. Every cell in this method receives the
					// strFeatureValueDesc text, not the strFeatureValue used in this comparison.
					if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
					{
						secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.strFeatureValueDesc;
					}
					else
					{
						secondaryEventCodeSheet.Cells[i,j++] = "";
					}
					// The disable pair fills columns D and E under the same format rule.
					secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[k].disableCode.strFeatureValueDesc;
					if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
					{
						secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].disableCode.strFeatureValueDesc;
					}
					else
					{
						secondaryEventCodeSheet.Cells[i,j++] = "";
					}
					// The fault pair fills columns F and G.
					secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[k].faultCode.strFeatureValueDesc;
					if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
					{
						secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].faultCode.strFeatureValueDesc;
					}
					else
					{
						secondaryEventCodeSheet.Cells[i,j++] = "";
					}
					// The maintenance pair fills columns H and I, the last two headers in row 3.
					secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[k].zoneMaintenance.strFeatureValueDesc;
					if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
					{
						secondaryEventCodeSheet.Cells[i,j++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].zoneMaintenance.strFeatureValueDesc;
					}
					else
					{
						secondaryEventCodeSheet.Cells[i,j++] = "";
					}
				}
				//16th row
				i=16;
				// i restarts at 16 and moves only on the column C writes, so each NAC advances it
				// by exactly two, matching the label layout from row 16.
				for(k=0;k<objFacp.ConfigData.inputOutput.nACs.Length;k++)
				{
					//NAC Disable
					secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[k].disableCode.strFeatureValueDesc;
					// The active code is written to column B before the column C write increments
					// i; reversing these two writes would put the active code on the next row. The
					// restoral code comes from nACsRestoral[k] only under format "2".
					if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
					{
						secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[k].disableCode.strFeatureValueDesc;
					}
					else
					{
						secondaryEventCodeSheet.Cells[i++,3] = "";
					}
					//NAC Fault
					secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[k].faultCode.strFeatureValueDesc;
					if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
					{
						secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[k].faultCode.strFeatureValueDesc;
					}
					else
					{
						secondaryEventCodeSheet.Cells[i++,3] = "";
					}
				}
				//17th row
				i=26;
				// Upload/download values start at row 26 with the same step: column B at row i,
				// then column C with i++. After four pairs the values fill rows 26 to 29, with
				// active codes from uploadDownload and restoral codes from uploadDownloadRestoral.
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				//18th row
				i=32;
				// System events fill rows 32 to 55 with the same two-write step, active codes from
				// faults and restoral codes from faultsRestoral; this first pair writes row 32,
				// "Ground", from faults.earth.
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				// Row 33, labelled "Telco Primary Line"; each following pair moves one row down in
				// label order.
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				// This pair lands on row 42, under the label "CS Calc Fault".
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				// This pair lands on row 43, under the label "Power Supply Sync Fault".
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				// Row 45, "System Off Normal Restoral", is treated as its own event: it has an
				// active column and, under format "2", a restoral column read from
				// faultsRestoral.systemOffNormalRestoral.
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				// The last pair writes row 55, under "Reset In System", leaving i at 56.
				secondaryEventCodeSheet.Cells[i,2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
				{
					secondaryEventCodeSheet.Cells[i++,3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
				}
				else
				{
					secondaryEventCodeSheet.Cells[i++,3] = "";
				}
				// AutoFit runs only after every cell is written, so column widths reflect the
				// final text; an exception earlier in the method skips it.
				secondaryEventCodeSheet.Columns.AutoFit();
				// 0 tells the caller the sheet was fully written; -1 is the only other result this
				// method returns.
				return 0;
			}
			catch(Exception)
			{
				// The exception itself is discarded, so the caller sees only -1 with no detail of
				// which step failed.
				return -1;
			}
		}
		#endregion 
		#endregion
    }

}
