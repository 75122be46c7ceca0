/*
 * Builds the `Manager` state (connection strings and data-access layers) and runs the startup
 * database upgrade that rebuilds the "Factory Default" templates for three panel revisions. It
 * also reads record-of-completion and inspection-testing data back from the configure database,
 * and fills report fields in a panel object from its own device and system settings.
 * `SetVersionDetails` must run before `InstallationUpgrade`, which compares the stored major
 * version with the database copy. That check calls `updateOSName` and, when an upgrade is due,
 * runs `UpdateUpgradeChanges`. The device counters read the detector and module arrays of the
 * panel object, using address text to tell whether a slot is in use.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    #region Using Directives...

    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;

    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
    using Honeywell.Zenvefen.PKPlus.Application;

    #endregion

    public partial class Manager
    {
        #region Private Variables

        private string strPrimary = "Primary Central Station";		
        private string strSecondary = "Secondary Central Station";		
        private string strNotApplicable = "Feature N/A for target panel";		
        private string strValueConfig = "Value Configured";		
        private string strValueDownlded = "Value Uploaded/Downloaded";		
        private string strPriCentralStation = "PrimaryCentralStation";		
        private string strSecCentralStation = "SecondaryCentralStation";		

        //Fixed DB	
        internal string strConnectionStringFixedDB = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] +
        System.Configuration.ConfigurationManager.AppSettings["FixedDBPathAddressable"] +
        System.Configuration.ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Each connection string is the base `ConnectionString` setting, then a path setting, then
        /// `Credentials`, joined in that order. A missing key reads as null, and C# concatenation
        /// treats null as empty, so a missing part simply drops out of the string.
        /// </summary>
        internal string strConnectionStringTest = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] +
        System.Configuration.ConfigurationManager.AppSettings["TestPath"] +
        System.Configuration.ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// The constructor binds `dataAccessConfigure` to this string, so the template and
        /// configuration reads in `getROCITDataFromDB` and the `VersionInfoAddr` query in
        /// `InstallationUpgrade` all go to this database.
        /// </summary>
        internal string strConnectionStringConfigureDB = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] +
        System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathAddressable"] +
        System.Configuration.ConfigurationManager.AppSettings["Credentials"];

        internal string strConnectionStringDownloadDB = (System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] +
        System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathConventional"] +
        System.Configuration.ConfigurationManager.AppSettings["Credentials"]);

        /// <summary>
        /// Set only by `InstallationUpgrade`, to the first character of the `Version` column in the
        /// first `VersionInfoAddr` row, and then compared with `strVersionNum`.
        /// </summary>
        private string strVersionDb = "";

        public PanelRevisionAddr objPanelRevision = new PanelRevisionAddr();

        /// <summary>
        /// `getROCITDataFromDB` declares its own local `BlobManager` with this same name, so its
        /// deserialisation does not go through this field.
        /// </summary>
        BlobManager objBlob = new BlobManager();

        public ArrayList arlFeatureValueList = new ArrayList();

        /// <summary>
        /// To store addresses configured only
        /// </summary>
        public  ArrayList arlFeatureValueListDiffUploadDownload = new ArrayList();


        /// <summary>
        /// `InstallationUpgrade` declares a local `DataSet` named `ds` that hides this field, so
        /// its query results are never stored here.
        /// </summary>
        DataSet ds=new DataSet();
        #endregion

        /// <summary>
        /// Default Constructor Bind the variables
        /// </summary>
        public Manager()
        {
            // Both layers are created once per `Manager`; every later read in this class reuses
            // them rather than opening a new layer per call.
            dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringConfigureDB);
            dataAccessFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringFixedDB);
        }

        /// <summary>
        /// To store the major version number
        /// </summary>
        public void SetVersionDetails(string strVersion)
        {
            // Keeps only the first character as the major version. For example, "8.1.0" stores
            // "8", and "10.2" would store "1". An empty string throws
            // `ArgumentOutOfRangeException`, and a null string throws `NullReferenceException`.
            strVersionNum = strVersion.Substring(0, 1);
        }

        /// <summary>
        /// To check whether the tested quantity exceeds the installed quantity plus the NAC quantity
        /// </summary>
        private bool IsTestedGreaterThanInstalled(string strQuantityNAC, string strQuantityInstalled, string strQuantityTested)
        {
            // Any conversion failure (text that is not a number, or a value outside the `int`
            // range) is caught here and reported as "not greater".
            try
            {
                // Null or empty inputs stay 0, so a missing NAC or installed quantity only lowers
                // the limit the tested value is checked against.
                int nTestedValue = 0, nInstalledValue = 0, nQuantityNac = 0;

                if (strQuantityNAC != null && strQuantityNAC != "")
                {
                    nQuantityNac = Convert.ToInt32(strQuantityNAC);
                }
                if (strQuantityTested != null && strQuantityTested != "")
                {
                    nTestedValue = Convert.ToInt32(strQuantityTested);
                }
                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    nInstalledValue = Convert.ToInt32(strQuantityInstalled);
                }

                // Example: NAC "2", installed "5", tested "8" gives 8 > 7, so the result is true;
                // tested "7" gives 7 > 7, so the result is false.
                if (nTestedValue > nInstalledValue + nQuantityNac)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// To fill facp common fields
        /// </summary>
        public int FillFACPROCCommonFields(ref FACP objFACP)
        {           

            // Despite its name, this count is the length of the module array, and this first pass
            // fills module type descriptions from `udtModuleTypes`.
            int nTotalDetectors = objFACP.deviceConfigData.module.Length;
            for (int i = 0; i < nTotalDetectors; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtModuleTypes.Length; j++)
                {
                    if (objFACP.deviceConfigData.udtModuleTypes[j]!=null)
                    {
                        // The first non-null type entry whose `strVal` equals the slot's type code
                        // wins. If no entry matches, the description keeps whatever it held
                        // before.
                        if (objFACP.deviceConfigData.udtModuleTypes[j].strVal == objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtModuleTypes[j].strDesc;
                            break;
                        }
                    }	
                }
            }

            // Despite its name, this is the detector count, and this second pass fills detector
            // type descriptions from `udtDetectorTypes`.
            int nTotalModules = objFACP.deviceConfigData.detector.Length;
            for (int i = 0; i < nTotalModules; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtDetectorTypes.Length; j++)
                {
                    if (objFACP.deviceConfigData.udtDetectorTypes[j]!=null)
                    {
                        if (objFACP.deviceConfigData.udtDetectorTypes[j].strVal == objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[j].strDesc;
                            break;
                        }
                    }
                }
            }

            // Fill FACP Common fields
            int nResult = 0;

            // A `Facp9600`, or any panel with revision `P2NL`, is treated as having two loops,
            // each counted separately. Every other panel is counted as one loop through loop
            // number 0.
            if (objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL)
            {
                nResult = getNumberOfDevicesPresent(1, objFACP);
                // A result of -1 means the count threw an exception, so the quantity fields are
                // left unchanged rather than overwritten.
                if (nResult != -1)
                {
                    // A count of 0 converts to "0" as well, so both branches write the same text.
                    if (nResult != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = System.Convert.ToString(nResult);
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = System.Convert.ToString(nResult);

                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = "0";
                    }
                }
                nResult = getNumberOfDevicesPresent(2, objFACP);
                if (nResult != -1)
                {
                    if (nResult != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue = System.Convert.ToString(nResult);
                        objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureValue = System.Convert.ToString(nResult);
                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureValue = "0";
                    }
                }
            }
            else
            {
                nResult = getNumberOfDevicesPresent(0, objFACP);
                if (nResult != -1)
                {
                    if (nResult != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = System.Convert.ToString(nResult);
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = System.Convert.ToString(nResult);
                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = "0";
                    }
                }
            }

            // Every style field below, on both the completion record and the inspection record,
            // copies the loop 1 style description. Only the four loop 2 fields further down take
            // the loop 2 style.
            objFACP.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.signalingLineCircuitLoop1.styles.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmNotificationAppliance.bells.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmNotificationAppliance.horns.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmNotificationAppliance.chimes.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmNotificationAppliance.strobes.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmNotificationAppliance.speakers.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            // The loop 2 style is copied only for two-loop panels, which matches the loop 2
            // quantity block above.
            if (objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL)
            {
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                objFACP.inspectionTesting.signalingLineCircuitLoop2.styles.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                objFACP.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
            }
            // Always returns 0. A failed device count is absorbed above by leaving the quantity
            // unchanged.
            return 0;
        }

        /// <summary>
        /// To find the number of valid devices configured (valid means device address not equal to null) on
        /// a particular loop
        /// </summary>
        private int getNumberOfDevicesPresent(int LoopNumber, FACP objFACP)
        {
            // A slot counts as present when its address text is neither null nor empty. Any
            // exception while reading the arrays (for example a null slot) makes the method return
            // -1 instead of a count.
            try
            {
                int nCount = 0;
                // On two-loop panels each array is split in half: loop 1 takes the lower half and
                // loop 2 the upper half. A loop number other than 1 or 2 leaves the count at 0.
                if (objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL)
                {
                    if (LoopNumber == 1)
                    {
                        // Integer division sets the split point. With 318 detectors, loop 1 scans
                        // indices 0 to 158 and loop 2 scans 159 to 317. With an odd length such as
                        // 7, loop 1 gets 3 slots and loop 2 gets 4.
                        for (int i = 0; i < objFACP.deviceConfigData.detector.Length / 2; i++)
                        {
                            if (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null &&
                                objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != "")
                            {
                                nCount++;
                            }
                        }
                        for (int i = 0; i < objFACP.deviceConfigData.module.Length / 2; i++)
                        {
                            if (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null &&
                                objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != "")
                            {
                                nCount++;
                            }
                        }
                    }
                    else if (LoopNumber == 2)
                    {
                        for (int i = objFACP.deviceConfigData.detector.Length / 2; i < objFACP.deviceConfigData.detector.Length; i++)
                        {
                            if (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null &&
                                objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != "")
                            {
                                nCount++;
                            }
                        }
                        for (int i = objFACP.deviceConfigData.module.Length / 2; i < objFACP.deviceConfigData.module.Length; i++)
                        {
                            if (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null &&
                                objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != "")
                            {
                                nCount++;
                            }
                        }
                    }
                }
                else
                {
                    // On single-loop panels the loop number is ignored, and every detector and
                    // module slot is counted.
                    for (int i = 0; i < objFACP.deviceConfigData.detector.Length; i++)
                    {
                        if (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null &&
                            objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != "")
                        {
                            nCount++;
                        }
                    }
                    for (int i = 0; i < objFACP.deviceConfigData.module.Length; i++)
                    {
                        if (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null &&
                            objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != "")
                        {
                            nCount++;
                        }
                    }
                }

                return nCount;

            }
            catch (Exception)
            {
                return -1;
            }

        }
        /// <summary>
        /// To determine whether alarm verification is enabled
        /// </summary>
        private bool alarmVerificationDetectors(FACP objFACP, ref int count)
        {
            // Returns true only if no addressed detector has the flag "0". A panel with no
            // addressed detectors therefore returns true.
            try
            {
                // `count` is added to, not reset, so the caller's starting value carries through.
                // If an exception is caught partway, the increments made so far remain in `count`
                // even though false is returned.
                bool bAlarmVerification = true;
                for (int i = 0; i < objFACP.deviceConfigData.detector.Length; i++)
                {
                    if (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null && objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != "") {
                        // A flag of "1" adds one to `count`, and "0" clears the result. Any other
                        // value, including null, affects neither.
                        if (objFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue == "1")
                        {
                            count = count + 1;
                        }
                        else if (objFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue == "0")
                        {
                            bAlarmVerification = false;
                        }
                    }
                }
                return bAlarmVerification;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// To find the number of valid devices configured (valid means device address not equal to null) of particular type
        /// </summary>
        private int getNumberOfDevicesConfigured(int nDeviceType, FACP objFACP)
        {
            // Counts addressed detectors and modules whose type code equals `nDeviceType` written
            // as a plain decimal string. For example, 5 matches "5" but not "05". Any exception
            // returns -1.
            try
            {
                int nCount = 0;
                string strDeviceName = "";

                for (int i = 0; i < objFACP.deviceConfigData.detector.Length; i++)
                {                    
                    if (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null &&
                        objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != "")
                    {
                        if (objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue == Convert.ToString(nDeviceType))
                        {
                            nCount++;
                            // When a matching slot has no description yet, it is looked up in the
                            // type table and written back to the slot. That write is the only
                            // effect of `strDeviceName` that outlasts the call.
                            strDeviceName = objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
                            if (strDeviceName == null)
                            {
                                for (int j = 0; j < objFACP.deviceConfigData.udtDetectorTypes.Length; j++)
                                {
                                    if (objFACP.deviceConfigData.udtDetectorTypes[j] != null && objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue == objFACP.deviceConfigData.udtDetectorTypes[j].strVal)
                                    {
                                        objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[j].strDesc; ;
                                        strDeviceName = objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Modules are matched against `udtModuleTypes` rather than the detector table, but
                // otherwise follow the same rules as detectors. Both arrays add to one combined
                // total.
                for (int i = 0; i < objFACP.deviceConfigData.module.Length; i++)
                {                    
                    if (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null &&
                        objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != "")
                    {
                        if (objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == Convert.ToString(nDeviceType))
                        {
                            nCount++;
                            strDeviceName = objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                            if (strDeviceName == null)
                            {
                                for (int j = 0; j < objFACP.deviceConfigData.udtModuleTypes.Length; j++)
                                {
                                    if (objFACP.deviceConfigData.udtModuleTypes[j] != null && objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == objFACP.deviceConfigData.udtModuleTypes[j].strVal)
                                    {
                                        objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtModuleTypes[j].strDesc; ;
                                        strDeviceName = objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                return nCount;

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To insert the installation upgrade related changes
        /// </summary>
        public int InstallationUpgrade(int nPanelId1, int nPanelID2, int nPanelID3,string strVersion) 
        {
            // Returns the result of `UpdateUpgradeChanges` (0) when an upgrade runs, 1 when none
            // is needed, and -1 when any exception is caught, such as a version string shorter
            // than three characters.
            try
            {
                string strSelectDataString = "";
                string strTemplate = "Factory Default";
                DataAccessLayerBaseClass dbLayer;
                DataSet ds = new DataSet();
                // Only the non-Windows 7 branch reads this setting. If the key is missing, the
                // value is null and the `ToUpper` call below throws, so the method returns -1.
                string strDatabaseUpgrade = System.Configuration.ConfigurationManager.AppSettings["DatabaseUpgrade"];
              
                string strOSName = "";
                string strWin7 = "Windows 7";
                // `updateOSName` leaves `strOSName` empty when it cannot map the version, so such
                // systems take the `DatabaseUpgrade` branch below.
                updateOSName(ref strOSName);
                // On Windows 7 the `DatabaseUpgrade` setting is ignored and the version check
                // alone decides. An empty `VersionInfoAddr` table means no upgrade there.
                if (strOSName == strWin7)
                {
                     dbLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringConfigureDB);
                    strSelectDataString = "select * from VersionInfoAddr";
                    ds = dbLayer.ExecuteDataSet(strSelectDataString, CommandType.Text);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        strVersionDb = ds.Tables[0].Rows[0]["Version"].ToString();
                        // Only the first character of the stored version is kept, to match the
                        // one-character `strVersionNum` kept by `SetVersionDetails`.
                        strVersionDb = strVersionDb.Substring(0, 1);
                        string strMajorMinorVersion = strVersion.Substring(0, 3);
                        // The first three characters are parsed with invariant culture, so "." is
                        // the decimal separator. For example, "8.0.5" gives 8.0, which is below
                        // 8.1, so the upgrade always runs; "8.1.2" gives 8.1, so the major-version
                        // comparison decides.
                        if (Convert.ToDouble(strMajorMinorVersion, System.Globalization.CultureInfo.InvariantCulture) < 8.1)
                        {
                            return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);

                        }
                        else
                        {
                            // The same major version in the database and in `strVersionNum` means
                            // nothing to do, and control falls through to return 1.
                            if (strVersionDb == strVersionNum)
                            {
                            }
                            else
                            {
                                return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);

                            }
                        }

                    }
                }
                else
                {
                    // The comparison is case-insensitive through `ToUpper`, so "true", "True" and
                    // "TRUE" all enable this branch.
                    if (strDatabaseUpgrade.ToUpper().ToString() == "TRUE")
                    {
                        dbLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringConfigureDB);
                        strSelectDataString = "select * from VersionInfoAddr";
                        ds = dbLayer.ExecuteDataSet(strSelectDataString, CommandType.Text);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            strVersionDb = ds.Tables[0].Rows[0]["Version"].ToString();
                            strVersionDb = strVersionDb.Substring(0, 1);

                            string strMajorMinorVersion = strVersion.Substring(0, 3);
                            if (Convert.ToDouble(strMajorMinorVersion, System.Globalization.CultureInfo.InvariantCulture) < 8.1)
                            {
                                return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);

                            }
                            else
                            {
                                if (strVersionDb == strVersionNum)
                                {
                                }
                                else
                                {
                                    return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                                }
                            }
                        }

                        else
                        {
                            // Unlike the Windows 7 branch, an empty `VersionInfoAddr` table here
                            // triggers the upgrade.
                            return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                        }
                    }

                }
                return 1;
            }
            catch (System.Exception ex)
            {
                // The stack trace is read into a local but goes no further; the caller only sees
                // -1.
                string exception = ex.StackTrace;
                return -1;

            }

        }


        private int UpdateUpgradeChanges(int nPanelId1, int nPanelID2, int nPanelID3, string strVersion, string strTemplate)
        {
            // Columns are added before any template is rebuilt, so the inserts below run against
            // the updated configure database.
            AddColumnsInConfigDB( strVersion);

            // Each of the three panel revision ids goes through the same sequence: delete the old
            // "Factory Default" template, and on status 0 build a new panel object. Then set its
            // revision id, load the feature value map for that id, apply factory defaults and
            // insert the template.
            int nStatus = deleteTemplateData(strTemplate, nPanelId1);
            if (nStatus == 0)
            {
                // The two arguments differ per revision: (1, 40), (2, 40) and (3, 30).
                FACP objFACP = FacpObject.CreatePanelObject(1, 40);
                objFACP.intRevisionID = nPanelId1;
                // The result of the map load is not checked, so the defaults are applied and
                // inserted even if loading failed.
                int nResult = getFeatureValueMap(nPanelId1);
                fillFacpWithFactoryDefaults(ref objFACP);
                InsertDefaultTemplate(nPanelId1, "Factory Default", "Yes", ref objFACP); ;
            }
            nStatus = deleteTemplateData(strTemplate, nPanelID2);
            if (nStatus == 0)
            {
                FACP objFACP = FacpObject.CreatePanelObject(2, 40);
                objFACP.intRevisionID = nPanelID2;
                int nResult = getFeatureValueMap(nPanelID2);
                fillFacpWithFactoryDefaults(ref objFACP);
                InsertDefaultTemplate(nPanelID2, "Factory Default", "Yes", ref objFACP); ;
            }
            nStatus = deleteTemplateData(strTemplate, nPanelID3);
            // For the third revision, delete status 1 is accepted as well as 0, so its template is
            // rebuilt in more cases than the first two.
            if (nStatus == 1 || nStatus == 0)
            {
                FACP objFACP = FacpObject.CreatePanelObject(3, 30);
                objFACP.intRevisionID = nPanelID3;
                int nResult = getFeatureValueMap(nPanelID3);
                fillFacpWithFactoryDefaults(ref objFACP);
                InsertDefaultTemplate(nPanelID3, "Factory Default", "Yes", ref objFACP); ;
            }

            // After all three templates, existing customer data is updated. Then "false" is
            // written to the `DatabaseUpgrade` key, the same key `InstallationUpgrade` checks on
            // its non-Windows 7 path.
            UpdateROCITBlobExistingCustomers();
            int nIOResult = IO.IOManager.writeConfigSettings("DatabaseUpgrade", "false");
            // Returns 0 whatever the delete statuses were, so the caller cannot tell from this
            // value whether any template was skipped.
            return 0;

        }

        /// <summary>
        /// Retreive the ROC IT data from the database. IF not found in Db than
        /// return 5 else return 0
        /// </summary>
        /// <param name="intCustomerID">Customer Id in the customer table.</param>
        /// <param name="enmFACPType">Whether it is a template or config Data. <see cref="FACPType"/></param>
        /// <param name="strTemplateNameOrConfigType">Template Name if it is <code> FACPType.TEMPLATE </code> else
        /// config type if it is <code> FACPType.CONFIGURATION </code></param>
        /// <param name="objPanelObject"> FACP Object in which ROC IT data needs to be stored.</param>
        /// <returns>0 if success else 5</returns>
        public int getROCITDataFromDB(int intCustomerID, FACPType enmFACPType, string strTemplateNameOrConfigType, ref FACP objPanelObject)
        {
            // Returns 5 when no row is read, including when `enmFACPType` is neither `Template`
            // nor `Configuration`. Otherwise it returns 0. Exceptions are printed to the console
            // and then thrown again to the caller.
            string strData = null;
            IDataReader odr = null;
            bool bFlag = false;

            int args = 0;

            try
            {
                // Single quotes are doubled so the name can sit inside a quoted SQL literal. For
                // example, Site's Panel becomes Site''s Panel.
                string strSafeName = strTemplateNameOrConfigType == null ? null : strTemplateNameOrConfigType.Replace("'", "''");
                if (enmFACPType == FACPType.Template)
                {
                    // Template rows are selected by name and by the revision id already set on the
                    // panel object, so `intRevisionID` must be set before this call.
                    strData = "Select * from Template where TemplateName = '" + strSafeName + "'" +
                        "and PanelRevisionId = " + objPanelObject.intRevisionID;
                    odr = dataAccessConfigure.ExecuteDataReader(strData, CommandType.Text);
                    BlobManager objBlob = new BlobManager();
                    // Every row read overwrites the two objects on the panel, so when several rows
                    // match, the last one read is the one kept.
                    while (odr.Read())
                    {
                        byte[] bRecordOfCompletion = (byte[])odr["TemplateRecordOfCompletion"];
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objBlob.deserialize(bRecordOfCompletion);
                        byte[] inspectionTesting = (byte[])odr["TemplateInspectionTesting"];
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTesting)objBlob.deserialize(inspectionTesting);
                        bFlag = true;
                    }
                }
                else if (enmFACPType == FACPType.Configuration)
                {
                    // Configuration rows are selected by config type and customer id; the panel's
                    // revision id is not used in this query.
                    strData = "Select * from ConfigDetails where ConfigType = '" + strSafeName + "'" +
                        "and CustomerId = " + intCustomerID;

                    odr = dataAccessConfigure.ExecuteDataReader(strData, CommandType.Text);
                    BlobManager objBlob = new BlobManager();
                    while (odr.Read())
                    {
                        byte[] bRecordOfCompletion = (byte[])odr["RecordOfCompletion"];
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objBlob.deserialize(bRecordOfCompletion);
                        byte[] inspectionTesting = (byte[])odr["InspectionTesting"];
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTesting)objBlob.deserialize(inspectionTesting);
                        bFlag = true;
                    }

                }
            }
            catch (System.Exception e)
            {
                args = -1;
                System.Console.Write("\n" + e.Message);
                throw e;
            }
            finally
            {
                // The reader is closed whether the read succeeded or threw, so the connection it
                // holds is released on both paths.
                if (odr != null)
                {
                    odr.Close();
                    odr = null;
                }
            }

            // `bFlag` is set only inside the read loops, so zero matching rows gives 5 even though
            // no exception occurred.
            if (bFlag == false)
            {
                return 5;
            }


            return args;
        }

        /// <summary>
        /// Updating OS Name
        /// </summary>
        /// <param name="strOperatingSystem"></param>
        private void updateOSName(ref string strOperatingSystem)
        {
            // Get version information about the os.
            OperatingSystem osInfo = System.Environment.OSVersion;

            // Determine the platform.

            switch (osInfo.Platform)
            {
                // Platform is Windows 95, Windows 98, 
                // Windows 98 Second Edition, or Windows Me.
                case (System.PlatformID.Win32Windows):
                    {
                        // On the `Win32Windows` platform only the minor version is checked: 0, 10
                        // and 90 map to names, and anything else gives "Unknown".
                        switch (osInfo.Version.Minor)
                        {
                            case (0):
                                strOperatingSystem = "Windows 95";
                                break;
                            case (10):
                                strOperatingSystem = "Windows 98";
                                break;
                            case (90):
                                strOperatingSystem = "Windows Me";
                                break;
                            default:
                                strOperatingSystem = "Unknown";
                                break;
                        }
                    }
                    break;
                // Platform is Windows NT 3.51, Windows NT 4.0, Windows 2000, 
                // Windows XP, Windows Server 2003, Windows Vista or Windows 7.
                case (System.PlatformID.Win32NT):
                    {
                        // On `Win32NT` the major version chooses the family. For majors 5 and 6, a
                        // minor version not listed leaves the ref value as the caller passed it
                        // in.
                        switch (osInfo.Version.Major)
                        {
                            case (3):
                                strOperatingSystem = "Windows NT 3.51";
                                break;
                            case (4):
                                strOperatingSystem = "Windows NT 4.0";
                                break;
                            case (5):
                                if (osInfo.Version.Minor == 0)
                                    strOperatingSystem = "Windows 2000";
                                else if (osInfo.Version.Minor == 1)
                                    strOperatingSystem = "Windows XP";
                                else if (osInfo.Version.Minor == 2)
                                    strOperatingSystem = "Windows Server 2003";
                                break;
                            case (6):
                                // Version 6.1 gives "Windows 7", the one name
                                // `InstallationUpgrade` tests for.
                                if (osInfo.Version.Minor == 0)
                                    strOperatingSystem = "Windows Vista";
                                else if (osInfo.Version.Minor == 1)
                                    strOperatingSystem = "Windows 7";
                                break;
                            default:
                                strOperatingSystem = "Unknown";
                                break;
                        }
                        break;
                    }
                // Any other platform value gives "Unknown".
                default:
                    strOperatingSystem = "Unknown";
                    break;
            }


        }
    }

}
