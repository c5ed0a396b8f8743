/*
 * Looks up unitsml unit definitions held in the document container by their id.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System.Linq;
using OCX_Schema.unitsml;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class UnitReader : OcxSchemaReaderBase
    {
        public string ReadUnitName(string unitId)
        {
            var unit = ReadUnit(unitId);

            // The first unit name is lower-cased with the invariant culture, so "Meter" becomes
            // "meter".
            return unit.UnitName.First.Value.ToLowerInvariant();
        }

        public UnitType ReadUnit(string unitId)
        {
            // LINQ First throws InvalidOperationException when no unit has the given id.
            return DexDocumentContainer.Units.First(x => x.id.Value == unitId);
        }

        public UnitReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory) { }
    }
}
