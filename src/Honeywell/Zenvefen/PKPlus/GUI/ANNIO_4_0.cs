namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Codes stored from version 4.0 for what an annunciator shows, as setANNIO and setANNLED of
    /// frmANNRelay read them. ANN-I/O: 0 to 2 zones, 3 to 7 SLC 1 detectors, 8 to 12 SLC 1 modules,
    /// 13 to 17 SLC 2 detectors, 18 to 22 SLC 2 modules. ANN-LED: 0 to 9 the ATS zone groups and
    /// 74 to 77 the V4 zone groups.
    /// </summary>
    public enum ANNIO_4_0
    {
        All_Points_Zone0to29 = 0,
        All_Points_Zone30to69 = 1,
        All_Points_Zone70to99 = 2,
        Det_and_SLC_L1_1to30 = 3,
        Det_and_SLC_L1_31to70 = 4,
        Det_and_SLC_L1_71to110 = 5,
        Det_and_SLC_L1_111to150 = 6,
        Det_SLC_L1_151to159 = 7,
        SLC_L1_1to30 = 8,
        SLC_L1_31to70 = 9,
        SLC_L1_71to110 = 10,
        SLC_L1_111to150 = 11,
        SLC_L1_151to159 = 12,
        Det_L1_1to30 = 13,
        Det_L1_31to70 = 14,
        Det_L2_71 = 15,
        Det_L1_111to150 = 16,
        Det_L1_151to159 = 17,
        NoPoints_Zone0to99_L1_1to30 = 18,
        NoPoints_Zone0to99_L1_31to70 = 19,
        NoPoints_Zone0to99_L1_71to110 = 20,
        NoPoints_Zone0to99_L1_111to150 = 21,
        NoPoints_Zone0to99_L1_151to159 = 22,

        All_Points_Zone0to9 = 0,
        All_Points_Zone10to19 = 1,
        All_Zone20_29Points = 2,
        All_Points_Zone30to39 = 3,
        All_Points_Zone40to49 = 4,
        All_Points_Zone50to59 = 5,
        All_Points_Zone60to69 = 6,
        All_Points_Zone70to79 = 7,
        All_Points_Zone80to89 = 8,
        All_Points_Zone90to99 = 9,
        L3_L1_0to29 = 74,
        L4_L1_30to59 = 75,
        L5_L1_60to89 = 76,
        L6_L1_90to99 = 77
    }
}
