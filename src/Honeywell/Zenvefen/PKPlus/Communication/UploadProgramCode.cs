/*
 * Lists the program codes for panel upload requests, mostly in the 0x2000–0x2160 range, plus a
 * success response at 0x2200. Alias members reuse the values of the canonical members, so
 * comparing or switching on an alias matches its canonical member. Because several names share one
 * value, Enum.ToString and Enum.GetName may return any of those names, so callers should not rely
 * on which name comes back for a shared value.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public enum UploadProgramCode
    {

        ALL_PROGRAMMING_UPLOAD = 0X2000,
        SYSTEM_PROGRAMMING_UPLOAD = 0X2010,
        POINT_PROGRAMMING_UPLOAD = 0X2020,
        DACT_CONFIG_UPLOAD = 0X2030,
        OPTIONS_UPLOAD = 0X2040,
        ANN_BUS_UPLOAD = 0x20F0,
        /// <summary>
        /// Sits numerically between OPTIONS_UPLOAD (0x2040) and SECURITY_UPLOAD (0x2050), so
        /// declaration order does not follow value order.
        /// </summary>
        ANN_BUS_UPLOAD_9050 = 0x2045,
        SECURITY_UPLOAD = 0X2050,
        EVENT_CODE_UPLOAD = 0X2060,
        TIME_DATE_UPLOAD = 0X2070,
        HISTORY_UPLOAD = 0X2080,
        WALKTEST_UPLOAD = 0X2090,
        PASSWORD_UPLOAD = 0x20A0,
        ZONE_UPLOAD = 0X20B0,
        TROUBLE_SHOOT_UPLOAD = 0x2100,
        PANEL_STATUS_UPLOAD = 0X2110,
        ZONE_STATUS_UPLOAD = 0X2120,
        POINT_STATUS_UPLOAD = 0X2130,
        ANNUNCIATOR_STATUS_UPLOAD = 0X2140,
        DETECTOR_SENSITIVITY_MAINTENANCE_UPLOAD = 0X2150,
        DACT_STATUS_UPLOAD = 0X2160,
        UPLOAD_SUCCESS_RESPONSE = 0x2200,
        DETECTOR_SENSITIVITY = 0x20E0,
        // Conventional panels: history and walk test come in four groups, custom nouns and adjectives apart.
        HISTORY_UPLOAD1 = 0X2081,
        /// <summary>
        /// Each group code is the base code plus the group number: history group 2 is 0x2080 + 2 =
        /// 0x2082, and walk test group 3 is 0x2090 + 3 = 0x2093.
        /// </summary>
        HISTORY_UPLOAD2 = 0X2082,
        HISTORY_UPLOAD3 = 0X2083,
        HISTORY_UPLOAD4 = 0X2084,
        WALKTEST_UPLOAD1 = 0X2091,
        WALKTEST_UPLOAD2 = 0X2092,
        WALKTEST_UPLOAD3 = 0X2093,
        WALKTEST_UPLOAD4 = 0X2094,
        CUSTOM_NOUN_ADJ_UPLOAD = 0X20C0,
        // The names the upload and download screens and test clients use
        SystemProgramming = SYSTEM_PROGRAMMING_UPLOAD, uploadSystemProgramming = SYSTEM_PROGRAMMING_UPLOAD,
        Point = POINT_PROGRAMMING_UPLOAD, PointProgrammingData = POINT_PROGRAMMING_UPLOAD, UPLOAD_POINT_DATA = POINT_PROGRAMMING_UPLOAD,
        DACT = DACT_CONFIG_UPLOAD, uploadDACTData = DACT_CONFIG_UPLOAD,
        Option = OPTIONS_UPLOAD, uploadOptionData = OPTIONS_UPLOAD, AnnBus = ANN_BUS_UPLOAD, uploadANNBusData = ANN_BUS_UPLOAD,
        Security = SECURITY_UPLOAD, SecurityData = SECURITY_UPLOAD,
        EventCode = EVENT_CODE_UPLOAD, uploadEventCode = EVENT_CODE_UPLOAD,
        Time = TIME_DATE_UPLOAD, timeDate = TIME_DATE_UPLOAD,
        History = HISTORY_UPLOAD, eUploadHistory = HISTORY_UPLOAD,
        WalkTest = WALKTEST_UPLOAD, eUploadWalktest = WALKTEST_UPLOAD,
        /// <summary>
        /// SecretCode here is 0x20A0, which differs from InitializeProgramCode.SecretCode (0x1070),
        /// so the same member name in the two enums does not mean the same code.
        /// </summary>
        SecretCode = PASSWORD_UPLOAD, secretCode = PASSWORD_UPLOAD,
        Zone = ZONE_UPLOAD, ZoneData = ZONE_UPLOAD,
        // the upload screen's troubleshoot request asks under the name uploadHistory
        Troubleshoot = TROUBLE_SHOOT_UPLOAD, uploadHistory = TROUBLE_SHOOT_UPLOAD, PanelStatus = PANEL_STATUS_UPLOAD, uploadSystemStatus = PANEL_STATUS_UPLOAD,
        PointStatus = POINT_STATUS_UPLOAD,
        DetectorSensitivity = DETECTOR_SENSITIVITY, uploadDetectorSensitivity = DETECTOR_SENSITIVITY

    }
}
