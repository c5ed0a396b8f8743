namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.6
    /// </summary>
    [DataContract(Name = "EnumPlanePlateBucklingCase", Namespace = "RU_NAV/v1")]
    public enum EnumPlanePlateBucklingCase
    {
        /// <summary>
        /// Each member's value equals its case number, 1 to 19; this is a different set from the
        /// curved-plate cases, whose values are offset from their names.
        /// </summary>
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
        Case_19 = 19
    }
}
