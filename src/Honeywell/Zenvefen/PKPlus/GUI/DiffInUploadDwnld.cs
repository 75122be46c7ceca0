/*
 * Shows the features whose value in the saved configuration differs from the value the panel was
 * sent or sent back: one row a feature, with its configured and downloaded/uploaded values. The
 * last differences shown stay in FeatureDifference for the upload/download report; the device
 * type and event code differences of that report are kept beside it.
 */
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class DiffInUploadDwnld : Form
    {
        public static ArrayList FeatureDifference = new ArrayList();
        public static ArrayList DeviceTypeDiff = new ArrayList();
        public static ArrayList EventCodesDiff = new ArrayList();

        private DataGridView gridDifference;

        /// <param name="arlDifference">DiffUpldDownld entries, of the addressable or the conventional manager</param>
        /// <param name="intDiffType">1 for feature differences, the only kind the screens pass</param>
        public DiffInUploadDwnld(ArrayList arlDifference, int intDiffType)
        {
            Text = "Configuration Differences";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(600, 400);
            gridDifference = new DataGridView { Name = "gridDifference", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            gridDifference.Columns.Add("ColFeature", "Feature");
            gridDifference.Columns.Add("ColConfigured", "Configured Value");
            gridDifference.Columns.Add("ColPanel", "Panel Value");
            Controls.Add(gridDifference);

            if (intDiffType != 1)
                return;
            FeatureDifference.Clear();
            foreach (object objEntry in arlDifference)
            {
                // both managers' DiffUpldDownld have these three fields
                System.Type type = objEntry.GetType();
                DiffUpldDownld udtDiff = new DiffUpldDownld();
                udtDiff.strFeatureDesc = (string)type.GetField("strFeatureDesc").GetValue(objEntry);
                udtDiff.strConfigVal = (string)type.GetField("strConfigVal").GetValue(objEntry);
                udtDiff.strDnUpVal = (string)type.GetField("strDnUpVal").GetValue(objEntry);
                FeatureDifference.Add(udtDiff);
                gridDifference.Rows.Add(udtDiff.strFeatureDesc, udtDiff.strConfigVal, udtDiff.strDnUpVal);
            }
        }
    }
}
