namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.3 
    /// </summary>
    [DataContract(Name = "EnumPlateBucklingResultValid", Namespace = "RU_NAV/v1")]
    public enum EnumPlateBucklingResultValid
    {
        /// <summary>
        /// No is 0, so an unassigned value reads as not valid.
        /// </summary>
        [EnumMember]
        No = 0,

        [EnumMember]
        Yes = 1,

        [EnumMember]
        ForCxOnly = 2,

        // The names the RU_NAV results writer (004) tests a result by; the RUShip plate buckling task sets the
        // values 0 (not valid) and 1 (valid) it tells apart.
        Invalid = No,
        Valid = Yes
    }
}
