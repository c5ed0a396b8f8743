/*
 * Names the curved plate buckling case. The value is not the case number: Case_2a and Case_2b take
 * 2 and 3, so Case_3 is 4 and Case_4 is 5.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.6
    /// </summary>
    [DataContract(Name = "EnumCurvedPlateBucklingCase", Namespace = "RU_NAV/v1")]
    public enum EnumCurvedPlateBucklingCase
    {
        [EnumMember]
        Case_1 = 1,

        [EnumMember]
        Case_2a = 2,

        [EnumMember]
        Case_2b = 3,

        [EnumMember]
        Case_3 = 4,

        [EnumMember]
        Case_4 = 5,
        // Names the rule bases use.
        AXIAL_COMPRESSION_DOMINATING = 6,
        /// <summary>
        /// CurvedPanelA1 to A5 hold 7 to 11. Like every name from 6 to 15 they lack EnumMember,
        /// while 16 to 18 below carry it again.
        /// </summary>
        CurvedPanelA1 = 7,
        CurvedPanelA2 = 8,
        CurvedPanelA3 = 9,
        CurvedPanelA4 = 10,
        CurvedPanelA5 = 11,
        LATERAL_COMPRESSION_DOMINATING = 12,
        LATERAL_COMPRESSION_WITH_AXIAL_TENSION = 13,
        LATERAL_TENSION_DOMINATING = 14,
        SHEAR_DOMINATING = 15,

        // Further names the RU_NAV rule bases (004) use.
        [EnumMember]
        EPPunderAxialCompression_Page_25 = 16,
        [EnumMember]
        EPPunderTangentialCompression_Page_26 = 17,
        [EnumMember]
        EPPunderShear_Page_28 = 18
    }
}
