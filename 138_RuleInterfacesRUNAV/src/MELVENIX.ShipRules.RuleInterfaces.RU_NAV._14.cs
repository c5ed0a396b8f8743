/*
 * Names the acceptance criteria set a check is judged against. Values 1 to 7 carry EnumMember and
 * are part of the data contract; 8 to 13 lack it, so DataContractSerializer cannot write them.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H.1.4.1
    /// </summary>
    [DataContract(Name = "EnumAcceptanceCriteriaSet", Namespace = "RU_NAV/v1")]
    public enum EnumAcceptanceCriteriaSet
    {
        [EnumMember]
        AC_S = 1,

        [EnumMember]
        AC_SD = 2,

        [EnumMember]
        AC_I = 3,

        [EnumMember]
        AC_II = 4,

        [EnumMember]
        AC_III = 5,

        [EnumMember]
        AC_IV = 6,

        [EnumMember]
        IACS_UR_S3 = 7,
        // Names the rule bases use.
        Fatigue = 8,
        MaximumExtent = 9,
        PermissibleLoadLimit = 10,
        Plate_Capacity_in_Global_sense = 11,
        Stiffener_Capacity_with_lateral_pressure = 12,
        Stiffener_Capacity_without_lateral_pressure = 13
    }
}
