using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads BulkCargo conecpt from the specified 'ocxBulkCargo' xml node, which is indata from OCX document.
/// The 'ocxBulkCargo' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlBulkCargoReader : OcxEntityReaderBase<BulkCargo>
{

    private XmlQuantityReader QuantityReader { get; }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlBulkCargoReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlBulkCargoReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }

    /// <summary>
    /// Reads xml node describing an ocx BulkCargo into an @BulkCargo concept
    /// </summary>
    /// <param name="ocxBulkCargo">input ocx xml node describing a load</param>
    protected override BulkCargo ReadData(XmlNode ocxBulkCargo)
    {
        // An absent attribute reads as an empty string, which is passed to the parser like any
        // other text and falls through to BulkCargoNotDefined if the parser rejects it.
        var stringAttributeValue = ReadStringAttribute(ocxBulkCargo, OcxAttribute.BulkCargoType, "");
        // The default enum value is only a placeholder for the ref argument; it is never stored
        // unless TryParse succeeds.
        var parsedValue = default(BulkCargoType);

        // Density is read only when the document schema version is at or above the 4.0.6
        // threshold; older documents get NaN, so consumers must test with double.IsNaN rather than
        // comparing to zero.
        return new()
        {
            Permeability = ReadXmlItem(ocxBulkCargo, OcxElement.Permeability, QuantityReader.ReadQuantityAction),
            StowageFactorInM3 = ReadXmlItem(ocxBulkCargo, OcxElement.StowageFactor, QuantityReader.ReadQuantityAction),
            AngleOfResponseInDeg = ReadXmlItem(ocxBulkCargo, OcxElement.AngleOfRepose, QuantityReader.ReadAngleInDegAction),
            BulkCargoType = BulkCargoTypeParser.TryParse(stringAttributeValue, out parsedValue) ? parsedValue : BulkCargoType.Invalid,
            DensityInSiUnits = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
              ? ReadXmlItem(ocxBulkCargo, OcxElement.Density, QuantityReader.ReadDensityInSIAction)
              : double.NaN
        };
    }
}
