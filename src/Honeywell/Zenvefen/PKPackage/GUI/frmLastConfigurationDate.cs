/*
 * Shows a fixed-size dialog with a one-row, read-only grid holding a customer name and a last
 * configuration date, both passed to the constructor as strings. On load the form centres itself
 * and fills that row, and OK simply closes it. Pressing F1 opens the shared help file named in
 * CustomerDetail.strStaticHelpFile at the topic for viewing the last configuration date, or shows
 * a warning when that file is not found.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Summary description for frmLastConfigurationDate.
	/// </summary>
	public class frmLastConfigurationDate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView gridLastConfigdate;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLastConfiguredDate;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gridLastConfigdate = new System.Windows.Forms.DataGridView();
			this.colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLastConfiguredDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.gridLastConfigdate)).BeginInit();
			this.SuspendLayout();
			// 
			// gridLastConfigdate
			// 
			this.gridLastConfigdate.AllowUserToAddRows = false;
			this.gridLastConfigdate.AllowUserToDeleteRows = false;
			this.gridLastConfigdate.AllowUserToResizeColumns = false;
			this.gridLastConfigdate.AllowUserToResizeRows = false;
			this.gridLastConfigdate.BackgroundColor = System.Drawing.Color.Silver;
			this.gridLastConfigdate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridLastConfigdate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCustomerName,
            this.colLastConfiguredDate});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridLastConfigdate.DefaultCellStyle = dataGridViewCellStyle1;
			this.gridLastConfigdate.Location = new System.Drawing.Point(2, 0);
			this.gridLastConfigdate.MultiSelect = false;
			this.gridLastConfigdate.Name = "gridLastConfigdate";
			this.gridLastConfigdate.ReadOnly = true;
			this.gridLastConfigdate.RowHeadersVisible = false;
			this.gridLastConfigdate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gridLastConfigdate.Size = new System.Drawing.Size(403, 45);
			this.gridLastConfigdate.TabIndex = 1;
			// 
			// colCustomerName
			// 
			this.colCustomerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.colCustomerName.DefaultCellStyle = dataGridViewCellStyle2;
			this.colCustomerName.HeaderText = "Customer Name";
			this.colCustomerName.Name = "colCustomerName";
			this.colCustomerName.ReadOnly = true;
			this.colCustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCustomerName.Width = 200;
			// 
			// colLastConfiguredDate
			// 
			this.colLastConfiguredDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colLastConfiguredDate.HeaderText = "Last Configuration Date";
			this.colLastConfiguredDate.Name = "colLastConfiguredDate";
			this.colLastConfiguredDate.ReadOnly = true;
			this.colLastConfiguredDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colLastConfiguredDate.Width = 200;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(162, 56);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(74, 28);
			this.btnOK.TabIndex = 19;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmLastConfigurationDate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(404, 92);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gridLastConfigdate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLastConfigurationDate";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Last Configuration Date";
			this.Load += new System.EventHandler(this.frmLastConfigurationDate_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmLastConfigurationDate_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.gridLastConfigdate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
		string strDateTime = "";
		string strCustomerName = "";


		//constructor for the initialization of date and name of the Customer.
		public frmLastConfigurationDate(string strDtTime, string strCustName)
		{
			InitializeComponent();
			// The values are only stored here; the grid is filled in the Load handler.
			strDateTime = strDtTime;
			strCustomerName = strCustName;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmLastConfigurationDate_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.CenterToScreen();

				// Users cannot add rows, so one row is added in code. The indexer is [column,
				// row], so column 0 receives the name and column 1 the date.
				this.gridLastConfigdate.Rows.Add(1);
					
				this.gridLastConfigdate[0,0].Value = strCustomerName;
				this.gridLastConfigdate[1,0].Value = strDateTime;			
			}
			catch(Exception excp)
			{
			}
		}

		private void frmLastConfigurationDate_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{
				this.Refresh();
				// If the setting is null, FileInfo throws an exception and the catch below ends
				// the handler without showing any message.
				int iCount = fileExists(CustomerDetail.strStaticHelpFile);
				if(iCount == -1)
				{
					MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				else
				{
					// The enum value is converted to an int and then to a string, because
					// HelpNavigator.TopicId takes the topic id as a string parameter.
					Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Viewing_Last_Configuration_date).ToString());
				}
			}
			catch(Exception exp)
			{
			}
		}

		/// <summary>
		/// method to check the existence of the file/
		/// </summary>
		/// <param name="strFileName"></param>
		/// <returns></returns>
		private int fileExists(string strFileName)
		{
			// Returns 0 if the file exists and -1 otherwise; Exists is false for a directory path
			// or an inaccessible file.
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFileName);
			if (fileInfo.Exists)
				return 0;
			else
				return -1;
		}
	}
}
