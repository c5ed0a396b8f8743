/*
 * Converts a grid reference into a LimitingObject of type RefPlane. RefPlaneReader resolves the
 * plane, then the reference's own Offset is converted to meters and written onto that plane.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class GridRefReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        private LimitingObject Read(OCX_Schema.ocx.GridRefType limit)
        {
            return ReadRefPlaneFromLimitId(limit);
        }

        /// <summary>
        /// A Func-delegate that takes <see cref="OCX_Schema.ocx.GridRefType"/> as input and returns <see cref="LimitingObject"/> as output.
        /// </summary>
        public Func<OCX_Schema.ocx.GridRefType, LimitingObject> ReadAction => Read;

        private LimitingObject ReadRefPlaneFromLimitId(OCX_Schema.ocx.GridRefType limit)
        {
            var limitingObject = new LimitingObject
            {
                ItemType = EnumLimitingObjectType.RefPlane
            };


            var refPlaneReader = ReaderFactory.Create<RefPlaneReader>();
            // The single reference is wrapped in a one-element array so the collection-based
            // ReadFirstItem can apply the grid-ref delegate to it. A RefPlaneReader is created
            // from the factory on each call.
            var refPlane = ReadFirstItem(new[] { limit }, refPlaneReader.ReadGridRefAction);
            ReadOffset(limit, refPlane);

            limitingObject.RefPlane = refPlane;
            return limitingObject;
        }

        /// <summary>
        /// Writes onto the plane returned by the read above, so that plane must be non-null and
        /// this step must follow the plane read.
        /// </summary>
        private void ReadOffset(OCX_Schema.ocx.GridRefType limit, RefPlane refPlane)
        {
            refPlane.Offset = ReadFirstItem(limit.Offset, QuantityReader.ReadLengthInMetersAction);
        }

        public GridRefReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
