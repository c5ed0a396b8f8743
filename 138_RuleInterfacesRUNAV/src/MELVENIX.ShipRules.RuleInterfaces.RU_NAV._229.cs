namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Sec 2.2.2  
    /// </summary>
    [DataContract(Name = "EnumStructureTypeForReductionFactor", Namespace = "RU_NAV/v1")]
    public enum EnumStructureTypeForReductionFactor
    {
        /// <summary>
        /// Other is 3, the last value; values start at 1.
        /// </summary>
        [EnumMember]
        VerticallyStiffenedSideShellPanel = 1,

        [EnumMember]
        CorrugatedBulkhead = 2,

        [EnumMember]
        Other = 3,
        // Names the rule bases use.
        AllOtherStructureTypes = 4,
        TankerOrBulkCarrier = 5,

        // Further names the RU_NAV rule bases (004) use.
        [EnumMember]
        PanelOrPlateType3 = 6
    }
}
