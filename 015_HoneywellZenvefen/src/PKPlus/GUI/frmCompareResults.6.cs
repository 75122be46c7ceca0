using System;
using System.Collections;

using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;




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

	}//class

}//namespace
