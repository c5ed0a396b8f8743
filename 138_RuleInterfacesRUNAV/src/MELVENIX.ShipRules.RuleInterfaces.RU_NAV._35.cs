/*
 * Selects one of three moment of inertia kinds, numbered 1 to 3; zero, the default, has no name.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.4
    /// </summary>
    [DataContract(Name = "EnumMomInertiaType", Namespace = "RU_NAV/v1")]
    public enum EnumMomInertiaType
    {
        [EnumMember]
        I_P = 1,

        [EnumMember]
        I_T = 2,

        [EnumMember]
        I_w = 3
    }
}
