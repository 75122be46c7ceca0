/*
 * Defines the values that panel screens and the template code pass around. An enum folds many
 * screen names into two storage kinds, and plain structs carry feature, upload, modem and panel
 * revision values. A helper prepares text for SQL literals.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Each alias shares the value of Template or Configuration, so comparisons and switches cannot
    /// tell aliases apart. Turning a value back into text may give any name that shares it.
    /// </summary>
    public enum FACPType
    { Template, Configuration,
      // the names the screens use: the factory default and templates come from Template, the rest from Configuration
      FACTORY = Template, SMFACP = Template, SENT_FACP_DATA = Template,
      CONVENTIONAL = Configuration, CONVENTIONALPANEL = Configuration, CONVIIONAL = Configuration, ZENVEFEN_ALARM = Configuration,
      DownloadFromPanel = Configuration, INSTALLED_FACP_DATA = Configuration, StandAlone = Configuration, Manual = Configuration };

    public struct DiffUpldDownld
    {
        public string strFeatureDesc;
        public string strConfigVal;
        public string strDnUpVal;

    }

    public struct UploadDataFlags
    {
        public bool blnHistoryData;
        public bool blnWalkTestData;
        public bool blnSystemStatusData;
        public bool blnVoltageData;
        public bool blnTimeData;
    }

    public struct ModemSettings
    {
        public string strModemName;
        public string strInitString;
    }

    public struct PanelRevision
    {
        public int lngPanelRevisionID;
        public string strAssemblyName;
        public string strpanelRevisiontext;
        public string strPanelType;
        public int lngZones;
        public int lngNACs;
    }

    /// <summary>
    /// Holds one feature's two compared sides, each as a value and its description.
    /// </summary>
    public struct ComparedResult
    {
        public int intFeatureID;
        public string strFeatureDesc;
        public string strFeatureVal1;
        public string strFeatureValDesc1;

        public string strFeatureVal2;
        public string strFeatureValDesc2;


    }

    internal static class SqlText
    {
        // Doubles single quotes so a value can be placed inside a quoted SQL text literal.
        internal static string Escape(string value)
        {
            // A null value comes back as null; for example a'b becomes a''b.
            return value == null ? null : value.Replace("'", "''");
        }
    }


}
