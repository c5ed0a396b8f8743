// ReSharper disable once CheckNamespace
namespace OcxXmlWriter.OcxSchemaWriter
{
    using OcxConceptModel.Interfaces;
    using OcxConceptModel.OcxConceptModel.DesignView;
    using System.Xml;

    /// <summary>
    /// Writes a DesignView element with an optional VesselRef child carrying the reference's
    /// attributes, followed by OccurrenceGroup and Occurrence lists. Each list is handled by a
    /// writer created on the design view node.
    /// </summary>
    public class XmlDesignViewWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<OcxConceptModel.OcxConceptModel.DesignView.DesignView>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(OcxConceptModel.OcxConceptModel.DesignView.DesignView designView, string nodeName)
        {
            XmlNode designViewNode = GetChildNode(nodeName, null);

            // A null VesselRef leaves the element out rather than writing an empty one.
            if(designView.VesselRef != null)
            {
                XmlNode vesselRefNode = GetChildNode("VesselRef", designViewNode);
                WriteXmlAttributes(vesselRefNode, designView.VesselRef);
            }

            // Only null is tested here, so an empty list still reaches WriteOcxCollection.
            if (designView.OccurrenceGroups != null)
            {
                var occurrenceGroupWriter = WriterFactory.Create<XmlOccurrenceGroupWriter>(designViewNode);
                WriteOcxCollection(designView.OccurrenceGroups, "OccurrenceGroup", occurrenceGroupWriter.Write);
            }

            if (designView.Occurrences != null)
            {
                var occurrenceWriter = WriterFactory.Create<XmlOccurrenceWriter>(designViewNode);
                WriteOcxCollection(designView.Occurrences, "Occurrence", occurrenceWriter.Write);
            }

            // The design view's own attributes are written after its children, while most writers
            // here set them first.
            WriteXmlAttributes(designViewNode, designView);
        }
    }
}
