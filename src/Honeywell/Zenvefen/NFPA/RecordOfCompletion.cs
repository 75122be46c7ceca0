/*
 * Models a fire alarm system record of completion as a tree of serializable classes. Almost every
 * leaf is a FeatureMap that pairs a label (strFeatureName) with its entered value
 * (strFeatureValue). Each class creates all of its child objects in its constructor, so a new
 * RecordOfCompletion can be walked to any leaf without null checks. RecordOfCompletion is the
 * root. Its WriteXml writes the protected site and contractor sections by hand as label/value
 * element pairs. It then passes every other public instance field, including fields that
 * subclasses such as RecordOfCompletionMS510 add, to FACP.WriteValue through reflection.
 * SeviceOrgn through TypeTransmission use the same FeatureMap style but are not held by the root
 * class.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace Honeywell.Zenvefen.NFPA
{
    /// <summary>
    /// Holds the site, property representative and authority contact details. WriteXml reads every
    /// field here by name, so this is one of the two sections serialized entirely by hand rather
    /// than through FACP.WriteValue.
    /// </summary>
    [Serializable]
    public class ProtectedSiteInfn
    {
        /// <summary>
        /// Creates every FeatureMap so that WriteXml can read .strFeatureName and .strFeatureValue
        /// on each field without a null check. Setting any of these fields to null later would make
        /// WriteXml throw a NullReferenceException when it reaches that field.
        /// </summary>
        public ProtectedSiteInfn()
        {
            sitename = new FeatureMap();
            address = new FeatureMap();
            descProperty = new FeatureMap();
            occupancyType = new FeatureMap();
            namepropRepresentative = new FeatureMap();
            addresspropRepresentative = new FeatureMap();
            faxpropRepresentative = new FeatureMap();
            emailpropRepresentative = new FeatureMap();
            phonepropRepresentative = new FeatureMap();
            nameAuthority = new FeatureMap();
            addressAuthority = new FeatureMap();
            faxAuthority = new FeatureMap();
            phoneAuthority = new FeatureMap();
            emailAuthority = new FeatureMap();
        }
        /// <summary>
        /// Written in this order inside the SiteInformation element: SiteName, SiteAddress,
        /// DescProperty, OccupancyType. Each is followed by its matching Value element.
        /// </summary>
        public FeatureMap sitename;
        public FeatureMap address;
        public FeatureMap descProperty;
        public FeatureMap occupancyType;

        /// <summary>
        /// Written under PropertyRepresentative in name, address, phone, fax, email order. The
        /// constructor assigns them in a different order, but only the order in WriteXml affects
        /// the output.
        /// </summary>
        public FeatureMap namepropRepresentative;
        public FeatureMap addresspropRepresentative;
        public FeatureMap phonepropRepresentative;
        public FeatureMap faxpropRepresentative;
        public FeatureMap emailpropRepresentative;

        /// <summary>
        /// Written under AHJProperty with the same child element names (Name, Address, Phone, Fax,
        /// Email) as the representative group. The parent element is the only thing that tells the
        /// two groups apart in the XML.
        /// </summary>
        public FeatureMap nameAuthority;
        public FeatureMap addressAuthority;
        public FeatureMap phoneAuthority;
        public FeatureMap faxAuthority;
        public FeatureMap emailAuthority;
    }
    /// <summary>
    /// Holds installer, service organisation, document location and contract details. All of these
    /// are written by hand in WriteXml under the FireAlarmSystemInformation element, and the
    /// reflection loop skips this type.
    /// </summary>
    [Serializable]
    public class FACPContractorInfn
    {
        /// <summary>
        /// Builds all 22 FeatureMap fields: ten contact entries, three document locations, eight
        /// contract entries and one inspection frequency. WriteXml reads every one of them, so each
        /// must have an instance here.
        /// </summary>
        public FACPContractorInfn()
        {
            nameContractor = new FeatureMap();
            addressContractor = new FeatureMap();
            phoneContractor = new FeatureMap();
            faxContractor = new FeatureMap();
            emailContractor = new FeatureMap();
            nameServiceorg = new FeatureMap();
            addressServiceorg = new FeatureMap();
            phoneServiceorg = new FeatureMap();
            faxServiceorg = new FeatureMap();
            emailServiceorg = new FeatureMap();

            // In the XML, these three location entries and contractEffectdate are written inside
            // the ServiceOrganisationForThisEquipment element, after the service organisation's
            // email. They do not form a separate group.
            locationDrawings = new FeatureMap();
            locationTestReports = new FeatureMap();
            locationManuals = new FeatureMap();

            // Apart from contractEffectdate, these contract fields and contractFrequencyInspection
            // are written under the ContractedTestingCOmpany element. The fields go in this order:
            // name, address, phone, fax, email, expiry, number, frequency.
            contractEffectdate = new FeatureMap();
            contractCompany = new FeatureMap();
            addrContractCompany = new FeatureMap();
            phoneContractCompany = new FeatureMap();
            faxContractCompany = new FeatureMap();
            emailContractCompany = new FeatureMap();
            contractExpires = new FeatureMap();
            contractNumber = new FeatureMap();

            contractFrequencyInspection = new FeatureMap();
        }
        public FeatureMap nameContractor;
        public FeatureMap addressContractor;
        public FeatureMap phoneContractor;
        public FeatureMap faxContractor;
        public FeatureMap emailContractor;
        public FeatureMap nameServiceorg;
        public FeatureMap addressServiceorg;
        public FeatureMap phoneServiceorg;
        public FeatureMap faxServiceorg;
        public FeatureMap emailServiceorg;
        /// <summary>
        /// These map to the LocationAsBuiltDrawings, LoactionHistoricalReports and LoactionManuals
        /// element names in WriteXml. The strings there, not these field names, decide the output.
        /// </summary>
        public FeatureMap locationDrawings;
        public FeatureMap locationTestReports;
        public FeatureMap locationManuals;
        public FeatureMap contractEffectdate;
        public FeatureMap contractCompany;
        public FeatureMap addrContractCompany;
        public FeatureMap phoneContractCompany;
        public FeatureMap faxContractCompany;
        public FeatureMap emailContractCompany;
        public FeatureMap contractExpires;
        public FeatureMap contractNumber;
        public FeatureMap contractFrequencyInspection;
    }
    /// <summary>
    /// Holds the alarm, supervisory and trouble organisation contacts plus transmission and
    /// connection choices. This type is not written by hand, so the reflection loop in WriteXml
    /// passes the whole object to FACP.WriteValue as one value.
    /// </summary>
    [Serializable]
    public class FASystemService
    {
        /// <summary>
        /// Every field gets its own instance, so the transmission and connection entries can be
        /// read or set independently. No two fields share one FeatureMap.
        /// </summary>
        public FASystemService()
        {
            systemType = new FeatureMap();
            nameOrgAlarm = new FeatureMap();
            phoneOrgAlarm = new FeatureMap();
            nameOrgSupervisory = new FeatureMap();
            phoneOrgSupervisory = new FeatureMap();
            nameOrgTrouble = new FeatureMap();
            phoneOrgTrouble = new FeatureMap();
            nameRetransOrg = new FeatureMap();
            phoneRetransOrg = new FeatureMap();
            retransMethodTypeTrans = new FeatureMap();
            digitalAlarmCommTrans = new FeatureMap();
            mcCullohTrans = new FeatureMap();
            mutliplexTrans = new FeatureMap();
            twoWayRadioTrans = new FeatureMap();
            oneWayRadioTrans = new FeatureMap();
            notApplicableTrans = new FeatureMap();
            localEnergyConn = new FeatureMap();
            shuntConn = new FeatureMap();
            notApplicableConn = new FeatureMap();
            wiredConn = new FeatureMap();
            wirelessConn = new FeatureMap();
        }
        public FeatureMap systemType;
        public FeatureMap nameOrgAlarm;
        public FeatureMap phoneOrgAlarm;
        public FeatureMap nameOrgSupervisory;
        public FeatureMap phoneOrgSupervisory;
        public FeatureMap nameOrgTrouble;
        public FeatureMap phoneOrgTrouble;
        public FeatureMap nameRetransOrg;
        public FeatureMap phoneRetransOrg;

        /// <summary>
        /// Each transmission method and each connection kind is a separate FeatureMap rather than
        /// one enumerated value. The structure therefore allows more than one of them to hold a
        /// value at the same time.
        /// </summary>
        public FeatureMap retransMethodTypeTrans;
        public FeatureMap digitalAlarmCommTrans;
        public FeatureMap mcCullohTrans;
        public FeatureMap mutliplexTrans;
        public FeatureMap twoWayRadioTrans;
        public FeatureMap oneWayRadioTrans;
        public FeatureMap notApplicableTrans;

        public FeatureMap localEnergyConn;
        public FeatureMap shuntConn;
        public FeatureMap notApplicableConn;
        public FeatureMap wiredConn;
        public FeatureMap wirelessConn;
    }
    /// <summary>
    /// Holds the revision level, the site revision date and the name of whoever completed the
    /// revision. This section reaches the XML only through the reflection loop.
    /// </summary>
    [Serializable]
    public class SystemSoftware
    {
        public SystemSoftware()
        {
            osRevisionLevel = new FeatureMap();
            swSiteRevisionDate = new FeatureMap();
            nameRevisionCompleted = new FeatureMap();
        }
        public FeatureMap osRevisionLevel;
        public FeatureMap swSiteRevisionDate;
        public FeatureMap nameRevisionCompleted;
    }
    /// <summary>
    /// A quantity/style/class triple. RecordOfCompletion uses it for the signal line loops, the
    /// alarm initiating loops, the notification loops and nacsAudibleSystems. Each of these holds
    /// its own instance, so editing one never affects another.
    /// </summary>
    [Serializable]
    public class QuantityStyleClass
    {
        public QuantityStyleClass()
        {
            quantity = new FeatureMap();
            style = new FeatureMap();
            classType = new FeatureMap();
        }
        public FeatureMap quantity;
        public FeatureMap style;
        public FeatureMap classType;
    }
    /// <summary>
    /// Base type for device groups: a device count plus a DeviceType. It is used directly for
    /// manual pull stations and sprinkler waterflow, and the heat, area smoke and duct smoke
    /// detector classes extend it.
    /// </summary>
    [Serializable]
    public class InitiatingDevices
    {
        /// <summary>
        /// Derived classes run this through base() before their own constructor body, so
        /// numOfDevices and deviceType are already set when a derived class adds its extra fields.
        /// </summary>
        public InitiatingDevices()
        {
            deviceType = new DeviceType();
            numOfDevices = new FeatureMap();
        }
        public FeatureMap numOfDevices;
        public DeviceType deviceType;
    }
    /// <summary>
    /// Adds a CoverageType to the inherited count and DeviceType. RecordOfCompletion stores it in
    /// heatDetectors.
    /// </summary>
    [Serializable]
    public class HeatDetector : InitiatingDevices
    {
        public HeatDetector() : base()
        {
            coverageType = new CoverageType();
        }
        public CoverageType coverageType;
    }
    /// <summary>
    /// Adds both a CoverageType and a DetectorSensingTechnology on top of the inherited count and
    /// DeviceType.
    /// </summary>
    [Serializable]
    public class AreaSmokeDetectors : InitiatingDevices
    {
        public AreaSmokeDetectors() : base()
        {
            coverageType = new CoverageType();
            detSensingTech = new DetectorSensingTechnology();
        }
        public CoverageType coverageType;
        public DetectorSensingTechnology detSensingTech;
    }
    /// <summary>
    /// Like AreaSmokeDetectors but with a different type for coverageType. Code that handles the
    /// three detector classes the same way must account for this difference.
    /// </summary>
    [Serializable]
    public class DuctSmokeDetectors : InitiatingDevices
    {
        public DuctSmokeDetectors() : base()
        {
            coverageType = new FeatureMap();
            detSensingTech = new DetectorSensingTechnology();
        }
        /// <summary>
        /// Here coverageType is a FeatureMap, not the CoverageType used by HeatDetector and
        /// AreaSmokeDetectors, so one coverage object cannot be assigned to all three detector
        /// classes.
        /// </summary>
        public FeatureMap coverageType;
        public DetectorSensingTechnology detSensingTech;
    }
    /// <summary>
    /// Holds a device count, a seconds entry, and separate enabled and disabled entries. Because
    /// alrmEnabled and alrmDisabled are two FeatureMaps rather than one flag, both are stored side
    /// by side and nothing here keeps them consistent.
    /// </summary>
    [Serializable]
    public class AlarmVerificationDevices
    {
        public AlarmVerificationDevices()
        {
            numOfDevices = new FeatureMap();
            seconds = new FeatureMap();
            alrmEnabled = new FeatureMap();
            alrmDisabled = new FeatureMap();
        }
        public FeatureMap numOfDevices;
        public FeatureMap seconds;
        public FeatureMap alrmEnabled;
        public FeatureMap alrmDisabled;
    }
    [Serializable]
    public class SupervisorySignalGenFirePump
    {
        /// <summary>
        /// The field initializers below run before this constructor body. As a result,
        /// firePumpType, deviceType and firePumpSupervised are each created twice, and the
        /// instances assigned here are the ones kept.
        /// </summary>
        public SupervisorySignalGenFirePump()
        {
            firePumpType = new FirePumpType();
            deviceType = new DeviceType();
            firePumpSupervised = new FirePumpFunSupervised();
            otherFirePumpFunctionality = new FeatureMap();
        }
        /// <summary>
        /// Unlike the three fields that follow, this field has no initializer and is set only by
        /// the constructor.
        /// </summary>
        public FeatureMap otherFirePumpFunctionality;
        public FirePumpType firePumpType = new FirePumpType();
        public DeviceType deviceType = new DeviceType();
        public FirePumpFunSupervised firePumpSupervised = new FirePumpFunSupervised();
    }
    [Serializable]
    public class SupervisorySignalSprinkler
    {
        /// <summary>
        /// Holds the valve count and the DeviceType for sprinkler supervisory signals. Both are
        /// created here so the reflection walk finds non-null values.
        /// </summary>
        public SupervisorySignalSprinkler()
        {
            numOfValves = new FeatureMap();
            deviceType = new DeviceType();
        }
        public FeatureMap numOfValves;
        public DeviceType deviceType;
    }
    [Serializable]
    public class SupervisorySignalEngineGen
    {
        public SupervisorySignalEngineGen()
        {
            // Although the field is named deviceType, as in the other supervisory classes, its
            // type here is GenSupervisoryDevices, not DeviceType. Assignments copied from the
            // other classes will not compile against it.
            deviceType = new GenSupervisoryDevices();
            otherEngineGenDevices = new FeatureMap();
        }
        public GenSupervisoryDevices deviceType;
        public FeatureMap otherEngineGenDevices;
    }
    /// <summary>
    /// One annunciator entry with a description, types, a location and a local/remote value.
    /// RecordOfCompletion keeps any number of these in lstAnnunciatorNFPAInfn, which starts empty.
    /// </summary>
    [Serializable]
    public class Annunciator
    {
        public Annunciator()
        {
            annDescription = new FeatureMap();
            annTypes = new FeatureMap();
            locationOfAnn = new FeatureMap();
            localRemoteVal = new FeatureMap();
        }
        public FeatureMap annDescription;
        public FeatureMap annTypes;
        public FeatureMap locationOfAnn;
        public FeatureMap localRemoteVal;
    }
    [Serializable]
    public class AlrmNotiDevicesCircuitsEVAS
    {
        /// <summary>
        /// Creates all four EVAS counts: single- and multiple-channel voice alarm channels,
        /// speakers and speaker zones. Each is a separate FeatureMap.
        /// </summary>
        public AlrmNotiDevicesCircuitsEVAS()
        {
            numOfSingleVoiceAlrmChannnels = new FeatureMap();
            numOfMultipleVoiceAlrmChannels = new FeatureMap();
            numOfSpeakers = new FeatureMap();
            numOfSpeakerZones = new FeatureMap();
        }
        public FeatureMap numOfSingleVoiceAlrmChannnels;
        public FeatureMap numOfMultipleVoiceAlrmChannels;
        public FeatureMap numOfSpeakers;
        public FeatureMap numOfSpeakerZones;
    }
    [Serializable]
    public class AlrmNotifnDevicesCircuitsTJ
    {
        /// <summary>
        /// Holds the telephone jack and handset counts plus a TelephoneSysInstalled object. All
        /// three are created here so none is null when serialized.
        /// </summary>
        public AlrmNotifnDevicesCircuitsTJ()
        {
            numOfTelephoneJacks = new FeatureMap();
            numOfTelephoneHandsets = new FeatureMap();
            teleSysInstalled = new TelephoneSysInstalled();
        }
        public FeatureMap numOfTelephoneJacks;
        public FeatureMap numOfTelephoneHandsets;
        public TelephoneSysInstalled teleSysInstalled;
    }
    [Serializable]
    public class AlrmNotifnDevicesCircuitsNNAI
    {
        /// <summary>
        /// Bells, horns, chimes and speakers each get a ModulesWithVisualDevice. The nacQty fields
        /// hold per-appliance quantities separately, and strobes appear only as a quantity, with no
        /// ModulesWithVisualDevice entry.
        /// </summary>
        public AlrmNotifnDevicesCircuitsNNAI()
        {
            bells = new ModulesWithVisualDevice();
            horns = new ModulesWithVisualDevice();
            chimes = new ModulesWithVisualDevice();
            speakers = new ModulesWithVisualDevice();
            devicesNoAudibleDev = new FeatureMap();
            otherDevice = new FeatureMap();
            nacQtyBells = new FeatureMap();
            nacQtyhorns = new FeatureMap();
            nacQtychimes = new FeatureMap();
            nacQtystrobes = new FeatureMap();
            nacQtyspeakers = new FeatureMap();
            nacQtyotherAlarmNotificationAppliances = new FeatureMap();

        }
        public ModulesWithVisualDevice bells;
        public ModulesWithVisualDevice horns;
        public ModulesWithVisualDevice chimes;
        public ModulesWithVisualDevice speakers;
        public FeatureMap devicesNoAudibleDev;
        public FeatureMap otherDevice;
        public FeatureMap nacQtyBells;
        public FeatureMap nacQtyhorns;
        public FeatureMap nacQtychimes;
        public FeatureMap nacQtystrobes;
        public FeatureMap nacQtyspeakers;
        public FeatureMap nacQtyotherAlarmNotificationAppliances;

    }
    [Serializable]
    public class EmerCtrlFuncActivated
    {
        /// <summary>
        /// Creates one FeatureMap per emergency control function. otherEmerCtrl and
        /// otherEmerCtrlDesc are separate, so the other choice and its text are stored apart and
        /// can be filled in independently.
        /// </summary>
        public EmerCtrlFuncActivated()
        {
            holdOpendoorReleaseingDev = new FeatureMap();
            smokeMgmtSmokeCtrl = new FeatureMap();
            doorUnlocking = new FeatureMap();
            elevatorRecall = new FeatureMap();
            otherEmerCtrl = new FeatureMap();
            otherEmerCtrlDesc = new FeatureMap();
        }
        public FeatureMap holdOpendoorReleaseingDev;
        public FeatureMap smokeMgmtSmokeCtrl;
        public FeatureMap doorUnlocking;
        public FeatureMap elevatorRecall;
        public FeatureMap otherEmerCtrl;
        public FeatureMap otherEmerCtrlDesc;
    }
    [Serializable]
    public class SystemPowerSupplyPrimary
    {
        /// <summary>
        /// Creates the six primary supply entries: voltage, amps, overcurrent protection type and
        /// amps, supply location and disconnecting means location.
        /// </summary>
        public SystemPowerSupplyPrimary()
        {
            nominalAmps = new FeatureMap();
            nominalVoltage = new FeatureMap();
            overcurrentProtectionAmps = new FeatureMap();
            overcurrentProtectionType = new FeatureMap();
            locationPrimarySupply = new FeatureMap();
            disconnectingMeansLocation = new FeatureMap();
        }
        public FeatureMap nominalVoltage;
        public FeatureMap nominalAmps;
        public FeatureMap overcurrentProtectionType;
        public FeatureMap overcurrentProtectionAmps;
        public FeatureMap locationPrimarySupply;
        public FeatureMap disconnectingMeansLocation;
    }
    [Serializable]
    public class SystemPowerSupplySecondary
    {
        /// <summary>
        /// Creates the ten secondary supply entries, covering batteries, the emergency generator
        /// and fuel storage locations, and the calculated standby and alarm power values.
        /// </summary>
        public SystemPowerSupplySecondary()
        {
            location = new FeatureMap();
            type = new FeatureMap();
            nominalVoltage = new FeatureMap();
            currentRating = new FeatureMap();
            numOfStandbyBatteries = new FeatureMap();
            ampHourRating = new FeatureMap();
            locEmergencyGenerator = new FeatureMap();
            locFuelStorage = new FeatureMap();
            calcPwrInStandbyMode = new FeatureMap();
            calcPwrInAlarmMode = new FeatureMap();
        }
        public FeatureMap location;
        public FeatureMap type;
        public FeatureMap nominalVoltage;
        public FeatureMap currentRating;
        public FeatureMap numOfStandbyBatteries;
        public FeatureMap ampHourRating;
        public FeatureMap locEmergencyGenerator;
        public FeatureMap locFuelStorage;
        public FeatureMap calcPwrInStandbyMode;
        public FeatureMap calcPwrInAlarmMode;
    }
    [Serializable]
    public class RecordOfSystemInstallation
    {
        /// <summary>
        /// The installation record and the operation record below both use NFPACompliant and
        /// InfnSignOrgnDate. Each record holds its own instances, and they differ only in the
        /// middle FeatureMap.
        /// </summary>
        public RecordOfSystemInstallation()
        {
            nfpaCompliant = new NFPACompliant();
            sysDeviation = new FeatureMap();
            infnSignOrganizationDate = new InfnSignOrgnDate();
        }
        public NFPACompliant nfpaCompliant;
        public FeatureMap sysDeviation;
        public InfnSignOrgnDate infnSignOrganizationDate;
    }
    [Serializable]
    public class RecordOfSystemOperation
    {
        public RecordOfSystemOperation()
        {
            nfpaCompliant = new NFPACompliant();
            documentationITAttached = new FeatureMap();
            infnSignOrganizationDate = new InfnSignOrgnDate();
        }
        public NFPACompliant nfpaCompliant;
        public FeatureMap documentationITAttached;
        public InfnSignOrgnDate infnSignOrganizationDate;
    }
    [Serializable]
    public class ZoneInformation
    {
        /// <summary>
        /// One zone row with a description, type and quantity. RecordOfCompletionMS510 is the only
        /// type here that keeps a list of these.
        /// </summary>
        public ZoneInformation()
        {
            zoneDescription = new FeatureMap();
            zoneType = new FeatureMap();
            quantity = new FeatureMap();
        }
        public FeatureMap zoneDescription;
        public FeatureMap zoneType;
        public FeatureMap quantity;
    }
    /// <summary>
    /// Root of the record. It implements IXmlSerializable, so XmlSerializer calls WriteXml below
    /// instead of producing its default field-by-field output.
    /// </summary>
    [Serializable]
    public class RecordOfCompletion : IXmlSerializable
    {
        /// <summary>
        /// Creates every child section, so a new record has no null sections.
        /// lstAnnunciatorNFPAInfn starts as an empty list, and nacsAudibleSystems is assigned last,
        /// which has no effect on the result.
        /// </summary>
        public RecordOfCompletion()
        {
            protectedSiteInfn = new ProtectedSiteInfn();
            facpContractorInfn = new FACPContractorInfn();
            faSystemService = new FASystemService();
            systemSoftware = new SystemSoftware();
            signalLineCircuitsLoop1 = new QuantityStyleClass();
            signalLineCircuitsLoop2 = new QuantityStyleClass();
            alarmInitiatingCircuitsLoop1 = new QuantityStyleClass();
            alarmInitiatingCircuitsLoop2 = new QuantityStyleClass();
            manualPullStations = new InitiatingDevices();
            ductSmokeDetectors = new DuctSmokeDetectors();
            heatDetectors = new HeatDetector();
            sprinklerWaterflow = new InitiatingDevices();
            areaSmokeDetectors = new AreaSmokeDetectors();
            alarmVerification = new AlarmVerificationDevices();
            supervisorySignalGenFirePump = new SupervisorySignalGenFirePump();
            supervisorySignalSprinkler = new SupervisorySignalSprinkler();
            supervisorySignalEngineGen = new SupervisorySignalEngineGen();
            lstAnnunciatorNFPAInfn = new List<Annunciator>();
            alrmNotfnDevCircuitsEVAS = new AlrmNotiDevicesCircuitsEVAS();
            alrmNotfnDevCircuitsTJ = new AlrmNotifnDevicesCircuitsTJ();
            alrmNotfnDevCircuitsNNAI = new AlrmNotifnDevicesCircuitsNNAI();
            alrmNotDevCircuitsNASLoop1 = new QuantityStyleClass();
            alrmNotDevCircuitsNASLoop2 = new QuantityStyleClass();
            emerCtrlFunActivated = new EmerCtrlFuncActivated();
            systemPwrSupplyPrimary = new SystemPowerSupplyPrimary();
            systemPwrSupplySecondary = new SystemPowerSupplySecondary();
            recordOfSysInstallation = new RecordOfSystemInstallation();
            recordOfSysOperation = new RecordOfSystemOperation();
            // The five certification fields all use InfnSignOrgnDate, but each is a separate
            // instance, so signing one party's certification does not fill in another's.
            certificationSysInstllnContractor = new InfnSignOrgnDate();
            certificationSysServiceContractor = new InfnSignOrgnDate();
            certificationCentralStation = new InfnSignOrgnDate();
            certificationPropertyRepresentative = new InfnSignOrgnDate();
            certificationAHJ = new InfnSignOrgnDate();
            this.nacsAudibleSystems = new QuantityStyleClass();
        }
        public ProtectedSiteInfn protectedSiteInfn;
        public FACPContractorInfn facpContractorInfn;
        public FASystemService faSystemService;
        public SystemSoftware systemSoftware;

        /// <summary>
        /// Loop1 and Loop2 are independent QuantityStyleClass instances, and nothing in this class
        /// copies values between them.
        /// </summary>
        public QuantityStyleClass signalLineCircuitsLoop1;
        public QuantityStyleClass signalLineCircuitsLoop2;
        public QuantityStyleClass alarmInitiatingCircuitsLoop1;
        public QuantityStyleClass alarmInitiatingCircuitsLoop2;

        public InitiatingDevices manualPullStations;
        public DuctSmokeDetectors ductSmokeDetectors;
        public QuantityStyleClass nacsAudibleSystems;
        public HeatDetector heatDetectors;
        public InitiatingDevices sprinklerWaterflow;
        public AreaSmokeDetectors areaSmokeDetectors;
        public AlarmVerificationDevices alarmVerification;
        public SupervisorySignalGenFirePump supervisorySignalGenFirePump;
        public SupervisorySignalSprinkler supervisorySignalSprinkler;
        public SupervisorySignalEngineGen supervisorySignalEngineGen;
        /// <summary>
        /// Starts empty. Like every section except the two written by hand, it reaches the XML only
        /// through FACP.WriteValue in the reflection loop.
        /// </summary>
        public List<Annunciator> lstAnnunciatorNFPAInfn;
        public AlrmNotiDevicesCircuitsEVAS alrmNotfnDevCircuitsEVAS;
        public AlrmNotifnDevicesCircuitsTJ alrmNotfnDevCircuitsTJ;
        public AlrmNotifnDevicesCircuitsNNAI alrmNotfnDevCircuitsNNAI;
        public QuantityStyleClass alrmNotDevCircuitsNASLoop1;
        public QuantityStyleClass alrmNotDevCircuitsNASLoop2;
        public EmerCtrlFuncActivated emerCtrlFunActivated;
        public SystemPowerSupplyPrimary systemPwrSupplyPrimary;
        public SystemPowerSupplySecondary systemPwrSupplySecondary;
        public RecordOfSystemInstallation recordOfSysInstallation;
        public RecordOfSystemOperation recordOfSysOperation;
        public InfnSignOrgnDate certificationSysInstllnContractor;
        public InfnSignOrgnDate certificationSysServiceContractor;
        public InfnSignOrgnDate certificationCentralStation;
        public InfnSignOrgnDate certificationPropertyRepresentative;
        public InfnSignOrgnDate certificationAHJ;

        /// <summary>
        /// Because this is a public instance field, the reflection loop in WriteXml passes it to
        /// FACP.WriteValue as a bool, alongside the section objects.
        /// </summary>
        public bool bIsSavedConfig = false;
        /// <summary>
        /// Returns null, which is the usual IXmlSerializable answer when no schema is supplied.
        /// </summary>
        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            
        }

        /// <summary>
        /// XmlSerializer opens this object's element before calling this method and closes it
        /// afterwards, so everything written here is child content. Every WriteStartElement needs a
        /// matching WriteEndElement, or later sections would end up nested inside an open element.
        /// </summary>
        void IXmlSerializable.WriteXml(XmlWriter w)
        {
            // ProtectedSiteInfn wraps three sub-elements in this order: SiteInformation,
            // PropertyRepresentative and AHJProperty.
            w.WriteStartElement("ProtectedSiteInfn");
            w.WriteStartElement("SiteInformation");
            // Each FeatureMap becomes two sibling elements: the label under the plain name and the
            // entered value under that name plus Value. For example, sitename produces SiteName
            // followed by SiteNameValue.
            w.WriteElementString("SiteName", protectedSiteInfn.sitename.strFeatureName);
            w.WriteElementString("SiteNameValue", protectedSiteInfn.sitename.strFeatureValue);
            w.WriteElementString("SiteAddress", protectedSiteInfn.address.strFeatureName);
            w.WriteElementString("SiteAddressValue", protectedSiteInfn.address.strFeatureValue);
            w.WriteElementString("DescProperty", protectedSiteInfn.descProperty.strFeatureName);
            w.WriteElementString("DescPropertyValue", protectedSiteInfn.descProperty.strFeatureValue);
            w.WriteElementString("OccupancyType", protectedSiteInfn.occupancyType.strFeatureName);
            w.WriteElementString("OccupancyTypeValue", protectedSiteInfn.occupancyType.strFeatureValue);
            w.WriteEndElement();
            w.WriteStartElement("PropertyRepresentative");
            // These child names are repeated under AHJProperty, so a consumer must look at the
            // parent element to tell the representative's values from the authority's.
            w.WriteElementString("Name", protectedSiteInfn.namepropRepresentative.strFeatureName);
            w.WriteElementString("NameValue", protectedSiteInfn.namepropRepresentative.strFeatureValue);
            w.WriteElementString("Address", protectedSiteInfn.addresspropRepresentative.strFeatureName);
            w.WriteElementString("AddressValue", protectedSiteInfn.addresspropRepresentative.strFeatureValue);
            w.WriteElementString("Phone", protectedSiteInfn.phonepropRepresentative.strFeatureName);
            w.WriteElementString("PhoneValue", protectedSiteInfn.phonepropRepresentative.strFeatureValue);
            w.WriteElementString("Fax", protectedSiteInfn.faxpropRepresentative.strFeatureName);
            w.WriteElementString("FaxValue", protectedSiteInfn.faxpropRepresentative.strFeatureValue);
            w.WriteElementString("Email", protectedSiteInfn.emailpropRepresentative.strFeatureName);
            w.WriteElementString("EmailValue", protectedSiteInfn.emailpropRepresentative.strFeatureValue);
            w.WriteEndElement();
            w.WriteStartElement("AHJProperty");
            w.WriteElementString("Name", protectedSiteInfn.nameAuthority.strFeatureName);
            w.WriteElementString("NameValue", protectedSiteInfn.nameAuthority.strFeatureValue);
            w.WriteElementString("Address", protectedSiteInfn.addressAuthority.strFeatureName);
            w.WriteElementString("AddressValue", protectedSiteInfn.addressAuthority.strFeatureValue);
            w.WriteElementString("Phone", protectedSiteInfn.phoneAuthority.strFeatureName);
            w.WriteElementString("PhoneValue", protectedSiteInfn.phoneAuthority.strFeatureValue);
            w.WriteElementString("Fax", protectedSiteInfn.faxAuthority.strFeatureName);
            w.WriteElementString("FaxValue", protectedSiteInfn.faxAuthority.strFeatureValue);
            w.WriteElementString("Email", protectedSiteInfn.emailAuthority.strFeatureName);
            w.WriteElementString("EmailValue", protectedSiteInfn.emailAuthority.strFeatureValue);
            w.WriteEndElement();
            // The first end closes AHJProperty, and this second end closes ProtectedSiteInfn
            // itself.
            w.WriteEndElement();
            // FireAlarmSystemInformation holds three sub-elements:
            // InstallationContractorForThisEquipment, ServiceOrganisationForThisEquipment and
            // ContractedTestingCOmpany.
            w.WriteStartElement("FireAlarmSystemInformation");
            w.WriteStartElement("InstallationContractorForThisEquipment");
            w.WriteElementString("Name", facpContractorInfn.nameContractor.strFeatureName);
            w.WriteElementString("NameValue", facpContractorInfn.nameContractor.strFeatureValue);
            w.WriteElementString("Address", facpContractorInfn.addressContractor.strFeatureName);
            w.WriteElementString("AddressValue", facpContractorInfn.addressContractor.strFeatureValue);
            w.WriteElementString("Phone", facpContractorInfn.phoneContractor.strFeatureName);
            w.WriteElementString("PhoneValue", facpContractorInfn.phoneContractor.strFeatureValue);
            w.WriteElementString("Fax", facpContractorInfn.faxContractor.strFeatureName);
            w.WriteElementString("FaxValue", facpContractorInfn.faxContractor.strFeatureValue);
            w.WriteElementString("Email", facpContractorInfn.emailContractor.strFeatureName);
            w.WriteElementString("EmailValue", facpContractorInfn.emailContractor.strFeatureValue);
            w.WriteEndElement();
            w.WriteStartElement("ServiceOrganisationForThisEquipment");
            w.WriteElementString("Name", facpContractorInfn.nameServiceorg.strFeatureName);
            w.WriteElementString("NameValue", facpContractorInfn.nameServiceorg.strFeatureValue);
            w.WriteElementString("Address", facpContractorInfn.addressServiceorg.strFeatureName);
            w.WriteElementString("AddressValue", facpContractorInfn.addressServiceorg.strFeatureValue);
            w.WriteElementString("Phone", facpContractorInfn.phoneServiceorg.strFeatureName);
            w.WriteElementString("PhoneValue", facpContractorInfn.phoneServiceorg.strFeatureValue);
            w.WriteElementString("Fax", facpContractorInfn.faxServiceorg.strFeatureName);
            w.WriteElementString("FaxValue", facpContractorInfn.faxServiceorg.strFeatureValue);
            w.WriteElementString("Email", facpContractorInfn.emailServiceorg.strFeatureName);
            w.WriteElementString("EmailValue", facpContractorInfn.emailServiceorg.strFeatureValue);
            // These element name strings define the output format as written. Changing any of them
            // changes the XML produced, even though the C# field names stay the same.
            w.WriteElementString("LocationAsBuiltDrawings", facpContractorInfn.locationDrawings.strFeatureName);
            w.WriteElementString("LoactionAsBuiltDrawingsValue", facpContractorInfn.locationDrawings.strFeatureValue);
            w.WriteElementString("LoactionHistoricalReports", facpContractorInfn.locationTestReports.strFeatureName);
            w.WriteElementString("LoactionHistoricalReportsValue", facpContractorInfn.locationTestReports.strFeatureValue);
            w.WriteElementString("LoactionManuals", facpContractorInfn.locationManuals.strFeatureName);
            w.WriteElementString("LoactionManualsValue", facpContractorInfn.locationManuals.strFeatureValue);
            w.WriteElementString("ContractTestInspectionEffectDate", facpContractorInfn.contractEffectdate.strFeatureName);
            w.WriteElementString("ContractTestInspectionEffectDateValue", facpContractorInfn.contractEffectdate.strFeatureValue);
            w.WriteEndElement();
            // Holds the testing company contact plus contract expiry, number and inspection
            // frequency, each as a label/value pair.
            w.WriteStartElement("ContractedTestingCOmpany");
            w.WriteElementString("Name", facpContractorInfn.contractCompany.strFeatureName);
            w.WriteElementString("NameValue", facpContractorInfn.contractCompany.strFeatureValue);
            w.WriteElementString("Address", facpContractorInfn.addrContractCompany.strFeatureName);
            w.WriteElementString("AddressValue", facpContractorInfn.addrContractCompany.strFeatureValue);
            w.WriteElementString("Phone", facpContractorInfn.phoneContractCompany.strFeatureName);
            w.WriteElementString("PhoneValue", facpContractorInfn.phoneContractCompany.strFeatureValue);
            w.WriteElementString("Fax", facpContractorInfn.faxContractCompany.strFeatureName);
            w.WriteElementString("FaxValue", facpContractorInfn.faxContractCompany.strFeatureValue);
            w.WriteElementString("Email", facpContractorInfn.emailContractCompany.strFeatureName);
            w.WriteElementString("EmailValue", facpContractorInfn.emailContractCompany.strFeatureValue);
            w.WriteElementString("ContractExpires", facpContractorInfn.contractExpires.strFeatureName);
            w.WriteElementString("ContractExpiresValue", facpContractorInfn.contractExpires.strFeatureValue);
            w.WriteElementString("ContractNumber", facpContractorInfn.contractNumber.strFeatureName);
            w.WriteElementString("ContractNumberValue", facpContractorInfn.contractNumber.strFeatureValue);
            w.WriteElementString("FrequencyRoutineInspections", facpContractorInfn.contractFrequencyInspection.strFeatureName);
            w.WriteElementString("FrequencyRoutineInspectionsValue", facpContractorInfn.contractFrequencyInspection.strFeatureValue);
            w.WriteEndElement();
            // Closes FireAlarmSystemInformation. From here on, the remaining sections are written
            // one after another at this object's level.
            w.WriteEndElement();
            // GetType returns the runtime type, so on a RecordOfCompletionMS510 the walk also
            // includes lstZoneInfn. Public | Instance does not match private or static members
            // such as the const nZoneNum. Fields come in the order GetFields returns them, which
            // the runtime does not promise to keep fixed.
            foreach (System.Reflection.FieldInfo f in GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                // Fields are skipped by type, not by name. The two sections written above are
                // excluded, and any other field added later with either of these types would also
                // be skipped and would never be written.
                if (f.FieldType != typeof(ProtectedSiteInfn) && f.FieldType != typeof(FACPContractorInfn))
                {
                    // Passes the writer, the field's name, its declared type and its current
                    // value. Renaming a public field therefore changes the name argument
                    // FACP.WriteValue receives for that section.
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.WriteValue(w, f.Name, f.FieldType, f.GetValue(this));
                }
            }
        }
    }
    /// <summary>
    /// Adds a zone list to the base record. It has no constructor of its own, so the base
    /// constructor builds every inherited section, and the reflection loop in WriteXml also reaches
    /// lstZoneInfn.
    /// </summary>
    [Serializable]
    public class RecordOfCompletionMS510 : RecordOfCompletion
    {
    /// <summary>
    /// Used only as the list's initial capacity. The list starts with Count 0, not ten entries, and
    /// can still grow past ten.
    /// </summary>
    private const int nZoneNum = 10;
    public List<ZoneInformation> lstZoneInfn = new List<ZoneInformation>(nZoneNum);
     }
    [Serializable]
    public class SeviceOrgn
    {
        /// <summary>
        /// Creates the name, address, representative, licence number and telephone entries.
        /// </summary>
        public SeviceOrgn()
        {
            name = new FeatureMap();
            address = new FeatureMap();
            representative = new FeatureMap();
            licenceNo = new FeatureMap();
            telephone = new FeatureMap();
        }
        public FeatureMap name;
        public FeatureMap address;
        public FeatureMap representative;
        public FeatureMap licenceNo;
        public FeatureMap telephone;

    }
    [Serializable]
    public class MonitoringEntity
    {
        /// <summary>
        /// Creates the contact, telephone and account reference number entries.
        /// </summary>
        public MonitoringEntity()
        {
            contact = new FeatureMap();
            telephone = new FeatureMap();
            monitoringAccRefNum = new FeatureMap();
        }
        public FeatureMap contact;
        public FeatureMap telephone;
        public FeatureMap monitoringAccRefNum;
    }
    [Serializable]
    public class ApprovingAgency
    {
            /// <summary>
            /// Creates the contact and telephone entries.
            /// </summary>
            public ApprovingAgency()
        {
            contact = new FeatureMap();
            telephone = new FeatureMap();
        }
        public FeatureMap contact;
        public FeatureMap telephone;
    }
    [Serializable]
    public class Service
    {
        /// <summary>
        /// Each frequency is its own FeatureMap rather than one selected value, so several can be
        /// set at once and nothing here enforces a single choice.
        /// </summary>
        public Service()
        {
            weekly = new FeatureMap();
            monthly = new FeatureMap();
            quarterly = new FeatureMap();
            semiAnnually = new FeatureMap();
            otherFrequency = new FeatureMap();
            annually = new FeatureMap();
            otherFrequencyDesc = new FeatureMap();

        }
        public FeatureMap weekly;
        public FeatureMap monthly;
        public FeatureMap quarterly;
        public FeatureMap semiAnnually;
        public FeatureMap annually;
        public FeatureMap otherFrequency;
        public FeatureMap otherFrequencyDesc;
    }
    [Serializable]
    public class PropertyNameUser
    {
        /// <summary>
        /// Creates the name, address, owner contact and telephone entries.
        /// </summary>
        public PropertyNameUser()
        {
            name = new FeatureMap();
            address = new FeatureMap();
            ownerContact = new FeatureMap();
            telephone = new FeatureMap();
        }
        public FeatureMap name;
        public FeatureMap address;
        public FeatureMap ownerContact;
        public FeatureMap telephone;

    }

    [Serializable]
    public class TypeTransmission
    {
        /// <summary>
        /// Creates the transmission type object and seven FeatureMaps for the control unit,
        /// circuits, software revision and dates. typeOfTransmission is a TypeOfTransmission
        /// object, separate from the Trans FeatureMaps in FASystemService.
        /// </summary>
        public TypeTransmission()
        {
            typeOfTransmission = new TypeOfTransmission();
            controlUnitManufacturer = new FeatureMap();
            modelNo = new FeatureMap();
            circuitStyles = new FeatureMap();
            numOfCircuits = new FeatureMap();
            softwareRev = new FeatureMap();
            lastDateSystemServicePerformed = new FeatureMap();
            lastDateConfigurationRevised = new FeatureMap();
        }

        public TypeOfTransmission typeOfTransmission;
        public FeatureMap controlUnitManufacturer;
        public FeatureMap modelNo;
        public FeatureMap circuitStyles;
        public FeatureMap numOfCircuits;
        public FeatureMap softwareRev;
        public FeatureMap lastDateSystemServicePerformed;
        public FeatureMap lastDateConfigurationRevised;
    }
}
