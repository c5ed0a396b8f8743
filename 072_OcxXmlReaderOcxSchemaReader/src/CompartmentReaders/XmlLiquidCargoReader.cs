using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads liquid cargo from the specified 'ocxLiquidCargo' xml node, which is indata from OCX document.
/// The 'ocxLiquidCargo' xml node is typically supplied as part of the call to <seealso cref="XmlCompartmentReader"/>
/// </summary>
public class XmlLiquidCargoReader : OcxEntityReaderBase<LiquidCargo>
{
    private XmlQuantityReader QuantityReader { get; }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlLiquidCargoReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlLiquidCargoReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }

    /// <summary>
    /// Read xml node describing liquid cargo into @OcxLiquidCargo
    /// </summary>
    /// <param name="ocxLiquidCargo">input ocx xml node describing liquid cargo</param>
    protected override LiquidCargo ReadData(XmlNode ocxLiquidCargo)
    {
        // An absent type attribute reads as an empty string and falls back to
        // LiquidCargoNotDefined when it does not parse.
        var stringAttributeValue = ReadStringAttribute(ocxLiquidCargo, OcxAttribute.LiquidCargoType, "");
        var parsedValue = default(LiquidCargoType);

        // Density is read here without a schema version check, unlike bulk cargo, and without a
        // unit conversion; carriage pressure is converted to MPa.
        return new()
        {
            Density = ReadXmlItem(ocxLiquidCargo, OcxElement.Density, QuantityReader.ReadQuantityAction),
            CarriagePressureInMPa = ReadXmlItem(ocxLiquidCargo, OcxElement.CarriagePressure, QuantityReader.ReadPressureInMPaAction),
            LiquidCargoType = LiquidCargoTypeParser.TryParse(stringAttributeValue, out parsedValue) ? parsedValue : LiquidCargoType.Invalid
        };
    }
}
