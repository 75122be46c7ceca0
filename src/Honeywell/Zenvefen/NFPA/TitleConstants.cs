namespace Honeywell.Zenvefen.NFPA
{
    /// <summary>
    /// A feature map is an omnibus structure for transfer the data between Title and 
    /// NFPA Reportmodule. It holds the name and value for each of the feature 
    /// </summary>
    [System.Serializable]
    public struct FeatureMap
    {
        /// <summary>
        /// Name of the feature.
        /// </summary>
        public string strFeatureName;
        /// <summary>
        /// Value of the feature.
        /// </summary>
        public string strFeatureValue;
    }
    /// <summary>
    /// A signature structure type for the signature feature map. It holds the
    /// underlying feature maps for this complexed feature. It contains underlying
    /// feature maps. This will be transformed into a series of keyvaluepairs in the 
    /// final data structure when it is populated. This is a helper structure. 
    /// </summary>
    [System.Serializable]
    public struct InfnSignOrgnDate
    {
        /// <summary>
        /// Signature of Inspector.
        /// </summary>
        public FeatureMap signature;
        /// <summary>
        /// Printed Name of Inspector.
        /// </summary>
        public FeatureMap namePrinted;
        /// <summary>
        /// Date of Inspection.
        /// </summary>
        public FeatureMap date;
        /// <summary>
        /// Sire of Organization.
        /// </summary>
        public FeatureMap organization;
        /// <summary>
        /// Title.
        /// </summary>
        public FeatureMap title;
        /// <summary>
        /// Phone.
        /// </summary>
        public FeatureMap phone;
    };
    /// <summary>
    /// A Quantity Circuit Style structure for the Quantity and Circuit style options. 
    /// This is a stucture of feature maps for each of the corresponding fetures. 
    /// This will be transformed into a series of keyvaluepairs in the final data structure 
    /// when it is populated. This is a helper structure.
    /// 
    /// </summary>
    [System.Serializable]
    public struct QuantityCircuitStyle
    {
        /// <summary>
        /// Quantity of Device Installed.
        /// </summary>
        public FeatureMap quantityDevInstlld;
        /// <summary>
        /// Class.
        /// </summary>
        public FeatureMap circuitStyle;
        /// <summary>
        /// Quantity Device Tested.
        /// </summary>
        public FeatureMap quantityDevTested;
    };
    /// <summary>
    /// A Types of Device structure for the options that are enumerated in the DevicesType. 
    /// This is a stucture of feature maps for each of the corresponding fetures. 
    /// This will be transformed into a series of keyvaluepairs in the final data structure 
    /// when it is populated. This is a helper structure
    /// </summary>
    [System.Serializable]
    public struct DeviceType
    {
        /// <summary>
        /// Addressable.
        /// </summary>
        public FeatureMap addressable;
        /// <summary>
        /// Conventional.
        /// </summary>
        public FeatureMap conventional;
        /// <summary>
        /// Coded.
        /// </summary>
        public FeatureMap coded;
        /// <summary>
        /// Transmitter
        /// </summary>
        public FeatureMap transmitter;
        /// <summary>
        /// Not Applicable
        /// </summary>
        public FeatureMap not_Applicable;


    };
    /// <summary>
    /// A Detector Sesing Technology structure for the options that are enumerated in the 
    /// Sensing type. This is a stucture of feature maps for each of the corresponding fetures. 
    /// This will be transformed into a series of keyvaluepairs in the final data structure 
    /// when it is populated. This is a helper structure.
    /// </summary>
    [System.Serializable]
    public struct DetectorSensingTechnology
    {
        /// <summary>
        /// Ionization
        /// </summary>
        public FeatureMap ionization;
        /// <summary>
        /// photoelectric
        /// </summary>
        public FeatureMap photoelectric;
    };
    /// <summary>
    /// A NFPA Compliant structure nType for the options that are enumerated in the NFPACompliant. 
    /// This is a stucture of feature maps for each of the corresponding fetures. 
    /// This will be transformed into a series of keyvaluepairs in the final data structure 
    /// when it is populated. This is a helper structure.
    /// </summary>
    [System.Serializable]
    public struct NFPACompliant
    {
        /// <summary>
        /// complainceNFPA72.
        /// </summary>
        public FeatureMap complianceNFPA72;
        /// <summary>
        /// complainceNFPA70
        /// </summary>
        public FeatureMap complianceNFPA70;
        /// <summary>
        /// manufacturerPulishedInstruction
        /// </summary>
        public FeatureMap manufacturerPulishedInstruction;
        /// <summary>
        ///  other
        /// </summary>
        public FeatureMap otherCompliant;
        /// <summary>
        /// otherDesc.
        /// </summary>
        public FeatureMap otherCompliantDesc;
        /// <summary>
        /// nfpa edition
        /// </summary>
        public FeatureMap nfpaEdition;
    };
    /// <summary>
    /// A FirePump FunSupervised structure for the options that are enumerated in the 
    /// FirePumpSupervisedFun. This is a stucture of feature maps for each of the corresponding fetures. 
    /// This will be transformed into a series of keyvaluepairs in the final data structure 
    /// when it is populated. This is a helper structure.
    /// </summary>
    [System.Serializable]
    public struct FirePumpFunSupervised
    {
        /// <summary>
        /// firePumpPower
        /// </summary>
        public FeatureMap firePumpPower;
        /// <summary>
        /// firePumpRunning
        /// </summary>
        public FeatureMap firePumpRunning;
        /// <summary>
        /// firePumpPhaseRev
        /// </summary>
        public FeatureMap firePumpPhaseRev;
        /// <summary>
        /// switchNotInAuto
        /// </summary>
        public FeatureMap switchNotInAuto;
        /// <summary>
        /// enginePanelTrble
        /// </summary>
        public FeatureMap enginePanelTrble;
        /// <summary>
        /// fuel
        /// </summary>
        public FeatureMap lowFuel;
    };
    /// <summary>
    ///     A FirePumpType structure for the fire pump type feature maps. 
    /// </summary>
    [System.Serializable]
    public struct FirePumpType
    {
        /// <summary>
        /// electric
        /// </summary>
        public FeatureMap electric;
        /// <summary>
        /// diesel
        /// </summary>
        public FeatureMap diesel;
    }
    /// <summary>
    ///     A NotificationDetails structure for notification feature map. 
    /// </summary>
    [System.Serializable]
    public struct NotificationDetails
    {
        /// <summary>
        /// firstNotificationEntity
        /// </summary>
        public FeatureMap notificationEntity;
        /// <summary>
        /// firstNotificationDone
        /// </summary>
        public FeatureMap notificationDone;
        /// <summary>
        /// firstNotificationNotDone
        /// </summary>
        public FeatureMap notificationNotDone;
        /// <summary>
        /// firstNotificationDoneBy
        /// </summary>
        public FeatureMap notificationDoneBy;
        /// <summary>
        /// firstNotificationTime
        /// </summary>
        public FeatureMap notificationTime;
    }
    /// <summary>
    ///     A YesNoOptions structure for Yes, No feature maps. 
    /// </summary>
    [System.Serializable]
    public struct YesNoCommentsTime
    {
        /// <summary>
        /// Type of the Selection
        /// </summary>
        public FeatureMap yesorNo;
        /// <summary>
        /// Comments.
        /// </summary>
        public FeatureMap comments;
        /// <summary>
        /// Time
        /// </summary>
        public FeatureMap time;
    }
    /// <summary>
    ///     A YesNoOptions structure for Visual and Functional feature maps. 
    /// </summary>
    [System.Serializable]
    public struct VisualFunctionalComments
    {
        /// <summary>
        /// Type of the person checkin
        /// </summary>
        public FeatureMap entity;
        /// <summary>
        /// Type of the Selection for Visual
        /// </summary>
        public FeatureMap visual;
        /// <summary>
        /// Type of the Selection for Functional
        /// </summary>
        public FeatureMap functional;
        /// <summary>
        /// Comments.
        /// </summary>
        public FeatureMap comments;
    }
    /// <summary>
    ///     A AnnunciatorType structure for Annuciator feature maps. 
    /// </summary>
    [System.Serializable]
    public struct AnnunciatorType
    {
        /// <summary>
        /// Addressable feature
        /// </summary>
        public FeatureMap addressable;
        /// <summary>
        /// Directory feature
        /// </summary>
        public FeatureMap directory;
        /// <summary>
        /// Graphic feature.
        /// </summary>
        public FeatureMap graphic;
        /// <summary>
        /// Not Applicable feature.
        /// </summary>
        public FeatureMap notApplicable;
    }
    /// <summary>
    ///     A AnunciatorLocation structure for Annuciator feature maps. 
    /// </summary>
    [System.Serializable]
    public struct AnnLocation
    {
        /// <summary>
        /// Local feature
        /// </summary>
        public FeatureMap local;
        /// <summary>
        /// Remote feature
        /// </summary>
        public FeatureMap remote;
    }
    /// <summary>
    ///     A AnunciatorType structure for Annuciator feature maps. 
    /// </summary>
    [System.Serializable]
    public struct AnnType
    {
        /// <summary>
        /// Addressable feature
        /// </summary>
        public FeatureMap addressable;
        /// <summary>
        /// Directory feature
        /// </summary>
        public FeatureMap directory;
        /// <summary>
        /// Graphic feature.
        /// </summary>
        public FeatureMap graphic;
        /// <summary>
        /// Not Applicable feature.
        /// </summary>
        public FeatureMap notAppAnnType;
    }
    /// <summary>
    ///     A GenSupervisory Devices structure for the generator feature maps. 
    /// </summary>
    [System.Serializable]
    public struct GenSupervisoryDevices
    {
        /// <summary>
        /// Addressable feature
        /// </summary>
        public FeatureMap addressable;
        /// <summary>
        /// conventional feature
        /// </summary>
        public FeatureMap conventional;
        /// <summary>
        /// coded feature.
        /// </summary>
        public FeatureMap coded;
        /// <summary>
        /// transmitter type
        /// </summary>
        public FeatureMap transmitter;
        /// <summary>
        /// lowFuel
        /// </summary>
        public FeatureMap lowFuel;
        /// <summary>
        /// enginePanelTrble.
        /// </summary>
        public FeatureMap enginePanelTrble;
        /// <summary>
        /// generatorRunning
        /// </summary>
        public FeatureMap generatorRunning;
        /// <summary>
        /// switchNotInAuto
        /// </summary>
        public FeatureMap switchNotInAuto;
        /// <summary>
        /// notApplicable
        /// </summary>
        public FeatureMap not_Applicable;
    }
    /// <summary>
    ///     A ModulesWithVisualDevice structure for module number feature map. 
    /// </summary>
    [System.Serializable]
    public struct ModulesWithVisualDevice
    {
        /// <summary>
        /// number
        /// </summary>
        public FeatureMap number;
        /// <summary>
        /// visualDevice
        /// </summary>
        public FeatureMap visualDevice;
    }
    /// <summary>
    ///     A CoverageType structure for the coverage type feature map. 
    /// </summary>
    [System.Serializable]
    public struct CoverageType
    {
        /// <summary>
        /// complete_Area
        /// </summary>
        public FeatureMap complete_Area;
        /// <summary>
        /// partial_area
        /// </summary>
        public FeatureMap partial_Area;
        /// <summary>
        /// nonrequired_partial_area
        /// </summary>
        public FeatureMap nonrequired_partial_area;
        /// <summary>
        /// not_Applicable
        /// </summary>
        public FeatureMap not_Applicable;
    };
    [System.Serializable]
    public struct TelephoneSysInstalled
    {
        public FeatureMap electricallyPowered;
        public FeatureMap soundPowered;
        public FeatureMap notApplicable;
    }
    [System.Serializable]
    public struct TypeOfTransmission
    {
        public FeatureMap mcCulloh;
        public FeatureMap multiplex;
        public FeatureMap digital;
        public FeatureMap reversePriority;
        public FeatureMap rf;
        public FeatureMap otherTypeTransmission;
        public FeatureMap otherTypeTransmissionDesc;
    }
   

  
}
