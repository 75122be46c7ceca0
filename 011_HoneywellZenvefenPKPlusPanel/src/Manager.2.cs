#region

using System;
using System.Runtime.CompilerServices;


#endregion

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Summary description for Manager.
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// Fill the NFPA Report with data from all objects
        /// </summary>
        /// <param name="objFACP">Highest level object from which all others are contained</param>
        /// <returns></returns>
        public int FillNFPAROC(ref FACP objFACP)
        {
            try
            {
                int retVal = 0;
                objFACP.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName = FACPNFPA.TitleStrings.SiteName;
                objFACP.recordOfCompletion.protectedSiteInfn.address.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.protectedSiteInfn.descProperty.strFeatureName = FACPNFPA.TitleStrings.DescriptionOfProperty;
                objFACP.recordOfCompletion.protectedSiteInfn.occupancyType.strFeatureName = FACPNFPA.TitleStrings.OccupancyType;
                objFACP.recordOfCompletion.protectedSiteInfn.namepropRepresentative.strFeatureName = FACPNFPA.TitleStrings.NameOfPropertyRepresentative;
                objFACP.recordOfCompletion.protectedSiteInfn.addresspropRepresentative.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.protectedSiteInfn.phonepropRepresentative.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.protectedSiteInfn.faxpropRepresentative.strFeatureName = FACPNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.protectedSiteInfn.emailpropRepresentative.strFeatureName = FACPNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.protectedSiteInfn.nameAuthority.strFeatureName = FACPNFPA.TitleStrings.AHJOverThisProperty;
                objFACP.recordOfCompletion.protectedSiteInfn.phoneAuthority.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.protectedSiteInfn.faxAuthority.strFeatureName = FACPNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.protectedSiteInfn.emailAuthority.strFeatureName = FACPNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.protectedSiteInfn.addressAuthority.strFeatureName = FACPNFPA.TitleStrings.Address;
                // facpContractorInfn
                objFACP.recordOfCompletion.facpContractorInfn.nameContractor.strFeatureName = FACPNFPA.TitleStrings.InstallationContractor;
                objFACP.recordOfCompletion.facpContractorInfn.addressContractor.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneContractor.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.emailContractor.strFeatureName = FACPNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.faxContractor.strFeatureName = FACPNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.nameServiceorg.strFeatureName = FACPNFPA.TitleStrings.Name;
                objFACP.recordOfCompletion.facpContractorInfn.addressServiceorg.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneServiceorg.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.faxServiceorg.strFeatureName = FACPNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.emailServiceorg.strFeatureName = FACPNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.locationDrawings.strFeatureName = FACPNFPA.TitleStrings.LocationOfDrawings;
                objFACP.recordOfCompletion.facpContractorInfn.locationTestReports.strFeatureName = FACPNFPA.TitleStrings.LocationHistoricalTestReports;
                objFACP.recordOfCompletion.facpContractorInfn.locationManuals.strFeatureName = FACPNFPA.TitleStrings.LocationSystemOperationManuals;
                objFACP.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureName = FACPNFPA.TitleStrings.ContractTestInspectionDate;
                objFACP.recordOfCompletion.facpContractorInfn.contractCompany.strFeatureName = FACPNFPA.TitleStrings.ContractedTestingCompany;
                objFACP.recordOfCompletion.facpContractorInfn.addrContractCompany.strFeatureName = FACPNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneContractCompany.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.emailContractCompany.strFeatureName = FACPNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.faxContractCompany.strFeatureName = FACPNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureName = FACPNFPA.TitleStrings.ContractExpires;
                objFACP.recordOfCompletion.facpContractorInfn.contractNumber.strFeatureName = FACPNFPA.TitleStrings.ContractNumber;
                objFACP.recordOfCompletion.facpContractorInfn.contractFrequencyInspection.strFeatureName = FACPNFPA.TitleStrings.FrequencyRoutineInspections;
                // FA System Service
                objFACP.recordOfCompletion.faSystemService.systemType.strFeatureName = FACPNFPA.TitleStrings.SystemType;
                objFACP.recordOfCompletion.faSystemService.nameOrgAlarm.strFeatureName = FACPNFPA.TitleStrings.Alarm;
                objFACP.recordOfCompletion.faSystemService.phoneOrgAlarm.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameOrgSupervisory.strFeatureName = FACPNFPA.TitleStrings.Supervisory;
                objFACP.recordOfCompletion.faSystemService.phoneOrgSupervisory.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameOrgTrouble.strFeatureName = FACPNFPA.TitleStrings.Trouble;
                objFACP.recordOfCompletion.faSystemService.phoneOrgTrouble.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameRetransOrg.strFeatureName = FACPNFPA.TitleStrings.EntityAlarmsRetransmitted;
                objFACP.recordOfCompletion.faSystemService.phoneRetransOrg.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.retransMethodTypeTrans.strFeatureName = FACPNFPA.TitleStrings.MethodofRetranmission;
                objFACP.recordOfCompletion.faSystemService.digitalAlarmCommTrans.strFeatureName = FACPNFPA.TitleStrings.DigitalAlarmCommunicator;
                objFACP.recordOfCompletion.faSystemService.mcCullohTrans.strFeatureName = FACPNFPA.TitleStrings.McCulloh;
                objFACP.recordOfCompletion.faSystemService.mutliplexTrans.strFeatureName = FACPNFPA.TitleStrings.Multiplex;
                objFACP.recordOfCompletion.faSystemService.twoWayRadioTrans.strFeatureName = FACPNFPA.TitleStrings.TwowayRadio;
                objFACP.recordOfCompletion.faSystemService.oneWayRadioTrans.strFeatureName = FACPNFPA.TitleStrings.OnewayRadio;
                objFACP.recordOfCompletion.faSystemService.notApplicableTrans.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.faSystemService.localEnergyConn.strFeatureName = FACPNFPA.TitleStrings.Localenergy;
                objFACP.recordOfCompletion.faSystemService.shuntConn.strFeatureName = FACPNFPA.TitleStrings.Shunt;
                objFACP.recordOfCompletion.faSystemService.wiredConn.strFeatureName = FACPNFPA.TitleStrings.Wired;
                objFACP.recordOfCompletion.faSystemService.wirelessConn.strFeatureName = FACPNFPA.TitleStrings.Wireless;
                objFACP.recordOfCompletion.faSystemService.notApplicableConn.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                // System Software
                objFACP.recordOfCompletion.systemSoftware.osRevisionLevel.strFeatureName = FACPNFPA.TitleStrings.OperatingSystemRevisionLevel;
                objFACP.recordOfCompletion.systemSoftware.nameRevisionCompleted.strFeatureName = FACPNFPA.TitleStrings.RevisionCompleted;
                objFACP.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureName = FACPNFPA.TitleStrings.SiteSpecificSoftwareRevDate;
                // Signal Line Circuits
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureName = FACPNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureName = FACPNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureName = FACPNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.classType.strFeatureName = FACPNFPA.TitleStrings.Class;
                // Manual Pull Stations
                objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureName = FACPNFPA.TitleStrings.NumberOfManualPullStations;
                objFACP.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                // Duct Smoke Detectors
                objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureName = FACPNFPA.TitleStrings.NumberOfDuctSmokeDetectors;
                objFACP.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureName = FACPNFPA.TitleStrings.TypeOfCoverage;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureName = FACPNFPA.TitleStrings.Ionization;
                objFACP.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureName = FACPNFPA.TitleStrings.Photoelectric;
                // Heat Detectors
                objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureName = FACPNFPA.TitleStrings.NumberOfHeatDetectors;
                objFACP.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureName = FACPNFPA.TitleStrings.CompleteArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureName = FACPNFPA.TitleStrings.PartialArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureName = FACPNFPA.TitleStrings.NonrequiredPartialArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                // Sprinkler Waterflow Devices
                objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureName = FACPNFPA.TitleStrings.NumberOfSprinklerWaterflowDevices;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                // Area Smoke Detectors
                objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureName = FACPNFPA.TitleStrings.NumberOfAreaSmokeDetectors;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureName = FACPNFPA.TitleStrings.CompleteArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureName = FACPNFPA.TitleStrings.PartialArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureName = FACPNFPA.TitleStrings.NonrequiredPartialArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureName = FACPNFPA.TitleStrings.Photoelectric;
                objFACP.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureName = FACPNFPA.TitleStrings.Ionization;
                // Alarm Verification
                objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureName = FACPNFPA.TitleStrings.NumberOfDeviceSubjectedtoAlarmVerification;
                objFACP.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureName = FACPNFPA.TitleStrings.Enabled;
                objFACP.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureName = FACPNFPA.TitleStrings.Disabled;
                objFACP.recordOfCompletion.alarmVerification.seconds.strFeatureName = FACPNFPA.TitleStrings.Seconds;
                // Supervisory Signal Generated by Fire Pump
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureName = FACPNFPA.TitleStrings.Electric;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureName = FACPNFPA.TitleStrings.Engine;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureName = FACPNFPA.TitleStrings.FirePumpPower;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureName = FACPNFPA.TitleStrings.FirePumpRunning;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureName = FACPNFPA.TitleStrings.FirePumpPhaseReversal;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureName = FACPNFPA.TitleStrings.SelectorSwitchNotInAuto;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureName = FACPNFPA.TitleStrings.EngineOrControlPanelTrouble;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureName = FACPNFPA.TitleStrings.LowFuel;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureName = FACPNFPA.TitleStrings.Other;
                // Supervisory Signal Generated by Sprinkler or Standpipe Systems
                objFACP.recordOfCompletion.supervisorySignalSprinkler.numOfValves.strFeatureName = FACPNFPA.TitleStrings.NumberOfValveSupervisorySwitches;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                // Supvervisory Signals Generated by Central Stationary Engine Generator
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureName = FACPNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureName = FACPNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureName = FACPNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureName = FACPNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureName = FACPNFPA.TitleStrings.EngineOrControlPanelTrouble;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureName = FACPNFPA.TitleStrings.GeneratorRunning;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureName = FACPNFPA.TitleStrings.SelectorSwitchNotInAuto;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureName = FACPNFPA.TitleStrings.LowFuel;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureName = FACPNFPA.TitleStrings.Other;
                // Alarm/Notification Devices and Circuits for EVAS
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureName = FACPNFPA.TitleStrings.NumberOfMultipleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureName = FACPNFPA.TitleStrings.NumberOfSingleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureName = FACPNFPA.TitleStrings.NumberOfSpeakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureName = FACPNFPA.TitleStrings.NumberOfSpeakerZones;
                // Alarm/Notification Devices and Circuits for Telephone Jacks
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureName = FACPNFPA.TitleStrings.NumberOfTelephoneJacksInstalled;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureName = FACPNFPA.TitleStrings.NumberOfTelephoneHandsetsStoredonSite;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureName = FACPNFPA.TitleStrings.ElectricallyPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureName = FACPNFPA.TitleStrings.SoundPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureName = FACPNFPA.TitleStrings.NotApplicable;
                // Alarm/Notification Devices and Circuits for N & A Devices
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureName = FACPNFPA.TitleStrings.Bells;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureName = FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.speakers.number.strFeatureName = FACPNFPA.TitleStrings.Speakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.speakers.visualDevice.strFeatureName = FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureName = FACPNFPA.TitleStrings.Horns;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureName = FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureName = FACPNFPA.TitleStrings.Chimes;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureName = FACPNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureName = FACPNFPA.TitleStrings.VisualDevicesWithoutAudibleDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureName = FACPNFPA.TitleStrings.OtherDescribe;
                // Alarm/Notificaiton Device Circuits for NAS
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureName = FACPNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureName = FACPNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureName = FACPNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureName = FACPNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureName = FACPNFPA.TitleStrings.Style;
                // Emergency Control Functions and Interfaces
                objFACP.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureName = FACPNFPA.TitleStrings.HoldopendoorReleasingDevice;
                objFACP.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureName = FACPNFPA.TitleStrings.SmokeManagement;
                objFACP.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureName = FACPNFPA.TitleStrings.DoorUnocking;
                objFACP.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureName = FACPNFPA.TitleStrings.ElevatorRecall;
                objFACP.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureName = FACPNFPA.TitleStrings.Other;
                // System Power Supply Primary
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureName = FACPNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureName = FACPNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureName = FACPNFPA.TitleStrings.OvercurrentProtection;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureName = FACPNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureName = FACPNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureName = FACPNFPA.TitleStrings.DisconnectingMeansLocation;
                // System Power Supply Secondary
                objFACP.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureName = FACPNFPA.TitleStrings.Location;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureName = FACPNFPA.TitleStrings.Type;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureName = FACPNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureName = FACPNFPA.TitleStrings.CurrentRating;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureName = FACPNFPA.TitleStrings.NumberOfStandbyBatteries;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureName = FACPNFPA.TitleStrings.AmpHourRating;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureName = FACPNFPA.TitleStrings.LocationOfEmergencyGenerator;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureName = FACPNFPA.TitleStrings.LocationOfFuelStorage;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureName = FACPNFPA.TitleStrings.StandbyMode;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureName = FACPNFPA.TitleStrings.AlarmMode;
                // Record of Installation
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureName = FACPNFPA.TitleStrings.NFPA70;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureName = FACPNFPA.TitleStrings.NFPA72;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureName = FACPNFPA.TitleStrings.ManufacturerPublishedInstructions;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureName = FACPNFPA.TitleStrings.OtherPleaseSpecify;
                objFACP.recordOfCompletion.recordOfSysInstallation.sysDeviation.strFeatureName = FACPNFPA.TitleStrings.SystemDeviations;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;
                // Record of System Operation
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureName = FACPNFPA.TitleStrings.NFPA70;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureName = FACPNFPA.TitleStrings.NFPA72;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureName = FACPNFPA.TitleStrings.ManufacturerPublishedInstructions;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureName = FACPNFPA.TitleStrings.OtherPleaseSpecify;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.recordOfSysOperation.documentationITAttached.strFeatureName = FACPNFPA.TitleStrings.DocumentationITAttached;
                // Certification System
                objFACP.recordOfCompletion.certificationSysInstllnContractor.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationSysServiceContractor.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationSysServiceContractor.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationSysServiceContractor.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationSysServiceContractor.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationSysServiceContractor.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationSysServiceContractor.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationCentralStation.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationCentralStation.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationCentralStation.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationCentralStation.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationCentralStation.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationCentralStation.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationAHJ.signature.strFeatureName = FACPNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationAHJ.namePrinted.strFeatureName = FACPNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationAHJ.date.strFeatureName = FACPNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationAHJ.organization.strFeatureName = FACPNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationAHJ.title.strFeatureName = FACPNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationAHJ.phone.strFeatureName = FACPNFPA.TitleStrings.Phone;

                return retVal;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
