/*
 * Converts a liquid cargo type string to the matching LiquidCargoType member. Matching is exact
 * and case-sensitive, so any unknown string, including one that differs only in case, maps to
 * Invalid.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Methods
{
    public class LiquidCargoTypeMapper
    {
        public static LiquidCargoType Map(string value)
        {
            switch (value)
            {
                case "ealcohol":         return LiquidCargoType.ealcohol;
                case "eammonia":         return LiquidCargoType.eammonia;
                case "easphalt":         return LiquidCargoType.easphalt;
                case "eaviation_oil":    return LiquidCargoType.eaviation_oil;
                case "ecaustic_soda":    return LiquidCargoType.ecaustic_soda;
                case "ecement":          return LiquidCargoType.ecement;
                // Two spellings are accepted here, and both map to the single member echemichal.
                case "echemichal":
                case "echemical":        return LiquidCargoType.echemichal;
                case "ecrude_oil":       return LiquidCargoType.ecrude_oil;
                case "eedible_oil":      return LiquidCargoType.eedible_oil;
                case "efuel_oil":        return LiquidCargoType.efuel_oil;
                case "efresh_water":     return LiquidCargoType.efresh_water;
                // Both spellings here map to the one member ehydroclorid_acid.
                case "ehydroclorid_acid": 
                case "ehydrochloride_acid": return LiquidCargoType.ehydroclorid_acid;
                case "elubricationg_oil":return LiquidCargoType.elubricationg_oil;
                case "emethanol":        return LiquidCargoType.emethanol;
                case "emolasses":        return LiquidCargoType.emolasses;
                case "eproduct_oil":     return LiquidCargoType.eproduct_oil;
                case "esalt_water":      return LiquidCargoType.esalt_water;
                case "esullage":         return LiquidCargoType.esullage;
                case "esludge":          return LiquidCargoType.esludge;
                case "esulphur":         return LiquidCargoType.esulphur;
                case "evegetable_oil":   return LiquidCargoType.evegetable_oil;
                case "ewater_ballast":   return LiquidCargoType.ewater_ballast;
                case "ewine":            return LiquidCargoType.ewine;
                case "eunspecified":     return LiquidCargoType.eunspecified;
                // A null or empty value also ends up here, because no case matches it.
                default:                 return LiquidCargoType.Invalid;
            }
        }
    }
}
