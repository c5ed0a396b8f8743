/*
 * Reads a 2D polyline node by delegating to the 3D polyline reader, so the result is the same list
 * of Point3D values in metres; no conversion to UV coordinates happens here.
 */
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlPolyLine2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : OcxSchemaReaderBase(dexDocumentContainer, factory)
{
    private XmlPolyLine3DReader PolyLine3DReader { get; } = factory.Create<XmlPolyLine3DReader>();
    
    public List<OBBEBEX.One.Geometry.Point3D> ReadToLocalUv(XmlNode polylineNode)
    {
        var ocxPoint2DList = PolyLine3DReader.ReadToLocal3D(polylineNode);
        return ocxPoint2DList;
    }
}
