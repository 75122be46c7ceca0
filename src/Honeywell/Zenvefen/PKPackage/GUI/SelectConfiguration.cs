/*
 * Lets the user choose which stored setup to load for the current customer and panel, and returns
 * that choice through the static strSelectedPanelObject and the dialog result. On load, checkDPI
 * sets the large-font flag, and ResolutionHelper then reads that flag to shrink the controls on
 * small screens. Next, the combo box is filled with configuration types and template names from
 * either the conventional or the addressable panel manager, and a default entry is selected.
 * btnOK_Click turns the chosen text into the short key or template name that callers read, while a
 * failed load sets boolError and cancels instead. Pressing F1 opens a fixed topic in the help
 * file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public class SelectConfiguration : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so the last choice outlives the dialog: "Saved", "Uploaded", "Downloaded",
		/// "Factory Default" or a full template name, read by callers after DialogResult.OK.
		/// </summary>
		public static string strSelectedPanelObject;
		/// <summary>
		/// Static, and this form only ever sets it to true, when loading hits a
		/// NullReferenceException, so callers can tell a failed load from a plain cancel.
		/// </summary>
		public static bool boolError=false;
		/// <summary>
		/// Set by checkDPI at 120 DPI; ResolutionHelper then uses the smaller 7.25 point base font.
		/// </summary>
		bool boolDpiCheck=false;

		private System.Windows.Forms.Label lblConfigType;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.ComboBox cbxConfigType;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SelectConfiguration()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Converts the combo box text into the value stored in strSelectedPanelObject, then closes
		/// with OK; an empty choice only shows a prompt and keeps the dialog open.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(cbxConfigType.Text.Length==0)
			{
				MessageBox.Show("Please select configuration type to be loaded for selected customer.","Select Configuration Type" ,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);	
			}
			else
			{
				try
				{
					#region logic to get selected configuration type
					//To get selected configuration type added for LCD panels
					try
					{
						// Takes the first word, e.g. "Saved Configuration" has its space at 5 and
						// yields "Saved"; text with no space leaves the previous value in place
						// for the moment.
						int i=cbxConfigType.Text.Trim().IndexOf(" ");
						if(i!=-1)
							strSelectedPanelObject=cbxConfigType.Text.Substring(0,i);
					}
					catch(Exception ex1)
					{
						ex1 =null;
					}

					// The first word of "Factory Default" is cut to "Factory", so it is restored
					// to the full name.
					if(strSelectedPanelObject =="Factory")
						strSelectedPanelObject="Factory Default";
					
					// Anything other than the four built-in entries is a template, so its whole
					// name is kept even if it contains spaces, overwriting the first-word cut
					// above.
					if((cbxConfigType.Text!="Factory Default")&&(cbxConfigType.Text!="Saved Configuration")
						&&(cbxConfigType.Text!="Uploaded Configuration")&&(cbxConfigType.Text!="Downloaded Configuration"))
						strSelectedPanelObject=cbxConfigType.Text;
					#endregion
					
					DialogResult=DialogResult.OK;					
					Close();
				}
				catch(Exception ex)
				{
					// Fallback that maps the built-in entries to their short keys if anything
					// above throws.
					if(cbxConfigType.Text=="Saved Configuration")
						strSelectedPanelObject="Saved";
					if(cbxConfigType.Text=="Uploaded Configuration")
						strSelectedPanelObject="Uploaded";
					if(cbxConfigType.Text=="Downloaded Configuration")
						strSelectedPanelObject="Downloaded";
					ex =null;
				}
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Helper method to resize resolution for System requirements
		/// </summary>
		private void ResolutionHelper()
		{
			// Ratios against a 1024x768 baseline; e.g. an 800x600 screen gives x = y = 0.78125, so
			// both are under 1 and scaling runs, while 1024x768 or larger leaves the layout
			// untouched.
			float x = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
			float y = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;

			if((x < 1)  && ( y < 1))
			{
				try
				{
					SizeF factor;
					Font tempFont;
					if(boolDpiCheck)
					{
						//large fonts	
						factor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
						// At 0.78125 this gives about 5.66 points for large fonts, against 8.25 x
						// 0.78125 ≈ 6.45 points in the normal case below.
						tempFont = new Font("Tahoma", 7.25f*(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
					}
					else
					{
						factor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
						tempFont = new Font("Tahoma", 8.25f*(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
					}
					foreach(Control c in Controls)
					{
						c.Scale(factor);
						c.Font = tempFont;
					}

					// The form shrinks by a fixed amount rather than by the factor, and the label
					// is wrapped onto two lines to fit the narrower layout.
					Height=Height-30;
					Width=Width-60;
					lblConfigType.Text="Select\nConfiguration";
					//scaling fonts
					cbxConfigType.Font=tempFont;
					lblConfigType.Font=tempFont;
					//to enable other buttons other then OK button to change size with text enlargment
					btnCancel.AutoSize=true;
					btnOK.AutoSize=true;
				}
				catch(Exception ex)
				{
					ex=null;
				}
			}
		}

		private void checkDPI()
		{
			// Reads the DPI of this form's graphics surface; only exactly 120 counts as large
			// fonts, and any other value leaves the flag false.
			Graphics g = this.CreateGraphics();
			float dpiX = g.DpiX;
			float dpiY = g.DpiY;

			// check for "Large (120 DPI)"
			if(dpiY == 120)
			{
				boolDpiCheck=true;
				lblConfigType.Text="Select\nConfiguration";
			}
			g.Dispose();
			g=null;
		}

		/// <summary>
		/// checkDPI must run before ResolutionHelper because the flag it sets picks the base font;
		/// the list is then filled for CustomerDetail.intCustomerIdForConfigure and a default entry
		/// is chosen.
		/// </summary>
		private void SelectConfiguration_Load(object sender, System.EventArgs e)
		{
			int intReturn =0;
			#region load configuration type from DB for selected customer and panel
			string[] strConfigType=new string[3];
			string[] strTemplateName=null;
			int TemplateCount;
			int index;
			checkDPI();
			ResolutionHelper();
			//logic to get configration for conventional and addressable from customerDetail object.
			//if conventional load configuration
			if(CustomerDetail.bIsAddressable==false)
			{
				// Conventional panels: the revision is looked up from a fixed string and shared
				// with the template manager, so templates are fetched for that same revision.
				Honeywell.Zenvefen.PKPackage.Panel.TemplateManager objTemplateDBManager=new Honeywell.Zenvefen.PKPackage.Panel.TemplateManager();
				Honeywell.Zenvefen.PKPackage.Panel.Manager objPanelManager=new Honeywell.Zenvefen.PKPackage.Panel.Manager();
				try
				{
					cbxConfigType.Items.Clear();
					
                    try
					{
						objPanelManager.udtPanelRevision = objPanelManager.getPanelRevision("5/10 Zones Conv.");

						objTemplateDBManager.udtPanelRevision=objPanelManager.udtPanelRevision;
						strConfigType=objPanelManager.getConfigurationType(CustomerDetail.intCustomerIdForConfigure, 1); 
						// A null array means the configuration data could not be read, so the
						// dialog reports it and closes.
						if(strConfigType==null)
						{
							MessageBox.Show("Application could not find supporting files. Panel application can not continue", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							Close();							
							Close();
							return;
						}

						// Each non-null type gets " Configuration" appended, e.g. "Saved" becomes
						// "Saved Configuration", the exact text that btnOK_Click and the default
						// selection below compare against.
						foreach(string str in strConfigType)
						{
							if(str!=null)
							{
								cbxConfigType.Items.Add(str+" Configuration");
							}
						}
					}
					catch(NullReferenceException ex)
					{
						// A NullReferenceException here means required files are missing, so
						// boolError is set and the result cancelled so the caller can stop.
						ex=null;
						MessageBox.Show("Database or some file needed for running the application is missing application can not be run.", "PS-Tools File Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						DialogResult=DialogResult.Cancel;
						boolError=true;
						return;
					}
					// The array is sized from the template count and then filled by reference; the
					// return code decides below how it is used.
					TemplateCount=objTemplateDBManager.getTemplateCount(objTemplateDBManager.udtPanelRevision.lngPanelRevisionID);
					strTemplateName=new string[TemplateCount];
					intReturn=objTemplateDBManager.getTemplateNames(ref strTemplateName);

				}
				catch(Exception ex)
				{
					ex=null;
					MessageBox.Show("Application could not find supporting files. Apllication can not continue", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
				}
				objTemplateDBManager=null;
				objPanelManager=null;
			}
			else
			{
				// Addressable panels follow the same steps through the other manager, keyed by the
				// revision already held in CustomerDetail.objPanelRevision, with message texts
				// taken from CustomerDetail.arlMessages.
				Honeywell.Zenvefen.PKPlus.Panel.Manager PMMgr=new Honeywell.Zenvefen.PKPlus.Panel.Manager();
				cbxConfigType.Items.Clear();
				try
				{
					strConfigType=PMMgr.getConfigurationType(CustomerDetail.intCustomerIdForConfigure,CustomerDetail.objPanelRevision.lngPanelRevisionID);
					if(strConfigType==null)
					{
						MessageBox.Show(CustomerDetail.arlMessages[0].ToString(), CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
						Close();							
						Close();
						return;
					}

					foreach(string str in strConfigType)
					{
						if(str!=null)
						{
							cbxConfigType.Items.Add(str+" Configuration");
						}
					}
				}
				catch(NullReferenceException ex)
				{
					ex=null;
					MessageBox.Show(CustomerDetail.arlMessages[0].ToString(), CustomerDetail.arlMessages[60].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					DialogResult=DialogResult.Cancel;
					boolError=true;
					return;
				}
				TemplateCount=PMMgr.getTemplateCount(CustomerDetail.objPanelRevision.lngPanelRevisionID);
				strTemplateName=new string[TemplateCount];
				intReturn=PMMgr.getTemplateNames(ref strTemplateName,CustomerDetail.objPanelRevision.lngPanelRevisionID);
				if(PMMgr!=null)
				{
					PMMgr=null;
				}
			}


			// Return code of the template lookup: 0 adds every name, 1 means only the default
			// exists so "Factory Default" is added and shown, and -1 reports failure and closes;
			// any other value adds nothing.
			switch(intReturn)
			{
				case 0:	//success
					foreach(string str in strTemplateName)
					{
						cbxConfigType.Items.Add(str);
					}
					break;
				case 1:	//success only default template found
					cbxConfigType.Items.Add("Factory Default");
				    cbxConfigType.Text="Factory Default";
					break;
				case -1:	//failed
					MessageBox.Show("Application could not find supporting files. Apllication can not continue", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
					break;
			}
			#endregion

			try
			{
				// Prefers "Saved Configuration" when the customer has one, otherwise "Factory
				// Default"; when that entry is not in the list, the text is assigned directly
				// instead of an index.
				try
				{
					//to load saved configuration into combobox if it is saved for that panel and customer
					if(cbxConfigType.Items.Contains("Saved Configuration"))
					{
						index=cbxConfigType.Items.IndexOf("Saved Configuration");
						cbxConfigType.SelectedIndex=index;
					}
						//change to load factory configuration, from those if configuration type found to be other then saved configuration
					else
					{
						index=cbxConfigType.Items.IndexOf("Factory Default");
						if(index == -1)
						{
							cbxConfigType.Text="Factory Default";
						}
						else
							cbxConfigType.SelectedIndex=index;
					}
				}
				catch(ArgumentException ex)
				{
					// On an ArgumentException the selection falls back to the Factory Default
					// index.
					ex=null;
					index=cbxConfigType.Items.IndexOf("Factory Default");
					cbxConfigType.SelectedIndex=index;
				}
			}
			catch(Exception ex)
			{
				ex=null;
				MessageBox.Show("Application could not find supporting files. Apllication can not continue", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
		}

		private void SelectConfiguration_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{
				// Repaints the form before the help window opens, then shows the topic whose id is
				// the SelectingConfigurationType value, passed as a decimal string.
				this.Refresh();
				Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId,Convert.ToInt32((HelpIds.HelpID.SelectingConfigurationType)).ToString());
			}
			catch(Exception ex)
			{
				ex=null;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-owned components are released only on an explicit dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectConfiguration));
			this.lblConfigType = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cbxConfigType = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// lblConfigType
			// 
			this.lblConfigType.AutoSize = true;
			this.lblConfigType.Location = new System.Drawing.Point(6, 33);
			this.lblConfigType.Name = "lblConfigType";
			this.lblConfigType.Size = new System.Drawing.Size(104, 13);
			this.lblConfigType.TabIndex = 0;
			this.lblConfigType.Text = "Select Configuration";
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(120, 77);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(208, 77);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// cbxConfigType
			// 
			this.cbxConfigType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxConfigType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxConfigType.FormattingEnabled = true;
			this.cbxConfigType.IntegralHeight = false;
			this.cbxConfigType.ItemHeight = 13;
			this.cbxConfigType.Items.AddRange(new object[] {
            "Saved Configuration",
            "Upload Configuration",
            "Download Configuration",
            "Factory Default"});
			this.cbxConfigType.Location = new System.Drawing.Point(118, 30);
			this.cbxConfigType.MaxDropDownItems = 5;
			this.cbxConfigType.Name = "cbxConfigType";
			this.cbxConfigType.Size = new System.Drawing.Size(171, 21);
			this.cbxConfigType.TabIndex = 3;
			// 
			// SelectConfiguration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(319, 127);
			this.Controls.Add(this.cbxConfigType);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblConfigType);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectConfiguration";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration Type";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SelectConfiguration_HelpRequested);
			this.Load += new System.EventHandler(this.SelectConfiguration_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
