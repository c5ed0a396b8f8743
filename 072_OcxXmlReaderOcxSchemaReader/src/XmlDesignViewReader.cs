/*
 * Reads a design view: its vessel reference, its occurrences and occurrence groups, and then the
 * node's own attributes. The reference element is named RootRef in V2 documents and VesselRef in
 * other versions, and in either case its attributes end up in one EntityRefBase.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlDesignViewReader : OcxEntityReaderBase<DesignView>
    {
        private XmlOccurrenceReader OccurrenceReader { get; }

        private XmlOccurrenceGroupReader OccurrenceGroupReader { get; }

        protected override DesignView ReadData(XmlNode designViewNode)
        {
            // A null node gives an empty DesignView instead of being read further.
            if (designViewNode == null)
            {
                return new DesignView();
            }
            var vesselRef = new EntityRefBase();
            // Only the attributes of the reference element are read; none of its child content is
            // taken.
            if (DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2)
            {
                ReadXmlAttributes(FirstOrDefaultChildNode(designViewNode, "ocx:RootRef"), vesselRef);
            }
            else
            {
                ReadXmlAttributes(FirstOrDefaultChildNode(designViewNode, "ocx:VesselRef"), vesselRef);
            }

            // RootRef and VesselRef hold the same object, so a change made through one shows
            // through the other.
            var designView = new DesignView
            {
                RootRef = vesselRef,
                VesselRef = vesselRef,
                Occurrences = ReadXmlCollection(designViewNode, "ocx:Occurrence", OccurrenceReader.ReadAction),
                OccurrenceGroups = ReadXmlCollection(designViewNode, "ocx:OccurrenceGroup", OccurrenceGroupReader.ReadAction)
            };

            // The design view node's own attributes are applied last, on top of the object built
            // above.
            ReadXmlAttributes(designViewNode, designView);

            return designView;
        }

        public XmlDesignViewReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            OccurrenceReader = ReaderFactory.Create<XmlOccurrenceReader>();
            OccurrenceGroupReader = ReaderFactory.Create<XmlOccurrenceGroupReader>();
        }
    }
}
