/*
 * Reads a rectangular hole with rounded corner ears into a RectangularMickeyMouseEars object. Its
 * height, width, radius and displacement children are each converted to metres, independently,
 * through one quantity reader. ReadInMetersAction exposes the method as a delegate for item
 * readers.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlRectangularMickeyMouseEarsReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : OcxSchemaReaderBase(dexDocumentContainer, factory)
{
    private XmlQuantityReader QuantityReader { get; } = factory.Create<XmlQuantityReader>();

    private RectangularMickeyMouseEars ReadInMeters(XmlNode hole)
    {
        return new RectangularMickeyMouseEars
        {
            HeightInM = this.ReadXmlItem(hole, "ocx:Height", QuantityReader.ReadLengthInMetersAction),
            WidthInM = this.ReadXmlItem(hole, "ocx:Width", QuantityReader.ReadLengthInMetersAction),
            RadiusInM = this.ReadXmlItem(hole, "ocx:Radius", QuantityReader.ReadLengthInMetersAction),
            DisplacementInM = this.ReadXmlItem(hole, "ocx:Displacement", QuantityReader.ReadLengthInMetersAction),
        };
    }
    
    public Func<XmlNode, RectangularMickeyMouseEars> ReadInMetersAction => ReadInMeters;
}
