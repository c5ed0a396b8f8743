/*
 * Names the partial safety factor set to apply. Values 1 to 16 carry an LYC_ prefix and 17 to 24 a
 * GC_ prefix. Values 26 to 58 lack EnumMember and fall outside the data contract, while 59 to 61
 * carry it again. Deck and Method_A here are unrelated to EnumHullGirderStrengthPos.Deck (2) and
 * EnumAssessmentMethod.MethodA (-1).
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H.3, H.5
    /// </summary>
    [DataContract(Name = "EnumPartialSaftyFactors", Namespace = "RU_NAV/v1")]
    public enum EnumPartialSaftyFactors
    {
        [EnumMember]
        LYC_PSPW = 1,

        [EnumMember]
        LYC_PDFE = 2,

        /// <summary>
        /// LYC_PDFE_Safty is its own value (3), not LYC_PDFE (2) with a modifier; the same holds
        /// for _crash, _flooded and _residual below.
        /// </summary>
        [EnumMember]
        LYC_PDFE_Safty = 3,

        [EnumMember]
        LYC_Fimp = 4,

        [EnumMember]
        LYC_Fimp_crash = 5,

        [EnumMember]
        LYC_PWT = 6,

        [EnumMember]
        LYC_PNT = 7,

        [EnumMember]
        LYC_PT1 = 8,

        [EnumMember]
        LYC_PT2 = 9,

        [EnumMember]
        LYC_PT3 = 10,

        [EnumMember]
        LYC_PSC = 11,

        [EnumMember]
        LYC_PBB = 12,

        [EnumMember]
        LYC_PBK = 13,

        [EnumMember]
        LYC_Ftug = 14,

        [EnumMember]
        LYC_q0 = 15,

        [EnumMember]
        LYC_PDW = 16,

        /// <summary>
        /// The GC_ group runs 17 to 24; LS_Yield at 25 is the last contract member before the run
        /// without EnumMember.
        /// </summary>
        [EnumMember]
        GC_UC = 17,

        [EnumMember]
        GC_UC_flooded = 18,

        [EnumMember]
        GC_UC_residual = 19,

        [EnumMember]
        GC_GY = 20,

        [EnumMember]
        GC_GB = 21,

        [EnumMember]
        GC_GF = 22,

        [EnumMember]
        GC_GD = 23,

        [EnumMember]
        GC_LS = 24,

        [EnumMember]
        LS_Yield = 25,
        // Names the rule bases use.
        GammaSGammaW = 26,
        /// <summary>
        /// From 26 to 58 the names are in ordinal sort order, so a name added among them needs a
        /// fresh number to keep every existing value.
        /// </summary>
        LoadSafetyFactorGammaG = 27,
        OBBEBEX = 28,
        PSFactorsBendingStiffener = 29,
        PSFactorsBuckling = 30,
        PSFactorsBucklingAL = 31,
        PSFactorsConcreteVessel = 32,
        PSFactorsELKavvalue = 33,
        PSFactorsLoadOnPLateStatStiffenerAL = 34,
        PSFactorsLoadOnPlateDyn = 35,
        PSFactorsLoadOnShearAreaStiffenerAL = 36,
        PSFactorsMomInertiaGirdersOrStiffeners = 37,
        PSFactorsPlatingBucklingFE = 38,
        PSFactorsPlatingCompressionFE = 39,
        PSFactorsSecModAndAreaAL = 40,
        PSFactorsShearStiffenerAL = 41,
        PSFactorsShearStressInWeb = 42,
        PSFactorsShellDyn = 43,
        PSFactorsShellOrPlateSufaceIron = 44,
        PSFactorsShellStat = 45,
        PSFactorsSherStressPlateFE = 46,
        PSFactorsSteelIron = 47,
        PSFactorsStiffenerBuckling = 48,
        PSFactorsSuperStructureDyn = 49,
        PSFactorsSuperStructureStat = 50,
        PSFactorsWelds = 51,
        SafetyFactorPressureHeadPT1PT2 = 52,
        SafetyFactorPressureHeadPT2 = 53,
        SafetyFactorPressureHeadPT3 = 54,
        /// <summary>
        /// These four start with an underscore but are plain members like the rest, valued 55 to
        /// 58.
        /// </summary>
        _ACC = 55,
        _LTA = 56,
        _ULSa_Corrosion = 57,
        _ULSa_FillingPressure = 58,

        // Further names the RU_NAV rule bases (004) use.
        [EnumMember]
        Deck = 59,

        // The name the RU_NAV hull girder yielding task (004) passes.
        [EnumMember]
        Method_A = 60,

        // The name the RU_NAV prescriptive plate calculations task (004) passes.
        [EnumMember]
        yieldRUStaFacLSCRHCorrosionResisAss = 61
    }
}
