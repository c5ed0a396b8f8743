/*
 * Reads a web stiffener with a single bracket, reusing the bracket and web-stiffener readers from
 * ConnectionConfigurationReaderBase. It needs no reader of its own, so the constructor only passes
 * its arguments to the base.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class WebStiffenerWithSingleBracketReader : ConnectionConfigurationReaderBase
    {
        public WebStiffenerWithSingleBracket Read(WebStiffenerWithSingleBracket_T ocxWebStiffenerWithSingleBracket)
        {
            return new WebStiffenerWithSingleBracket
            {
                WebStiffener = ReadFirstItem(ocxWebStiffenerWithSingleBracket.WebStiffenerRef, WebStiffenerRefReader.ReadAction),
                SingleBracket = ReadFirstItem(ocxWebStiffenerWithSingleBracket.ConnectedBracketRef, ConnectedBracketRefReader.ReadAction)
            };
        }


        public Func<WebStiffenerWithSingleBracket_T, WebStiffenerWithSingleBracket> ReadAction => Read;

        public WebStiffenerWithSingleBracketReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
        }
    }
}
