/*
 * Names the ship region a scantling is assessed in, with values 1 to 4 and no zero member, so
 * default(EnumScantlingArea) has no name.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.1.3
    /// </summary>
    [DataContract(Name = "EnumScantlingArea", Namespace = "RU_NAV/v1")]
    public enum EnumScantlingArea
    {
        [EnumMember]
        MachinerySpace = 1,

        [EnumMember]
        ForwardPart = 2,

        [EnumMember]
        AftPart = 3,

        [EnumMember]
        Elsewhere = 4
    }
}
