/*
 * Keeps customer records in a Customer table reached through an ODBC data access layer built from
 * strConnectionString, with methods that load one or all rows, insert, update and delete rows, and
 * look up an ID by phone number. A second group keeps the strInUse column, a list of PC names
 * joined by ';', by reading it through GetInUseData, changing the list in memory and writing the
 * whole string back with an UPDATE. Each method opens its own data access object, checks with
 * COUNT(*) that the customer exists where it needs one, and returns an int: 0 for success, -1 for
 * a caught exception, and positive codes whose meaning differs per method.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
	using System;
	using System.Data;
	using System.Configuration;
	using System.Collections;
	using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

	/// <summary>
	/// Binary serialization writes every field of an instance, the public strConnectionString among
	/// them.
	/// </summary>
	[Serializable]
	public class Customer
	{
		private int intCustomerID;
		private string strFirstName;
		private string strLastName;
		private string strStreet1;
		private string strStreet2;
		private string strCity;
		private string strState;
		private string strZipCode;
		private string strPhoneNumber;
		private string strPanelType;
		private string strInUse;//Semicolon separated names of the PCs that have this customer in use.
		/// <summary>
		/// Holds the Message of the last exception caught by getCustomer(ref ArrayList),
		/// UpdateCustomer, SaveCustomer or DeleteCustomer; the other methods drop the exception,
		/// and the property over this field is private.
		/// </summary>
		private string strCustError;
		string strPanelPhoneNumber;//Stores Phone number of the panel.

		public int CustomerID
		{
			get { return intCustomerID; }
			// A negative value is stored as 0, so -5 becomes 0. The load methods write
			// intCustomerID directly, so this applies only to assignments through the property,
			// such as the one in SaveCustomer.
			set
			{
				if (value < 0)
				{
					intCustomerID = 0;
				}
				else
				{
					intCustomerID = value;
				}
			}
		}

		public string FirstName
		{
			get { return strFirstName; }
			set { strFirstName = value; }
		}

		public string LastName
		{
			get { return strLastName; }
			set { strLastName = value; }
		}

		public string Street1
		{
			get { return strStreet1; }
			set { strStreet1 = value; }
		}

		public string Street2
		{
			get { return strStreet2; }
			set { strStreet2 = value; }
		}

		public string City
		{
			get { return strCity; }
			set { strCity = value; }
		}
		public string State
		{
			get { return strState; }
			set { strState = value; }
		}

		public string ZipCode
		{
			get { return strZipCode; }
			set { strZipCode = value; }
		}

		public string PhoneNumber
		{
			get { return strPhoneNumber; }
			set { strPhoneNumber = value; }
		}

		//Valid PC Names should be captured at the Frontend and used to check for another
		//machine that might be trying to access the same data concurrently.
		//maintained in the customer table.
		private string InUse
		{
			get { return strInUse; }
			set { strInUse = value; }
		}

		public string PanelType
		{
			get { return strPanelType; }
			set { strPanelType = value; }
		}

		private string CustomerError
		{
			get { return strCustError; }
			set { strCustError = value; }
		}

		public string PanelPhoneNumber
		{
			get { return strPanelPhoneNumber; }
			set { strPanelPhoneNumber = value; }
		}

		/// <summary>
		/// Built per instance by joining three appSettings values in this order with no separator;
		/// a missing key adds nothing, since AppSettings returns null for it and string
		/// concatenation treats null as empty.
		/// </summary>
		public string strConnectionString = ConfigurationManager.AppSettings["ConnectionString"]+
			ConfigurationManager.AppSettings["DownloadDBPathConventional"]+
			ConfigurationManager.AppSettings["Credentials"];

		public Customer()
		{
		}

		/// <summary>
		/// Fills the passed-in objCustomer, not this instance. Returns 0 when a row with the ID
		/// exists, 1 for an ID of 0 or no matching row, -2 on an IOException and -1 on any other
		/// exception, without recording its message.
		/// </summary>
		public int getCustomer(ref Customer objCustomer, int intCustomerID)
		{
			try
			{
				string strOdbcQuery;
				DataSet myDataSet = new DataSet();
				// An ID of 0 is treated as no customer and returns 1 before any database access.
				if (intCustomerID == 0)
				{
					return 1;
				}
				strOdbcQuery = "SELECT * FROM Customer WHERE lngCustomerID = " + intCustomerID;
				// Rebuilds the connection string from the same three settings as the field
				// initializer and overwrites the field on this instance.
				strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathConventional"] + ConfigurationManager.AppSettings["Credentials"];
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				myDataSet = myData.ExecuteDataSet(strOdbcQuery, CommandType.Text);
				if (myDataSet.Tables[0].Rows.Count > 0)
				{
					// If several rows matched, each overwrites the previous one, so objCustomer
					// ends with the values of the last row.
					foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
					{
						// A DBNull ID turns into an empty string, which int.Parse rejects, so the
						// method returns -1.
						objCustomer.intCustomerID = int.Parse(myDataRow["lngCustomerID"].ToString());
						objCustomer.strFirstName = myDataRow["strFirstName"].ToString();
						objCustomer.strLastName = myDataRow["strLastName"].ToString();
						objCustomer.strStreet1 = myDataRow["strStreet1"].ToString();
						objCustomer.strStreet2 = myDataRow["strStreet2"].ToString();
						objCustomer.strCity = myDataRow["strCity"].ToString();
						objCustomer.strState = myDataRow["strState"].ToString();
						objCustomer.strZipCode = myDataRow["strZipCode"].ToString();
						objCustomer.strPhoneNumber = myDataRow["strPhoneNumber"].ToString();
						objCustomer.strInUse = myDataRow["strInUse"].ToString();
						objCustomer.strPanelType = myDataRow["strPanelType"].ToString();
						// Text columns that hold DBNull become empty strings, since
						// DBNull.ToString returns "".
						objCustomer.strPanelPhoneNumber = myDataRow["strPanelPhoneNo"].ToString();//strPanelPhoneNumber from table
					}

					return 0;
				}
				else
				{
					return 1;
				}
			}

			catch (System.IO.IOException)
			{
				return -2;
			}

			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Appends one new Customer per table row to udtCustomerList without clearing it, so two
		/// calls with the same list give each customer twice. Returns 0 when rows were read, 1 for
		/// an empty table with the list untouched, -2 on IOException, and -1 otherwise with the
		/// message kept in strCustError.
		/// </summary>
		public int getCustomer(ref ArrayList udtCustomerList)
		{
			try
			{
				string strOdbcQuery = "SELECT * FROM Customer";
				DataSet myDataSet = new DataSet();
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				myDataSet = myData.ExecuteDataSet(strOdbcQuery, CommandType.Text);
				if (myDataSet.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
					{
						Customer objCustomer = new Customer();

						objCustomer.intCustomerID = int.Parse(myDataRow["lngCustomerID"].ToString());
						objCustomer.strFirstName = myDataRow["strFirstName"].ToString();
						objCustomer.strLastName = myDataRow["strLastName"].ToString();
						objCustomer.strStreet1 = myDataRow["strStreet1"].ToString();
						objCustomer.strStreet2 = myDataRow["strStreet2"].ToString();
						objCustomer.strCity = myDataRow["strCity"].ToString();
						objCustomer.strState = myDataRow["strState"].ToString();
						objCustomer.strZipCode = myDataRow["strZipCode"].ToString();
						objCustomer.strPhoneNumber = myDataRow["strPhoneNumber"].ToString();
						objCustomer.strInUse = myDataRow["strInUse"].ToString();
						objCustomer.strPanelType = myDataRow["strPanelType"].ToString();
						objCustomer.strPanelPhoneNumber = myDataRow["strPanelPhoneNo"].ToString();

						udtCustomerList.Add(objCustomer);
					}

					return 0;
				}
				else
				{
					return 1;
				}
			}

			catch (System.IO.IOException)
			{
				return -2;
			}

			catch (Exception e)
			{
				strCustError = e.Message;
				return -1;
			}
		}

		/// <summary>
		/// Writes this instance's field values into the row whose lngCustomerID equals the
		/// argument; the instance's own CustomerID is not used. An empty or null first name returns
		/// 1 with no query; otherwise the method returns 0 when a row changed, 5 when none did, and
		/// -1 on exception. Each text value passes through SqlText.Escape before it goes between
		/// single quotes.
		/// </summary>
		public int UpdateCustomer(int intCustomerID)
		{
			try
			{
				if (string.IsNullOrEmpty(strFirstName))
				{
					return 1;
				}

				DataAccessLayerBaseClass myData;
				string strOdbcQuery = "UPDATE Customer SET strFirstName = '" + SqlText.Escape(strFirstName);

				strOdbcQuery = strOdbcQuery + "', strLastName = '" + SqlText.Escape(strLastName) + "' , strStreet1 = '";

				strOdbcQuery = strOdbcQuery + SqlText.Escape(Street1) + "', " + "strStreet2 = '" + SqlText.Escape(Street2) + "', ";

				strOdbcQuery = strOdbcQuery + "strCity = '" + SqlText.Escape(strCity) + "' , strState = '" + SqlText.Escape(strState) + "', strZipCode = '" + SqlText.Escape(strZipCode) + "' , ";

				strOdbcQuery = strOdbcQuery + "strPhoneNumber = '" + SqlText.Escape(strPhoneNumber) + "' , strInUse = '" + SqlText.Escape(strInUse) + "' , ";

				strOdbcQuery = strOdbcQuery + "strPanelType = '" + SqlText.Escape(strPanelType) + "' , strPanelPhoneNo = '" + SqlText.Escape(strPanelPhoneNumber) + "' ";

				strOdbcQuery = strOdbcQuery + "WHERE lngCustomerID = " + intCustomerID;

				myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				int intCount = myData.ExecuteQuery(strOdbcQuery);

				if (intCount > 0)
				{
					return 0;
				}
				else
				{
					return 5;
				}
			}

			catch (Exception e)
			{
				strCustError = e.Message;
				return -1;
			}
		}

		/// <summary>
		/// Inserts this instance as a new row with lngCustomerID left out of the column list, then
		/// stores MAX(lngCustomerID) in CustomerID as the new row's ID. Returns 1 for an empty
		/// first name, 4 when the insert affected no rows, and -1 on exception.
		/// </summary>
		public int SaveCustomer()
		{
			try
			{

				if (string.IsNullOrEmpty(strFirstName))
				{
					return 1;
				}
				string strOdbcQuery;
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);

				strOdbcQuery = "INSERT INTO Customer ( strFirstName, strLastName, strStreet1, strStreet2, strCity, strState, strZipCode, " +
					"strPhoneNumber, strInUse , strPanelType ,strPanelPhoneNo ) " +
					"Values( '" + SqlText.Escape(strFirstName) + "', '" + SqlText.Escape(strLastName) + "', '" + SqlText.Escape(strStreet1) + "', '" +
					SqlText.Escape(strStreet2) + "', '" + SqlText.Escape(strCity) + "', '" + SqlText.Escape(strState) + "', '" + SqlText.Escape(strZipCode) + "', '" + SqlText.Escape(strPhoneNumber) +
					"', '" + SqlText.Escape(strInUse) + "', '" + SqlText.Escape(strPanelType) + "', '" + SqlText.Escape(strPanelPhoneNumber) + "')";

				int intCount = myData.ExecuteQuery(strOdbcQuery);

				if (intCount > 0)
				{

					strOdbcQuery = "Select MAX (lngCustomerID) FROM Customer";
					int intCustID = int.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
					// If the highest ID is 0 or less, CustomerID keeps its old value and the
					// method still returns 0.
					if (intCustID > 0)
					{
						CustomerID = intCustID;
					}
					return 0;
				}
				else
				{
					return 4;
				}
			}

			catch (Exception e)
			{
				strCustError = e.Message;
				return -1;
			}
		}

		/// <summary>
		/// Returns 1 when no row has the ID, 0 after the row is deleted and
		/// Manager.deleteAnnBusDescrption has run for the same ID, 4 when the DELETE affected no
		/// rows, and -1 on exception with the message stored.
		/// </summary>
		public int DeleteCustomer(int intCustomerID)
		{
			try
			{
				string strOdbcQuery = "Select COUNT(*) from Customer where lngCustomerID = " + intCustomerID;
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				int intCount = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
				if (intCount == 0)
				{
					return 1;
				}
				strOdbcQuery = "DELETE * FROM Customer where lngCustomerID = " + intCustomerID;
				int intCount1 = myData.ExecuteQuery(strOdbcQuery);
				if (intCount1 > 0)
				{
					// Runs only after the customer row is gone; if it throws, the catch returns -1
					// although the row was already deleted.
					Manager.deleteAnnBusDescrption(intCustomerID);
					return 0;
				}
				else
				{
					return 4;
				}
			}
			catch (Exception e)
			{
				strCustError = e.Message;
				return -1;
			}
		}

		/// <summary>
		/// Returns the customer ID stored with the phone number, 0 when the number is null or no
		/// row has it, and -1 on exception. The match is on the whole strPhoneNumber text, and when
		/// several rows share a number the ID is whichever one ExecuteScalar reports.
		/// </summary>
		public int GetCustomerID(string strPhoneNo)
		{
			try
			{
				string strOdbcQuery = null;
				int intCustomerID = 0;

				if (strPhoneNo != null)
				{
					DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);

					strOdbcQuery = "Select COUNT(*) from customer where strPhoneNumber = '" + SqlText.Escape(strPhoneNo) + "'";
					int intCount = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
					if (intCount > 0)
					{
						strOdbcQuery = "SELECT lngCustomerID from Customer WHERE strPhoneNumber = '" + SqlText.Escape(strPhoneNo) + "'";
						intCustomerID = int.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());

					}
					else
						return 0;
				}

				return intCustomerID;
			}

			catch (Exception e)
			{
				return -1;
			}
		}

		/// <summary>
		/// Fills udtInUseList with one customer's PC names: "PC1;PC2" gives ["PC1", "PC2"], and a
		/// trailing ';' adds an empty entry. Returns 1 for a missing customer, 2 when strInUse is
		/// blank or reads as null (ToString then throws NullReferenceException), and 0 after
		/// filling. The remove, add and write-access methods below build on it.
		/// </summary>
		public int GetInUseData(int intCustomerID, ref ArrayList udtInUseList)
		{
			try
			{
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int tmpCout = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
				if (tmpCout > 0)
				{
					strOdbcQuery = "SELECT strInUse from Customer WHERE lngCustomerID = " + intCustomerID;
					try
					{

						DataAccessLayerBaseClass myData1 = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
						string tmpInUse = myData1.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString();
						if (tmpInUse.Trim() != "")
						{
							string[] strData = tmpInUse.Split(';');
							// The list is cleared only once a non-blank value is found, so a
							// return of 2 leaves the caller's earlier entries in place.
							udtInUseList.Clear();
							if (strData.Length > 0)
							{
								for (int cntData = 0; cntData < strData.Length; cntData++)
									udtInUseList.Add(strData[cntData]);
							}
						}
						else
						{
							return 2;
						}
						return 0;
					}
					catch (System.NullReferenceException)
					{
						return 2;
					}
				}
				else
				{
					return 1;

				}

			}
			catch (Exception e)
			{
				return -1;
			}
		}

		// This function is used to get the in  use data of all customerId 

		public int GetInUseData(ref ArrayList udtInUseList)
		{
			// Gathers the PC names of every customer into one flat list, cleared first, with no
			// record of which customer each name came from, so a PC listed on two customers
			// appears twice. Returns 2 when the table has no rows, 0 otherwise even if no name was
			// found, and -1 on exception.
			try
			{
				udtInUseList.Clear();
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT * from Customer";
				DataSet myDataSet = myData.ExecuteDataSet(strOdbcQuery, CommandType.Text);
				if (myDataSet.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
					{
						// A failure while reading one row is ignored, so the remaining rows are
						// still collected.
						try
						{
							string strInUse = myDataRow["strInUse"].ToString();

							if (strInUse.Trim() != "")
							{
								string[] strData = strInUse.Split(';');
								if (strData.Length > 0)
								{
									for (int cntData = 0; cntData < strData.Length; cntData++)
										udtInUseList.Add(strData[cntData]);
								}
							}
						}

						catch (Exception e)
						{
							// Meaning there are no pc's in use, so just ignore and move to the next record 

						}
					}
				}
				else
				{
					return 2;
				}

				return 0;
			}
			catch (System.NullReferenceException)
			{
				return -1;
			}
			catch (Exception e)
			{
				return -1;
			}
		}

		/// <summary>
		/// Only reads: returns 2 when strCustomerPCName is already one of the names, 0 when it is
		/// not or the column reads as null, 1 for a missing customer, and -1 on exception. String
		/// == compares ordinally and is case-sensitive, so "pc1" does not match "PC1".
		/// </summary>
		public int CheckCustomerInUseData(int intCustomerID, string strCustomerPCName)
		{
			try
			{
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int tmpCout = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
				if (tmpCout > 0)
				{
					strOdbcQuery = "SELECT strInUse from Customer WHERE lngCustomerID = " + intCustomerID;
					try
					{

						string tmpInUse = myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString();
						if (tmpInUse.Trim() != "")
						{
							string[] strData = tmpInUse.Split(';');
							if (strData.Length > 0)
							{
								for (int cntData = 0; cntData < strData.Length; cntData++)
								{
									if (strData[cntData] == strCustomerPCName)
									{
										//The current User is already there in the list, so return 'User Found' error code
										return 2;
									}
								}
							}
						}

						//From the above for loop if the loop doesnt find the current User Name, then proceed to add the name
						//So just return 0 and proceed with adding the name in AddCustomerToInUseCustData function.
						return 0;
					}
					catch (System.NullReferenceException)
					{
						return 0;
					}
				}
				else
				{
					return 1;

				}
			}
			catch (Exception)
			{
				return -1;
			}
		}

		//This function is used to reomove the calling pcname from the usernames available in the inuse string 
		public int RemoveCustomerFromInUseCustData(int intCustomerID, string strCustomerPCName)
		{
			// Removes the first entry equal to strCustomerPCName and writes the rest back joined
			// by ';', so "A;B;C" without "B" becomes "A;C". When GetInUseData does not return 0,
			// an empty string is written. Returns 0 when the UPDATE changed a row, 1 when it did
			// not, 2 for a missing customer (the add and write-access methods use 3), and -1 on
			// exception.
			try
			{
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int tmpCout = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
				if (tmpCout > 0)
				{
					ArrayList myInUseData = new ArrayList();
					string strNewPCList = "";
					//Get the PC List
					int intStatus = GetInUseData(intCustomerID, ref myInUseData);
					//Remove the calling PCname from the list 
					if ((intStatus == 0) && (myInUseData.Count > 0))
					{
						foreach (object obj in myInUseData)
						{
							string PCNameToRemove = (string)obj;
							if (strCustomerPCName == PCNameToRemove)
							{
								//remove the existing pc name from the list
								myInUseData.Remove(PCNameToRemove);
								// The break is needed: removing from an ArrayList during its
								// foreach makes the next MoveNext throw InvalidOperationException,
								// which would end in the -1 catch.
								break;
							}
						}
						//append each PC name with a ";" to form the string.
						foreach (object obj in myInUseData)
						{
							string PCNameList = (string)obj;
							// The first piece starts the string, and a blank one there is replaced
							// by the next; each later piece follows a ';'.
							if (strNewPCList.Trim().Length != 0)
							{
								strNewPCList = strNewPCList + ";" + PCNameList;
							}
							else
							{
								strNewPCList = PCNameList;
							}
						}
					}
					strOdbcQuery = "UPDATE Customer SET strInUse = '" + SqlText.Escape(strNewPCList) + "' WHERE lngCustomerID= " + intCustomerID;
					intStatus = myData.ExecuteQuery(strOdbcQuery);
					if (intStatus > 0)
					{
						return 0;
					}
					else
					{
						return 1;
					}


				}
				else
				{
					return 2;
				}
			}
			catch (Exception)
			{
				return -1;
			}
		}

		//This function is used to add the calling pcname to the usernames available in the inuse string 
		public int addCustomerToInUseCustData(int intCustomerID, string strCustomerPCName)
		{
			// Appends strCustomerPCName to the end of the list: "A;B" plus "C" becomes "A;B;C",
			// and a blank or null column becomes just "C". Returns 2 without writing when the name
			// is already present, 3 for a missing customer, 0 or 1 as the UPDATE does or does not
			// change a row, and -1 on exception.
			try
			{
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int tmpCout = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
				if (tmpCout > 0)
				{
					ArrayList myInUseData = new ArrayList();
					string strNewPCList = "";
					//Get the PC List
					int intStatus = GetInUseData(intCustomerID, ref myInUseData);
					if ((intStatus == 0) && (myInUseData.Count > 0))
					{
						foreach (object obj in myInUseData)
						{
							string PCNameToRemove = (string)obj;
							if (strCustomerPCName == PCNameToRemove)
							{
								return 2;
							}
						}
						//append each PC name with a ";" to form the string.
						foreach (object obj in myInUseData)
						{
							string PCNameList = (string)obj;
							if (strNewPCList.Trim().Length != 0)
							{
								strNewPCList = strNewPCList + ";" + PCNameList;
							}
							else
							{
								strNewPCList = PCNameList;
							}
						}
						if (strNewPCList.Trim().Length != 0)
						{
							strNewPCList = strNewPCList + ";" + strCustomerPCName;
						}
						else
						{
							strNewPCList = strCustomerPCName;
						}
					}
					else
					{
						strNewPCList = strCustomerPCName;
					}
					strOdbcQuery = "UPDATE Customer SET strInUse = '" + SqlText.Escape(strNewPCList) + "' WHERE lngCustomerID= " + intCustomerID;
					intStatus = myData.ExecuteQuery(strOdbcQuery);
					if (intStatus > 0)
					{
						return 0;
					}
					else
					{
						return 1;
					}


				}
				else
				{
					return 3;
				}
			}
			catch (Exception)
			{
				return -1;
			}
		}

		//This functions is used to re order the username list such that the calling name is available at the first 
		//in the list 
		public int getWriteAccess(int intCustomerID, string strCustomerPCName)
		{
			// Moves strCustomerPCName to the front of the list: "A;B;C" with caller "C" becomes
			// "C;A;B", and a caller not in the list is put in front, so "A;B" with "D" gives
			// "D;A;B". Returns 2 without writing when the caller is already first, 3 for a missing
			// customer, 0 or 1 from the UPDATE, and -1 on exception.
			try
			{
				DataAccessLayerBaseClass myData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int tmpCout = Int32.Parse(myData.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());
				if (tmpCout > 0)
				{
					ArrayList myInUseData = new ArrayList();
					string strNewPCList = "";
					//Get the PC List
					int intStatus = GetInUseData(intCustomerID, ref myInUseData);
					if ((intStatus == 0) && (myInUseData.Count > 0))
					{
						if (strCustomerPCName == myInUseData[0].ToString())
						{
							return 2;
						}
						//Remove the calling PCname from the list 
						foreach (object obj in myInUseData)
						{
							string PCNameToRemove = (string)obj;
							if (strCustomerPCName == PCNameToRemove)
							{
								myInUseData.Remove(PCNameToRemove);
								// As in the remove method, the loop stops right after the change
								// to the list being enumerated, and only the first matching entry
								// is dropped.
								break;
							}
						}
						//append each PC name with a ";" to form the string.
						foreach (object obj in myInUseData)
						{
							string PCNameList = (string)obj;
							if (strNewPCList.Trim().Length != 0)
							{
								strNewPCList = strNewPCList + ";" + PCNameList;
							}
							else
							{
								strNewPCList = PCNameList;
							}
						}
						if (strNewPCList.Trim().Length != 0)
						{
							strNewPCList = strCustomerPCName + ";" + strNewPCList;
						}
						else
						{
							strNewPCList = strCustomerPCName;
						}
					}
					else
					{
						strNewPCList = strCustomerPCName;
					}

					strOdbcQuery = "UPDATE Customer SET strInUse = '" + SqlText.Escape(strNewPCList) + "' WHERE lngCustomerID= " + intCustomerID;
					intStatus = myData.ExecuteQuery(strOdbcQuery);
					if (intStatus > 0)
					{
						return 0;
					}
					else
					{
						return 1;
					}


				}
				else
				{
					return 3;
				}
			}
			catch (Exception)
			{
				return -1;
			}
		}

		//This function gets the FACP PhoneNo from the Database
		public int getPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
		{
			// Copies the stored strPanelPhoneNo into strPanelPhNo and returns 0 when it is not
			// empty. Returns 2 when it is empty or reads as null, 1 for a missing customer, and -1
			// on exception. The same scalar query can run up to three times. Only the null path
			// also sets the PanelPhoneNumber property (to ""); success leaves the property
			// unchanged.
			try
			{
				DataAccessLayerBaseClass myDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int intCount = Int32.Parse(myDataAccessLayer.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());

				if (intCount > 0)
				{
					strOdbcQuery = "SELECT strPanelPhoneNo from Customer WHERE lngCustomerID = " + intCustomerID;
					try
					{
						if (myDataAccessLayer.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString() == null)
						{
							return 2;
						}
						else
						{
							if (myDataAccessLayer.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString() == "")
							{
								return 2;
							}
							else
							{
								strPanelPhNo = myDataAccessLayer.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString();
								return 0;
							}
						}
					}
					catch (System.NullReferenceException)
					{
						strPanelPhNo = "";
						PanelPhoneNumber = strPanelPhNo;
						return 2;
					}
				}
				else
				{
					return 1;
				}
			}

			catch (Exception e)
			{
				return -1;
			}
		}



		//This function set the FACP PhoneNo to the Database 
		public int setPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
		{
			// Writes strPanelPhNo into the customer's strPanelPhoneNo column; a null argument
			// becomes "" and is handed back through the ref parameter. Returns 0 when a row
			// changed, 3 when none did, 1 for a missing customer, and -1 on exception.
			try
			{
				DataAccessLayerBaseClass myDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ODBC, strConnectionString);
				string strOdbcQuery = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
				int intCount = Int32.Parse(myDataAccessLayer.ExecuteScalar(strOdbcQuery, CommandType.Text).ToString());

				if (intCount > 0)
				{
					if (strPanelPhNo == null)
						strPanelPhNo = "";
					// The property is set before the UPDATE runs, so it holds the new number even
					// when the method returns 3 or -1.
					PanelPhoneNumber = strPanelPhNo;
					strOdbcQuery = "UPDATE Customer SET Customer.strPanelPhoneNo = '" + SqlText.Escape(strPanelPhNo) + "' WHERE Customer.lngCustomerID= " + intCustomerID;

					int intIntStatus = myDataAccessLayer.ExecuteQuery(strOdbcQuery);

					if (intIntStatus > 0)
						return 0;
					else
						return 3;
				}
				else
				{

					return 1;
				}
			}

			catch (Exception e)
			{
				return -1;
			}
		}

	}
}
