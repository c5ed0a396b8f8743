/*
 * Picks the conversion strategy for an OcxCurve from the runtime type of its first segment. It
 * builds the strategy by reflection, passing the curve, the converter factory, the vessel and a
 * Transformations bundle. The constructor stores these dependencies, and either optional matrix
 * replaces an identity default. GetStrategy then merges the two matrices and hands the result,
 * together with both separate matrices, to the new strategy, and also gives it this provider's
 * logger.
 */
namespace OcxImport.OcxGeometryConverter.DexCurveConverter
{
    using OBBEBEX.One.Geometry;
    using OcxConceptModel.Interfaces;
    using OcxConceptModel.OcxConceptModel;
    using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
    using OcxImport.Interfaces;
    using OcxImport.OcxGeometryConverter.OcxCurveConverter;
    using OcxImport.OcxGeometryConverter.Tools;
    using System;

    public class OcxCurveConversionStrategyProvider
    {
        public OcxCurveConversionStrategyProvider(IOcxConverterFactory converterFactory, Vessel vessel, IOcxLogger logger, Matrix3D itemTransformation = null, Matrix3D vesselToWorldTransformation = null)
        {
            this.ConverterFactory = converterFactory;
            this.Vessel = vessel;
            this.Logger = logger;

            // A null argument keeps the Matrix3D.Identity set by the property initializer, so
            // leaving out either matrix makes that stage of the transformation a no-op.
            if (itemTransformation != null)

                this.ItemLocalTransformation = itemTransformation;

            if (vesselToWorldTransformation != null)

                this.VesselTransformation = vesselToWorldTransformation;
        }

        private Vessel Vessel { get; }

        private IOcxConverterFactory ConverterFactory { get; }

        protected IOcxLogger Logger { get; }

        private Matrix3D ItemLocalTransformation { get; } = Matrix3D.Identity;

        private Matrix3D VesselTransformation { get; } = Matrix3D.Identity;

        public IOcxCurveConversionStrategy GetStrategy(OcxCurve curve)
        {
            // Matrix products are not commutative, so the operand order here fixes how the vessel
            // and item transforms are combined; the strategy also receives both parts unmerged.
            var mergedTransformation = this.VesselTransformation * this.ItemLocalTransformation;

            // Only the first segment is inspected, so later segments of a different type do not
            // affect the choice. An empty curve or a null first segment gets
            // DefaultConversionStrategy instead of an exception.
            var curveEnumerator = curve.Segments.GetEnumerator();
            var isNextSegmentFound = curveEnumerator.MoveNext();
            if (!isNextSegmentFound || curveEnumerator.Current == null)

                return new DefaultConversionStrategy();

            try
            {
                var curveType = curveEnumerator.Current.GetType();
                // A segment type with no map entry makes the indexer throw. CreateInstance also
                // needs a constructor taking (OcxCurve, IOcxConverterFactory, Vessel,
                // Transformations) in exactly this order, which the strategy classes declare.
                var strategy = (IOcxCurveConversionStrategy)Activator.CreateInstance(
                    OcxCurveTypeToStrategyMap.CurveToStrategyTypeMap[curveType],
                    new object[] { curve, this.ConverterFactory, this.Vessel, new Transformations(mergedTransformation, this.ItemLocalTransformation, this.VesselTransformation) });

                strategy.SetLogger(this.Logger);

                return strategy;
            }
            catch (Exception exception)
            {
                // Every failure in the lookup, the construction or SetLogger is logged with the
                // curve id and rethrown as ArgumentException, with the original exception kept as
                // the inner one.
                this.Logger.LogWarning("Error while getting OCX conversion strategy for curve " + curve.GetUniqueId() + ".", null);

                throw new ArgumentException("Error in GetStrategy.", exception);
            }
        }
    }
}
