/*
 * Converts a schema connected-bracket reference into the concept model's ConnectedBracketRef. The
 * shared bracket-reference reading supplies the pointer fields, ToDerived turns that OcxItemPtr
 * into the derived type, and the bracket's position is then set on the result. ReadAction exposes
 * Read as a delegate that other readers pass to their helpers.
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
    public class ConnectedBracketRefReader : OcxSchemaReaderBase
    {
        public ConnectedBracketRef Read(ConnectedBracketRef_T ocxConnectedBracketRef)
        {
            var ptr = ReadBracketRefAction(ocxConnectedBracketRef).ToDerived<OcxItemPtr, ConnectedBracketRef>(true);

            // Position falls back to middle both when it is absent and when its text does not
            // exactly match a PositionType member name, case included.
            ptr.Position =
                ocxConnectedBracketRef.position.Exists()
                    ? Enum.TryParse(ocxConnectedBracketRef.position.EnumerationValue.ToString(),
                          out PositionType position)
                        ? position
                        : PositionType.middle
                    : PositionType.middle;

            return ptr;
        }


        public Func<ConnectedBracketRef_T, ConnectedBracketRef> ReadAction => Read;

        public ConnectedBracketRefReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
        }
    
    }
}
