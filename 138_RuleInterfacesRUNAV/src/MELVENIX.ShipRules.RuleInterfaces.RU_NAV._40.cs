/*
 * Names the PSM location a rule case depends on. The values run 1 to 7 with no zero member, so an
 * unset field of this type holds 0, which is none of these names.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.6.-H.2.1.12
    /// </summary>
    [DataContract(Name = "EnumPSMLocation", Namespace = "RU_NAV/v1")]
    public enum EnumPSMLocation
    {
        [EnumMember]
        DblBottCenterGirder = 1,

        [EnumMember]
        LowerStrakeOfCLWashBulkhead = 2,

        [EnumMember]
        OtherBottGirder = 3,

        [EnumMember]
        BottomFloor = 4,

        [EnumMember]
        PSMOnTankBoundary = 5,

        [EnumMember]
        OtherPrimarySupport = 6,

        [EnumMember]
        SideStringer = 7
    }
}
