/*
 * Writes a MaterialCatalogue as an element whose Material children are written by
 * XmlMaterialWriter. Each material carries unit-tagged quantities for density, Young's modulus,
 * Poisson ratio, yield and ultimate stress, an optional thermal expansion coefficient, and a grade
 * attribute.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// OCX Model Structure Class. Writer for OcxConceptModel.MaterialCatalogue.
    /// </summary>
    public class XmlMaterialCatalogueWriter : OcxEntityWriterBase<MaterialCatalogue>
    {
        public XmlMaterialCatalogueWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<MaterialCatalogue>

        protected override void WriteData(MaterialCatalogue materialCatalogue, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, materialCatalogue);
            // A null or empty Materials list leaves the catalogue element with only its
            // attributes, and the material writer is created only when there is something to
            // write.
            if(materialCatalogue.Materials != null && materialCatalogue.Materials.Count > 0)
            {
                var materialWriter = WriterFactory.Create<XmlMaterialWriter>(childNode);
                WriteOcxCollection(materialCatalogue.Materials, "Material", materialWriter.WriteAction);
            }
            
        }

        #endregion
    }
    public class XmlMaterialWriter : OcxEntityWriterBase<Material>
    {
        public XmlMaterialWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<Material>

        protected override void WriteData(Material material, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, material);
            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(childNode);
            // Quantities are written in this fixed order, each through the unit-specific method of
            // XmlQuantityWriter: density in kg/m³, modulus and stresses in MPa, and Poisson ratio
            // as non-dimensional.
            quantityWriter.WriteDensityInKgPerM3("Density", material.DensityInSI);
            quantityWriter.WritePressureInMPa("YoungsModulus", material.YoungsModulusInMPa);
            quantityWriter.WriteNonDimensional("PoissonRatio", material.PoissonRatio);
            quantityWriter.WritePressureInMPa("YieldStress", material.YieldStressInMPa);
            quantityWriter.WritePressureInMPa("UltimateStress", material.UltimateStressInMPa);
            if (material.ThermalExpansionCoefficient != null)
            {
                // Overwrites the unit on the model's own quantity before writing, so the material
                // object keeps the non-dimensional unit afterwards. A null coefficient is skipped.
                material.ThermalExpansionCoefficient.Unit = UnitsWriter.NondimensionalId;
                quantityWriter.WriteQuantity("ThermalExpansionCoefficient", material.ThermalExpansionCoefficient);
            }

            WriteAttribute(childNode, "grade", material.Grade);
        }

        #endregion
    }
}
