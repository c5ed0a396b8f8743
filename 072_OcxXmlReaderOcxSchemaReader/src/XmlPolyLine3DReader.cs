/*
 * Reads the points of a polyline node as a list of Point3D in metres. Each point is parsed by the
 * point reader and so follows that reader's version-specific layout.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlPolyLine3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : OcxSchemaReaderBase(dexDocumentContainer, factory)
{
    private XmlPoint3DReader Point3DReader { get; } = factory.Create<XmlPoint3DReader>();
    private Func<XmlNode, Point3D> ReadAction => x => Point3DReader.ReadInMeters(x);

    public List<OBBEBEX.One.Geometry.Point3D> ReadToLocal3D(XmlNode dexPolyLine3D)
    {
        // Version 2 wraps the points in an ocx:Point3DList child; other versions place the
        // ocx:Point3D elements directly under the polyline node.
        if (DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2)
        {
            var polyLineNode = FirstOrDefaultChildNode(dexPolyLine3D, "ocx:Point3DList");
            var ocxPointList = this.ReadXmlCollection(polyLineNode, "ocx:Point3D", ReadAction, false);
            return ocxPointList;
        }
        else
        {
            var ocxPointList = this.ReadXmlCollection(dexPolyLine3D, "ocx:Point3D", ReadAction, false);
            return ocxPointList;
        }
    }
}
