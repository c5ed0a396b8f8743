using OcxConceptModel.Interfaces;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

/// <summary>
/// Base class for Xml writer classes for OCX Entity Concept classes.
/// </summary>
public abstract class XmlAttributeWriterBase<T> : OcxSchemaWriterBase, IXmlAttributeWriter
{
    /// <summary>
    /// The node is passed to the base and also kept here, so derived writers write attributes onto
    /// this same node instead of creating a child.
    /// </summary>
    protected XmlAttributeWriterBase(T concept, XmlNode node, IOcxWriterFactory factory, IOcxLogger logger)
        : base(factory, node, logger)
    {
        Node = node;
        Concept = concept;
    }

    /// <value>The Xml Node to use when writing to Xml</value>
    protected XmlNode Node { get; set; }

    /// <value>The Concept object to read data from when writing to Xml</value>
    protected T Concept { get; set; }

    public abstract void Write();
}
