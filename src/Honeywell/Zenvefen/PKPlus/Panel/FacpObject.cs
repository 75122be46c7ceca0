/*
 * Defines serializable holders for lists of panel events, and a factory that picks a FACP subclass
 * from a panel type code and firmware id, returning null when no case matches.
 */
using System;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
	[Serializable]	
	public class History
	{
		/// <summary>
		/// It is for storing events of the FACP
		/// </summary>
		public System.Collections.ArrayList historyEvents;
		public History()
		{
			historyEvents = new System.Collections.ArrayList();
		}
	}
	[Serializable]	
	public class WalkTest
	{
		/// <summary>
		/// It is for storing events of the FACP
		/// </summary>
		
		public System.Collections.ArrayList WalktestEvents;
		public WalkTest()
		{
			WalktestEvents = new System.Collections.ArrayList();
		}
	}
	[Serializable]	
	public class FacpObject
	{
		public FacpObject()
		{
		}
		/// <summary>
		/// Types 1, 2 and 3 map to Facp9600, Facp9200 and Facp9050; any other type returns null.
		/// </summary>
		public static Honeywell.Zenvefen.PKPlus.Panel.FACP CreatePanelObject(int intPanelType,int iFirmwareId)
		{
			FACP FacpObject = null;
			
			if(intPanelType == 1)
			{
				// Every type 1 id matches a branch: ids up to 21 and exactly 40 reach the
				// constructor, while others such as 25 use the parameterless one.
				if (iFirmwareId <= 21)
				{
					FacpObject = new Facp9600(iFirmwareId);
				}
				else if(iFirmwareId == 40)
				{
					FacpObject = new Facp9600(iFirmwareId);
				}
				else if(iFirmwareId > 21)
				{
					FacpObject = new Facp9600();
				}
			}
			if(intPanelType ==  2)
			{
				// Only ids 30 and 40 produce a panel; any other id leaves the result null.
				if(iFirmwareId == 30)
				{
					FacpObject = new Facp9200(iFirmwareId);
				}
				else if(iFirmwareId == 40)
				{
					FacpObject = new Facp9200(iFirmwareId);
				}
					
			}
			if (intPanelType ==  3)
			{
				
				// The id is not passed on, but zero or negative ids leave the result null.
				if (iFirmwareId > 0)
				{
					FacpObject = new Facp9050();
				}
			}

			return FacpObject;
		}
	}
}
