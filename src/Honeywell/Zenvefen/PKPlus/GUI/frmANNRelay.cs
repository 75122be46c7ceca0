/*
 * Maps a numeric feature value string onto the radio buttons of the annunciator relay form, and
 * writes the relay grid's chosen descriptions back into the shared panel configuration. setANNLED
 * and setANNIO each parse the string to an integer and switch on it. Each case checks one range
 * radio and, for point codes, also a device-type radio and a loop radio, then enables or disables
 * the point and SLC controls through a helper. saveANNRelayInformation works in the other
 * direction: for each grid row it finds the default entry whose description matches the cell text
 * and stores that entry's value and description on the relay with the same index. The
 * primary/secondary flag and the static annunciator address number choose which address record in
 * SystemInformation.objFacp is read and written, so both must be set before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;








namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : Form
    {

        /// <summary>
        /// To set the radio buttons in usser interface depending on the value got from the fcap.
        /// </summary>
        /// <param name="strValue">Feature value got from the fcap.</param>
        private void setANNLED(string strValue)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text and OverflowException
            // for values beyond the Int32 range, and neither is caught here, so callers must pass
            // a numeric string; a null string converts to 0 and selects the ATS Zone 1-9 radio.
            // Codes fall into blocks: 0-9 are ATS zones, 10-73 ATS points, 74-77 V4 zones and
            // 78-101 V4 points. Any integer without its own case, such as 102 or -1, goes to the
            // default.
            switch (Convert.ToInt32(strValue))
            {
                // The four V4 zone codes, like the ten ATS zone codes after them, check only a
                // range radio and disable the point and SLC controls. They leave radDetector,
                // radModule, radSLC1 and radSLC2 untouched, so those radios keep whatever an
                // earlier point code set.
                case 74://"ANN V4 Zone 1-29"
                    radZone0_29AV4.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 75://"ANN V4 Zone 30-59"
                    radZone30_59AV4.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 76://"ANN V4 Zone 60-89"
                    radZone60_89AV4.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 77://"ANN V4 Zone 90-99"
                    radZone90_99AV4.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                // ATS zone code n selects the radio for zones 10n to 10n+9, except that code 0's
                // radio starts at zone 1; for example, code 3 checks radZone30_39ATS and code 9
                // checks radZone90_99ATS.
                case 0://"ANN ATS Zone 1-9"
                    radZone1_9ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 1://"ANN ATS Zone 10-19"
                    radZone10_19ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 2://"ANN ATS Zone 20-29"
                    radZone20_29ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 3://"ANN ATS Zone 30-39"
                    radZone30_39ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 4://"ANN ATS Zone 40-49"
                    radZone40_49ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 5://"ANN ATS Zone 50-59"
                    radZone50_59ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 6://"ANN ATS Zone 60-69"
                    radZone60_69ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 7://"ANN ATS Zone 70-79"
                    radZone70_79ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 8://"ANN ATS Zone 80-89"
                    radZone80_89ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                // V4 point codes come in four blocks of six, one block for each device type and
                // loop: 78-83 detector loop 1, 84-89 module loop 1, 90-95 detector loop 2 and
                // 96-101 module loop 2. The offset within a block picks the range radio, so code
                // 92 is offset 2 of the 90 block and checks radPoint61_90V4, radDetector and
                // radSLC2.
                case 9://"ANN ATS Zone 90-99"
                    radZone90_99ATS.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
                case 78://"ANN V4 Point/Detector L1 Point 1-30"
                    radPoint1_30V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    // Each point case checks its range, type and loop radios first and only then
                    // passes true to the helper, which is the opposite setting from the zone
                    // cases.
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 79://"ANN V4 Point/Detector L1 Point 31-60"
                    radPoint31_60V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 80://"ANN V4 Point/Detector L1 Point 61-90"
                    radPoint61_90V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 81://"ANN V4 Point/Detector L1 Point 91-120"
                    radPoint91_120V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 82://"ANN V4 Point/Detector L1 Point 121-150"
                    radPoint121_150V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 83://"ANN V4 Point/Detector L1 Point 151-159"
                    radPoint151_159V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // Loop 2 detector codes reuse the same six range radios as loop 1 codes 78-83;
                // only radSLC2 in place of radSLC1 tells them apart, so codes 90 and 78 differ in
                // a single radio.
                case 90://"ANN V4 Point/Detector L2 Point 1-30"
                    radPoint1_30V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 91://"ANN V4 Point/Detector L2 Point 31-60"
                    radPoint31_60V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 92://"ANN V4 Point/Detector L2 Point 61-90"
                    radPoint61_90V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 93://"ANN V4 Point/Detector L2 Point 91-120"
                    radPoint91_120V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 94://"ANN V4 Point/Detector L2 Point 121-150"
                    radPoint121_150V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 95://"ANN V4 Point/Detector L2 Point 151-159"
                    radPoint151_159V4.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // Module codes 84-89 fall numerically between the loop 1 and loop 2 detector
                // blocks even though they appear after both here; the order of case labels does
                // not affect which case runs.
                case 84://"ANN V4 Point/Module L1 Point 1-30"
                    radPoint1_30V4.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 85://"ANN V4 Point/Module L1 Point 31-60"
                    radPoint31_60V4.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 86://"ANN V4 Point/Module L1 Point 61-90"
                    radPoint61_90V4.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 87://"ANN V4 Point/Module L1 Point 91-120"
                    radPoint91_120V4.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 88://"ANN V4 Point/Module L1 Point 121-150"
                    radPoint121_150V4.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 89://"ANN V4 Point/Module L1 Point 151-159"
                    radPoint151_159V4.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 96://"ANN V4 Point/Module L2 Point 1-30"
                    radPoint1_30V4.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 97://"ANN V4 Point/Module L2 Point 31-60"
                    radPoint31_60V4.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 98://"ANN V4 Point/Module L2 Point 61-90"
                    radPoint61_90V4.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 99://"ANN V4 Point/Module L2 Point 91-120"
                    radPoint91_120V4.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 100://"ANN V4 Point/Module L2 Point 121-150"
                    radPoint121_150V4.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 101://"ANN V4 Point/Module L2 Point 151-159"
                    radPoint151_159V4.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // ATS point codes form four blocks of sixteen ranges: 10-25 detector loop 1, 26-41
                // module loop 1, 42-57 detector loop 2 and 58-73 module loop 2. The offset within
                // a block picks the range radio in the order listed here, so code 20 is offset 10
                // and checks rad101_110_ATS.
                case 10://"ANN ATS Point/Detector L1 Point 1-10"
                    radPoint1_10ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 11://"ANN ATS Point/Detector L1 Point 11-20"
                    radPoint11_20ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 12://"ANN ATS Point/Detector L1 Point 21-30"
                    radPoint21_30ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 13://"ANN ATS Point/Detector L1 Point 31-40"
                    radPoint31_40ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 14://"ANN ATS Point/Detector L1 Point 41-50"
                    radPoint41_50ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 15://"ANN ATS Point/Detector L1 Point 51-59"
                    radPoint51_59ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 16://"ANN ATS Point/Detector L1 Point 61-70"
                    // The ATS range radios from 61-70 upward follow a different field naming
                    // pattern from those below; every ATS loop and device block sets the same
                    // sixteen fields in the same order.
                    radPoint_61_70_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 17://"ANN ATS Point/Detector L1 Point 71-80"
                    rad_71_80_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 18://"ANN ATS Point/Detector L1 Point 81-90"
                    rad_81_90_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 19://"ANN ATS Point/Detector L1 Point 91-100"
                    rad_91_100_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 20://"ANN ATS Point/Detector L1 Point 101-110"
                    rad101_110_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 21://"ANN ATS Point/Detector L1 Point 111-120"
                    rad111_120_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 22://"ANN ATS Point/Detector L1 Point 121-130"
                    rad121_130_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 23://"ANN ATS Point/Detector L1 Point 131-140"
                    rad131_140_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 24://"ANN ATS Point/Detector L1 Point 141-150"
                    rad141_150_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 25://"ANN ATS Point/Detector L1 Point 151-159"
                    rad151_159_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // In this block, code 45 is offset 3 from 42, so it checks radPoint31_40ATS
                // together with radDetector and radSLC2. Codes 13, 29 and 61 check the same range
                // radio.
                case 42://"ANN ATS Point/Detector L2 Point 1-10"
                    radPoint1_10ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 43://"ANN ATS Point/Detector L2 Point 11-20"
                    radPoint11_20ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 44://"ANN ATS Point/Detector L2 Point 21-30"
                    radPoint21_30ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 45://"ANN ATS Point/Detector L2 Point 31-40"
                    radPoint31_40ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 46://"ANN ATS Point/Detector L2 Point 41-50"
                    radPoint41_50ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 47://"ANN ATS Point/Detector L2 Point 51-59"
                    radPoint51_59ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 48://"ANN ATS Point/Detector L2 Point 61-70"
                    radPoint_61_70_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 49://"ANN ATS Point/Detector L2 Point 71-80"
                    rad_71_80_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 50://"ANN ATS Point/Detector L2 Point 81-90"
                    rad_81_90_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 51://"ANN ATS Point/Detector L2 Point 91-100"
                    rad_91_100_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 52://"ANN ATS Point/Detector L2 Point 101-110"
                    rad101_110_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 53://"ANN ATS Point/Detector L2 Point 111-120"
                    rad111_120_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 54://"ANN ATS Point/Detector L2 Point 121-130"
                    rad121_130_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 55://"ANN ATS Point/Detector L2 Point 131-140"
                    rad131_140_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 56://"ANN ATS Point/Detector L2 Point 141-150"
                    rad141_150_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 57://"ANN ATS Point/Detector L2 Point 151-159"
                    rad151_159_ATS.Checked = true;
                    radDetector.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // Module loop 1 codes 26-41 lie numerically between the two detector blocks and
                // differ from codes 10-25 only in checking radModule instead of radDetector.
                case 26://"ANN ATS Point/Module L1 Point 1-10"
                    radPoint1_10ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 27://"ANN ATS Point/Module L1 Point 11-20"
                    radPoint11_20ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 28://"ANN ATS Point/Module L1 Point 21-30"
                    radPoint21_30ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 29://"ANN ATS Point/Module L1 Point 31-40"
                    radPoint31_40ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 30://"ANN ATS Point/Module L1 Point 41-50"
                    radPoint41_50ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 31://"ANN ATS Point/Module L1 Point 51-59"
                    radPoint51_59ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 32://"ANN ATS Point/Module L1 Point 61-70"
                    radPoint_61_70_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 33://"ANN ATS Point/Module L1 Point 71-80"
                    rad_71_80_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 34://"ANN ATS Point/Module L1 Point 81-90"
                    rad_81_90_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 35://"ANN ATS Point/Module L1 Point 91-100"
                    rad_91_100_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 36://"ANN ATS Point/Module L1 Point 101-110"
                    rad101_110_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 37://"ANN ATS Point/Module L1 Point 111-120"
                    rad111_120_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 38://"ANN ATS Point/Module L1 Point 121-130"
                    rad121_130_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 39://"ANN ATS Point/Module L1 Point 131-140"
                    rad131_140_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 40://"ANN ATS Point/Module L1 Point 141-150"
                    rad141_150_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 41://"ANN ATS Point/Module L1 Point 151-159"
                    rad151_159_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC1.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // Code 73 is the highest ATS code; the next value, 74, starts the V4 zone codes
                // handled at the top of the switch.
                case 58://"ANN ATS Point/Module L2 Point 1-10"
                    radPoint1_10ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 59://"ANN ATS Point/Module L2 Point 11-20"
                    radPoint11_20ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 60://"ANN ATS Point/Module L2 Point 21-30"
                    radPoint21_30ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 61://"ANN ATS Point/Module L2 Point 31-40"
                    radPoint31_40ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 62://"ANN ATS Point/Module L2 Point 41-50"
                    radPoint41_50ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 63://"ANN ATS Point/Module L2 Point 51-59"
                    radPoint51_59ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 64://"ANN ATS Point/Module L2 Point 61-70"
                    radPoint_61_70_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 65://"ANN ATS Point/Module L2 Point 71-80"
                    rad_71_80_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 66://"ANN ATS Point/Module L2 Point 81-90"
                    rad_81_90_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 67://"ANN ATS Point/Module L2 Point 91-100"
                    rad_91_100_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 68://"ANN ATS Point/Module L2 Point 101-110"
                    rad101_110_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 69://"ANN ATS Point/Module L2 Point 111-120"
                    rad111_120_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 70://"ANN ATS Point/Module L2 Point 121-130"
                    rad121_130_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 71://"ANN ATS Point/Module L2 Point 131-140"
                    rad131_140_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 72://"ANN ATS Point/Module L2 Point 141-150"
                    rad141_150_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                case 73://"ANN ATS Point/Module L2 Point 151-159"
                    rad151_159_ATS.Checked = true;
                    radModule.Checked = true;
                    radSLC2.Checked = true;
                    enableDisablePointSLCControlANNLED(true);
                    break;
                // Unlisted codes, including negatives and anything above 101, fall back to the
                // same state as code 74: the first V4 zone radio, with the point and SLC controls
                // disabled. No error is raised, so an unexpected code appears on screen as that
                // zone selection.
                default: //ANN V4 Zone 1-29
                    radZone0_29AV4.Checked = true;
                    enableDisablePointSLCControlANNLED(false);
                    break;
            }
        }
        /// <summary>
        /// To set the radio buttons in ANN IO LED configuration user interface depending on the value got from the fcap.
        /// </summary>
        /// <param name="strValue">Feature value got from the fcap</param>
        private void setANNIO(string strValue)
        {
            // Parsing follows the same rules as setANNLED: non-numeric text throws and null
            // becomes 0. This numbering is separate from the LED one. Here 0-2 are V4 zone codes
            // and 3-22 are V4 point codes, so code 0 means a V4 zone range rather than an ATS one.
            // This method drives its own set of radios and calls enableDisablePointSLCControl
            // rather than the LED helper.
            switch (Convert.ToInt32(strValue))
            {

                // The three zone codes check a range radio and disable the point and SLC controls,
                // leaving the loop and device-type radios as they were.
                case 0://"V4 Zone 0-29"
                    radANNIoZone0_29v4.Checked = true;
                    enableDisablePointSLCControl(false);
                    break;
                case 1://"ANN V4 Zone 30-69"
                    radANNIoZone30_69v4.Checked = true;
                    enableDisablePointSLCControl(false);
                    break;
                case 2://"V4 Zone 70-99"
                    radANNIoZone70_99v4.Checked = true;
                    enableDisablePointSLCControl(false);
                    break;

                // Point codes come in four blocks of five ranges, ordered by loop and then by
                // device type: 3-7 loop 1 detector, 8-12 loop 1 module, 13-17 loop 2 detector and
                // 18-22 loop 2 module. The offset within a block chooses the range radio, so code
                // 14 is offset 1 of the 13 block and checks radANNIoPoint31_70v4, radSLC2ANNIO and
                // radDetectorAnnIO.
                case 3://"V4 Point 1-30 SLC1 Detector"
                    radANNIoPoint1_30v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 4://"V4 Point 31-70 SLC1 Detector"
                    radANNIoPoint31_70v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 5://"V4 Point 71-110 SLC1 Detector"
                    radANNIoPoint71_110v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 6://"V4 Point 111-150 SLC1 Detector"
                    radANNIoPoint111_150v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 7://"V4 Point 151-159 SLC1 Detector"
                    radANNIoPoint151_159v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                // Module codes reuse the five range radios of the detector block just above; only
                // radModuleAnnIO takes the place of radDetectorAnnIO.
                case 8://"V4 Point 1-30 SLC1 Module"
                    radANNIoPoint1_30v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 9://"V4 Point 31-70 SLC1 Module"
                    radANNIoPoint31_70v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 10://"V4 Point 71-110 SLC1 Module"
                    radANNIoPoint71_110v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 11://"V4 Point 111-150 SLC1 Module"
                    radANNIoPoint111_150v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 12://"V4 Point 151-159 SLC1 Module"
                    radANNIoPoint151_159v4.Checked = true;
                    radSLC1ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                // Loop 2 starts here: codes 13-22 mirror codes 3-12 but check radSLC2ANNIO in
                // place of radSLC1ANNIO.
                case 13://"V4 Point 1-30 SLC2 Detector"
                    radANNIoPoint1_30v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 14://"V4 Point 31-70 SLC2 Detector"
                    radANNIoPoint31_70v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 15://"V4 Point 71-110 SLC2 Detector"
                    radANNIoPoint71_110v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 16://"V4 Point 111-150 SLC2 Detector"
                    radANNIoPoint111_150v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 17://"V4 Point 151-159 SLC2 Detector"
                    radANNIoPoint151_159v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radDetectorAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                // Code 22 is the highest code with its own case; 23 and above go to the default.
                case 18://"V4 Point 1-30 SLC2 Module"
                    radANNIoPoint1_30v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 19://"V4 Point 31-70 SLC2 Module"
                    radANNIoPoint31_70v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 20://"V4 Point 71-110 SLC2 Module"
                    radANNIoPoint71_110v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 21://"V4 Point 111-150 SLC2 Module"
                    radANNIoPoint111_150v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;
                case 22://"V4 Point 151-159 SLC2 Module"
                    radANNIoPoint151_159v4.Checked = true;
                    radSLC2ANNIO.Checked = true;
                    radModuleAnnIO.Checked = true;
                    enableDisablePointSLCControl(true);
                    break;

                // Any other integer resets the form to the same state as code 0, the first V4 zone
                // range with the point and SLC controls disabled, and the unknown code is not
                // reported.
                default: //V4 Zone 0-29
                    radANNIoZone0_29v4.Checked = true;
                    enableDisablePointSLCControl(false);
                    break;

            }
        }

        /// <summary>
        /// The handler body is empty, so a cell edit changes nothing at that moment; the grid's
        /// text is read back later by saveANNRelayInformation.
        /// </summary>
        private void GridAnnRelay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }


        /// <summary>
        /// To save the ANN Relay information to the fcap or file depending on the application
        /// </summary>
        /// <returns>0 for sucesss. -1 for failure</returns>
        private int saveANNRelayInformation()
        {
            // The whole save runs inside one try block, so the first exception ends the loop and
            // returns -1. Relays from rows already processed keep their new values in the shared
            // configuration; nothing is rolled back.
            try
            {
                string strDescription, strIndex, strNarrow;
                int i;

                // bIsPrimary chooses between annAddress and secondaryaAnnAddress. The two branches
                // are otherwise identical, so any change to the lookup has to be made in both.
                if (bIsPrimary)
                {
                    // The row index also serves as the relay index into annRelay, so the grid rows
                    // must follow the relay order. A row beyond the last relay makes the lookup
                    // fail, and the method then returns -1.
                    foreach (DataGridViewRow row in GridAnnRelay.Rows)
                    {
                        // Column 1 holds the chosen description; trimming lets padded cell text
                        // still match. A cell whose Value is null throws here, which makes the
                        // method return -1.
                        strDescription = GridAnnRelay[1, row.Index].Value.ToString().Trim();
                        // Both strings start empty, so a description with no matching default
                        // entry clears the relay's stored value and description rather than
                        // keeping the old ones.
                        strIndex = "";
                        strNarrow = "";
                        // Linear search over this relay's default entries using String.Equals,
                        // which is an ordinal, case-sensitive comparison, so text that differs
                        // only in letter case finds no entry.
                        for (i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault.Length; ++i)
                            if (strDescription.Equals(SystemInformation.objFacp.systemConfigData.annBus.annAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault[i].strDesc))
                            {
                                // strVal becomes the stored feature value. strDesc becomes the
                                // stored description; on a match it equals the trimmed cell text.
                                strIndex = SystemInformation.objFacp.systemConfigData.annBus.annAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault[i].strVal;
                                strNarrow = SystemInformation.objFacp.systemConfigData.annBus.annAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault[i].strDesc;
                                // break keeps the first matching entry, so if two entries share a
                                // description, the earlier entry's value is saved.
                                break;
                            }
                        // Writes directly into the shared SystemInformation.objFacp configuration.
                        // Value and description are written together so they stay paired for this
                        // relay.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.strFeatureValue = strIndex;
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.strFeatureValueDesc = strNarrow;
                    }
                }
                else
                {
                    // Secondary branch: the same lookup and write as the primary branch, against
                    // secondaryaAnnAddress at the same static address number.
                    foreach (DataGridViewRow row in GridAnnRelay.Rows)
                    {
                        // Same trimming and null behaviour as the primary branch's cell read.
                        strDescription = GridAnnRelay[1, row.Index].Value.ToString().Trim();
                        strIndex = "";
                        strNarrow = "";
                        // Searches the secondary relay's own default list, which may differ from
                        // the primary one at the same index.
                        for (i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault.Length; ++i)
                            if (strDescription.Equals(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault[i].strDesc))
                            {
                                strIndex = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault[i].strVal;
                                strNarrow = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.udtDefault[i].strDesc;
                                break;
                            }
                        // When nothing matches, both fields become empty strings here as well.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.strFeatureValue = strIndex;
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[frmANNRelay.intAnnAddressNumber].annRelay[row.Index].annStatus.strFeatureValueDesc = strNarrow;
                    }
                }
                // Returns 0 even when some rows found no matching description; those relays were
                // cleared rather than reported.
                return 0;
            }
            catch (Exception)
            {
                // The exception is discarded, so callers see only -1 and cannot tell which row or
                // lookup failed.
                return -1;
            }
        }        
        
    }
}
