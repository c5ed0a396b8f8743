namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.6
    /// </summary>
    [DataContract(Name = "EnumCurvedPlateBucklingCase", Namespace = "RU_NAV/v1")]
    public enum EnumCurvedPlateBucklingCase
    {
        /// <summary>
        /// Case_2a and Case_2b take 2 and 3, so each later case's value is one more than its case
        /// number, e.g. Case_3 is 4.
        /// </summary>
        [EnumMember]
        Case_1 = 1,

        [EnumMember]
        Case_2a = 2,

        [EnumMember]
        Case_2b = 3,

        [EnumMember]
        Case_3 = 4,

        [EnumMember]
        Case_4 = 5
    }
}
