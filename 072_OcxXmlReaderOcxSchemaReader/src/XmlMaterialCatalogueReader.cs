/*
 * Reads a material catalogue node and chooses element names by the document's schema version. From
 * V32 onward, steel and aluminium materials are read from separate ocx:Steel and ocx:Aluminium
 * children; before that, all materials come from ocx:Material children.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlMaterialCatalogueReader : OcxEntityReaderBase<MaterialCatalogue>
{
    private XmlMaterialReader MaterialReader { get; }
    private XmlAluminiumMaterialReader AluminiumMaterialReader { get; }

    public XmlMaterialCatalogueReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        MaterialReader = ReaderFactory.Create<XmlMaterialReader>();
        AluminiumMaterialReader = ReaderFactory.Create<XmlAluminiumMaterialReader>();
    }

    protected override MaterialCatalogue ReadData(XmlNode dexMaterialCatalogue)
    {
        var materialCatalogue = new MaterialCatalogue();

        if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32))
        {
            materialCatalogue.Materials = ReadXmlCollection(dexMaterialCatalogue, "ocx:Steel", MaterialReader.ReadAction, false).ToList();
            materialCatalogue.AluminiumMaterials =
                ReadXmlCollection(dexMaterialCatalogue, "ocx:Aluminium", AluminiumMaterialReader.ReadAction,
                    false).ToList();
        }
        else
        {
            // AluminiumMaterials is not assigned in this branch, so it keeps whatever value a new
            // MaterialCatalogue starts with.
            materialCatalogue.Materials = ReadXmlCollection(dexMaterialCatalogue, "ocx:Material", MaterialReader.ReadAction, false);
        }

        return materialCatalogue;
    }
}
