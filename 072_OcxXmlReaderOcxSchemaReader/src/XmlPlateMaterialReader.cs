/*
 * Reads a plate material element, storing its thickness in millimeters and copying its XML
 * attributes, and offers a shared default material with zero thickness.
 */
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlPlateMaterialReader : OcxEntityReaderBase<PlateMaterial>
    {
        private XmlQuantityReader QuantityReader { get; }

        protected override PlateMaterial ReadData(XmlNode dexPlateMaterial)
        {
            // The thickness is converted to millimeters here, whereas the other readers convert
            // lengths to meters.
            var dexPlateMaterialPart = new PlateMaterial()
                                       {
                                           ThicknessInMilimeter
                                               = ReadXmlItem(dexPlateMaterial,
                                                             "ocx:Thickness",
                                                             QuantityReader.ReadLengthInMillimetersAction)
                                       };
            // Attributes are copied after the thickness is set, onto the same object.
            ReadXmlAttributes(dexPlateMaterial, dexPlateMaterialPart);

            return dexPlateMaterialPart;
        }

        public XmlPlateMaterialReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }

        /// <summary>
        /// This is one static instance shared by every user, so any change to its thickness is seen
        /// everywhere it is referenced.
        /// </summary>
        public static readonly PlateMaterial DefaultPlateMaterial = new PlateMaterial()
                                                                    {
                                                                        ThicknessInMilimeter = 0
                                                                    };
    }
}
