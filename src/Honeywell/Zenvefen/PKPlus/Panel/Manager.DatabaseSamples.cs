using System;
using System.Linq;
using System.Data;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

using Honeywell.Zenvefen.PKPlus.Application;

//This manager class contains functions to perform operations on the database

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        //A function to read data from any table, in this case feature table
        public int getDataForReader()
        {
            int intRetVal = 0;

            try
            {
                string strQuery1 = "Select * from Features";

                //Get the Data Access Factory instances
                dataAccessFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessOleDb, strConnectionStringFixedDB);

                //Return the resultset via database reader
                IDataReader dataReader = dataAccessFixed.ExecuteDataReader(strQuery1, CommandType.Text);

                while (dataReader.Read())
                {

                    string strTempName = dataReader["FeatureName"].ToString();
                }
                dataReader.Close();
            }
            catch (Exception ex)
            {
                intRetVal = -1;
                System.Console.Write("\n" + ex.Message);
                throw ex;
            }
            finally
            {

            }

            return intRetVal;
        }

        //A manager function to insert the data in any table requested, in this example the value 10 into the temp table
        public int InsertData()
        {
            int intRetVal = 0;
            try
            {
                string strQu = "INSERT INTO temp VALUES(10)";
                int result = dataAccessFixed.ExecuteQuery(strQu);
            }
            catch (Exception ex)
            {
                intRetVal = -1;
                System.Console.Write("\n" + ex.Message);
                throw ex;
            }

            return intRetVal;
        }

        public int InsertDataForBlob()
        {
            int intRetVal = 0;
            MyObject obj = new MyObject();
            obj.n1 = 90;
            obj.n2 = 77;
            obj.str = "trial";


            BlobManager bm = new BlobManager();

            try
            {
                byte[] b = bm.SerializeObject(obj);
                
                string strWithBlob = "insert into Info (ObjInfo) values (@blob)";
                IDataParameter[] Parameters = new IDataParameter[1];

                System.Data.OleDb.OleDbParameter paramBlob = new System.Data.OleDb.OleDbParameter("@blob", System.Data.OleDb.OleDbType.VarBinary);
                paramBlob.Value = b;
                Parameters[0] = paramBlob;

                int result = dataAccessConfigure.ExecuteQuery(strWithBlob, Parameters);
            }
            catch (Exception ex)
            {
                intRetVal = -1;
                System.Console.Write("\n" + ex.Message);
                throw ex;
            }

            return intRetVal;
        }

    }
}
