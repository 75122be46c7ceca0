using System;
using System.Collections;

using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;




namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// To disaply the Compare Results for FACP
    /// </summary>
	public partial class frmCompareResults : System.Windows.Forms.Form 
	{
		/// <summary>
		/// To declare a Panel.FACP udtObjectOne
		/// </summary>
		static Honeywell.Zenvefen.PKPlus.Panel.FACP udtObjectOne=new Honeywell.Zenvefen.PKPlus.Panel.FACP();

		/// <summary>
		/// To declare a Panel.FACP udtObjectTwo
		/// </summary>
		static Honeywell.Zenvefen.PKPlus.Panel.FACP udtObjectTwo=new Honeywell.Zenvefen.PKPlus.Panel.FACP();


		/// <summary>
		/// To declare a  System.Collections.ArrayList udtArrayListSystemInfo
		/// </summary>
		public static System.Collections.ArrayList udtArrayListSystemInfo = new System.Collections.ArrayList();

		/// <summary>
		/// To declare a System.Collections.ArrayList udtArrayListDetectors
		/// </summary>
		public static System.Collections.ArrayList udtArrayListDetectors = new System.Collections.ArrayList();

		/// <summary>
		/// To declare a  System.Collections.ArrayList udtArrayListModules
		/// </summary>
		public static System.Collections.ArrayList udtArrayListModules = new System.Collections.ArrayList();

		/// <summary>
		/// To declare a System.Collections.ArrayList udtArrayistEvents
		/// </summary>
		public static System.Collections.ArrayList udtArrayistEvents = new System.Collections.ArrayList();

		/// <summary>
		/// To declare a System.Collections.ArrayList udtArrayListZones
		/// </summary>
		public static System.Collections.ArrayList udtArrayListZones = new System.Collections.ArrayList();
		

		/// <summary>
		/// To declare a Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp1
		/// </summary>
		static  Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp1 = new Honeywell.Zenvefen.PKPlus.Panel.FACP();

		/// <summary>
		/// To declare a Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp2
		/// </summary>
		static  Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp2 = new Honeywell.Zenvefen.PKPlus.Panel.FACP();


		/// <summary>
		/// To declare a System.Boolean boolClicked
		/// </summary>
		public static bool boolClicked=false;

		// Row indexes of the grids: rows whose two files agree or differ, and the group headers
		// ('+' or '-') of the system settings and event code grids.
		private ArrayList arlSystemConfigSimilarIndex = new ArrayList();
		private ArrayList arlSystemConfigDifferIndex = new ArrayList();
		private ArrayList arlHeaderSimilarIndexForSystemConfig = new ArrayList();
		private ArrayList arlHeaderDifferIndexForSystemConfig = new ArrayList();
		private ArrayList arlZoneSimilarIndex = new ArrayList();
		private ArrayList arlZoneDifferIndex = new ArrayList();
		private ArrayList arlDetectorSimilarIndex = new ArrayList();
		private ArrayList arlDetectorDifferIndex = new ArrayList();
		private ArrayList arlModuleSimilarIndex = new ArrayList();
		private ArrayList arlModuleDifferIndex = new ArrayList();
		private ArrayList arlEventCodeSimilarIndex = new ArrayList();
		private ArrayList arlEventCodeDifferIndex = new ArrayList();
		private ArrayList arlHeaderSimilarIndexForEventCodes = new ArrayList();
		private ArrayList arlHeaderDifferIndexForEventCodes = new ArrayList();

		// true while all rows are shown, false while only the differences are
		private bool bShowAll = true;
		// the last fold-all choice: true after Collapse All, false after Expand All
		private bool bCollapseAll = false;
		// firmware 4.0 and above: the system settings grid of the IDS v4 panels
		private bool bIsV4Panel = false;

		private Manager objManager = new Manager();

		public frmCompareResults()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the two configurations chosen in CompareFiles, of the panel revision in
		/// CustomerDetail, and shows their comparison.
		/// </summary>
		private void frmCompareResults_Load(object sender, EventArgs e)
		{
			checkDPI();
			try
			{
				PanelRevisionAddr objRevision = CustomerDetail.objPanelRevision;
				int iFirmware = Convert.ToInt32(objRevision.strFirmwareVersionID);
				bIsV4Panel = iFirmware >= 40;
				objFacp1 = FacpObject.CreatePanelObject(objRevision.intPanelType, iFirmware);
				objFacp2 = FacpObject.CreatePanelObject(objRevision.intPanelType, iFirmware);
				objFacp1.intRevisionID = objFacp2.intRevisionID = objRevision.lngPanelRevisionID;
				objFacp1.PanelRevisionText = objFacp2.PanelRevisionText = objRevision.strpanelRevisiontext;
				if (objManager.FillFACP(CompareFiles.intCustIdForFirstCustomer, CompareFiles.strFirstCustomerConfiguration, ref objFacp1) < 0
					|| objManager.FillFACP(CompareFiles.intCustIdForSecondCustomer, CompareFiles.strSecondCustomerConfiguration, ref objFacp2) < 0)
				{
					MessageBox.Show(CustomerDetail.arlMessages[91].ToString(),
						CustomerDetail.arlMessages[92].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				compare(objFacp1, objFacp2);
				this.Owner.Cursor = Cursors.Default;
				ResolutionHelper();
			}
			catch (Exception)
			{
			}
		}

	}//class

}//namespace
