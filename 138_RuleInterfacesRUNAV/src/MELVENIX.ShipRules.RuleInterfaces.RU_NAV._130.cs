namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// CsrNav H.2.1.6
    /// </summary>
    [DataContract(Name = "EnumStiffenerCategory", Namespace = "RU_NAV/v1")]
    public enum EnumStiffenerCategory
    {
        /// <summary>
        /// Values start at 1; PSM is 3 and StiffOnPSM is 4.
        /// </summary>
        [EnumMember]
        Longitudinal = 1,

        [EnumMember]
        Transverse = 2,

        [EnumMember]
        PSM = 3,

        [EnumMember]
        StiffOnPSM = 4,

        // The category the RU_NAV RUShip stiffener buckling task (004) reports.
        [EnumMember]
        Stiffener = 5,

        // The category the stiffener interaction task's variables start from (its CSR-H and RV5 forms, as the RU_NAV
        // form in 004 src/RU_NAV).
        [EnumMember]
        Primary = 6
    }
}
