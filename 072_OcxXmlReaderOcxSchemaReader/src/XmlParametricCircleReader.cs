/*
 * Reads a parametric circle hole, filling only its diameter from the "ocx:Diameter" child, which
 * the quantity reader converts to meters.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlParametricCircleReader : OcxSchemaReaderBase
    {
        /// <summary>
        /// Created once in the constructor; ReadInMeters depends on it already being set.
        /// </summary>
        private XmlQuantityReader QuantityReader { get; }

        public ParametricCircle ReadInMeters(XmlNode dexCircle)
        {
            var dexParametricCircle = new ParametricCircle()
            {
                Diameter = ReadXmlItem(dexCircle, "ocx:Diameter", QuantityReader.ReadLengthInMetersAction)
            };

            return dexParametricCircle;
        }

        public XmlParametricCircleReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
