/*
 * Names the kind of structural component a rule applies to; only 1 to 7 carry EnumMember.
 * Stiffener is 2 here but 5 in EnumStiffenerCategory, and CorrugatedBulkhead is 7 here but 2 in
 * EnumStructureTypeForReductionFactor, so these do not carry across by integer.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H.1.4.1, 4.2.2.4, 4.2.2.5, 7.9.4
    /// </summary>
    [DataContract(Name = "EnumStructuralComponent", Namespace = "RU_NAV/v1")]
    public enum EnumStructuralComponent
    {
        [EnumMember]
        Plate = 1,

        [EnumMember]
        Stiffener = 2,

        [EnumMember]
        StiffenedPanel = 3,

        [EnumMember]
        Strut = 4,

        [EnumMember]
        Pillar = 5,

        [EnumMember]
        CrossTie = 6,

        [EnumMember]
        CorrugatedBulkhead = 7,
        // Names the rule bases use.
        BoxGirders = 8,
        CorrugatedDeckPanel = 9,
        LateralPressureGirders = 10,
        LongitudinalStrength = 11,
        PrimarySupportingMembers = 12,
        StiffenedDeckPanels = 13,
        TransverseStrength = 14
    }
}
