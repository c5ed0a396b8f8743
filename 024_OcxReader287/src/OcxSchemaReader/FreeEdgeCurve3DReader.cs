/*
 * Turns a schema free-edge curve into a LimitingObject of type LimitingCurve. The geometry comes
 * from an OcxCurveReader, the identifying attributes are filled in with fallbacks, and the whole
 * read runs inside InvokeAndHandleExceptions.
 */
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using System;
using OcxConceptModel.OcxConceptModel;

namespace OcxReader287.OcxSchemaReader
{
    public class FreeEdgeCurve3DReader : OcxSchemaReaderBase
    {
        private LimitingObject Read(OCX_Schema.ocx.FreeEdgeCurve3D_T freeEdge)
        {
            return InvokeAndHandleExceptions(ReadFreeEdge, freeEdge);
        }

        private LimitingObject ReadFreeEdge(OCX_Schema.ocx.FreeEdgeCurve3D_T dexFreeEdge)
        {
            // A new OcxCurveReader is requested from the factory on every read, not once in the
            // constructor.
            var freeEdge = ReaderFactory.Create<OcxCurveReader>().
                ReadToSingleCurve(dexFreeEdge);

            freeEdge.IsUvSpace = dexFreeEdge.isUVSpace.Exists() && dexFreeEdge.isUVSpace.Value;
            // Without GUIDRef a fresh random GUID is generated, so reading the same edge twice
            // gives two different GuidRef values. Id and Name fall back to empty strings, and
            // IsUvSpace falls back to false.
            freeEdge.GuidRef = dexFreeEdge.GUIDRef.Exists() ? dexFreeEdge.GUIDRef.Value : Guid.NewGuid().ToString();
            freeEdge.Id = dexFreeEdge.id.Exists() ? dexFreeEdge.id.Value : string.Empty;
            freeEdge.Name = dexFreeEdge.name.Exists() ? dexFreeEdge.name.Value : string.Empty;

            return CreateLimitingObject(freeEdge);
        }

        /// <summary>
        /// A Func-delegate that takes <see cref="OCX_Schema.ocx.FreeEdgeCurve3D_T"/> as input and returns <see cref="LimitingObject"/> as output.
        /// </summary>
        public Func<OCX_Schema.ocx.FreeEdgeCurve3D_T, LimitingObject> ReadAction => Read;

        private static LimitingObject CreateLimitingObject(OcxCurve dexCurve)
        {
            return new LimitingObject
            {
                FreeEdgeCurve3D = dexCurve,
                ItemType = EnumLimitingObjectType.LimitingCurve
            };
        }

        public FreeEdgeCurve3DReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
