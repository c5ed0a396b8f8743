/*
 * Names a plate edge's boundary condition, 1 to 3; zero, the default of an unset field, has no
 * name.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Sec 3.2.1
    /// </summary>
    [DataContract(Name = "EnumPlateBoundary", Namespace = "RU_NAV/v1")]
    public enum EnumPlateBoundary
    {
        [EnumMember]
        freeEdge = 1,

        [EnumMember]
        simplSupport = 2,

        [EnumMember]
        clampedEdge = 3
    }
}
