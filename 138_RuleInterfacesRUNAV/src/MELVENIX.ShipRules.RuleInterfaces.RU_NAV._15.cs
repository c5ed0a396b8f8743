namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H.1.4.2
    /// </summary>
    [DataContract(Name = "EnumAssessmentMethod", Namespace = "RU_NAV/v1")]
    public enum EnumAssessmentMethod
    {
        /// <summary>
        /// MethodA is negative and MethodB is zero, so zero is a real method here and does not mean
        /// unset.
        /// </summary>
        [EnumMember]
        MethodA = -1, //Old Method A without PSM consideration
        [EnumMember]
        MethodB = 0,
        [EnumMember]
        SP_A = 1,

        [EnumMember]
        SP_B = 2,

        [EnumMember]
        UP_A = 3,

        [EnumMember]
        UP_B = 4,
        // Names the rule bases use.
        Deck_Cb_096 = 5,
        Default = 6,
        RESIDUAL_STRENGTH_RIGAFKR = 7,
        RESIDUAL_STRENGTH_RIGAKKS = 8,
        RESIDUAL_STRENGTH_RIGAKR = 9,
        Simplified = 10,
        SimplifiedPrescriptive = 11,
        Tank_Cb_070 = 12,
        Undefined = 13,

        // Further names the RU_NAV rule bases (004) use.
        [EnumMember]
        DNVGLRU = 14
    }
}
