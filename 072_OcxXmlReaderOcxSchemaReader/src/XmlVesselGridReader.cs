/*
 * Builds a VesselGrid by reading every XGrid, YGrid and ZGrid child of a node, using one reader
 * per axis.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlVesselGridReader : OcxSchemaReaderBase
{
    /// <summary>
    /// The three axis readers are created once through the factory in the constructor and reused
    /// for every vessel grid read.
    /// </summary>
    private XmlXGridReader XmlXGridReader { get; }
    private XmlYGridReader YGridReader { get; }
    private XmlZGridReader ZGridReader { get; }

    public VesselGrid Read(XmlNode ocxVesselGrid) =>
        new()
        {
            XGrid = ReadXmlCollection(ocxVesselGrid, OcxSchemaTag.XGrid, XmlXGridReader.ReadAction),
            YGrid = ReadXmlCollection(ocxVesselGrid, OcxSchemaTag.YGrid, YGridReader.ReadAction),
            ZGrid = ReadXmlCollection(ocxVesselGrid, OcxSchemaTag.ZGrid, ZGridReader.ReadAction)
        };

    /// <summary>
    /// Exposes Read as a delegate, the same way each axis reader's ReadAction is passed to
    /// ReadXmlCollection above.
    /// </summary>
    public Func<XmlNode, VesselGrid> ReadAction => Read;

    public XmlVesselGridReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        XmlXGridReader = ReaderFactory.Create<XmlXGridReader>();
        YGridReader = ReaderFactory.Create<XmlYGridReader>();
        ZGridReader = ReaderFactory.Create<XmlZGridReader>();
    }
}
