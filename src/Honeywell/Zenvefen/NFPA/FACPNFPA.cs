/*
 * Defines a tree of serializable record classes that together hold one inspection-and-testing
 * report. InspectionTesting is the root and owns one object of each section class. Each section in
 * turn owns FeatureMap, QuantityCircuitStyle, VisualFunctionalComments or similar objects, one per
 * entry on the form. No class has behaviour beyond its constructor, and each constructor creates a
 * fresh object for every reference field it declares, so building the root builds the whole tree
 * with no null fields. Callers read and write the public fields directly, so nothing here
 * validates values or keeps related entries consistent.
 */
using System;
using System.Collections.Generic;
namespace Honeywell.Zenvefen.NFPA
{
    /// <summary>
    /// Holds one QuantityCircuitStyle per kind of initiating device, plus FeatureMap entries for a
    /// free-text "other" description and the verification answer. Field-based runtime serialization
    /// needs every type it reaches to carry [Serializable]. Every section class in this file is
    /// marked, which lets the root serialize through its nested fields.
    /// </summary>
    [Serializable]
    public class AlarmInitiatingDevice
    {

        public QuantityCircuitStyle manualFireAlarmBoxes;
        public QuantityCircuitStyle ionDetectors;
        public QuantityCircuitStyle photoDetector;
        public QuantityCircuitStyle ductDetectors;
        public QuantityCircuitStyle heatDetectors;
        public QuantityCircuitStyle waterflowSwitches;
        public QuantityCircuitStyle supervisorySwitches;
        /// <summary>
        /// The "other" slot is split in two: its QuantityCircuitStyle here and its description in
        /// the FeatureMap below. Code that fills one usually has to fill the other, because nothing
        /// links them.
        /// </summary>
        public QuantityCircuitStyle otherAlarmInitiatingDevice;
        public FeatureMap otherAlarmInitiatingDeviceDesc;
        /// <summary>
        /// alarmVerficationEnabled and alarmVerificationDisabled are two independent maps, not one
        /// flag. Nothing in this class stops both or neither being set, so any rule that exactly
        /// one is chosen belongs to the code that fills them.
        /// </summary>
        public FeatureMap alarmVerficationEnabled;
        public FeatureMap alarmVerificationDisabled;

        /// <summary>
        /// Assigns all eleven fields, so a newly built object can be dereferenced anywhere without
        /// null checks. The objects are independent, so the order of assignment carries no meaning.
        /// </summary>
        public AlarmInitiatingDevice()
        {
            manualFireAlarmBoxes = new QuantityCircuitStyle();
            ionDetectors = new QuantityCircuitStyle();
            photoDetector = new QuantityCircuitStyle();
            ductDetectors = new QuantityCircuitStyle();
            heatDetectors = new QuantityCircuitStyle();
            waterflowSwitches = new QuantityCircuitStyle();
            supervisorySwitches = new QuantityCircuitStyle();
            otherAlarmInitiatingDevice = new QuantityCircuitStyle();
            alarmVerficationEnabled = new FeatureMap();
            alarmVerificationDisabled = new FeatureMap();
            otherAlarmInitiatingDeviceDesc = new FeatureMap();
        }
    }

    /// <summary>
    /// Describes the appliances that announce an alarm. Each kind is stored twice: as a
    /// QuantityCircuitStyle and again in a matching nacQty FeatureMap.
    /// </summary>
    [Serializable]
    public class AlarmNotificationAppliances
    {
        public QuantityCircuitStyle bells;
        public QuantityCircuitStyle horns;
        public QuantityCircuitStyle chimes;
        public QuantityCircuitStyle strobes;
        public QuantityCircuitStyle speakers;
        public QuantityCircuitStyle otherAlarmNotificationAppliances;
        public FeatureMap otherAlarmNotificationAppliancesDesc;
        /// <summary>
        /// The six nacQty maps pair one-to-one with the six QuantityCircuitStyle fields above, from
        /// bells to other. They are separate objects, so updating a count in one place leaves the
        /// other unchanged.
        /// </summary>
        public FeatureMap nacQtyBells;
        public FeatureMap nacQtyhorns;
        public FeatureMap nacQtychimes;
        public FeatureMap nacQtystrobes;
        public FeatureMap nacQtyspeakers;
        public FeatureMap nacQtyotherAlarmNotificationAppliances;
        /// <summary>
        /// The integrity answer is a Yes map and a No map, like the verification pair. Nothing here
        /// keeps them exclusive.
        /// </summary>
        public FeatureMap circuitsMonitoredIntegrityYes;
        public FeatureMap circuitsMonitoredIntegrityNo;
        /// <summary>
        /// Creates all fifteen fields. Assignment order differs from declaration order, which has
        /// no effect because each field gets its own new object.
        /// </summary>
        public AlarmNotificationAppliances()
        {
            bells = new QuantityCircuitStyle();
            horns = new QuantityCircuitStyle();
            chimes = new QuantityCircuitStyle();
            strobes = new QuantityCircuitStyle();
            speakers = new QuantityCircuitStyle();
            otherAlarmNotificationAppliances = new QuantityCircuitStyle();
            circuitsMonitoredIntegrityYes = new FeatureMap();
            circuitsMonitoredIntegrityNo = new FeatureMap();
            otherAlarmNotificationAppliancesDesc = new FeatureMap();
            nacQtyBells = new FeatureMap();
            nacQtyhorns = new FeatureMap();
            nacQtychimes = new FeatureMap();
            nacQtystrobes = new FeatureMap();
            nacQtyspeakers = new FeatureMap();
            nacQtyotherAlarmNotificationAppliances = new FeatureMap();
        }
    }

    /// <summary>
    /// Lists the supervisory signal sources, such as temperatures, water level, fire pump and
    /// generator states, and transfer switch, each as a QuantityCircuitStyle. Only the "other"
    /// entry has a FeatureMap description.
    /// </summary>
    [Serializable]
    public class SupervisorySignalInitiatingDevices
    {
        public QuantityCircuitStyle buildingTemp;
        public QuantityCircuitStyle siteWaterTemp;
        public QuantityCircuitStyle siteWaterLevel;
        public QuantityCircuitStyle firePumpPower;
        public QuantityCircuitStyle firePumpRunning;
        public QuantityCircuitStyle firePumpAutoPosition;
        public QuantityCircuitStyle firePumpControlTrouble;
        /// <summary>
        /// firePumpRunning and firePumpRunning2 are distinct objects with no shared state. Code
        /// that handles one does not reach the other.
        /// </summary>
        public QuantityCircuitStyle firePumpRunning2;
        public QuantityCircuitStyle generatorInAutoPosition;
        public QuantityCircuitStyle generatorControllerTrouble;
        public QuantityCircuitStyle switchTransfer;
        public QuantityCircuitStyle generatorEngineRunning;
        public QuantityCircuitStyle otherSupervisorySignalInitiatingDevice;
        public FeatureMap otherSupervisorySignalInitiatingDeviceDesc;

        /// <summary>
        /// Creates all fourteen fields, so the whole section exists as soon as the root is
        /// constructed.
        /// </summary>
        public SupervisorySignalInitiatingDevices()
        {
            buildingTemp = new QuantityCircuitStyle();
            siteWaterTemp = new QuantityCircuitStyle();
            siteWaterLevel = new QuantityCircuitStyle();
            firePumpPower = new QuantityCircuitStyle();
            firePumpRunning = new QuantityCircuitStyle();
            firePumpAutoPosition = new QuantityCircuitStyle();
            firePumpControlTrouble = new QuantityCircuitStyle();
            firePumpRunning2 = new QuantityCircuitStyle();
            generatorInAutoPosition = new QuantityCircuitStyle();
            generatorControllerTrouble = new QuantityCircuitStyle();
            switchTransfer = new QuantityCircuitStyle();
            generatorEngineRunning = new QuantityCircuitStyle();
            otherSupervisorySignalInitiatingDevice = new QuantityCircuitStyle();
            otherSupervisorySignalInitiatingDeviceDesc = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds the standby power entries, all as plain FeatureMap values. Nothing here computes a
    /// capacity or checks ampHrToOperateSystem against storageBatteryAmpHrRating; both are kept
    /// exactly as callers store them.
    /// </summary>
    [Serializable]
    public class SecondaryStandbyPower
    {
        public FeatureMap nameSecondaryStandbyPower;
        public FeatureMap storageBatteryAmpHrRating;
        public FeatureMap calculateCapacity;
        public FeatureMap ampHrToOperateSystem;
        public FeatureMap engineDrivenGenerator;
        public FeatureMap locationFuelStorage;
        public FeatureMap ampHrRatingEngineDrivenGen;

        public SecondaryStandbyPower()
        {
            nameSecondaryStandbyPower = new FeatureMap();
            storageBatteryAmpHrRating = new FeatureMap();
            calculateCapacity = new FeatureMap();
            ampHrToOperateSystem = new FeatureMap();
            engineDrivenGenerator = new FeatureMap();
            locationFuelStorage = new FeatureMap();
            ampHrRatingEngineDrivenGen = new FeatureMap();
        }
    }

    /// <summary>
    /// Three FeatureMap choices for the backup supply category. The class does not enforce a single
    /// selection.
    /// </summary>
    [Serializable]
    public class EmergencySystemBackupPrimaryPwrSupply
    {
        public FeatureMap legallyRequiredStandby;
        public FeatureMap optionalStandbySystem;
        public FeatureMap emergencySystem;

        public EmergencySystemBackupPrimaryPwrSupply()
        {
            legallyRequiredStandby = new FeatureMap();
            optionalStandbySystem = new FeatureMap();
            emergencySystem = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds a quantity and a styles entry for one signaling line circuit. The root keeps two
    /// separate instances, one per loop, so each loop is edited on its own.
    /// </summary>
    [Serializable]
    public class SLC
    {
        public FeatureMap quantity;
        public FeatureMap styles;

        public SLC()
        {
            quantity = new FeatureMap();
            styles = new FeatureMap();
        }
    }

    /// <summary>
    /// Five battery kinds plus an "other" description, each a separate FeatureMap. Several can be
    /// set at once, because no code here checks for exclusivity.
    /// </summary>
    [Serializable]
    public class BatteryType
    {
        public FeatureMap dryCell;
        public FeatureMap leadAcid;
        public FeatureMap nickelCadmium;
        public FeatureMap sealedLeadAcid;
        public FeatureMap otherBatteryType;
        public FeatureMap otherBatteryTypeDesc;

        public BatteryType()
        {
            dryCell = new FeatureMap();
            leadAcid = new FeatureMap();
            nickelCadmium = new FeatureMap();
            sealedLeadAcid = new FeatureMap();
            otherBatteryType = new FeatureMap();
            otherBatteryTypeDesc = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds one NotificationDetails per party told before testing. The "other" party's name is in
    /// a separate FeatureMap.
    /// </summary>
    [Serializable]
    public class NotificationAuthorizedPriorToTesting
    {
        public NotificationDetails monitoringEnitity;
        public NotificationDetails buildingOccupants;
        public NotificationDetails buildingMgmt;
        public NotificationDetails otherNotificationDetails;
        public FeatureMap otherNotificationDetailsDesc;
        /// <summary>
        /// Declared after the description field but built alongside the other NotificationDetails
        /// entries in the constructor. Order within the class has no effect on behaviour.
        /// </summary>
        public NotificationDetails notifiedAHJOfImpairments;

        public NotificationAuthorizedPriorToTesting()
        {
            monitoringEnitity = new NotificationDetails();
            buildingOccupants = new NotificationDetails();
            buildingMgmt = new NotificationDetails();
            otherNotificationDetails = new NotificationDetails();
            notifiedAHJOfImpairments = new NotificationDetails();
            otherNotificationDetailsDesc = new FeatureMap();
        }
    }

    /// <summary>
    /// Checklist of control-side items, each a VisualFunctionalComments. The root holds exactly one
    /// instance.
    /// </summary>
    [Serializable]
    public class SystemTestInspections
    {
        public VisualFunctionalComments controlUnit;
        public VisualFunctionalComments interfaceEquipment;
        public VisualFunctionalComments lampsorLEDs;
        public VisualFunctionalComments fuses;
        public VisualFunctionalComments primaryPowerSupply;
        public VisualFunctionalComments troubleSignals;
        public VisualFunctionalComments disconnectSwitches;
        public VisualFunctionalComments groundFaultMonitoring;

        public SystemTestInspections()
        {
            controlUnit = new VisualFunctionalComments();
            interfaceEquipment = new VisualFunctionalComments();
            lampsorLEDs = new VisualFunctionalComments();
            fuses = new VisualFunctionalComments();
            primaryPowerSupply = new VisualFunctionalComments();
            troubleSignals = new VisualFunctionalComments();
            disconnectSwitches = new VisualFunctionalComments();
            groundFaultMonitoring = new VisualFunctionalComments();
        }
    }

    /// <summary>
    /// Besides its own battery and charger items, this section owns the NotificationAppliances
    /// checklist. Appliance results therefore sit under secondaryPower rather than directly under
    /// the root.
    /// </summary>
    [Serializable]
    public class SecondaryPower
    {
        public VisualFunctionalComments batteryCondition;
        public VisualFunctionalComments loadVoltage;
        public VisualFunctionalComments dischargeTest;
        public VisualFunctionalComments chargerTest;
        public VisualFunctionalComments specificGravity;
        public VisualFunctionalComments transientSuppressors;
        public VisualFunctionalComments remoteAnnunciators;
        /// <summary>
        /// Reaching appliance results takes two hops from the root:
        /// secondaryPower.notificationAppliances.
        /// </summary>
        public NotificationAppliances notificationAppliances;

        public SecondaryPower()
        {
            batteryCondition = new VisualFunctionalComments();
            loadVoltage = new VisualFunctionalComments();
            dischargeTest = new VisualFunctionalComments();
            chargerTest = new VisualFunctionalComments();
            specificGravity = new VisualFunctionalComments();
            transientSuppressors = new VisualFunctionalComments();
            remoteAnnunciators = new VisualFunctionalComments();
            notificationAppliances = new NotificationAppliances();
        }
    }

    /// <summary>
    /// Appliance checklist with one VisualFunctionalComments per kind. It is separate from
    /// AlarmNotificationAppliances, which holds QuantityCircuitStyle entries and nacQty maps for
    /// the same appliance kinds.
    /// </summary>
    [Serializable]
    public class NotificationAppliances
    {
        public VisualFunctionalComments audible;
        public VisualFunctionalComments visible;
        public VisualFunctionalComments speakers;
        public VisualFunctionalComments voiceClarity;

        public NotificationAppliances()
        {
            audible = new VisualFunctionalComments();
            visible = new VisualFunctionalComments();
            speakers = new VisualFunctionalComments();
            voiceClarity = new VisualFunctionalComments();
        }
    }

    /// <summary>
    /// Three fixed slots, each pairing a FeatureMap name with its VisualFunctionalComments. A
    /// fourth piece of equipment needs new fields, because there is no list here.
    /// </summary>
    [Serializable]
    public class InterfaceEquipment
    {
        public FeatureMap nameEquipmentType1;
        public VisualFunctionalComments propertiesEquipmentType1;
        public FeatureMap nameEquipmentType2;
        public VisualFunctionalComments propertiesEquipmentType2;
        public FeatureMap nameEquipmentType3;
        public VisualFunctionalComments propertiesEquipmentType3;

        public InterfaceEquipment()
        {
            nameEquipmentType1 = new FeatureMap();
            propertiesEquipmentType1 = new VisualFunctionalComments();
            nameEquipmentType2 = new FeatureMap();
            propertiesEquipmentType2 = new VisualFunctionalComments();
            nameEquipmentType3 = new FeatureMap();
            propertiesEquipmentType3 = new VisualFunctionalComments();
        }
    }

    /// <summary>
    /// Same fixed three-slot shape as InterfaceEquipment: a name map beside each result. A name and
    /// its result are matched only by their numeric suffix.
    /// </summary>
    [Serializable]
    public class SpecialHazardSystems
    {
        public FeatureMap nameSpecialHazardSystem1;
        public VisualFunctionalComments specialHazardSystem1;
        public FeatureMap nameSpecialHazardSystem2;
        public VisualFunctionalComments specialHazardSystem2;
        public FeatureMap nameSpecialHazardSystem3;
        public VisualFunctionalComments specialHazardSystem3;
        public SpecialHazardSystems()
        {
            nameSpecialHazardSystem1 = new FeatureMap();
            specialHazardSystem1 = new VisualFunctionalComments();
            nameSpecialHazardSystem2 = new FeatureMap();
            specialHazardSystem2 = new VisualFunctionalComments();
            nameSpecialHazardSystem3 = new FeatureMap();
            specialHazardSystem3 = new VisualFunctionalComments();
        }
    }

    /// <summary>
    /// Two fixed items plus one named free slot. The name in nameCombinationalSystem1 describes
    /// combinationalSystem1 and nothing else.
    /// </summary>
    [Serializable]
    public class CombinationalSystems
    {
        public VisualFunctionalComments fireExtinguisherMonitoring;
        public VisualFunctionalComments carbonMonoxideDetSystem;
        public FeatureMap nameCombinationalSystem1;
        public VisualFunctionalComments combinationalSystem1;

        public CombinationalSystems()
        {
            fireExtinguisherMonitoring = new VisualFunctionalComments();
            carbonMonoxideDetSystem = new VisualFunctionalComments();
            nameCombinationalSystem1 = new FeatureMap();
            combinationalSystem1 = new VisualFunctionalComments();
        }

    }

    /// <summary>
    /// Seven VisualFunctionalComments items, all created by the constructor.
    /// </summary>
    [Serializable]
    public class EmergencyCommnEquipment
    {
        public VisualFunctionalComments phoneSet;
        public VisualFunctionalComments phoneJack;
        public VisualFunctionalComments offHookIndicator;
        public VisualFunctionalComments amplifiers;
        public VisualFunctionalComments toneGenerator;
        public VisualFunctionalComments callInSignal;
        public VisualFunctionalComments systemPerformance;

        public EmergencyCommnEquipment()
        {
            phoneSet = new VisualFunctionalComments();
            phoneJack = new VisualFunctionalComments();
            offHookIndicator = new VisualFunctionalComments();
            amplifiers = new VisualFunctionalComments();
            toneGenerator = new VisualFunctionalComments();
            callInSignal = new VisualFunctionalComments();
            systemPerformance = new VisualFunctionalComments();
        }
    }

    /// <summary>
    /// Each signal and its restoration are separate YesNoCommentsTime objects. A restoration is
    /// never derived from the signal it follows; each is stored separately.
    /// </summary>
    [Serializable]
    public class SupervisingStationMonitoring
    {
        public YesNoCommentsTime alarmSignal;
        public YesNoCommentsTime alarmRestoration;
        public YesNoCommentsTime troubleSignal;
        public YesNoCommentsTime troubleSignalRestoration;
        public YesNoCommentsTime supervisorySignal;
        public YesNoCommentsTime supervisorySignalRestoration;

        public SupervisingStationMonitoring()
        {
            alarmSignal = new YesNoCommentsTime();
            alarmRestoration = new YesNoCommentsTime();
            troubleSignal = new YesNoCommentsTime();
            troubleSignalRestoration = new YesNoCommentsTime();
            supervisorySignal = new YesNoCommentsTime();
            supervisorySignalRestoration = new YesNoCommentsTime();
        }
    }

    /// <summary>
    /// One YesNoWhoTime per party told when testing ends, plus a description map for the "other"
    /// party.
    /// </summary>
    [Serializable]
    public class NotificationTestingComplete
    {
        public YesNoWhoTime buildingMgmt;
        public YesNoWhoTime monitoringAgency;
        public YesNoWhoTime buildingOccupants;
        public YesNoWhoTime otherNotification;
        public FeatureMap otherNotificationDesc;

        public NotificationTestingComplete()
        {
            buildingMgmt = new YesNoWhoTime();
            monitoringAgency = new YesNoWhoTime();
            buildingOccupants = new YesNoWhoTime();
            otherNotification = new YesNoWhoTime();
            otherNotificationDesc = new FeatureMap();
        }
    }

    /// <summary>
    /// Date and time are separate maps and are not combined or checked here. Callers must keep them
    /// in step when recording a restoration.
    /// </summary>
    [Serializable]
    public class SystemsNotfunctioningCorrectly
    {
        public FeatureMap descriptionNotFunctionCorrectly;
        public FeatureMap systemRestoredToNormalOperation;
        public FeatureMap date;
        public FeatureMap time;

        public SystemsNotfunctioningCorrectly()
        {
            descriptionNotFunctionCorrectly = new FeatureMap();
            systemRestoredToNormalOperation = new FeatureMap();
            date = new FeatureMap();
            time = new FeatureMap();
        }
    }

    /// <summary>
    /// Used twice by the root, for the inspector and for the owner. Both share the shape of name,
    /// date, time and signature, but each is a separate instance.
    /// </summary>
    [Serializable]
    public class ApprovalTestingPerformed
    {
        public FeatureMap nameOfPersonnel;
        public FeatureMap date;
        public FeatureMap time;
        public FeatureMap signature;

        public ApprovalTestingPerformed()
        {
            nameOfPersonnel = new FeatureMap();
            date = new FeatureMap();
            time = new FeatureMap();
            signature = new FeatureMap();
        }
    }

    /// <summary>
    /// Root of the report. Its constructor builds every section, so one call yields a complete,
    /// empty form tree. The only collection, lstUploadNFPAInfn, starts empty. The boolean keeps its
    /// initializer value.
    /// </summary>
    [Serializable]
    public class InspectionTesting
    {
        /// <summary>
        /// dateTimeUpload, date and time are three independent maps. No code here derives one from
        /// another.
        /// </summary>
        public FeatureMap dateTimeUpload;
        public FeatureMap date;
        public FeatureMap time;
        public SeviceOrgn serviceOrganization;
        public MonitoringEntity monitoringEntity;
        public ApprovingAgency approvingAgency;
        public Service service;
        public PropertyNameUser propertyNameUser;
        public TypeTransmission typeTranmission;
        public AlarmInitiatingDevice alarmInitiatingDevice;
        public AlarmNotificationAppliances alarmNotificationAppliance;
        public SupervisorySignalInitiatingDevices supervisorySignalInitiatingDevice;
        public SystemPowerSupplyPrimary systemPowerSupplyPrimary;
        public SecondaryStandbyPower systemPowerSupplySecondary;
        public EmergencySystemBackupPrimaryPwrSupply emergencyBackupPwrSupply;
        /// <summary>
        /// The two loops use the same SLC type but separate objects. Writing into loop 1 never
        /// changes loop 2.
        /// </summary>
        public SLC signalingLineCircuitLoop1;
        public SLC signalingLineCircuitLoop2;
        public BatteryType batteryType;
        public NotificationAuthorizedPriorToTesting notificationPriorToTesting;
        public SystemTestInspections systemTestInspections;
        public SecondaryPower secondaryPower;
        public CombinationalSystems combinationSytems;
        public InterfaceEquipment interfaceEquipment;
        public SpecialHazardSystems specialHazardSystem;
        /// <summary>
        /// specialProcedure is a single FeatureMap directly on the root, unlike the other sections,
        /// which are wrapper classes.
        /// </summary>
        public FeatureMap specialProcedure;
        public EmergencyCommnEquipment emergencyCommnEquipment;
        public SupervisingStationMonitoring supervisingStationMonitoring;
        public NotificationTestingComplete notificationTestingComplete;
        public SystemsNotfunctioningCorrectly systenmNotFunctionCorrectly;
        /// <summary>
        /// The inspector and owner entries are distinct instances, so signing one leaves the other
        /// empty.
        /// </summary>
        public ApprovalTestingPerformed detailsOfInspector;
        public ApprovalTestingPerformed detailsOfOwner;
        /// <summary>
        /// Starts empty. One UploadInfnNFPA is added per row by callers, and its count is not tied
        /// to any quantity elsewhere in the tree.
        /// </summary>
        public List<UploadInfnNFPA> lstUploadNFPAInfn;
        /// <summary>
        /// The initializer runs before the constructor body, which does not touch this field. It
        /// stays false until a caller sets it.
        /// </summary>
        public bool bIsSavedConfig = false;
        /// <summary>
        /// Creates all thirty-two reference fields. After this returns, any path such as
        /// alarmInitiatingDevice.heatDetectors can be followed without null checks.
        /// </summary>
        public InspectionTesting()
        {
            dateTimeUpload = new FeatureMap();
            date = new FeatureMap();
            time = new FeatureMap();
            serviceOrganization = new SeviceOrgn();
            monitoringEntity = new MonitoringEntity();
            approvingAgency = new ApprovingAgency();
            service = new Service();
            propertyNameUser = new PropertyNameUser();
            typeTranmission = new TypeTransmission();
            alarmInitiatingDevice = new AlarmInitiatingDevice();
            alarmNotificationAppliance = new AlarmNotificationAppliances();
            supervisorySignalInitiatingDevice = new SupervisorySignalInitiatingDevices();
            systemPowerSupplyPrimary = new SystemPowerSupplyPrimary();
            systemPowerSupplySecondary = new SecondaryStandbyPower();
            emergencyBackupPwrSupply = new EmergencySystemBackupPrimaryPwrSupply();
            signalingLineCircuitLoop1 = new SLC();
            signalingLineCircuitLoop2 = new SLC();
            batteryType = new BatteryType();
            notificationPriorToTesting = new NotificationAuthorizedPriorToTesting();
            systemTestInspections = new SystemTestInspections();
            secondaryPower = new SecondaryPower();
            combinationSytems = new CombinationalSystems();
            interfaceEquipment = new InterfaceEquipment();
            specialHazardSystem = new SpecialHazardSystems();
            specialProcedure = new FeatureMap();
            emergencyCommnEquipment = new EmergencyCommnEquipment();
            supervisingStationMonitoring = new SupervisingStationMonitoring();
            notificationTestingComplete = new NotificationTestingComplete();
            systenmNotFunctionCorrectly = new SystemsNotfunctioningCorrectly();
            detailsOfInspector = new ApprovalTestingPerformed();
            detailsOfOwner = new ApprovalTestingPerformed();
            lstUploadNFPAInfn = new List<UploadInfnNFPA>();
        }
    }

    /// <summary>
    /// One row of per-device values, such as loop, address, type, label, limit, drift, chamber
    /// value and obscuration, all stored as FeatureMap. Rows are collected in
    /// InspectionTesting.lstUploadNFPAInfn.
    /// </summary>
    [Serializable]
    public class UploadInfnNFPA
    {
        public FeatureMap loopNumber;
        public FeatureMap deviceAddress;
        public FeatureMap deviceType;
        public FeatureMap customLabel;
        public FeatureMap upperLimit;
        public FeatureMap drift;
        public FeatureMap chamberValue;
        public FeatureMap obscurationFoot;
        /// <summary>
        /// Creates all eight maps, so a new row can be filled field by field in any order.
        /// </summary>
        public UploadInfnNFPA()
        {
            loopNumber = new FeatureMap();
            deviceAddress = new FeatureMap();
            deviceType = new FeatureMap();
            customLabel = new FeatureMap();
            upperLimit = new FeatureMap();
            drift = new FeatureMap();
            chamberValue = new FeatureMap();
            obscurationFoot = new FeatureMap();
        }
    }

    /// <summary>
    /// Extends the root with a list of ZoneInformation. SerializableAttribute is not inherited, so
    /// this subclass needs its own attribute to serialize.
    /// </summary>
    [Serializable]
    public class InspectionTestingMS510 : InspectionTesting
    {
        /// <summary>
        /// A const is compile-time and static, not instance state, so field-based serializers do
        /// not store it. It only sets the starting capacity below.
        /// </summary>
        const int nZoneNum = 10;
        /// <summary>
        /// The capacity of 10 only preallocates storage, and Count starts at 0. lstZoneInfn[0]
        /// throws ArgumentOutOfRangeException until a zone is added, and adding an eleventh zone
        /// just grows the list.
        /// </summary>
        public List<ZoneInformation> lstZoneInfn = new List<ZoneInformation>(nZoneNum);
        /// <summary>
        /// The body is empty because the work happens elsewhere. Field initializers, including
        /// lstZoneInfn, run first, then the base constructor builds every inherited section, so all
        /// fields are ready before this body starts.
        /// </summary>
        public InspectionTestingMS510()
        {
        
        }
    }
}
