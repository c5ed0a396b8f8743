/*
 * Picks the attribute writer for a concept object by matching its runtime type against the switch
 * arms in order. It returns a new writer bound to the target node, the shared writer factory and
 * the logger, and the caller then calls Write on it. Input that matches no arm raises an
 * ArgumentException naming its type.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

/// <summary>
/// One writer factory for the ConceptModel.Attribute objects.
/// </summary>
public class XmlAttributeWriterFactory(IOcxWriterFactory writerFactory, IOcxLogger logger)
{
    private IOcxWriterFactory WriterFactory { get; } = writerFactory;
    public IOcxLogger Logger { get; } = logger;

    public IXmlAttributeWriter Create(object input, XmlNode node)
    {
        // The arms run from most to least specific. A curve or surface is also a geometry
        // representation, and every concept here passes down to the description and id writers.
        // Moving IdBase or DescriptionBase higher would catch those objects first and drop their
        // own attributes.
        return input switch
        {
            Curve3DBase curve => new XmlCurve3DWriter(curve, node, WriterFactory, Logger),
            SurfaceBase surface => new XmlSurfaceWriter(surface, node, WriterFactory, Logger),
            GeometryRepresentationBase geometryRepresentation => new XmlGeometryRepresentationWriter(
                geometryRepresentation, node, WriterFactory, Logger),
            EntityBase entity => new XmlEntityWriter(entity, node, WriterFactory, Logger),
            EntityRefBase entityRef => new XmlEntityRefWriter(entityRef, node, WriterFactory, Logger),
            DescriptionBase description => new XmlDescriptionWriter(description, node, WriterFactory, Logger),
            IdBase id => new XmlIdWriter(id, node, WriterFactory, Logger),
            _ => throw new ArgumentException(
                $"Error: input type {input.GetType()} not allowed in XmlAttributeWriterFactory.")
        };
    }
}
