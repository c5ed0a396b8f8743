/*
 * Reads a ventilator into a Ventilator built on the shared appliance data from ApplianceReader.
 * Coaming height is converted to meters and coaming thickness to millimeters, matching the InM and
 * InMm properties. Most other attributes are copied as the text of their schema enumeration value,
 * with a fixed default when absent. The ventilated space's compartment purpose is instead mapped
 * onto the concept CompartmentPurpose enum by name.
 */
using System;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using OcxSchema = OCX_Schema.ocx;
using DexDataSchema = OCX_Schema.ocxLL;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class VentilatorReader : DexEntityReaderBase<DexDataSchema.Ventilator_T, Ventilator>
{
    private readonly ApplianceReader _applianceReader;
    private readonly QuantityReader _quantityReader;

    protected override Ventilator ReadData(DexDataSchema.Ventilator_T ocxVentilator)
    {
        var coamingHeightInMeters = ReadFirstItem(ocxVentilator.CoamingHeight, _quantityReader.ReadLengthInMetersAction);
        var coamingThicknessInMm = ReadFirstItem(ocxVentilator.CoamingThickness, _quantityReader.ReadLengthInMillimetersAction);

        var appliance = _applianceReader.Read(ocxVentilator);
        // VentilatedSpace is always created, even when no VentilatedSpace element exists. Its
        // purpose comes from the first element's compartmentPurpose text. If that element is
        // missing, First or its attribute is null, or the text names no CompartmentPurpose member,
        // the result is Invalid, because Enum.TryParse returns false for null. Other absent
        // attributes default to eAirPipe for the ventilator type, eNone for the closing type,
        // eSteel for the coaming material, and false for both flags.
        var ventilator = new Ventilator(appliance)
        {
            CoamingHeightInM = coamingHeightInMeters,
            CoamingThicknessInMm = coamingThicknessInMm,
            VentilatedSpace = new VentilatedSpace
            {
                CompartmentPurpose = ocxVentilator.VentilatedSpace.Exists
                    ? Enum.TryParse<CompartmentPurpose>(ocxVentilator.VentilatedSpace.First?.compartmentPurpose?.EnumerationValue.ToString(), out var purpose)
                        ? purpose
                        : CompartmentPurpose.Invalid
                    : CompartmentPurpose.Invalid
            },
            VentilatorType = ocxVentilator.ventilentorType.Exists()
                ? ocxVentilator.ventilentorType.EnumerationValue.ToString()
                : OcxSchema.ventilentorTypeType.EnumValues.eAirPipe.ToString(),
            VentClosingType = ocxVentilator.ventClosingType.Exists()
                ? ocxVentilator.ventClosingType.EnumerationValue.ToString()
                : OcxSchema.ventClosingTypeType.EnumValues.eNone.ToString(),
            AutomaticClosing = ocxVentilator.automaticClosing.Exists() && ocxVentilator.automaticClosing.Value,
            CoamingMaterial = ocxVentilator.coamingMaterial.Exists()
                ? ocxVentilator.coamingMaterial.EnumerationValue.ToString()
                : DexDataSchema.materialType.EnumValues.eSteel.ToString(),
            Winterized = ocxVentilator.winterized.Exists() && ocxVentilator.winterized.Value
        };

        return ventilator;
    }

    public VentilatorReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _applianceReader = ReaderFactory.Create<ApplianceReader>();
        _quantityReader = ReaderFactory.Create<QuantityReader>();
    }
}
