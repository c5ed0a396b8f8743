/*
 * Reads a material catalogue by passing each of its materials to MaterialReader.
 */
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader
{
    public class MaterialCatalogueReader : DexEntityReaderBase<MaterialCatalogue_T, MaterialCatalogue>
    {
        private MaterialReader MaterialReader { get; }

        public MaterialCatalogueReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            MaterialReader = ReaderFactory.Create<MaterialReader>();
        }
        protected override MaterialCatalogue ReadData(MaterialCatalogue_T dexMaterial)
        {
            var dexMaterialCatalogue = new MaterialCatalogue();
            // Null input, or a null or empty Material list, returns a bare catalogue: Materials is
            // left unset and no attributes are copied. A null Material makes the lifted comparison
            // null > 0 false, so the negation sends that case here too.
            if (dexMaterial == null || !(dexMaterial.Material?.Count > 0))
            {
                return dexMaterialCatalogue;
            }

            dexMaterialCatalogue.Materials = ReadCollection(dexMaterial.Material, MaterialReader.ReadAction);
            ReadAttributes(dexMaterial, dexMaterialCatalogue);

            return dexMaterialCatalogue;
        }
    }
}
