/*
 * Collects every ocx:Bracket child of the given node into a list, reading each one with a single
 * XmlBracketReader created in the constructor, and lets the filtering settings skip the whole
 * collection.
 */
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlBracketsReader : OcxEntityReaderBase<List<Bracket>>
    {
        private XmlBracketReader BracketReader { get; }

        public XmlBracketsReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            BracketReader = ReaderFactory.Create<XmlBracketReader>();
        }

        protected override List<Bracket> ReadData(XmlNode composedOf)
        {
            return ReadXmlCollection(composedOf, "ocx:Bracket", BracketReader.ReadAction, false);
        }

        /// <summary>
        /// Brackets are excluded only when Filtering exists and IncludeBrackets is false. A null
        /// Filtering gives a null bool?, which does not equal false, so brackets are then read.
        /// </summary>
        protected override bool IsExcluded()
        {
            return Filtering?.IncludeBrackets == false;
        }
    }
}
