namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    /// <summary>
    /// H2.1.6
    /// </summary>
    [DataContract(Name = "EnumStiffenerBucklingMode", Namespace = "RU_NAV/v1")]
    public enum EnumStiffenerBucklingMode
    {
        /// <summary>
        /// Only two modes, 1 and 2; 0 is not a mode.
        /// </summary>
        [EnumMember]
        SI = 1,

        [EnumMember]
        PI = 2,
        // Names the rule bases use.
        ALS = 3,
        Sidesway = 4,
        TorsionalWeakAxis = 5,
        Tripping = 6,
        ULS = 7,
        // The SI and PI modes as the RU_NAV RUShip stiffener buckling task (004) names them (its own codes "SI"/"PI").
        SideOfStiffener = SI,
        PlatingOnSideOfStiffener = PI
    }
}
