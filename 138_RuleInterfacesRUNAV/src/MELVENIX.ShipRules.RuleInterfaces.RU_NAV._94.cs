namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav
    /// Only used to check that allowable stiffness is above actual stiffness.
    /// </summary>
    [DataContract(Name = "EnumPressureActingOn", Namespace = "RU_NAV/v1")]
    public enum EnumPressureActingOn
    {
        /// <summary>
        /// Values start at 1, so 0 means none of these.
        /// </summary>
        [EnumMember]
        StiffenerSide = 1,

        [EnumMember]
        PlateSide = 2,

        [EnumMember]
        Plate = 3,

        // The name the RU_NAV prescriptive plate calculations task (004) starts from.
        [EnumMember]
        Bothsides = 4
    }
}
