namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    /// <summary>
    /// Flags choosing the data that CommunicationManager.Upload asks the panel for.
    /// </summary>
    public struct UploadFilters
    {
        public bool blnConfigData;
        public bool blnSystemStatusData;
        public bool blnVoltageData;
        public bool blnHistoryData;
        public bool blnWalkTestData;
        public bool blnTimeData;
    }
}
