/*
 * Labels the fields of a fire alarm control panel's record-of-completion report, so that each row
 * the method lists carries its caption before any values are shown or entered. FillNFPAROC walks
 * the recordOfCompletion tree section by section. Into each listed field's strFeatureName it
 * writes one FACPNFPA.TitleStrings member, reached through the ManagerNFPA alias. No field value,
 * count or option state is read or changed, only captions. The sections do not depend on each
 * other, so their order only decides how far the method got if an object in the tree is null. It
 * returns 0 when every assignment completes and -1 when any of them throws.
 */
#region

using System;
using System.Runtime.CompilerServices;
using ManagerNFPA = FACPNFPA;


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
            // The whole body sits in one try, so any exception becomes a return of -1. That
            // includes a NullReferenceException from a null objFACP, a null recordOfCompletion or
            // any null section or sub-object. Nothing is rolled back, so captions written before
            // the failing line stay written. For example, if facpContractorInfn were null, the
            // fourteen protectedSiteInfn captions would already be set, nothing from the
            // contractor section onward would be, and the caller would get -1. The exception
            // itself is discarded, so the caller cannot tell which section failed.
            try
            {
                // retVal starts at 0 and no statement below changes it, so a run that reaches the
                // end returns 0. The only other result is the -1 from the catch block.
                int retVal = 0;
                // Captions are not unique across the report. The same Address member is written to
                // the site, the property representative, the authority, the installation
                // contractor, the service organization and the contracted testing company. Phone,
                // Fax and Email are shared the same way. strFeatureName alone therefore does not
                // identify a field; only its path under recordOfCompletion does. Anything that
                // looks fields up by caption has to take the path into account.
                objFACP.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName = ManagerNFPA.TitleStrings.SiteName;
                objFACP.recordOfCompletion.protectedSiteInfn.address.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.protectedSiteInfn.descProperty.strFeatureName = ManagerNFPA.TitleStrings.DescriptionOfProperty;
                objFACP.recordOfCompletion.protectedSiteInfn.occupancyType.strFeatureName = ManagerNFPA.TitleStrings.OccupancyType;
                objFACP.recordOfCompletion.protectedSiteInfn.namepropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.NameOfPropertyRepresentative;
                // The property representative's contact rows get the generic Address, Phone, Fax
                // and Email captions. Which party they belong to shows only through the
                // namepropRepresentative row above them and the field path.
                objFACP.recordOfCompletion.protectedSiteInfn.addresspropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.protectedSiteInfn.phonepropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.protectedSiteInfn.faxpropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.protectedSiteInfn.emailpropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Email;
                // The authority block takes its distinct caption only on the name row. Phone, fax,
                // email and address reuse the generic titles. addressAuthority is written after
                // the other contact rows; because each line targets its own field, that order has
                // no effect on the result.
                objFACP.recordOfCompletion.protectedSiteInfn.nameAuthority.strFeatureName = ManagerNFPA.TitleStrings.AHJOverThisProperty;
                objFACP.recordOfCompletion.protectedSiteInfn.phoneAuthority.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.protectedSiteInfn.faxAuthority.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.protectedSiteInfn.emailAuthority.strFeatureName = ManagerNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.protectedSiteInfn.addressAuthority.strFeatureName = ManagerNFPA.TitleStrings.Address;
                // facpContractorInfn
                objFACP.recordOfCompletion.facpContractorInfn.nameContractor.strFeatureName = ManagerNFPA.TitleStrings.InstallationContractor;
                // This section holds three parties: the installation contractor, the service
                // organization and the contracted testing company. Each name row is followed by
                // contact rows with the shared generic captions. nameServiceorg receives the plain
                // Name title rather than a party-specific one.
                objFACP.recordOfCompletion.facpContractorInfn.addressContractor.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneContractor.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.emailContractor.strFeatureName = ManagerNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.faxContractor.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.nameServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Name;
                objFACP.recordOfCompletion.facpContractorInfn.addressServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.faxServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.emailServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Email;
                // The three location rows, for drawings, historical test reports and operation
                // manuals, each get their own distinct caption. The report can tell them apart by
                // caption as well as by path.
                objFACP.recordOfCompletion.facpContractorInfn.locationDrawings.strFeatureName = ManagerNFPA.TitleStrings.LocationOfDrawings;
                objFACP.recordOfCompletion.facpContractorInfn.locationTestReports.strFeatureName = ManagerNFPA.TitleStrings.LocationHistoricalTestReports;
                objFACP.recordOfCompletion.facpContractorInfn.locationManuals.strFeatureName = ManagerNFPA.TitleStrings.LocationSystemOperationManuals;
                // contractEffectdate is captioned with the ContractTestInspectionDate title, and
                // contractCompany with ContractedTestingCompany. The field names and caption names
                // differ, so a search by either one does not find the other.
                objFACP.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureName = ManagerNFPA.TitleStrings.ContractTestInspectionDate;
                objFACP.recordOfCompletion.facpContractorInfn.contractCompany.strFeatureName = ManagerNFPA.TitleStrings.ContractedTestingCompany;
                objFACP.recordOfCompletion.facpContractorInfn.addrContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.emailContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.faxContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureName = ManagerNFPA.TitleStrings.ContractExpires;
                objFACP.recordOfCompletion.facpContractorInfn.contractNumber.strFeatureName = ManagerNFPA.TitleStrings.ContractNumber;
                objFACP.recordOfCompletion.facpContractorInfn.contractFrequencyInspection.strFeatureName = ManagerNFPA.TitleStrings.FrequencyRoutineInspections;
                // FA System Service
                objFACP.recordOfCompletion.faSystemService.systemType.strFeatureName = ManagerNFPA.TitleStrings.SystemType;
                // Each receiving organization has a name field captioned by the signal kind it
                // handles (Alarm, Supervisory, Trouble, then the retransmission entity). Each is
                // paired with a phone field that carries only the generic Phone caption. Pairs are
                // distinguished by path, not by caption.
                objFACP.recordOfCompletion.faSystemService.nameOrgAlarm.strFeatureName = ManagerNFPA.TitleStrings.Alarm;
                objFACP.recordOfCompletion.faSystemService.phoneOrgAlarm.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameOrgSupervisory.strFeatureName = ManagerNFPA.TitleStrings.Supervisory;
                objFACP.recordOfCompletion.faSystemService.phoneOrgSupervisory.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameOrgTrouble.strFeatureName = ManagerNFPA.TitleStrings.Trouble;
                objFACP.recordOfCompletion.faSystemService.phoneOrgTrouble.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameRetransOrg.strFeatureName = ManagerNFPA.TitleStrings.EntityAlarmsRetransmitted;
                objFACP.recordOfCompletion.faSystemService.phoneRetransOrg.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                // retransMethodTypeTrans takes the method heading. The five transmission options
                // below it each get their own caption, followed by a NotApplicable option. The
                // connection group further down also ends with a NotApplicable option, so
                // NotApplicable appears twice in this section alone.
                objFACP.recordOfCompletion.faSystemService.retransMethodTypeTrans.strFeatureName = ManagerNFPA.TitleStrings.MethodofRetranmission;
                objFACP.recordOfCompletion.faSystemService.digitalAlarmCommTrans.strFeatureName = ManagerNFPA.TitleStrings.DigitalAlarmCommunicator;
                objFACP.recordOfCompletion.faSystemService.mcCullohTrans.strFeatureName = ManagerNFPA.TitleStrings.McCulloh;
                objFACP.recordOfCompletion.faSystemService.mutliplexTrans.strFeatureName = ManagerNFPA.TitleStrings.Multiplex;
                objFACP.recordOfCompletion.faSystemService.twoWayRadioTrans.strFeatureName = ManagerNFPA.TitleStrings.TwowayRadio;
                objFACP.recordOfCompletion.faSystemService.oneWayRadioTrans.strFeatureName = ManagerNFPA.TitleStrings.OnewayRadio;
                objFACP.recordOfCompletion.faSystemService.notApplicableTrans.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.faSystemService.localEnergyConn.strFeatureName = ManagerNFPA.TitleStrings.Localenergy;
                objFACP.recordOfCompletion.faSystemService.shuntConn.strFeatureName = ManagerNFPA.TitleStrings.Shunt;
                objFACP.recordOfCompletion.faSystemService.wiredConn.strFeatureName = ManagerNFPA.TitleStrings.Wired;
                objFACP.recordOfCompletion.faSystemService.wirelessConn.strFeatureName = ManagerNFPA.TitleStrings.Wireless;
                objFACP.recordOfCompletion.faSystemService.notApplicableConn.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // System Software
                objFACP.recordOfCompletion.systemSoftware.osRevisionLevel.strFeatureName = ManagerNFPA.TitleStrings.OperatingSystemRevisionLevel;
                // The software block has three rows: OS revision level, who completed the revision
                // and the site-specific software revision date. Each caption is distinct.
                objFACP.recordOfCompletion.systemSoftware.nameRevisionCompleted.strFeatureName = ManagerNFPA.TitleStrings.RevisionCompleted;
                objFACP.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureName = ManagerNFPA.TitleStrings.SiteSpecificSoftwareRevDate;
                // Signal Line Circuits
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                // signalLineCircuitsLoop1 and signalLineCircuitsLoop2 receive identical Quantity,
                // Style and Class captions. The two loops are told apart only by which sub-object
                // holds the field. A further loop would need its own three assignments.
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                // Manual Pull Stations
                objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfManualPullStations;
                // The five deviceType options (addressable, conventional, coded, transmitter, not
                // applicable) recur under several sections. Each section owns its own deviceType
                // object, so each set has to be labelled separately. Labelling one does not label
                // the others.
                objFACP.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Duct Smoke Detectors
                objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfDuctSmokeDetectors;
                // For duct smoke detectors, coverageType is a single field with the TypeOfCoverage
                // caption. Heat detectors and area smoke detectors instead have a coverageType
                // sub-object with four captioned options. Code that treats coverage uniformly
                // across sections has to allow for both shapes.
                objFACP.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureName = ManagerNFPA.TitleStrings.TypeOfCoverage;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Duct detectors get two sensing-technology options, ionization and photoelectric.
                // The area smoke section below labels the same pair in the opposite order. Since
                // each line sets a separate field, the order does not change the outcome.
                objFACP.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureName = ManagerNFPA.TitleStrings.Ionization;
                objFACP.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureName = ManagerNFPA.TitleStrings.Photoelectric;
                // Heat Detectors
                objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfHeatDetectors;
                // Heat detector coverage has four options, each with its own caption: complete
                // area, partial area, nonrequired partial area and not applicable. The area smoke
                // section repeats the same four.
                objFACP.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureName = ManagerNFPA.TitleStrings.CompleteArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureName = ManagerNFPA.TitleStrings.PartialArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureName = ManagerNFPA.TitleStrings.NonrequiredPartialArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Sprinkler Waterflow Devices
                objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSprinklerWaterflowDevices;
                // Sprinkler waterflow devices carry only a count and a deviceType set, with no
                // coverage or sensing technology. Here transmitter is written before coded. The
                // resulting labels match every other deviceType set.
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Area Smoke Detectors
                objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfAreaSmokeDetectors;
                // Area smoke detectors combine all three option groups seen so far: four coverage
                // options, five device types and two sensing technologies, after the device count.
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureName = ManagerNFPA.TitleStrings.CompleteArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureName = ManagerNFPA.TitleStrings.PartialArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureName = ManagerNFPA.TitleStrings.NonrequiredPartialArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Photoelectric is set before ionization here, the reverse of the duct section.
                // Both orders leave the same captions in place.
                objFACP.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureName = ManagerNFPA.TitleStrings.Photoelectric;
                objFACP.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureName = ManagerNFPA.TitleStrings.Ionization;
                // Alarm Verification
                objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfDeviceSubjectedtoAlarmVerification;
                // Alarm verification records the count of devices under verification, an enabled
                // and a disabled option, and a Seconds row. Each gets a distinct caption.
                objFACP.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureName = ManagerNFPA.TitleStrings.Enabled;
                objFACP.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureName = ManagerNFPA.TitleStrings.Disabled;
                objFACP.recordOfCompletion.alarmVerification.seconds.strFeatureName = ManagerNFPA.TitleStrings.Seconds;
                // Supervisory Signal Generated by Fire Pump
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureName = ManagerNFPA.TitleStrings.Electric;
                // The field named diesel is captioned with the Engine title and the electric field
                // with Electric. A search by caption and a search by field name use different
                // words for the same row.
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureName = ManagerNFPA.TitleStrings.Engine;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // The supervised fire pump conditions live in a separate firePumpSupervised
                // sub-object. These are power, running, phase reversal, selector switch not in
                // auto, engine or control panel trouble, and low fuel. The free-text other row
                // sits directly on the section.
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureName = ManagerNFPA.TitleStrings.FirePumpPower;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureName = ManagerNFPA.TitleStrings.FirePumpRunning;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureName = ManagerNFPA.TitleStrings.FirePumpPhaseReversal;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureName = ManagerNFPA.TitleStrings.SelectorSwitchNotInAuto;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureName = ManagerNFPA.TitleStrings.EngineOrControlPanelTrouble;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureName = ManagerNFPA.TitleStrings.LowFuel;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureName = ManagerNFPA.TitleStrings.Other;
                // Supervisory Signal Generated by Sprinkler or Standpipe Systems
                objFACP.recordOfCompletion.supervisorySignalSprinkler.numOfValves.strFeatureName = ManagerNFPA.TitleStrings.NumberOfValveSupervisorySwitches;
                // The sprinkler and standpipe section has its own deviceType set after the valve
                // supervisory switch count. Its layout matches the manual pull station section
                // apart from the count field's name, numOfValves.
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Supvervisory Signals Generated by Central Stationary Engine Generator
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                // For the engine generator, the signal rows sit inside deviceType next to the five
                // device options. These are engine or control panel trouble, generator running,
                // selector switch not in auto and low fuel. In the fire pump section the same
                // kinds of rows live in firePumpSupervised. A line copied between the two sections
                // needs its path adjusted.
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureName = ManagerNFPA.TitleStrings.EngineOrControlPanelTrouble;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureName = ManagerNFPA.TitleStrings.GeneratorRunning;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureName = ManagerNFPA.TitleStrings.SelectorSwitchNotInAuto;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureName = ManagerNFPA.TitleStrings.LowFuel;
                // otherEngineGenDevices sits directly on the section and reuses the generic Other
                // caption, as otherFirePumpFunctionality does above.
                objFACP.recordOfCompletion.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureName = ManagerNFPA.TitleStrings.Other;
                // Alarm/Notification Devices and Circuits for EVAS
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureName = ManagerNFPA.TitleStrings.NumberOfMultipleVoiceAlarmChannels;
                // The emergency voice section has four numeric rows: multiple and single voice
                // channels, speakers and speaker zones. Each has its own caption.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSingleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSpeakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSpeakerZones;
                // Alarm/Notification Devices and Circuits for Telephone Jacks
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneJacksInstalled;
                // After the jack and handset counts, teleSysInstalled holds three options:
                // electrically powered, sound powered and not applicable.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneHandsetsStoredonSite;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureName = ManagerNFPA.TitleStrings.ElectricallyPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureName = ManagerNFPA.TitleStrings.SoundPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // Alarm/Notification Devices and Circuits for N & A Devices
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureName = ManagerNFPA.TitleStrings.Bells;
                // Each audible device kind (bells, speakers, horns, chimes) has a number field
                // captioned with the device name and a visualDevice field. All four visualDevice
                // fields share the WithVisualDevice caption, so only the parent object tells them
                // apart.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.speakers.number.strFeatureName = ManagerNFPA.TitleStrings.Speakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.speakers.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureName = ManagerNFPA.TitleStrings.Horns;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureName = ManagerNFPA.TitleStrings.Chimes;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                // Visual devices with no audible device and the free-text other device are
                // separate single fields on the section, not pairs like the audible kinds.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureName = ManagerNFPA.TitleStrings.VisualDevicesWithoutAudibleDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureName = ManagerNFPA.TitleStrings.OtherDescribe;
                // Alarm/Notificaiton Device Circuits for NAS
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                // The NAS loops are labelled in quantity, class, style order, while the signal
                // line circuit loops use quantity, style, class. Each assignment targets a
                // distinct field, so both loops end up with the same captions regardless.
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                // Emergency Control Functions and Interfaces
                objFACP.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureName = ManagerNFPA.TitleStrings.HoldopendoorReleasingDevice;
                // The emergency control functions are four named interfaces plus an other row:
                // hold-open door release, smoke management, door unlocking and elevator recall.
                // Each is one field with its own caption.
                objFACP.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureName = ManagerNFPA.TitleStrings.SmokeManagement;
                objFACP.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureName = ManagerNFPA.TitleStrings.DoorUnocking;
                objFACP.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureName = ManagerNFPA.TitleStrings.ElevatorRecall;
                objFACP.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureName = ManagerNFPA.TitleStrings.Other;
                // System Power Supply Primary
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
                // nominalAmps and overcurrentProtectionAmps both get the Amps caption. The first
                // belongs to the supply rating and the second to the overcurrent device, which
                // only their paths show.
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureName = ManagerNFPA.TitleStrings.OvercurrentProtection;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureName = ManagerNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureName = ManagerNFPA.TitleStrings.DisconnectingMeansLocation;
                // System Power Supply Secondary
                objFACP.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureName = ManagerNFPA.TitleStrings.Location;
                // The secondary supply rows cover location, type, voltage and current rating,
                // battery count and amp-hour rating, the generator and fuel storage locations, and
                // the two calculated load modes.
                objFACP.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureName = ManagerNFPA.TitleStrings.Type;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureName = ManagerNFPA.TitleStrings.CurrentRating;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureName = ManagerNFPA.TitleStrings.NumberOfStandbyBatteries;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureName = ManagerNFPA.TitleStrings.AmpHourRating;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureName = ManagerNFPA.TitleStrings.LocationOfEmergencyGenerator;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureName = ManagerNFPA.TitleStrings.LocationOfFuelStorage;
                // The two calculation rows are captioned StandbyMode and AlarmMode. Neither the
                // field names nor these captions carry the calculation itself, which lies outside
                // this method.
                objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureName = ManagerNFPA.TitleStrings.StandbyMode;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureName = ManagerNFPA.TitleStrings.AlarmMode;
                // Record of Installation
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureName = ManagerNFPA.TitleStrings.NFPA70;
                // The installation record and the operation record each have an nfpaCompliant
                // sub-object with the same four captions: NFPA70, NFPA72, manufacturer published
                // instructions and other.
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureName = ManagerNFPA.TitleStrings.NFPA72;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureName = ManagerNFPA.TitleStrings.ManufacturerPublishedInstructions;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureName = ManagerNFPA.TitleStrings.OtherPleaseSpecify;
                // sysDeviation appears only in the installation record. The operation record has
                // documentationITAttached in its place, set after its signature block.
                objFACP.recordOfCompletion.recordOfSysInstallation.sysDeviation.strFeatureName = ManagerNFPA.TitleStrings.SystemDeviations;
                // The signature block uses six captions: signature, printed name, date,
                // organization, title and phone. The same six are written to the operation record
                // and to each of the five certification blocks, seven blocks in all.
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                // Record of System Operation
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureName = ManagerNFPA.TitleStrings.NFPA70;
                // These mirror the installation record's compliance captions, but on
                // recordOfSysOperation's own sub-object. Both sets have to be written for both
                // records to be labelled.
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureName = ManagerNFPA.TitleStrings.NFPA72;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureName = ManagerNFPA.TitleStrings.ManufacturerPublishedInstructions;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureName = ManagerNFPA.TitleStrings.OtherPleaseSpecify;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                // documentationITAttached is the only row in the operation record outside its two
                // sub-objects.
                objFACP.recordOfCompletion.recordOfSysOperation.documentationITAttached.strFeatureName = ManagerNFPA.TitleStrings.DocumentationITAttached;
                // Certification System
                objFACP.recordOfCompletion.certificationSysInstllnContractor.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                // Five certification blocks follow: installation contractor, service contractor,
                // central station, property representative and the authority having jurisdiction.
                // Each gets the six shared signature captions, thirty assignments in total, with
                // the block identified only by its path.
                objFACP.recordOfCompletion.certificationSysInstllnContractor.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationSysServiceContractor.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationSysServiceContractor.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationSysServiceContractor.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationSysServiceContractor.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationSysServiceContractor.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationSysServiceContractor.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationCentralStation.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationCentralStation.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationCentralStation.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationCentralStation.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationCentralStation.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationCentralStation.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                // The authority block is the last section written. Reaching the return below means
                // every section of the report has been labelled.
                objFACP.recordOfCompletion.certificationAHJ.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationAHJ.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationAHJ.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationAHJ.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationAHJ.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationAHJ.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;

                // Returns 0 only after all assignments have run. Because retVal never changes, no
                // other success value is possible.
                return retVal;
            }
            catch (Exception)
            {
                // Any exception from any assignment ends here. Labels already written stay on
                // objFACP, so a -1 result can leave the report partly labelled.
                return -1;
            }
        }
    }
}
