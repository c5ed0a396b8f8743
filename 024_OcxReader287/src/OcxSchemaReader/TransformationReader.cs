/*
 * Reads an OCX transformation into a Transformation: the origin as a point in meters and the
 * primary and secondary axes as normalized vectors.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class TransformationReader : OcxSchemaReaderBase
    {
        private Transformation Read(Transformation_T dexSchemaTransformation)
        {
            // The point and vector readers are created on every call instead of being held in
            // fields.
            var dexSchemaVector3DReader = ReaderFactory.Create<Vector3DReader>();
            var dexSchemaPoint3DReader = ReaderFactory.Create<Point3DReader>();

            return new Transformation
            {
                Origin = ReadFirstItem(dexSchemaTransformation.Origin, dexSchemaPoint3DReader.ReadInMetersAction),
                PrimaryAxis = ReadFirstItem(dexSchemaTransformation.PrimaryAxis, dexSchemaVector3DReader.ReadNormalizedAction),
                SecondaryAxis = ReadFirstItem(dexSchemaTransformation.SecondaryAxis, dexSchemaVector3DReader.ReadNormalizedAction)
            };
        }

        /// <summary>
        /// Delegate form of Read for use with ReadFirstItem or ReadCollection.
        /// </summary>
        public Func<Transformation_T, Transformation> ReadAction => Read;

        public TransformationReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory) { }
    }
}
