/*
 * Reads a material reference node into an EntityRefBase filled only from the node's attributes; no
 * child elements are read.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlMaterialRefReader : OcxEntityReaderBase<EntityRefBase>
{
    protected override EntityRefBase ReadData(XmlNode dexLine3D)
    {
        var result = new EntityRefBase();
        ReadXmlAttributes(dexLine3D, result);
        return result;
    }

    public XmlMaterialRefReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
    }
}
