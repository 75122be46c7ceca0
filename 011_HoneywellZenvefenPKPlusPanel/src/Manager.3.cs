using System;
using System.Data.SqlClient;
using Honeywell;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        public int FillNFPAIT(ref FACP objFACP)
        {
            try
            {
                int result = 0;
                #region //Initiate INSPECTION & TESTING
                objFACP.inspectionTesting.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.inspectionTesting.time.strFeatureName = FACPNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.serviceOrganization.name.strFeatureName = FACPNFPA.TitleStrings.Name;
                objFACP.inspectionTesting.serviceOrganization.address.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.inspectionTesting.serviceOrganization.representative.strFeatureName = FACPNFPA.TitleStrings.Representative;
                objFACP.inspectionTesting.serviceOrganization.licenceNo.strFeatureName = FACPNFPA.TitleStrings.LicenseNo;
                objFACP.inspectionTesting.serviceOrganization.telephone.strFeatureName = FACPNFPA.TitleStrings.Telephone;
                objFACP.inspectionTesting.monitoringEntity.contact.strFeatureName = FACPNFPA.TitleStrings.Contact;
                objFACP.inspectionTesting.monitoringEntity.telephone.strFeatureName = FACPNFPA.TitleStrings.Telephone;
                objFACP.inspectionTesting.monitoringEntity.monitoringAccRefNum.strFeatureName = FACPNFPA.TitleStrings.MonitoringAccRefNo;
                objFACP.inspectionTesting.approvingAgency.contact.strFeatureName = FACPNFPA.TitleStrings.Contact;
                objFACP.inspectionTesting.approvingAgency.telephone.strFeatureName = FACPNFPA.TitleStrings.Telephone;
                objFACP.inspectionTesting.service.weekly.strFeatureName = FACPNFPA.TitleStrings.Weekly;
                objFACP.inspectionTesting.service.monthly.strFeatureName = FACPNFPA.TitleStrings.Monthly;
                objFACP.inspectionTesting.service.quarterly.strFeatureName = FACPNFPA.TitleStrings.Quarterly;
                objFACP.inspectionTesting.service.semiAnnually.strFeatureName = FACPNFPA.TitleStrings.Semiannually;
                objFACP.inspectionTesting.service.annually.strFeatureName = FACPNFPA.TitleStrings.Annually;
                objFACP.inspectionTesting.service.otherFrequency.strFeatureName = FACPNFPA.TitleStrings.OtherSpecify;
                objFACP.inspectionTesting.propertyNameUser.name.strFeatureName = FACPNFPA.TitleStrings.Name;
                objFACP.inspectionTesting.propertyNameUser.address.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.inspectionTesting.propertyNameUser.ownerContact.strFeatureName = FACPNFPA.TitleStrings.OwnerContact;
                objFACP.inspectionTesting.propertyNameUser.telephone.strFeatureName = FACPNFPA.TitleStrings.Telephone;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureName = FACPNFPA.TitleStrings.McCulloh;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureName = FACPNFPA.TitleStrings.Multiplex;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureName = FACPNFPA.TitleStrings.Digital;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureName = FACPNFPA.TitleStrings.ReversePriority;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureName = FACPNFPA.TitleStrings.RF;
                objFACP.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureName = FACPNFPA.TitleStrings.OtherSpecify;
                objFACP.inspectionTesting.typeTranmission.controlUnitManufacturer.strFeatureName = FACPNFPA.TitleStrings.ControlUnitManufacturer;
                objFACP.inspectionTesting.typeTranmission.modelNo.strFeatureName = FACPNFPA.TitleStrings.ModelNo;
                objFACP.inspectionTesting.typeTranmission.circuitStyles.strFeatureName = FACPNFPA.TitleStrings.CircuitStyles;
                objFACP.inspectionTesting.typeTranmission.numOfCircuits.strFeatureName = FACPNFPA.TitleStrings.NumberOfCircuits;
                objFACP.inspectionTesting.typeTranmission.softwareRev.strFeatureName = FACPNFPA.TitleStrings.SoftwareRevision;
                objFACP.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureName = FACPNFPA.TitleStrings.LastDateSystemHadAnyServicedPerformed;
                objFACP.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureName = FACPNFPA.TitleStrings.LastDateSoftwareOrConfigurationWasRevised;

                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureName = FACPNFPA.TitleStrings.Enabled;
                objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerificationDisabled.strFeatureName = FACPNFPA.TitleStrings.Disabled;

                objFACP.inspectionTesting.alarmNotificationAppliance.bells.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.horns.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.chimes.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.chimes.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.chimes.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.speakers.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.speakers.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.speakers.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityOfAppliancesTested;
                objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfApplianceInstalled;

                objFACP.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureName = FACPNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureName = FACPNFPA.TitleStrings.No;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureName = FACPNFPA.TitleStrings.CircuitStyle;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureName = FACPNFPA.TitleStrings.QuantityDeviceTested;
                objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureName = FACPNFPA.TitleStrings.QuantityOfDeviceInstalled;

                objFACP.inspectionTesting.systemPowerSupplyPrimary.nominalVoltage.strFeatureName = FACPNFPA.TitleStrings.NominalVoltage;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.nominalAmps.strFeatureName = FACPNFPA.TitleStrings.Amps;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureName = FACPNFPA.TitleStrings.OvercurrentProtection;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureName = FACPNFPA.TitleStrings.Amps;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureName = FACPNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.inspectionTesting.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureName = FACPNFPA.TitleStrings.DisconnectingMeansLocation;

                objFACP.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureName = FACPNFPA.TitleStrings.AmpHourRating;
                objFACP.inspectionTesting.systemPowerSupplySecondary.calculateCapacity.strFeatureName = FACPNFPA.TitleStrings.CalculatedCapacity;
                objFACP.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureName = FACPNFPA.TitleStrings.AmpHrRating;
                objFACP.inspectionTesting.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureName = FACPNFPA.TitleStrings.EngineDrivenGenerator;
                objFACP.inspectionTesting.systemPowerSupplySecondary.locationFuelStorage.strFeatureName = FACPNFPA.TitleStrings.LocationOfFuelStorage;

                objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.inspectionTesting.signalingLineCircuitLoop1.styles.strFeatureName = FACPNFPA.TitleStrings.Styles;

                objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.inspectionTesting.signalingLineCircuitLoop2.styles.strFeatureName = FACPNFPA.TitleStrings.Styles;

                objFACP.inspectionTesting.batteryType.dryCell.strFeatureName = FACPNFPA.TitleStrings.DryCell;
                objFACP.inspectionTesting.batteryType.nickelCadmium.strFeatureName = FACPNFPA.TitleStrings.NickelCadmium;
                objFACP.inspectionTesting.batteryType.leadAcid.strFeatureName = FACPNFPA.TitleStrings.LeadAcid;
                objFACP.inspectionTesting.batteryType.sealedLeadAcid.strFeatureName = FACPNFPA.TitleStrings.SealedLeadAcid;
                objFACP.inspectionTesting.batteryType.otherBatteryType.strFeatureName = FACPNFPA.TitleStrings.OtherSpecify;
                #endregion

                #region // Notification prior to testing

                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureName = FACPNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureName = FACPNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureName = FACPNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationNotDone.strFeatureName = FACPNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationEntity.strFeatureName = FACPNFPA.TitleStrings.MonitoringEntity;

                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureName = FACPNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureName = FACPNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureName = FACPNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationNotDone.strFeatureName = FACPNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationEntity.strFeatureName = FACPNFPA.TitleStrings.BuildingOccupants;

                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureName = FACPNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureName = FACPNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureName = FACPNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationNotDone.strFeatureName = FACPNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationEntity.strFeatureName = FACPNFPA.TitleStrings.BuildingManagement;

                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureName = FACPNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureName = FACPNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureName = FACPNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationNotDone.strFeatureName = FACPNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationEntity.strFeatureName = FACPNFPA.TitleStrings.OtherSpecify;

                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureName = FACPNFPA.TitleStrings.Yes;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureName = FACPNFPA.TitleStrings.Who;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureName = FACPNFPA.TitleStrings.Time;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationNotDone.strFeatureName = FACPNFPA.TitleStrings.No;
                objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationEntity.strFeatureName = FACPNFPA.TitleStrings.AHJNotifiedImpairments;
                #endregion

                #region // System test inspection

                objFACP.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.controlUnit.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.controlUnit.entity.strFeatureName = FACPNFPA.TitleStrings.ControlUnit;

                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.entity.strFeatureName = FACPNFPA.TitleStrings.InterfaceEuipment;

                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.entity.strFeatureName = FACPNFPA.TitleStrings.LampsLeds;

                objFACP.inspectionTesting.systemTestInspections.fuses.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.fuses.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.fuses.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.fuses.entity.strFeatureName = FACPNFPA.TitleStrings.Fuses;

                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.entity.strFeatureName = FACPNFPA.TitleStrings.PrimaryPowerSupply;

                objFACP.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.troubleSignals.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.troubleSignals.entity.strFeatureName = FACPNFPA.TitleStrings.TroubleSignals;

                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.entity.strFeatureName = FACPNFPA.TitleStrings.DisconnectSwitches;

                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.entity.strFeatureName = FACPNFPA.TitleStrings.GroundFaultMonitoring;

                #endregion

                #region //Secondary Power

                objFACP.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.batteryCondition.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.batteryCondition.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.batteryCondition.entity.strFeatureName = FACPNFPA.TitleStrings.BatteryCondition;

                objFACP.inspectionTesting.secondaryPower.loadVoltage.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.loadVoltage.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.loadVoltage.entity.strFeatureName = FACPNFPA.TitleStrings.LoadVoltage;

                objFACP.inspectionTesting.secondaryPower.dischargeTest.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.dischargeTest.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.dischargeTest.entity.strFeatureName = FACPNFPA.TitleStrings.DischargeTest;

                objFACP.inspectionTesting.secondaryPower.chargerTest.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.chargerTest.entity.strFeatureName = FACPNFPA.TitleStrings.ChargerTest;

                objFACP.inspectionTesting.secondaryPower.specificGravity.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.specificGravity.entity.strFeatureName = FACPNFPA.TitleStrings.SpecificGravity;

                objFACP.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.transientSuppressors.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.transientSuppressors.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.transientSuppressors.entity.strFeatureName = FACPNFPA.TitleStrings.TransientSuppressors;

                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.entity.strFeatureName = FACPNFPA.TitleStrings.RemoteAnnunciators;

                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName = FACPNFPA.TitleStrings.Audible;

                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.entity.strFeatureName = FACPNFPA.TitleStrings.Audible;

                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName = FACPNFPA.TitleStrings.Audible;

                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName = FACPNFPA.TitleStrings.Audible;

                objFACP.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.chargerTest.entity.strFeatureName = FACPNFPA.TitleStrings.ChargerTest;

                objFACP.inspectionTesting.secondaryPower.specificGravity.visual.strFeatureName = FACPNFPA.TitleStrings.Visual;
                objFACP.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureName = FACPNFPA.TitleStrings.Functional;
                objFACP.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureName = FACPNFPA.TitleStrings.Comments;
                objFACP.inspectionTesting.secondaryPower.specificGravity.entity.strFeatureName = FACPNFPA.TitleStrings.SpecificGravity;
                #endregion

                #region // Record of Completion

                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureName= FACPNFPA.TitleStrings.NumberOfMultipleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureName= FACPNFPA.TitleStrings.NumberOfSingleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureName= FACPNFPA.TitleStrings.NumberOfSpeakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureName= FACPNFPA.TitleStrings.NumberOfSpeakerZones;

                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureName = FACPNFPA.TitleStrings.NumberOfTelephoneJacksInstalled;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureName = FACPNFPA.TitleStrings.NumberOfTelephoneHandsetsStoredonSite;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureName= FACPNFPA.TitleStrings.ElectricallyPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureName=FACPNFPA.TitleStrings.SoundPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureName= FACPNFPA.TitleStrings.NotApplicable;

                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureName = FACPNFPA.TitleStrings.Bells;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureName= FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureName= FACPNFPA.TitleStrings.Horns;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureName = FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureName= FACPNFPA.TitleStrings.Chimes;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureName= FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureName= FACPNFPA.TitleStrings.VisualDevicesWithoutAudibleDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureName = FACPNFPA.TitleStrings.OtherDescribe;

                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureName = FACPNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureName = FACPNFPA.TitleStrings.Style;

                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureName = FACPNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureName = FACPNFPA.TitleStrings.Style;

                objFACP.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureName= FACPNFPA.TitleStrings.HoldopendoorReleasingDevice;
                objFACP.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureName= FACPNFPA.TitleStrings.SmokeManagement;
                objFACP.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureName = FACPNFPA.TitleStrings.DoorUnocking;
                objFACP.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureName= FACPNFPA.TitleStrings.ElevatorRecall;
                objFACP.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureName = FACPNFPA.TitleStrings.Other;

                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureName = FACPNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureName = FACPNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureName = FACPNFPA.TitleStrings.OvercurrentProtection;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureName = FACPNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureName = FACPNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureName = FACPNFPA.TitleStrings.DisconnectingMeansLocation;

                objFACP.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureName = FACPNFPA.TitleStrings.Location;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureName = FACPNFPA.TitleStrings.Type;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureName = FACPNFPA.TitleStrings.NominalVoltage;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureName = FACPNFPA.TitleStrings.CurrentRating;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureName = FACPNFPA.TitleStrings.NumberOfStandbyBatteries;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureName = FACPNFPA.TitleStrings.AmpHourRating;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureName = FACPNFPA.TitleStrings.LocationOfEmergencyGenerator;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureName = FACPNFPA.TitleStrings.LocationOfFuelStorage;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureName= FACPNFPA.TitleStrings.StandbyMode;
               objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureName = FACPNFPA.TitleStrings.AlarmMode;

                objFACP.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureName= FACPNFPA.TitleStrings.StorageBattery;
                objFACP.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureName= FACPNFPA.TitleStrings.AmpHrsToOperateSystem;

                objFACP.inspectionTesting.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureName= FACPNFPA.TitleStrings.LegalStandbyNFPA70;
                objFACP.inspectionTesting.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureName= FACPNFPA.TitleStrings.OptionalStandbyNFPA70;
                objFACP.inspectionTesting.emergencyBackupPwrSupply.emergencySystem.strFeatureName = FACPNFPA.TitleStrings.EmergencySystemNFPA70;

               objFACP.inspectionTesting.specialProcedure.strFeatureName = FACPNFPA.TitleStrings.SpecialProcedure;

               objFACP.inspectionTesting.detailsOfInspector.nameOfPersonnel.strFeatureName = FACPNFPA.TitleStrings.nameOfInspector;
               objFACP.inspectionTesting.detailsOfInspector.date.strFeatureName=FACPNFPA.TitleStrings.Date;
               objFACP.inspectionTesting.detailsOfInspector.time.strFeatureName=FACPNFPA.TitleStrings.Time;
               objFACP.inspectionTesting.detailsOfInspector.signature.strFeatureName=FACPNFPA.TitleStrings.Signature;

               objFACP.inspectionTesting.detailsOfOwner.nameOfPersonnel.strFeatureName= FACPNFPA.TitleStrings.NmaeOfOwner;
               objFACP.inspectionTesting.detailsOfOwner.date.strFeatureName=FACPNFPA.TitleStrings.Date;
               objFACP.inspectionTesting.detailsOfOwner.time.strFeatureName=FACPNFPA.TitleStrings.Time;
               objFACP.inspectionTesting.detailsOfOwner.signature.strFeatureName=FACPNFPA.TitleStrings.Signature;

              objFACP.inspectionTesting.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureName=FACPNFPA.TitleStrings.SystemRestoredNormalOperation;
              objFACP.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureName=FACPNFPA.TitleStrings.Date;
              objFACP.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureName =FACPNFPA.TitleStrings.Time;
                #endregion
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }


    }
}
