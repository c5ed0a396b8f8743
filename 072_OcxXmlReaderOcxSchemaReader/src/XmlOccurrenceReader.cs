/*
 * Builds an Occurrence model object from one occurrence XML element, branching on the document's
 * schema version. For V2 documents the children come from generic ChildRef elements, and the
 * instance reference is read by XmlEntityRefReader and converted to an OcxItemPtr. For every other
 * version the children are gathered from a fixed set of typed reference elements, and Type and
 * Name come from attributes. The one OcxItemPtr reader created in the constructor parses every
 * child reference, and common XML attributes are applied last in both branches.
 */
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader.AttributesReaders;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlOccurrenceReader : OcxEntityReaderBase<Occurrence>
{
    
    private XmlOcxItemPtrReader ItemPtrReader { get; }

    protected override Occurrence ReadData(XmlNode dexOccurrence)
    {
        var occurrence = new Occurrence();
        
        if (DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2)
        {
            occurrence.ChildRef = ReadXmlCollection(dexOccurrence, "ocx:ChildRef", ItemPtrReader.ReadAction);

            var entityRef = new EntityRefBase();
            // The entity-ref reader fills this base object in place, and ToDerived then produces
            // the OcxItemPtr that InstanceRef holds.
            new XmlEntityRefReader(entityRef, dexOccurrence, DexDocumentContainer, ReaderFactory).Read();
            occurrence.InstanceRef = entityRef.ToDerived<EntityRefBase, OcxItemPtr>(true);

            // A missing or unparsable refType yields RefType.Invalid instead of failing the
            // read.
            occurrence.InstanceRef.RefType = RefTypeParser.TryParse(ReadStringAttribute(dexOccurrence, "ocx:refType", ""), out var refType) ? refType : RefType.Invalid;
        }
        else
        {
            // Children are appended one element type at a time in this fixed order, so the list is
            // grouped by type (brackets, edge reinforcements, lug plates, pillars, plates,
            // stiffeners, seams, then holes) rather than interleaved.
            var childRefList = new List<OcxItemPtr>();
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:BracketRef", ItemPtrReader.ReadAction));
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:EdgeReinforcementRef", ItemPtrReader.ReadAction));
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:LugPlateRef", ItemPtrReader.ReadAction));
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:PillarRef", ItemPtrReader.ReadAction));
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:PlateRef", ItemPtrReader.ReadAction));
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:StiffenerRef", ItemPtrReader.ReadAction));
            childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:SeamRef", ItemPtrReader.ReadAction));

            // Documents at V3 or later name hole references HoleContourRef and earlier ones use
            // HoleRef, so exactly one of the two element names is read.
            if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V3))
            {
                childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:HoleContourRef", ItemPtrReader.ReadAction));
            }
            else
            {
                childRefList.AddRange(ReadXmlCollection(dexOccurrence, "ocx:HoleRef", ItemPtrReader.ReadAction));    
            }

            occurrence.ChildRef = childRefList;
            // A missing type or name attribute leaves an empty string, not null.
            occurrence.Type = ReadStringAttribute(dexOccurrence, "type", "");
            occurrence.Name = ReadStringAttribute(dexOccurrence, "name", "");
        }

        ReadXmlAttributes(dexOccurrence, occurrence);

        return occurrence;
    }

    public XmlOccurrenceReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        ItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
