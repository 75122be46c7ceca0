/*
 * Dialog that picks a download moment and publishes it through static fields, so the value
 * outlives the form. The constructor resets boolCancel to true. Only OK clears boolCancel and
 * stores the date part of dtpDate plus the time of day of dtpTime in dateTimeForDownlaod.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks for the date and time to download to a panel. dateTimeForDownlaod holds the moment
    /// chosen; boolCancel is set when the dialog is left without OK.
    /// </summary>
    public class DateTimeForm : Form
    {
        public static bool boolCancel = true;
        public static DateTime dateTimeForDownlaod = DateTime.Now;

        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private Button btnOK;
        private Button btnCancel;

        public DateTimeForm()
        {
            InitializeComponent();
            boolCancel = true;
            dtpDate.Value = dtpTime.Value = DateTime.Now;
        }

        private void InitializeComponent()
        {
            this.dtpDate = new DateTimePicker();
            this.dtpTime = new DateTimePicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.dtpDate.Bounds = new System.Drawing.Rectangle(12, 12, 200, 21);
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpTime.Bounds = new System.Drawing.Rectangle(12, 42, 200, 21);
            this.dtpTime.Format = DateTimePickerFormat.Time;
            this.dtpTime.ShowUpDown = true;
            this.btnOK.Bounds = new System.Drawing.Rectangle(12, 76, 95, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(117, 76, 95, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(226, 113);
            this.Controls.AddRange(new Control[] { this.dtpDate, this.dtpTime, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Date and Time";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dateTimeForDownlaod = dtpDate.Value.Date + dtpTime.Value.TimeOfDay;
            boolCancel = false;
            this.DialogResult = DialogResult.OK;
        }
    }
}
