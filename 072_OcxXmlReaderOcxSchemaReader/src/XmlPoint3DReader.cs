/*
 * Turns an XML point node into a Point3D in metres, with the layout chosen by schema version.
 * Version 2 points carry X, Y and Z child quantities; later versions carry a space-separated
 * coordinates attribute with one shared unit attribute. The quantity reader does all unit
 * conversion.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlPoint3DReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }
    private XmlUnitReader UnitReader { get; }

    public Point3D ReadInMeters(XmlNode pointNode)
    {
        // If a child is absent and comes back null, ReadLengthInMeters returns 0 for that
        // coordinate.
        if (DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2)
        {
            var xNode = FirstOrDefaultChildNode(pointNode, "ocx:X");
            var yNode = FirstOrDefaultChildNode(pointNode, "ocx:Y");
            var zNode = FirstOrDefaultChildNode(pointNode, "ocx:Z");

            return new Point3D(QuantityReader.ReadLengthInMeters(xNode),
                QuantityReader.ReadLengthInMeters(yNode),
                QuantityReader.ReadLengthInMeters(zNode));
        }

        var coordinates = GetCoordinates(pointNode);
        // Anything other than exactly three values, such as an empty attribute or a pair, gives
        // Point3D.Undefined instead of a partial point.
        if (coordinates.Length == 3)
        {
            // This single unit attribute applies to all three coordinates.
            var unit = ReadStringAttribute(pointNode, "unit");
            return new Point3D(QuantityReader.ReadLengthInMeters(coordinates[0], unit),
                QuantityReader.ReadLengthInMeters(coordinates[1], unit),
                QuantityReader.ReadLengthInMeters(coordinates[2], unit));
        }

        return Point3D.Undefined;
    }
    
    public Func<XmlNode, Point3D> ReadInMetersAction => ReadInMeters;

    private double[] GetCoordinates(XmlNode ocxPoint3D)
    {
        // Splits on spaces and drops empty entries, so repeated spaces do no harm, then parses
        // with the invariant culture: "1.5  2 -3" gives [1.5, 2, -3]. A non-numeric token makes
        // double.Parse throw.
        var coordinates = ReadStringAttribute(ocxPoint3D, "coordinates").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Select(p => double.Parse(p, NumberStyles.Any, CultureInfo.InvariantCulture)).ToArray();
        return coordinates;
    }

    public XmlPoint3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        UnitReader = ReaderFactory.Create<XmlUnitReader>();
    }
}
