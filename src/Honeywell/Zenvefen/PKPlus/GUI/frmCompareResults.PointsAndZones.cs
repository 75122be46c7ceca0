/*
 * Fills the comparison grids with two panel configurations shown side by side. compare picks the
 * v3 or v4 system settings display from bIsV4Panel, then fills the zone, detector, module and
 * event code grids, has the Manager fill the public static result lists, and resets the button
 * states. Each display method writes a pair of rows per item, File1 above File2, and stores both
 * row indexes in that grid's similar or differ list. Differ rows are then tinted, and the lists
 * stay on the form for later use. Two helpers sort NFPA data format codes into one- or
 * two-character forms.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPlus;
using System.Drawing;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class frmCompareResults : System.Windows.Forms.Form
	{

		#region Class Method

		/// <summary>
		/// Returns 1 once every step has run. If any step throws, it restores the owner's cursor,
		/// shows the exception message and returns -1, so a failure in one display method skips the
		/// grids after it and all the Manager comparisons.
		/// </summary>
		private int compare(FACP objFacp1, FACP objFacp2)
		{
			try
			{
				// bIsV4Panel was set in the load handler from firmware ID >= 40 (for example, 40
				// gives v4 and 39 gives v3). It only chooses which system settings display runs,
				// because the Manager call is the same in both branches.
				if (!bIsV4Panel)
				{
					//IDS v3 Panel without Event Table
					compareAndDisplaySystemConfig(objFacp1, objFacp2);
					// The Manager writes its system settings comparison into the static
					// udtArrayListSystemInfo passed by ref, apart from the grids the display
					// methods fill.
					objManager.compareSystemConfiguration(objFacp1, objFacp2, ref udtArrayListSystemInfo);
				}
				else
				{
					//IDS v4 panel with Event Table
					compareAndDisplaySystemConfig_V4(objFacp1, objFacp2);
					objManager.compareSystemConfiguration(objFacp1, objFacp2, ref udtArrayListSystemInfo);
				}
				// All the grids are filled before any Manager comparison runs, so an exception in
				// a display method leaves the static result lists unfilled.
				compareAndDisplayZones(objFacp1, objFacp2);
				compareAndDisplaydetectors(objFacp1, objFacp2);
				compareAndDisplayModules(objFacp1, objFacp2);
				compareAndDisplayEventCodes(objFacp1, objFacp2);

				// Each Manager comparison fills its own static list passed by ref, so their order
				// here does not match the order of the display calls.
				objManager.CompareZones(objFacp1, objFacp2, ref udtArrayListZones);
				objManager.CompareModules(objFacp1, objFacp2, ref udtArrayListModules);
				objManager.CompareEventCodes(objFacp1, objFacp2, ref udtArrayistEvents);
				objManager.CompareDetectors(objFacp1, objFacp2, ref udtArrayListDetectors);
				
				//Disable Collapse, enable and expand description
				btnCollapseAll.Enabled = false;
				// The grids start with every row visible (bShowAll is true), so showing only the
				// differences is offered and show-all is not.
				btn_Difference.Enabled = true;
				btn_showAll_CompareFile.Enabled = false;
				// Keeps the fold state in step with the grids, which are filled expanded and so
				// match the Expand All state.
				bCollapseAll = false;

				// Only objFacp1 is tested, because the load handler builds both panels with the
				// same panel type and firmware.
				if (objFacp1 is Facp9050)
				{
					visibleInvisibleForFACP9050(false);
				}
			}
			catch (Exception exp)
			{
				// Resets the cursor before the modal message box, so the default cursor shows
				// while the message is open.
				Owner.Cursor = Cursors.Default;
				MessageBox.Show(exp.Message);
				return -1;
			}
			return 1;
		}

		/// <summary>
		/// Walks the detector slots of both panels by the same index, bounded by objFacp1's array.
		/// A slot gets a pair of rows only when either file has a non-empty address description, so
		/// slots empty in both files take no rows. For example, if slots 0 and 2 have an address
		/// and slot 1 has none in either file, slot 0 fills rows 0 and 1 and slot 2 fills rows 2
		/// and 3.
		/// </summary>
		private void compareAndDisplaydetectors(FACP objFacp1, FACP objFacp2)
		{
			// m_iCount is the grid row of the current pair's File1 row. It moves on by 2 only when
			// a pair was added, so it stays equal to the number of rows this method has added.
			Int32 m_iCount = 0;
			bool bFlag = true;
			int iCntr = 0;
			bool bNoData = true;
			try
			{
				// objFacp2 is read at the same index. If its array is shorter, the read throws
				// IndexOutOfRangeException, which is handled for each slot by the catch at the end
				// of the loop body.
				for (iCntr = 0; iCntr < objFacp1.deviceConfigData.detector.Length; iCntr++)
				{
					bFlag = true;
					bool bRowsAdded = false;
					try
					{
						// The C# string == and != operators accept null, so comparing with ""
						// before the null test cannot throw. The || short-circuits, so objFacp2 is
						// read here only when File1's address is empty.
						if ((objFacp1.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc != "" && null != objFacp1.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc)
							|| (objFacp2.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc != "" && null != objFacp2.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc))
						{
							// Appends the pair. The rows just added sit at m_iCount and m_iCount +
							// 1 because the counter tracks the rows added so far.
							dataGridDetectors.Rows.Add(2);
							// Tells the catch blocks whether a pair of rows now exists for this
							// slot, so they know whether to advance the row counter.
							bRowsAdded = true;

							bNoData = false;
							dataGridDetectors[0, m_iCount].Value = "File1";
							dataGridDetectors[0, m_iCount + 1].Value = "File2";
							// The File2 row gets a fixed shade so that each pair reads as two
							// rows. The differ tint set after the loop replaces this shade on rows
							// that differ.
							dataGridDetectors.Rows[m_iCount + 1].DefaultCellStyle.BackColor = Color.FromArgb(236, 236, 236);
							// A bold font at size 8, from the family of gridSystemConfig's default
							// font, for the loop and address cells of both rows.
							System.Drawing.Font boldFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
							dataGridDetectors[1, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].LoopId.strFeatureValue;
							dataGridDetectors[1, m_iCount].Style.Font = boldFont;
							dataGridDetectors[1, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].LoopId.strFeatureValue;
							dataGridDetectors[1, m_iCount + 1].Style.Font = boldFont;
							dataGridDetectors[2, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc;
							dataGridDetectors[2, m_iCount].Style.Font = boldFont;
							dataGridDetectors[2, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc;
							dataGridDetectors[2, m_iCount + 1].Style.Font = boldFont;
							// Columns 3 to 14 are filled only for a file that has an address in
							// this slot. A file without the device shows only its label, loop and
							// address cells.
							if (null != objFacp1.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc
									&& objFacp1.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc != "")
							{
								dataGridDetectors[3, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc;
								dataGridDetectors[4, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].Status.strFeatureValueDesc;
								dataGridDetectors[5, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].AlarmVerificationEnabled.strFeatureValueDesc;
								dataGridDetectors[6, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].DeviceWalktestable.strFeatureValueDesc;
								dataGridDetectors[7, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].PreSignalEnabled.strFeatureValueDesc;
								dataGridDetectors[8, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].PASEnabled.strFeatureValueDesc;
								dataGridDetectors[9, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc;
								dataGridDetectors[10, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].Zone1.strFeatureValue;
								dataGridDetectors[11, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].Zone2.strFeatureValue;
								dataGridDetectors[12, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].Zone3.strFeatureValue;
								dataGridDetectors[13, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].Zone4.strFeatureValue;
								dataGridDetectors[14, m_iCount].Value = objFacp1.deviceConfigData.detector[iCntr].Zone5.strFeatureValue;
							}
							if (objFacp2.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc != ""
									&& null != objFacp2.deviceConfigData.detector[iCntr].DeviceAddress.strFeatureValueDesc)
							{
								dataGridDetectors[3, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc;
								dataGridDetectors[4, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].Status.strFeatureValueDesc;
								dataGridDetectors[5, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].AlarmVerificationEnabled.strFeatureValueDesc;
								dataGridDetectors[6, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].DeviceWalktestable.strFeatureValueDesc;
								dataGridDetectors[7, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].PreSignalEnabled.strFeatureValueDesc;
								dataGridDetectors[8, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].PASEnabled.strFeatureValueDesc;
								dataGridDetectors[9, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc;
								dataGridDetectors[10, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].Zone1.strFeatureValue;
								dataGridDetectors[11, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].Zone2.strFeatureValue;
								dataGridDetectors[12, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].Zone3.strFeatureValue;
								dataGridDetectors[13, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].Zone4.strFeatureValue;
								dataGridDetectors[14, m_iCount + 1].Value = objFacp2.deviceConfigData.detector[iCntr].Zone5.strFeatureValue;
							}
							// Device type is compared after Trim when both values are non-null, so
							// spaces at either end do not count. Otherwise it is compared plainly.
							// For example, "Photo " and "Photo" match, two nulls match, and null
							// against "" is a difference.
							if (null != objFacp1.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc
									&& null != objFacp2.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc)
							{
								if (objFacp1.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc.Trim())
								{
									bFlag = false;
								}
							}
							else
							{
								if (objFacp1.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].DeviceTypeDescription.strFeatureValueDesc)
								{
									bFlag = false;
								}
							}
							// The remaining fields are compared exactly, with no trimming. One
							// mismatch in any field clears bFlag, and the whole pair is then
							// marked as differing.
							if (objFacp1.deviceConfigData.detector[iCntr].Status.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].Status.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].AlarmVerificationEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].AlarmVerificationEnabled.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].DeviceWalktestable.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].PreSignalEnabled.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].PASEnabled.strFeatureValueDesc)
							{
								bFlag = false;
							}
							// The custom label follows the same rule as the device type: trimmed
							// when both are non-null, plain comparison otherwise.
							if (null != objFacp1.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc
									&& null != objFacp2.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc)
							{
								if (objFacp1.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc.Trim())
								{
									bFlag = false;
								}
							}
							else
							{
								if (objFacp1.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc != objFacp2.deviceConfigData.detector[iCntr].CustomLabel.strFeatureValueDesc)
								{
									bFlag = false;
								}
							}
							// The zone fields compare strFeatureValue, the same property shown in
							// columns 10 to 14. The other fields compare strFeatureValueDesc.
							if (objFacp1.deviceConfigData.detector[iCntr].Zone1.strFeatureValue != objFacp2.deviceConfigData.detector[iCntr].Zone1.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].Zone2.strFeatureValue != objFacp2.deviceConfigData.detector[iCntr].Zone2.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].Zone3.strFeatureValue != objFacp2.deviceConfigData.detector[iCntr].Zone3.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].Zone4.strFeatureValue != objFacp2.deviceConfigData.detector[iCntr].Zone4.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.detector[iCntr].Zone5.strFeatureValue != objFacp2.deviceConfigData.detector[iCntr].Zone5.strFeatureValue)
							{
								bFlag = false;
							}
							// Both row indexes of the pair go into one list, so the similar and
							// differ lists together hold each shown row exactly once, unless a
							// catch below skipped that slot.
							if (bFlag)
							{
								arlDetectorSimilarIndex.Add(m_iCount);
								arlDetectorSimilarIndex.Add(m_iCount + 1);
							}
							else
							{
								arlDetectorDifferIndex.Add(m_iCount);
								arlDetectorDifferIndex.Add(m_iCount + 1);
							}
							m_iCount += 2;
						}
					}
					catch (System.NullReferenceException)
					{
						// The exception can come after Rows.Add. The pair then stays in the grid
						// but is in neither list, so it keeps the default colours, and the counter
						// still advances to keep later pairs on their own rows. If it is thrown
						// before the rows are added, nothing is shown and the counter stays.
						if (bRowsAdded)
						{
							m_iCount += 2;
						}
					}
					catch (System.IndexOutOfRangeException)
					{
						// Here File1 had an address, so the condition skipped objFacp2 and the
						// rows were added. The later read of a missing objFacp2 slot then throws,
						// and the pair is marked as differing. If File1's address was empty, the
						// condition itself threw, no rows exist and nothing is recorded.
						if (bRowsAdded)
						{
							arlDetectorDifferIndex.Add(m_iCount);
							arlDetectorDifferIndex.Add(m_iCount + 1);
							m_iCount += 2;
						}
					}
				}
				// The tint is applied after the loop, so it replaces the File2 shade set while the
				// rows were filled.
				foreach (int icount in arlDetectorDifferIndex)
				{
					dataGridDetectors.Rows[icount].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
				}
			}
			catch (System.Exception exp)
			{
			}
		}

		/// <summary>
		/// Uses the same pairing and similar or differ scheme as the detectors, with iRowIndex as
		/// the row counter. Here m_iCount is a running column index instead. Both panel types put
		/// the custom label in column 10 and the zones in columns 11 to 15: a non-9050 panel writes
		/// MNSOverride to column 9 and a 9050 skips it.
		/// </summary>
		private void compareAndDisplayModules(FACP objFacp1, FACP objFacp2)
		{
			// Starts at 9, but each file's branch below sets the column again before any write.
			Int32 m_iCount = 9;

			if (objFacp1 is Facp9050)
			{
				// The column is found by name and hidden, not removed, so the numeric column
				// indexes used below stay the same for every panel type.
				dataGridModules.Columns["MNSOverride"].Visible = false;
			}

			int iRowIndex = 0;
			bool bFlag = true;
			bool bNoData = true;
			try
			{
				for (int iCntr = 0; iCntr < objFacp1.deviceConfigData.module.Length; iCntr++)
				{
					bFlag = true;
					bool bRowsAdded = false;
					try
					{
						if ((objFacp1.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc != "" && null != objFacp1.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc)
							|| (objFacp2.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc != "" && null != objFacp2.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc))
						{
							// As with the detectors, the new pair lands at iRowIndex and iRowIndex
							// + 1, because the counter moves on only when rows are added.
							dataGridModules.Rows.Add(2);
							bRowsAdded = true;
							bNoData = false;
							dataGridModules[0, iRowIndex].Value = "File1";
							dataGridModules[0, iRowIndex + 1].Value = "File2";
							dataGridModules.Rows[iRowIndex + 1].DefaultCellStyle.BackColor = Color.FromArgb(236, 236, 236);
							System.Drawing.Font boldFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
							dataGridModules[1, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].LoopId.strFeatureValue;
							dataGridModules[1, iRowIndex].Style.Font = boldFont;
							dataGridModules[1, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].LoopId.strFeatureValue;
							dataGridModules[1, iRowIndex + 1].Style.Font = boldFont;
							dataGridModules[2, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc;
							dataGridModules[2, iRowIndex].Style.Font = boldFont;
							dataGridModules[2, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc;
							dataGridModules[2, iRowIndex + 1].Style.Font = boldFont;
							// Columns 3 onward are filled only for a file that has an address in
							// this slot. The string operators accept null, so the order of these
							// two tests does not matter.
							if (objFacp1.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc != ""
								&& null != objFacp1.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc)
							{
								dataGridModules[3, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc;
								dataGridModules[4, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].Status.strFeatureValueDesc;
								dataGridModules[5, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].DeviceSilenceable.strFeatureValueDesc;
								dataGridModules[6, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].DeviceWalktestable.strFeatureValueDesc;
								dataGridModules[7, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].PreSignalEnabled.strFeatureValueDesc;
								dataGridModules[8, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].PASEnabled.strFeatureValueDesc;
								// For a 9050, column 9 is left empty and hidden, and writing
								// resumes at column 10. Otherwise MNSOverride fills column 9 and
								// the post-increment leaves m_iCount at 10 for the label.
								if (objFacp1 is Facp9050)
								{
									m_iCount = 10;
								}
								else
								{
									m_iCount = 9;
									dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].MNSOverride.strFeatureValueDesc;
								}
								dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc;

								dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].Zone1.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].Zone2.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].Zone3.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].Zone4.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex].Value = objFacp1.deviceConfigData.module[iCntr].Zone5.strFeatureValue;
							}
							if (objFacp2.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc != ""
								&& null != objFacp2.deviceConfigData.module[iCntr].DeviceAddress.strFeatureValueDesc)
							{
								dataGridModules[3, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc;
								dataGridModules[4, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].Status.strFeatureValueDesc;
								dataGridModules[5, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].DeviceSilenceable.strFeatureValueDesc;
								dataGridModules[6, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].DeviceWalktestable.strFeatureValueDesc;
								dataGridModules[7, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].PreSignalEnabled.strFeatureValueDesc;
								dataGridModules[8, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].PASEnabled.strFeatureValueDesc;
								// The File2 row also tests objFacp1's type. Both panels come from
								// the same panel type, so the column layout of the two rows
								// matches.
								if (objFacp1 is Facp9050)
								{
									m_iCount = 10;
								}
								else
								{
									m_iCount = 9;
									dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].MNSOverride.strFeatureValueDesc;
								}
								dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc;

								dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].Zone1.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].Zone2.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].Zone3.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].Zone4.strFeatureValue;
								dataGridModules[m_iCount++, iRowIndex + 1].Value = objFacp2.deviceConfigData.module[iCntr].Zone5.strFeatureValue;
							}
							// Device type and custom label are compared after Trim when both are
							// non-null. Otherwise a plain comparison is used, where null and ""
							// differ.
							if (null != objFacp1.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc
									&& null != objFacp2.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc)
							{
								if (objFacp1.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc.Trim())
								{
									bFlag = false;
								}
							}
							else
							{
								if (objFacp1.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].DeviceTypeDescription.strFeatureValueDesc)
								{
									bFlag = false;
								}
							}
							if (objFacp1.deviceConfigData.module[iCntr].Status.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].Status.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].DeviceSilenceable.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].DeviceSilenceable.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].DeviceWalktestable.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].PreSignalEnabled.strFeatureValueDesc)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].PASEnabled.strFeatureValueDesc)
							{
								bFlag = false;
							}
							// MNSOverride is compared only where its column is shown, so a 9050
							// never gets a difference from this hidden field.
							if (!(objFacp1 is Facp9050))
							{
								if (objFacp1.deviceConfigData.module[iCntr].MNSOverride.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].MNSOverride.strFeatureValueDesc)
								{
									bFlag = false;
								}
							}
							if (null != objFacp1.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc
									&& null != objFacp2.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc)
							{
								if (objFacp1.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc.Trim())
								{
									bFlag = false;
								}
							}
							else
							{
								if (objFacp1.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc != objFacp2.deviceConfigData.module[iCntr].CustomLabel.strFeatureValueDesc)
								{
									bFlag = false;
								}
							}
							if (objFacp1.deviceConfigData.module[iCntr].Zone1.strFeatureValue != objFacp2.deviceConfigData.module[iCntr].Zone1.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].Zone2.strFeatureValue != objFacp2.deviceConfigData.module[iCntr].Zone2.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].Zone3.strFeatureValue != objFacp2.deviceConfigData.module[iCntr].Zone3.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].Zone4.strFeatureValue != objFacp2.deviceConfigData.module[iCntr].Zone4.strFeatureValue)
							{
								bFlag = false;
							}
							if (objFacp1.deviceConfigData.module[iCntr].Zone5.strFeatureValue != objFacp2.deviceConfigData.module[iCntr].Zone5.strFeatureValue)
							{
								bFlag = false;
							}
							if (bFlag)
							{
								arlModuleSimilarIndex.Add(iRowIndex);
								arlModuleSimilarIndex.Add(iRowIndex + 1);
							}
							else
							{
								arlModuleDifferIndex.Add(iRowIndex);
								arlModuleDifferIndex.Add(iRowIndex + 1);
							}
							iRowIndex += 2;
						}
					}
					catch (System.NullReferenceException)
					{
						// The pair stays in the grid but is in neither list, so it is not tinted.
						// The row counter still advances so later pairs keep their rows.
						if (bRowsAdded)
						{
							iRowIndex += 2;
						}
					}
					catch (System.IndexOutOfRangeException)
					{
						// An objFacp2 slot missing after the rows were added marks the pair as
						// differing. The same exception thrown inside the condition adds no rows
						// and records nothing.
						if (bRowsAdded)
						{
							arlModuleDifferIndex.Add(iRowIndex);
							arlModuleDifferIndex.Add(iRowIndex + 1);
							iRowIndex += 2;
						}
					}
				}
			}
			catch (System.Exception exp)
			{
			}

			// Runs after the try, so rows added before a failure caught by the outer catch are
			// still tinted.
			moduleColorDifferences();
		}

		/// <summary>
		/// Only sets colours, so running it again gives the same result. It tints every row index
		/// found in arlModuleDifferIndex.
		/// </summary>
		private void moduleColorDifferences()
		{
			foreach (int icount in arlModuleDifferIndex)
			{
				dataGridModules.Rows[icount].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
			}
		}

		/// <summary>
		/// Unlike the detectors and modules, every zone slot gets a pair, and all the rows are
		/// added up front. For example, 8 zones give 16 rows, with zone i in rows 2i and 2i + 1.
		/// Only NullReferenceException is caught here, so an IndexOutOfRangeException from a
		/// shorter objFacp2 zone array reaches the catch in compare, which shows the message and
		/// returns -1.
		/// </summary>
		private void compareAndDisplayZones(FACP objFacp1, FACP objFacp2)
		{

				// Allocating every row first means the indexes written below exist even when a
				// slot fails partway.
				dataGridZones.Rows.Add(objFacp1.systemConfigData.inputOutput.zone.Length * 2);
				Int32 m_iCount = 0;
				bool bFlag = true;
				int iCntr = 0;
				for (iCntr = 0; iCntr < objFacp1.systemConfigData.inputOutput.zone.Length; iCntr++)
				{
					bFlag = true;

					try
					{
						dataGridZones[0, m_iCount].Value = "File1";
						dataGridZones[0, m_iCount + 1].Value = "File2";
						dataGridZones.Rows[m_iCount + 1].DefaultCellStyle.BackColor = Color.FromArgb(236, 236, 236);
						System.Drawing.Font boldFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
						// The zone numbers are shown but not compared. Only type, enabled and
						// message decide whether the pair matches.
						dataGridZones[1, m_iCount].Value = objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneNumber.ToString();
						dataGridZones[1, m_iCount + 1].Value = objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneNumber.ToString();
						dataGridZones[1, m_iCount].Style.Font = boldFont;
						dataGridZones[2, m_iCount].Value = objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneType.strFeatureValueDesc;
						dataGridZones[2, m_iCount + 1].Value = objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneType.strFeatureValueDesc;
						dataGridZones[3, m_iCount].Value = objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneEnabled.strFeatureValueDesc;
						dataGridZones[3, m_iCount + 1].Value = objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneEnabled.strFeatureValueDesc;
						dataGridZones[4, m_iCount].Value = objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneMessage.strFeatureValueDesc;
						dataGridZones[4, m_iCount + 1].Value = objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneMessage.strFeatureValueDesc;
						// Zone fields are compared exactly, without trimming, so spaces at either
						// end count as a difference.
						if (objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneType.strFeatureValueDesc)
						{
							bFlag = false;
						}
						if (objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneEnabled.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneEnabled.strFeatureValueDesc)
						{
							bFlag = false;
						}
						if (objFacp1.systemConfigData.inputOutput.zone[iCntr].zoneMessage.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[iCntr].zoneMessage.strFeatureValueDesc)
						{
							bFlag = false;
						}
						if (bFlag)
						{
							arlZoneSimilarIndex.Add(m_iCount);
							arlZoneSimilarIndex.Add(m_iCount + 1);
						}
						else
						{
							arlZoneDifferIndex.Add(m_iCount);
							arlZoneDifferIndex.Add(m_iCount + 1);
						}
						m_iCount += 2;
					}
					catch (System.NullReferenceException nulExp)
					{
						// The pair's rows already exist from the up-front Rows.Add, so the counter
						// always moves on. The pair joins neither list and is not tinted.
						m_iCount += 2;
					}
				}
				foreach (int icount in arlZoneDifferIndex)
				{
					// iCntr is reused as the grid row index to tint.
					iCntr = icount;
					dataGridZones.Rows[iCntr].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
				}
		}

																							/// <summary>
																							/// Takes the int value of a
																							/// cTransmitData.emNFPADataFormat member and returns
																							/// true for the five station formats listed. Any
																							/// other value, including one outside the enum, gives
																							/// false.
																							/// </summary>
																							private bool IsOneCharFormat(int iSelectedFormatType)
																							{
																								switch (iSelectedFormatType)
																								{
																									//One character format & 4 digit outputs
																									case (int)cTransmitData.emNFPADataFormat.Basic_Station:
																									case (int)cTransmitData.emNFPADataFormat.Supervisory_St:
																									case (int)cTransmitData.emNFPADataFormat.Sprinkler_Stat:
																									case (int)cTransmitData.emNFPADataFormat.Basic_TTY_Stat:
																									case (int)cTransmitData.emNFPADataFormat.Trouble_Statio:
																										return true;
																									default:
																										return false;
																								}
																							}
																							/// <summary>
																							/// Returns true for the nine formats listed and false
																							/// for any other int value. The catch also returns
																							/// false.
																							/// </summary>
																							private bool IsTwoCharFormat(int iSelectedFormatType)
																							{
																								try
																								{
																									//Two character form & 4 digit outputs
																									switch (iSelectedFormatType)
																									{
																										case (int)cTransmitData.emNFPADataFormat.Basic_Reporti:
																										case (int)cTransmitData.emNFPADataFormat.Subscriber_LS:
																										case (int)cTransmitData.emNFPADataFormat.Positioning_L:
																										case (int)cTransmitData.emNFPADataFormat.Subscriber_LC:
																										case (int)cTransmitData.emNFPADataFormat.Form_A_ma400:
																										case (int)cTransmitData.emNFPADataFormat.Form_B_ma400:
																										case (int)cTransmitData.emNFPADataFormat.Ademco_Contac:
																										case (int)cTransmitData.emNFPADataFormat.Form_C_ma400:
																										case (int)cTransmitData.emNFPADataFormat.Form_D_ma400:
																											return true;
																										default:
																											return false;
																									}
																								}
																								catch (Exception ecpAdvisor)
																								{
																									return false;
																								}
																							}
		#endregion
	}
}
