/*
 * Names where a PSM tripping bracket sits. DeckAndBottom (1) and DeckOrBottom (4) are separate
 * values, as are the And and Or bulkhead forms, and only 0 to 2 are contract members.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.7
    /// </summary>
    [DataContract(Name = "EnumPSMLocTripBracket", Namespace = "RU_NAV/v1")]
    public enum EnumPSMLocTripBracket
    {
        [EnumMember]
        Undefined = 0,

        [EnumMember]
        DeckAndBottom = 1,

        [EnumMember]
        BulkheadsAndSide = 2,
        // Names the rule bases use.
        BulkheadsOrSide = 3,
        DeckOrBottom = 4,
        None = 5
    }
}
