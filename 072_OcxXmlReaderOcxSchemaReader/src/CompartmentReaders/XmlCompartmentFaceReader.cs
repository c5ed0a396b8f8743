using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads @CompartmentFace from the specified 'ocxSchemaCompartmentFace' xml node, which is indata from OCX document.
/// The 'ocxSchemaCompartmentFace' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlCompartmentFaceReader : OcxEntityReaderBase<CompartmentFace>
{
    private readonly XmlContour3DReader _contour3DReader;
    private readonly XmlUnboundedGeometryReader _unboundedGeometryReader;

    /// <summary>
    /// Read an xml node from the schema OCX, translates it into @OcxCompartmentFace concept
    /// </summary>
    /// <param name="dexSchemaCompartmentFace"> Input as xml node to the compartment</param>
    protected override CompartmentFace ReadData(XmlNode dexSchemaCompartmentFace) => XmlInvokeAndHandleExceptions(ReadCompartmentFace, dexSchemaCompartmentFace);

    /// <summary>
    /// Returns name of read entity i.e. @CompartmentFace
    /// </summary>
    protected override string ErrorMessageObjectType() => "CompartmentFace";

    private CompartmentFace ReadCompartmentFace(XmlNode dexSchemaCompartmentFace)
    {
        // The face boundary is read directly from the face node as a 3D contour.
        var faceBoundaryCurve = ReadXmlItem(dexSchemaCompartmentFace, OcxElement.FaceBoundaryCurve, _contour3DReader.ReadAction);

        // Two layouts are accepted: geometry wrapped in an UnboundedGeometry child, or geometry
        // placed directly under the face node.
        var tryToGetUnboundedGeometryNode = TryToGetChildNode(dexSchemaCompartmentFace, OcxElement.UnboundedGeometry, out var unboundedGeometryNode);

        // When the wrapper element is missing, the face node itself is handed to the geometry
        // reader, which then looks for surface elements among the face's own children.
        var unboundedGeometry = tryToGetUnboundedGeometryNode 
            ? _unboundedGeometryReader.ReadAction(unboundedGeometryNode!) 
            : _unboundedGeometryReader.ReadAction(dexSchemaCompartmentFace);

        return new CompartmentFace
        {
            FaceBoundaryCurve = faceBoundaryCurve,
            Surface = unboundedGeometry
        };
    }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlCompartmentFaceReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlCompartmentFaceReader( OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) 
        : base(dexDocumentContainer, factory)
    {
        _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
        _unboundedGeometryReader = ReaderFactory.Create<XmlUnboundedGeometryReader>();
    }
}
