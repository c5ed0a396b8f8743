/*
 * Reads the document's unit definitions into the container's UnitSet, then answers lookups of a
 * unit by id against that set.
 */
using System.Linq;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Units;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlUnitReader : OcxSchemaReaderBase
{
    private XmlEnumeratedRootUnitReader EnumeratedRootUnitReader { get; }

    public void ReadUnitSet(XmlNode node)
    {
        // Replaces any previous UnitSet. ToList reads all units and their root units eagerly, so
        // ReadUnit sees the complete set. A missing UnitName element gives an empty name. The
        // symbol comes from the UnitSymbol child's type attribute, and root units come from each
        // EnumeratedRootUnit under RootUnits.
        DexDocumentContainer.UnitSet = GetChildNodes(node, OcxSchemaTag.Unit)
            .Select(unitNode => new Unit
            {
                Id = ReadStringAttribute(unitNode, OcxXmlTag.XmlId),
                DimensionUrl = ReadStringAttribute(unitNode, OcxXmlTag.DimensionUrl),
                UnitName = FirstOrDefaultChildNode(unitNode, OcxSchemaTag.UnitName)?.InnerText ?? "",
                UnitSymbol = ReadStringAttribute(FirstOrDefaultChildNode(unitNode, OcxSchemaTag.UnitSymbol),"type"),
                RootUnits = GetChildNodes(FirstOrDefaultChildNode(unitNode, OcxSchemaTag.RootUnits),
                    OcxSchemaTag.EnumeratedRootUnit)
                .Select(n => EnumeratedRootUnitReader.Read(n)).ToList()
            }).ToList();
    }

    /// <summary>
    /// Must be called after ReadUnitSet. An unknown id returns null, and when ids repeat, the first
    /// one listed wins.
    /// </summary>
    public Unit ReadUnit(string unitId)
    {
        return DexDocumentContainer.UnitSet.FirstOrDefault(x => x.Id == unitId);
    }

    public XmlUnitReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        EnumeratedRootUnitReader = factory.Create<XmlEnumeratedRootUnitReader>();
    }
}
