using Honeywell.Zenvefen.PKPackage.GUI;
using System;
using System.Windows.Forms;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    // Class declaration
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        #region Check box click event
        private void chkAddrDevicesHeatDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable) //To Enable Reset button on change of Addressable and Non Addressable option.
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkAddrDevicesHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of check box event

        private void chkConvDevicesHeatDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkConvDevicesHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of Method

        private void chkCodedHeatDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkCodedHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of method

        private void chkTransmitterHeatDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkTransmitterHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of method

        private void chkNotApplbleHeatDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkNotApplbleHeatDetector.Checked == true) // If user checks not applicable tiny buttons other than not applicable tiny button will be unchecked. 
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strTrue; ;
                } // end of if condition
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                } // End of else
                chkAddrDevicesHeatDetector.Checked = false;
                chkConvDevicesHeatDetector.Checked = false;
                chkCodedHeatDetector.Checked = false;
                chkTransmitterHeatDetector.Checked = false;
                chkAddrDevicesHeatDetector.Enabled = false;
                chkConvDevicesHeatDetector.Enabled = false;
                chkCodedHeatDetector.Enabled = false;
                chkTransmitterHeatDetector.Enabled = false;
            }
            else
            {
                if (bIsAddressable) // On change of Addressable and Non Addressable if condition will be executed.
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                } // end of if condition
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                } // End of Inner else
                chkAddrDevicesHeatDetector.Enabled = true;
                chkConvDevicesHeatDetector.Enabled = true;
                chkCodedHeatDetector.Enabled = true;
                chkTransmitterHeatDetector.Enabled = true;
            } // End of else
        } // End of main event
        #endregion

        #region Text box event
        private void txtNumOfWaterflowDetectors_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))	// To restrict the user for entering other than numbers.
            {
                e.Handled = true;
            } // End of if
        } // End of Method

        private void txtNumOfWaterflowDetectors_Leave(object sender, System.EventArgs e) // It checks whether entered value is in range. It executes during leave operation.
        {
            int intValidVal;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (txtNumOfWaterflowDetectors.Text != null)
            {
                if (txtNumOfWaterflowDetectors.Text.Trim().Length > 0)
                {
                    intValidVal = inputCheckerQuantity(txtNumOfWaterflowDetectors.Text.Trim());		// Numeric Input Check
                    if (intValidVal == -1)
                    {
                        txtNumOfWaterflowDetectors.Select();
                        return;			// Invalid Entry
                    } // End of if
                } // End of if
            } // End of if
            
            if (txtNumOfWaterflowDetectors.Text != "")
            {
                txtNumOfWaterflowDetectors.Text = fnNumOfDevicesAllowed(txtNumOfWaterflowDetectors.Text);
            } // End if

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = txtNumOfWaterflowDetectors.Text;
            } // end of if condition
            else	// On change of Addressable and Non Addressable if condition will be executed.
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = txtNumOfWaterflowDetectors.Text;
            } // End of Else
        } // End of leave operation
        #endregion

        #region Check Box event
        private void chkAddrDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkAddrDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of method

        private void chkConvDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkConvDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of Methods

        private void chkCodedDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkCodedDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of Methods

        private void chkTransmitterDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkTransmitterDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of Methods

        private void chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkNotApplbleDeviceSprinklerWaterflow.Checked == true) // If user checks not applicable tiny buttons other than not applicable tiny button will be unchecked. 
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strTrue; ;
                } // end of if condition
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strTrue;
                } // End of else
                chkAddrDeviceSprinklerWaterflow.Checked = false;
                chkConvDeviceSprinklerWaterflow.Checked = false;
                chkCodedDeviceSprinklerWaterflow.Checked = false;
                chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                chkAddrDeviceSprinklerWaterflow.Enabled = false;
                chkConvDeviceSprinklerWaterflow.Enabled = false;
                chkCodedDeviceSprinklerWaterflow.Enabled = false;
                chkTransmitterDeviceSprinklerWaterflow.Enabled = false;
            }
            else
            {
                if (bIsAddressable) // On change of Addressable and Non Addressable if condition will be executed.
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strFalse; ;
                } // end of if condition
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strFalse; ;
                } // End of else
                chkAddrDeviceSprinklerWaterflow.Enabled = true;
                chkConvDeviceSprinklerWaterflow.Enabled = true;
                chkCodedDeviceSprinklerWaterflow.Enabled = true;
                chkTransmitterDeviceSprinklerWaterflow.Enabled = true;
            } // End of else
        } // End of Methods
        #endregion

        #region CheckBox Events
        private void chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkCompleteAreaCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of main event

        private void chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkPartialAreaCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of main event

        private void chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                } // end of if condition
            } // end of if condition
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                } // end of if condition
            } // end of else condition

            if (chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                    // On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                } // End of Inner else // Populating local FACP Panel object at the time of file open in the case of change of Addressable and Non Addressable.
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                    ////On change of Addressable and Non Addressable if condition will be executed.
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                } // End of Inner else // Populating local FACP Panel object on change of Addressable and Non Addressable option.
            } // End of if else
        } // End of method
        #endregion
    } // End of Class
} // End of namespace
