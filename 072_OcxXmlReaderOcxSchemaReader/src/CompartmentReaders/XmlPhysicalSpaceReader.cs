using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.CompartmentReaders;

/// <summary>
/// Reads machinery space from the specified 'ocxSchemaPhysicalSpace' xml node, which is indata from OCX document.
/// The 'ocxSchemaPhysicalSpace' xml node is typically supplied as part of the call to <seealso cref="XmlStructureModelReader"/>
/// </summary>
public class XmlPhysicalSpaceReader : OcxEntityReaderBase<PhysicalSpace>
{
    private readonly XmlCompartmentPropertiesReader _compartmentPropertiesReader;
    private readonly XmlCellReader _cellReader;
    private readonly XmlCrossFlowReader _crossFlowReader;
    private readonly XmlUnitCargoReader _unitCargoReader;
    private readonly XmlBulkCargoReader _bulkCargoReader;
    private readonly XmlLiquidCargoReader _liquidCargoReader;
    private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;

    /// <summary>
    /// Read an xml node from the schema OCX, translates it into @OcxPhysicalSpace concept
    /// </summary>
    /// <param name="ocxSchemaPhysicalSpace"> Input as xml node to the compartment</param>
    protected override PhysicalSpace ReadData(XmlNode ocxSchemaPhysicalSpace)
    {
        var ocxSchemaPhysicalSpaceStructure = XmlInvokeAndHandleExceptions(ReadPhysicalSpace, ocxSchemaPhysicalSpace);

        ReadXmlAttributes(ocxSchemaPhysicalSpace, ocxSchemaPhysicalSpaceStructure);

        return ocxSchemaPhysicalSpaceStructure;
    }

    /// <summary>
    /// Returns name of read entity i.e. @PhysicalSpace
    /// </summary>
    protected override string ErrorMessageObjectType()
        => "PhysicalSpace";

    /// <summary>
    /// The purpose is always parsed as an enum name, without the schema-version ISO branch used for
    /// compartments, so a 4.0.3+ ISO code that TryParse rejects ends up as NotDefined.
    /// </summary>
    private PhysicalSpace ReadPhysicalSpace(XmlNode ocxSchemaPhysicalSpace)
    {
        var stringAttributeValue = ReadStringAttribute(ocxSchemaPhysicalSpace, OcxAttribute.CompartmentPurpose, "");
        var compartmentPurpose = default(CompartmentPurpose);

        // A physical space holds cells and cross-flows instead of compartment faces; cells and
        // cross-flows are collections, the cargo kinds and the external geometry reference are
        // single optional items.
        return new()
        {
            CompartmentPurpose = CompartmentPurposeParser.TryParse(stringAttributeValue, out compartmentPurpose) ? compartmentPurpose : CompartmentPurpose.Invalid,
            CompartmentProperties = ReadXmlItem(ocxSchemaPhysicalSpace, OcxElement.CompartmentProperties, _compartmentPropertiesReader.ReadAction),
            Cell = ReadXmlCollection(ocxSchemaPhysicalSpace, OcxElement.Cell, _cellReader.ReadAction),
            CrossFlow = ReadXmlCollection(ocxSchemaPhysicalSpace, OcxElement.CrossFlow, _crossFlowReader.ReadAction),
            UnitCargo = ReadXmlItem(ocxSchemaPhysicalSpace, OcxElement.UnitCargo, _unitCargoReader.ReadAction),
            BulkCargo = ReadXmlItem(ocxSchemaPhysicalSpace, OcxElement.BulkCargo, _bulkCargoReader.ReadAction),
            LiquidCargo = ReadXmlItem(ocxSchemaPhysicalSpace, OcxElement.LiquidCargo, _liquidCargoReader.ReadAction),
            ExternalGeometryRef = ReadXmlItem(ocxSchemaPhysicalSpace, OcxElement.ExternalGeometryRef, _externalGeometryRefReader.ReadAction)
        };
    }

    /// <summary>
    /// Creates a new instance of an <see cref="XmlPhysicalSpaceReader"/>.
    /// </summary>
    /// <param name="dexDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlPhysicalSpaceReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        // Child readers are created once per instance through the factory and reused for every
        // space this reader handles.
        _compartmentPropertiesReader = ReaderFactory.Create<XmlCompartmentPropertiesReader>();
        _cellReader = ReaderFactory.Create<XmlCellReader>();
        _crossFlowReader = ReaderFactory.Create<XmlCrossFlowReader>();
        _unitCargoReader = ReaderFactory.Create<XmlUnitCargoReader>();
        _bulkCargoReader = ReaderFactory.Create<XmlBulkCargoReader>();
        _liquidCargoReader = ReaderFactory.Create<XmlLiquidCargoReader>();
        _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
    }
}
