/*
 * Presents the custom noun editor. On load it fills an available list and a selected list from a
 * Manager for the kind "noun". The arrow, Delete and Save buttons each make one Manager write and
 * then rebuild the affected list boxes from what Manager returns, so the list boxes and the two
 * ArrayLists are copies, not the stored data. Typed text is limited to letters and digits, checked
 * again when the text box loses focus, and padded to ten characters before saving.
 * EnableDisableInOutButton must run after every rebuild so the arrow and Delete buttons match
 * whether their source list has items.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Dialog that moves nouns between the available list (lstAll) and the selected list
    /// (lstSelected) through Manager calls, and adds or deletes nouns in the available list.
    /// </summary>
    public class AddCustomData : Form
    {
        /// <summary>
        /// Static, so every instance of the dialog and any other code in the assembly share one
        /// list. Load, In and Out clear it and refill it from getSelectedCustomData before it is
        /// read.
        /// </summary>
        internal static ArrayList udtSelected = new ArrayList();
        public static string[] strCustomNouns = new string[10];
        /// <summary>
        /// Shown by textBox1_Leave when the trimmed text equals this reserved word exactly; the
        /// comparison is case-sensitive.
        /// </summary>
        public static string strMessage = "CUSTOMNOUN is reserved word for PS-Tools application. Please enter valid custom noun.";
        public static string strMessage1 = "Please select a noun from the custom noun list.";
        /// <summary>
        /// Shown when SetCustomDataSelectedFlg returns FAIL while a noun is being selected.
        /// </summary>
        public static string strMessage2 = "Selected nouns can be maximum of ten in number.";
        public static string strSelectedNoun;

        private Button btnIn;
        private Button btnOut;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Per-instance buffer that getUnselectedCustomData fills by ref. It is cleared before
        /// every call so that old entries are not left in the list.
        /// </summary>
        ArrayList udtUnselected = new ArrayList();
        private ListBox lstSelected;
        private GroupBox gbxSelectedNoun;
        private GroupBox gbxAll;
        private ListBox lstAll;
        private Button btnClose;
        private GroupBox groupBox1;
        private Button btnSaveCustomNoun;
        private TextBox textBox1;
        private Label lblCustomNoun;
        private Button btnDelete;
        Manager udtManager = new Manager();
        /// <summary>
        /// Set by checkDpi when the vertical DPI is 120. It picks the smaller base font (7.25
        /// instead of 8.25) during scaling.
        /// </summary>
        bool boolDpiCheck = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddCustomData()
        {
            InitializeComponent();
            // Must run after InitializeComponent so that CreateGraphics has a created form to
            // measure before the scaling branch reads boolDpiCheck.
            checkDpi();

            //scale 
            float result1 = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
            float result2 = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
            // Scaling only happens when both width and height are below 1024 by 768. For example,
            // 800 by 600 gives 0.78125 on each axis, so the layout shrinks to about 78% and the
            // font becomes 8.25 × 0.78125 ≈ 6.45 points, or 7.25 × 0.78125 ≈ 5.66 points when
            // boolDpiCheck is set. A screen of 1280 by 600 fails the width test and is not scaled.
            if (result1 < 1 && result2 < 1)
            {
                try
                {
                    SizeF scale;
                    Font newFont; 
                    if (boolDpiCheck)
                    {
                        scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                        newFont = new Font("Tahoma", 7.25f * ((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024)));
                    }
                    else
                    {
                        scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                        newFont = new Font("Tahoma", 8.25f * ((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024)));
                    }
                    // Only top-level controls are visited. Control.Scale also scales their
                    // children, and children without their own Font inherit the new one. The list
                    // boxes set their own font in InitializeComponent, so they keep it. If
                    // anything throws, the catch below leaves the form at its designer size.
                    foreach (Control component in this.Controls)
                    {
                        component.Scale(scale);
                        component.Font = newFont;
                    }
                }
                catch (Exception) { }
            }
        }

        private void checkDpi()
        {
            // Reads the DPI of the display the form draws on. Only DpiY decides the flag; dpiX is
            // read but not compared.
            System.Drawing.Graphics udtGraphics = this.CreateGraphics();
            float dpiX = udtGraphics.DpiX;
            float dpiY = udtGraphics.DpiY;
            udtGraphics.Dispose();
            if (dpiY == 120)
            {
                boolDpiCheck = true;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnIn = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.gbxSelectedNoun = new System.Windows.Forms.GroupBox();
            this.gbxAll = new System.Windows.Forms.GroupBox();
            this.lstAll = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveCustomNoun = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblCustomNoun = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbxSelectedNoun.SuspendLayout();
            this.gbxAll.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(170, 116);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(59, 23);
            this.btnIn.TabIndex = 0;
            this.btnIn.Text = "  >";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOut.Location = new System.Drawing.Point(170, 145);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(59, 23);
            this.btnOut.TabIndex = 1;
            this.btnOut.Text = "   <";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelected.FormattingEnabled = true;
            this.lstSelected.Location = new System.Drawing.Point(11, 23);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(139, 199);
            this.lstSelected.TabIndex = 2;
            // 
            // gbxSelectedNoun
            // 
            this.gbxSelectedNoun.Controls.Add(this.lstSelected);
            this.gbxSelectedNoun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSelectedNoun.ForeColor = System.Drawing.Color.Black;
            this.gbxSelectedNoun.Location = new System.Drawing.Point(235, 12);
            this.gbxSelectedNoun.Name = "gbxSelectedNoun";
            this.gbxSelectedNoun.Size = new System.Drawing.Size(161, 228);
            this.gbxSelectedNoun.TabIndex = 3;
            this.gbxSelectedNoun.TabStop = false;
            this.gbxSelectedNoun.Text = "Selected Custom Nouns";
            // 
            // gbxAll
            // 
            this.gbxAll.Controls.Add(this.lstAll);
            this.gbxAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAll.ForeColor = System.Drawing.Color.Black;
            this.gbxAll.Location = new System.Drawing.Point(8, 12);
            this.gbxAll.Name = "gbxAll";
            this.gbxAll.Size = new System.Drawing.Size(155, 228);
            this.gbxAll.TabIndex = 4;
            this.gbxAll.TabStop = false;
            this.gbxAll.Text = "Custom Nouns";
            // 
            // lstAll
            // 
            this.lstAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAll.FormattingEnabled = true;
            this.lstAll.Location = new System.Drawing.Point(7, 23);
            this.lstAll.Name = "lstAll";
            this.lstAll.Size = new System.Drawing.Size(139, 199);
            this.lstAll.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(321, 281);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveCustomNoun);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lblCustomNoun);
            this.groupBox1.Location = new System.Drawing.Point(8, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 52);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add Custom Noun";
            // 
            // btnSaveCustomNoun
            // 
            this.btnSaveCustomNoun.Location = new System.Drawing.Point(223, 23);
            this.btnSaveCustomNoun.Name = "btnSaveCustomNoun";
            this.btnSaveCustomNoun.Size = new System.Drawing.Size(62, 23);
            this.btnSaveCustomNoun.TabIndex = 7;
            this.btnSaveCustomNoun.Text = "Save";
            this.btnSaveCustomNoun.UseVisualStyleBackColor = true;
            this.btnSaveCustomNoun.Click += new System.EventHandler(this.btnSaveCustomNoun_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(91, 23);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblCustomNoun
            // 
            this.lblCustomNoun.Location = new System.Drawing.Point(9, 25);
            this.lblCustomNoun.Name = "lblCustomNoun";
            this.lblCustomNoun.Size = new System.Drawing.Size(72, 16);
            this.lblCustomNoun.TabIndex = 1;
            this.lblCustomNoun.Text = "Custom Noun";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(169, 174);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // AddCustomData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(409, 312);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxAll);
            this.Controls.Add(this.gbxSelectedNoun);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnIn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustomData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Custom Noun";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddCustomData_FormClosing);
            this.Load += new System.EventHandler(this.AddCustomData_Load);
            this.gbxSelectedNoun.ResumeLayout(false);
            this.gbxAll.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Closing the form 
        /// </summary>
        /// <param name="sender">class reference</param>
        /// <param name="e">Event Arguments</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close runs while the form is disabled, which Mono ignores; the dialog result ends the dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Enabled = false;
            this.Close();
            this.Enabled = true;
        }

        private void btnAddCustomNoun_Click(object sender, EventArgs e)
        {
           
        }

        private void AddCustomData_Load(object sender, EventArgs e)
        {
            btnSaveCustomNoun.Enabled = false;
            
            
            try
            {
                udtSelected.Clear();
                udtUnselected.Clear();
                // Both lists are requested before either result is examined. Each result is then
                // handled on its own, so one list can load while the other stays empty.
                int intResult = udtManager.getSelectedCustomData("noun",ref udtSelected);
                int intRes = udtManager.getUnselectedCustomData("noun",ref udtUnselected);
                switch (intResult)
                {
                    case (int)Result.SUCCESS:
                        foreach (string str in udtSelected)
                        {
                            lstSelected.Items.Add(str);
                        }
                        break;
                    case (int)Result.FAIL:
                        // FAIL leaves the list empty without a message. DB_CONNECTION_FAIL also
                        // clears it, which at load time has the same visible result.
                        break;
                    case (int)Result.DB_CONNECTION_FAIL:
                        lstSelected.Items.Clear();
                        break;
                }

                switch (intRes)
                {
                    case (int)Result.SUCCESS:
                        foreach (string str in udtUnselected)
                        {
                            lstAll.Items.Add(str);
                        }
                        break;
                    case (int)Result.FAIL:
                        break;
                    case (int)Result.DB_CONNECTION_FAIL:
                        lstAll.Items.Clear();
                        break;
                }
                // Disables the arrow and Delete buttons when their source list came back empty,
                // for example after a failed read.
                EnableDisableInOutButton();
            }
            catch (Exception)
            {
                
            }
        }

        private void AddCustomData_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // The reserved word only triggers a message and the text stays in the box. Other input
            // goes through inputCheck, which clears the box when it finds an invalid character.
            if (textBox1.Text.Trim() == "CUSTOMNOUN")
            {
                MessageBox.Show(strMessage, "CUSTOM NOUN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // This second check covers text that bypasses the KeyPress filter, such as text
                // pasted in, because KeyPress only sees typed characters.
                int i = inputCheck(textBox1.Text.Trim());
                if (i == (int)Result.UNSUCCESS)
                {
                    MessageBox.Show("Invalid value found. Please enter valid value.", "CUSTOM NOUN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox1.Text = "";
                }
            }
     
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                // Rejects any printable character that is not a letter or digit, including spaces
                // and punctuation. Control characters such as Backspace pass through so editing
                // still works.
                if (!char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
                {

                    e.Handled = true;
                    return;
                }
                
            }
            catch (Exception)
            {
                
            }
        }

        private int inputCheck(string strCheck)
        {
            try
            {
                // Returns UNSUCCESS at the first character that is neither a control character nor
                // a letter or digit. An empty string has no characters and returns SUCCESS.
                char[] chr = strCheck.ToCharArray();
                for (int i = 0; i < chr.Length; i++)
                {
                    if (!char.IsControl(chr[i]) && !char.IsLetterOrDigit(chr[i]))
                        return (int)Result.UNSUCCESS;


                }
                return (int)Result.SUCCESS;
            }
            catch (Exception)
            {
                return (int)Result.UNSUCCESS;
            }
        }

        private void btnSaveCustomNoun_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                str += textBox1.Text;
                // Right-pads the text with spaces to exactly ten characters, so "PUMP" is saved as
                // "PUMP" followed by six spaces. The padded form is what Manager stores and what
                // is added to lstAll. MaxLength is 10, so the guard below only stops text that was
                // set longer than that in code.
                if (textBox1.Text.Length < 10)
                {
                    int i = str.Length;
                    for (int j = i; j < 10; j++)
                    {
                        str += " ";
                    }
                }
                if (str.Length > 10)
                    return;
                int intResult = udtManager.saveCustomData("noun",str);
                switch (intResult)
                {
                    case (int)Result.SUCCESS:
                        // On success the padded noun is appended to lstAll directly instead of
                        // reloading from Manager. Clearing the text raises TextChanged, which
                        // disables Save again.
                        lstAll.Items.Add(str);
                        textBox1.Text = "";
                        EnableDisableInOutButton();
                        break;

                    case (int)Result.DB_CONNECTION_FAIL:
                        MessageBox.Show("Could not save Custom Noun. \nVerify the access permissions of database.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    case (int)Result.CUSTOM_NOUN_FOUND_IN_STANDARD_LIST:
                        MessageBox.Show(textBox1.Text.Trim() + " already present in standard noun list. ", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    case (int)Result.CUSTOM_NOUN_FOUND_IN_CUSTOM_LIST:
                        MessageBox.Show(textBox1.Text.Trim() + " already present in Custom Noun list. ", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    case (int)Result.UNSUCCESS:
                        MessageBox.Show("Error while saving Custom Noun");
                        break;
                    
                }
            }
            catch (Exception)
            {
                
            }
            
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty here, so Save stays disabled.
            if (textBox1.Text.Trim().Length == 0)
            {
                btnSaveCustomNoun.Enabled = false;
            }
            else
            {
                btnSaveCustomNoun.Enabled = true;
            }

        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstAll.SelectedItem == null)
                {
                    MessageBox.Show(strMessage1, "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The list item text is passed to Manager as shown, padding included, to identify
                // the noun.
                String strNoun = lstAll.SelectedItem.ToString();
               
                int intResult = udtManager.SetCustomDataSelectedFlg("noun", strNoun, true);
                switch (intResult)
                {
                    case (int)Result.SUCCESS:
                        // After a successful flag change both lists are rebuilt from Manager,
                        // because one noun leaves one list and joins the other. If either read
                        // fails, that list stays empty until the next change.
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        lstAll.Items.Clear();
                        lstSelected.Items.Clear();
                        int intResultUnselected = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
                        if (intResultUnselected == (int)Result.SUCCESS)
                        {
                            foreach (string unselected in udtUnselected)
                            {
                                lstAll.Items.Add(unselected);
                            }
                        }
                        int intResultSelected = udtManager.getSelectedCustomData("noun", ref udtSelected);
                        if (intResultSelected == (int)Result.SUCCESS)
                        {
                            foreach (string selected in udtSelected)
                            {
                                lstSelected.Items.Add(selected);
                            }
                        }
                        EnableDisableInOutButton();
                        break;
                    case (int)Result.FAIL:
                        // FAIL from SetCustomDataSelectedFlg is always reported to the user as the
                        // ten-noun limit.
                        MessageBox.Show(strMessage2, "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case (int)Result.DB_CONNECTION_FAIL:
                        // Only lstAll is cleared on a connection failure. lstSelected keeps its
                        // items, and the buttons are not re-evaluated.
                        lstAll.Items.Clear();
                        break;
                }

            }
            catch (Exception)
            {
                
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstSelected.SelectedItem == null)
                {
                    
                    MessageBox.Show("Please select noun from the selected noun list.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                String strNoun = lstSelected.SelectedItem.ToString();
                // Refuses to deselect a noun that matches any non-null entry in
                // PanelConfigutaion.udtZoneNouns. The match is an exact, case-sensitive string
                // comparison, padding included.
                foreach (string str in PanelConfigutaion.udtZoneNouns)
                {
                    if (str != null)
                    {
                        if (strNoun == str)
                        {
                            MessageBox.Show("Selected noun is already configured as noun for zone configuration.\nFor unselecting it please remove noun from panel configuration.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                // Passing false moves the noun back to the available list. Only SUCCESS and
                // DB_CONNECTION_FAIL are handled; any other code does nothing.
                int intResult = udtManager.SetCustomDataSelectedFlg("noun", strNoun, false);
                switch (intResult)
                {
                    case (int)Result.SUCCESS:
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        lstAll.Items.Clear();
                        lstSelected.Items.Clear();
                        int intResultUnselected = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
                        if (intResultUnselected == (int)Result.SUCCESS)
                        {
                            foreach (string unselected in udtUnselected)
                            {
                                lstAll.Items.Add(unselected);
                            }
                        }
                        int intResultSelected = udtManager.getSelectedCustomData("noun", ref udtSelected);
                        if (intResultSelected == (int)Result.SUCCESS)
                        {
                            foreach (string selected in udtSelected)
                            {
                                lstSelected.Items.Add(selected);
                            }
                        }
                        EnableDisableInOutButton();
                        break;
                    case (int)Result.DB_CONNECTION_FAIL:
                        MessageBox.Show("Error removing the noun to the selected list.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }

            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Method to Enable disable add delete and selected 
        /// noun list button
        /// </summary>
        private void EnableDisableInOutButton()
        {
            // Out depends on the selected list, while In and Delete depend on the available list,
            // because deletion is only offered from lstAll.
            if (lstSelected.Items.Count == 0)
            {
                btnOut.Enabled = false;
            }
            else
            {
                btnOut.Enabled = true;
            }
            if (lstAll.Items.Count == 0)
            {
                btnIn.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnIn.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one has no try/catch, so an exception from Manager
        /// reaches the caller.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstAll.SelectedItem == null)
            {
                MessageBox.Show("Please select noun from the custom noun list for deletion.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            String strNoun = lstAll.SelectedItem.ToString();
            if (strNoun != null)
            {
                // Only the available list is reloaded after a successful delete, because only
                // nouns in lstAll can be deleted. On DB_CONNECTION_FAIL the lists are left as they
                // were.
                int intRes = udtManager.DeleteCustomData("noun", strNoun);
                switch (intRes)
                {
                    case (int)Result.SUCCESS:
                        udtUnselected.Clear();
                        lstAll.Items.Clear();

                        int intResultUnselected = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
                        if (intResultUnselected == (int)Result.SUCCESS)
                        {
                            foreach (string unselected in udtUnselected)
                            {
                                lstAll.Items.Add(unselected);
                            }
                        }
                        EnableDisableInOutButton();
                        // Selects the first remaining noun so that a following Delete or In click
                        // has a target instead of showing the "please select" message.
                        if (lstAll.Items.Count > 0) lstAll.SelectedIndex = 0;
                        break;

                    case (int)Result.DB_CONNECTION_FAIL:
                        break;
                }
            }

        }
    }
}
