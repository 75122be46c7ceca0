/*
 * Holds process-wide settings and flags as static fields of the CustomerDetail form, so any code
 * can read or change them without creating the form. Help file paths and the communication mode
 * are read from appSettings once, when the type is first used, and a missing key leaves its field
 * null. The remaining fields start with fixed defaults and are set by other code at run time, so
 * every reader sees the same shared values.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Summary description for CustomerDetail.
	/// </summary>
	public partial class CustomerDetail : System.Windows.Forms.Form
	{
		public static System.Collections.ArrayList udtMessages = new System.Collections.ArrayList();

		public static string strCommunicationMode = ConfigurationManager.AppSettings["CommunicationMode"];

		public static string strStaticHelpFile = ConfigurationManager.AppSettings["DefaultChmHelpFilePath"];
		/// <summary>
		/// Static initializers run in textual order, so this copy receives the path already read
		/// above; moving it higher would leave it null.
		/// </summary>
		public static string strHelpFileManual = strStaticHelpFile;

		public static string strStaticHelpFile9200 = ConfigurationManager.AppSettings["DefaultChmHelpFilePath9200"];
		public static string strStaticHelpFile9600 = ConfigurationManager.AppSettings["DefaultChmHelpFilePath9600"];

		/// <summary>
		/// The same ordering rule applies: these copies must stay below the two reads they take
		/// their values from.
		/// </summary>
		public static string strHelpFileManual9200 = strStaticHelpFile9200;
		public static string strHelpFileManual9600 = strStaticHelpFile9600;

		public static string strStaticHelpFile9050 = ConfigurationManager.AppSettings["DefaultChmHelpFilePath9050"];
		public static string strHelpFileManual9050 = strStaticHelpFile9050;


		/// All the generic device help items will come under "Non-specific.chm" help file.
		public static string strGenericHelpFileManual =  ConfigurationManager.AppSettings["GenericHelpFilePath"];

		public static bool boolUploadRequest = false;
		
		public static bool boolDownloadRequest = false;

		public static bool bIsRestoreDb = false;

		public static bool boolNetworkDB = false;

		public static bool bIsClient = false;

		static int intKeyForSearchOperation = 1;

		public const string strPS_Tools = "PS-Tools";

		/// <summary>Set to reset the download password at start instead of opening the window.</summary>
		public static bool bResetDownloadpassword = false;

		/// <summary>The customer selected in the grid, the one being configured, its name and phone numbers.</summary>
		public static int intCustId = 0;
		public static int intCustomerIdForConfigure = 0;
		public static string strCustomerNameForCommunication = null;
		public static string strPhoneNumberForCommunication = "";
		public static string strSelectedPhNo = "";

		public static int iCustomerCount = 0;

		public static System.Collections.ArrayList arlMessages = new System.Collections.ArrayList();

		public static Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr objPanelRevision = new PanelRevisionAddr();
		public static bool bIsAddressable = true;
		internal static bool boolAddDefault = false;

		/// <summary>
		/// The default modem port, used until other code assigns a different one.
		/// </summary>
		public static string strComportForModem = "COM1";
		public static bool bSpecialRequest = false;

		public static String strPanelTypeForCommunication = null;
		public static bool boolReadOnlyConfiguration = false;
		static int LastSelectedRow = 0;
		public static bool boolClearSecretCode = false;
		public static bool bIsUpDownKey = false;
		public static bool bIsEnter = false;
		public static bool bIsUplaodMain = false;

	}
}
