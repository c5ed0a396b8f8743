/*
 * Gathers every limit of a LimitedBy element into one list of LimitingObjects. It combines item
 * pointers, grid references and free-edge curves, each read through its own reader created once in
 * the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class LimitedByReader : OcxSchemaReaderBase
    {
        private OcxItemPtrReader OcxItemPtrReader { get; }
        private GridRefReader GridRefReader { get; }
        private FreeEdgeCurve3DReader FreeEdgeCurve3DReader { get; }

        /// <summary>
        /// Limits keep this order: item pointers first, then grid references, then free edges. Null
        /// results are filtered out at the end, so the list may be shorter than the input and is
        /// empty when the element has no limits.
        /// </summary>
        private LimitedBy Read(LimitedBy_T dexLimitedBy)
        {
            var limits = new List<LimitingObject>();
            limits.AddRange(ReadCollection(dexLimitedBy.OcxItemPtr, OcxItemPtrReader.ReadToLimitingObjectAction));
            limits.AddRange(ReadCollection(dexLimitedBy.GridRef, GridRefReader.ReadAction));
            limits.AddRange(ReadCollection(dexLimitedBy.FreeEdgeCurve3D, FreeEdgeCurve3DReader.ReadAction));

            return new LimitedBy
            {
                LimitingObjects = limits.Where(x => x != null).ToList()
            };
        }

        /// <summary>
        /// A Func-delegate that takes <see cref="LimitedBy_T"/> as input and returns <see cref="LimitedBy"/> as output.
        /// </summary>
        public Func<LimitedBy_T, LimitedBy> ReadAction => Read;

        public LimitedByReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            OcxItemPtrReader = ReaderFactory.Create<OcxItemPtrReader>();
            GridRefReader = ReaderFactory.Create<GridRefReader>();
            FreeEdgeCurve3DReader = ReaderFactory.Create<FreeEdgeCurve3DReader>();
        }
    }
}
