/*
 * Reads a web stiffener with a double bracket, using the bracket and web-stiffener readers
 * inherited from ConnectionConfigurationReaderBase.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class WebStiffenerWithDoubleBracketReader : ConnectionConfigurationReaderBase
    {
        public WebStiffenerWithDoubleBracket Read(WebStiffenerWithDoubleBracket_T ocxWebStiffenerWithDoubleBracket)
        {
            return new WebStiffenerWithDoubleBracket()
            {
                DoubleBracket = ReadCollection(ocxWebStiffenerWithDoubleBracket.ConnectedBracketRef, ConnectedBracketRefReader.ReadAction),
                WebStiffener = ReadFirstItem(ocxWebStiffenerWithDoubleBracket.WebStiffenerRef, WebStiffenerRefReader.ReadAction)
            };
        }
        public Func<WebStiffenerWithDoubleBracket_T, WebStiffenerWithDoubleBracket> ReadAction => Read;

        public WebStiffenerWithDoubleBracketReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
        }
    }
}
