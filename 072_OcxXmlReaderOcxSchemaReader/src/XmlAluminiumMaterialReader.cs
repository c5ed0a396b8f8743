/*
 * Reads an aluminium material element into an AluminiumMaterial. The density, Poisson ratio,
 * thermal expansion coefficient, yield and tensile strengths and Young's modulus come from child
 * elements through the quantity reader. The alloy designation and standard reference come from
 * attributes. A missing child leaves its property at the type's default, and a missing attribute
 * gives an empty string.
 */
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    using System.Xml;
    using OcxConceptModel.Interfaces;
    
    public class XmlAluminiumMaterialReader : OcxEntityReaderBase<AluminiumMaterial>
    {
        private XmlQuantityReader QuantityReader { get; }
        public XmlAluminiumMaterialReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            // The quantity reader is taken from the factory once, and its delegates are reused for
            // every property.
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }

        protected override AluminiumMaterial ReadData(XmlNode dexMaterial)
        {
            var materialItem = new AluminiumMaterial
            {
                DensityInSI = ReadXmlItem(dexMaterial, "ocx:Density", QuantityReader.ReadDensityInSIAction),
                PoissonRatio = ReadXmlItem(dexMaterial, "ocx:PoissonRatio", QuantityReader.ReadDimensionlessAction),
                ThermalExpansionCoefficient = ReadXmlItem(dexMaterial, "ocx:ThermalExpansionCoefficient", QuantityReader.ReadQuantityAction),
                UnweldedYieldStrengthInMPa = ReadXmlItem(dexMaterial, "ocx:UnweldedYieldStrength", QuantityReader.ReadPressureInMPaAction),
                WeldedYieldStrengthInMPa = ReadXmlItem(dexMaterial, "ocx:WeldedYieldStrength", QuantityReader.ReadPressureInMPaAction),
                UnweldedTensileStrengthInMPa = ReadXmlItem(dexMaterial, "ocx:UnweldedTensileStrength", QuantityReader.ReadPressureInMPaAction),
                WeldedTensileStrengthInMPa = ReadXmlItem(dexMaterial, "ocx:WeldedTensileStrength", QuantityReader.ReadPressureInMPaAction),
                AlloyDesignation = ReadStringAttribute(dexMaterial, "ocx:AlloyDesignation"),
                StandardReference = ReadStringAttribute(dexMaterial, "ocx:StandardReference"),
                YoungsModulusInMPa = ReadXmlItem(dexMaterial, "ocx:YoungsModulus", QuantityReader.ReadPressureInMPaAction)
            };
            // Runs after the initializer, so the attribute reader receives the already filled
            // material.
            ReadXmlAttributes(dexMaterial, materialItem);
            return materialItem;
        }

    }
}
