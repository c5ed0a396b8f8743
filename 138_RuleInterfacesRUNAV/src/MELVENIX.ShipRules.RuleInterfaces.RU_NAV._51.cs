/*
 * Numbers plate types for slenderness checks, 1 to 10, with no zero member. Only 1 to 5 carry
 * EnumMember; Stiffener is 10 here, whereas EnumStiffenerCategory uses 5 and
 * EnumStructuralComponent uses 2.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Just numbering used for MainForeToolTipsForITypes
    /// </summary>
    [DataContract(Name = "EnumPlateTypeSlenderness", Namespace = "RU_NAV/v1")]
    public enum EnumPlateTypeSlenderness
    {
        [EnumMember]
        StrengthDeck = 1,

        [EnumMember]
        HullEnvelope = 2,

        [EnumMember]
        Superstructure = 3,

        [EnumMember]
        DeckHouse = 4,

        [EnumMember]
        InternalStructure = 5,
        // Names the rule bases use.
        ContinuousStraightFlange = 6,
        ContinuousStraightFlangeWithEndBrackets = 7,
        Girder = 8,
        NonContinuousStraightFlange = 9,
        Stiffener = 10
    }
}
