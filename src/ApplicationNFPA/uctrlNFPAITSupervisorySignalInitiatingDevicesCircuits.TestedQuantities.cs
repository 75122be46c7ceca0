/*
 * Validates and stores the tested-device counts typed into eight text boxes of the supervisory
 * signal initiating device section, with one KeyPress and one Leave handler per box. KeyPress
 * marks the data as changed and drops any key that is neither numeric nor a control character.
 * Leave marks the change again, runs inputChecker on the trimmed text and stops with focus back in
 * the box on -1. Otherwise it replaces the text with fnNumOfDevicesAllowed's result, writes it
 * into SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation depending on
 * bIsAddressable, and then compares it with the matching Installed box. The change flags and both
 * models are shared static state, so which ones are touched depends on bIsAddressable and on the
 * two loading flags.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;


namespace ApplicationNFPA
{
	public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Filters typing in the generator-in-auto-position tested box. The change flag is set
		/// before the key is examined, so a rejected key still marks the data as changed. No flag
		/// is set while SystemInformation.bFirstTimeLoading (addressable) or
		/// PanelConfigutaion.bIsPanelLoading (non-addressable) is true.
		/// </summary>
		private void txtQuantityGeneratorInAutoPositionTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			// Char.IsNumber accepts any Unicode numeric character, not only 0 to 9, and
			// Char.IsControl lets Backspace and Ctrl key combinations through. Setting Handled
			// keeps the character out of the box. Pasted text does not pass through KeyPress, so
			// Leave is where the full text gets checked.
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Runs when focus leaves the box, in the order validate, normalise, store, compare. The
		/// stored value is the normalised text, and the installed comparison reads the box after
		/// normalising, so moving a step changes what the model and the comparison see.
		/// </summary>
		private void txtQuantityGeneratorInAutoPositionTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				// Leaving the box counts as an edit even if nothing was typed, under the same
				// loading guards as KeyPress.
				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityGeneratorInAutoPositionTested.Text != null)
				{
					// Only non-blank text is checked. A whitespace-only value skips inputChecker,
					// but it is not equal to "", so it still goes to fnNumOfDevicesAllowed below.
					if (txtQuantityGeneratorInAutoPositionTested.Text.Trim().Length > 0)
					{
						// inputChecker sees the trimmed text, for example "12" for " 12 ", while
						// fnNumOfDevicesAllowed below receives the untrimmed Text.
						intCheck = inputChecker(txtQuantityGeneratorInAutoPositionTested.Text.Trim());
						if (intCheck == -1)
						{
							// On -1, focus goes back to the box and the method returns before
							// anything is stored. The model keeps its previous value and no
							// installed comparison is made.
							txtQuantityGeneratorInAutoPositionTested.Select();
							return;		
						}

					}
				}					

				// An empty box is stored as "" without normalising, which clears the tested count
				// in the model.
				if (txtQuantityGeneratorInAutoPositionTested.Text != "") 
					txtQuantityGeneratorInAutoPositionTested.Text = fnNumOfDevicesAllowed(txtQuantityGeneratorInAutoPositionTested.Text);

				// bIsAddressable selects the model. The addressable path writes straight to
				// SystemInformation.objFacp; the other casts the panel configuration's
				// inspectionTesting to InspectionTesting. A failed cast or a null link in either
				// chain throws and is swallowed by the catch below.
				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue = txtQuantityGeneratorInAutoPositionTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue = txtQuantityGeneratorInAutoPositionTested.Text;
				}

				// Runs after the store, so a count the check flags is still kept in the model; the
				// dialog only warns and returns focus. With Installed "5" and Tested "7", if the
				// check returns true, the box and the model both hold "7" and focus comes back
				// here.
				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityGeneratorInAutoPositionInstalled.Text, txtQuantityGeneratorInAutoPositionTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					// MessageBox.Show is modal, so the Select call waits until the user closes the
					// dialog.
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityGeneratorInAutoPositionTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// Same filter for the second fire-pump-running box. It sets the same form-wide flags as
		/// every other KeyPress here, so typing in any box marks the whole section changed.
		/// </summary>
		private void txtQuantityFirePumpRunning2Tested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the second fire-pump-running count, feeding
		/// supervisorySignalInitiatingDevice.firePumpRunning2. It is separate from the
		/// firePumpRunning box handled further down, and each has its own Installed box.
		/// </summary>
		private void txtQuantityFirePumpRunning2Tested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityFirePumpRunning2Tested.Text != null)
				{
					if (txtQuantityFirePumpRunning2Tested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantityFirePumpRunning2Tested.Text.Trim());
						if (intCheck == -1)
						{
							// Returning here skips the store below, so firePumpRunning2 keeps
							// whatever value the model held before.
							txtQuantityFirePumpRunning2Tested.Select();
							return;		
						}

					}
				}					

				if (txtQuantityFirePumpRunning2Tested.Text != "") 
					txtQuantityFirePumpRunning2Tested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpRunning2Tested.Text);

				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunning2Tested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunning2Tested.Text;
				}

				// Compares against txtQuantityFirePumpRunning2Installed, not the first running
				// pump's installed box.
				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityFirePumpRunning2Installed.Text, txtQuantityFirePumpRunning2Tested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityFirePumpRunning2Tested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the fire pump controller trouble tested box. A letter or space is
		/// discarded, while a digit or Backspace goes through.
		/// </summary>
		private void txtQuantityFirePumpControlerTroubleTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the controller trouble count. The model member is
		/// firePumpControlTrouble, while the control names spell ControlerTrouble; both refer to
		/// the same count here.
		/// </summary>
		private void txtQuantityFirePumpControlerTroubleTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityFirePumpControlerTroubleTested.Text != null)
				{
					if (txtQuantityFirePumpControlerTroubleTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantityFirePumpControlerTroubleTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantityFirePumpControlerTroubleTested.Select();
							return;		
						}

					}
				}					

				// The value written to the model is whatever fnNumOfDevicesAllowed returns, so the
				// box and the model always match after this line.
				if (txtQuantityFirePumpControlerTroubleTested.Text != "") 
					txtQuantityFirePumpControlerTroubleTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpControlerTroubleTested.Text);

				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue = txtQuantityFirePumpControlerTroubleTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue = txtQuantityFirePumpControlerTroubleTested.Text;
				}

				// Reads the Installed box as it currently stands, so changing the installed count
				// later does not re-run this comparison until this box is left again.
				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityFirePumpControlerTroubleInstalled.Text, txtQuantityFirePumpControlerTroubleTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityFirePumpControlerTroubleTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the fire pump auto position tested box, identical in rule to the other
		/// filters.
		/// </summary>
		private void txtQuantityFirePumpAutoPositionTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the fire pump auto position count, stored under firePumpAutoPosition.
		/// </summary>
		private void txtQuantityFirePumpAutoPositionTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityFirePumpAutoPositionTested.Text != null)
				{
					if (txtQuantityFirePumpAutoPositionTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantityFirePumpAutoPositionTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantityFirePumpAutoPositionTested.Select();
							// Select keeps focus in the box after a rejected value, so the user
							// must correct it before the next field is reached through this path.
							return;		
						}

					}
				}					

				if (txtQuantityFirePumpAutoPositionTested.Text != "") 
					txtQuantityFirePumpAutoPositionTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpAutoPositionTested.Text);

				if (bIsAddressable == true)
				{
					// Addressable panels write into SystemInformation.objFacp, the model tied to
					// SystemInformation.boolDataChange set above.
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue = txtQuantityFirePumpAutoPositionTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue = txtQuantityFirePumpAutoPositionTested.Text;
				}

				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityFirePumpAutoPositionInstalled.Text, txtQuantityFirePumpAutoPositionTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityFirePumpAutoPositionTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the first fire-pump-running tested box.
		/// </summary>
		private void txtQuantityFirePumpRunningTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the first fire-pump-running count, stored under firePumpRunning rather
		/// than firePumpRunning2.
		/// </summary>
		private void txtQuantityFirePumpRunningTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityFirePumpRunningTested.Text != null)
				{
					if (txtQuantityFirePumpRunningTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantityFirePumpRunningTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantityFirePumpRunningTested.Select();
							return;		
						}

					}
				}					

				if (txtQuantityFirePumpRunningTested.Text != "") 
					txtQuantityFirePumpRunningTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpRunningTested.Text);

				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunningTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunningTested.Text;
				}

				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityFirePumpRunningInstalled.Text, txtQuantityFirePumpRunningTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityFirePumpRunningTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the fire pump power tested box.
		/// </summary>
		private void txtQuantityFirePumpPowerTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the fire pump power count, stored under firePumpPower.
		/// </summary>
		private void txtQuantityFirePumpPowerTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityFirePumpPowerTested.Text != null)
				{
					if (txtQuantityFirePumpPowerTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantityFirePumpPowerTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantityFirePumpPowerTested.Select();
							return;		
						}

					}
				}					

				// A box holding "0" is not empty, so it is normalised and stored like any other
				// count.
				if (txtQuantityFirePumpPowerTested.Text != "") 
					txtQuantityFirePumpPowerTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpPowerTested.Text);

				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue = txtQuantityFirePumpPowerTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue = txtQuantityFirePumpPowerTested.Text;
				}

				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityFirePumpPowerInstalled.Text, txtQuantityFirePumpPowerTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityFirePumpPowerTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the site water level tested box.
		/// </summary>
		private void txtQuantitySiteWaterLevelTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the site water level count, stored under siteWaterLevel.
		/// </summary>
		private void txtQuantitySiteWaterLevelTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantitySiteWaterLevelTested.Text != null)
				{
					if (txtQuantitySiteWaterLevelTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantitySiteWaterLevelTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantitySiteWaterLevelTested.Select();
							return;		
						}

					}
				}					

				if (txtQuantitySiteWaterLevelTested.Text != "") 
					txtQuantitySiteWaterLevelTested.Text = fnNumOfDevicesAllowed(txtQuantitySiteWaterLevelTested.Text);

				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue = txtQuantitySiteWaterLevelTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue = txtQuantitySiteWaterLevelTested.Text;
				}

				// Pairs this box with txtQuantitySiteWaterLevelInstalled. Each Leave handler names
				// its own Installed partner, so renaming a control means editing both arguments.
				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantitySiteWaterLevelInstalled.Text, txtQuantitySiteWaterLevelTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantitySiteWaterLevelTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the site water temperature tested box.
		/// </summary>
		private void txtQuantitySiteWaterTempTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the site water temperature count, stored under siteWaterTemp.
		/// </summary>
		private void txtQuantitySiteWaterTempTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantitySiteWaterTempTested.Text != null)
				{
					if (txtQuantitySiteWaterTempTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantitySiteWaterTempTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantitySiteWaterTempTested.Select();
							return;		
						}

					}
				}					

				if (txtQuantitySiteWaterTempTested.Text != "") 
					txtQuantitySiteWaterTempTested.Text = fnNumOfDevicesAllowed(txtQuantitySiteWaterTempTested.Text);

				if (bIsAddressable == true)
				{
					// Any exception from this chain, such as a null inspectionTesting, ends the
					// handler silently, and the comparison below is then skipped.
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue = txtQuantitySiteWaterTempTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue = txtQuantitySiteWaterTempTested.Text;
				}

				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantitySiteWaterTempInstalled.Text, txtQuantitySiteWaterTempTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantitySiteWaterTempTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
		/// <summary>
		/// KeyPress for the building temperature tested box, the last of the eight filters.
		/// </summary>
		private void txtQuantityBuildingTempTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
			{
				SystemInformation.boolDataChange = true;
			}
			else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
			{
				PanelConfigutaion.boolValueUpdated = true;
			}
			if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
				e.Handled=true;
		}

		/// <summary>
		/// Leave handler for the building temperature count, stored under buildingTemp, following
		/// the same validate, normalise, store and compare order as the handlers above.
		/// </summary>
		private void txtQuantityBuildingTempTested_Leave(object sender, System.EventArgs e)
		{
			try
			{
				bool bIsMoreThanInstalled = false;
				int intCheck;

				if (bIsAddressable == true && SystemInformation.bFirstTimeLoading == false)
				{
					SystemInformation.boolDataChange = true;
				}
				else if (bIsAddressable == false && PanelConfigutaion.bIsPanelLoading == false)
				{
					PanelConfigutaion.boolValueUpdated = true;
				}

				if (txtQuantityBuildingTempTested.Text != null)
				{
					if (txtQuantityBuildingTempTested.Text.Trim().Length > 0)
					{
						intCheck = inputChecker(txtQuantityBuildingTempTested.Text.Trim());
						if (intCheck == -1)
						{
							txtQuantityBuildingTempTested.Select();
							return;		
						}

					}
				}					

				if (txtQuantityBuildingTempTested.Text != "") 
					txtQuantityBuildingTempTested.Text = fnNumOfDevicesAllowed(txtQuantityBuildingTempTested.Text);

				if (bIsAddressable == true)
				{
					SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue = txtQuantityBuildingTempTested.Text;
				}
				else
				{
					((InspectionTesting) PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue = txtQuantityBuildingTempTested.Text;
				}

				// Compares with txtQuantityBuildingTempInstalled. When the check returns true, the
				// message uses the shared strMsgTestInstallNotEql text, the same message every box
				// in this section shows.
				bIsMoreThanInstalled = IsQuantityTestedMoreInstalled(txtQuantityBuildingTempInstalled.Text, txtQuantityBuildingTempTested.Text);

				if (bIsMoreThanInstalled == true)
				{
					MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtQuantityBuildingTempTested.Select();
				}

			}
			catch(Exception)
			{
			}

		}
	}
}
