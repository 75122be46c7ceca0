/*
 * Models a panel's configuration as a tree of [Serializable] classes whose leaves are FeatureMap
 * values. The FACP partial class adds deep cloning and import from a binary file, both using
 * BinaryFormatter, so every type reachable from a panel object must be serializable for either to
 * work. The subclasses Facp9050, Facp9200 and Facp9600 size their arrays of event codes, zones,
 * NACs, detectors, modules and status slots from a firmware id, replacing whatever arrays the
 * nested classes' own constructors created. Static fields on FACP hold flags and ArrayLists that
 * belong to the type, so they are shared by every panel object in the process and are not part of
 * any clone or serialized file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization.Formatters.Binary;
using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class FACP : IXmlSerializable, ICloneable
    {
        /// <summary>
        /// Returns true only for the format ids 0, 2, 4, 6 and 8. Every other value returns false,
        /// including negatives and even numbers above 8: for example, 4 gives true, 5 gives false
        /// and 10 gives false.
        /// </summary>
        private bool IsOneCharFormat(int iSelectedFormatType)
        {
            switch (iSelectedFormatType)
            {
                case 0:
                case 2:
                case 4:
                case 6:
                case 8:
                    return true;
                default:
                    return false;
            }
        }
      
        /// <summary>
        /// Makes a deep copy by serializing this panel into a memory stream and deserializing it
        /// back, so the copy shares no instance objects with the original. The runtime type is
        /// kept, so a Facp9200 clones to a Facp9200, but the result is typed as object and callers
        /// must cast it. Static fields are not serialized, so they are not part of the copy. Any
        /// serialization error, such as a type in the graph that lacks [Serializable], reaches the
        /// caller unchanged through the rethrow.
        /// </summary>
        public object Clone()
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, this);
                // Rewinds to the start of the stream. After Serialize the position sits at the
                // end, and Deserialize would find nothing to read.
                ms.Position = 0;
                Object newObj = formatter.Deserialize(ms);
                ms.Close();
                return newObj;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads one serialized panel from a file and appends it to the caller's list, returning a
        /// status code. It returns -100 when the file does not exist and -1 when opening,
        /// deserializing, casting to FACP or adding to the list throws. It returns 0 on success.
        /// The list is changed only after the object has been fully read and cast, so on any
        /// failure it keeps its previous contents. A null list makes Add throw, which is caught and
        /// reported as -1.
        /// </summary>
        public int ImportFromBinaryFile(string fileNameForImport, ref ArrayList udtImportedList)
        {
            string strFileName = fileNameForImport;
            FileInfo fle = new FileInfo(strFileName);
            BinaryFormatter formatter;
            FileStream fs = null;

            try
            {
                // Existence is checked before the file is opened. If the file disappears in
                // between, File.OpenRead throws and the caller gets -1 rather than -100. On the
                // -100 path the finally block still runs, but fs is null, so there is nothing to
                // close.
                if (fle.Exists == false)
                {
                    return -100;
                }

                fs = File.OpenRead(strFileName);
                // The binder is consulted for each type name read from the stream and decides
                // which runtime type is created for it.
                formatter = new BinaryFormatter { Binder = new Honeywell.Zenvefen.PKPackage.IO.ImportBinder() };

                // The cast throws InvalidCastException when the file's root object is not an FACP.
                // That exception is caught below and becomes -1.
                FACP tmpZone = (FACP)formatter.Deserialize(fs);
                fs.Close();
                udtImportedList.Add(tmpZone);
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                formatter = null;
                fle = null;
                // Closes the stream on every exit after it was opened, including when Deserialize
                // or the cast throws part way through reading.
                if (fs != null)
                {
                    fs.Close();
                }
                fs = null;
            }

            return 0;
        }

        #region Default Variables

        /// <summary>
        /// These flags are static, so they belong to the type and not to a panel. Setting one
        /// affects every panel object, and neither Clone nor ImportFromBinaryFile saves or restores
        /// them.
        /// </summary>
        public static bool bAnnIO = false;
        public static bool bAnnLed = false;
        public static bool bAnnrelay1 = false;
        public static bool bAnnrelay2 = false;
        public static bool bAnnrelay3 = false;
        public static bool bAnnrelay4 = false;
        public static bool bAnnrelay5 = false;
        public static bool bAnnrelay6 = false;
        public static bool bAnnrelay7 = false;
        public static bool bAnnrelay8 = false;
        public static bool bSecAnnIO = false;
        public static bool bSecAnnLed = false;
        public static bool bSecAnnrelay1 = false;
        public static bool bSecAnnrelay2 = false;
        public static bool bSecAnnrelay3 = false;
        public static bool bSecAnnrelay4 = false;
        public static bool bSecAnnrelay5 = false;
        public static bool bSecAnnrelay6 = false;
        public static bool bSecAnnrelay7 = false;
        public static bool bSecAnnrelay8 = false;

        /// <summary>
        /// These lists are created once, when the type is first used, and live for the whole
        /// process. ArrayList stores items as object, so a struct row added here is a boxed copy.
        /// Changing the local struct after Add does not change the stored item, and reading it back
        /// needs an unboxing cast.
        /// </summary>
        public static ArrayList arrDiffUpldDownld = new ArrayList();
        public static ArrayList arrDiffDeviceType = new ArrayList();
        public static ArrayList arrDiffSysInfo = new ArrayList();
        public static ArrayList arrDiffModules = new ArrayList();
        public static ArrayList arrDiffDetectors = new ArrayList();
        public static ArrayList arrEventCodes = new ArrayList();
        public static ArrayList arrDiffZones = new ArrayList();
        public static ArrayList arrVerfyData = new ArrayList();
        public static ArrayList arrEventCdDevPriCS = new ArrayList();
        public static ArrayList arrEventCdDevSecCS = new ArrayList();

        /// <summary>
        /// A single value shared by all panels, starting at 0. It is not written with a panel,
        /// because BinaryFormatter serializes only instance fields.
        /// </summary>
        public static int iReportType = 0;


        #endregion
        
        #region SystemInfo V4
        /// <summary>
        /// Value type of four strings. In a default instance every field is null, so code that
        /// formats these strings must handle null.
        /// </summary>
        public struct SystemInfoV4
        {
            public string strFeatureDesc;
            public string strFeatureVal;
            public string strFeatureValDesc1;
            public string strFeatureValDesc2;
        }
        #endregion

        #region DiffUpldDownld
        /// <summary>
        /// Row of three strings. Unlike UploadData it lacks [Serializable], so an instance placed
        /// in a field of an object that Clone serializes would make serialization throw.
        /// </summary>
        public struct DiffUpldDownld
        {
            public string strFeatureDesc;
            public string strConfigVal;
            public string strDnUpVal;
        }
        #endregion

        #region ModuleDiff
        /// <summary>
        /// Flat row of seventeen strings, including five zone strings, the same count as Device's
        /// Zone1 to Zone5 fields. Every value is plain text, and in a default instance each one is
        /// null.
        /// </summary>
        public struct ModuleDiff
        {
            public string strModorDet;
            public string strFile;
            public string strLoop;
            public string strAddress;
            public string strType;
            public string strStatus;
            public string strVerfication;
            public string strWalktest;
            public string strPresignal;
            public string strPAS;
            public string strCustomLabel;
            public string strMNSOverride;
            public string strZ1;
            public string strZ2;
            public string strZ3;
            public string strZ4;
            public string strZ5;
        }
        #endregion

        #region EventCodeDiff
        /// <summary>
        /// Five strings per row. Being a struct, it is copied on assignment and boxed when stored
        /// in an ArrayList.
        /// </summary>
        public struct EventCodeDiff
        {
            public string strCentralStation;
            public string strFile;
            public string strEventCodeDesc;
            public string strActive;
            public string strRestoral;
        }
        #endregion        

        # region ModulesDetectorsDiff
        /// <summary>
        /// Holds two type strings side by side, named configured and downloaded, for one loop and
        /// address. Any comparison between them is left to the code that fills the row.
        /// </summary>
        public struct ModulesDetectorsDiff
        {
            public string strAddress;
            public string strLoop;
            public string strModorDet;
            public string strTypeConfigured;
            public string strTypeDownloaded;                       
        }
        #endregion

        # region ZonesDiff
        /// <summary>
        /// The zone number is a string here, while AllZone keeps zoneNumber as an int, so copying
        /// between the two needs a conversion.
        /// </summary>
        public struct ZonesDiff
        {
            public string strZoneNumber;
            public string strFile;
            public string strZoneType;
            public string strZoneEnabled;
            public string strZoneMessage;
        }
        #endregion

        #region SVerifySetUpData
        /// <summary>
        /// Two strings. A default instance has both set to null.
        /// </summary>
        public struct SVerifySetUpData
        {
            public string strSerialNum;
            public string strFrmWarningString;
        }
        #endregion

        #region Upload Details
        /// <summary>
        /// The only struct in FACP marked [Serializable], so it is the only one that can sit inside
        /// a graph that BinaryFormatter writes. All six flags start false in a default instance.
        /// </summary>
        [Serializable()]
        public struct UploadData
        {
            public bool blnHistoryData;
            public bool blnWalkTestData;
            public bool blnSystemStatusData;
            public bool blnPointStatusData;
            public bool blnDetectorSensitivity;
            public bool blnSavedConfig;
        }
        #endregion

        # region EventCodeDevDiff
        /// <summary>
        /// Eight strings per row. Adding an instance to an ArrayList boxes a copy, so later changes
        /// to the local variable are not seen in the list.
        /// </summary>
        public struct EventCdDeviceMap
        {
            public string strLoop;
            public string strAddress;
            public string strDeviceType;
            public string strCustomLbl;
            public string strActive;
            public string strRestoral;
            public string strDetMod;
            public string strCSAddress;
        }
        #endregion        

    }

    /// <summary>
    /// Panel type whose constructors size its arrays themselves. As a [Serializable] class, it can
    /// round-trip through Clone and ImportFromBinaryFile only if its base class and every member
    /// type are serializable too.
    /// </summary>
    [Serializable]
    public class Facp9050 : FACP
    {
      
        #region
        /// <summary>
        /// Builds the same layout as the firmware 4.0 constructor below, except that the panel
        /// fault array has 40 slots instead of 27. Each array assigned here replaces whatever array
        /// was there before, so indexes past the new bounds throw. For example, zone allows only
        /// indexes 0 to 19.
        /// </summary>
        public Facp9050()
        {
            // Creates the ANNBus tree. By its constructor this holds 2 × 32 ANNAddress objects
            // with 10 ANNRealy each, 640 relay objects in all.
            systemConfigData.annBus = new ANNBus();
            //centralStn 1
            systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[122];
            //centralStn 2
            systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[122];

            systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[122];

            // Creates only 20 zone slots, each with a fresh AllZone whose zoneNumber stays 0,
            // since nothing here assigns it.
            systemConfigData.inputOutput.zone = new AllZone[20];
            for (int iCount = 0; iCount < 20; iCount++)
            {
                systemConfigData.inputOutput.zone[iCount] = new AllZone();
            }

            systemConfigData.inputOutput.nacs = new NACs[2];
            for (int iCount = 0; iCount < 2; iCount++)
            {
                systemConfigData.inputOutput.nacs[iCount] = new NACs();
            }

            // Three loops fill the 122 slots of each station, so no event code entry is null. That
            // makes 366 EventCodes objects in all.
            for (int i = 0; i < 122; i++)
            {
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 122; i++)
            {
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 122; i++)
            {
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
            }
            // The three type arrays are only allocated, and no element is created, so each slot
            // starts as the default of its element type.
            deviceConfigData.udtDetectorTypes = new Default[14];
            deviceConfigData.udtModuleTypes = new Default[49];
            deviceConfigData.udtUserdefinedTypes = new DefaultUserType[24];

            // Creates 50 detectors and 50 modules, each a new Device whose FeatureMap fields all
            // hold default(FeatureMap).
            deviceConfigData.detector = new Device[50];
            deviceConfigData.module = new Device[50];

            for (int i = 0; i < 50; i++)
            {
                deviceConfigData.detector[i] = new Device();
            }
            for (int i = 0; i < 50; i++)
            {
                deviceConfigData.module[i] = new Device();
            }

            // The panel fault array and the 100 device status slots are allocated but not filled.
            // The 100 equals the 50 detector slots plus the 50 module slots.
            systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[40];
            deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[100];
            // Unlike the status arrays, every sensitivity slot gets an object, one for each of the
            // 50 detector slots.
            detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[50];
            for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
            {
                detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
            }

            // The argument is a capacity, not a count. The list starts empty with Count 0 and
            // grows past 8 entries if needed.
            recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(8);

            // LiteConnect's constructor allocates 18 HubMode slots without filling them, so all 18
            // are null until assigned.
            systemConfigData.liteConnect = new LiteConnect();

        }
        #endregion

        /// <summary>
        /// Overloading Inmplemented to initialize panel object for respective firmware version.
        /// </summary>
        /// <param name="iVersionId">Enum, indicating firmware for panel object to be created.</param>
        public Facp9050(int iVersionId)
        {
            // Only firmware 4.0 is handled here. Any other id leaves every member exactly as the
            // base construction made it.
            if (iVersionId == (int)FIRMWAREVERSIONS.VERSION_4_0)
            {
                systemConfigData.annBus = new ANNBus();
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[122];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[122];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[122];
                systemConfigData.inputOutput.zone = new AllZone[20];
                for (int iCount = 0; iCount < 20; iCount++)
                {
                    systemConfigData.inputOutput.zone[iCount] = new AllZone();
                }

                systemConfigData.inputOutput.nacs = new NACs[2];
                for (int iCount = 0; iCount < 2; iCount++)
                {
                    systemConfigData.inputOutput.nacs[iCount] = new NACs();
                }

                for (int i = 0; i < 122; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 122; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 122; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                deviceConfigData.udtDetectorTypes = new Default[14];
                deviceConfigData.udtModuleTypes = new Default[49];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[24];

                deviceConfigData.detector = new Device[50];
                deviceConfigData.module = new Device[50];

                for (int i = 0; i < 50; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 50; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                // Creates 27 panel fault slots here, against 40 in the parameterless constructor,
                // so loops over this array must use its Length.
                systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[27];
                deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[100];
                detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[50];
                for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
                {
                    detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
                }

                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(8);

                systemConfigData.liteConnect = new LiteConnect();
            }            
        }
    
    }

    [Serializable()]
    public class Facp9200 : FACP
    {
        #region constructor
        /// <summary>
        /// Adds nothing to base construction, so the arrays keep the sizes the nested classes give
        /// them. BinaryFormatter does not run this constructor when it deserializes a
        /// [Serializable] object; the stored field values are used instead.
        /// </summary>
        public Facp9200()
        {

        }
        /// <summary>
        /// Overloading Inmplemented to initialize panel object for respective firmware version.
        /// </summary>
        /// <param name="iFirmwareId">Enum, indicating firmware for panel object to be created.</param>
        public Facp9200(int iFirmwareId)
        {
            // Firmware 4.0 gets the larger layout. Every other id takes the else branch.
            if (iFirmwareId == (int)FIRMWAREVERSIONS.VERSION_4_0)
            {
                // Resets secondaryPhoneSupervision to the default FeatureMap value;
                // CentralStation's constructor does not set this field either.
                systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = default(FeatureMap);
                systemConfigData.annBus = new ANNBus();
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[116];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[116];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[116];

                // Fills 116 entries per station, 348 EventCodes objects across the three stations.
                for (int i = 0; i < 116; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 116; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 116; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                // Creates 29, 56 and 32 type slots, against 14, 48 and 23 in the else branch. They
                // are allocated only, not filled.
                deviceConfigData.udtDetectorTypes = new Default[29];
                deviceConfigData.udtModuleTypes = new Default[56];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[32];

                deviceConfigData.detector = new Device[99];
                deviceConfigData.module = new Device[99];

                // Initialize the SystemStatus
                systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[38];

                // Creates 198 status slots, twice the 99 detector or 99 module slots. They are
                // allocated only, not filled.
                deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[198];
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[99];
                for (int i = 0; i < 99; i++)
                {
                    detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
                }

                // Capacity 47, so the list starts empty with Count 0.
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(47);

                systemConfigData.liteConnect = new LiteConnect();
                

            }
            else
            {                
                // Uses 101 event codes per station here. This branch creates no ANNBus, panel
                // fault array or detector sensitivity array, so those keep whatever the base
                // construction produced.
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[101];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[101];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[101];

                for (int i = 0; i < 101; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 101; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 101; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                deviceConfigData.udtDetectorTypes = new Default[14];
                deviceConfigData.udtModuleTypes = new Default[48];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[23];

                // Both branches use 99 detectors and 99 modules. They differ in the type table
                // sizes and the event code counts.
                deviceConfigData.detector = new Device[99];
                deviceConfigData.module = new Device[99];

                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[198];
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(47);

                systemConfigData.liteConnect = new LiteConnect();
            }
        }
        #endregion
    }

    [Serializable()]
    public class Facp9600 : FACP
    {
        #region constructor
        /// <summary>
        /// No extra setup, so the inherited defaults stand. Like the other [Serializable] panels,
        /// this constructor is skipped during deserialization.
        /// </summary>
        public Facp9600()
        {

        }
        /// <summary>
        /// Overloading Inmplemented to initialize panel object for respective firmware version.
        /// </summary>
        /// <param name="iFirmwareId">Enum, indicating firmware for panel object to be created.</param>
        public Facp9600(int iFirmwareId)
        {
            // Both firmware 2.0 and 4.0 take this layout. Any other id changes nothing.
            if (iFirmwareId == (int)FIRMWAREVERSIONS.VERSION_2_0 || iFirmwareId == (int)FIRMWAREVERSIONS.VERSION_4_0)
            {
                systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = default(FeatureMap);
                systemConfigData.annBus = new ANNBus();
                // Uses 114 event codes per station, 342 EventCodes objects across the three
                // stations.
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[114];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[114];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[114];

                for (int i = 0; i < 114; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 114; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 114; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }

                // Creates 38 panel fault slots, allocated only.
                systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[38];
                deviceConfigData.udtDetectorTypes = new Default[29];
                deviceConfigData.udtModuleTypes = new Default[56];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[32];


                // Creates 318 detectors and 318 modules, 636 Device objects in all, each filled by
                // the loops below.
                deviceConfigData.detector = new Device[318];
                deviceConfigData.module = new Device[318];

                for (int i = 0; i < 318; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 318; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                // Capacity 39. This constructor does not set up liteConnect, device status or
                // detector sensitivity arrays.
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(39);
            }
        }
        #endregion
    }

    [Serializable()]
    public class LiteConnect
    {               
        // Hub node address
        public HubMode[] hubNodeAddress;       
        #region constructor
        /// <summary>
        /// Allocates 18 hub slots. HubMode is a class, so every slot is null until a caller stores
        /// a HubMode, and code that reads the slots must check for null.
        /// </summary>
        public LiteConnect()
        {           
            hubNodeAddress = new HubMode[18];                     
        }
        #endregion

        /// <summary>
        /// The constructor does not set these five FeatureMap fields, so they start at
        /// default(FeatureMap).
        /// </summary>
        public FeatureMap classAEnable;
        public FeatureMap liteConnectEnable;
        public FeatureMap hubModeEnable;
        public FeatureMap NodeModeEnable;
        public FeatureMap NodeModeAddress;



    }

    [Serializable()]
    public class HubMode
    {
        #region constructor
        /// <summary>
        /// Assigns a new FeatureMap to each of the five fields, so they are set before any caller
        /// reads them.
        /// </summary>
        public HubMode()
        {  
            centralStation1AccountCode = new FeatureMap();
            centralStation2AccountCode = new FeatureMap();
            HubModeAddress = new FeatureMap();
            panelType = new FeatureMap();
            HubModeAddressEnable = new FeatureMap();
        }
        #endregion

        public FeatureMap HubModeAddressEnable;
        public FeatureMap HubModeAddress;
        public FeatureMap panelType;
        public FeatureMap centralStation1AccountCode;
        public FeatureMap centralStation2AccountCode;

    }

    [Serializable()]
    public class ANNBus
    {
        #region constructor
        /// <summary>
        /// Builds two parallel sets of 32 ANNAddress objects, primary and secondary, each with its
        /// own ANNIO and 10 ANNRealy, plus the SGPG, 80 and LED option groups.
        /// </summary>
        public ANNBus()
        {
            annSGPG = new ANNSGPG();
            annAddress = new ANNAddress[32];
            secondaryaAnnAddress = new ANNAddress[32];
            for (int iCount = 0; iCount < 32; iCount++)
            {
                annAddress[iCount] = new ANNAddress();
            }
            for (int iCount = 0; iCount < 32; iCount++)
            {
                secondaryaAnnAddress[iCount] = new ANNAddress();
            }

            ann80Options = new ANNBUS80Options();
            annLedOptions = new ANNLedOptions();
        }

        #endregion
        public ANNSGPG annSGPG;
        public ANNAddress[] annAddress;
        public ANNAddress[] secondaryaAnnAddress;
        public ANNBUS80Options ann80Options;
        public ANNLedOptions annLedOptions;        
     
        /// <summary>
        /// These initializers run before the constructor body on each new ANNBus. They do not run
        /// when BinaryFormatter deserializes one; the stored values are used then.
        /// </summary>
        public FeatureMap SecondaryAnnBusEnable = new FeatureMap();
        public FeatureMap AnnBusEnable = new FeatureMap();
    }

    [Serializable()]
    public class ANNIO
    {
        public ANNIO()
        {
            
        }
        /// <summary>
        /// This field initializer supplies the only state, since the constructor body is empty.
        /// </summary>
        public FeatureMap annIO = new FeatureMap();
    }

    [Serializable()]
    public class ANNSGPG
    {
        #region constructor
        /// <summary>
        /// Assigns a new FeatureMap to all seven fields.
        /// </summary>
        public ANNSGPG()
        {
            annPrinterOption = new FeatureMap();
            serialBaud = new FeatureMap();
            serialBits = new FeatureMap();
            parityBits = new FeatureMap();
            stopBits = new FeatureMap();
            annSPGTimer = new FeatureMap();
            annPrinterSupervision = new FeatureMap();
        }
        #endregion
        public FeatureMap annPrinterOption;
        public FeatureMap serialBaud;
        public FeatureMap serialBits;
        public FeatureMap parityBits;
        public FeatureMap stopBits;
        public FeatureMap annSPGTimer;
        public FeatureMap annPrinterSupervision;
    }

    [Serializable()]
    public class ANNRealy
    {
        /// <summary>
        /// Each relay carries one status FeatureMap.
        /// </summary>
        public ANNRealy()
        {
            annStatus = new FeatureMap();
        }
        public FeatureMap annStatus;
    }


    [Serializable()]
    public class ANNAddress
    {
        #region constructor
        /// <summary>
        /// Ten relays per address. With 64 addresses in each ANNBus, that makes 640 ANNRealy
        /// objects per bus.
        /// </summary>
        public ANNAddress()
        {
            annAddressStatus = new FeatureMap();
            annIO = new ANNIO();
            annAddresstype = new FeatureMap();

            annRelay = new ANNRealy[10];
            for (int i = 0; i < 10; i++)
            {
                annRelay[i] = new ANNRealy();
            }

        }
        #endregion
        public FeatureMap annAddresstype;
        public FeatureMap annAddressStatus;
        public ANNIO annIO;
        public ANNRealy[] annRelay;  
        /// <summary>
        /// Set by a field initializer rather than in the constructor, so it is still assigned
        /// before the constructor body runs.
        /// </summary>
        public FeatureMap annLED = new FeatureMap();
    }

    [Serializable()]
    public class ANNBUS80Options
    {
        #region constructor
        /// <summary>
        /// Assigns a new FeatureMap to all six option fields.
        /// </summary>
        public ANNBUS80Options()
        {
            annPiezo = new FeatureMap();
            lockEnable = new FeatureMap();
            ackEnable = new FeatureMap();
            silenceEnable = new FeatureMap();
            resetEnable = new FeatureMap();
            drillEnable = new FeatureMap();
        }
        #endregion
        public FeatureMap annPiezo;
        public FeatureMap lockEnable;
        public FeatureMap ackEnable;
        public FeatureMap silenceEnable;
        public FeatureMap resetEnable;
        public FeatureMap drillEnable;
    }

    [Serializable()]
    public class ANNLedOptions
    {
        #region constructor
        public ANNLedOptions()
        {
            lamptestEnable = new FeatureMap();
            silencebuttonEnable = new FeatureMap();
            piezoEnable = new FeatureMap();
        }
        #endregion

        public FeatureMap lamptestEnable;
        public FeatureMap silencebuttonEnable;
        public FeatureMap piezoEnable;       
    }
 
    [Serializable()]
    public class DeviceConfiguration
    {
        public Device[] detector;
        public Device[] module;

        //V4.0
        public System.Collections.ArrayList adjectives;
        public System.Collections.ArrayList nouns;
        public Default[] udtDetectorTypes;
        public Default[] udtModuleTypes;
        public DefaultUserType[] udtUserdefinedTypes;
        public Default[] udtInputOutputTypes;
        public System.Collections.ArrayList udtCustomData;

        #region constructor
        /// <summary>
        /// Default layout: 318 detectors and 318 modules, each filled with a new Device, plus type
        /// tables of 10, 43 and 21 slots left unfilled. udtInputOutputTypes is not allocated and
        /// stays null.
        /// </summary>
        public DeviceConfiguration()
        {
            udtCustomData = new System.Collections.ArrayList();
            adjectives = new System.Collections.ArrayList();
            nouns = new System.Collections.ArrayList();
            udtDetectorTypes = new Default[10];
            udtModuleTypes = new Default[43];
            udtUserdefinedTypes = new DefaultUserType[21];

            detector = new Device[318];
            module = new Device[318];

            for (int i = 0; i < 318; i++)
            {
                detector[i] = new Device();
            }            
            for (int i = 0; i < 318; i++)
            {
                module[i] = new Device();
            }
        }

        /// <summary>
        /// Produces the same sizes as the parameterless constructor: 318 detectors, 318 modules and
        /// 10, 43 and 21 type slots.
        /// </summary>
        public DeviceConfiguration(int iFirmwareId)
        {
            udtCustomData = new System.Collections.ArrayList();
            adjectives = new System.Collections.ArrayList();
            nouns = new System.Collections.ArrayList();
            udtDetectorTypes = new Default[10];
            udtModuleTypes = new Default[43];
            udtUserdefinedTypes = new DefaultUserType[21];

            detector = new Device[318];
            module = new Device[318];

            for (int i = 0; i < 318; i++)
            {
                detector[i] = new Device();
            }
            for (int i = 0; i < 318; i++)
            {
                module[i] = new Device();
            }
        }
        #endregion
    }

    [Serializable()]
    public class Device
    {
        public FeatureMap LoopId;
        public FeatureMap LoopStatus;
        public FeatureMap DeviceAddress;
        public FeatureMap DeviceTypeDescription;
        public FeatureMap DeviceType;
        public FeatureMap CustomLabel;        
        public FeatureMap Status;
        public FeatureMap Zone1;
        public FeatureMap Zone2;
        public FeatureMap Zone3;
        public FeatureMap Zone4;
        public FeatureMap Zone5;
        public FeatureMap PreSignalEnabled;
        public FeatureMap PASEnabled;
        public FeatureMap DeviceWalktestable;
        public FeatureMap AlarmVerificationEnabled;
        //V4.0
        public FeatureMap AdditionalInfo;
        public FeatureMap DeviceSilenceable;
        public FeatureMap InputOutputType;

        public FeatureMap MNSOverride;

        #region constructor
        /// <summary>
        /// Sets eighteen fields to default(FeatureMap), the value a new field already holds. All
        /// twenty FeatureMap fields therefore start at that default, including DeviceSilenceable
        /// and InputOutputType, which are not listed.
        /// </summary>
        public Device()
        {
            //V4.0
            LoopId = default(FeatureMap);
            LoopStatus = default(FeatureMap);
            DeviceAddress = default(FeatureMap);
            DeviceTypeDescription = default(FeatureMap);
            DeviceType = default(FeatureMap);
            CustomLabel = default(FeatureMap);
            Status = default(FeatureMap);
            Zone1 = default(FeatureMap);
            Zone2 = default(FeatureMap);
            Zone3 = default(FeatureMap);
            Zone4 = default(FeatureMap);
            Zone5 = default(FeatureMap);
            PreSignalEnabled = default(FeatureMap);
            PASEnabled = default(FeatureMap);
            DeviceWalktestable = default(FeatureMap);
            AlarmVerificationEnabled = default(FeatureMap);
            AdditionalInfo = default(FeatureMap);
            MNSOverride = default(FeatureMap);
        }
        #endregion
    }

    [Serializable()]
    public class SystemConfiguration
    {
        public CommunicatorSettings communicatorSettings;       
        public InputOutput inputOutput;        
        public GeneralSystemSettings generalSystemSettings;        
        public OptionalModules optionalModules;        
        public ANNBus annBus;
        public LiteConnect liteConnect;
        public bool boolUploadedConfig = false;
        

        #region constructor
        /// <summary>
        /// Creates four of the six sub-objects. annBus and liteConnect stay null until assigned.
        /// </summary>
        public SystemConfiguration()
        {
            communicatorSettings = new CommunicatorSettings();
            inputOutput = new InputOutput();
            generalSystemSettings = new GeneralSystemSettings();
            optionalModules = new OptionalModules();
        }
        #endregion
    }

    [Serializable()]
    public class CommunicatorSettings
    {
        public CentralStation centralStation;
        public Station primaryCentralStation;
        public Station secondaryCentralStation;
        public Station thirdCentralStation;

        #region constructor
        /// <summary>
        /// Each of the three stations gets its own Station, so each starts with its own 96-slot
        /// event code array rather than a shared one.
        /// </summary>
        public CommunicatorSettings()
        {
            centralStation = new CentralStation();
            primaryCentralStation = new Station();
            secondaryCentralStation = new Station();
            thirdCentralStation = new Station();
        }
        #endregion
    }

    [Serializable()]
    public class CentralStation
    {
        #region constructor
        /// <summary>
        /// Creates nine of the ten FeatureMap fields. secondaryPhoneSupervision is not set here and
        /// starts at default(FeatureMap).
        /// </summary>
        public CentralStation()
        {
            communicator = new FeatureMap();
            centralStationReporting = new FeatureMap();
            panelId = new FeatureMap();
            noOfRings = new FeatureMap();
            serviceTerminal1 = new FeatureMap();
            serviceTerminal2 = new FeatureMap();
            troubleCallLimit = new FeatureMap();
            reportingStyle = new FeatureMap();
            csBackupReporting = new FeatureMap();
        }
        #endregion

        public FeatureMap communicator;
        public FeatureMap centralStationReporting;
        public FeatureMap panelId;
        public FeatureMap noOfRings;
        public FeatureMap serviceTerminal1;
        public FeatureMap serviceTerminal2;
        public FeatureMap troubleCallLimit;
        public FeatureMap reportingStyle;
        public FeatureMap csBackupReporting;
        public FeatureMap secondaryPhoneSupervision;

    }

    [Serializable()]
    public class Station
    {
        #region constructor
        /// <summary>
        /// Creates six FeatureMaps and 96 EventCodes. beeperNumber and lineShared are not set and
        /// start at default(FeatureMap).
        /// </summary>
        public Station()
        {
            phoneNumber = new FeatureMap();
            communictaionFormat = new FeatureMap();
            accountCode = new FeatureMap();
            timeInterval = new FeatureMap();
            testStartTime = new FeatureMap();
            phoneLine = new FeatureMap();

            // The loop bound is eventCodes.Length, so changing the size here needs no other edit.
            // Panel constructors later replace this array with their own lengths.
            eventCodes = new EventCodes[96];
            for (int i = 0; i < eventCodes.Length; i++)
            {
                eventCodes[i] = new EventCodes();
            }
        }
        #endregion
        public FeatureMap phoneNumber;
        public FeatureMap communictaionFormat;
        public FeatureMap accountCode;
        public FeatureMap timeInterval;
        public FeatureMap testStartTime;
        public FeatureMap phoneLine;
        public FeatureMap beeperNumber;
        public FeatureMap lineShared;
        //V4.0
        public EventCodes[] eventCodes;
    }

    [Serializable()]
    public class EventCodes
    {
        public FeatureMap Active;
        public FeatureMap Restoral;
        //V4.0
        public FeatureMap EventDescription;

        #region constructor
        /// <summary>
        /// All three FeatureMaps are created up front, so an EventCodes built by this constructor
        /// has every field set.
        /// </summary>
        public EventCodes()
        {
            Active = new FeatureMap();
            Restoral = new FeatureMap();
            EventDescription = new FeatureMap();
        }
        #endregion
    }

    [Serializable()]
    public class InputOutput
    {
        #region constructor
        /// <summary>
        /// Default layout of 100 zones, 3 relays and 4 NACs, each slot filled with a new object,
        /// plus three extra zone FeatureMaps.
        /// </summary>
        public InputOutput()
        {
            //V4.0
            relays = new Relays[3];
            zone = new AllZone[100];
            nacs = new NACs[4];
            // zoneNumber is never set here, so all 100 zones report 0 until callers number them.
            for (int iCount = 0; iCount < 100; iCount++)
            {
                zone[iCount] = new AllZone();
            }
            for (int iCount = 0; iCount < 3; iCount++)
            {
                relays[iCount] = new Relays();
            }
            for (int iCount = 0; iCount < 4; iCount++)
            {
                nacs[iCount] = new NACs();
            }            
            // These three FeatureMaps are separate objects from the AllZone entries in zone, so
            // changing an entry in that array does not change them.
            zone97PAS = new FeatureMap();
            zone98PreSignal = new FeatureMap();
            zone99TwoStage = new FeatureMap();
        }
        #endregion
        
        public AllZone[] zone;
        public Relays[] relays;
        public NACs[] nacs;
        //V4.0
        public FeatureMap zone97PAS;
        public FeatureMap zone98PreSignal;
        public FeatureMap zone99TwoStage;

       
    }

    [Serializable()]
    public class Relays
    {
        /// <summary>
        /// Each relay gets its own relayType FeatureMap.
        /// </summary>
        public Relays()
        {
            relayType = new FeatureMap();
        }
        public FeatureMap relayType;
    }

    [Serializable()]
    public class AllZone
    {
        #region constructor
        /// <summary>
        /// Creates the three zone FeatureMaps. zoneNumber is an int and starts at 0.
        /// </summary>
        public AllZone()
        {
            //V4.0      
            zoneEnabled = new FeatureMap();
            zoneMessage = new FeatureMap();
            zoneType = new FeatureMap();
        }
        #endregion

        public int zoneNumber;
        public FeatureMap zoneType;
        public FeatureMap zoneEnabled;
        public FeatureMap zoneMessage;       
    }
}
