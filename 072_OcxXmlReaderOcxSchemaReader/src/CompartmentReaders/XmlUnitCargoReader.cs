using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads unit cargo from the specified 'ocxUnitCargo' xml node, which is indata from OCX document.
/// The 'ocxUnitCargo' xml node is typically supplied as part of the call to <seealso cref="XmlCompartmentReader"/>
/// </summary>
public class XmlUnitCargoReader : OcxEntityReaderBase<UnitCargo>
{

    /// <summary>
    /// Creates a new instance of an <see cref="XmlUnitCargoReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlUnitCargoReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
    }

    /// <summary>
    /// Read xml node describing unit cargo into @OcxUnitCargo
    /// </summary>
    /// <param name="ocxUnitCargo">input ocx xml node describing unit cargo</param>
    protected override UnitCargo ReadData(XmlNode ocxUnitCargo)
    {
        // Only the cargo type is read; unrecognised or absent text becomes UnitCargoNotDefined.
        var stringAttributeValue = ReadStringAttribute(ocxUnitCargo, OcxAttribute.UnitCargoType, "");
        var parsedValue = default(UnitCargoType);

        return new()
        {
            UnitCargoType = UnitCargoTypeParser.TryParse(stringAttributeValue, out parsedValue) ? parsedValue : UnitCargoType.Invalid
        };
    }
}
