#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    /// <summary>
    /// Values are implicit and follow declared order: ABS = 0, MELVENIX = 9, VR = 30, Invalid = 31.
    /// Reordering changes persisted integers.
    /// </summary>
    public enum ClassificationSocietyType
    {
        ABS,
        BK,
        BKR,
        BV,
        CCS,
        CR,
        CRS,
        CSC,
        CSLPR,
        MELVENIX,
        DSRK,
        FN,
        GL,
        HR,
        IRS,
        KR,
        LR,
        NK,
        PRS,
        RCB,
        RDS,
        RINA,
        RINAVE,
        RNR,
        RR,
        RRR,
        RS,
        TL,
        UR,
        VL,
        VR,
        /// <summary>
        /// Invalid is not the default; default(ClassificationSocietyType) is ABS.
        /// </summary>
        Invalid,
        /// <summary>A society not in the list (written as "Other").</summary>
        Other
    }
}
