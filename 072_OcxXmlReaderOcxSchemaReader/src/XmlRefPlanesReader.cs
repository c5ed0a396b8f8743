/*
 * Builds a RefPlanes table from an XML node. Its child ocx:RefPlane elements are read by
 * XmlRefPlaneReader, ocx:Origin is read as a point, and isMainSystem is read with true supplied as
 * the extra argument. The origin read here is what ReadGridRef later adds to the plane values.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlRefPlanesReader : OcxEntityReaderBase<RefPlanes>
{
    private readonly XmlPoint3DReader _point3DReader;
    private readonly XmlRefPlaneReader _refPlaneReader;

    protected override RefPlanes? ReadData(XmlNode ocxRefPlanes)
    {
        var refPlanes = new RefPlanes
        {
            RefPlane = ReadXmlCollection(ocxRefPlanes, "ocx:RefPlane", _refPlaneReader.ReadRefPlaneAction),
            Origin = ReadXmlItem(ocxRefPlanes, "ocx:Origin", _point3DReader.ReadInMetersAction),
            IsMainSystem = ReadBoolAttribute(ocxRefPlanes, "isMainSystem", true)
        };
        return refPlanes;
    }
    public XmlRefPlanesReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        _refPlaneReader = ReaderFactory.Create<XmlRefPlaneReader>();
    }
}
