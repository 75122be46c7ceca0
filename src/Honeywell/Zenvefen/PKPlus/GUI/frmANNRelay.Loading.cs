using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    // annunciator relays 
    public partial class frmANNRelay : Form
    {
        public static Boolean bIsPrimary = true;

        /// <summary>Index of the annunciator address the dialog edits.</summary>
        public static int intAnnAddressNumber = 0;

        /// <summary>
        /// What the dialog edits: 1 the relays of an ANN-RLY module, else an enumANNDevice value.
        /// </summary>
        public static int intFeatureType = 1;

        private const string strDisplayRelay = "Relay Option";

        /// <summary>Set by Save And Exit: only then are the choices stored on closing.</summary>
        private bool boolSaveFlag = false;

        /// <summary>True on screens smaller than 1024 by 768 (set by ResolutionHelper).</summary>
        private bool bIs600x800 = false;

        public frmANNRelay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the panel of the feature being edited with the choice stored for the address.
        /// </summary>
        private void frmANNRelay_Load(object sender, EventArgs e)
        {
            ResolutionHelper();
            ANNAddress udtAddress = bIsPrimary
                ? SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber]
                : SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber];
            panAnnRelay.Visible = intFeatureType == 1;
            panIO.Visible = intFeatureType == (byte)enumANNDevice.ANNIO;
            panLED.Visible = intFeatureType == (byte)enumANNDevice.ANNLED;
            panANNIOV4.Visible = intFeatureType == (byte)enumANNDevice.ANNIOVERSION4_0;
            panAnnLedV4.Visible = intFeatureType == (byte)enumANNDevice.ANNLEDVERSION4_0;

            if (intFeatureType == 1)
            {
                GridAnnRelay.Rows.Clear();
                ColAnnRelayOption.Items.Clear();
                for (int i = 0; i < udtAddress.annRelay.Length; i++)
                {
                    FeatureMap udtStatus = udtAddress.annRelay[i].annStatus;
                    string strDesc = udtStatus.strFeatureValueDesc ?? "";
                    foreach (Default udtChoice in udtStatus.udtDefault ?? new Default[0])
                    {
                        if (!ColAnnRelayOption.Items.Contains(udtChoice.strDesc))
                        {
                            ColAnnRelayOption.Items.Add(udtChoice.strDesc);
                        }
                        if (udtChoice.strVal == udtStatus.strFeatureValue)
                        {
                            strDesc = udtChoice.strDesc;
                        }
                    }
                    if (!ColAnnRelayOption.Items.Contains(strDesc))
                    {
                        ColAnnRelayOption.Items.Add(strDesc);
                    }
                    GridAnnRelay.Rows.Add("Relay " + (i + 1), strDesc);
                }
            }
            else if (intFeatureType == (byte)enumANNDevice.ANNIO)
            {
                RadioButton[] arrIO = { radZone0_19, radPoint1_30, radPoint31_50 };
                checkByCode(arrIO, udtAddress.annIO.annIO.strFeatureValue);
            }
            else if (intFeatureType == (byte)enumANNDevice.ANNLED)
            {
                RadioButton[] arrLED = { radZone0_10, radZone11_19, radPoint1_10, radPoint11_20, radPoint21_30, radPoint31_40, radPoint41_50, radZoneInAlarm, radPoint1_30InAlarm, radPoint31_50InAlarm };
                checkByCode(arrLED, udtAddress.annLED.strFeatureValue);
            }
            else if (intFeatureType == (byte)enumANNDevice.ANNIOVERSION4_0)
            {
                setANNIO(string.IsNullOrEmpty(udtAddress.annIO.annIO.strFeatureValue) ? "0" : udtAddress.annIO.annIO.strFeatureValue);
            }
            else if (intFeatureType == (byte)enumANNDevice.ANNLEDVERSION4_0)
            {
                setANNLED(string.IsNullOrEmpty(udtAddress.annLED.strFeatureValue) ? "0" : udtAddress.annLED.strFeatureValue);
            }
        }

        /// <summary>
        /// Checks the button whose position is the stored code ("0" the first one).
        /// </summary>
        private static void checkByCode(RadioButton[] arrButtons, string strCode)
        {
            int iCode;
            if (int.TryParse(strCode, out iCode) && iCode >= 0 && iCode < arrButtons.Length)
            {
                arrButtons[iCode].Checked = true;
            }
        }

        /// <summary>
        /// Closes the dialog without storing its choices.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            boolSaveFlag = false;
            this.Close();
        }
    }
}
