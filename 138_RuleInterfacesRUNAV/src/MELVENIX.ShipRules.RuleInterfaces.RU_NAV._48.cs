/*
 * Names the plane plate buckling case. Case_1 to Case_19 hold their own case number as value and
 * are contract members; 20 to 60 lack EnumMember, and 61 to 66 carry it again.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.6
    /// </summary>
    [DataContract(Name = "EnumPlanePlateBucklingCase", Namespace = "RU_NAV/v1")]
    public enum EnumPlanePlateBucklingCase
    {
        [EnumMember]
        Case_1 = 1,

        [EnumMember]
        Case_2 = 2,

        [EnumMember]
        Case_3 = 3,

        [EnumMember]
        Case_4 = 4,

        [EnumMember]
        Case_5 = 5,

        [EnumMember]
        Case_6 = 6,

        [EnumMember]
        Case_7 = 7,

        [EnumMember]
        Case_8 = 8,

        [EnumMember]
        Case_9 = 9,

        [EnumMember]
        Case_10 = 10,

        [EnumMember]
        Case_11 = 11,

        [EnumMember]
        Case_12 = 12,

        [EnumMember]
        Case_13 = 13,

        [EnumMember]
        Case_14 = 14,

        [EnumMember]
        Case_15 = 15,

        [EnumMember]
        Case_16 = 16,

        [EnumMember]
        Case_17 = 17,

        [EnumMember]
        Case_18 = 18,

        [EnumMember]
        Case_19 = 19,
        // Names the rule bases use.
        BIAXIAL_COMPRESSION_WITH_COMPRESSION_DOMINATING = 20,
        /// <summary>
        /// From 20 to 60 the names are in ordinal sort order, so their values follow spelling, not
        /// case number or load state.
        /// </summary>
        BIAXIAL_COMPRESSION_WITH_TENSION_DOMINATING = 21,
        BIAXIAL_TENSION_DOMINATING = 22,
        /// <summary>
        /// Case1 is 23, not 1. Only some case numbers have this form, valued 23 to 32 in sort
        /// order, so Case10 (24) comes before Case3 (29).
        /// </summary>
        Case1 = 23,
        Case10 = 24,
        Case11 = 25,
        Case12 = 26,
        Case13 = 27,
        Case14 = 28,
        Case3 = 29,
        Case4 = 30,
        Case5 = 31,
        Case9 = 32,
        LONGITUDINAL_COMPRESSION_DOMINATING = 33,
        LONGITUDINAL_COMPRESSION_WITH_TRANSVERSE_TENSION = 34,
        LONGITUDINAL_TENSION_AND_TRANSVERSE_COMPRESSION_DOMINATING = 35,
        LONGITUDINAL_TENSION_DOMINATING = 36,
        LONGITUDINAL_TENSION_WITH_TRANSVERSE_COMPRESSION = 37,
        ONLY_LONGITUDINALLY_COMPRESSED = 38,
        ONLY_TRANSVERSELY_COMPRESSED = 39,
        /// <summary>
        /// Sort order puts A10 to A19 right after A1, so PlanePanelA1 is 40, A10 is 41, A19 is 50
        /// and A2 only 51; the panel number cannot be read off the value.
        /// </summary>
        PlanePanelA1 = 40,
        PlanePanelA10 = 41,
        PlanePanelA11 = 42,
        PlanePanelA12 = 43,
        PlanePanelA13 = 44,
        PlanePanelA14 = 45,
        PlanePanelA15 = 46,
        PlanePanelA16 = 47,
        PlanePanelA17 = 48,
        PlanePanelA18 = 49,
        PlanePanelA19 = 50,
        PlanePanelA2 = 51,
        PlanePanelA3 = 52,
        PlanePanelA4 = 53,
        PlanePanelA5 = 54,
        PlanePanelA6 = 55,
        PlanePanelA7 = 56,
        PlanePanelA8 = 57,
        PlanePanelA9 = 58,
        TRANSVERSE_COMPRESSION_WITH_BENDING = 59,
        TRANSVERSE_COMPRESSION_WITH_SHEAR = 60,

        // Further names the RU_NAV rule bases (004) use.
        [EnumMember]
        EPPunderInPlaneXaxisBending_Page_22 = 61,
        /// <summary>
        /// The EPP forms from 61 to 66 are contract members again, each a value of its own.
        /// </summary>
        [EnumMember]
        EPPunderInPlaneYaxisBending_Page_23 = 62,
        [EnumMember]
        EPPunderShear = 63,
        [EnumMember]
        EPPwithOneUnsupportLongEdgeBCofTypeEbTf_PageBC = 64,
        [EnumMember]
        EPPwithOneUnsupportLongEdgeBCofTypeEbTf_PageMC = 65,
        [EnumMember]
        EPPwithOneUnsupportLongEdgeBCofTypeEbTf_sheldPlateDivMFTRB_Page31 = 66
    }
}
