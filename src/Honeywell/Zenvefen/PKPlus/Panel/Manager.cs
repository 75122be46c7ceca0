namespace Honeywell.Zenvefen.PKPlus.Panel
{
    using System.Data;
    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
    using Honeywell.Zenvefen.PKPackage.Panel;

    public partial class Manager
    {
        private DataAccessLayerBaseClass dataAccessConfigure = null;
        /// <summary>
        /// Using for DBMigration
        /// </summary>
        private DataAccessLayerBaseClass dataAccessDBMigration = null;
        /// <summary>
        /// Using for Panel Fixed Data Handle.
        /// </summary>
        private DataAccessLayerBaseClass dataAccessFixed = null;
        

        private DataSet     dsPanelRevision         = null;
        private DataSet     dsFeatureValueMap       = null;
        private DataSet     dsDeviceTypes           = null;
        private DataSet     dsEventCodes            = null;
        private DataSet     dsZoneTypeDescriptions  = null;
        private DataSet     dsDetectors             = null;
        private DataSet     dsACS                   = null;
        private DataSet     dsDetectorTypes         = null;
        private DataSet     dsModules               = null;
        private DataSet     dsModuletypes           = null;
        private DataSet     dsZones                 = null;
        private DataSet     dsZoneTypeDesc          = null;
        private DataSet     dsSystem                = null;
        private DataSet     dsAdjectiveNoun         = null;
        private DataSet     dsWalktest              = null;
        private DataSet     dsHistory               = null;



        /// <summary>
        /// Identification number of customer.
        /// </summary>
        public int nCustomerId = 0;
        // Constants to check for the baudrate change. If baud rate changes
        //then the device loader and alarm device addresses are to be altered to store
        //into EventAction_ROM table where event and address along with baud rate are the primary keys. 
        private const string strBaudRate = "08";
        private const string strBaudRateFixed = "8";
        private const int IEventCodeStarted_9600 = 18;
        private const int IEventCodeEnd_9600 = 28;
    }
}
