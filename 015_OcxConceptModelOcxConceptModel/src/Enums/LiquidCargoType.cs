#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    /// <summary>
    /// Cargo names are used as spelled here and must match exactly when mapped by name. Values are
    /// implicit, from ealcohol = 0 up to eunspecified = 23.
    /// </summary>
    public enum LiquidCargoType
    {
        ealcohol,
        eammonia,
        easphalt,
        eaviation_oil,
        ecaustic_soda,
        ecement,
        echemichal,
        ecrude_oil,
        eedible_oil,
        efuel_oil,
        efresh_water,
        ehydroclorid_acid,
        elubricationg_oil,
        emethanol,
        emolasses,
        eproduct_oil,
        esalt_water,
        esullage,
        esludge,
        esulphur,
        evegetable_oil,
        ewater_ballast,
        ewine,
        eunspecified,
        /// <summary>
        /// Pinned to -1, so Invalid stays distinct from every cargo; the default value is ealcohol
        /// (0), not Invalid.
        /// </summary>
        Invalid = -1,
        /// <summary>
        /// The names the import's rule compartment mapping (085 CSRCompartmentTypeHelper) names; no value
        /// read from a file maps to them.
        /// </summary>
        OtherOilProducts = 100, CrudeOil, CargoLiquidASafetyCat1, CargoLiquidDSafetyCat1
    }
}
