/*
 * Writes a 3D curve onto an existing node: first the geometry-representation layer, which in turn
 * writes the description and id attributes, then is2D, then an optional CurveLength quantity.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlCurve3DWriter(
    Curve3DBase curve3DConcept,
    XmlNode node,
    IOcxWriterFactory factory,
    IOcxLogger logger)
    : XmlAttributeWriterBase<Curve3DBase>(curve3DConcept, node, factory, logger)
{
    public override void Write()
    {
        new XmlGeometryRepresentationWriter(Concept, Node, WriterFactory, Logger).Write();
        WriteIs2D();
        WriteLengthInMeters();
    }

    private void WriteIs2D()
    {
        // Lowercasing turns True/False into the XML boolean forms true/false.
        WriteAttribute(Node, "is2D", Concept.Is2D.ToString().ToLower());
    }

    private void WriteLengthInMeters()
    {
        // A curve without a known length gets no CurveLength element.
        if (Concept.LengthInMeters.HasValue)
            WriterFactory.Create<XmlQuantityWriter>(Node).WriteLengthInM("CurveLength", Concept.LengthInMeters.Value);
    }
}
