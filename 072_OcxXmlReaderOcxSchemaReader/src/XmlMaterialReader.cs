/*
 * Reads a material node into a Material, passing each property child to the quantity reader method
 * for its unit. Density is read in SI units, stresses and Young's modulus in MPa, Poisson ratio as
 * dimensionless and thermal expansion as a plain quantity.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlMaterialReader : OcxEntityReaderBase<Material>
{
    private XmlQuantityReader QuantityReader { get; }

    public XmlMaterialReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }

    protected override Material ReadData(XmlNode dexMaterial)
    {
        // Grade is taken from the ocx:grade attribute rather than a child element, with an empty
        // string as the default; every other property comes from a child element.
        var material = new Material
        {
            DensityInSI = ReadXmlItem(dexMaterial, "ocx:Density", QuantityReader.ReadDensityInSIAction),
            PoissonRatio = ReadXmlItem(dexMaterial, "ocx:PoissonRatio", QuantityReader.ReadDimensionlessAction),
            ThermalExpansionCoefficient = ReadXmlItem(dexMaterial, "ocx:ThermalExpansionCoefficient", QuantityReader.ReadQuantityAction),
            UltimateStressInMPa = ReadXmlItem(dexMaterial, "ocx:UltimateStress", QuantityReader.ReadPressureInMPaAction),
            YieldStressInMPa = ReadXmlItem(dexMaterial, "ocx:YieldStress", QuantityReader.ReadPressureInMPaAction),
            YoungsModulusInMPa = ReadXmlItem(dexMaterial, "ocx:YoungsModulus", QuantityReader.ReadPressureInMPaAction),
            Grade = ReadStringAttribute(dexMaterial, "ocx:grade", ""),
        };

        // Attributes are applied after the initializer, to an object whose quantities are already
        // set.
        ReadXmlAttributes(dexMaterial, material);

        return material;
    }
}
