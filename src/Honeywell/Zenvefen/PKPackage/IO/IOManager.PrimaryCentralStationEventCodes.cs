/*
 * Builds one Excel worksheet, named "Primary Central Station", that lists the primary phone's DACT
 * event codes from a FACP configuration. The sheet has four sections: zones, NACs, upload/download
 * events and system events. A first pass writes every label, header and style. A second pass then
 * resets rowCount to each section's first row and fills in the values, so both passes must keep
 * the same row order. Restoral codes are written only when the primary communication format's
 * stored value is "2", and those cells are otherwise set to an empty string. The method returns 0
 * on success and -1 on any failure.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Honeywell.Zenvefen.PKPackage.Panel;
using Excel = Microsoft.Office.Interop.Excel;

namespace Honeywell.Zenvefen.PKPackage.IO
{
public partial class IOManager
{		
	/// <summary>
	/// objFacp and every object along the ConfigData chains must be non-null. A null anywhere
	/// throws a NullReferenceException, which the catch below turns into -1.
	/// </summary>
	private int ExportPrimaryCentralStationEventCodes(FACP objFacp)
	{
		// Stays null until getWorkSheet assigns it through the ref argument.
		Excel.Worksheet oWorkSheet = null;
		try
		{
			// A negative result ends the export before any cell is written.
			int iRetVal = getWorkSheet(ref oWorkSheet);
			if (iRetVal < 0)
				return -1;
			oWorkSheet.Name = "Primary Central Station";
			// The title uses the same bold, colour and fill values as the section headings further
			// down, but a larger font size of 14.
			oWorkSheet.get_Range("A1", "A1").Font.Bold = true;
			oWorkSheet.get_Range("A1", "A1").Font.Color = 140;
			oWorkSheet.get_Range("A1", "A1").Font.Size = 14;
			oWorkSheet.get_Range("A1", "A1").Interior.ColorIndex = 40;
			// Cells takes a 1-based [row, column] pair, so [1, 1] is A1 and [2, 2] is B2.
			oWorkSheet.Cells[1, 1] = "Primary Central Station Event Codes";
			oWorkSheet.Cells[2, 1] = "Primary Central Station Communication Format";
			oWorkSheet.get_Range("A2", "A2").Font.Bold = true;
			oWorkSheet.get_Range("A2", "A2").Font.Color = 140;
			oWorkSheet.get_Range("A2", "A2").Font.Size = 11;
			oWorkSheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
			// Writes the descriptive text of the format. The restoral checks below compare
			// strFeatureValue instead, not this description.
			oWorkSheet.Cells[2, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
			// Row 3 is left blank and row 4 holds the column headers, so zone labels start at row
			// 5. For example, zone 1 goes to A5 and zone 10 to A14.
			int rowCount = 5;
			int columnCount = 1;
			for(int itemp = 0; itemp < objFacp.ConfigData.inputOutput.zone.Length; itemp++)
			{
				// itemp + 1 makes the labels start at 1, and the post-increment moves each label
				// one row down.
				oWorkSheet.Cells[rowCount++, columnCount] = "Zone " + (itemp + 1);
			}

			// Zone Description
			rowCount = 4;
			columnCount = 2;
			// Post-incrementing columnCount after each header walks B4, C4 and so on; the last
			// header, without ++, lands in K4, ten headers in all.
			oWorkSheet.Cells[rowCount, columnCount++] = "Zone Description";
			oWorkSheet.Cells[rowCount, columnCount++] = "Zone Type";
			oWorkSheet.Cells[rowCount, columnCount++] = "Alarm Code";
			oWorkSheet.Cells[rowCount, columnCount++] = "Alarm Restoral Code";
			oWorkSheet.Cells[rowCount, columnCount++] = "Disable Code";
			oWorkSheet.Cells[rowCount, columnCount++] = "Disable Restoral Code";
			oWorkSheet.Cells[rowCount, columnCount++] = "Fault Code";
			oWorkSheet.Cells[rowCount, columnCount++] = "Fault Restoral Code";
			oWorkSheet.Cells[rowCount, columnCount++] = "Zone Maintenance Code";
			oWorkSheet.Cells[rowCount, columnCount] = "Zone Maintenance Restoral Code";
			// B4:K4 spans exactly the ten header cells written above.
			oWorkSheet.get_Range("B4", "K4").Interior.ColorIndex = 15;
			// A5:A14 is the ten rows that the zone labels fill when zone.Length is 10.
			oWorkSheet.get_Range("A5", "A14").Font.Bold = true;
			oWorkSheet.get_Range("A5", "A14").Font.Color = 140;
			oWorkSheet.get_Range("A5", "A14").Font.Size = 11;
			oWorkSheet.get_Range("A5", "A14").Interior.ColorIndex = 33;
			// Row 15 is left blank between the zone block and this heading.
			oWorkSheet.Cells[16, 1] = "NAC Event Codes";
			oWorkSheet.get_Range("A16", "A16").Font.Bold = true;
			oWorkSheet.get_Range("A16", "A16").Font.Color = 140;
			oWorkSheet.get_Range("A16", "A16").Font.Size = 12;
			oWorkSheet.get_Range("A16", "A16").Interior.ColorIndex = 40;
			// Each NAC takes two rows, disable and then fault. NAC 1 uses rows 18 and 19, and NAC
			// 4 uses rows 24 and 25.
			rowCount = 18;
			columnCount = 1;
			for(int itemp = 0; itemp < objFacp.ConfigData.inputOutput.nACs.Length; itemp++)
			{
				oWorkSheet.Cells[rowCount++, columnCount] = "NAC " + (itemp + 1) + " Disable";
				oWorkSheet.Cells[rowCount++, columnCount] = "NAC " + (itemp + 1) + " Fault";
			}
			// Row 17 holds the column headers for the NAC rows below it.
			oWorkSheet.Cells[17, 2] = "Active Code";
			oWorkSheet.Cells[17, 3] = "Restoral Code";
			// A18:A25 is eight rows, which is the two rows each of four NACs.
			oWorkSheet.get_Range("A18", "A25").Font.Bold = true;
			oWorkSheet.get_Range("A18", "A25").Font.Color = 140;
			oWorkSheet.get_Range("A18", "A25").Font.Size = 11;
			oWorkSheet.get_Range("A18", "A25").Interior.ColorIndex = 33;
			oWorkSheet.get_Range("B17", "C17").Interior.ColorIndex = 15;			
			// The four upload/download labels follow in rows 29 to 32, with their headers in row
			// 28.
			oWorkSheet.Cells[27, 1] = "Upload/Download Event Codes";
			oWorkSheet.get_Range("A27", "A27").Font.Bold = true;
			oWorkSheet.get_Range("A27", "A27").Font.Color = 140;
			oWorkSheet.get_Range("A27", "A27").Font.Size = 12;
			oWorkSheet.get_Range("A27", "A27").Interior.ColorIndex = 40;
			rowCount = 29;
			columnCount = 1;
			oWorkSheet.Cells[rowCount++, columnCount] = "Upload Download Request";
			oWorkSheet.Cells[rowCount++, columnCount] = "Upload Successful";
			oWorkSheet.Cells[rowCount++, columnCount] = "Upload Download Failed";
			oWorkSheet.Cells[rowCount++, columnCount] = "Download Successful";
			oWorkSheet.Cells[28, 2] = "Active Code";
			oWorkSheet.Cells[28, 3] = "Restoral Code";
			oWorkSheet.get_Range("A29", "A32").Font.Bold = true;
			oWorkSheet.get_Range("A29", "A32").Font.Color = 140;
			oWorkSheet.get_Range("A29", "A32").Font.Size = 11;
			oWorkSheet.get_Range("A29", "A32").Interior.ColorIndex = 33;
			oWorkSheet.get_Range("B28", "C28").Interior.ColorIndex = 15;
			oWorkSheet.Cells[34, 1] = "System Event Codes";
			oWorkSheet.get_Range("A34", "A34").Font.Bold = true;
			oWorkSheet.get_Range("A34", "A34").Font.Color = 140;
			oWorkSheet.get_Range("A34", "A34").Font.Size = 12;
			oWorkSheet.get_Range("A34", "A34").Interior.ColorIndex = 40;
			// Twenty-four labels run from row 36 to row 59, one row for each fault value the
			// second pass writes, in the same order.
			rowCount = 36;
			columnCount = 1;
			oWorkSheet.Cells[rowCount++, columnCount] = "Ground";
			oWorkSheet.Cells[rowCount++, columnCount] = "Telco Primary Line";
			oWorkSheet.Cells[rowCount++, columnCount] = "No Battery";
			oWorkSheet.Cells[rowCount++, columnCount] = "Low battery";
			oWorkSheet.Cells[rowCount++, columnCount] = "Option Card";
			oWorkSheet.Cells[rowCount++, columnCount] = "AC Fault";
			oWorkSheet.Cells[rowCount++, columnCount] = "Comm Fault 1";
			oWorkSheet.Cells[rowCount++, columnCount] = "Comm Fault 2";
			oWorkSheet.Cells[rowCount++, columnCount] = "Total Comm Fault";
			oWorkSheet.Cells[rowCount++, columnCount] = "Future";
			// Row 46 is later filled from faults.memoryFault and row 47 from powerSupplyFault;
			// only the row order ties these labels to those fields.
			oWorkSheet.Cells[rowCount++, columnCount] = "CS Calc Fault";
			oWorkSheet.Cells[rowCount++, columnCount] = "Power Supply Sync Fault";
			oWorkSheet.Cells[rowCount++, columnCount] = "System Off Normal";
			oWorkSheet.Cells[rowCount++, columnCount] = "System Off Normal Restoral";
			oWorkSheet.Cells[rowCount++, columnCount] = "24 Hour Test Time";
			oWorkSheet.Cells[rowCount++, columnCount] = "24 Hour Test Abnormal";
			oWorkSheet.Cells[rowCount++, columnCount] = "Telco Secondary Line";
			oWorkSheet.Cells[rowCount++, columnCount] = "Charger";
			oWorkSheet.Cells[rowCount++, columnCount] = "Printer";
			oWorkSheet.Cells[rowCount++, columnCount] = "ANN-BUS";
			oWorkSheet.Cells[rowCount++, columnCount] = "Drill";
			oWorkSheet.Cells[rowCount++, columnCount] = "Voice Evac";
			oWorkSheet.Cells[rowCount++, columnCount] = "Acknowledge";
			oWorkSheet.Cells[rowCount++, columnCount] = "Reset In System";
			oWorkSheet.Cells[35, 2] = "Active Code";
			oWorkSheet.Cells[35, 3] = "Restoral Code";
			// A36:A59 covers all 24 system labels.
			oWorkSheet.get_Range("A36", "A59").Font.Bold = true;
			oWorkSheet.get_Range("A36", "A59").Font.Color = 140;
			oWorkSheet.get_Range("A36", "A59").Font.Size = 11;
			oWorkSheet.get_Range("A36", "A59").Interior.ColorIndex = 33;
			oWorkSheet.get_Range("B35", "C35").Interior.ColorIndex = 15;
			
			// Second pass for zones: rowCount is recomputed as 5 + itemp on each loop, so every
			// row lines up with its label no matter what rowCount held before. columnCount
			// restarts at 2, which is column B.
			for(int itemp = 0; itemp < objFacp.ConfigData.inputOutput.zone.Length; itemp++)
			{
				rowCount = 5+itemp;
				columnCount = 2;
				// The description writes the raw strFeatureValue, while every other zone cell
				// writes strFeatureValueDesc.
				oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.inputOutput.zone[itemp].zoneDescription.strFeatureValue;
				oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.inputOutput.zone[itemp].zoneFunction.strFeatureValueDesc;
				// eventCodes.zones is indexed with the same itemp as inputOutput.zone. If it has
				// fewer entries, the index throws and the method returns -1.
				oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[itemp].alarmCode.strFeatureValueDesc;
				// The check is an exact string comparison, so only the string "2" selects the
				// restoral values, and zonesRestoral is read only in that case.
				if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
				{
					oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[itemp].alarmCode.strFeatureValueDesc;
				}else
				{
					// The empty-string branch still advances columnCount, so the codes after it
					// stay under their headers. For example, the disable code still lands in F.
					oWorkSheet.Cells[rowCount,columnCount++] = "";
				}
				oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[itemp].disableCode.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
				{
					oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[itemp].disableCode.strFeatureValueDesc;
				}else
				{
					oWorkSheet.Cells[rowCount,columnCount++] = "";
				}
				oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[itemp].faultCode.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
				{
					oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[itemp].faultCode.strFeatureValueDesc;
				}else
				{
					oWorkSheet.Cells[rowCount,columnCount++] = "";
				}
				oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[itemp].zoneMaintenance.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
				{
					oWorkSheet.Cells[rowCount,columnCount++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[itemp].zoneMaintenance.strFeatureValueDesc;
				}else
				{
					// After the last pair columnCount has reached 12, one column past K, but the
					// next zone resets it to 2.
					oWorkSheet.Cells[rowCount,columnCount++] = "";
				}
			}

			// NAC Event Codes
			rowCount = 18;
			// The loop runs over inputOutput.nACs.Length but reads eventCodes.nACs, so that array
			// needs at least as many entries.
			for(int itemp = 0; itemp < objFacp.ConfigData.inputOutput.nACs.Length; itemp++)
			{
				// The column-B write leaves rowCount alone. The ++ inside both column-C branches
				// moves down to the fault row, so NAC 1 fills rows 18 and 19 and NAC 2 starts at
				// row 20.
				oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[itemp].disableCode.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
				{
					// nACsRestoral is read only when the format is "2", so under other formats it
					// can be shorter or unused.
					oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[itemp].disableCode.strFeatureValueDesc;
				}else
				{
					oWorkSheet.Cells[rowCount++,3] = "";
				}
				oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[itemp].faultCode.strFeatureValueDesc;
				if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
				{
					oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[itemp].faultCode.strFeatureValueDesc;
				}else
				{
					oWorkSheet.Cells[rowCount++,3] = "";
				}
			}
		
			// Each pair below writes column B and then advances rowCount in its column-C write,
			// filling rows 29 to 32 in label order.
			rowCount = 29;
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}
			// Fills row 30, "Upload Successful".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}
			// Fills row 31, "Upload Download Failed".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}
			// Fills row 32, "Download Successful", the last of the four.
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// Twenty-four pairs from this row fill rows 36 to 59, and rowCount ends at 60.
			rowCount = 36;
			// System Fault Codes
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// lowBattery fills row 39, "Low battery".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}
			
			// aCFault fills row 41, "AC Fault".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// totalCommFault fills row 44, after the two single comm faults in rows 42 and 43.
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// memoryFault fills row 46, the row labelled "CS Calc Fault".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// powerSupplyFault fills row 47, labelled "Power Supply Sync Fault".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// systemOffNormalRestoral is its own field in faults as well as in faultsRestoral, and
			// it fills row 49.
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// twentyFourHrTest fills row 50, "24 Hour Test Time".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// telcoSecondaryLine fills row 52, "Telco Secondary Line".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// annBus fills row 55, "ANN-BUS".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// ack fills row 58, "Acknowledge".
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}

			// reset fills row 59, the last label row.
			oWorkSheet.Cells[rowCount,2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
			if(objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
			{
				oWorkSheet.Cells[rowCount++,3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
			}else
			{
				oWorkSheet.Cells[rowCount++,3] = "";
			}
			((Excel._Worksheet)oWorkSheet).Columns.AutoFit();
			
			// 0 signals that the whole sheet was written.
			return 0;
		}
		catch (Exception)
		{
			// The exception is discarded. Cells written before the failure stay in the sheet,
			// because nothing here undoes them.
			return -1;
		}
	}	
}
}
