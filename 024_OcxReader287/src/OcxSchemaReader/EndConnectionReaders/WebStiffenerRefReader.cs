/*
 * Reads a web stiffener reference. It runs the shared stiffener-reference reading on the element,
 * turns the resulting OcxItemPtr into a WebStiffenerRef with ToDerived, and then sets its
 * position. The pattern matches ConnectedBracketRefReader apart from the reference action it uses.
 */
using System;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxReader287.OcxSchemaReader.Tools;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class WebStiffenerRefReader : OcxSchemaReaderBase
    {
        public WebStiffenerRef Read(WebStiffenerRef_T ocxWebStiffener)
        {
            var ptr = ReadStiffenerRefAction(ocxWebStiffener).ToDerived<OcxItemPtr, WebStiffenerRef>(true);

            // Position is middle when the attribute is absent or when its text matches no
            // PositionType member.
            ptr.Position =
                ocxWebStiffener.position.Exists()
                    ? Enum.TryParse(ocxWebStiffener.position.EnumerationValue.ToString(),
                          out PositionType position)
                        ? position
                        : PositionType.middle
                    : PositionType.middle;

            return ptr;
        }

        public Func<WebStiffenerRef_T, WebStiffenerRef> ReadAction => Read;

        public WebStiffenerRefReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
        }
    }
}
