using System;
using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;
/// <summary>
/// Decides Xml attributes for the specified concepts
/// </summary>
public class XmlAttributeReaderFactory
{
    private IOcxReaderFactory ReaderFactory { get; }
    private OcxDocumentContainer DocumentContainer { get; }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="readerFactory">Reader factory to be used</param>
    /// <param name="document">Target document to store read data</param>
    public XmlAttributeReaderFactory(IOcxReaderFactory readerFactory, OcxDocumentContainer document)
    {
        ReaderFactory = readerFactory;
        DocumentContainer = document;
    }

    /// <summary>
    /// Decides what reader to create and use
    /// </summary>
    /// <param name="input">The node with a stored Attribute from OCX</param>
    /// <param name="output">The stored concept</param>
    public IXmlAttributeReader Create(XmlNode input, object output)
    {
        // Case order matters because a concept can match several base types; the first matching
        // case wins, so more derived types must stay above their bases. For example, a Curve3DBase
        // that also derives from GeometryRepresentationBase gets the curve reader.
        switch (output)
        {
            case Curve3DBase curve3DConcept:
                return new XmlCurve3DReader(curve3DConcept, input, DocumentContainer, ReaderFactory);
            case SurfaceBase middleSurfaceConcept:
                return new XmlSurfaceReader(middleSurfaceConcept, input, DocumentContainer, ReaderFactory);
            case GeometryRepresentationBase geometryRepresentationConcept:
                return new XmlGeometryRepresentationReader(geometryRepresentationConcept, input, DocumentContainer, ReaderFactory);                
            case EntityBase entityConcept:
                return new XmlEntityReader(entityConcept, input, DocumentContainer, ReaderFactory);
            case EntityRefBase entityRefConcept:
                return new XmlEntityRefReader(entityRefConcept, input, DocumentContainer, ReaderFactory);
            case DescriptionBase descriptionConcept:
                 return new XmlDescriptionReader(descriptionConcept, input, DocumentContainer, ReaderFactory);
            case IdBase idConcept:
                return new XmlIdReader(idConcept, input, DocumentContainer, ReaderFactory);
            default:
                // The message reports the XmlNode type, not the type of the output object that
                // failed to match.
                throw new ArgumentException("Error: input type " + input.GetType() + " not allowed in BaseAttributeReaderFactory.");
        }
    }
}
