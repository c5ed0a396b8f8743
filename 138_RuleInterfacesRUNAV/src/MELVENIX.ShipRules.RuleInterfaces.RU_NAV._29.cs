/*
 * Names the hull girder position. Deck is declared first but Bottom has the lower value, so
 * Enum.GetValues lists Bottom first.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H.2.1.3
    /// </summary>
    [DataContract(Name = "EnumHullGirderStrengthPos", Namespace = "RU_NAV/v1")]
    public enum EnumHullGirderStrengthPos
    {
        [EnumMember]
        Deck = 2,

        [EnumMember]
        Bottom = 1
    }
}
