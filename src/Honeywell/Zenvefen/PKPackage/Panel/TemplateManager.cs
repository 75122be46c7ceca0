/*
 * Reads, adds, counts, lists and deletes template records in a Template table through an ODBC data
 * layer. Reading and adding hand off to the inherited getData and addData with FACPType.Template.
 * Most methods return 0 for success, 1 or 2 for a duplicate, missing or unchanged record, and -1
 * when an exception was caught. getTemplateCount returns a row count instead.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
	using System;
	using System.Data;
	using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

	public class TemplateManager : Manager
	{
		/// <summary>
		/// Shared between calls: deleteTemplateData fills it from a revision lookup, and
		/// getTemplateNames sets only its ID to 1. The field keeps whatever the last of them wrote.
		/// </summary>
		private PanelRevision udtPanelRevision = new PanelRevision();

		public TemplateManager()
		{

		}

		public int getTemplateData(int intCustomerID, string strTemplateName, ref FACP objPanelObject)
		{
			try
			{
				return getData(intCustomerID, FACPType.Template, strTemplateName, ref objPanelObject);

			}
			catch (Exception e)
			{
				return -1;
			}

		}

		public int addTemplateData(int intCustomerID, int intRevisionID, string strTemplateName, ref FACP objPanelObject)
		{
			try
			{
				string strQuery;

				// Duplicate Check
				strQuery = "Select COUNT(*) from Template where strTemplateName = '" + SqlText.Escape(strTemplateName) + "' AND lngPanelRevisionID= " + intRevisionID;
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionStringDownloadDB);
				int intCount = Int32.Parse(myData.ExecuteScalar(strQuery, CommandType.Text).ToString());
				// Name and revision ID together must be new; a count of 1 or more returns 1 and
				// adds nothing.
				if (intCount > 0)
				{
					return 1;
				}

				return addData(intCustomerID, FACPType.Template, strTemplateName, ref objPanelObject);
			}
			catch (Exception e)
			{
				return -1;
			}

		}

		public int deleteTemplateData(string strTemplateName)
		{
			try
			{
				string strQuery;
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionStringDownloadDB);
				// The revision is found by fixed description text, and its ID scopes both the
				// check and the delete.
				udtPanelRevision = getPanelRevision("5/10 Zones Conv.");
				//Check if Template Exists?

				DataSet ds = new DataSet();
				// The name is trimmed, so " T1 " matches a stored T1.
				strQuery = "Select * from Template WHERE lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " And  strTemplateName = '" + SqlText.Escape(strTemplateName.Trim()) + "'";
				ds = myData.ExecuteDataSet(strQuery, CommandType.Text);
				if (ds.Tables[0].Rows.Count == 0)
				{
					//Doesnt exist to delete Return Error
					return 1;
				}

				strQuery = "DELETE FROM Template WHERE lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " And ";
				strQuery = strQuery + " strTemplateName = '" + SqlText.Escape(strTemplateName.Trim()) + "'";

				int intCount = myData.ExecuteQuery(strQuery);

				// Returns 0 when any row was removed, and 2 when the row the check found was not
				// removed.
				if (intCount > 0)
				{
					return 0;
				}
				else
				{
					return 2;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
				return -1;
			}

		}
		public int getTemplateNames(ref string[] strNames)
		{
			try
			{
				udtPanelRevision.lngPanelRevisionID = 1;
				string strQuery = "SELECT strTemplateName FROM Template WHERE lngPanelRevisionID= " + udtPanelRevision.lngPanelRevisionID;
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionStringDownloadDB);
				DataSet ds = myData.ExecuteDataSet(strQuery, CommandType.Text);
				if (ds.Tables[0].Rows.Count == 0)
				{
					return 1;
				}
				for (int cntRows = 0; cntRows < ds.Tables[0].Rows.Count; cntRows++)
				{
					// Row i lands in strNames[i], so the caller must supply one slot per row. Too
					// few slots throws and returns -1 after the earlier slots are filled.
					strNames[cntRows] = ds.Tables[0].Rows[cntRows][0].ToString();
				}
				return 0;

			}
			catch (Exception e)
			{
				return -1;
			}

		}
		public int getTemplateCount(int intPanelRevisionID)
		{
			int intTempCount = 0;
			DataSet ds = new DataSet();
			string strQuery = null;

			try
			{
				if (intPanelRevisionID != 0)
					strQuery = "SELECT * FROM Template WHERE lngPanelRevisionID= " + intPanelRevisionID;

				DataAccessLayerBaseClass myAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionStringDownloadDB);
				ds = myAccess.ExecuteDataSet(strQuery, CommandType.Text);
				// Three matching rows return 3, and no rows return 0.
				if (ds.Tables[0].Rows.Count > 0)
				{
					intTempCount = ds.Tables[0].Rows.Count;
				}
				return intTempCount;
			}
			catch (Exception e)
			{
				intTempCount = -1;
				return intTempCount;
			}
		}
	}
}
