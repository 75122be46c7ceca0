/*
 * Keeps the custom adjective lists in a form. On load it asks the Manager for the selected and
 * unselected adjectives and fills two list boxes. Each button sends one change to the Manager and
 * then refills the affected list from it. Typed text is filtered key by key to letters, digits and
 * control characters, checked again when the box loses focus, and padded to ten characters before
 * saving. Moving an adjective out of the selected list is refused while
 * PanelConfigutaion.udtZoneAdjectives holds it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Integer return codes from the Manager drive every branch: 0 means the call worked and the
	/// lists are refilled, while other codes show a message or clear a list. Most handlers swallow
	/// any exception, so a failure leaves the lists as they were at that moment.
	/// </summary>
	public class AddCustomAdjective : System.Windows.Forms.Form
    {
		private System.Windows.Forms.GroupBox groupBox1;
		
		private System.Windows.Forms.Button btnSaveCustomNoun;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label lblCustomNoun;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.GroupBox gbxAll;
		private System.Windows.Forms.ListBox lstAll;
		private System.Windows.Forms.GroupBox gbxSelectedNoun;
		private System.Windows.Forms.ListBox lstSelected;
		private System.Windows.Forms.Button btnOut;
		private System.Windows.Forms.Button btnIn;
		private System.Windows.Forms.Button btnDel;
		

      
        #region Public Variables

        /// <summary>
        /// Public and static, so one list is shared by every instance and keeps its contents after
        /// the form closes. Load and the move buttons clear it before passing it by ref to
        /// getSelectedCustomData to be refilled.
        /// </summary>
        public static System.Collections.ArrayList udtSelected = new System.Collections.ArrayList();
        public static string strMessage = "CUSTOMADJECTIVE is reserved word for PS-Tools application. Please enter some other custom adjective.";
        public static string strMessage1 = "Please select an adjective from the custom adjective list.";
        public static string strMessage2 = "Selected adjectives can be maximum of ten in number.";

        public static string strSelectedAdjective;
        public static string[] strCustomAdjective = new string[10];

        #endregion

        #region private variables

        /// <summary>
        /// Per-form list of unselected adjectives, refilled the same way through
        /// getUnselectedCustomData; lstAll mirrors its contents.
        /// </summary>
        System.Collections.ArrayList udtUnselected = new System.Collections.ArrayList();
        Manager udtManager = new Manager();
        /// <summary>
        /// Set by checkDpi when the vertical resolution is exactly 120 dpi. It makes the
        /// small-screen scaling use a 7.25 point base font instead of 8.25.
        /// </summary>
        bool boolDpiCheck = false;
        #endregion
        
        #region Constructors

        public AddCustomAdjective()
		{
			//
            // Required for Windows GUI Designer Support
            //
			InitializeComponent();
            // Must run before the scaling block, because that block reads boolDpiCheck.
            checkDpi();

            // Ratios of the primary screen to a 1024 by 768 reference; an 800 by 600 screen gives
            // 0.78125 for both.
            float fltScaleWidth = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f;
            float fltScaleHeight = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f;

            // Scaling runs only when both ratios are below 1, so larger screens keep the designer
            // layout; a 1280 by 720 screen gives 1.25 and 0.9375 and is left alone.
            if (fltScaleWidth < 1 && fltScaleHeight < 1)
            {
                try
                {
                    SizeF udtSizeF;
                    System.Drawing.Font udtFont;

                    if (boolDpiCheck)
                    {
                        udtSizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
                        // The font size follows only the width ratio: at 800 pixels wide this is
                        // 7.25 times 0.78125, about 5.66 points.
                        udtFont = new System.Drawing.Font("Tahoma", (7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f)));
                    }
                    else
                    {
                        udtSizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
                        // At 800 pixels wide this gives 8.25 times 0.78125, about 6.45 points.
                        udtFont = new System.Drawing.Font("Tahoma", (8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f)));
                    }
                    // Only direct children of the form are visited. Control.Scale also scales
                    // their child controls, and the new font reaches children that do not set
                    // their own Font, so the list boxes keep theirs.
                    foreach (Control c in this.Controls)
                    {
                        c.Scale(udtSizeF);
                        c.Font = udtFont;
                    }
                }
                catch (Exception) { }
            }
		}

        private void checkDpi()
        {
            float dpiX;
            float dpiY;
            using (Graphics g = this.CreateGraphics())
            {
                dpiX = g.DpiX;
                dpiY = g.DpiY;
            }

            // Only an exact 120 dpi sets the flag; 96 or 144 dpi leave it false.
            if (dpiY == 120)
            {
                this.boolDpiCheck = true;
            }
        }
		#endregion

		
		#region Dispose

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base form
        /// release itself and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release the managed resources you added in the derived class here.				
				if (components != null)
					components.Dispose();
			}

			// Finally release the managed resources in the base class.
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		#endregion


		#region Methods

        /// <summary>
        /// Designer layout. textBox1 is capped at 10 characters, which the save padding relies on,
        /// and its Leave, KeyPress and TextChanged events go to the validation handlers; the Close
        /// button is wired to btnClose_Click_1.
        /// </summary>
        private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveCustomNoun = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblCustomNoun = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbxAll = new System.Windows.Forms.GroupBox();
            this.lstAll = new System.Windows.Forms.ListBox();
            this.gbxSelectedNoun = new System.Windows.Forms.GroupBox();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnIn = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gbxAll.SuspendLayout();
            this.gbxSelectedNoun.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveCustomNoun);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lblCustomNoun);
            this.groupBox1.Location = new System.Drawing.Point(8, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 52);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add Custom Adjective";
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
            this.lblCustomNoun.Text = "Adjective";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(321, 281);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // gbxAll
            // 
            this.gbxAll.Controls.Add(this.lstAll);
            this.gbxAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAll.ForeColor = System.Drawing.Color.Black;
            this.gbxAll.Location = new System.Drawing.Point(8, 12);
            this.gbxAll.Name = "gbxAll";
            this.gbxAll.Size = new System.Drawing.Size(155, 228);
            this.gbxAll.TabIndex = 15;
            this.gbxAll.TabStop = false;
            this.gbxAll.Text = "Custom Adjectives";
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
            // gbxSelectedNoun
            // 
            this.gbxSelectedNoun.Controls.Add(this.lstSelected);
            this.gbxSelectedNoun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSelectedNoun.ForeColor = System.Drawing.Color.Black;
            this.gbxSelectedNoun.Location = new System.Drawing.Point(235, 12);
            this.gbxSelectedNoun.Name = "gbxSelectedNoun";
            this.gbxSelectedNoun.Size = new System.Drawing.Size(161, 228);
            this.gbxSelectedNoun.TabIndex = 14;
            this.gbxSelectedNoun.TabStop = false;
            this.gbxSelectedNoun.Text = "Selected Adjectives";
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
            // btnOut
            // 
            this.btnOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOut.Location = new System.Drawing.Point(170, 145);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(59, 23);
            this.btnOut.TabIndex = 13;
            this.btnOut.Text = "   <";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(170, 116);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(59, 23);
            this.btnIn.TabIndex = 12;
            this.btnIn.Text = "  >";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(170, 174);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(59, 23);
            this.btnDel.TabIndex = 18;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // AddCustomAdjective
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(409, 312);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxAll);
            this.Controls.Add(this.gbxSelectedNoun);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnIn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(321, 281);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustomAdjective";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Custom Adjective";
            this.Load += new System.EventHandler(this.AddCustomAdjective_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbxAll.ResumeLayout(false);
            this.gbxSelectedNoun.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAddCustomNoun_Click(object sender, System.EventArgs e)
        {
        }

       

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Enabled = false;
            this.Close();
            this.Enabled = true;
        }
		
		
        private void AddCustomAdjective_Load(object sender, System.EventArgs e)
        {
            // Save starts disabled because the box is empty; textBox1_TextChanged enables it once
            // non-blank text appears.
            btnSaveCustomNoun.Enabled = false;
            try
            {
                // Both lists are cleared before the ref calls, so the results are not appended to
                // entries left in the shared static list by an earlier load.
                udtSelected.Clear();
                udtUnselected.Clear();
                int SelectedCode = udtManager.getSelectedCustomData("adjective", ref udtSelected);
                int UnselectedCode = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                // Code 0 fills lstSelected from the list, 1 leaves it as it is and 2 clears it;
                // any other code does nothing.
                switch (SelectedCode)
                {
                    case 0:
                        foreach (string st in udtSelected)
                        {
                            this.lstSelected.Items.Add(st);
                        }
                        break;

                    case 1:
                        break;

                    case 2:
                        this.lstSelected.Items.Clear();
                        break;
                }


                // Same code handling for the unselected adjectives shown in lstAll.
                switch (UnselectedCode)
                {
                    case 0:
                        foreach (string st in udtUnselected)
                        {
                            this.lstAll.Items.Add(st);
                        }
                        break;

                    case 1:
                        break;

                    case 2:
                        this.lstAll.Items.Clear();
                        break;
                }
                // Runs after both lists are filled, so the arrow and Delete buttons match their
                // counts.
                EnableDisableInOutButton();
            }
            catch (Exception)
            {
            }
        }
		
        private void textBox1_Leave(object sender, System.EventArgs e)
        {
            // The comparison is on trimmed text and is case-sensitive, so only the exact
            // upper-case word triggers the message.
            if (textBox1.Text.Trim() == "CUSTOMADJECTIVE")
            {
                MessageBox.Show(strMessage, "CUSTOM ADJECTIVE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Pasted text skips the KeyPress filter, so the whole string is checked again
                // here. A failure clears the box, which also disables Save through TextChanged.
                int Result = inputCheck(textBox1.Text.Trim());
                if (Result == -1)
                {
                    MessageBox.Show("Invalid input found. Please enter valid value.", "CUSTOM ADJECTIVE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox1.Text = "";
                }
            }
        }

        /// <summary>
        /// Returns 0 when every character is a letter, digit or control character, and -1
        /// otherwise. An empty string has no characters and so returns 0. Example: "RED1" gives 0,
        /// "RED-1" gives -1.
        /// </summary>
        private int inputCheck(string strCheck)
        {
            try
            {
                char[] CharacterArray = strCheck.ToCharArray();
                for (int i = 0; i < CharacterArray.Length; i++)
                {
                    if (!(Char.IsControl(CharacterArray[i])) && !(Char.IsLetterOrDigit(CharacterArray[i])))
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        
        private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Control characters are let through so Backspace and clipboard shortcuts still
                // work. Any other key that is not a letter or digit is swallowed by setting
                // Handled.
                if (!(Char.IsControl(e.KeyChar)) && !(Char.IsLetterOrDigit(e.KeyChar)))
                {
                    e.Handled = true;
                    return;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Out needs an item in lstSelected. In and Delete both act on lstAll, so they share its
        /// count.
        /// </summary>
        private void EnableDisableInOutButton()
        {
            if (this.lstSelected.Items.Count == 0)
                this.btnOut.Enabled = false;
            else this.btnOut.Enabled = true;

            if (this.lstAll.Items.Count == 0)
            {
                this.btnIn.Enabled = false;
                this.btnDel.Enabled = false;
            }
            else
            {
                this.btnIn.Enabled = true;
                this.btnDel.Enabled = true;
            }
        }
        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                // With no item selected in lstAll, a message is shown and nothing is sent to the
                // Manager.
                if (this.lstAll.SelectedItem == null)
                {
                    MessageBox.Show(strMessage1, "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                String s = this.lstAll.SelectedItem.ToString();
                // Passing true asks for the adjective to be flagged selected. Code 0 refetches
                // both lists instead of moving the one item, so list order follows what the
                // Manager returns. Code 1 shows the ten-adjective limit message, and code 2 clears
                // lstAll.
                switch (udtManager.SetCustomDataSelectedFlg("adjective", s, true))
                {
                    case 0:
                        //get the udtSelected and udtUnselected lists after io
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        this.lstAll.Items.Clear();
                        this.lstSelected.Items.Clear();
                        // The arrays and boxes are cleared first because these ref calls fill the
                        // lists passed in; a non-zero code leaves that box empty.
                        int UnselectedCode = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                        String st;
                        if (UnselectedCode == 0)
                        {
                            foreach (object o in udtUnselected)
                            {
                                st = (string)o;
                                this.lstAll.Items.Add(st);
                            }
                        }

                        int SelectedCode = udtManager.getSelectedCustomData("adjective", ref udtSelected);
                        if (SelectedCode == 0)
                        {
                            foreach (object o in udtSelected)
                            {
                                st = (string)o;
                                this.lstSelected.Items.Add(st);
                            }
                        }

                        EnableDisableInOutButton();

                        break;
                    case 1:
                        MessageBox.Show(strMessage2, "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case 2:
                        this.lstAll.Items.Clear();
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
                if (this.lstSelected.SelectedItem == null)
                {
                    MessageBox.Show("Please select an adjective from the selected adjective list.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                String s = this.lstSelected.SelectedItem.ToString();

                // The adjective is compared with every non-null entry by exact string equality,
                // padding included. A match stops the unselect before the Manager is called.
                foreach (string str1 in PanelConfigutaion.udtZoneAdjectives)
                {
                    if (str1 != null)
                    {
                        if (str1 == s)
                        {
                            MessageBox.Show("Selected adjective is already configured as adjective for zone configuration.\nFor unselecting it please remove adjective from panel configuration.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }

                // Passing false asks for the flag to be cleared. Code 0 refreshes both lists as in
                // btnIn_Click, code 2 shows an error, and other codes are ignored.
                switch (udtManager.SetCustomDataSelectedFlg("adjective", s, false))
                {
                    case 0:
                        //get the udtSelected and udtUnselected lists after io
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        this.lstAll.Items.Clear();
                        this.lstSelected.Items.Clear();
                        int UnselectedCode = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                        string st;
                        if (UnselectedCode == 0)
                        {
                            foreach (object o in udtUnselected)
                            {
                                st = (string)o;
                                this.lstAll.Items.Add(st);
                            }
                        }

                        int SelectedCode = udtManager.getSelectedCustomData("adjective", ref udtSelected);
                        if (SelectedCode == 0)
                        {
                            foreach (object o in udtSelected)
                            {
                                st = (string)o;
                                this.lstSelected.Items.Add(st);
                            }
                        }
                        EnableDisableInOutButton();
                        break;

                    case 2:
                        MessageBox.Show("Error removing the adjective to the selected list.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds a ten-character string before saving. Shorter input is right-aligned with 9 minus
        /// its length in leading spaces, plus one trailing space: "RED" gets six leading spaces,
        /// then RED, then one space, ten characters in all. Nine characters get no leading space.
        /// Ten characters are saved as typed, which relies on MaxLength being 10.
        /// </summary>
        private void btnSaveCustomNoun_Click(object sender, EventArgs e)
        {
            try
            {
                string strTemp = "";
                strTemp = textBox1.Text;
                int strLength = strTemp.Length;
                if (textBox1.Text.Length <10)
                {
                    strTemp = "";

                    int j = textBox1.Text.Length;

                    for (int i = j; i < (9); i++)
                    {
                        strTemp = strTemp + " ";
                    }
                    strTemp = strTemp + textBox1.Text;
                    strTemp = strTemp + " ";
                }
                if (strLength == 10) strTemp = textBox1.Text;
                // On code 0 the padded string is added straight to lstAll without a refetch. Codes
                // 3 and 4 report a duplicate using the trimmed text, and codes not listed show
                // nothing.
                switch (udtManager.saveCustomData("adjective", strTemp))
                {
                    case 0:
                        this.lstAll.Items.Add(strTemp);
                        this.textBox1.Text = "";
                        EnableDisableInOutButton();
                        break;

                    case 2:
                        MessageBox.Show("Could not save Custom Adjective. \nVerify the access permissions of database.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;

                    case 3:
                        MessageBox.Show(this.textBox1.Text.Trim() + " already present in standard adjective list. ", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;

                    case 4:
                        MessageBox.Show(this.textBox1.Text.Trim() + " already present in Custom Adjective list ", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;

                    case -1:
                        MessageBox.Show("Error while saving Custom Adjective");
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, so Save stays disabled for it.
            if (this.textBox1.Text.Trim().Length == 0)
            {
                btnSaveCustomNoun.Enabled = false;
            }
            else
            {
                btnSaveCustomNoun.Enabled = true;
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Refresh();
            this.Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.lstAll.SelectedItem == null)
            {
                MessageBox.Show("Please select adjective from the custom adjective list for deletion.", "Custom Adjectives", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The item is taken from lstAll only, so a selected adjective has to be moved out
                // before it can be deleted.
                string str = this.lstAll.SelectedItem.ToString();
                if (str != null)
                {
                    // Code 0 refetches only the unselected list, because deletion touches only
                    // lstAll. Code 2 and other codes leave the lists unchanged and show no
                    // message.
                    switch (udtManager.DeleteCustomData("adjective", str))
                    {
                        case 0:
                            this.udtUnselected.Clear();
                            this.lstAll.Items.Clear();
                            int UnselectedCode = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                            String st;
                            if (UnselectedCode == 0)
                            {
                                foreach (object o in udtUnselected)
                                {
                                    st = (string)o;
                                    this.lstAll.Items.Add(st);
                                }
                            }
                            EnableDisableInOutButton();
                            // Selecting the first remaining item lets the user press Delete again
                            // without clicking the list. An empty list leaves nothing selected and
                            // Delete disabled.
                            if (this.lstAll.Items.Count > 0)
                                this.lstAll.SelectedIndex = 0;
                            break;

                        case 2:
                            break;

                    }
                }
            }
        }

        #endregion
    }
}
