/*
 * Stamps a caption onto each listed field of an FACP object's inspection-and-testing and
 * record-of-completion data. For every field, one string from FACPNFPA.TitleStrings is copied into
 * that field's strFeatureName, and nothing else is changed. FillNFPAIT walks the object graph
 * under objFACP in a fixed top-to-bottom order, so when two statements write the same field, the
 * later one is what remains. The caller must pass an objFACP whose nested members already exist. A
 * null anywhere along a path throws, the remaining statements are skipped, and the method returns
 * -1 instead of 0.
 */
using System;
using System.Data.SqlClient;
using Honeywell;
using ManagerNFPA = FACPNFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Fills in labels only: each statement sets strFeatureName on one field and leaves that
        /// field's other members exactly as they were. The method can therefore run before or after
        /// values are loaded without disturbing them, and running it twice gives the same result.
        /// The ref parameter means the writes land in the caller's own variable whether FACP is a
        /// class or a struct. The return value is 0 when every statement ran and -1 when any of
        /// them threw.
        /// </summary>
        public int FillNFPAIT(ref FACP objFACP)
        {
            // One try block covers all of the assignments, so a single failure anywhere ends the
            // whole fill. Statements that already ran keep their captions, and every statement
            // after the failing one is skipped.
            try
            {
                // Nothing below ever assigns result, so it stays 0 and serves only as the success
                // code returned once the final statement has run.
                int result = 0;
                #region //Initiate INSPECTION & TESTING
                // These set captions for the top-level date and time of the inspection-and-testing
                // record. Date and Time are reused further down for the inspector, owner and
                // restoration details, so a caption by itself does not say which part of the
                // record a value belongs to; the field path does.
                objFACP.inspectionTesting.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.inspectionTesting.time.strFeatureName = ManagerNFPA.TitleStrings.Time;
                // The service organization has five captioned fields. Name, Address and Telephone
                // are the same TitleStrings members used for the property owner and the monitoring
                // entity, so code that looks up a field by caption text would find several
                // matches.
                objFACP.inspectionTesting.serviceOrganization.name.strFeatureName = ManagerNFPA.TitleStrings.Name;
                objFACP.inspectionTesting.serviceOrganization.address.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.inspectionTesting.serviceOrganization.representative.strFeatureName = ManagerNFPA.TitleStrings.Representative;
                objFACP.inspectionTesting.serviceOrganization.licenceNo.strFeatureName = ManagerNFPA.TitleStrings.LicenseNo;
                objFACP.inspectionTesting.serviceOrganization.telephone.strFeatureName = ManagerNFPA.TitleStrings.Telephone;
                // The monitoring entity gets Contact, Telephone and an account reference caption.
                // Contact and Telephone reappear for the approving agency just below, and again
                // only the path (monitoringEntity or approvingAgency) keeps the two apart.
                objFACP.inspectionTesting.monitoringEntity.contact.strFeatureName = ManagerNFPA.TitleStrings.Contact;
                objFACP.inspectionTesting.monitoringEntity.telephone.strFeatureName = ManagerNFPA.TitleStrings.Telephone;
                objFACP.inspectionTesting.monitoringEntity.monitoringAccRefNum.strFeatureName = ManagerNFPA.TitleStrings.MonitoringAccRefNo;
                objFACP.inspectionTesting.approvingAgency.contact.strFeatureName = ManagerNFPA.TitleStrings.Contact;
                objFACP.inspectionTesting.approvingAgency.telephone.strFeatureName = ManagerNFPA.TitleStrings.Telephone;
                // Service frequency is stored as six separate fields, one per option, with
                // OtherSpecify on the free-form choice. Each option is its own object, so every
                // one needs a caption; leaving one out leaves that option with whatever
                // strFeatureName it had before.
                objFACP.inspectionTesting.service.weekly.strFeatureName = ManagerNFPA.TitleStrings.Weekly;
                objFACP.inspectionTesting.service.monthly.strFeatureName = ManagerNFPA.TitleStrings.Monthly;
                objFACP.inspectionTesting.service.quarterly.strFeatureName = ManagerNFPA.TitleStrings.Quarterly;
                objFACP.inspectionTesting.service.semiAnnually.strFeatureName = ManagerNFPA.TitleStrings.Semiannually;
                objFACP.inspectionTesting.service.annually.strFeatureName = ManagerNFPA.TitleStrings.Annually;
                objFACP.inspectionTesting.service.otherFrequency.strFeatureName = ManagerNFPA.TitleStrings.OtherSpecify;
                // The property or user group reuses Name, Address and Telephone, and adds
                // OwnerContact. This is a separate object from serviceOrganization even though
                // three of its captions are identical.
                objFACP.inspectionTesting.propertyNameUser.name.strFeatureName = ManagerNFPA.TitleStrings.Name;
                objFACP.inspectionTesting.propertyNameUser.address.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.inspectionTesting.propertyNameUser.ownerContact.strFeatureName = ManagerNFPA.TitleStrings.OwnerContact;
                objFACP.inspectionTesting.propertyNameUser.telephone.strFeatureName = ManagerNFPA.TitleStrings.Telephone;
                // Each transmission type is a separate field under typeOfTransmission, one level
                // below typeTranmission. Both intermediate objects must be non-null or the first
                // of these statements throws and the method returns -1.
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureName = ManagerNFPA.TitleStrings.McCulloh;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureName = ManagerNFPA.TitleStrings.Multiplex;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureName = ManagerNFPA.TitleStrings.Digital;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureName = ManagerNFPA.TitleStrings.ReversePriority;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureName = ManagerNFPA.TitleStrings.RF;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureName = ManagerNFPA.TitleStrings.OtherSpecify;
                // These captions cover the control unit's identifying details. The two date fields
                // that follow use the long TitleStrings names, and they hold captions only; their
                // date values are not touched here.
                objFACP.inspectionTesting.typeTranmission.controlUnitManufacturer.strFeatureName = ManagerNFPA.TitleStrings.ControlUnitManufacturer;
                objFACP.inspectionTesting.typeTranmission.modelNo.strFeatureName = ManagerNFPA.TitleStrings.ModelNo;
                objFACP.inspectionTesting.typeTranmission.circuitStyles.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyles;
                objFACP.inspectionTesting.typeTranmission.numOfCircuits.strFeatureName = ManagerNFPA.TitleStrings.NumberOfCircuits;
                objFACP.inspectionTesting.typeTranmission.softwareRev.strFeatureName = ManagerNFPA.TitleStrings.SoftwareRevision;
                objFACP.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureName = ManagerNFPA.TitleStrings.LastDateSystemHadAnyServicedPerformed;
                objFACP.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureName = ManagerNFPA.TitleStrings.LastDateSoftwareOrConfigurationWasRevised;

                // Every initiating device group below has the same three captioned fields:
                // circuitStyle, quantityDevTested and quantityDevInstlld. Adding a new device type
                // means adding all three statements, or the missing field keeps its previous
                // caption.
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                // This group and the next seven repeat the three-field pattern with identical
                // captions; only the device object on the path changes from one group to the next.
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                // The catch-all "other" initiating device still uses the ordinary three captions,
                // not OtherSpecify; the device name is not part of its captions here.
                objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                // Alarm verification is held as two separate fields, one captioned Enabled and one
                // captioned Disabled, rather than as one field with two states. Both are set so
                // that either can be shown.
                objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureName = ManagerNFPA.TitleStrings.Enabled;
                objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerificationDisabled.strFeatureName = ManagerNFPA.TitleStrings.Disabled;

                // Notification appliances use the same three fields as initiating devices, but the
                // two quantity captions come from QuantityOfAppliancesTested and
                // QuantityOfApplianceInstalled instead of the device wording. Copying a device
                // block here without changing those two captions would show the wrong wording.
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.horns.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.chimes.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.chimes.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.chimes.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.speakers.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.speakers.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.speakers.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

                // Circuit integrity monitoring follows the same two-field yes/no pattern as alarm
                // verification: a Yes field and a No field, each with its own caption.
                objFACP.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureName = ManagerNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureName = ManagerNFPA.TitleStrings.No;

                // Supervisory signal devices return to the device wording for the quantity
                // captions, QuantityDeviceTested and QuantityOfDeviceInstalled, not the appliance
                // wording used just above.
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                // The fire pump entries are four separate device objects, each with its own three
                // captions; they share no object, so one cannot stand in for another.
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                // The generator and transfer switch entries follow the same three-caption pattern,
                // through to the final "other" supervisory device.
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureName = ManagerNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureName = ManagerNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureName = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

                // Primary power reuses Amps for two fields, nominalAmps and
                // overcurrentProtectionAmps. Only the field name tells the nominal rating apart
                // from the overcurrent protection rating.
                objFACP.inspectionTesting.systemPowerSupplyPrimary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.nominalAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureName = ManagerNFPA.TitleStrings.OvercurrentProtection;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureName = ManagerNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureName = ManagerNFPA.TitleStrings.DisconnectingMeansLocation;

                // These two captions are not final on a successful run: storageBatteryAmpHrRating
                // and ampHrToOperateSystem are written again later in the method with
                // StorageBattery and AmpHrsToOperateSystem. Because the later statements run after
                // these, the later captions are what the caller sees; if an exception hits in
                // between, these earlier ones are left in place.
                objFACP.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureName = ManagerNFPA.TitleStrings.AmpHourRating;
                objFACP.inspectionTesting.systemPowerSupplySecondary.calculateCapacity.strFeatureName = ManagerNFPA.TitleStrings.CalculatedCapacity;
                objFACP.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureName = ManagerNFPA.TitleStrings.AmpHrRating;
                objFACP.inspectionTesting.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureName = ManagerNFPA.TitleStrings.EngineDrivenGenerator;
                objFACP.inspectionTesting.systemPowerSupplySecondary.locationFuelStorage.strFeatureName = ManagerNFPA.TitleStrings.LocationOfFuelStorage;

                // Signaling line circuits are modelled as two fixed loop objects, Loop1 and Loop2,
                // with identical Quantity and Styles captions. No collection is walked, so any
                // further loop would need its own statements.
                objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.inspectionTesting.signalingLineCircuitLoop1.styles.strFeatureName = ManagerNFPA.TitleStrings.Styles;

                objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.inspectionTesting.signalingLineCircuitLoop2.styles.strFeatureName = ManagerNFPA.TitleStrings.Styles;

                // Battery type is five separate option fields, ending in OtherSpecify. This is the
                // third group in the method to use OtherSpecify for its free-form option.
                objFACP.inspectionTesting.batteryType.dryCell.strFeatureName = ManagerNFPA.TitleStrings.DryCell;
                objFACP.inspectionTesting.batteryType.nickelCadmium.strFeatureName = ManagerNFPA.TitleStrings.NickelCadmium;
                objFACP.inspectionTesting.batteryType.leadAcid.strFeatureName = ManagerNFPA.TitleStrings.LeadAcid;
                objFACP.inspectionTesting.batteryType.sealedLeadAcid.strFeatureName = ManagerNFPA.TitleStrings.SealedLeadAcid;
                objFACP.inspectionTesting.batteryType.otherBatteryType.strFeatureName = ManagerNFPA.TitleStrings.OtherSpecify;
                #endregion

                #region // Notification prior to testing

                // Each party in this section has five fields: notificationDone gets Yes,
                // notificationNotDone gets No, notificationDoneBy and notificationTime get Who and
                // Time, and notificationEntity gets the party's own name. The entity caption is
                // the only one that differs between the parties.
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureName = ManagerNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureName = ManagerNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureName = ManagerNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationNotDone.strFeatureName = ManagerNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationEntity.strFeatureName = ManagerNFPA.TitleStrings.MonitoringEntity;

                // Building occupants use the same five-field shape, with BuildingOccupants as the
                // entity caption.
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureName = ManagerNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureName = ManagerNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureName = ManagerNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationNotDone.strFeatureName = ManagerNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationEntity.strFeatureName = ManagerNFPA.TitleStrings.BuildingOccupants;

                // Building management repeats the shape, with BuildingManagement as its entity
                // caption.
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureName = ManagerNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureName = ManagerNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureName = ManagerNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationNotDone.strFeatureName = ManagerNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationEntity.strFeatureName = ManagerNFPA.TitleStrings.BuildingManagement;

                // The free-form party takes OtherSpecify as its entity caption, so the same
                // caption text also shows up in the frequency, transmission and battery groups.
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureName = ManagerNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureName = ManagerNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureName = ManagerNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationNotDone.strFeatureName = ManagerNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationEntity.strFeatureName = ManagerNFPA.TitleStrings.OtherSpecify;

                // The last party in this section takes AHJNotifiedImpairments as its entity
                // caption; its other four captions match those of every other party.
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureName = ManagerNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureName = ManagerNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureName = ManagerNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationNotDone.strFeatureName = ManagerNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationEntity.strFeatureName = ManagerNFPA.TitleStrings.AHJNotifiedImpairments;
                #endregion

                #region // System test inspection

                // Each inspected item here has four fields: visual, functional and comments share
                // fixed captions, and entity holds the item's own name. Only the entity caption
                // changes between the blocks in this region.
                objFACP.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.controlUnit.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.controlUnit.entity.strFeatureName = ManagerNFPA.TitleStrings.ControlUnit;

                // The interface equipment entity caption reads from the member named
                // InterfaceEuipment. That spelling must match the TitleStrings member exactly or
                // this line will not compile.
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.entity.strFeatureName = ManagerNFPA.TitleStrings.InterfaceEuipment;

                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.entity.strFeatureName = ManagerNFPA.TitleStrings.LampsLeds;

                objFACP.inspectionTesting.systemTestInspections.fuses.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.fuses.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.fuses.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.fuses.entity.strFeatureName = ManagerNFPA.TitleStrings.Fuses;

                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.entity.strFeatureName = ManagerNFPA.TitleStrings.PrimaryPowerSupply;

                objFACP.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.troubleSignals.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.troubleSignals.entity.strFeatureName = ManagerNFPA.TitleStrings.TroubleSignals;

                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.entity.strFeatureName = ManagerNFPA.TitleStrings.DisconnectSwitches;

                // Ground fault monitoring is the last item in the system test list and uses the
                // same four-field shape as the items before it.
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.entity.strFeatureName = ManagerNFPA.TitleStrings.GroundFaultMonitoring;

                #endregion

                #region //Secondary Power

                // Secondary power items use the same four-field shape as the system test items.
                // Here functional is assigned before comments, which changes nothing because each
                // statement writes a different field.
                objFACP.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.batteryCondition.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.batteryCondition.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.batteryCondition.entity.strFeatureName = ManagerNFPA.TitleStrings.BatteryCondition;

                objFACP.inspectionTesting.secondaryPower.loadVoltage.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.loadVoltage.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.loadVoltage.entity.strFeatureName = ManagerNFPA.TitleStrings.LoadVoltage;

                objFACP.inspectionTesting.secondaryPower.dischargeTest.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.dischargeTest.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.dischargeTest.entity.strFeatureName = ManagerNFPA.TitleStrings.DischargeTest;

                objFACP.inspectionTesting.secondaryPower.chargerTest.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.chargerTest.entity.strFeatureName = ManagerNFPA.TitleStrings.ChargerTest;

                objFACP.inspectionTesting.secondaryPower.specificGravity.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.specificGravity.entity.strFeatureName = ManagerNFPA.TitleStrings.SpecificGravity;

                objFACP.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.transientSuppressors.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.transientSuppressors.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.transientSuppressors.entity.strFeatureName = ManagerNFPA.TitleStrings.TransientSuppressors;

                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.entity.strFeatureName = ManagerNFPA.TitleStrings.RemoteAnnunciators;

                // Notification appliances sit one level deeper, under
                // secondaryPower.notificationAppliances. That object must exist as well as each of
                // audible, visible, speakers and voiceClarity, or the first of these statements
                // throws.
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName = ManagerNFPA.TitleStrings.Audible;

                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.entity.strFeatureName = ManagerNFPA.TitleStrings.Visible;

                objFACP.inspectionTesting.secondaryPower.notificationAppliances.speakers.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.speakers.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.speakers.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.speakers.entity.strFeatureName = ManagerNFPA.TitleStrings.Speakers;

                // Voice clarity is the last nested appliance item; its entity caption is
                // VoiceClarity and its other three captions are shared.
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.entity.strFeatureName = ManagerNFPA.TitleStrings.VoiceClarity;

                objFACP.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.chargerTest.entity.strFeatureName = ManagerNFPA.TitleStrings.ChargerTest;

                objFACP.inspectionTesting.secondaryPower.specificGravity.visual.strFeatureName = ManagerNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureName = ManagerNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureName = ManagerNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.specificGravity.entity.strFeatureName = ManagerNFPA.TitleStrings.SpecificGravity;
                #endregion

                #region // Record of Completion

                // The method switches here from inspectionTesting to the recordOfCompletion branch
                // of objFACP. That branch must also be constructed by the caller, or the first
                // statement in this block throws and everything from here on is skipped.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureName= ManagerNFPA.TitleStrings.NumberOfMultipleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureName= ManagerNFPA.TitleStrings.NumberOfSingleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureName= ManagerNFPA.TitleStrings.NumberOfSpeakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureName= ManagerNFPA.TitleStrings.NumberOfSpeakerZones;

                // Telephone jack and handset counts each get their own caption. The installed
                // telephone system type below is again held as separate option fields.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneJacksInstalled;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneHandsetsStoredonSite;
                // The telephone system type is three separate fields under teleSysInstalled, one
                // per option, each captioned with its own option text.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureName= ManagerNFPA.TitleStrings.ElectricallyPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureName=ManagerNFPA.TitleStrings.SoundPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureName= ManagerNFPA.TitleStrings.NotApplicable;

                // For these appliance types, the number field's caption is the appliance name
                // itself (Bells, Horns, Chimes) rather than a generic count caption. The paired
                // visualDevice field always gets WithVisualDevice.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureName = ManagerNFPA.TitleStrings.Bells;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureName= ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureName= ManagerNFPA.TitleStrings.Horns;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureName= ManagerNFPA.TitleStrings.Chimes;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureName= ManagerNFPA.TitleStrings.WithVisualDevice;
                // The two fields here carry their full wording in the caption. otherDevice uses
                // OtherDescribe, which is a different TitleStrings member from OtherSpecify.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureName= ManagerNFPA.TitleStrings.VisualDevicesWithoutAudibleDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureName = ManagerNFPA.TitleStrings.OtherDescribe;

                // Two loop objects again, each with Quantity, Class and Style captions. classType
                // is captioned Class and style is captioned Style, singular, unlike the Styles
                // caption on the signaling line circuit loops.
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureName = ManagerNFPA.TitleStrings.Style;

                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureName = ManagerNFPA.TitleStrings.Style;

                // Each emergency control function is its own field. The door unlocking caption
                // reads from the member named DoorUnocking, which must match TitleStrings exactly
                // as spelled.
                objFACP.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureName= ManagerNFPA.TitleStrings.HoldopendoorReleasingDevice;
                objFACP.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureName= ManagerNFPA.TitleStrings.SmokeManagement;
                objFACP.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureName = ManagerNFPA.TitleStrings.DoorUnocking;
                objFACP.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureName= ManagerNFPA.TitleStrings.ElevatorRecall;
                objFACP.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureName = ManagerNFPA.TitleStrings.Other;

                // Primary power in the record of completion mirrors the inspection-and-testing
                // version field for field and caption for caption, but it lives on a separate
                // object (systemPwrSupplyPrimary), so both need setting.
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureName = ManagerNFPA.TitleStrings.OvercurrentProtection;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureName = ManagerNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureName = ManagerNFPA.TitleStrings.DisconnectingMeansLocation;

                // Secondary power here has more fields than its inspection-and-testing
                // counterpart, including location, type, battery count and generator location. Its
                // AmpHourRating and LocationOfFuelStorage captions are the same members used
                // earlier.
                objFACP.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureName = ManagerNFPA.TitleStrings.Location;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureName = ManagerNFPA.TitleStrings.Type;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureName = ManagerNFPA.TitleStrings.CurrentRating;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureName = ManagerNFPA.TitleStrings.NumberOfStandbyBatteries;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureName = ManagerNFPA.TitleStrings.AmpHourRating;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureName = ManagerNFPA.TitleStrings.LocationOfEmergencyGenerator;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureName = ManagerNFPA.TitleStrings.LocationOfFuelStorage;
               // The two calculated power fields are captioned StandbyMode and AlarmMode only.
               // Which calculation each field holds comes from the field name, not from the
               // caption.
               objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureName= ManagerNFPA.TitleStrings.StandbyMode;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureName = ManagerNFPA.TitleStrings.AlarmMode;

                // These two statements overwrite captions set earlier in this method on the same
                // inspectionTesting fields. Because they run later, on a full run
                // storageBatteryAmpHrRating ends with StorageBattery and ampHrToOperateSystem with
                // AmpHrsToOperateSystem. Moving them above the earlier writes would reverse which
                // caption survives.
                objFACP.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureName= ManagerNFPA.TitleStrings.StorageBattery;
                objFACP.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureName= ManagerNFPA.TitleStrings.AmpHrsToOperateSystem;

                // The emergency backup power supply is three separate option fields, each
                // captioned with its own TitleStrings member.
                objFACP.inspectionTesting.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureName= ManagerNFPA.TitleStrings.LegalStandbyNFPA70;
                objFACP.inspectionTesting.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureName= ManagerNFPA.TitleStrings.OptionalStandbyNFPA70;
                objFACP.inspectionTesting.emergencyBackupPwrSupply.emergencySystem.strFeatureName = ManagerNFPA.TitleStrings.EmergencySystemNFPA70;

               // Special procedure is a single field directly under inspectionTesting with no
               // sub-fields.
               objFACP.inspectionTesting.specialProcedure.strFeatureName = ManagerNFPA.TitleStrings.SpecialProcedure;

               // The inspector and the owner each have name, date, time and signature fields. Date
               // and Time reuse the same captions as the report header; the name caption reads
               // from nameOfInspector, whose lowercase start must match TitleStrings exactly.
               objFACP.inspectionTesting.detailsOfInspector.nameOfPersonnel.strFeatureName = ManagerNFPA.TitleStrings.nameOfInspector;
               objFACP.inspectionTesting.detailsOfInspector.date.strFeatureName=ManagerNFPA.TitleStrings.Date;
               objFACP.inspectionTesting.detailsOfInspector.time.strFeatureName=ManagerNFPA.TitleStrings.Time;
               objFACP.inspectionTesting.detailsOfInspector.signature.strFeatureName=ManagerNFPA.TitleStrings.Signature;

               // The owner's name caption reads from the member spelled NmaeOfOwner, and it has to
               // stay spelled that way here for as long as TitleStrings uses that name.
               objFACP.inspectionTesting.detailsOfOwner.nameOfPersonnel.strFeatureName= ManagerNFPA.TitleStrings.NmaeOfOwner;
               objFACP.inspectionTesting.detailsOfOwner.date.strFeatureName=ManagerNFPA.TitleStrings.Date;
               objFACP.inspectionTesting.detailsOfOwner.time.strFeatureName=ManagerNFPA.TitleStrings.Time;
               objFACP.inspectionTesting.detailsOfOwner.signature.strFeatureName=ManagerNFPA.TitleStrings.Signature;

              // The path goes through the member spelled systenmNotFunctionCorrectly. It carries a
              // restored-to-normal caption plus its own date and time captions, the third place in
              // the method where Date and Time are reused.
              objFACP.inspectionTesting.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureName=ManagerNFPA.TitleStrings.SystemRestoredNormalOperation;
              objFACP.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureName=ManagerNFPA.TitleStrings.Date;
              objFACP.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureName =ManagerNFPA.TitleStrings.Time;
                #endregion
                // Reached only if every statement above ran without throwing; result is still 0 at
                // this point.
                return result;
            }
            catch (Exception)
            {
                // The exception is discarded without being inspected or logged, so the caller gets
                // only -1 and cannot tell which statement failed. Captions set before the failure
                // remain on objFACP, and none after it were applied.
                return -1;
            }
        }


    }
}
