/*
 * Handlers for the annunciator, printer and daylight-saving controls copy each choice into the
 * shared static udtFACPForDataPopulation configuration as a pair: strFeatureValue holds the code
 * and strFeatureValueDesc the text. Every handler does nothing while the static
 * boolForFirstTimeLoading is false. When it is true, the handler sets boolValueUpdated before
 * reading the control, so the flag rises even when the text matches no known choice. Radio buttons
 * map to "1"/"Enabled" or "0"/"Disabled", combo texts map to fixed codes, the offline timer is
 * range-checked, and relay-grid edits look their code up in each relay's udtDefault table.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class PanelConfigutaion : Form
	{
		/// <summary>
		/// Reads only radLockYec.Checked, so the annBusLCDLockEnabled pair follows this one button.
		/// Checked gives "1" with "Enabled"; unchecked gives "0" with "Disabled", and the else
		/// branch is what records the unchecked state.
		/// </summary>
		private void radLockYec_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.radLockYec.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc = "Enabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue = "1";
				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc = "Disabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue = "0";
				}
			}
		}

		/// <summary>
		/// Same pattern as the LCD lock handler, applied to annBusLCDPiezoEnabled. Checked
		/// radPiezoYes stores "1"/"Enabled"; unchecked stores "0"/"Disabled".
		/// </summary>
		private void radPiezoYes_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.radPiezoYes.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Enabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "1";
				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Disabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "0";
				}
			}
		}

		/// <summary>
		/// Keeps annBusLCDAckEnabled in step with radAckYes: checked gives "1"/"Enabled", unchecked
		/// gives "0"/"Disabled".
		/// </summary>
		private void radAckYes_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.radAckYes.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc = "Enabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue = "1";
				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc = "Disabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue = "0";
				}
			}
		}

		/// <summary>
		/// Keeps annBusSilenceEnabled in step with radSilenceYes, using the same "1"/"Enabled" and
		/// "0"/"Disabled" pairs as the other LCD options.
		/// </summary>
		private void radSilenceYes_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.radSilenceYes.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc = "Enabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue = "1";
				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc = "Disabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue = "0";
				}
			}
		}

		/// <summary>
		/// Keeps annBusResetEnabled in step with radResetYes. Checked writes "1"/"Enabled";
		/// unchecked writes "0"/"Disabled".
		/// </summary>
		private void radResetYes_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.radResetYes.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc = "Enabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue = "1";

				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc = "Disabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue = "0";
				}
			}
		}

		/// <summary>
		/// Keeps annBusDrillEnabled in step with radDrillYes, with the same two value pairs as the
		/// other annunciator LCD options.
		/// </summary>
		private void radDrillYes_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.radDrillYes.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc = "Enabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue = "1";
				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc = "Disabled";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue = "0";
				}
			}
		}

		/// <summary>
		/// Unlike the other radio handlers, this one tests the lblLEDPiezoNo button rather than the
		/// one in its own name, and it writes strFeatureValue before strFeatureValueDesc.
		/// </summary>
		private void lblLEDPiezoYes_CheckedChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				// The mapping is the reverse of the other handlers: a checked lblLEDPiezoNo stores
				// "0"/"Disabled", and any other state stores "1"/"Enabled" in
				// annBusIOPiezoEnabled.
				if (this.lblLEDPiezoNo.Checked)
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue = "0";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValueDesc = "Disabled";
				}
				else
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValueDesc = "Enabled";
				}
			}
		}

		/// <summary>
		/// Maps the trimmed parity text to a code: "None" to "0", "Even" to "1", "Odd" to "2". Any
		/// other text, including an empty box, leaves annBusPrinterParity as it was, although
		/// boolValueUpdated is still set.
		/// </summary>
		private void cbxParaity_Leave(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				string strA = this.cbxParaity.Text.Trim();
				if (strA == "None")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = "0";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc = "None";
					
				}
				else if (strA == "Even")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc = "Even";
				}
				else if (strA == "Odd")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc = "Odd";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = "2";
				}
			}
		}

		/// <summary>
		/// Stores the data-bit count as its offset from five, so the code is the bit count minus 5:
		/// "5" gives "0", "6" gives "1", "7" gives "2" and "8" gives "3". Text outside these four
		/// leaves annBusPrinterDataBits unchanged.
		/// </summary>
		private void cbxDatabits_Leave(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				string strA = this.cbxDatabits.Text.Trim();
				if (strA == "5")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "0";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "5";
				}
				else if (strA == "6")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "6";
				}
				else if (strA == "7")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "2";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "7";
				}
				else if (strA == "8")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "3";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "8";
				}
			}
		}

		/// <summary>
		/// Every path through this handler stores the same trimmed text in both strFeatureValue and
		/// strFeatureValueDesc of annBusPrinterOfflineTimer. Whenever the input is rejected, it
		/// first writes "60" back into the box.
		/// </summary>
		private void tbxOfflineTimer_Leave(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				try{
					// A blank box is filled with "60", stored, and the handler returns early. The
					// finally block still runs on that return, so lblConte is cleared here as
					// well.
					if (this.tbxOfflineTimer.Text.Trim().Length == 0)
					{
						this.tbxOfflineTimer.Text = "60";
						PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = this.tbxOfflineTimer.Text.Trim();
                        PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc = this.tbxOfflineTimer.Text.Trim();
						return;
					}
					// A -1 from inPutCheckerDigit is the only case that shows the 0 to 255
					// warning. The box is then reset to "60" and that value is stored.
					int num = this.inPutCheckerDigit(this.tbxOfflineTimer.Text.Trim());
					if (num == -1)
					{
						MessageBox.Show("Invalid value found. Please enter valid value between 0 to 255.", "Offline Timer", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.tbxOfflineTimer.Text = "60";
						PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = this.tbxOfflineTimer.Text.Trim();
						PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc = this.tbxOfflineTimer.Text.Trim();
					}
					else
					{
						// int.Parse runs only after inPutCheckerDigit has not returned -1. Text it
						// cannot parse throws into the catch block below.
						int num3 = int.Parse(this.tbxOfflineTimer.Text.Trim());
						// Values above 255 are replaced without any message. For example, "300"
						// parses to 300, which is over 255, so "60" is written back and stored.
						// "255" itself passes.
						if (num3 > 255)
						{
							this.tbxOfflineTimer.Text = "60";
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = this.tbxOfflineTimer.Text.Trim();
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc = this.tbxOfflineTimer.Text.Trim();
						}
						else
						{
							// An accepted value is stored exactly as trimmed. For example, " 120 "
							// becomes "120" in both fields.
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = this.tbxOfflineTimer.Text.Trim();
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc = this.tbxOfflineTimer.Text.Trim();
						}
					}
				}
				catch (Exception)
				{
					this.tbxOfflineTimer.Text = "60";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = this.tbxOfflineTimer.Text.Trim();
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc = this.tbxOfflineTimer.Text.Trim();
				}
				finally{
					this.lblConte.Text = "";
				}
			}
		}

		/// <summary>
		/// Clears lblConte when the timer box is entered, the same label the timer handler's
		/// finally block clears.
		/// </summary>
		private void tbxOfflineTimer_Enter(object sender, EventArgs e)
		{
			this.lblConte.Text = "";
		}

		/// <summary>
		/// Compares the raw, untrimmed text with "Yes" and "No": "Yes" stores "1" and "No" stores
		/// "0". Any other text, even with spaces around a valid word, leaves
		/// annBusPrinterSupervision unchanged.
		/// </summary>
		private void cbxPrinterSupervision_Leave(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.cbxPrinterSupervision.Text == "Yes")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc = "Yes";
				}
				else if (this.cbxPrinterSupervision.Text == "No")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue = "0";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc = "No";
				}
			}
		}

		/// <summary>
		/// Maps the stop-bit text to a code: "0.5" to "0", "1" to "1" and "2" to "2". The
		/// description keeps the text as shown. Other text leaves annBusPrinterStopBits unchanged.
		/// </summary>
		private void cbxStopBits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.cbxStopBits.Text == "0.5")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = "0";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc = "0.5";
				}
				else if (this.cbxStopBits.Text == "1")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc = "1";
				}
				else if (this.cbxStopBits.Text == "2")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = "2";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc = "2";
				}
			}
		}

		/// <summary>
		/// Maps the port type "Parallel" to "0" and "Serial" to "1". Any other text changes nothing
		/// except boolValueUpdated.
		/// </summary>
		private void cbxPortType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.cbxPortType.Text == "Parallel")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue = "0";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc = "Parallel";
				}
				else if (this.cbxPortType.Text == "Serial")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc = "Serial";
				}
			}
		}

		/// <summary>
		/// Each handled row index selects the relay at the same index, from annBusRelay[0] to
		/// annBusRelay[9], and only edits in column 1 are copied. The cell text from the
		/// ColANNRelayType column becomes strFeatureValueDesc, and the matching code is then taken
		/// from that relay's udtDefault table.
		/// </summary>
		private void gridAnnRelay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				// The row number is the relay index. For example, an edit in row 3, column 1
				// updates annBusRelay[3].relayType.
				int rowIndex = e.RowIndex;
				int num;
				switch (rowIndex)
				{
					case 0:
						// Edits in any column other than 1 are ignored, but boolValueUpdated has
						// already been set for them.
						if (e.ColumnIndex == 1)
						{
							// Value.ToString() turns the chosen cell entry into the description
							// that the lookup below compares against.
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							// Linear search through udtDefault: the first entry whose strDesc
							// equals the new description supplies strFeatureValue. If nothing
							// matches, strFeatureValue keeps its previous code while
							// strFeatureValueDesc already holds the new text.
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[num].strVal;
									// This break leaves only the while loop; the break after the
									// loop is the one that leaves the switch.
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					case 1:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					// Rows 2 and 3 reach the same single break whether or not the column matched,
					// which has the same effect as the paired breaks in the other cases.
					case 2:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
						}
						break;
					case 3:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
						}
						break;
					case 4:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					case 5:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					case 6:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					case 7:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					case 8:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					case 9:
						if (e.ColumnIndex == 1)
						{
							PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValueDesc = this.gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
							num = 0;
							while (num < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.udtDefault.Length)
							{
								if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.udtDefault[num].strDesc == PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValueDesc)
								{
									PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValue = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.udtDefault[num].strVal;
									break;
								}
								num++;
							}
							break;
						}
						else
						{
							break;
						}
					// Row indexes outside 0 to 9, such as -1 for a header row, leave the handler
					// without touching any relay.
					default:
						return;
				}
			}
		}

		/// <summary>
		/// The start-month code is the month number: "MARCH" stores "3", "APRIL" stores "4", "MAY"
		/// stores "5". Any other text leaves startMonth unchanged.
		/// </summary>
		private void cbx_SMonth_System_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.cbx_SMonth_System.Text == "MARCH")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = "3";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc = "MARCH";
				}
				else if (this.cbx_SMonth_System.Text == "APRIL")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = "4";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc = "APRIAL";
				}
				else if (this.cbx_SMonth_System.Text == "MAY")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = "5";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc = "MAY";
				}
			}
		}

		/// <summary>
		/// The start-week code is the week number from "1" to "4", with "LAST WEEK" stored as "5".
		/// The description drops the space, so "WEEK 2" is stored as "WEEK2".
		/// </summary>
		private void cbx_SWeek_System_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				string text = this.cbx_SWeek_System.Text.Trim();
				if (text == "WEEK 1")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK1";
				}
				else if (text == "WEEK 2")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "2";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK2";
				}
				else if (text == "WEEK 3")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "3";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK3";
				}
				else if (text == "WEEK 4")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "4";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK4";
				}
				else if (this.cbx_SWeek_System.Text == "LAST WEEK")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "5";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "LAST WEEK";
				}
			}
		}

		/// <summary>
		/// The end-month code is the month number: "SEPTEMBER" stores "9", "OCTOBER" stores "10",
		/// "NOVEMBER" stores "11". Other text leaves endMonth unchanged.
		/// </summary>
		private void cbx_EMonth_System_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				if (this.cbx_EMonth_System.Text == "SEPTEMBER")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = "9";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc = "SEPTEMBER";
				}
				else if (this.cbx_EMonth_System.Text == "OCTOBER")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = "10";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc = "OCTOBER";
				}
				else if (this.cbx_EMonth_System.Text == "NOVEMBER")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = "11";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc = "NOVEMBER";
				}
			}
		}

		/// <summary>
		/// Mirrors the start-week mapping for endWeek. The trimmed text "WEEK 1" to "WEEK 4" gives
		/// "1" to "4" with the space dropped in the description, and "LAST WEEK" gives "5".
		/// </summary>
		private void cbx_EWeek_System_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PanelConfigutaion.boolForFirstTimeLoading)
			{
				PanelConfigutaion.boolValueUpdated = true;
				string text = this.cbx_EWeek_System.Text.Trim();
				if (text == "WEEK 1")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "1";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK1";
				}
				else if (text == "WEEK 2")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "2";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK2";
				}
				else if (text == "WEEK 3")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "3";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK3";
				}
				else if (text == "WEEK 4")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "4";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK4";
				}
				else if (text == "LAST WEEK")
				{
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "5";
					PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "LAST WEEK";
				}
			}
		}
	}
}
