/*
 * Names the end support condition of a stiffener. Only values 1 to 3 carry EnumMember and so
 * belong to the data contract; 4 to 11 lack it, so DataContractSerializer cannot write them.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.2.2
    /// </summary>
    [DataContract(Name = "EnumStiffenerEndSupport", Namespace = "RU_NAV/v1")]
    public enum EnumStiffenerEndSupport
    {
        [EnumMember]
        Simply = 1,

        [EnumMember]
        SimplyFixed = 2,

        [EnumMember]
        FixedFixed = 3,
        // Names the rule bases use.
        CLAMPED_END_SUPPORT = 4,
        Clamped = 5,
        FixedBothEnds = 6,
        FreeRotationAndDisplacement = 7,
        SIMPLE_END_SUPPORT = 8,
        SimpleSupport = 9,
        SimplySupportedBothEnds = 10,
        WeltedOrTapered = 11
    }
}
