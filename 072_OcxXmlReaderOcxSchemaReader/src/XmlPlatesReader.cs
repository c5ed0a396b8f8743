/*
 * Reads the ocx:Plate children of a composed-of node into a list: the nodes are first filtered by
 * function type, then each remaining node goes through the single XmlPlateReader created in the
 * constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlPlatesReader: OcxEntityReaderBase<List<Plate>>
{
    private readonly XmlPlateReader _plateReader;
    
    protected override List<Plate> ReadData(XmlNode composedOfNode)
    {
        var ocxPlates       = GetChildNodes(composedOfNode, "ocx:Plate");
        var filteredPlateNode = FilterByFunctionType(ocxPlates);
        // ReadPlateAction calls ReadPlate directly rather than the plate reader's ReadData.
        var plates = filteredPlateNode.Select(p => _plateReader.ReadPlateAction(p)).ToList();
        return plates;
    }

    /// <summary>
    /// Uses the same IncludePlates switch as the single-plate reader.
    /// </summary>
    protected override bool IsExcluded() => Filtering?.IncludePlates == false;

    public XmlPlatesReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
    {
        _plateReader = ReaderFactory.Create<XmlPlateReader>();
    }
}
