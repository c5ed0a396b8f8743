/*
 * Turns a unit element's unit, powerNumerator and prefix attributes into an EnumeratedRootUnit.
 * The attribute names have no ocx: prefix, unlike the attribute names in the other readers.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Units;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlEnumeratedRootUnitReader : OcxSchemaReaderBase
    {
        /// <summary>
        /// Reads only the three attributes. Unlike most readers here, it does not call
        /// ReadXmlAttributes.
        /// </summary>
        public EnumeratedRootUnit Read(XmlNode node)
        {
            var  enumeratedRootUnit = new EnumeratedRootUnit
            {
                Unit = ReadStringAttribute(node, "unit"),
                PowerNumerator =  ReadIntAttribute(node, "powerNumerator"),
                Prefix = ReadStringAttribute(node, "prefix")
            };

            return enumeratedRootUnit;
        }

        public XmlEnumeratedRootUnitReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
        }
    }
}
