/*
 * Fills two list boxes with the same customer list and keeps udtArrayForCustomerId so that a list
 * index maps back to a customer ID. The customers come from the conventional or the addressable
 * panel classes, as CustomerDetail.bIsAddressable selects. Picking a customer in either list
 * refills the matching combo box with "Factory Default" plus that customer's saved configuration
 * types. The Compare button checks the two picks, stores the names, IDs and configuration texts in
 * public static fields, and opens a result dialog modally: CompareAfterSelect for conventional
 * panels and frmCompareResults for addressable ones. Load runs checkDPI before the list loaders
 * because ResolutionHelper reads the DPI flag that checkDPI sets.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;



namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Lets the user select two customer configurations and compare them.
	/// </summary>
	public class CompareFiles : System.Windows.Forms.Form
	{

		#region Local Variable Declarations

		//This variable holds the customer ids in the order of the list boxes
		private int [] udtArrayForCustomerId;
		
		// Variable used to hold string value
		private string strTipSecondFile = "";

		// Variable used to hold string value
		private string strTipFirstFile = "";


        // This variable holds the message that is to be displayed if the help file is not present
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
	
		/// <summary>
		/// Set only by checkDPI, and only when the vertical DPI is exactly 120. ResolutionHelper
		/// then uses a base font size of 7.25 instead of 8.25, so checkDPI must run first.
		/// </summary>
		private bool boolCheckDpi = false;


		private System.Windows.Forms.Label lblSelectCustomer2OnCompare;
		private System.Windows.Forms.Label lblSelectCustomer1OnCompare;
		private System.Windows.Forms.Label lblSelectFile1OnCompare;
		private System.Windows.Forms.ComboBox cbxSelectFile1OnCompare;
		private System.Windows.Forms.ComboBox cbxSelectFile2OnCompare;
		private System.Windows.Forms.Button btnCompare;
		private System.Windows.Forms.Button btnCloseOnCompare;
		private System.Windows.Forms.GroupBox gbxFirstFile;
		private System.Windows.Forms.GroupBox gbxSecondFile;
		private System.Windows.Forms.Label lblSelectFile2OnComare;
		/// <summary>
		/// Item i in either list box is the customer whose ID is stored at
		/// udtArrayForCustomerId[i]. Both loaders fill the two lists from one array in the same
		/// order.
		/// </summary>
		public System.Windows.Forms.ListBox lbxSecondFile;
		public System.Windows.Forms.ListBox lbxFirstFile;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One tooltip component serves both list boxes. Each MouseMove handler sets the text for
        /// its own list box only.
        /// </summary>
        System.Windows.Forms.ToolTip toolTip1;
        
		//Variable used to hold local instance of Manager class
	private Manager udtManager = new Manager();
		//ArrayList to hold all object of Customer class which has details about all customer
		private System.Collections.ArrayList udtCustomerList = new ArrayList();
		// Declaration of cutomer Id variables
		public static int intCustIdForFirstCustomer = 0;
		/// <summary>
		/// Written on every Compare click that gets past the empty-selection checks, even when a
		/// later check rejects the pair. Being static, the values outlive this form.
		/// </summary>
		public static int intCustIdForSecondCustomer = 0;
			// Variable to store the value of selected customer of first file
		public static string strFirstCustomer;
			//Variable to store the value of selected customer of second file
		public static string strSecondCustomer;
		//Variables that stores selected configoration value of firstfile
		public static string strFirstCustomerConfiguration;
		//Variable that stores selected configuration of second file
		public static string strSecondCustomerConfiguration;
		#endregion

		#region Intialize The component
		/// <summary>
		///Constructor
		/// </summary>
		public CompareFiles()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
       #endregion
        #region Private Method compareFilesload addressable
		/// <summary>
		/// Loads the addressable-panel customers filtered by the current panel revision text and
		/// fills both list boxes from one array. A status other than 0, 1 or -1 leaves the lists as
		/// they are.
		/// </summary>
		private void compareFilesLoadAddressable()
		{
			try
			{
				Honeywell.Zenvefen.PKPlus.Panel.Customer udtCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
				// intResult is a status code: 0 means customers were found, 1 means none were
				// found, and -1 means supporting files are missing. The list passed by ref is the
				// one copied into the array below.
				int intResult = udtCustomer.getCustomerBasedOnRevision(ref udtCustomerList, CustomerDetail.objPanelRevision.strpanelRevisiontext);
				Honeywell.Zenvefen.PKPlus.Panel.Customer [] udtArrayList = new Honeywell.Zenvefen.PKPlus.Panel.Customer[udtCustomerList.Count];
				// Rebuilt on every load and sized to the number of customers returned, so the
				// indexes match the list boxes filled below.
				udtArrayForCustomerId = new int[udtCustomerList.Count];
				//Copying arrayList to Array
				udtCustomerList.CopyTo(udtArrayList);
				switch (intResult)
				{
						//Success Value
					case 0:
						// Both lists are cleared first, which also removes the blank item the
						// designer adds to each.
						lbxFirstFile.Items.Clear();
						lbxSecondFile.Items.Clear();
						int i = 0;
						// Each entry shows first and last name. A customer with a null LastName is
						// labelled from FirstName and CustomerID instead.
						foreach (Honeywell.Zenvefen.PKPlus.Panel.Customer udtLocalCustomer  in udtArrayList)
						{
							if (udtLocalCustomer.LastName!=null)
							{
								lbxFirstFile.Items.Add (udtLocalCustomer.FirstName + " " + udtLocalCustomer.LastName);
								udtArrayForCustomerId[i] = udtLocalCustomer.CustomerID;
								i = i +1;
							} 
							else 
							{
								lbxFirstFile.Items.Add (udtLocalCustomer.FirstName + udtLocalCustomer.CustomerID);
								udtArrayForCustomerId[i] = udtLocalCustomer.CustomerID;
								i = i +1;
							}
						}
						int j = 0;
						// The second pass writes the same ID at each index as the first pass,
						// because both walk udtArrayList in the same order.
						foreach (Honeywell.Zenvefen.PKPlus.Panel.Customer udtLocalCustomer  in udtArrayList)
						{
							if (udtLocalCustomer.LastName!=null)
							{
								lbxSecondFile.Items.Add (udtLocalCustomer.FirstName + " " + udtLocalCustomer.LastName);
								udtArrayForCustomerId[j] = udtLocalCustomer.CustomerID;
								j = j +1;
							} 
							else 
							{
								lbxSecondFile.Items.Add (udtLocalCustomer.FirstName);
								udtArrayForCustomerId[j] = udtLocalCustomer.CustomerID;
								j = j +1;
							}
						}
						break;
						//No customer records found
					case 1:
						// The message and caption come from the shared CustomerDetail.arlMessages
						// table. The dialog stays open.
						MessageBox.Show (CustomerDetail.arlMessages[47].ToString(),
							CustomerDetail.arlMessages[48].ToString(), MessageBoxButtons.OK,
							MessageBoxIcon.Asterisk);
						break;
						//When supporting files are missing
					case -1 :
						MessageBox.Show (CustomerDetail.arlMessages[0].ToString(),
							CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK,
							MessageBoxIcon.Stop);
						// Missing supporting files close the dialog at once.
						Close();
						break;
				}
					
			}
			catch (Exception ee)
			{
				
			}
			finally
			{
				
			}
		}
        #endregion
		#region
        /// <summary>
        /// Follows the same flow as the addressable loader, with three differences. Customers come
        /// from the conventional Customer class with no revision filter, the messages are literal
        /// strings, and ResolutionHelper runs after the switch.
        /// </summary>
        private void compareFilesLoadConventional()
		{
			try
			{
				//Instantiating the customer object
				Customer udtCustomer = new Customer();
				// calling method getCustomer
				int intResult = udtCustomer.getCustomer(ref udtCustomerList);
				// Copying the array list to a normal array.
				Customer [] udtArrayList = new Customer[udtCustomerList.Count];
				udtArrayForCustomerId = new int[udtCustomerList.Count];
				//Copying arrayList to Array
				udtCustomerList.CopyTo(udtArrayList);
				switch (intResult)
				{
						// When all things are success then adding the Customer name to the list boxes
					case 0:
						lbxFirstFile.Items.Clear();
						lbxSecondFile.Items.Clear();
						int i = 0;
						foreach (Customer udtLocalCustomer  in udtArrayList)
						{
							if (udtLocalCustomer.LastName!=null)
							{
								lbxFirstFile.Items.Add (udtLocalCustomer.FirstName + " " + udtLocalCustomer.LastName);
								udtArrayForCustomerId[i] = udtLocalCustomer.CustomerID;
								i = i +1;
							} 
							else 
							{
								lbxFirstFile.Items.Add (udtLocalCustomer.FirstName + udtLocalCustomer.CustomerID);
								udtArrayForCustomerId[i] = udtLocalCustomer.CustomerID;
								i = i +1;
							}
						}
						int j = 0;
						foreach (Customer udtLocalCustomer  in udtArrayList)
						{
							if (udtLocalCustomer.LastName!=null)
							{
								lbxSecondFile.Items.Add (udtLocalCustomer.FirstName + " " + udtLocalCustomer.LastName);
								udtArrayForCustomerId[j] = udtLocalCustomer.CustomerID;
								j = j +1;
							} 
							else 
							{
								lbxSecondFile.Items.Add (udtLocalCustomer.FirstName);
								udtArrayForCustomerId[j] = udtLocalCustomer.CustomerID;
								j = j +1;
							}
						}
						break;
						//No customer records found
					case 1:
						MessageBox.Show ("No customer record present for comparision." ,"Compare Configuration" , MessageBoxButtons.OK,MessageBoxIcon.Asterisk  );
						break;
						//When supporting files are missing
					case -1 :
						MessageBox.Show ("Application could not find supporting files. Apllication can not continue", "PS-Tools Error" , MessageBoxButtons.OK,MessageBoxIcon.Error  );
						Close();
						break;
				}
				// Runs once the switch is done, whatever the status, so the scaling also reaches
				// the list boxes just filled.
				ResolutionHelper();
			}
			catch (Exception ee)
			{
				
			}
			finally
			{
				
			}
		}
        #endregion
     

		#region Control Events
		/// <summary>
		/// Loading the Compare File
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CompareFiles_Load(object sender, System.EventArgs e)
		{
			// Must run before the loaders. It sets boolCheckDpi, which ResolutionHelper reads, and
			// on small screens ResolutionHelper then replaces its short label texts.
			checkDPI();
			// The same flag drives the change and compare handlers. Lists, configuration lookups
			// and the result dialog therefore follow one panel family only while the flag stays
			// unchanged.
			if (CustomerDetail.bIsAddressable ==false)
			{
				compareFilesLoadConventional();
						
			}
			else
			{
				compareFilesLoadAddressable();
					
			}

			
		}
		/// <summary>
		/// Handles the Event Click of Compare button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//  This is Th comman Compare button for both  addressable and conventional 

		private void btn_Compare_Click(object sender, System.EventArgs e)
		{
			int intFirstCustomer ;
			int intSecondCustomer;
			// Both branches run the same checks in the same order. They differ only in where the
			// messages come from and which result dialog opens.
			if (CustomerDetail.bIsAddressable == false)
			{
				try
				{
					// Both customers must be chosen; SelectedItem is null when a list has no
					// selection.
					if (lbxSecondFile.SelectedItem == null || lbxFirstFile.SelectedItem == null)
					{
						MessageBox.Show("Please select two customer for comparing configuration." ,"Cutomer Compare Configuration" , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// After a customer is picked, its combo holds at least Factory Default with
					// index 0 selected. An empty Text therefore means no configuration list was
					// built for that side.
					if(cbxSelectFile1OnCompare.Text.Length == 0 || cbxSelectFile2OnCompare.Text.Length == 0)
					{
						MessageBox.Show("Please make sure to select configuration for both selected customer." ,"Compare Configuration" , MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// Repaints the form before the wait cursor is set and the result dialog is
					// built.
					this.Refresh();
					this.Cursor = Cursors.WaitCursor;
					strFirstCustomer = lbxFirstFile.SelectedItem.ToString();
					strSecondCustomer = lbxSecondFile.SelectedItem.ToString();
					intFirstCustomer = lbxFirstFile.SelectedIndex;
					intSecondCustomer = lbxSecondFile.SelectedIndex;
					// The list index maps to a customer ID through udtArrayForCustomerId, which
					// has the same order for both lists. For example, picking the third entry in
					// each list gives index 2 on both sides and the same ID.
					intCustIdForFirstCustomer = udtArrayForCustomerId[intFirstCustomer];
					intCustIdForSecondCustomer = udtArrayForCustomerId[intSecondCustomer];
					// A customer may be compared with itself only if the two configuration texts
					// differ, for example Factory Default against a saved type. Identical trimmed
					// texts are rejected.
					if (intCustIdForFirstCustomer == intCustIdForSecondCustomer )
					{
						if(( cbxSelectFile1OnCompare.Text.Trim().Equals( cbxSelectFile2OnCompare.Text.Trim() ) ))
						{
							MessageBox.Show ("Both selected customers are the same.\nPlease select two different customers for comparison.", "Compare Configuration" , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.Cursor = Cursors.Default ;
							return ;
						}
					}
					// Two different customers cannot both use Factory Default. This literal must
					// match the first item that the SelectedIndexChanged handlers insert, or the
					// check never fires.
					if (cbxSelectFile1OnCompare.Text.Trim()=="Factory Default")
					{
						if (cbxSelectFile2OnCompare.Text.Trim()=="Factory Default")
						{
							MessageBox.Show("Two Factory Defaults cannot be compared. Please change the selection.", CustomerDetail.arlMessages[48].ToString(),MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.Cursor = Cursors.Default;
							return;
						}
					}
					// The trimmed texts and the names set above stay in public static fields after
					// this method returns.
					if (cbxSelectFile1OnCompare.Text != null)  strFirstCustomerConfiguration = cbxSelectFile1OnCompare.Text.Trim();
					if (cbxSelectFile2OnCompare.Text != null)  strSecondCustomerConfiguration = cbxSelectFile2OnCompare.Text.Trim();
					// Shown modally with this form as owner, so the call returns only when the
					// result dialog closes.
					CompareAfterSelect  objCompareAfterSelect =new CompareAfterSelect();
					objCompareAfterSelect.ShowDialog(this);
				}
				catch(Exception ee)
				{
					
				}
			}
				//Addressable
			else if(CustomerDetail.bIsAddressable == true)
			{
				// Runs the same checks as the conventional branch, with the messages taken from
				// CustomerDetail.arlMessages.
				try
				{
					if (lbxSecondFile.SelectedItem == null || lbxFirstFile.SelectedItem == null)
					{
						MessageBox.Show(CustomerDetail.arlMessages[49].ToString(),
							CustomerDetail.arlMessages[50].ToString(),MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					if(cbxSelectFile1OnCompare.Text.Length == 0 || cbxSelectFile2OnCompare.Text.Length == 0)
					{
						MessageBox.Show(CustomerDetail.arlMessages[51].ToString(),
							CustomerDetail.arlMessages[48].ToString(),MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					this.Refresh();
					this.Cursor = Cursors.WaitCursor;
					strFirstCustomer = lbxFirstFile.SelectedItem.ToString();
					strSecondCustomer = lbxSecondFile.SelectedItem.ToString();
					intFirstCustomer = lbxFirstFile.SelectedIndex;
					intSecondCustomer = lbxSecondFile.SelectedIndex;
					intCustIdForFirstCustomer = udtArrayForCustomerId[intFirstCustomer];
					intCustIdForSecondCustomer = udtArrayForCustomerId[intSecondCustomer];
					if (intCustIdForFirstCustomer == intCustIdForSecondCustomer )
					{
						if(( cbxSelectFile1OnCompare.Text.Trim().Equals( cbxSelectFile2OnCompare.Text.Trim() ) ))
						{
							MessageBox.Show(CustomerDetail.arlMessages[52].ToString(),
								CustomerDetail.arlMessages[48].ToString(),MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.Cursor = Cursors.Default ;
							return ;
						}

					}
					if (cbxSelectFile1OnCompare.Text.Trim()=="Factory Default")
					{
						if (cbxSelectFile2OnCompare.Text.Trim()=="Factory Default")
						{
							MessageBox.Show("Two Factory Defaults cannot be compared. Please change the selection.", CustomerDetail.arlMessages[48].ToString(),MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.Cursor = Cursors.Default;
							return;
						}
					}
					if (cbxSelectFile1OnCompare.Text != null)  strFirstCustomerConfiguration = cbxSelectFile1OnCompare.Text.Trim();
					if (cbxSelectFile2OnCompare.Text != null)  strSecondCustomerConfiguration = cbxSelectFile2OnCompare.Text.Trim();
					// The addressable comparison opens frmCompareResults instead of
					// CompareAfterSelect.
					frmCompareResults objfrmCompareResults = new frmCompareResults();
					objfrmCompareResults.ShowDialog(this);
				}
				catch(Exception ee)
				{
					
				}
			}
			
		}
		/// <summary>
		/// Handles the even when Close is Clieck
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Close_OnCompare_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// This methos will be called when Whne IndexChangedOccurs in FirstListBox 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//This method handles both the methods for addressable and conventional 
		private void lbxFirstFile_SelectedIndexChanged(object sender, System.EventArgs e)
		{


			if (CustomerDetail.bIsAddressable == false)
			{
				
				try
				{
					// A negative index means no selection; it is set to 0 and the handler returns.
					// Setting SelectedIndex raises this event again, and that second call fills
					// the combo for the first customer.
					if (lbxFirstFile.SelectedIndex < 0) 
					{
						lbxFirstFile.SelectedIndex=0;
						return;
					}
					// Conventional lookups use a new Manager with the revision fetched for a fixed
					// revision string. The finally block sets the field to null again, so it holds
					// no Manager between events.
					udtManager = new Manager();
					udtManager.udtPanelRevision = udtManager.getPanelRevision("5/10 Zones Conv.");
					int intFisrtIndex = lbxFirstFile.SelectedIndex;	//gets the current index of customer id 
					// If the index is past the end of the ID array this line throws, and the combo
					// keeps its previous items.
					int intCustId      = udtArrayForCustomerId[intFisrtIndex]; //gets the customerid based on current Index
					String[] strArrConfig = new String[3];
					strArrConfig = udtManager.getConfigurationType(intCustId , udtManager.udtPanelRevision.lngPanelRevisionID);

					// The combo is rebuilt with Factory Default always as item 0, followed by each
					// non-null type returned. For example, {"A", null, "B"} gives Factory Default,
					// A, B.
					cbxSelectFile1OnCompare.Items.Clear();
					cbxSelectFile1OnCompare.Items.Add("Factory Default");
					foreach (String strConfigType in strArrConfig)
						if (strConfigType != null)
						{
							
							cbxSelectFile1OnCompare.Items.Add(strConfigType);
							
						}
					// Count is at least 1 here because of Factory Default, so Factory Default is
					// always preselected.
					if (cbxSelectFile1OnCompare.Items.Count > 0)
					{
						cbxSelectFile1OnCompare.SelectedIndex = 0;
						
					}
				}
				catch(Exception ee)
				{
					
				}
				finally
				{
					udtManager = null;
				}
				
			}	
			
			else
			{
				// Addressable lookups use a local Manager and the panel revision ID held in
				// CustomerDetail, rather than a fixed revision.
				Honeywell.Zenvefen.PKPlus.Panel.Manager objmanager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
				try
				{
					if (lbxFirstFile.SelectedIndex < 0) 
					{
						lbxFirstFile.SelectedIndex=0;
						return;
					}
					int intFisrtIndex = lbxFirstFile.SelectedIndex;	//gets the current index of customer id 
					int intCustId      = udtArrayForCustomerId[intFisrtIndex]; //gets the customerid based on current Index
					String[] strArrConfig = new String[3];
					strArrConfig = objmanager.getConfigurationType(intCustId , CustomerDetail.objPanelRevision.lngPanelRevisionID);

					cbxSelectFile1OnCompare.Items.Clear();
					cbxSelectFile1OnCompare.Items.Add("Factory Default");
					foreach (String strConfigType in strArrConfig)
						if (strConfigType != null)
						{
							
							cbxSelectFile1OnCompare.Items.Add(strConfigType);
							
						}
					if (cbxSelectFile1OnCompare.Items.Count > 0)
					{
						cbxSelectFile1OnCompare.SelectedIndex = 0;
						
					}
				}
				catch(Exception ee)
				{
					
				}
				finally
				{
					if(objmanager !=null)
					{
						objmanager = null;
					}
					
				}
				
			}
				
		}
		/// <summary>
		/// This methods is Called when IndexChanges Occurs in Second ListBox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//This method handles both the methods for addressable and conventional 
		private void lbxSecondFile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Mirrors the first-list handler, using lbxSecondFile and cbxSelectFile2OnCompare.
			// Keep the two in step, since Compare relies on both combos starting with Factory
			// Default.
			if (CustomerDetail.bIsAddressable == false)
			{
				
				try
				{
					if (lbxSecondFile.SelectedIndex < 0) 
					{
						lbxSecondFile.SelectedIndex=0;
						return;
					}
					udtManager = new Manager();
					udtManager.udtPanelRevision = udtManager.getPanelRevision("5/10 Zones Conv.");
					int intFisrtIndex = lbxSecondFile.SelectedIndex;	//gets the current index of customer id 
					int intCustId      = udtArrayForCustomerId[intFisrtIndex]; //gets the customerid based on current Index
					String[] strArrConfig = new String[3];
					strArrConfig = udtManager.getConfigurationType(intCustId , udtManager.udtPanelRevision.lngPanelRevisionID);

					cbxSelectFile2OnCompare.Items.Clear();
					cbxSelectFile2OnCompare.Items.Add("Factory Default");
					foreach (String strConfigType in strArrConfig)
						if (strConfigType != null)
						{
							
							cbxSelectFile2OnCompare.Items.Add(strConfigType);
							
						}
					if (cbxSelectFile2OnCompare.Items.Count > 0)
					{
						cbxSelectFile2OnCompare.SelectedIndex = 0;
						
					}
				}
				catch(Exception ee)
				{
					
				}
				finally
				{
					udtManager = null;
				}
				
			}	
			
			else
			{
				Honeywell.Zenvefen.PKPlus.Panel.Manager objmanager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
				try
				{
					if (lbxSecondFile.SelectedIndex < 0) 
					{
						lbxSecondFile.SelectedIndex=0;
						return;
					}
					int intFisrtIndex = lbxSecondFile.SelectedIndex;	//gets the current index of customer id 
					int intCustId      = udtArrayForCustomerId[intFisrtIndex]; //gets the customerid based on current Index
					String[] strArrConfig = new String[3];
					strArrConfig = objmanager.getConfigurationType(intCustId , CustomerDetail.objPanelRevision.lngPanelRevisionID);

					cbxSelectFile2OnCompare.Items.Clear();
					cbxSelectFile2OnCompare.Items.Add("Factory Default");
					foreach (String strConfigType in strArrConfig)
						if (strConfigType != null)
						{
							
							cbxSelectFile2OnCompare.Items.Add(strConfigType);
							
						}
					if (cbxSelectFile2OnCompare.Items.Count > 0)
					{
						cbxSelectFile2OnCompare.SelectedIndex = 0;
						
					}
				}
				catch(Exception ee)
				{
					
				}
				finally
				{
					if(objmanager !=null)
					{
						objmanager = null;
					}
					
				}
				
			}
		}
		#endregion
		#region
		/// <summary>
		/// Reads the form's DPI through a Graphics object. Only a vertical DPI of exactly 120
		/// changes anything: the configuration labels are shortened and the customer labels are
		/// blanked.
		/// </summary>
		private void checkDPI()
		{

			Graphics g = this.CreateGraphics();
			float X = g.DpiX;
			float Y = g.DpiY;
			g.Dispose();
		
			// This is an exact float comparison, so values such as 96 or 144 leave the labels and
			// boolCheckDpi unchanged.
			if (Y == 120.0f) 
			{
				boolCheckDpi = true;
				lblSelectFile1OnCompare.Text = "Config";
				lblSelectFile2OnComare.Text = "Config";
				lblSelectCustomer1OnCompare.Text = "";
				lblSelectCustomer2OnCompare.Text = "";
						
			}

			g = null;

		}
		/// <summary>
		/// Shrinks the form only for screens narrower than 1024 and shorter than 768; any other
		/// size leaves the layout untouched.
		/// </summary>
		private void ResolutionHelper()
		{
			float  formScaleFactorX = (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width)/(float)1024);
			float  formScaleFactorY = (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height)/(float)768);
			// Both factors must be below 1. An 800 by 600 screen gives 0.78125 and 0.78125 and
			// enters the block, while 1280 by 720 gives 1.25 and 0.9375 and skips it.
			if( formScaleFactorX < 1f && formScaleFactorY < 1f )
			{
				try
				{

                    SizeF sizef;
                    Font currentFont;

                    if (boolCheckDpi)
                    {
                        sizef = new SizeF((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / (float)1024), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / (float)768));
                        // The base size is scaled by the width factor only. At 800 pixels wide it
                        // is 7.25 × 0.78125 = 5.66 points here and 8.25 × 0.78125 = 6.45 points in
                        // the other branch.
                        currentFont = new Font("Tahoma", (float)(7.25*(float)(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / (float)1024))); 
                    }
                    else
                    {
                        sizef = new SizeF((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / (float)1024), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / (float)768));
                        currentFont = new Font("Tahoma", (float)(8.25 * (float)(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / (float)1024)));
                     
                    }

					// Scales each top-level control, which scales its children too, and gives
					// every one the same Font instance.
					foreach ( Control ctrl in this.Controls )
					{
						ctrl.Scale(sizef);
						ctrl.Font = currentFont;
					}
					// The list boxes get the font directly because they sit inside the group
					// boxes, not in this.Controls.
					lbxSecondFile.Font = currentFont;
					lbxFirstFile.Font = currentFont;

					// Fixed position and size reductions follow the scaling. The label texts set
					// below replace those set by checkDPI, and the customer labels are hidden.
					SetDesktopLocation(140,160);
					this.Width-=120;
					this.Height-=70;
					lblSelectCustomer1OnCompare.Visible=false;
					lblSelectCustomer2OnCompare.Visible=false;
					lblSelectFile1OnCompare.Text="Select Config";
					lblSelectFile2OnComare.Text="Select Config";
					btnCompare.AutoSize= true;
					btnCloseOnCompare.AutoSize= true;
					cbxSelectFile1OnCompare.Font=currentFont;
					cbxSelectFile2OnCompare.Font=currentFont;
					lblSelectFile1OnCompare.Font=currentFont;
					lblSelectFile2OnComare.Font=currentFont;
				}
				catch(Exception ee)
				{
					
				}
			}
		}
		#endregion
		
		#region fileExists

		/// <summary>
		/// Checks for the existance of the file
		/// </summary>
		/// <param name="strFileName"></param>
		/// <returns></returns>

		private int fileExists(string strFileName)
		{
			// Returns 0 when the file exists and -1 otherwise, and every caller tests for -1.
			FileInfo objFile = new FileInfo(strFileName);

			if(objFile.Exists) return 0;
			else               return -1;

		}

		#endregion fileExists

		#region CompareFiles_HelpRequested

		/// <summary>
		/// This event is triggered when help is invoked over this form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="hlpevent"></param>
		private void CompareFiles_HelpRequested(object 
			sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{

				int intFileExists;

				// Addressable panels choose a help file by panel revision ID: 6 uses
				// strStaticHelpFile9200, 5 uses strStaticHelpFile9600 and 4 uses
				// strStaticHelpFile9050. Any other ID opens no help.
				if(CustomerDetail.bIsAddressable)
				{

					if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
					{
						this.Refresh();
						// A missing file shows strMessage and returns before Help.ShowHelp is
						// called.
						intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
						if(intFileExists == -1)
						{
							MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							return;
						}
						// The topic is the CompareConfiguration enum value, converted to an int
						// and passed as a string topic ID.
						Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId,Convert.ToInt32(HelpIds9200.HelpID.CompareConfiguration).ToString());
					}
					else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
					{
						this.Refresh();

						intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);

						if(intFileExists == -1)
						{
							MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							return;
						}

						Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId,Convert.ToInt32(HelpIDs9600.HelpID.CompareConfiguration).ToString());
					}
					else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
					{
						this.Refresh();

						intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);

						if(intFileExists == -1)
						{
							MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							return;
						}

						Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId,Convert.ToInt32(HelpIDs9050.HelpID.CompareConfiguration).ToString());
					}
				}
				else
				{
					// Conventional panels always use the general help file with the HelpIds
					// topic.
					this.Refresh();

					intFileExists = fileExists(CustomerDetail.strStaticHelpFile);

					if(intFileExists == -1)
					{
						MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
						return;
					}

					Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId,Convert.ToInt32(HelpIds.HelpID.CompareConfiguration).ToString());

				}

			}
			catch(Exception ee)
			{
				
			}
		}

		#endregion CompareFiles_HelpRequested


		/// <summary>
		/// These empty handlers are still subscribed in InitializeComponent, so removing one means
		/// removing its subscription as well.
		/// </summary>
		private void lbxSecondFile_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void lbxSecondFile_LocationChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Keeps the tooltip showing the item under the pointer and calls SetToolTip only when that
		/// text changes. Trace: over item Bob, the tip is set to Bob. The next move over Bob finds
		/// it equal and clears strTipSecondFile. Moving onto empty space leaves it empty, which
		/// differs from Bob, so the tooltip is cleared.
		/// </summary>
		private void lbxSecondFile_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// IndexFromPoint returns -1 for a point below the last item, so the range check
				// leaves strTipSecondFile unchanged there.
				int itemIndex = lbxSecondFile.IndexFromPoint(e.Location);
				if(itemIndex >= 0 && itemIndex < lbxSecondFile.Items.Count)
					strTipSecondFile = lbxSecondFile.Items[itemIndex].ToString();
				if (string.Compare(toolTip1.GetToolTip(lbxSecondFile),strTipSecondFile) != 0)
				{
					toolTip1.SetToolTip(lbxSecondFile,strTipSecondFile);
				}
				else
				{
					strTipSecondFile = "";
				}
			}
			catch(Exception ee)
			{

			}
		}

		/// <summary>
		/// Uses the same tooltip logic as the second list, with strTipFirstFile as its state.
		/// </summary>
		private void lbxFirstFile_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				int itemIndex = lbxFirstFile.IndexFromPoint(e.Location);
				if(itemIndex >= 0 && itemIndex < lbxFirstFile.Items.Count)
					strTipFirstFile = lbxFirstFile.Items[itemIndex].ToString();
				if (string.Compare(toolTip1.GetToolTip(lbxFirstFile),strTipFirstFile) != 0)
				{
					toolTip1.SetToolTip(lbxFirstFile,strTipFirstFile);
				}
				else
				{
					strTipFirstFile = "";
				}
			}
			catch(Exception ee)
			{

			}
		}

		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components, including toolTip1, are released only on explicit disposal.
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareFiles));
			this.lblSelectCustomer2OnCompare = new System.Windows.Forms.Label();
			this.lblSelectCustomer1OnCompare = new System.Windows.Forms.Label();
			this.lbxSecondFile = new System.Windows.Forms.ListBox();
			this.lbxFirstFile = new System.Windows.Forms.ListBox();
			this.lblSelectFile1OnCompare = new System.Windows.Forms.Label();
			this.cbxSelectFile1OnCompare = new System.Windows.Forms.ComboBox();
			this.cbxSelectFile2OnCompare = new System.Windows.Forms.ComboBox();
			this.btnCompare = new System.Windows.Forms.Button();
			this.btnCloseOnCompare = new System.Windows.Forms.Button();
			this.gbxFirstFile = new System.Windows.Forms.GroupBox();
			this.gbxSecondFile = new System.Windows.Forms.GroupBox();
			this.lblSelectFile2OnComare = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.gbxFirstFile.SuspendLayout();
			this.gbxSecondFile.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSelectCustomer2OnCompare
			// 
			this.lblSelectCustomer2OnCompare.AutoSize = true;
			this.lblSelectCustomer2OnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectCustomer2OnCompare.ForeColor = System.Drawing.Color.Black;
			this.lblSelectCustomer2OnCompare.Location = new System.Drawing.Point(8, 17);
			this.lblSelectCustomer2OnCompare.Name = "lblSelectCustomer2OnCompare";
			this.lblSelectCustomer2OnCompare.Size = new System.Drawing.Size(123, 13);
			this.lblSelectCustomer2OnCompare.TabIndex = 2;
			this.lblSelectCustomer2OnCompare.Text = "Select Second Customer";
			// 
			// lblSelectCustomer1OnCompare
			// 
			this.lblSelectCustomer1OnCompare.AutoSize = true;
			this.lblSelectCustomer1OnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectCustomer1OnCompare.ForeColor = System.Drawing.Color.Black;
			this.lblSelectCustomer1OnCompare.Location = new System.Drawing.Point(8, 17);
			this.lblSelectCustomer1OnCompare.Name = "lblSelectCustomer1OnCompare";
			this.lblSelectCustomer1OnCompare.Size = new System.Drawing.Size(109, 13);
			this.lblSelectCustomer1OnCompare.TabIndex = 3;
			this.lblSelectCustomer1OnCompare.Text = "Select First Customer";
			// 
			// lbxSecondFile
			// 
			this.lbxSecondFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbxSecondFile.ForeColor = System.Drawing.Color.Black;
			this.lbxSecondFile.FormattingEnabled = true;
			this.lbxSecondFile.Items.AddRange(new object[] {
																 " "});
			this.lbxSecondFile.Location = new System.Drawing.Point(11, 33);
			this.lbxSecondFile.Name = "lbxSecondFile";
			this.lbxSecondFile.Size = new System.Drawing.Size(290, 173);
			this.lbxSecondFile.TabIndex = 4;
			this.lbxSecondFile.MouseHover += new System.EventHandler(this.lbxSecondFile_MouseHover);
			this.lbxSecondFile.SelectedIndexChanged += new System.EventHandler(this.lbxSecondFile_SelectedIndexChanged);
			this.lbxSecondFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbxSecondFile_MouseMove);
			this.lbxSecondFile.LocationChanged += new System.EventHandler(this.lbxSecondFile_LocationChanged);
			// 
			// lbxFirstFile
			// 
			this.lbxFirstFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbxFirstFile.ForeColor = System.Drawing.Color.Black;
			this.lbxFirstFile.FormattingEnabled = true;
			this.lbxFirstFile.Items.AddRange(new object[] {
																"  "});
			this.lbxFirstFile.Location = new System.Drawing.Point(6, 33);
			this.lbxFirstFile.Name = "lbxFirstFile";
			this.lbxFirstFile.Size = new System.Drawing.Size(290, 173);
			this.lbxFirstFile.TabIndex = 5;
			this.lbxFirstFile.SelectedIndexChanged += new System.EventHandler(this.lbxFirstFile_SelectedIndexChanged);
			this.lbxFirstFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbxFirstFile_MouseMove);
			// 
			// lblSelectFile1OnCompare
			// 
			this.lblSelectFile1OnCompare.AutoSize = true;
			this.lblSelectFile1OnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectFile1OnCompare.ForeColor = System.Drawing.Color.Black;
			this.lblSelectFile1OnCompare.Location = new System.Drawing.Point(8, 221);
			this.lblSelectFile1OnCompare.Name = "lblSelectFile1OnCompare";
			this.lblSelectFile1OnCompare.Size = new System.Drawing.Size(104, 13);
			this.lblSelectFile1OnCompare.TabIndex = 7;
			this.lblSelectFile1OnCompare.Text = "Select Configuration";
			// 
			// cbxSelectFile1OnCompare
			// 
			this.cbxSelectFile1OnCompare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSelectFile1OnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxSelectFile1OnCompare.ForeColor = System.Drawing.Color.Black;
			this.cbxSelectFile1OnCompare.FormattingEnabled = true;
			this.cbxSelectFile1OnCompare.Location = new System.Drawing.Point(118, 218);
			this.cbxSelectFile1OnCompare.Name = "cbxSelectFile1OnCompare";
			this.cbxSelectFile1OnCompare.Size = new System.Drawing.Size(159, 21);
			this.cbxSelectFile1OnCompare.TabIndex = 8;
			// 
			// cbxSelectFile2OnCompare
			// 
			this.cbxSelectFile2OnCompare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSelectFile2OnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxSelectFile2OnCompare.ForeColor = System.Drawing.Color.Black;
			this.cbxSelectFile2OnCompare.FormattingEnabled = true;
			this.cbxSelectFile2OnCompare.Location = new System.Drawing.Point(118, 218);
			this.cbxSelectFile2OnCompare.Name = "cbxSelectFile2OnCompare";
			this.cbxSelectFile2OnCompare.Size = new System.Drawing.Size(159, 21);
			this.cbxSelectFile2OnCompare.TabIndex = 9;
			// 
			// btnCompare
			// 
			this.btnCompare.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCompare.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCompare.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCompare.ForeColor = System.Drawing.Color.Black;
			this.btnCompare.Location = new System.Drawing.Point(244, 267);
			this.btnCompare.Name = "btnCompare";
			this.btnCompare.Size = new System.Drawing.Size(75, 23);
			this.btnCompare.TabIndex = 10;
			this.btnCompare.Text = "Compare";
			this.btnCompare.UseVisualStyleBackColor = false;
			this.btnCompare.Click += new System.EventHandler(this.btn_Compare_Click);
			// 
			// btnCloseOnCompare
			// 
			this.btnCloseOnCompare.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCloseOnCompare.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCloseOnCompare.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCloseOnCompare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCloseOnCompare.ForeColor = System.Drawing.Color.Black;
			this.btnCloseOnCompare.Location = new System.Drawing.Point(325, 267);
			this.btnCloseOnCompare.Name = "btnCloseOnCompare";
			this.btnCloseOnCompare.Size = new System.Drawing.Size(75, 23);
			this.btnCloseOnCompare.TabIndex = 11;
			this.btnCloseOnCompare.Text = "Close";
			this.btnCloseOnCompare.UseVisualStyleBackColor = false;
			this.btnCloseOnCompare.Click += new System.EventHandler(this.btn_Close_OnCompare_Click);
			// 
			// gbxFirstFile
			// 
			this.gbxFirstFile.Controls.Add(this.lblSelectCustomer1OnCompare);
			this.gbxFirstFile.Controls.Add(this.cbxSelectFile1OnCompare);
			this.gbxFirstFile.Controls.Add(this.lblSelectFile1OnCompare);
			this.gbxFirstFile.Controls.Add(this.lbxFirstFile);
			this.gbxFirstFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxFirstFile.ForeColor = System.Drawing.Color.Black;
			this.gbxFirstFile.Location = new System.Drawing.Point(12, 12);
			this.gbxFirstFile.Name = "gbxFirstFile";
			this.gbxFirstFile.Size = new System.Drawing.Size(307, 249);
			this.gbxFirstFile.TabIndex = 12;
			this.gbxFirstFile.TabStop = false;
			this.gbxFirstFile.Text = "Select Configuration";
			// 
			// gbxSecondFile
			// 
			this.gbxSecondFile.BackColor = System.Drawing.Color.Silver;
			this.gbxSecondFile.Controls.Add(this.lblSelectFile2OnComare);
			this.gbxSecondFile.Controls.Add(this.lbxSecondFile);
			this.gbxSecondFile.Controls.Add(this.cbxSelectFile2OnCompare);
			this.gbxSecondFile.Controls.Add(this.lblSelectCustomer2OnCompare);
			this.gbxSecondFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxSecondFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxSecondFile.Location = new System.Drawing.Point(325, 12);
			this.gbxSecondFile.Name = "gbxSecondFile";
			this.gbxSecondFile.Size = new System.Drawing.Size(307, 249);
			this.gbxSecondFile.TabIndex = 13;
			this.gbxSecondFile.TabStop = false;
			this.gbxSecondFile.Text = "Select Configuration";
			// 
			// lblSelectFile2OnComare
			// 
			this.lblSelectFile2OnComare.AutoSize = true;
			this.lblSelectFile2OnComare.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectFile2OnComare.Location = new System.Drawing.Point(8, 221);
			this.lblSelectFile2OnComare.Name = "lblSelectFile2OnComare";
			this.lblSelectFile2OnComare.Size = new System.Drawing.Size(104, 13);
			this.lblSelectFile2OnComare.TabIndex = 10;
			this.lblSelectFile2OnComare.Text = "Select Configuration";
			// 
			// CompareFiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(642, 318);
			this.Controls.Add(this.gbxSecondFile);
			this.Controls.Add(this.gbxFirstFile);
			this.Controls.Add(this.btnCloseOnCompare);
			this.Controls.Add(this.btnCompare);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CompareFiles";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Compare Configuration";
			this.Load += new System.EventHandler(this.CompareFiles_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CompareFiles_HelpRequested);
			this.gbxFirstFile.ResumeLayout(false);
			this.gbxFirstFile.PerformLayout();
			this.gbxSecondFile.ResumeLayout(false);
			this.gbxSecondFile.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
