/*
 * Keeps the supervisory signal device settings of the inspection and testing record in step with
 * this tab's controls. Each circuit-style combo box and the description text box follow one
 * sequence: set a dirty flag unless a load is in progress, then copy the control's text into a
 * matching feature object. The bIsAddressable field picks the model. When it is true, the flags
 * and data live on SystemInformation and SystemInformation.objFacp; when it is false, they live on
 * PanelConfigutaion and its udtFACPForDataPopulation. The description box filters keystrokes and
 * checks the text again on Leave before storing it trimmed, and the two help handlers choose a
 * help file and topic, confirming with fileExists that the file is there before calling
 * Help.ShowHelp.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;  // Used for "Regular Expressions"

using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;


namespace ApplicationNFPA
{
	/// <summary>
	/// This module contains all methods/routines for the NFPA Inspection Testing
	/// Supervising Initiating Device Circuits User Tab page.
	/// </summary>
	public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : System.Windows.Forms.UserControl
	{
		#region APPLICATION METHODS / FUNCTIONS


		/// <summary>
		/// Stores the building temperature circuit style. Like every combo handler below, it runs
		/// two separate bIsAddressable checks: the first only sets a dirty flag and the second
		/// writes the value. So the value is written even while loading, when the flag is skipped.
		/// </summary>
		private void cmbCircuitStyleBuildingTemp_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				// While SystemInformation.bFirstTimeLoading is true, the new selection is still
				// stored but is not reported as a change.
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				// Non-addressable mode uses the PanelConfigutaion loading guard and dirty flag
				// instead of the SystemInformation pair, so each mode tracks changes on its own
				// flag.
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			// The second check chooses the target model. In the else branch, inspectionTesting is
			// cast to InspectionTesting, which throws InvalidCastException if it holds any other
			// type.
			if (bIsAddressable == true)
			{
				// SelectedItem.ToString() stores the listed item's text, so the feature value is a
				// plain string, not an index into the combo box.
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue =
					cmbCircuitStyleBuildingTemp.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.
					strFeatureValue = cmbCircuitStyleBuildingTemp.SelectedItem.ToString();
			}
		} //cmbCircuitStyleBuildingTemp_SelectedIndexChanged()

		/// <summary>
		/// Site water temperature handler: the same flag-then-store sequence as the building
		/// temperature handler, writing siteWaterTemp.circuitStyle in whichever model
		/// bIsAddressable selects.
		/// </summary>
		private void cmbCircuitStyleSiteWaterTemp_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue =
					cmbCircuitStyleSiteWaterTemp.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.
					strFeatureValue = cmbCircuitStyleSiteWaterTemp.SelectedItem.ToString();
			}
		} //cmbCircuitStyleSiteWaterTemp_SelectedIndexChanged()

		/// <summary>
		/// Site water level handler: it flags the change under the mode's loading guard, then
		/// writes siteWaterLevel.circuitStyle.
		/// </summary>
		private void cmbCircuitStyleSiteWaterLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue =
					cmbCircuitStyleSiteWaterLevel.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.
					strFeatureValue = cmbCircuitStyleSiteWaterLevel.SelectedItem.ToString();
			}
		} //cmbCircuitStyleSiteWaterLevel_SelectedIndexChanged()


		/// <summary>
		/// Fire pump power handler: it writes firePumpPower.circuitStyle after setting the mode's
		/// dirty flag.
		/// </summary>
		private void cmbCircuitStyleFirePumpPower_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue =
					cmbCircuitStyleFirePumpPower.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.
					strFeatureValue = cmbCircuitStyleFirePumpPower.SelectedItem.ToString();
			}
		} //cmbCircuitStyleFirePumpPower_SelectedIndexChanged()

		/// <summary>
		/// Fire pump running handler: it writes firePumpRunning. That feature is separate from
		/// firePumpRunning2, which only cmbFirePumpRunning2 updates.
		/// </summary>
		private void cmbCircuitStyleFirePumpRunning_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue =
					cmbCircuitStyleFirePumpRunning.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.
					strFeatureValue = cmbCircuitStyleFirePumpRunning.SelectedItem.ToString();
			}
		} //cmbCircuitStyleFirePumpRunning_SelectedIndexChanged()

		/// <summary>
		/// Fire pump auto position handler: it writes firePumpAutoPosition.circuitStyle, using the
		/// same two bIsAddressable checks as the other combo handlers.
		/// </summary>
		private void cmbCircuitStyleFirePumpAutoPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue =
					cmbCircuitStyleFirePumpAutoPosition.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.
					strFeatureValue = cmbCircuitStyleFirePumpAutoPosition.SelectedItem.ToString();
			}
		} //cmbCircuitStyleFirePumpAutoPosition_SelectedIndexChanged()

		/// <summary>
		/// The control is named ControllerTrouble, but its target feature is
		/// firePumpControlTrouble. Renaming either side means updating both the addressable and the
		/// non-addressable assignment.
		/// </summary>
		private void cmbCircuitStyleFirePumpControllerTrouble_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue =
					cmbCircuitStyleFirePumpControllerTrouble.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.
					strFeatureValue = cmbCircuitStyleFirePumpControllerTrouble.SelectedItem.ToString();
			}
		} //cmbCircuitStyleFirePumpControllerTrouble_SelectedIndexChanged()

		/// <summary>
		/// This combo box has no CircuitStyle in its name but still writes the circuitStyle of
		/// firePumpRunning2, so it follows the same pattern as the other circuit-style handlers.
		/// </summary>
		private void cmbFirePumpRunning2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue =
					cmbFirePumpRunning2.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.
					strFeatureValue = cmbFirePumpRunning2.SelectedItem.ToString();
			}
		} //cmbFirePumpRunning2_SelectedIndexChanged()

		/// <summary>
		/// Generator auto position handler: the control name says AutoPosition, while the model
		/// feature is generatorInAutoPosition.
		/// </summary>
		private void cmbCircuitStyleGeneratorAutoPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue =
					cmbCircuitStyleGeneratorAutoPosition.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.
					strFeatureValue = cmbCircuitStyleGeneratorAutoPosition.SelectedItem.ToString();
			}
		} //cmbCircuitStyleGeneratorAutoPosition_SelectedIndexChanged()

		/// <summary>
		/// Generator trouble handler: it stores into generatorControllerTrouble, whose name differs
		/// from the control's GeneratorTrouble.
		/// </summary>
		private void cmbCircuitStyleGeneratorTrouble_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue =
					cmbCircuitStyleGeneratorTrouble.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.
					strFeatureValue = cmbCircuitStyleGeneratorTrouble.SelectedItem.ToString();
			}
		} //cmbCircuitStyleGeneratorTrouble_SelectedIndexChanged()


		/// <summary>
		/// Transfer switch handler: it writes switchTransfer.circuitStyle after the dirty-flag
		/// step.
		/// </summary>
		private void cmbCircuitStyleSwitchTransfer_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue =
					cmbCircuitStyleSwitchTransfer.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.
					strFeatureValue = cmbCircuitStyleSwitchTransfer.SelectedItem.ToString();
			}
		} //cmbCircuitStyleSwitchTransfer_SelectedIndexChanged()

		/// <summary>
		/// Generator engine running handler: it writes generatorEngineRunning.circuitStyle in the
		/// model chosen by bIsAddressable.
		/// </summary>
		private void cmbCircuitStyleGeneratorEngineRunning_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue =
					cmbCircuitStyleGeneratorEngineRunning.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.
					strFeatureValue = cmbCircuitStyleGeneratorEngineRunning.SelectedItem.ToString();
			}
		} //cmbCircuitStyleGeneratorEngineRunning_SelectedIndexChanged()


		/// <summary>
		/// Stores the circuit style of the other device. Its free-text label is a separate feature,
		/// otherSupervisorySignalInitiatingDeviceDesc, written only by the description box's Leave
		/// handler.
		/// </summary>
		private void cmbCircuitStyleOther_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bIsAddressable == true)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			if (bIsAddressable == true)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue =
					cmbCircuitStyleOther.SelectedItem.ToString();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.
					strFeatureValue = cmbCircuitStyleOther.SelectedItem.ToString();
			}
		} //cmbCircuitStyleOther_SelectedIndexChanged()

		/// <summary>
		/// Help for the group box chooses the help file by the runtime type of
		/// SystemInformation.objFacp alone, without looking at bIsAddressable. If objFacp matches
		/// none of the three types, no help and no message is shown.
		/// </summary>
		private void gbxSupervisorySignalInitatingDevice_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{
				int iRetValue;
				if (SystemInformation.objFacp is Facp9200)
				{
					// Each branch runs the same three steps in order: repaint the control, confirm
					// the help file exists, then open the topic. An early return on a missing file
					// means ShowHelp is never called with a bad path.
					this.Refresh();
					iRetValue = fileExists(CustomerDetail.strStaticHelpFile9200);
					if (iRetValue == -1)
					{
						// A -1 from fileExists means the file is absent. The strMessage text is
						// shown in a warning box and the handler stops.
						MessageBox.Show(strMessage, "PS-Tools",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// HelpNavigator.TopicId takes the topic number as a string, so the enum member
					// is converted to its integer and then to text. A member with value 42 would
					// be passed as "42".
					Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200,
						HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.SUPERVISING_INITIATING_DEVICES_CIRCUITTYPE).ToString());
				}
				else if (SystemInformation.objFacp is Facp9600)
				{
					this.Refresh();
					iRetValue = fileExists(CustomerDetail.strStaticHelpFile9600);
					if (iRetValue == -1)
					{
						MessageBox.Show(strMessage, "PS-Tools",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// Each panel type has its own help file and help-ID enum, so a topic number is
					// only meaningful with the file from the same branch.
					Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600,
						HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.NFPA_IT_SUPERVISORYSIGNALINITIATINGDEVICESCIRCUITS).ToString());
			
				}
				else if (SystemInformation.objFacp is Facp9050)
				{
					this.Refresh();
					iRetValue = fileExists(CustomerDetail.strStaticHelpFile9050);
					if (iRetValue == -1)
					{
						MessageBox.Show(strMessage, "PS-Tools",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050,
						HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.SUPERVISING_INITIATING_DEVICES_CIRCUITTYPE).ToString());
				}
			} //try
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Help for the whole tab. In addressable mode, it repeats the group box handler's
		/// per-panel choice of file and topic; otherwise, it uses one general help file whatever
		/// the panel type.
		/// </summary>
		private void uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{
				int iRetValue;
				if (true == bIsAddressable)
				{
					if (SystemInformation.objFacp is Facp9200)
					{
						this.Refresh();
						// If the 9200 help file path is missing on disk, the user gets the warning
						// rather than an empty help window.
						iRetValue = fileExists(CustomerDetail.strStaticHelpFile9200);
						if (iRetValue == -1)
						{
							MessageBox.Show(strMessage, "PS-Tools",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200,
							HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.SUPERVISING_INITIATING_DEVICES_CIRCUITTYPE).ToString());
			
					}
					else if (SystemInformation.objFacp is Facp9600)
					{
						this.Refresh();
						iRetValue = fileExists(CustomerDetail.strStaticHelpFile9600);
						if (iRetValue == -1)
						{
							MessageBox.Show(strMessage, "PS-Tools",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600,
							HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.NFPA_IT_SUPERVISORYSIGNALINITIATINGDEVICESCIRCUITS).ToString());
					}
					else if (SystemInformation.objFacp is Facp9050)
					{
						this.Refresh();
						iRetValue = fileExists(CustomerDetail.strStaticHelpFile9050);
						if (iRetValue == -1)
						{
							MessageBox.Show(strMessage, "PS-Tools",
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050,
							HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.SUPERVISING_INITIATING_DEVICES_CIRCUITTYPE).ToString());
					}
				}
				else
				{
					// Non-addressable branch: the panel type is not consulted here, and both the
					// file (strStaticHelpFile) and the topic enum (HelpIds) differ from the
					// addressable ones.
					this.Refresh();
					iRetValue = fileExists(CustomerDetail.strStaticHelpFile);
					if (iRetValue == -1)
					{
						MessageBox.Show(strMessage, "PS-Tools",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					Help.ShowHelp(this, CustomerDetail.strStaticHelpFile,
					HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SUPERVISORYSIGNALINITIATINGDEVICESCIRCUITS).ToString());
				}
			} //try
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns 0 when the path names an existing file and -1 otherwise, which is the value the
		/// help handlers test for. FileInfo.Exists is false for a directory path, or when the check
		/// itself fails, so those cases also give -1. A null path throws from the FileInfo
		/// constructor instead of returning.
		/// </summary>
		public int fileExists( string strFileName)
		{
			FileInfo fileinf = new FileInfo(strFileName);
			if (fileinf.Exists == true)
			    return 0;
			else
				return -1;
	
		}  // fileExists()

		/// <summary>
		/// Runs for every key typed into the description box. The dirty flag is set before the
		/// character is tested, so even a key that is then rejected marks the data as changed.
		/// </summary>
		private void txtOtherSupervisingInitiatingDesc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (true == bIsAddressable)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			// Letters, digits, whitespace and control keys such as Backspace pass through. Any
			// other character, for example '-' or '#', is dropped by setting Handled. Text pasted
			// into the box does not raise KeyPress, so the check in the Leave handler is the one
			// that sees it.
			if (((false == Char.IsLetterOrDigit(e.KeyChar)) && (false == Char.IsControl(e.KeyChar))) && (false == Char.IsWhiteSpace(e.KeyChar)))
			{
				e.Handled = true;
			}
		}		//txtOtherSupervisingInitiatingDesc_KeyPress()


		/// <summary>
		/// Runs when focus leaves the description box. It flags the change, checks the trimmed text
		/// with inputCheckerAlphaNumeric, and only then copies it into the model chosen by
		/// bIsAddressable.
		/// </summary>
		private void txtOtherSupervisingInitiatingDesc_Leave(object sender, System.EventArgs e)
		{
			int iRetVal;
			if (true == bIsAddressable)
			{
				if (SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
			}
			else
			{
				if (false == PanelConfigutaion.bIsPanelLoading)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}
			}
			// Empty or whitespace-only text skips the check entirely and is stored as an empty
			// string.
			if (txtOtherSupervisingInitiatingDesc.Text.Trim().Length > 0)
			{
				iRetVal = inputCheckerAlphaNumeric(txtOtherSupervisingInitiatingDesc.Text.Trim());

				// When the check returns -1, focus goes back to the box and the method returns
				// before the store, so the model keeps its previous description while the dirty
				// flag is already set.
				if (iRetVal == -1)
				{
					txtOtherSupervisingInitiatingDesc.Select();
					return;
				}
			}
			// The stored value is trimmed: "  Pump A  " is saved as "Pump A", while the box itself
			// keeps the untrimmed text.
			if (true == bIsAddressable)
			{
				SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue = 
					txtOtherSupervisingInitiatingDesc.Text.Trim();
			}
			else
			{
				((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.
					strFeatureValue = txtOtherSupervisingInitiatingDesc.Text.Trim();
			}

		}		//txtOtherSupervisingInitiatingDesc_Leave()


		private void txtQuantityFirePumpPowerInstalled_LocationChanged(object sender, EventArgs e)
		{

		}

	
		private void txtQuantityFirePumpPowerTested_TextChanged(object sender, EventArgs e)
		{

		}

		
		#endregion  // APPLICATION METHODS / FUNCTIONS

	}  // public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits
}  // namespace ApplicationNFPA
