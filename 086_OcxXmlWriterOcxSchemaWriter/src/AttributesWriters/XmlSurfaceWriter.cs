/*
 * Writes a surface onto a node: first the geometry-representation layer, then an optional
 * SurfaceArea element, then any face boundary curves as FaceBoundaryCurve children through
 * XmlOcxCurve3DWriter.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlSurfaceWriter(
    SurfaceBase surfaceConcept,
    XmlNode node,
    IOcxWriterFactory factory,
    IOcxLogger logger)
    : XmlAttributeWriterBase<SurfaceBase>(surfaceConcept, node, factory, logger)
{
    public override void Write()
    {
        new XmlGeometryRepresentationWriter(Concept, Node, WriterFactory, Logger).Write();

        WriteAreaInMeters();
    }

    private void WriteAreaInMeters()
    {
        // Areas at or below 1E-06 are treated as zero and left out; the element takes the ocx
        // namespace of the document.
        if (Concept.AreaInMeters.HasValue && Concept.AreaInMeters > 1E-06)
        {
            var element = Node.OwnerDocument.CreateElement("ocx:SurfaceArea", Node.GetNamespaceOfPrefix("ocx"));
            // Invariant culture keeps the decimal point fixed, so 12.5 is written as 12.5 even
            // where the current culture would give 12,5.
            element.InnerText = Concept.AreaInMeters.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Node.AppendChild(element);
        }

        // A null list makes the comparison false, so both a null and an empty list skip the
        // boundary writer.
        if (Concept.FaceBoundaryCurve?.Count > 0)
            WriterFactory.Create<XmlOcxCurve3DWriter>(Node).Write(Concept.FaceBoundaryCurve, "FaceBoundaryCurve");
    }
}
