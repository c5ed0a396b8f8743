using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads Compartment from the specified 'ocxSchemaCompartment' xml node, which is indata from OCX document.
/// The 'ocxSchemaCompartment' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlCompartmentReader : OcxEntityReaderBase<Compartment>
{
    private readonly XmlCompartmentFaceReader _compartmentFaceReader;
    private readonly XmlCompartmentPropertiesReader _compartmentPropertiesReader;
    private readonly XmlUnitCargoReader _unitCargoReader;
    private readonly XmlBulkCargoReader _bulkCargoReader;
    private readonly XmlLiquidCargoReader _liquidCargoReader;
    private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;

    /// <summary>
    /// Read an xml node from the schema OCX, translates it into @OcxCompartment concept
    /// </summary>
    /// <param name="dexSchemaCompartment"> Input as xml node to the compartment</param>
    protected override Compartment ReadData(XmlNode dexSchemaCompartment)
    {
        // Content is read inside the exception wrapper before the base attributes, so ids and
        // names land on the object that is returned.
        var compartment = XmlInvokeAndHandleExceptions(ReadCompartment, dexSchemaCompartment);

        ReadXmlAttributes(dexSchemaCompartment, compartment);

        return compartment;
    }

    /// <summary>
    /// Returns name of read entity i.e. @Compartment
    /// </summary>
    protected override string ErrorMessageObjectType()
        => "Compartment";

    private Compartment ReadCompartment(XmlNode ocxSchemaCompartment)
    {
        // An absent purpose attribute reads as an empty string and goes through the same
        // conversion path as any other value.
        var stringAttributeValue = ReadStringAttribute(ocxSchemaCompartment, OcxAttribute.CompartmentPurpose, "");

        CompartmentPurpose compartmentPurpose;
        var parsedValue = default(CompartmentPurpose);
        // Schema 4.0.3 and later store the purpose as an ISO-style code, so a different converter
        // is used; earlier documents hold enum names handled by TryParse.
        if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32))
        {
            // ConvertISO produces the value directly, with no fallback here; any default for
            // unknown codes comes from the converter itself.
            compartmentPurpose = CompartmentPurposeParser.ConvertISO(stringAttributeValue);
        }
        else
        {
            // For older schemas, text that does not parse becomes CompartmentPurpose.Invalid
            // instead of raising an error.
            compartmentPurpose = CompartmentPurposeParser.TryParse(stringAttributeValue, out parsedValue) ? parsedValue : CompartmentPurpose.Invalid;
        }

        // The faces form a collection, while properties, each cargo kind and the external geometry
        // reference are single optional items, so several cargo kinds can coexist on one
        // compartment.
        return new()
        {
            CompartmentPurpose = compartmentPurpose,
            CompartmentFace = ReadXmlCollection(ocxSchemaCompartment, OcxElement.CompartmentFace, _compartmentFaceReader.ReadAction),
            CompartmentProperties = ReadXmlItem(ocxSchemaCompartment, OcxElement.CompartmentProperties, _compartmentPropertiesReader.ReadAction),
            UnitCargo = ReadXmlItem(ocxSchemaCompartment, OcxElement.UnitCargo, _unitCargoReader.ReadAction),
            BulkCargo = ReadXmlItem(ocxSchemaCompartment, OcxElement.BulkCargo, _bulkCargoReader.ReadAction),
            LiquidCargo = ReadXmlItem(ocxSchemaCompartment, OcxElement.LiquidCargo, _liquidCargoReader.ReadAction),
            ExternalGeometryRef = ReadXmlItem(ocxSchemaCompartment, OcxElement.ExternalGeometryRef, _externalGeometryRefReader.ReadAction)
        };
    }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlCompartmentReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlCompartmentReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        _compartmentFaceReader = ReaderFactory.Create<XmlCompartmentFaceReader>();
        _compartmentPropertiesReader = ReaderFactory.Create<XmlCompartmentPropertiesReader>();
        _unitCargoReader = ReaderFactory.Create<XmlUnitCargoReader>();
        _bulkCargoReader = ReaderFactory.Create<XmlBulkCargoReader>();
        _liquidCargoReader = ReaderFactory.Create<XmlLiquidCargoReader>();
        _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
    }
}
