/*
 * Chooses the segment converter from the NURBS order: order 2 goes to the order-2 converter, order
 * 3 or higher goes to the order-3-plus converter, and any lower order throws
 * NotImplementedException. Each converter is built through the injected IOcxConverterFactory with
 * a new U helper and the stored item-local transformation.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.NurbsConverters;
using System;

namespace OcxImport.OcxGeometryConverter
{
    public class NurbsSegmentConverterFactory
    {
        private Matrix3D ItemLocalTransformation { get; }

        public NurbsSegmentConverterFactory(IOcxConverterFactory converterFactory, Matrix3D itemLocalTransformation)
        {
            ConverterFactory = converterFactory;
            ItemLocalTransformation = itemLocalTransformation;
        }

        private IOcxConverterFactory ConverterFactory { get; }

        /// <summary>
        /// U needs a parameterless constructor so that each call gets its own helper instance.
        /// </summary>
        public NurbsSegmentConverterBase<T> Create<T, U>(T nurbsSegment) where T : Nurbs where U : INurbsConvertible<T>, new()
        {
            if (nurbsSegment.Order == 2)
            {
                return ConverterFactory.Create<NurbsSegmentOrder2Converter<T>>(nurbsSegment, new U(), ItemLocalTransformation);
            }
            if (nurbsSegment.Order >= 3)
            {
                return ConverterFactory.Create<NurbsSegmentOrder3PlusConverter<T>>(nurbsSegment, new U(), ItemLocalTransformation);
            }

            throw new NotImplementedException("Conversion of NURBS segment of order " + nurbsSegment.Order + " not implemented.");
        }
    }
}
