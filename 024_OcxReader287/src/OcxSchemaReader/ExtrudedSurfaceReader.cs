/*
 * Converts a schema extruded surface into the concept-model ExtrudedSurface by handing each child
 * element to a helper reader obtained from the factory in the constructor. Optional parts (base
 * curve, sweep curve and sweep) become null when absent. The face boundary is always passed to
 * ReadFirstItem, and shared attributes are copied onto the result last.
 */
using System.Linq;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader
{
    public class ExtrudedSurfaceReader : DexEntityReaderBase<ExtrudedSurface_T, ExtrudedSurface>
    {
        private readonly Vector3DReader _vector3DReader;
        private readonly OcxCurveReader _ocxCurveReader;
        private readonly QuantityReader _quantityReader;
        private Contour3DReader _contour3DReader { get; }

        /// <summary>
        /// Each optional child is checked with Exists before its First element is touched, so an
        /// absent element yields null and is never read.
        /// </summary>
        protected override ExtrudedSurface ReadData(ExtrudedSurface_T ocxExtrudedSurface)
        {
            OcxCurve baseCurve = null;
            if (ocxExtrudedSurface.BaseCurve.Exists)
                baseCurve = _ocxCurveReader.ReadToSingleCurve(ocxExtrudedSurface.BaseCurve.First);

            OcxCurve sweepCurve = null;
            if(ocxExtrudedSurface.SweepCurve.Exists)
                sweepCurve = _ocxCurveReader.ReadToSingleCurve(ocxExtrudedSurface.SweepCurve.First);

            // A Sweep is built only when the Sweep element and both its Vector3D and Length
            // children exist; if any of the three is missing, the whole sweep stays null. The
            // direction goes through the normalizing vector action and the length is converted to
            // meters.
            Sweep sweep = null;
            if (ocxExtrudedSurface.Sweep.Exists &&
                ocxExtrudedSurface.Sweep.First.Vector3D.Exists &&
                ocxExtrudedSurface.Sweep.First.Length.Exists)
            {
                sweep = new Sweep
                {
                    Vector3D = ReadFirstItem(ocxExtrudedSurface.Sweep.First.Vector3D, _vector3DReader.ReadNormalizedAction),
                    LengthInM = ReadFirstItem(ocxExtrudedSurface.Sweep.First.Length, _quantityReader.ReadLengthInMetersAction)
                };
            }

            var extrudedSurface = new ExtrudedSurface
            {
                BaseCurve = baseCurve,
                FaceBoundaryCurve = ReadFirstItem(ocxExtrudedSurface.FaceBoundaryCurve, _contour3DReader.ReadAction),
                Sweep = sweep,
                SweepCurve = sweepCurve
            };

            // Runs after the object initializer so the attributes are copied onto the fully built
            // surface.
            ReadAttributes(ocxExtrudedSurface, extrudedSurface);
            return extrudedSurface;
        }

        public ExtrudedSurfaceReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _vector3DReader = ReaderFactory.Create<Vector3DReader>();
            _contour3DReader = ReaderFactory.Create<Contour3DReader>();
            _quantityReader = ReaderFactory.Create<QuantityReader>();
            _ocxCurveReader = ReaderFactory.Create<OcxCurveReader>();
        }
    }
}
