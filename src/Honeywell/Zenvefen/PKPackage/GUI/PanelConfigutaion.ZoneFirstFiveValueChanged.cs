using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

#if ManagerConventional
#else
#endif
#if ApplicationNFPA
#endif

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        private void gridZoneFirstFive_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            #region Zone Configuration Edit event
            try
            {
                if (boolForFirstTimeLoading)
                {
                    try
                    {


                        int rowIndex = e.RowIndex;
                        boolValueUpdated = true;


                        string FunctionVal;
                        if (e.ColumnIndex == 2) //Type
                        {
                            FunctionVal = this.gridZoneFirstFive[2, e.RowIndex].Value.ToString();

                            if (FunctionVal != "2-Wire Det" && FunctionVal != "N O Contact")
                            {
                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneVerification.strFeatureValue == "1")
                                {
                                    this.gridZoneFirstFive[7, e.RowIndex].Value = "Disable";
                                }
                            }

                        }


                        //Validations

                        string strGridCellValue;
                        bool blnMatchFound;
                        if (e.ColumnIndex == 5) // Custom Label
                        {
                            if (gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value != null)
                            {
                                strGridCellValue = gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                                blnMatchFound = gridFirstFiveValidationsForCustomLabel(strGridCellValue);
                                if (blnMatchFound == false)
                                {
                                    MessageBox.Show("Invalid input found please enter valid value.", "Custom Label", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "";
                                    return;
                                }
                            }
                        }
                        boolValueUpdated = true;
                        //End of Validations

                        if (e.ColumnIndex == 1)
                        {   //disable
                            if (gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Disable")
                            {


                                gridZoneFirstFive["ColumnType", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnType", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColumnEnable", e.RowIndex].ReadOnly = false;

                                gridZoneFirstFive["ColFreeze", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColFreeze", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].Style.ForeColor = Color.Gray;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].ReadOnly = true;
                            }
                            else
                            {

                                gridZoneFirstFive["ColumnType", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnType", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColumnEnable", e.RowIndex].ReadOnly = false;

                                gridZoneFirstFive["ColFreeze", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColFreeze", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].Style.ForeColor = Color.Black;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].ReadOnly = false;
                                //If Custom Label has value, then disable Noun and Adjective fields and vice versa
                                if (gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Value != null)
                                {
                                    if (gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Value.ToString().Trim().Length == 0)
                                    {


                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = false;
                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor = Color.Black;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = false;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor = Color.Black;
                                    }
                                    else
                                    {


                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = true;
                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor = Color.Gray;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = true;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor = Color.Gray;
                                    }
                                }
                                else
                                {

                                    gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = false;
                                    gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor = Color.Black;
                                    gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = false;
                                    gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor = Color.Black;

                                }

                                if (gridZoneFirstFive["ColumnType", e.RowIndex].Value.ToString() == "2-Wire Det" ||
                                    gridZoneFirstFive["ColumnType", e.RowIndex].Value.ToString() == "N O Contact")
                                {
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                }
                                else
                                {

                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                }

                                FunctionVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc;
                                if (FunctionVal == "2-Wire Det" ||
                                    FunctionVal == "Pull Station" ||
                                    FunctionVal == "N O Contact" ||
                                    FunctionVal == "Fire")
                                {
                                    //col PassPreDelay
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    //col PassPreDelay
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                }
                            }
                        }
                        #region Zone events

                        switch (rowIndex)
                        {
                            case 0:

                                #region Zone 0 event
                                try
                                {
                                    if (e.ColumnIndex == 1) //enable
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault[i].strVal;
                                                break;
                                            }
                                        }



                                    }

                                    if (e.ColumnIndex == 8)//Fire 24 VDC Local Freeze
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.strFeatureValueDesc = gridZoneFirstFive["ColFreeze", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault[i].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9) // decoder zone message
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault[i].strVal;
                                                break;
                                            }


                                        }
                                    }

                                    if (e.ColumnIndex == 2)   //function
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc = gridZoneFirstFive["ColumnType", rowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                            }


                                            FunctionVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc;
                                            if (FunctionVal == "2-Wire Det" ||
                                            FunctionVal == "Pull Station" ||
                                            FunctionVal == "N O Contact" ||
                                            FunctionVal == "Fire")
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                            }

                                            if (FunctionVal != "2-Wire Det" && gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Value = "Immediate";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }

                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[i].strVal;
                                                changeAlarmEventCodes(e.RowIndex, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                                break;
                                            }

                                        }
                                        string sDesc = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc;
                                        if (sDesc == "Ack Switch" || sDesc == "Silence Switch AR" || sDesc == "Drill Switch" || sDesc == "Drill Switch AR" ||
                                            sDesc == "Reset Switch" || sDesc == "PAS Bypass Switch AR")
                                        {
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                    }

                                    if (e.ColumnIndex == 6)		// PreSignal/PAS Delay drop down
                                    {
                                        //PreSignal

                                        if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }


                                        }
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault[i].strVal;
                                                break;
                                            }

                                        }
                                    }




                                    if (e.ColumnIndex == 7)  // Alarm Verification
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.strFeatureValueDesc = gridZoneFirstFive["ColumnAlarmVerification", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault[i].strVal;
                                                break;
                                            }
                                        }
                                    }



                                    if (e.ColumnIndex == 4)  // zone noun
                                    {
                                        if (gridZoneFirstFive["ColumnNoun", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.strFeatureValueDesc = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            }
                                        }
                                        break;


                                    }
                                    else if (e.ColumnIndex == 3)  // zone Adjective
                                    {
                                        if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.strFeatureValueDesc = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 5) //zone Custom Label
                                    {
                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString().Trim().Length > 0)
                                            {


                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "N/A";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                        else
                                        {


                                            gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                        }


                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValue = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValueDesc = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                        }
                                        else
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDescription.strFeatureValueDesc = "";
                                        }

                                    }//zone Custom Label null
                                }
                                catch (Exception ex)
                                {

                                }
                                #endregion Zone 0 event

                                break;

                            case 1:

                                #region Zone 1 event
                                try
                                {

                                    if (e.ColumnIndex == 1) //enable
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.udtDefault[i].strVal;
                                                break;
                                            }
                                        }



                                    }

                                    if (e.ColumnIndex == 8)//Local Freeze
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.strFeatureValueDesc = gridZoneFirstFive["ColFreeze", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.udtDefault[i].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9) // decoder zone message
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.udtDefault[i].strVal;
                                                break;
                                            }


                                        }
                                    }


                                    if (e.ColumnIndex == 2)   //function
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc = gridZoneFirstFive["ColumnType", rowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                       udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                            }

                                            FunctionVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc;
                                            if (FunctionVal == "2-Wire Det" ||
                                            FunctionVal == "Pull Station" ||
                                            FunctionVal == "N O Contact" ||
                                            FunctionVal == "Fire")
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                            }
                                            if (FunctionVal != "2-Wire Det" && gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Value = "Immediate";
                                            }
                                        }
                                        catch (Exception ex)
                                        {

                                        }

                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.udtDefault[i].strVal;
                                                changeAlarmEventCodes(e.RowIndex, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                                break;
                                            }

                                        }
                                        string sDesc = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc;
                                        if (sDesc == "Ack Switch" || sDesc == "Silence Switch AR" || sDesc == "Drill Switch" || sDesc == "Drill Switch AR" ||
                                            sDesc == "Reset Switch" || sDesc == "PAS Bypass Switch AR")
                                        {
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }

                                    if (e.ColumnIndex == 6)		// PreSignal/PAS Delay drop down
                                    {
                                        //PreSignal

                                        if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Positive Alarm sequence".ToUpper())
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }


                                        }
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.udtDefault[i].strVal;
                                                break;
                                            }

                                        }
                                    }





                                    if (e.ColumnIndex == 7)  // Alarm Verification
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneVerification.strFeatureValueDesc = gridZoneFirstFive["ColumnAlarmVerification", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneVerification.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneVerification.udtDefault[i].strVal;
                                                break;
                                            }
                                        }

                                    }



                                    if (e.ColumnIndex == 4)  // zone noun
                                    {
                                        if (gridZoneFirstFive["ColumnNoun", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneNoun.strFeatureValueDesc = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 3)  // zone Adjective
                                    {
                                        if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneAdjective.strFeatureValueDesc = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 5) //zone Custom Label
                                    {
                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString().Trim().Length > 0)
                                            {


                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "N/A";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                        else
                                        {


                                            gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                        }



                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValue = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValueDesc = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                        }
                                        else
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValueDesc = "";
                                        }

                                    }//zone Custom Label null
                                }
                                catch (Exception ex)
                                {

                                }
                                #endregion Zone 1 event

                                break;

                            case 2:

                                #region Zone 2 event
                                try
                                {

                                    if (e.ColumnIndex == 1) //enable
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.udtDefault[i].strVal;
                                                break;
                                            }
                                        }



                                    }

                                    if (e.ColumnIndex == 8)//Local Freeze
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.strFeatureValueDesc = gridZoneFirstFive["ColFreeze", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.udtDefault[i].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9) // decoder zone message
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.udtDefault[i].strVal;
                                                break;
                                            }


                                        }
                                    }


                                    if (e.ColumnIndex == 2)   //function
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc = gridZoneFirstFive["ColumnType", rowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                       udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                            }

                                            FunctionVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc;
                                            if (FunctionVal == "2-Wire Det" ||
                                            FunctionVal == "Pull Station" ||
                                            FunctionVal == "N O Contact" ||
                                            FunctionVal == "Fire")
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                            }

                                            if (FunctionVal != "2-Wire Det" && gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Value = "Immediate";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }

                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.udtDefault[i].strVal;
                                                changeAlarmEventCodes(e.RowIndex, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);

                                                break;
                                            }

                                        }

                                        string sDesc = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc;
                                        if (sDesc == "Ack Switch" || sDesc == "Silence Switch AR" || sDesc == "Drill Switch" || sDesc == "Drill Switch AR" ||
                                            sDesc == "Reset Switch" || sDesc == "PAS Bypass Switch AR")
                                        {
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                    }

                                    if (e.ColumnIndex == 6)		// PreSignal/PAS Delay drop down
                                    {
                                        //PreSignal

                                        if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Positive Alarm sequence".ToUpper())
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }


                                        }
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDelay.strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDelay.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDelay.udtDefault[i].strVal;
                                                break;
                                            }

                                        }
                                    }





                                    if (e.ColumnIndex == 7)  // Alarm Verification
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneVerification.strFeatureValueDesc = gridZoneFirstFive["ColumnAlarmVerification", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneVerification.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneVerification.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneVerification.udtDefault[i].strVal;
                                                break;
                                            }
                                        }

                                    }



                                    if (e.ColumnIndex == 4)  // zone noun
                                    {
                                        if (gridZoneFirstFive["ColumnNoun", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneNoun.strFeatureValueDesc = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 3)  // zone Adjective
                                    {
                                        if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneAdjective.strFeatureValueDesc = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 5) //zone Custom Label
                                    {
                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString().Trim().Length > 0)
                                            {


                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "N/A";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                        else
                                        {


                                            gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                        }



                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValueDesc = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                        }
                                        else
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValueDesc = "";
                                        }

                                    }//zone Custom Label null

                                }
                                catch (Exception ex)
                                {

                                }
                                #endregion Zone 2 event

                                break;

                            case 3:

                                #region Zone 3 event
                                try
                                {

                                    if (e.ColumnIndex == 1) //enable
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.udtDefault[i].strVal;
                                                break;
                                            }
                                        }



                                    }

                                    if (e.ColumnIndex == 8)//Local Freeze
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.strFeatureValueDesc = gridZoneFirstFive["ColFreeze", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.udtDefault[i].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9) // decoder zone message
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.udtDefault[i].strVal;
                                                break;
                                            }


                                        }
                                    }

                                    if (e.ColumnIndex == 2)   //function
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc = gridZoneFirstFive["ColumnType", rowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                       udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                            }

                                            FunctionVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc;
                                            if (FunctionVal == "2-Wire Det" ||
                                            FunctionVal == "Pull Station" ||
                                            FunctionVal == "N O Contact" ||
                                            FunctionVal == "Fire")
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                            }

                                            if (FunctionVal != "2-Wire Det" && gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Value = "Immediate";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }

                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.udtDefault[i].strVal;
                                                changeAlarmEventCodes(e.RowIndex, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);

                                                break;
                                            }

                                        }
                                        string sDesc = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc;
                                        if (sDesc == "Ack Switch" || sDesc == "Silence Switch AR" || sDesc == "Drill Switch" || sDesc == "Drill Switch AR" ||
                                            sDesc == "Reset Switch" || sDesc == "PAS Bypass Switch AR")
                                        {
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }

                                    if (e.ColumnIndex == 6)		// PreSignal/PAS Delay drop down
                                    {
                                        //PreSignal

                                        if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Positive alarm sequence".ToUpper())
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }


                                        }
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.udtDefault[i].strVal;
                                                break;
                                            }

                                        }
                                    }



                                    if (e.ColumnIndex == 7)  // Alarm Verification
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneVerification.strFeatureValueDesc = gridZoneFirstFive["ColumnAlarmVerification", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneVerification.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneVerification.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneVerification.udtDefault[i].strVal;
                                                break;
                                            }
                                        }

                                    }



                                    if (e.ColumnIndex == 4)  // zone noun
                                    {
                                        if (gridZoneFirstFive["ColumnNoun", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneNoun.strFeatureValueDesc = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 3)  // zone Adjective
                                    {
                                        if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneAdjective.strFeatureValueDesc = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 5) //zone Custom Label
                                    {
                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString().Trim().Length > 0)
                                            {


                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "N/A";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                        else
                                        {


                                            gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                        }



                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDescription.strFeatureValue = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDescription.strFeatureValueDesc = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                        }
                                        else
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDescription.strFeatureValueDesc = "";
                                        }

                                    }//zone Custom Label null
                                }
                                catch (Exception ex)
                                {

                                }
                                #endregion Zone 3 event

                                break;

                            case 4:
                                #region Zone 4 event
                                try
                                {

                                    if (e.ColumnIndex == 1) //enable
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.udtDefault[i].strVal;
                                                break;
                                            }
                                        }



                                    }

                                    if (e.ColumnIndex == 8)//Local Freeze
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.strFeatureValueDesc = gridZoneFirstFive["ColFreeze", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.udtDefault[i].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9) // decoder zone message
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.udtDefault[i].strVal;
                                                break;
                                            }


                                        }
                                    }

                                    if (e.ColumnIndex == 2)   //function
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc = gridZoneFirstFive["ColumnType", rowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                       udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                            }

                                            FunctionVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc;
                                            if (FunctionVal == "2-Wire Det" ||
                                            FunctionVal == "Pull Station" ||
                                            FunctionVal == "N O Contact" ||
                                            FunctionVal == "Fire")
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                //col PassPreDelay
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                            }

                                            if (FunctionVal != "2-Wire Det" && gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Value = "Immediate";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }

                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.udtDefault[i].strVal;
                                                changeAlarmEventCodes(e.RowIndex, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);

                                                break;
                                            }

                                        }

                                        string sDesc = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc;
                                        if (sDesc == "Ack Switch" || sDesc == "Silence Switch AR" || sDesc == "Drill Switch" || sDesc == "Drill Switch AR" ||
                                            sDesc == "Reset Switch" || sDesc == "PAS Bypass Switch AR")
                                        {
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                    }

                                    if (e.ColumnIndex == 6)		// PreSignal/PAS Delay drop down
                                    {
                                        //PreSignal

                                        if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString().Trim().ToUpper() == "Positive Alarm sequence".ToUpper())
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }


                                        }
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.udtDefault[i].strVal;
                                                break;
                                            }

                                        }
                                    }





                                    if (e.ColumnIndex == 7)  // Alarm Verification
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneVerification.strFeatureValueDesc = gridZoneFirstFive["ColumnAlarmVerification", rowIndex].Value.ToString();


                                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneVerification.udtDefault.Length; i++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneVerification.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneVerification.udtDefault[i].strVal;
                                                break;
                                            }
                                        }

                                    }



                                    if (e.ColumnIndex == 4)  // zone noun
                                    {
                                        if (gridZoneFirstFive["ColumnNoun", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneNoun.strFeatureValueDesc = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 3)  // zone Adjective
                                    {
                                        if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneAdjective.strFeatureValueDesc = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    else if (e.ColumnIndex == 5) //zone Custom Label
                                    {
                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString().Trim().Length > 0)
                                            {


                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Gray;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "N/A";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                                gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                            }
                                        }
                                        else
                                        {


                                            gridZoneFirstFive["ColumnAdjective", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Style.ForeColor = Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", rowIndex].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", rowIndex].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneNoun.strFeatureValue = gridZoneFirstFive["ColumnNoun", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneAdjective.strFeatureValue = gridZoneFirstFive["ColumnAdjective", rowIndex].Value.ToString();
                                        }



                                        if (gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value != null)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValueDesc = gridZoneFirstFive["ColumnCustomlabel", rowIndex].Value.ToString();
                                        }
                                        else
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValueDesc = "";
                                        }

                                    }//zone Custom Label null
                                }
                                catch (Exception ex)
                                {

                                }
                                #endregion Zone 4 event

                                break;

                        }

                        #endregion Zone events





                        string strFunction;
                        if (e.ColumnIndex == 2)    //Type
                        {
                            if (bool_ULC_Required)
                            {

                                strFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneFunction.strFeatureValue;

                                if (strFunction == "16" || strFunction == "15" || strFunction == "13" || strFunction == "14" || strFunction == "12" || strFunction == "11")
                                {
                                    gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Supervisory";
                                }
                                if (strFunction == "5")
                                {
                                    gridZoneFirstFive[2, e.RowIndex].Value = "Combo";
                                }

                                if (strFunction == "23")
                                {
                                    gridZoneFirstFive[2, e.RowIndex].Value = "Drill Switch";
                                }
                            }
                        }


                        if (e.ColumnIndex == 5 || e.ColumnIndex == 4 || e.ColumnIndex == 3)  // zone noun //zone Adjective //zone Custom Label
                        {
                            loadArrayZoneDescription();
                        }

                        if (e.ColumnIndex == 9)  // Message action
                        {
                            strFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[rowIndex].zoneFunction.strFeatureValue;

                            if (strFunction == "18" || strFunction == "19" || strFunction == "20" ||
                                strFunction == "21" || strFunction == "22" || strFunction == "23")
                            {
                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "No Msg Inactive";
                            }
                        }


                    }//try
                    catch (Exception ex)
                    {

                    }
                    #endregion
                }//bool check
            }//try
            catch (StackOverflowException stckoe)
            {
            }
        }
    }
}
