/*
 * Reads a rectangular hole shape into a Rectangular object with height, width and fillet radius in
 * metres, using the quantity reader for each length.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlRectangularReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : OcxSchemaReaderBase(dexDocumentContainer, factory)
{
    private XmlQuantityReader QuantityReader { get; } = factory.Create<XmlQuantityReader>();

    private Rectangular ReadInMeters(XmlNode rectangular)
    {
        var height = this.ReadXmlItem(rectangular, "ocx:Height", QuantityReader.ReadLengthInMetersAction);
        var width = this.ReadXmlItem(rectangular, "ocx:Width", QuantityReader.ReadLengthInMetersAction);
        // A missing FilletRadius child falls back to half the smaller side: height 0.4 and width
        // 0.3 give 0.15.
        var filletRadius = TryToGetChildNode(rectangular, "ocx:FilletRadius", out var filletRadiusNode)
            ? QuantityReader.ReadLengthInMetersAction(filletRadiusNode)
            : GetDefaultFilletRadius(height, width);

        return new Rectangular
        {
            Height = height,
            FilletRadius = filletRadius,
            Width = width,
        };
    }

    private static double GetDefaultFilletRadius(double height, double width)
    {
        return Math.Min(width, height) * 0.5;
    }
        
    public Func<XmlNode, Rectangular> ReadInMetersAction => ReadInMeters;
}
