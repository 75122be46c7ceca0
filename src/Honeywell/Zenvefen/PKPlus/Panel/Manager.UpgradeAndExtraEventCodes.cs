/*
 * Upgrades saved panel configurations and the database schema they live in.
 * UpdateROCITBlobExistingCustomers reads every ConfigDetails row, rebuilds a FACP from its binary
 * blobs and passes it, by its detector array length, to FillExtraMNSEventCode or
 * FillExtraLiteConnectEventCodes. Those two methods copy the station event codes aside, reload the
 * code tables through getEventTypeCodesFromDB, put the old codes back at their new positions and
 * report whether the array grew, which decides which blobs are written back. AddColumnsInConfigDB
 * adds the columns and version tables when they are missing, and IsROCITDataPresent checks for one
 * of those columns. The update writes the RecordOfCompletion and InspectionTesting columns, so
 * they must exist first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
	public partial class Manager
	{
        /// <summary>
        /// Rewrites the record of completion, inspection testing and event code blobs of every
        /// stored configuration. For each ConfigDetails row it deserializes SystemInfo and
        /// DeviceInfo through objBlob, loads the ROC and IT objects when present, runs the event
        /// code fill for the panel kind, fills the common ROC/IT fields and issues one UPDATE keyed
        /// by CustomerId and ConfigType. It returns nothing; any error in a row skips only that
        /// row, and an error in the outer query ends the run silently.
        /// </summary>
        private void UpdateROCITBlobExistingCustomers()
        {
            try
            {
                
                // Set from the fill method's result; true means the event code arrays were
                // rebuilt, so SystemInfo and DeviceInfo must be written back as well.
                bool blnIsDataModified = false;
                FACP objFacp = new FACP();
                // These bytes come from a default FACP; for each row they are replaced by the
                // serialization of that row's objects before the UPDATE uses them.
                byte[] tempROCBytes = objBlob.SerializeObject(objFacp.recordOfCompletion);
                byte[] tempITBytes = objBlob.SerializeObject(objFacp.inspectionTesting);
                IDataParameter[] objParams = null;
                DataSet dsConfigDetails = new DataSet();

                string strQuery = "select * from ConfigDetails";
                // Reads through the dataAccessConfigure field, the same accessor the per-row
                // UPDATE uses, so reads and writes go to the same database.
                dsConfigDetails = dataAccessConfigure.ExecuteDataSet(strQuery, CommandType.Text);
                // With no rows the loop is skipped and nothing is written.
                if (dsConfigDetails.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsConfigDetails.Tables[0].Rows)
                    {
                        // Per-row guard: a failed cast, deserialization or update for one
                        // configuration is swallowed and the loop moves on to the next row.
                        try
                        {
                        // A fresh FACP for each row, so ROC, IT and config objects from the
                        // previous row never carry over into this one.
                        objFacp = new FACP();
                        byte[] tempSystemInfoBytes = (byte[])dr["SystemInfo"];
                        objFacp.systemConfigData = (SystemConfiguration)objBlob.deserialize(tempSystemInfoBytes);

                        byte[] tempDeviceInfoBytes = (byte[])dr["DeviceInfo"];
                        objFacp.deviceConfigData = (DeviceConfiguration)objBlob.deserialize(tempDeviceInfoBytes);

                        // Compares the runtime type with DBNull's; when the column is null, the
                        // new FACP keeps its default ROC and IT objects, which are then filled and
                        // saved. The InspectionTesting column is read only inside this check and
                        // is cast to bytes there as well.
                        if (dr["RecordOfCompletion"].GetType() != DBNull.Value.GetType())
                        {
                            tempROCBytes = (byte[])dr["RecordOfCompletion"];
                            objFacp.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objBlob.deserialize(tempROCBytes);

                            tempITBytes = (byte[])dr["InspectionTesting"];
                            objFacp.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTesting)objBlob.deserialize(tempITBytes);                            
                        }
                        // A detector array length of 99 or 318 takes the MNS path; every other
                        // length goes to the LiteConnect method, which acts only on length 50 and
                        // otherwise returns false.
                        if (objFacp.deviceConfigData.detector.Length == 99 || objFacp.deviceConfigData.detector.Length == 318)
                        {
                            blnIsDataModified = FillExtraMNSEventCode(ref objFacp);
                        }
                        else
                        {
                            blnIsDataModified = FillExtraLiteConnectEventCodes(ref objFacp);
                        }
                        // These two fills run for every row whatever the event code result, so the
                        // ROC and IT blobs are rewritten on every pass.
                        FillFACPITROCCommonFields(ref objFacp);
                        FillFACPROCCommonFields(ref objFacp);
                        tempROCBytes = objBlob.SerializeObject(objFacp.recordOfCompletion);
                        tempITBytes = objBlob.SerializeObject(objFacp.inspectionTesting);
                        // Unchanged event codes write only the two ROC/IT blobs; rebuilt codes
                        // also write the system and device blobs in the other branch.
                        if (!blnIsDataModified)
                        {
                            // OleDb binds these parameters by position, not by name, so the array
                            // order must follow the placeholders: ROC, IT, customer id,
                            // configuration type.
                            strQuery = "update ConfigDetails set RecordOfCompletion=@RecordOfCompletion,InspectionTesting=@InspectionTesting where CustomerId = @CustomerId and ConfigType = @strConfigurationName";
                            objParams = new IDataParameter[4];

                            System.Data.OleDb.OleDbParameter paramRecordOfCompletion = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                            paramRecordOfCompletion.Value = tempROCBytes;
                            objParams[0] = paramRecordOfCompletion;

                            System.Data.OleDb.OleDbParameter paramInspectionTesting = new System.Data.OleDb.OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                            paramInspectionTesting.Value = tempITBytes;
                            objParams[1] = paramInspectionTesting;

                            System.Data.OleDb.OleDbParameter param1 = new System.Data.OleDb.OleDbParameter("@intCustomerId", OleDbType.Integer);
                            // Key values come from the row being processed, so the UPDATE touches
                            // only the record it was read from.
                            param1.Value = dr["CustomerId"];
                            objParams[2] = param1;

                            System.Data.OleDb.OleDbParameter param2 = new System.Data.OleDb.OleDbParameter("@strConfigurationName", OleDbType.VarChar);
                            param2.Value = dr["ConfigType"];
                            objParams[3] = param2;
                        }
                        else
                        {
                            // Re-serialized because the MNS or LiteConnect fill changed the
                            // station event codes in systemConfigData and may have changed module
                            // type descriptions in deviceConfigData.
                            tempSystemInfoBytes = objBlob.SerializeObject(objFacp.systemConfigData);
                            tempDeviceInfoBytes = objBlob.SerializeObject(objFacp.deviceConfigData);

                            // Positional order here is ROC, IT, system config, device config, then
                            // the two key columns, and objParams must be filled in that order.
                            strQuery = "update ConfigDetails set RecordOfCompletion=@RecordOfCompletion,InspectionTesting=@InspectionTesting,SystemInfo=@SystemConfig, DeviceInfo=@DeviceConfig where CustomerId = @CustomerId and ConfigType = @strConfigurationName";
                            objParams = new IDataParameter[6];

                            System.Data.OleDb.OleDbParameter paramRecordOfCompletion = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                            paramRecordOfCompletion.Value = tempROCBytes;
                            objParams[0] = paramRecordOfCompletion;

                            System.Data.OleDb.OleDbParameter paramInspectionTesting = new System.Data.OleDb.OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                            paramInspectionTesting.Value = tempITBytes;
                            objParams[1] = paramInspectionTesting;

                            System.Data.OleDb.OleDbParameter ParamSystemInfo = new System.Data.OleDb.OleDbParameter("@SystemConfig", OleDbType.VarBinary);
                            ParamSystemInfo.Value = tempSystemInfoBytes;
                            objParams[2] = ParamSystemInfo;

                            System.Data.OleDb.OleDbParameter ParamDeviceInfo = new System.Data.OleDb.OleDbParameter("@DeviceConfig", OleDbType.VarBinary);
                            ParamDeviceInfo.Value = tempDeviceInfoBytes;
                            objParams[3] = ParamDeviceInfo;

                            System.Data.OleDb.OleDbParameter param1 = new System.Data.OleDb.OleDbParameter("@intCustomerId", OleDbType.Integer);
                            param1.Value = dr["CustomerId"];
                            objParams[4] = param1;

                            System.Data.OleDb.OleDbParameter param2 = new System.Data.OleDb.OleDbParameter("@strConfigurationName", OleDbType.VarChar);
                            param2.Value = dr["ConfigType"];
                            objParams[5] = param2;
                        }




                        // Runs the UPDATE chosen above for this row; failures show up only as
                        // exceptions caught by the per-row handler.
                        int updateStatus = dataAccessConfigure.ExecuteQuery(strQuery, objParams);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Extra LiteConnect EventCodes: Alarm reset, alarm silence, device & module add ,device & module delete and config date.
        /// Expacted order : Panel Trouble, Evacuation, Supervisory, Security/Access, Monitor Intrusion, Sprinkler,
        /// Flood/Water Level,Status,CO,Pull Station,Smoke,Natural Gas,Heat ,Low Temperature,Flame,Emergency Call Service,
        /// LPG, Supervisory Valve,Pressue,Radiation,CE Panel,Alarm Acknowledge,Alarm Reset,Alarm Silence,Test,Security Test,Service Test,
        /// Earth Fault,Protect Power Lost,Configuration Change,Device & Module Add,Device & Module Delete
        /// </summary>
        /// <param name="objFacp">objFacp</param>
        /// <returns>Returns whether data modified or not.</returns>
        public bool FillExtraLiteConnectEventCodes(ref FACP objFacp)
        {
            // Stays false for any detector length other than 50, for an unchanged array length and
            // for any exception, and the caller then saves only the ROC/IT blobs.
            bool blnIsDataModified = false;
            try
            {
                int intExistingArrayLength = 0;
                int intNewCommunicationFormat = 1;
                int intNewCommunicationFormatSecondary = 1;
                int intTotalLenPrimary = 29;
                string strStationPrimary = "PrimaryCentralStation";
                string strStationSecondary = "SecondaryCentralStation";
                int intPanelRevisionId = PanelRevision.P1Flex; //5.0.X panel revision id=4


                // Snapshot arrays sized from the current primary station array, taken before
                // getEventTypeCodesFromDB changes the station codes.
                EventCodes[] ExistingPrimaryStationEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                EventCodes[] ExistingSecondaryStationEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];

                EventCodes[] NewPrimaryStationEventCodes = new EventCodes[intTotalLenPrimary];
                EventCodes[] NewSecondaryStationEventCodes = new EventCodes[intTotalLenPrimary];


                if (objFacp != null)
                {
                    int i = 0;
                    // Only a detector array of length 50 is upgraded here; other lengths leave the
                    // FACP untouched and return false.
                    if (objFacp.deviceConfigData.detector.Length == 50)//LiteConnect
                    {
                        // Copies value and description of Active, Restoral and EventDescription
                        // into new EventCodes objects, so the snapshot keeps the user's codes
                        // after the station arrays are reloaded.
                        for (i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            ExistingPrimaryStationEventCodes[i] = new EventCodes();
                            ExistingPrimaryStationEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                            ExistingPrimaryStationEventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValueDesc;
                            ExistingPrimaryStationEventCodes[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                            ExistingPrimaryStationEventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc;
                            ExistingPrimaryStationEventCodes[i].EventDescription.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValue;
                            ExistingPrimaryStationEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                        }
                        for (i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                        {
                            ExistingSecondaryStationEventCodes[i] = new EventCodes();
                            ExistingSecondaryStationEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                            ExistingSecondaryStationEventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValueDesc;
                            ExistingSecondaryStationEventCodes[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                            ExistingSecondaryStationEventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc;
                            ExistingSecondaryStationEventCodes[i].EventDescription.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValue;
                            ExistingSecondaryStationEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                        }


                        // Maps the stored communication format to the lookup format: 14 gives 1, a
                        // one-character format gives 2, a two-character format gives 3, anything
                        // else gives 4. A non-numeric value makes Convert.ToInt32 throw, and the
                        // method returns false.
                        if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                        {
                            intNewCommunicationFormat = 1;
                        }
                        else if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            intNewCommunicationFormat = 2;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            intNewCommunicationFormat = 3;
                        }
                        else
                        {
                            intNewCommunicationFormat = 4;
                        }



                        // Same mapping for the secondary station, worked out on its own, so the
                        // two stations may load different code tables.
                        if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                        {
                            intNewCommunicationFormatSecondary = 1;
                        }
                        else if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            intNewCommunicationFormatSecondary = 2;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            intNewCommunicationFormatSecondary = 3;
                        }
                        else
                        {
                            intNewCommunicationFormatSecondary = 4;
                        }
                        if (objFacp.deviceConfigData.detector.Length == 50)//does not execute for mns
                        {
                            // Reloads both stations' event codes for this revision and format; the
                            // primary length is read again afterwards, so the comparison sees
                            // whatever array the lookup left in place.
                            getEventTypeCodesFromDB(intPanelRevisionId, intNewCommunicationFormat, strStationPrimary, ref objFacp);
                            getEventTypeCodesFromDB(intPanelRevisionId, intNewCommunicationFormatSecondary, strStationSecondary, ref objFacp);

                            intExistingArrayLength = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;

                            // Same length means the table gained no entries; the old codes are not
                            // put back, and since false is returned the caller does not save
                            // SystemInfo, so the stored codes stay as they were.
                            if (intExistingArrayLength == ExistingPrimaryStationEventCodes.Length)
                            {
                                blnIsDataModified = false;
                            }
                            else
                            {
                                // Moves each old code to the index IndexOfEventCodes gives. For
                                // example old 65 lands at 77, old 72 at 86 and old 83 at 106,
                                // while 0 to 17 keep their places.
                                for (i = 0; i < ExistingPrimaryStationEventCodes.Length; i++)
                                {
                                    // Old index 73 would map to 87; skipping it leaves the freshly
                                    // loaded entry at 87 in place.
                                    if (i == 73)//do not move default restoral from position 73 to 74
                                    {

                                        continue;
                                    }
                                    int intExpectedArrayLocation = IndexOfEventCodes(i, 1);
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intExpectedArrayLocation] = ExistingPrimaryStationEventCodes[i];
                                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intExpectedArrayLocation] = ExistingSecondaryStationEventCodes[i];
                                }
                                // Runs after the moves, so it works on the rearranged primary and
                                // secondary arrays.
                                getEventCodesDescription(intPanelRevisionId, strStationPrimary, ref objFacp);
                                getEventCodesDescription(intPanelRevisionId, strStationSecondary, ref objFacp);

                                blnIsDataModified = true;
                            }
                        }

                    }
                }
                return blnIsDataModified;
            }
            catch (Exception)
            {
                // Any failure reports no change, so the caller writes only the ROC/IT blobs for
                // this configuration.
                return false;
            }
        }
        /// <summary>
        /// Maps an old event code index to its index in the enlarged table by adding a fixed offset
        /// per range. Ranges are tested in order and the first match wins: 0–17 unchanged, 61–71
        /// plus 12, 72–73 plus 14, 74–75 plus 16, 76–79 plus IEventCodeStarted_9600, 80 plus 20,
        /// 81–82 plus 21, 83–92 plus 23. Values in no range come back unchanged.
        /// </summary>
        internal static int IndexOfEventCodes(int intEventCodeNumber, int nDelta)
        {
            try
            {
                // Range bounds are scaled by nDelta and the matched value is divided by it before
                // the offset is added, without multiplying back. With nDelta 2, for example, 130
                // falls in 122–142 and returns 130/2 + 12 = 77; the only caller here passes 1.
                if (intEventCodeNumber >= 0 && intEventCodeNumber <= (17 * nDelta))
                {
                }
                else if (intEventCodeNumber >= (IEventCodeStarted_9600 * nDelta) && intEventCodeNumber <= (60 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 10;
                }

                else if (intEventCodeNumber >= (61 * nDelta) && intEventCodeNumber <= (71 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 12;
                }
                else if (intEventCodeNumber >= (72 * nDelta) && intEventCodeNumber <= (73 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 14;
                }
                else if (intEventCodeNumber >= (74 * nDelta) && intEventCodeNumber <= (75 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 16;
                }
                else if (intEventCodeNumber >= (76 * nDelta) && intEventCodeNumber <= (79 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + IEventCodeStarted_9600;
                }
                else if (intEventCodeNumber == (80 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 20;
                }
                else if (intEventCodeNumber >= (81 * nDelta) && intEventCodeNumber <= (82 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 21;
                }
                else if (intEventCodeNumber >= (83 * nDelta) && intEventCodeNumber <= (92 * nDelta))
                {
                    intEventCodeNumber = (intEventCodeNumber / nDelta) + 23;
                }
                return intEventCodeNumber;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Extra MNS EventCodes: Earth Fault,Protect Power Lost,Configuration Change,Device & Module Add,Device & Module Delete
        /// </summary>
        /// <param name="objFacp">objFacp</param>
        /// <returns>Returns whether data modified or not.</returns>
        public bool FillExtraMNSEventCode(ref FACP objFacp)
        {
            // Returned as is from the catch, so an exception after the flag is set still reports
            // true even if the arrays were only partly rebuilt.
            bool blnIsDataModified = false;
            try
            {

                List<int> lstSysEventsDefPos = new List<int>();
                // Positions in the reloaded array that keep their freshly loaded defaults; in the
                // detector-99 path the old codes fill every other position, in order.
                lstSysEventsDefPos.AddRange(new int[] { 71,72,98,102,103 });//"Panel Trouble Restoral","Evacuation Restoral","Supervisory Alarm Restoral","Security/Access Restoral","Monitor Intrusion Restoral"

                // Number of trailing entries in the detector-318 path that are taken from the
                // reloaded table and placed at the end of the rebuilt arrays.
                int intTotalLenPrimary = 3;
                int intExistingLenPrimary = 8;

                // Revision id used for the detector-99 path; the detector-318 path uses
                // tempPanelRevId instead.
                int intPanelRevisionId = PanelRevision.P2UL;

                string strStationPrimary = "PrimaryCentralStation";
                string strStationSecondary = "SecondaryCentralStation";
                int nDeltaForMNS = 4;

                //MNS specific
                int nDeltaForMNSCanProtocol = 5;



                // Revision id passed to both lookups in the detector-318 path.
                int tempPanelRevId = 5;

                int intNewCommunicationFormat = 1;
                int intNewCommunicationFormatSecondary = 1;

                int nExistingDvcControllerIndes = 0;
                int intExistingArrayLength = 0;


                EventCodes[] ExistingPrimaryStationEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                EventCodes[] ExistingSecondaryStationEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];

                EventCodes[] NewPrimaryStationEventCodes = new EventCodes[intTotalLenPrimary];
                EventCodes[] NewSecondaryStationEventCodes = new EventCodes[intTotalLenPrimary];




                // Snapshot taken before any lookup, with new objects for each entry, so the reload
                // cannot alter the copied values.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    ExistingPrimaryStationEventCodes[i] = new EventCodes();
                    ExistingPrimaryStationEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    ExistingPrimaryStationEventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValueDesc;
                    ExistingPrimaryStationEventCodes[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    ExistingPrimaryStationEventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc;
                    ExistingPrimaryStationEventCodes[i].EventDescription.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValue;
                    ExistingPrimaryStationEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                }
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    ExistingSecondaryStationEventCodes[i] = new EventCodes();
                    ExistingSecondaryStationEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    ExistingSecondaryStationEventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValueDesc;
                    ExistingSecondaryStationEventCodes[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    ExistingSecondaryStationEventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc;
                    ExistingSecondaryStationEventCodes[i].EventDescription.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValue;
                    ExistingSecondaryStationEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                }


                // Same format mapping as the LiteConnect method: 14 gives 1, one-character gives
                // 2, two-character gives 3, else 4.
                if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                {
                    intNewCommunicationFormat = 1;
                }
                else if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                {
                    intNewCommunicationFormat = 2;
                }
                else if (IsTwoCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                {
                    intNewCommunicationFormat = 3;
                }
                else
                {
                    intNewCommunicationFormat = 4;
                }
                if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                {
                    intNewCommunicationFormatSecondary = 1;
                }
                else if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                {
                    intNewCommunicationFormatSecondary = 2;
                }
                else if (IsTwoCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                {
                    intNewCommunicationFormatSecondary = 3;
                }
                else
                {
                    intNewCommunicationFormatSecondary = 4;
                }
                // Detector length picks the revision and the rebuild scheme; length 50 never
                // changes anything in this method.
                if (objFacp.deviceConfigData.detector.Length == 99)
                {

                    getEventTypeCodesFromDB(intPanelRevisionId, intNewCommunicationFormat, strStationPrimary, ref objFacp);
                    getEventTypeCodesFromDB(intPanelRevisionId, intNewCommunicationFormatSecondary, strStationSecondary, ref objFacp);

                    intExistingArrayLength = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;

                    // An unchanged length means the table had no new entries; the later else
                    // branch then copies the old codes back over the reloaded ones.
                    if (intExistingArrayLength == ExistingPrimaryStationEventCodes.Length)
                    {
                        blnIsDataModified = false;
                    }
                    else
                    {
                        // Snapshots of 108 or fewer entries also skip positions 113–115, so those
                        // three keep their loaded defaults instead of taking old codes.
                        if (ExistingPrimaryStationEventCodes.Length <= 108)
                        {
                            lstSysEventsDefPos.Add(113/* 6.0.8  6.1.7 panel-Security Disconnected Alarm*/);
                            lstSysEventsDefPos.Add(114/* 6.0.8  6.1.7 panel-Security Disconnected Trouble*/);
                            lstSysEventsDefPos.Add(115/* 6.0.8  6.1.7 panel-Security Disconnected Restoral*/);
                        }
                        blnIsDataModified = true;
                    }
                    if (blnIsDataModified)
                    {
                        // Module type descriptions are refreshed only when the event table grew,
                        // and with this path's revision id.
                        getDefaultModuleDeviceTypesFromDB(intPanelRevisionId, ref objFacp);
                    }

                }
                else if (objFacp.deviceConfigData.detector.Length == 318)
                {
                    getEventTypeCodesFromDB(tempPanelRevId, intNewCommunicationFormat, strStationPrimary, ref objFacp);
                    getEventTypeCodesFromDB(tempPanelRevId, intNewCommunicationFormatSecondary, strStationSecondary, ref objFacp);

                    intExistingArrayLength = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;

                    if (intExistingArrayLength == ExistingPrimaryStationEventCodes.Length)
                    {
                        blnIsDataModified = false;
                    }
                    else
                    {
                        // Start of the last intTotalLenPrimary entries of the reloaded array. For
                        // example, with 120 reloaded entries the loop copies indexes 117–119 into
                        // the New arrays at 0–2.
                        nExistingDvcControllerIndes = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - intTotalLenPrimary;
                        int nMainI = 0;
                        // The source index and nMainI move together, so the New arrays are filled
                        // from 0 up.
                        for (int i = nExistingDvcControllerIndes; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++, nMainI++)
                        {
                            NewPrimaryStationEventCodes[nMainI] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i];
                            NewSecondaryStationEventCodes[nMainI] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i];
                        }
                        blnIsDataModified = true;
                    }
                    if (blnIsDataModified)
                    {
                        getDefaultModuleDeviceTypesFromDB(tempPanelRevId, ref objFacp);
                    }

                }
                else if (objFacp.deviceConfigData.detector.Length == 50)
                {
                    // Marked unchanged, so the old codes are restored below.
                    blnIsDataModified = false;
                }



                if (blnIsDataModified)
                {

                    // Fills the reloaded array in order, skipping listed positions. With the base
                    // list, positions 0–70 take old 0–70, 71 and 72 are skipped and 73 takes old
                    // 71. The reloaded array must have no more unskipped positions than the
                    // snapshot has entries.
                    if (objFacp.deviceConfigData.detector.Length == 99)
                    {
                        for (int i = 0, intExpectedArrayLocation = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {

                            if (!lstSysEventsDefPos.Contains(i))
                            {
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = ExistingPrimaryStationEventCodes[intExpectedArrayLocation];
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = ExistingSecondaryStationEventCodes[intExpectedArrayLocation++];
                            }
                            else
                                continue;
                        }
                    }
                    else
                    {
                        // The old codes go to the front of the longer reloaded array, then the
                        // three saved reloaded entries are written over its last three slots, so
                        // the tail always holds the new codes.
                        ExistingPrimaryStationEventCodes.CopyTo(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, 0);
                        ExistingSecondaryStationEventCodes.CopyTo(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes, 0);
                        NewPrimaryStationEventCodes.CopyTo(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - intTotalLenPrimary);
                        NewSecondaryStationEventCodes.CopyTo(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes, objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length - intTotalLenPrimary);

                    }

                }
                else
                {
                    // Restores the user's codes over what the lookup loaded; CopyTo throws if the
                    // destination is shorter than the snapshot, and the catch then returns the
                    // current flag.
                    ExistingPrimaryStationEventCodes.CopyTo(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, 0);
                    ExistingSecondaryStationEventCodes.CopyTo(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes, 0);
                }

                return blnIsDataModified;
            }
            catch (Exception)
            {
                return blnIsDataModified;
            }


        }


        /// <summary>
        /// Loads DeviceTypes rows for a revision from the fixed database into the shared
        /// dsDeviceTypes field and, when exactly one row comes back and its DeviceType is 1, copies
        /// its description into udtModuleTypes[35]. Returns 0 on success and 1 on any exception.
        /// </summary>
        public int getDefaultModuleDeviceTypesFromDB(int intPanelRevisionId, ref FACP objFacp)
        {
            try
            {
                int intIndexOfDPT = 63;
                int intIndexOfIZM1 = 35;
                dsDeviceTypes = new DataSet();

                string strQuery = null;

                // For uploaded configs the query selects every existing type of the revision;
                // otherwise only type code 63. The boolean is concatenated into the SQL as its
                // string form.
                if (objFacp.systemConfigData.boolUploadedConfig)
                {
                    strQuery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and IsExists = " + Convert.ToBoolean(1) + " order by DeviceTypeCode";
                }
                else
                {
                    strQuery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and DeviceTypeCode = " + intIndexOfDPT + " order by DeviceTypeCode";
                }


                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                // Only a single-row result is applied, so an uploaded config whose query returns
                // several rows changes nothing here.
                if (dsDeviceTypes.Tables[0].Rows.Count == 1)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        if (Convert.ToInt32(dr["DeviceType"]) == 1)
                        {
                            objFacp.deviceConfigData.udtModuleTypes[intIndexOfIZM1].strDesc = dr["DeviceTypeDescription"].ToString();
                        }
                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

		/// <summary>
		/// Reports whether ConfigDetails already has a RecordOfCompletion column by reading the
		/// OleDb column schema. It returns false when the column is missing or when opening or
		/// reading the schema fails, and the finally always closes the connection.
		/// </summary>
		private bool IsROCITDataPresent()
		{
            OleDbConnection objOleDB_Configure = new OleDbConnection(strConnectionStringConfigureDB);
			try
			{
                
				DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OLEDB, strConnectionStringConfigureDB);
				DataTable dtTemp = new DataTable();
                DataSet dsOleDB_Configure = new DataSet();

                objOleDB_Configure.Open();
                 // The columns schema has one row per column with TABLE_NAME and COLUMN_NAME,
                 // which the filter below matches.
                 dtTemp = objOleDB_Configure.GetSchema("columns");
                DataRow[] drCol = dtTemp.Select("COLUMN_NAME='RecordOfCompletion' AND TABLE_NAME='ConfigDetails'");
                if (drCol.Length > 0) 
                    return true;
                else
                    return false;
            }
			catch (Exception er)
			{
				return false ;
            }
            finally
            {
                objOleDB_Configure.Close();
            }
           
		}
		/// <summary>
		/// Alertes the ConfigDetails and AppEventLog tables to Addrecoressable & Includes upgradation related fiels.
		/// </summary>
		private void AddColumnsInConfigDB(string strVersion)
		{
			// Declared before the try so the finally can close whichever connection, configure or
			// download, is current when an exception hits.
			OleDbConnection objOleDB_Configure = null;
			try
			{
                objOleDB_Configure = new OleDbConnection(strConnectionStringConfigureDB);
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OLEDB, strConnectionStringConfigureDB);
                System.Data.DataTable objDataTable = new System.Data.DataTable();
                DataSet dsOleDB_Configure = new DataSet();

				
				#region Alter Configure DB
					
				objOleDB_Configure.Open();
				// Schema snapshot taken once before any ALTER; each column is checked only once,
				// so the snapshot need not be refreshed, and reruns add nothing twice.
				objDataTable = objOleDB_Configure.GetSchema("columns");
				DataRow[] dr = objDataTable.Select("COLUMN_NAME='dtmLastModified' AND TABLE_NAME='ConfigDetails'");
				if (dr.Length == 0)
				{
					dsOleDB_Configure = dataAccessConfigure.ExecuteDataSet("ALTER TABLE ConfigDetails ADD COLUMN dtmLastModified DATETIME", CommandType.Text);
				}
				dr = objDataTable.Select("COLUMN_NAME='dtmCleared' AND TABLE_NAME='UploadInfo'");
				if (dr.Length == 0)
				{
					dsOleDB_Configure = dataAccessConfigure.ExecuteDataSet("ALTER TABLE UploadInfo ADD COLUMN dtmCleared DATETIME", CommandType.Text);
				}
				dr = objDataTable.Select("COLUMN_NAME='dtmUploaded' AND TABLE_NAME='UploadInfo'");
				if (dr.Length == 0)
				{
					dsOleDB_Configure = dataAccessConfigure.ExecuteDataSet("ALTER TABLE UploadInfo ADD COLUMN dtmUploaded DATETIME", CommandType.Text);
				}

                dr = objDataTable.Select("COLUMN_NAME='RecordOfCompletion' AND TABLE_NAME='ConfigDetails'");
                if (dr.Length == 0)
                {
                    dataAccessConfigure.ExecuteDataSet("ALTER TABLE ConfigDetails ADD COLUMN RecordOfCompletion OLEOBJECT", CommandType.Text);
                }

                dr = objDataTable.Select("COLUMN_NAME='InspectionTesting' AND TABLE_NAME='ConfigDetails'");
                if (dr.Length == 0)
                {
                    dataAccessConfigure.ExecuteDataSet("ALTER TABLE ConfigDetails ADD COLUMN InspectionTesting OLEOBJECT", CommandType.Text);
                }

                dr = objDataTable.Select("COLUMN_NAME='TemplateRecordOfCompletion' AND TABLE_NAME='Template'");
                if (dr.Length == 0)
                {
                    dataAccessConfigure.ExecuteDataSet("ALTER TABLE Template ADD COLUMN TemplateRecordOfCompletion OLEOBJECT", CommandType.Text);
                }

                dr = objDataTable.Select("COLUMN_NAME='TemplateInspectionTesting' AND TABLE_NAME='Template'");
                if (dr.Length == 0)
                {
                    dataAccessConfigure.ExecuteDataSet("ALTER TABLE Template ADD COLUMN TemplateInspectionTesting OLEOBJECT", CommandType.Text);
                }
                // Separate guard, so a failure creating or updating the version table still lets
                // the download database step run.
                try
                {
                    
                    objDataTable.Clear();
                    // Reads the table schema to see whether VersionInfoAddr exists before creating
                    // it.
                    objDataTable = objOleDB_Configure.GetSchema("tables");
                    dr = objDataTable.Select("TABLE_NAME='VersionInfoAddr'");
                    if (dr.Length == 0)
                    {
                        dsOleDB_Configure = dataAccessConfigure.ExecuteDataSet("Create TABLE VersionInfoAddr(Version Text)", CommandType.Text);
                        // Single quotes are doubled so the version text stays one SQL string
                        // literal. A new table gets one row; the UPDATE that follows has no WHERE,
                        // so every row takes the version on each run.
                        dataAccessConfigure.ExecuteDataSet("Insert into VersionInfoAddr(Version) values ('" + strVersion.ToString().Replace("'", "''") + "')", CommandType.Text);
                    }
                    dataAccessConfigure.ExecuteDataSet("Update VersionInfoAddr SET Version ='" + strVersion.ToString().Replace("'", "''") + "'", CommandType.Text);

                }
                catch (Exception ex)
                {
                }
                // Closed before the variable is pointed at the download database, which gets a new
                // connection.
                objOleDB_Configure.Close();
				#endregion
				#region Alter DownloadEvent DB
					
				objDataTable.Clear();
                dsOleDB_Configure.Clear();
				// Reuses the same variables for the download database; if anything before this
				// fails, this part is skipped and the finally closes the first connection.
				objOleDB_Configure = new OleDbConnection(strConnectionStringDownloadDB);
				dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OLEDB, strConnectionStringDownloadDB);
				objOleDB_Configure.Open();
				objDataTable = objOleDB_Configure.GetSchema("columns");
				dr = objDataTable.Select("COLUMN_NAME='dtmDateTimeModified' AND TABLE_NAME='AppEventLog'");
				if (dr.Length == 0)
				{
					dsOleDB_Configure = dataAccessConfigure.ExecuteDataSet("ALTER TABLE AppEventLog ADD COLUMN dtmDateTimeModified DATETIME", CommandType.Text);
				}
                try
                {
                    
                    objDataTable.Clear();
                    objDataTable = objOleDB_Configure.GetSchema("tables");
                    // Same create, insert and update pattern as the configure database, using
                    // VersionInfoConv.
                    dr = objDataTable.Select("TABLE_NAME='VersionInfoConv'");
                    if (dr.Length == 0)
                    {
                        dsOleDB_Configure = dataAccessConfigure.ExecuteDataSet("Create TABLE VersionInfoConv(Version Text)", CommandType.Text);
                        dataAccessConfigure.ExecuteDataSet("Insert into VersionInfoConv(Version) values ('" + strVersion.ToString().Replace("'", "''") + "')", CommandType.Text);
                    }
                    dataAccessConfigure.ExecuteDataSet("Update VersionInfoConv SET Version ='" + strVersion.ToString().Replace("'", "''") + "'", CommandType.Text);

                }
                catch (Exception ex)
                {
                }
                
                objOleDB_Configure.Close();
				#endregion
				
                
			}
			catch (Exception ex)
			{
			}
			finally
			{
				// Closing an OleDbConnection that is already closed does nothing, so the normal
				// path, which closed it already, passes through here without error.
				if (objOleDB_Configure != null)
					objOleDB_Configure.Close();
			}
		}
	}
}
