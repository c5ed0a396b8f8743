/*
 * Unit definition: id, dimension link, name, symbol and the root units it is built from.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Units
{
    public class Unit
    {
        public string Id { get; set; }
        public string DimensionUrl { get; set; }
        public string UnitName { get; set; }
        public string UnitSymbol { get; set; }
        public List<EnumeratedRootUnit> RootUnits { get; set; }
    }
}
