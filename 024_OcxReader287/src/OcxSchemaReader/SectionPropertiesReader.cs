/*
 * Maps schema section properties onto a SectionProperties model with unit conversion. The area is
 * read in square meters and the inertias in kg·m². The neutral axes are read as normalized vectors
 * and the torsion constant as a dimensionless quantity.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public class SectionPropertiesReader : DexEntityReaderBase<SectionProperties_T, SectionProperties>
    {
        private readonly Vector3DReader _vector3DReader;
        private readonly QuantityReader _quantityReader;

        protected override SectionProperties ReadData(SectionProperties_T ocxSectionProperties)
        {
            // Each property uses only the first item of its schema element.
            return new SectionProperties()
            {
                AreaInMeters = ReadFirstItem(ocxSectionProperties.Area, _quantityReader.ReadAreaInMetersAction),
                NeutralAxisU = ReadFirstItem(ocxSectionProperties.NeutralAxisU, _vector3DReader.ReadNormalizedAction),
                NeutralAxisV = ReadFirstItem(ocxSectionProperties.NeutralAxisV, _vector3DReader.ReadNormalizedAction),
                InertiaUInKgM2 = ReadFirstItem(ocxSectionProperties.InertiaU, _quantityReader.ReadInertiaInKgM2Action),
                InertiaVInKgM2 = ReadFirstItem(ocxSectionProperties.InertiaV, _quantityReader.ReadInertiaInKgM2Action),
                TorsionConstant = ReadFirstItem(ocxSectionProperties.TorsionConstant, _quantityReader.ReadDimensionlessAction)
            };
        }

        /// <summary>
        /// Both readers come from the shared factory and are reused for every section read.
        /// </summary>
        public SectionPropertiesReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _vector3DReader = ReaderFactory.Create<Vector3DReader>();
            _quantityReader = ReaderFactory.Create<QuantityReader>();

        }
    }
}
