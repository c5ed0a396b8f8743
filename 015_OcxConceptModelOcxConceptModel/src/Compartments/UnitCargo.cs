/*
 * Holds only the kind of unit cargo, as a UnitCargoType.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    public class UnitCargo
    {
        public UnitCargoType UnitCargoType { get; set; }
    }
}
