/*
 * Converts a schema material into a Material. QuantityReader turns density into SI units and turns
 * ultimate stress, yield stress and Young's modulus into MPa, while thermal expansion is kept as a
 * full Quantity.
 */
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader
{
    public class MaterialReader : DexEntityReaderBase<Material_T, Material>
    {
        private QuantityReader QuantityReader { get; }

        public MaterialReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }

        protected override Material ReadData(Material_T dexMaterial)
        {
            // Poisson ratio takes the numeric value of the first quantity and falls back to 0 when
            // none is read. Grade and GuidRef become null when absent, so unlike free edges, a
            // material without a GUIDRef gets no generated identifier.
            var material = new Material
            {
                DensityInSI = ReadFirstItem<OCX_Schema.ocx.Quantity_T, double>(dexMaterial.Density, QuantityReader.ReadDensityInSIAction),
                PoissonRatio = ReadFirstQuantity(dexMaterial.PoissonRatio)?.NumericValue ?? 0,
                ThermalExpansionCoefficient = ReadFirstQuantity(dexMaterial.ThermalExpansionCoefficient),
                UltimateStressInMPa = ReadFirstItem<OCX_Schema.ocx.Quantity_T, double>(dexMaterial.UltimateStress, QuantityReader.ReadPressureInMPaAction),
                YieldStressInMPa = ReadFirstItem<OCX_Schema.ocx.Quantity_T, double>(dexMaterial.YieldStress, QuantityReader.ReadPressureInMPaAction),
                YoungsModulusInMPa = ReadFirstItem<OCX_Schema.ocx.Quantity_T, double>(dexMaterial.YoungsModulus, QuantityReader.ReadPressureInMPaAction),
                Grade = dexMaterial.grade != null && dexMaterial.grade.Exists() ? dexMaterial.grade.Value : null,
                GuidRef = dexMaterial.GUIDRef.Exists() ? dexMaterial.GUIDRef.Value : null
            };

            ReadAttributes(dexMaterial, material);
            return material;
        }

        /// <summary>
        /// Returns the first element as a Quantity rather than a converted double, for fields that
        /// need the Quantity itself or its NumericValue.
        /// </summary>
        private Quantity ReadFirstQuantity(System.Collections.IEnumerable collection)
        {
            return ReadFirstItem<OCX_Schema.ocx.Quantity_T, Quantity>(collection, QuantityReader.ReadQuantityAction);
        }
    }

}
