/*
 * Holds a panel's configuration, logs, live status and report rows as a tree of plain objects
 * whose leaves are mostly FeatureMap records, each carrying a feature ID, a value and metadata
 * about its shape and UI control. Every constructor eagerly builds its children and fills its
 * fixed-size arrays, so each child object and array slot defined in these classes already exists
 * after construction. New FeatureMaps hold only null strings and zero numbers until something
 * fills them. FACP is the root: it joins ConfigurationData, four History and four WalkTest logs,
 * SystemStatus and TimeDateData, and passes XML reading and writing to ReadFields and WriteFields
 * on the FACP type in the PKPlus.Panel namespace. Static ArrayLists on FACP hold printable report
 * and comparison rows shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.NFPA;
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    /// <summary>
    /// One walk test log of 64 event slots, all built in the constructor so indexes 0 to 63 can be
    /// used without null checks; FACP keeps four of these, giving 256 slots in all.
    /// </summary>
    [Serializable]
    public class WalkTest
    {
        /// <summary>
        /// The field is public and can be replaced, so loops over it should use Length rather than
        /// assume 64.
        /// </summary>
        public WalktestEvents[] walktestEvents;
        public WalkTest()
        {
            walktestEvents = new WalktestEvents[64];
            for (int iCount = 0; iCount < 64; iCount++)
            {
                walktestEvents[iCount] = new WalktestEvents();
            }

        }
    }
    /// <summary>
    /// One walk test entry: three FeatureMaps plus a TimeDateData of six more, so each slot owns
    /// nine FeatureMaps and the four logs of 64 slots own 9 × 256 = 2304.
    /// </summary>
    [Serializable]
    public class WalktestEvents
    {
        public FeatureMap walktestEventNumber;
        public FeatureMap walktestEventZoneNo;
        public FeatureMap walktestEventZoneType;
        public TimeDateData walktestEventTimeDate;
        public WalktestEvents()
        {
            this.walktestEventNumber = new FeatureMap();
            this.walktestEventZoneNo = new FeatureMap();
            this.walktestEventZoneType = new FeatureMap();
            this.walktestEventTimeDate = new TimeDateData();
        }

    }
    /// <summary>
    /// Settings of a single zone as nine independent FeatureMaps, all created empty; InputOutput
    /// holds ten of these.
    /// </summary>
    [Serializable]
    public class IOZone
    {
        public FeatureMap zoneFunction;
        public FeatureMap zoneEnabled;
        public FeatureMap zoneDelay;
        public FeatureMap zoneVerification;
        public FeatureMap zoneNoun;
        public FeatureMap zoneAdjective;
        public FeatureMap zoneDescription;
        public FeatureMap zoneFreezeSupervision;
        public FeatureMap zoneMessages;
        public IOZone()
        {
            this.zoneFunction = new FeatureMap();
            this.zoneEnabled = new FeatureMap();
            this.zoneDelay = new FeatureMap();
            this.zoneVerification = new FeatureMap();
            this.zoneNoun =  new FeatureMap();
            this.zoneAdjective = new FeatureMap();
            this.zoneDescription = new FeatureMap();
            this.zoneFreezeSupervision = new FeatureMap();
            this.zoneMessages = new FeatureMap(); 
        }
    }
    /// <summary>
    /// A relay's settings reduce to one FeatureMap; InputOutput holds three relays.
    /// </summary>
    [Serializable]
    public class IORelay
    {
        public FeatureMap relayFunction;
        public IORelay()
        {
            this.relayFunction = new FeatureMap();
        }
    }
    /// <summary>
    /// Settings of one NAC circuit as five FeatureMaps; InputOutput holds four.
    /// </summary>
    [Serializable]
    public class IONAC
    {
        public FeatureMap nACEnabled;
        public FeatureMap nACSilence;
        public FeatureMap nACSilenceInhibit;
        public FeatureMap nACAutoSilence;
        public FeatureMap nACCoding;
        public IONAC()
        {
            this.nACEnabled = new FeatureMap();
            this.nACSilence = new FeatureMap();
            this.nACSilenceInhibit = new FeatureMap();
            this.nACAutoSilence = new FeatureMap();
            this.nACCoding = new FeatureMap();
        }
    }
    /// <summary>
    /// Groups the per-circuit settings: 10 zones, 4 NACs and 3 relays, plus customNoun and
    /// customAdjective, which belong to the group as a whole rather than to any one zone.
    /// </summary>
    [Serializable]
    public class InputOutput
    {
        public IOZone[] zone;
        public IONAC[] nACs;
        public IORelay[] relays;
        public FeatureMap customNoun;
        public FeatureMap customAdjective;
        public InputOutput()
        {
            // Each loop bound equals its array length and creates a new object per slot, so no
            // slot is null and no two slots share an instance.
            zone = new IOZone[10];
            for (int intCount = 0; intCount < 10; intCount++)
                zone[intCount] = new IOZone();
            nACs = new IONAC[4];
            for (int intCount = 0; intCount < 4; intCount++)
                nACs[intCount] = new IONAC();
            relays = new IORelay[3];
            for (int intCount = 0; intCount < 3; intCount++)
                relays[intCount] = new IORelay();
            customNoun = new FeatureMap();
            customAdjective = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Event codes for one zone as four FeatureMaps; EventCode keeps one array of these for events
    /// and another for restorals.
    /// </summary>
    [Serializable]
    public class ECZone
    {
        public FeatureMap alarmCode;
        public FeatureMap disableCode;
        public FeatureMap faultCode;
        public FeatureMap zoneMaintenance;
        public ECZone()
        {
            this.alarmCode = new FeatureMap();
            this.disableCode = new FeatureMap();
            this.faultCode = new FeatureMap();
            this.zoneMaintenance = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Event codes for one NAC: only disable and fault, two FeatureMaps.
    /// </summary>
    [Serializable]
    public class ECNAC
    {
        public FeatureMap disableCode;
        public FeatureMap faultCode;
        public ECNAC()
        {
            this.disableCode = new FeatureMap();
            this.faultCode = new FeatureMap(); 
        }
    }
    /// <summary>
    /// One FeatureMap per fault or system event, 25 in all, each created empty; EventCode holds one
    /// ECFault for events and a separate one for restorals.
    /// </summary>
    [Serializable]
    public class ECFault
    {
        public FeatureMap earth;
        public FeatureMap telcoPrimaryLine;
        public FeatureMap noBattery;
        public FeatureMap lowBattery;
        public FeatureMap optionCard;
        public FeatureMap drill;
        public FeatureMap aCFault;
        public FeatureMap commFault1;
        public FeatureMap commFault2;
        public FeatureMap totalCommFault;
        public FeatureMap future;
        public FeatureMap memoryFault;
        public FeatureMap powerSupplyFault;
        public FeatureMap syncFault;
        public FeatureMap systemOffNormal;
        public FeatureMap systemOffNormalRestoral;
        public FeatureMap twentyFourHrTest;
        public FeatureMap twentyFourHrAbnormalTest;
        public FeatureMap telcoSecondaryLine;
        public FeatureMap charger;
        public FeatureMap printer;
        public FeatureMap annBus;
        public FeatureMap voiceEvac;
        public FeatureMap ack;
        public FeatureMap reset;
        public ECFault()
        {
            this.earth = new FeatureMap();
            this.telcoPrimaryLine = new FeatureMap();
            this.noBattery = new FeatureMap();
            this.lowBattery = new FeatureMap();
            this.optionCard = new FeatureMap();
            this.drill = new FeatureMap();
            this.aCFault = new FeatureMap();
            this.commFault1 = new FeatureMap();
            this.commFault2 = new FeatureMap();
            this.totalCommFault = new FeatureMap();
            this.future = new FeatureMap();
            this.memoryFault = new FeatureMap();
            this.powerSupplyFault = new FeatureMap();
            this.syncFault = new FeatureMap();
            this.systemOffNormal = new FeatureMap();
            this.systemOffNormalRestoral = new FeatureMap();
            this.twentyFourHrTest = new FeatureMap();
            this.twentyFourHrAbnormalTest = new FeatureMap();
            this.telcoSecondaryLine = new FeatureMap();
            this.charger = new FeatureMap();
            this.printer = new FeatureMap();
            this.annBus = new FeatureMap();
            this.voiceEvac = new FeatureMap();
            this.ack = new FeatureMap();
            this.reset = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Event codes for upload and download outcomes, four FeatureMaps.
    /// </summary>
    [Serializable]
    public class ECUploadDownload
    {
        public FeatureMap uploadDownloadRequest;
        public FeatureMap uploadDownloadFailed;
        public FeatureMap uploadSuccessful;
        public FeatureMap downloadSuccessful;
        public ECUploadDownload()
        {
            this.uploadDownloadRequest = new FeatureMap();
            this.uploadDownloadFailed = new FeatureMap();
            this.uploadSuccessful = new FeatureMap();
            this.downloadSuccessful = new FeatureMap(); 
        }
    }
    /// <summary>
    /// One complete event code set where each group appears twice, once for the event and once in
    /// its Restoral field. Counting FeatureMaps: 20 ECZone × 4 = 80, 8 ECNAC × 2 = 16, 2 ECFault ×
    /// 25 = 50 and 2 ECUploadDownload × 4 = 8, so 154 per set.
    /// </summary>
    [Serializable]
    public class EventCode
    {
        public ECZone[] zones;
        public ECNAC[] nACs;
        public ECFault faults;
        public ECUploadDownload uploadDownload;
        public ECZone[] zonesRestoral;
        public ECNAC[] nACsRestoral;
        public ECFault faultsRestoral;
        public ECUploadDownload uploadDownloadRestoral;
        public EventCode()
        {
            zones = new ECZone[10];
            zonesRestoral = new ECZone[10];
            // Event and restoral arrays are filled in the same loop, so both have length 10 and
            // slot i in each refers to the same zone index while remaining separate objects.
            for (int iCount = 0; iCount < 10; iCount++)
            {
                zones[iCount] = new ECZone();
                zonesRestoral[iCount] = new ECZone();
            }
            nACs = new ECNAC[4];
            nACsRestoral = new ECNAC[4];
            // Same pairing for the four NACs: nACs[i] and nACsRestoral[i] cover the same NAC index
            // but are different instances.
            for (int iCount = 0; iCount < 4; iCount++)
            {
                nACs[iCount] = new ECNAC();
                nACsRestoral[iCount] = new ECNAC();
            }

            faults = new ECFault();
            faultsRestoral = new ECFault();
            uploadDownload = new ECUploadDownload();
            uploadDownloadRestoral = new ECUploadDownload(); 
        }
    }
    /// <summary>
    /// Settings for one reporting phone line. Because it owns its own EventCode, the primary and
    /// secondary lines keep separate 154-FeatureMap code sets, and changing a code on one line does
    /// not change it on the other.
    /// </summary>
    [Serializable]
    public class Phone
    {
        public FeatureMap phoneNumber;
        public FeatureMap communicationformat;
        public FeatureMap accountCode;
        public FeatureMap hourTestTime;
        public FeatureMap testTimeInterval;
        public FeatureMap phoneLineType;
        public FeatureMap makeBreakRatio;
        public EventCode eventCodes;
        public Phone()
        {
            this.phoneNumber = new FeatureMap();
            this.communicationformat = new FeatureMap();
            this.accountCode = new FeatureMap();
            this.hourTestTime = new FeatureMap();
            this.testTimeInterval = new FeatureMap();
            this.phoneLineType = new FeatureMap();
            this.makeBreakRatio = new FeatureMap();
            this.eventCodes = new EventCode(); 
        }
    }
    /// <summary>
    /// Two Phone objects with independent event code sets, plus five settings that apply to both
    /// lines.
    /// </summary>
    [Serializable]
    public class CentralStation
    {
        public Phone primaryPhone;
        public Phone secondaryPhone;
        public FeatureMap PhoneLineSupervision;
        public FeatureMap backupReporting;
        public FeatureMap troubleCallLimit;
        public FeatureMap troubleCallCount;
        public FeatureMap ReportingEnabled;
        /// <summary>
        /// Assignment order here does not matter; each field gets its own new object and none
        /// depends on another.
        /// </summary>
        public CentralStation()
        {
            this.primaryPhone = new Phone();
            this.secondaryPhone = new Phone();
            this.backupReporting = new FeatureMap();
            this.troubleCallLimit = new FeatureMap();
            this.troubleCallCount = new FeatureMap();
            this.ReportingEnabled = new FeatureMap();
            this.PhoneLineSupervision = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Service terminal settings: two phone numbers, a ring count and a panel ID, all FeatureMaps.
    /// </summary>
    [Serializable]
    public class ServiceTerminal
    {
        public FeatureMap phoneNumber1;
        public FeatureMap phoneNumber2;
        public FeatureMap ringCount;
        public FeatureMap panelIDNumber;
        public ServiceTerminal()
        {
            this.phoneNumber1 = new FeatureMap();
            this.phoneNumber2 = new FeatureMap();
            this.ringCount = new FeatureMap();
            this.panelIDNumber = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Root of the communicator settings: one enable FeatureMap, the central station with both
    /// phone lines, and the service terminal.
    /// </summary>
    [Serializable]
    public class DACT
    {
        public FeatureMap centralStationCommEnabled;
        public CentralStation centralStation;
        public ServiceTerminal serviceTerminal;
        public DACT()
        {
            this.centralStationCommEnabled = new FeatureMap();
            this.centralStation = new CentralStation();
            this.serviceTerminal = new ServiceTerminal(); 
        }
    }
    /// <summary>
    /// Three FeatureMaps for clock, date and time format.
    /// </summary>
    [Serializable]
    public class Clock
    {
        public FeatureMap clockFormat;
        public FeatureMap dateFormat;
        public FeatureMap timeFormat;
        public Clock()
        {
            this.clockFormat = new FeatureMap();
            this.dateFormat = new FeatureMap();
            this.timeFormat = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Banner settings: whether it is shown and its text.
    /// </summary>
    [Serializable]
    public class Banner
    {
        public FeatureMap bannerDisplay;
        public FeatureMap bannerText;
        public Banner()
        {
            this.bannerDisplay = new FeatureMap();
            this.bannerText = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Four timer settings, each a FeatureMap.
    /// </summary>
    [Serializable]
    public class Timer
    {
        public FeatureMap pASDelay;
        public FeatureMap presignal;
        public FeatureMap waterFlow;
        public FeatureMap aCLossDelay;
        public Timer()
        {
            this.pASDelay = new FeatureMap();
            this.presignal = new FeatureMap();
            this.waterFlow = new FeatureMap();
            this.aCLossDelay = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Enable flag plus start and end month and week, each a separate FeatureMap.
    /// </summary>
    [Serializable]
    public class DayLightSavings
    {
        public FeatureMap enable;
        public FeatureMap startMonth;
        public FeatureMap startWeek;
        public FeatureMap endMonth;
        public FeatureMap endWeek;
        public DayLightSavings()
        {
            this.enable = new FeatureMap();
            this.startMonth = new FeatureMap();
            this.startWeek = new FeatureMap();
            this.endMonth = new FeatureMap();
            this.endWeek = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Miscellaneous settings not grouped elsewhere, four FeatureMaps.
    /// </summary>
    [Serializable]
    public class Others
    {
        public FeatureMap troubleReminder;
        public FeatureMap CandianOption;
        public FeatureMap charger;
        public FeatureMap printerSupervisory;
        public Others()
        {
            this.troubleReminder = new FeatureMap();
            this.CandianOption = new FeatureMap();
            this.charger = new FeatureMap();
            this.printerSupervisory = new FeatureMap(); 
        }
    }
    /// <summary>
    /// General panel settings. The field clockFormat holds a Clock object that has its own field
    /// also named clockFormat, so the full path to that setting is
    /// systemSetup.clockFormat.clockFormat.
    /// </summary>
    [Serializable]
    public class SystemSetup
    {
        public Clock clockFormat;
        public Banner banner;
        public Timer timer;
        public DayLightSavings dayLightSavings;
        public Others others;
        public SystemSetup()
        {
            this.clockFormat = new Clock();
            this.banner = new Banner();
            this.timer = new Timer();
            this.dayLightSavings = new DayLightSavings();
            this.others = new Others(); 
        }
    }
    /// <summary>
    /// Eight enable switches for the bus module, each a FeatureMap.
    /// </summary>
    [Serializable]
    public class AnnBus80Module
    {
        public FeatureMap annBusIOPiezoEnabled;
        public FeatureMap annBusLCDLockEnabled;
        public FeatureMap annBusLCDPiezoEnabled;
        public FeatureMap annBusLCDAckEnabled;
        public FeatureMap annBusSilenceEnabled;
        public FeatureMap annBusResetEnabled;
        public FeatureMap annBusDrillEnabled;
        public FeatureMap annBusLEDPiezoEnabled;
        public AnnBus80Module()
        {
            this.annBusIOPiezoEnabled = new FeatureMap();
            this.annBusLCDLockEnabled = new FeatureMap();
            this.annBusLCDPiezoEnabled = new FeatureMap();
            this.annBusLCDAckEnabled = new FeatureMap();
            this.annBusSilenceEnabled = new FeatureMap();
            this.annBusResetEnabled = new FeatureMap();
            this.annBusDrillEnabled = new FeatureMap();
            this.annBusLEDPiezoEnabled = new FeatureMap(); 
        }
    }
    /// <summary>
    /// One bus relay reduces to its relayType FeatureMap; AnnBus holds ten.
    /// </summary>
    [Serializable]
    public class AnnBusRelay
    {
        public FeatureMap relayType;
        public AnnBusRelay()
        {
            this.relayType = new FeatureMap(); 
        }
    }
    /// <summary>
    /// Printer port and serial line settings as seven FeatureMaps.
    /// </summary>
    [Serializable]
    public class AnnBusPrinter
    {
        public FeatureMap annBusPrinterPortType;
        public FeatureMap annBusPrinterSupervision;
        public FeatureMap annBusPrinterBaudRate;
        public FeatureMap annBusPrinterParity;
        public FeatureMap annBusPrinterDataBits;
        public FeatureMap annBusPrinterStopBits;
        public FeatureMap annBusPrinterOfflineTimer;
        public AnnBusPrinter()
        {
            this.annBusPrinterPortType = new FeatureMap();
            this.annBusPrinterSupervision = new FeatureMap();
            this.annBusPrinterBaudRate = new FeatureMap();
            this.annBusPrinterParity = new FeatureMap();
            this.annBusPrinterDataBits = new FeatureMap();
            this.annBusPrinterStopBits = new FeatureMap();
            this.annBusPrinterOfflineTimer = new FeatureMap();
        }
    }
    /// <summary>
    /// One bus address slot: address, module type and description.
    /// </summary>
    [Serializable]
    public class AnnBusAddress
    {
        public FeatureMap address;
        public FeatureMap moduleType;
        public FeatureMap moduleDescription;
        public  AnnBusAddress()
        {
            this.address = new FeatureMap();
            this.moduleType = new FeatureMap();
            this.moduleDescription = new FeatureMap();
        }
    }
    /// <summary>
    /// Bus settings: 32 primary and 32 secondary address slots, 10 relays, five bus-wide switches,
    /// the module options and a printer. This annBusPrinter is a different instance from
    /// OptionModules.annBusPrinter, so writing one leaves the other unchanged.
    /// </summary>
    [Serializable]
    public class AnnBus
    {
        public FeatureMap annBusZPMZoneCall;
        public FeatureMap annBusEnabled;
        public FeatureMap annBusSecondaryEnabled;
        public FeatureMap annBusIOPiezoEnabled;
        public FeatureMap annBusIOButtonEnabled;
        public AnnBusAddress[] annBusAddr;
        public AnnBusAddress[] secondaryAnnBusAddr;
        public AnnBus80Module annBus80Module;
        public AnnBusRelay[] annBusRelay;
        public AnnBusPrinter annBusPrinter;
        public AnnBus()
        {
            // Primary and secondary address arrays are filled by separate loops with separate
            // objects, so editing primary slot i never affects secondary slot i.
            annBusAddr = new AnnBusAddress[32];
            for(int iCount = 0; iCount < 32; iCount++)
                annBusAddr[iCount] = new AnnBusAddress();
            secondaryAnnBusAddr = new AnnBusAddress[32];
            for(int iCount = 0; iCount < 32; iCount++)
                secondaryAnnBusAddr[iCount] = new AnnBusAddress();
            annBusRelay = new AnnBusRelay[10];
            for(int iCount = 0; iCount < 10; iCount++)
                annBusRelay[iCount] = new AnnBusRelay();
            this.annBusEnabled = new FeatureMap();
            this.annBusIOPiezoEnabled = new FeatureMap();
            this.annBusIOButtonEnabled = new FeatureMap();
            this.annBus80Module = new AnnBus80Module();
            this.annBusPrinter = new AnnBusPrinter();
            this.annBusZPMZoneCall = new FeatureMap();
            this.annBusSecondaryEnabled = new FeatureMap();
        }
   }
    /// <summary>
    /// Groups the option module settings; its own annBusPrinter is created apart from the one
    /// inside annBus.
    /// </summary>
    [Serializable]
    public class OptionModules
    {
        public DACT dact;
        public AnnBus annBus;
        public AnnBusPrinter annBusPrinter;
        public OptionModules()
        {
            dact = new DACT();
            annBus = new AnnBus();
            annBusPrinter = new AnnBusPrinter();
        }

    }
    /// <summary>
    /// Root of all configurable settings. Its constructor builds inputOutput, optionModules and
    /// systemSetup, and through them every nested array and FeatureMap.
    /// </summary>
    [Serializable]
    public class ConfigurationData
    {
        public InputOutput inputOutput;
        public OptionModules optionModules;
        public SystemSetup systemSetup;
        public ConfigurationData()
        {
            inputOutput = new InputOutput();
            optionModules = new OptionModules();
            systemSetup = new SystemSetup();
        }

    }
    /// <summary>
    /// A value and its description. FeatureMap keeps an array of these in udtDefault, which a new
    /// FeatureMap leaves null.
    /// </summary>
    [Serializable]
    public class Default
    {
        public string strVal;
        public string strDesc;
    }
    /// <summary>
    /// Leaf record for a single setting: identity (intFeatureID,
    /// intRevisionFeatureValueControlMapID), current value and its text, value shape (datatype,
    /// length, start bit, range, content format), UI control data, group, tooltip and configuration
    /// value. There is no explicit constructor, so a new FeatureMap has null strings, zero ints and
    /// a null udtDefault.
    /// </summary>
    [Serializable]
    public class FeatureMap: ICloneable
    {
        #region Member Variables
        public int intRevisionFeatureValueControlMapID;
        public int intFeatureID; 
        public string strFeatureDesc; 
        public string strFeatureValue; 
        public string strFeatureValueDesc; 
        public Default[] udtDefault;
        public string strValueDatatype ; 
        public int intValueLength ;
        /// <summary>
        /// Range bounds are kept as strings. Comparing them as text orders "10" before "9", so
        /// numeric checks must parse them first.
        /// </summary>
        public string strStartRange; 
        public string strEndRange; 
        public int intStartBit;
        public string strValueContentFormat; 
        public int intSequenceNo;
        public int intUIControlID;
        public string strUIControlDesc;
        public string strTooltips;
        public string strGroupDesc;
        public int intRepeatationCount;
        public string strConfigurationValue;
        #endregion
        /// <summary>
        /// Builds a new FeatureMap and copies fields one at a time. Copied ints and strings are
        /// independent, because strings are immutable. udtDefault is an array reference, however,
        /// so the clone and the original share one Default[]: changing an element through either is
        /// visible through both, while assigning a new array to one leaves the other alone.
        /// </summary>
        public object Clone()
        {
            FeatureMap cObj = new FeatureMap();
            cObj.intFeatureID = this.intFeatureID;
            cObj.intRepeatationCount = this.intRepeatationCount;
            cObj.intRevisionFeatureValueControlMapID = this.intRevisionFeatureValueControlMapID;
            cObj.intSequenceNo = this.intSequenceNo;
            cObj.intStartBit = this.intStartBit;
            cObj.intUIControlID = this.intUIControlID;
            cObj.intValueLength = this.intValueLength;
            cObj.strConfigurationValue = this.strConfigurationValue;
            cObj.strEndRange = this.strEndRange;
            cObj.strFeatureDesc = this.strFeatureDesc;
            cObj.strFeatureValue = this.strFeatureValue;
            cObj.strFeatureValueDesc = this.strFeatureValueDesc;
            cObj.strGroupDesc = this.strGroupDesc;
            cObj.strStartRange = this.strStartRange;
            cObj.strTooltips = this.strTooltips;
            cObj.strUIControlDesc = this.strUIControlDesc;
            cObj.strValueContentFormat = this.strValueContentFormat;
            cObj.udtDefault = this.udtDefault;
            return cObj;
        }
    }
    [Serializable]
    public partial class FACP : IXmlSerializable
    {
           
        #region Member Variables
        /// <summary>
        /// A struct stored in a field. facp.objUploadFlags.blnHistoryData = true changes the panel
        /// directly, but copying it into a local and setting the local changes nothing on the
        /// panel. All six flags start false.
        /// </summary>
        [Serializable]
        public struct UploadDataFlags
        {
            public bool blnHistoryData;
            public bool blnWalkTestData;
            public bool blnSystemStatusData;
            public bool blnVoltageData;
            public bool blnTimeData;
            public bool bIsSavedConfig;
        }
        /// <summary>
        /// Several header values come in pairs with a Second twin; the two of a pair are
        /// independent fields and nothing here keeps them equal.
        /// </summary>
        public string strPanelFirmwareString;
        public string strPanelFirmwareStringSecond;     
        public string strDateModified;
        public string strConfigurationType;
        public string strConfigurationTypeSecond; 
        public string strPanelRevisionText;
        public string strCustomerName;
        public string strCustomerNameSecond;
        public string strCustomerPhoneNumber;
        public string strCustomerPhoneNumberSecond;
        public string strAddress; 
        public string strAddressSecond; 
        public int intRevisionID;
        public string strPanelSecretCode;
        public string strPanelMaintenanceCode;
        public string strProgrammingPassword;
        public string strMaintenancePassword;
        /// <summary>
        /// Configuration tree; both constructors replace it with a fully built ConfigurationData.
        /// </summary>
        public ConfigurationData ConfigData;
        /// <summary>
        /// Sized to four History logs only by the parameterless constructor; the other constructor
        /// leaves it null.
        /// </summary>
        public History[] historyData;
        /// <summary>
        /// Sized to four WalkTest logs only by the parameterless constructor; the other constructor
        /// leaves it null.
        /// </summary>
        public WalkTest[] walktestData;
        public SystemStatus SystemStatusData;
        public TimeDateData timeDateData;
        public UploadDataFlags objUploadFlags;
        private int intErrorGenerator = 0;


        #region Variables for Import/Export prining 
        public WalktestExpImp objWalktestExpImp;
        public HistoryExpImp objHistoryExpImp;
        /// <summary>
        /// One row of a comparison between two configurations: a feature's ID and description with
        /// its value and value description on each side.
        /// </summary>
        public struct ComparedResult
        {
            public int intFeatureID;
            public string strFeatureDesc;
            public string strFeatureVal1;
            public string strFeatureVal2;
            public string strFeatureValDesc1;
            public string strFeatureValDesc2;
        }
        /// <summary>
        /// Four strings of walk test text for import and export; the default struct value has all
        /// four null.
        /// </summary>
        [Serializable]
        public struct WalktestExpImp
        {
            public string strWalktest1;
            public string strWalktest2;
            public string strWalktest3;
            public string strWalktest4;
        }
        /// <summary>
        /// Four strings of history text for import and export; the default struct value has all
        /// four null.
        /// </summary>
        [Serializable]
        public struct HistoryExpImp
        {
            public string strHistory1;
            public string strHistory2;
            public string strHistory3;
            public string strHistory4;
        }
        /// <summary>
        /// Report types the print handlers set in iReportType.
        /// </summary>
        public enum REPORT_TYPE
        {
            /// <summary>
            /// The values start at 2. The static iReportType starts at 0, which matches none of
            /// them until a handler sets it.
            /// </summary>
            HISTORY = 2,
            WALK_TEST = 3,
            SYSTEM_STATUS = 4
        }
        // Used for differences between 2 configurations 
        public static int iReportType = 0;
        /// <summary>
        /// Static, so one list is shared by every FACP in the process. Rows added while handling
        /// one panel remain when another is handled until the list is cleared.
        /// </summary>
        public static System.Collections.ArrayList arrDiffData = new System.Collections.ArrayList();
        //Variables used for History/Walk Test/Zone Status/NAC STAtus/Other Status/ Panel Faults
        public struct SHistoryPrnt 
        {
            public string strEventNum;
            public string strEventDesc;
            public string strZone;
            public string strEventType;
            public string strTime;
            public string strDate;
        }
        /// <summary>
        /// ArrayList stores object, so struct rows such as SHistoryPrnt are boxed on Add and return
        /// as copies after a cast. Setting a field on that copy does not change the stored row; the
        /// row must be replaced instead.
        /// </summary>
        public static System.Collections.ArrayList arrHistoryData = new System.Collections.ArrayList();      
        /// <summary>
        /// One printable walk test row. It is the history row without an event type column.
        /// </summary>
        public struct SWalktestPrnt
        { 
            public string strEventNum;
            public string strEventDesc;
            public string strZone;
            public string strTime;
            public string strDate; 
        }
        /// <summary>
        /// Shared static list of walk test print rows, with the same lifetime and boxing behaviour
        /// as arrHistoryData.
        /// </summary>
        public static System.Collections.ArrayList arrWalktestPrnt = new System.Collections.ArrayList();
        /// <summary>
        /// One printable zone status row: zone, enabled state and status, all as text.
        /// </summary>
        public struct SZoneStatusPrnt
        {
            public string strZone;
            public string strEabled ;
            public string strStatus;             
        }
        /// <summary>
        /// Shared static list of zone status print rows.
        /// </summary>
        public static System.Collections.ArrayList arrZoneStatusPrnt = new System.Collections.ArrayList();

        /// <summary>
        /// One printable NAC status row with on, silenced and silence-inhibited state as text.
        /// </summary>
        public struct SNACStatusPrnt
        {
             public string strNAC;
             public string strStatus; 
             public string strSilenced; 
             public string strSilencedInhibit;
        }
        /// <summary>
        /// Shared static list of NAC status print rows.
        /// </summary>
        public static System.Collections.ArrayList arrNACStatusPrnt = new System.Collections.ArrayList();
        /// <summary>
        /// One printable row for a status item that is not a zone or a NAC.
        /// </summary>
        public struct SOthersStatusPrnt
        {
            public string strOther;
            public string strStatus;             
        }
        /// <summary>
        /// Shared static list of the other status print rows.
        /// </summary>
        public static System.Collections.ArrayList arrOthersStatusPrnt = new System.Collections.ArrayList();
        /// <summary>
        /// One printable panel fault row giving the acked, active and restore state as text,
        /// matching the three FeatureMaps of PanelFault.
        /// </summary>
        public struct SPanelFaultsPrnt
        {
            public string strFault;
            public string strAckedEvent;
            public string strACtiveEvent;
            public string strRestoreEvent;
        }
        /// <summary>
        /// Shared static list of panel fault print rows.
        /// </summary>
        public static System.Collections.ArrayList arrPanelFaultPrnt = new System.Collections.ArrayList();
        #endregion
        
        /// <summary>
        /// Completion record for this panel, created by both constructors.
        /// </summary>
        public Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510 recordOfCompletion;
        public Honeywell.Zenvefen.NFPA.InspectionTestingMS510 inspectionTesting;
        #endregion
        /// <summary>
        /// Builds the complete tree: the report structs, system status, configuration, time and
        /// date, four History and four WalkTest logs, and the completion and inspection records.
        /// Use this constructor when later code will index historyData or walktestData or read
        /// SystemStatusData, since the other constructor leaves those null.
        /// </summary>
        public FACP()
        {
            this.objUploadFlags = new UploadDataFlags();
            this.objWalktestExpImp = new WalktestExpImp();
            this.objHistoryExpImp = new HistoryExpImp(); 
            this.SystemStatusData = new SystemStatus();
            this.ConfigData = new ConfigurationData();
            this.ConfigData.inputOutput = new InputOutput();
            this.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes = new EventCode();
            this.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes = new EventCode();
            this.ConfigData.optionModules.annBus = new AnnBus();
            this.timeDateData = new TimeDateData();
            // Both logs get exactly four entries of 64 events, so 4 × 64 = 256 history events and
            // 256 walk test events.
            historyData = new History[4];
            walktestData = new WalkTest[4];
            
            for (int intCount = 0; intCount < 4; intCount++)
            {
                historyData[intCount] = new History();
            }
            for (int intCount = 0; intCount < 4; intCount++)
            {
                walktestData[intCount] = new WalkTest();
            }
            this.timeDateData = new TimeDateData();
            this.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510(); 
            this.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTestingMS510();
            // Passing 8 only reserves capacity. The list starts with Count 0, so indexing [0]
            // throws until items are added.
            this.recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Honeywell.Zenvefen.NFPA.Annunciator>(8);
        }
        /// <summary>
        /// Sets the configuration type and revision text and builds the configuration and both
        /// records. It leaves SystemStatusData, timeDateData, historyData and walktestData null,
        /// and objUploadFlags, objWalktestExpImp and objHistoryExpImp at their default struct
        /// values, so code using those on an instance made this way must create them first.
        /// </summary>
        public FACP(string strConfigType,string strRevisionText)
        {
            this.strConfigurationType = strConfigType;
            this.strPanelRevisionText = strRevisionText;
            this.ConfigData = new ConfigurationData();
            this.ConfigData.inputOutput = new InputOutput();
            this.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes = new EventCode();
            this.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes = new EventCode();
            this.ConfigData.optionModules.annBus =  new AnnBus();
            this.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510();
            this.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTestingMS510();
            this.recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Honeywell.Zenvefen.NFPA.Annunciator>(8);
    
        }
        /// <summary>
        /// Passes this instance to ReadFields, so whatever it reads goes into the object the
        /// constructor already built rather than into a new one.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader r)
        {
            Honeywell.Zenvefen.PKPlus.Panel.FACP.ReadFields(r, this);
        }
        public void WriteXml(System.Xml.XmlWriter w)
        {
            // The flag set includes Static as well as Instance, so WriteFields is asked to
            // consider static members such as the report lists, not only per-panel fields.
            Honeywell.Zenvefen.PKPlus.Panel.FACP.WriteFields(w, this, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
        }
        /// <summary>
        /// Returns null; no schema is offered, and the XML shape is defined by ReadXml and
        /// WriteXml.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Configuration type
        /// </summary>
        public string ConfigurationType
        {
            // The property and the public field strConfigurationType share one storage location,
            // so setting either changes what the other returns.
            get
            {
                return strConfigurationType;
            }
            set
            {
                strConfigurationType = value; 
            }
        }
        /// <summary>
        /// Revision Text
        /// </summary>
        public string PanelRevisionText
        {
            // Wraps the public field strPanelRevisionText, which the second constructor also sets
            // directly.
            get
            {
                return strPanelRevisionText;
            }
            set
            {
                strPanelRevisionText = value; 
            }
        }
        /// <summary>
        /// Revison Id
        /// </summary>
        public int PanelRevisionId
        {
            // Backed by intRevisionID; the property name and the field name differ.
            get
            {
                return this.intRevisionID;
            }
            set
            {
                this.intRevisionID = value;
            }
        }
    }
    /// <summary>
    /// Class which holds history data
    /// </summary>
    [Serializable]
    public class History
    {
        /// <summary>
        /// Each History owns 64 slots, each with four FeatureMaps plus a six-FeatureMap
        /// TimeDateData, so ten FeatureMaps per event and 640 per log.
        /// </summary>
        public HistoryEvents[] historyEvents;
        public History()
        {
            historyEvents = new HistoryEvents[64];
            for (int intCount = 0; intCount < 64; intCount++)
            {
                historyEvents[intCount] = new HistoryEvents();
            }
        }

    }
    /// <summary>
    /// Class which holds history event details
    /// </summary>
    [Serializable]
    public class HistoryEvents
    {
        /// <summary>
        /// Created in a different order from the declarations here; since each field gets its own
        /// new object, the order has no effect.
        /// </summary>
        public FeatureMap historyEventType;
        public FeatureMap historyEventNumber;
        public FeatureMap historyEventZoneNo;
        public FeatureMap historyEventZoneType;
        public TimeDateData historyEventDateTime;

        public HistoryEvents()
        {
            historyEventType = new FeatureMap();
            historyEventNumber = new FeatureMap();
            historyEventZoneType = new FeatureMap();
            historyEventZoneNo = new FeatureMap();
            historyEventDateTime = new TimeDateData();
        }
    }
    /// <summary>
    /// Live state of one NAC: on, silenced, silence inhibited and voltage, each a FeatureMap.
    /// </summary>
    [Serializable]
    public class NACStatus
    {
        public FeatureMap nACOn;
        public FeatureMap nACSilenced;
        public FeatureMap nACSilenceInhibited;
        public FeatureMap nACVoltage;
        public NACStatus()
        {
            this.nACOn = new FeatureMap();
            this.nACSilenced = new FeatureMap();
            this.nACSilenceInhibited = new FeatureMap();
            this.nACVoltage = new FeatureMap(); 
        }
    };
    /// <summary>
    /// Five front panel LED states, each a FeatureMap.
    /// </summary>
    [Serializable]
    public class LedStatus
    {
        public FeatureMap aCLed;
        public FeatureMap alarmLed;
        public FeatureMap supervisoryLed;
        public FeatureMap TroubleLed;
        public FeatureMap SilencedLed;
        public LedStatus()
        {
            this.aCLed = new FeatureMap();
            this.alarmLed = new FeatureMap();
            this.supervisoryLed = new FeatureMap();
            this.TroubleLed = new FeatureMap();
            this.SilencedLed = new FeatureMap(); 
        }
    };
    /// <summary>
    /// Three states of one fault: acked, active and restore.
    /// </summary>
    [Serializable]
    public class PanelFault
    {
        public FeatureMap Acked;
        public FeatureMap Active;
        public FeatureMap Restore;
        public PanelFault()
        {
            this.Acked = new FeatureMap();
            this.Active = new FeatureMap();
            this.Restore = new FeatureMap(); 
        }
    };
    /// <summary>
    /// The arrays are allocated by field initializers, which run before the constructor body, and
    /// the constructor loops then fill every slot: 3 relays, 4 NACs, 57 events and 57 PanelFaults
    /// of three FeatureMaps each.
    /// </summary>
    [Serializable]
    public class PanelStatus 
    {        
        public FeatureMap piezo;
        public LedStatus ledStatus;
        public FeatureMap[] relayStatus = new FeatureMap[3];
        public NACStatus[] nacStatus = new NACStatus[4];        
        /// <summary>
        /// events and panelFaults both have 57 slots but are filled by separate loops, so slot i in
        /// each is a distinct object.
        /// </summary>
        public FeatureMap[] events = new FeatureMap[57];
        public PanelFault[] panelFaults = new PanelFault[57];
        public PanelStatus()
        {
            this.piezo = new FeatureMap();
            this.ledStatus = new LedStatus();
            for (int iCount = 0; iCount < 4; iCount++)
                nacStatus[iCount] = new NACStatus();
            for (int iCount = 0; iCount < 3; iCount++)
                relayStatus[iCount] = new FeatureMap();
            for (int iCount = 0; iCount < 57; iCount++)
                events[iCount] = new FeatureMap();
            for (int iCount = 0; iCount < 57; iCount++)
                panelFaults[iCount] = new PanelFault(); 
        }
    };     
    /// <summary>
    /// Live state of one zone as seven FeatureMaps, including its voltage.
    /// </summary>
    [Serializable]
    public class ZoneStatusProperties
    {
        public FeatureMap zoneActive;
        public FeatureMap zoneComboSupervisory;
        public FeatureMap zoneFreezeCondition;
        public FeatureMap zoneOpenCircuitCondition;
        public FeatureMap zoneMaintenance;
        public FeatureMap zoneDisabled;
        public FeatureMap zoneVoltage;
        public ZoneStatusProperties()
        {
            this.zoneActive = new FeatureMap();
            this.zoneComboSupervisory = new FeatureMap();
            this.zoneFreezeCondition = new FeatureMap();
            this.zoneOpenCircuitCondition = new FeatureMap();
            this.zoneMaintenance = new FeatureMap();
            this.zoneDisabled = new FeatureMap();
            this.zoneVoltage = new FeatureMap();
        }
    };
    /// <summary>
    /// Ten zone status slots, allocated in the field initializer and filled by the constructor.
    /// </summary>
    [Serializable]
    public class ZonesStatus 
    { 
        public  ZoneStatusProperties[] zoneStatusProperties = new ZoneStatusProperties[10];  
        public ZonesStatus()
        {
            for (int iCount = 0; iCount < 10; iCount++)
                zoneStatusProperties[iCount] = new ZoneStatusProperties();
        }
    };
    /// <summary>
    /// Live panel state: per-zone status and panel-wide status, both built here.
    /// </summary>
    [Serializable]
    public class SystemStatus
    {
       public ZonesStatus zonesStatus;
       public PanelStatus panelStatus;
       public SystemStatus()
       {
           zonesStatus = new ZonesStatus();
           panelStatus = new PanelStatus();
       }
      
    };   
    /// <summary>
    /// Date and time are split into six FeatureMaps rather than one DateTime, so each part carries
    /// its own feature metadata and a combined value has to be put together from all six.
    /// </summary>
    [Serializable]
    public class TimeDateData
    {
        public FeatureMap Month;
        public FeatureMap Day;
        public FeatureMap Year;
        public FeatureMap Hour;
        public FeatureMap Minute;
        public FeatureMap Seconds;
        public TimeDateData()
        {
            Month = new FeatureMap();
            Day = new FeatureMap();
            Year = new FeatureMap();
            Hour = new FeatureMap();
            Minute = new FeatureMap();
            Seconds = new FeatureMap();
        }

    }
}
