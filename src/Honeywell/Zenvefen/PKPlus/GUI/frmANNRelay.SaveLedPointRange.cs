namespace Honeywell.Zenvefen.PKPlus.GUI
{
  using System.Windows.Forms;

  public partial class frmANNRelay : Form
  {
    void fillPointForANNLED(bool isDetector, bool isLoop1)
    {

      if (bIsPrimary)
      {
        if (radPoint1_30V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "78"; // LED number 1 to 30 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "96"; // LED number zone light is LED 1  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "90"; // LED number 1 to 30 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "84"; // LED number 1 to 30 for Module on Loop 1
        }
        else if (radPoint31_60V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "79"; // LED number 31 to 60 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "97"; // LED number zone light is LED 31  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "91"; // LED number 31 to 60 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "85"; // LED number 31 to 60 for Module on Loop 1
        }
        else if (radPoint61_90V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "80"; // LED number 61 to 90 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "98"; // LED number zone light is LED 61  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "92"; // LED number 61 to 90 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "86"; // LED number 61 to 90 for Module on Loop 1
        }
        else if (radPoint91_120V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "81"; // LED number 91 to 120 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "99"; // LED number zone light is LED 91  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "93"; // LED number 91 to 120 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "87"; // LED number 91 to 120 for Module on Loop 1
        }
        else if (radPoint121_150V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "82"; // LED number 121 to 150 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "100"; // LED number zone light is LED 121  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "94"; // LED number 121 to 150 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "88"; // LED number 121 to 150 for Module on Loop 1
        }
        else if (radPoint151_159V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "83"; // LED number 151 to 159 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "101"; // LED number zone light is LED 151  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "95"; // LED number 151 to 159 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "89"; // LED number 151 to 159 for Module on Loop 1
        }
        // ATS feature related work
        else if (radPoint1_10ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "10"; // LED number 1 to 10 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "58"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "42"; // LED number 1 to 10 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "26"; // LED number 1 to 10 for Module on Loop 1
        }
        else if (radPoint11_20ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "11"; // LED number 11 to 20 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "59"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "43"; // LED number 11 to 20 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "27"; // LED number 11 to 20 for Module on Loop 1
        }
        else if (radPoint21_30ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "12"; // LED number 21 to 30 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "60"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "44"; // LED number 21 to30 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "28"; // LED number 21 to 30 for Module on Loop 1
        }
        else if (radPoint31_40ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "13"; // LED number 31 to 40 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "61"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "45"; // LED number 31 to 40for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "29"; // LED number 31 to 40 for Module on Loop 1
        }
        else if (radPoint41_50ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "14"; // LED number 41 to 50 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "62"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "46"; // LED number 41 to 50 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "30"; // LED number 41 to 50 for Module on Loop 1
        }
        else if (radPoint51_59ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "15"; // LED number 51 to 59 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "63"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "47"; // LED number 51 to 59 for Detector on Loop 2   
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "31"; // LED number 51 to 59 for Module on Loop 1
        }
        else if (radPoint_61_70_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "16"; // LED number 61 to 70 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "64"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "48"; // LED number 61 to 70 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "32"; // LED number 61 to 70 for Module on Loop 1
        }
        else if (rad_71_80_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "17"; // LED number 71 to 80 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "65"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "49"; // LED number 71 to 80 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "33"; // LED number 71 to 80 for Module on Loop 1
        }
        else if (rad_81_90_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "18"; // LED number 81 to 90 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "66"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "50"; // LED number 81 to 90 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "34"; // LED number 81 to 90 for Module on Loop 1
        }
        else if (rad_91_100_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "19"; // LED number 91 to 100 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "67"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "51"; // LED number 91 to 100 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "35"; // LED number 91 to 100 for Module on Loop 1
        }
        else if (rad101_110_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "20"; // LED number 101 to 110 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "68"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "52"; // LED number 101 to 110 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "36"; // LED number 101 to 110 for Module on Loop 1
        }
        else if (rad111_120_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "21"; // LED number 111 to 120 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "69"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "53"; // LED number 111 to 120 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "37"; // LED number 111 to 120 for Module on Loop 1
        }
        else if (rad121_130_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "22"; // LED number 121 to 130 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "70"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "54"; // LED number 121 to 130 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "38"; // LED number 121 to 130 for Module on Loop 1
        }
        else if (rad131_140_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "23"; // LED number 131 to 140 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "71"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "55"; // LED number 131 to 140 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "39"; // LED number 131 to 140 for Module on Loop 1
        }
        else if (rad141_150_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "24"; // LED number 141 to 150 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "72"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "56"; // LED number 141 to 150 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "40"; // LED number 141 to 150 for Module on Loop 1
        }
        else if (rad151_159_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "25"; // LED number 151 to 159 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "73"; // LED  number for Zone LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "57"; // LED number 151 to 159 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "41"; // LED number 151 to 159 for Module on Loop 1
        }
      }
      else 
      {//secondary ann
	       if (radPoint1_30V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "78"; // LED number 1 to 30 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "96"; // LED number zone light is LED 1  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "90"; // LED number 1 to 30 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "84"; // LED number 1 to 30 for Module on Loop 1
        }
        else if (radPoint31_60V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "79"; // LED number 31 to 60 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "97"; // LED number zone light is LED 31  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "91"; // LED number 31 to 60 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "85"; // LED number 31 to 60 for Module on Loop 1
        }
        else if (radPoint61_90V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "80"; // LED number 61 to 90 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "98"; // LED number zone light is LED 61  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "92"; // LED number 61 to 90 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "86"; // LED number 61 to 90 for Module on Loop 1
        }
        else if (radPoint91_120V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "81"; // LED number 91 to 120 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "99"; // LED number zone light is LED 91  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "93"; // LED number 91 to 120 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "87"; // LED number 91 to 120 for Module on Loop 1
        }
        else if (radPoint121_150V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "82"; // LED number 121 to 150 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "100"; // LED number zone light is LED 121  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "94"; // LED number 121 to 150 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "88"; // LED number 121 to 150 for Module on Loop 1
        }
        else if (radPoint151_159V4.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "83"; // LED number 151 to 159 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "101"; // LED number zone light is LED 151  on Loop 2
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "95"; // LED number 151 to 159 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "89"; // LED number 151 to 159 for Module on Loop 1
        }
        // ATS feature related work for secondary ann
        else if (radPoint1_10ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "10"; // LED number 1 to 10 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "58"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "42"; // LED number 1 to 10 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "26"; // LED number 1 to 10 for Module on Loop 1
        }
        else if (radPoint11_20ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "11"; // LED number 11 to 20 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "59"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "43"; // LED number 11 to 20 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "27"; // LED number 11 to 20 for Module on Loop 1
        }
        else if (radPoint21_30ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "12"; // LED number 21 to 30 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "60"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "44"; // LED number 21 to30 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "28"; // LED number 21 to 30 for Module on Loop 1
        }
        else if (radPoint31_40ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "13"; // LED number 31 to 40 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "61"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "45"; // LED number 31 to 40for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "29"; // LED number 31 to 40 for Module on Loop 1
        }
        else if (radPoint41_50ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "14"; // LED number 41 to 50 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "62"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "46"; // LED number 41 to 50 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "30"; // LED number 41 to 50 for Module on Loop 1
        }
        else if (radPoint51_59ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "15"; // LED number 51 to 59 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "63"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "47"; // LED number 51 to 59 for Detector on Loop 2   
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "31"; // LED number 51 to 59 for Module on Loop 1
        }
        else if (radPoint_61_70_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "16"; // LED number 61 to 70 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "64"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "48"; // LED number 61 to 70 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "32"; // LED number 61 to 70 for Module on Loop 1
        }
        else if (rad_71_80_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "17"; // LED number 71 to 80 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "65"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "49"; // LED number 71 to 80 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "33"; // LED number 71 to 80 for Module on Loop 1
        }
        else if (rad_81_90_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "18"; // LED number 81 to 90 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "66"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "50"; // LED number 81 to 90 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "34"; // LED number 81 to 90 for Module on Loop 1
        }
        else if (rad_91_100_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "19"; // LED number 91 to 100 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "67"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "51"; // LED number 91 to 100 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "35"; // LED number 91 to 100 for Module on Loop 1
        }
        else if (rad101_110_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "20"; // LED number 101 to 110 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "68"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "52"; // LED number 101 to 110 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "36"; // LED number 101 to 110 for Module on Loop 1
        }
        else if (rad111_120_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "21"; // LED number 111 to 120 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "69"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "53"; // LED number 111 to 120 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "37"; // LED number 111 to 120 for Module on Loop 1
        }
        else if (rad121_130_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "22"; // LED number 121 to 130 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "70"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "54"; // LED number 121 to 130 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "38"; // LED number 121 to 130 for Module on Loop 1
        }
        else if (rad131_140_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "23"; // LED number 131 to 140 for Detector on Loop 1 
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "71"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "55"; // LED number 131 to 140 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "39"; // LED number 131 to 140 for Module on Loop 1
        }
        else if (rad141_150_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "24"; // LED number 141 to 150 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "72"; // LED number zone light is LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "56"; // LED number 141 to 150 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "40"; // LED number 141 to 150 for Module on Loop 1
        }
        else if (rad151_159_ATS.Checked)
        {
          if (isDetector && isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "25"; // LED number 151 to 159 for Detector on Loop 1
          else if (!isDetector && !isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "73"; // LED  number for Zone LED
          else if (isDetector)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "57"; // LED number 151 to 159 for Detector on Loop 2 
          else if (isLoop1)
            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "41"; // LED number 151 to 159 for Module on Loop 1
        }

      }
    }

  }
}
