/*
 * Reads a hole reference into a Hole2D by delegating to ReadHole2D, with helpers for looking up
 * hole definitions in the class catalogue.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader
{
    public partial class Hole2DReader : DexEntityReaderBase<HoleRef_T, Hole2D>
    {
        protected override Hole2D ReadData(HoleRef_T holeRef)
        {
            return ReadHole2D(holeRef);
        }

        /// <summary>
        /// Flattens the Hole2D entries of every HoleShapeCatalogue in the class catalogue into one
        /// sequence. Cast throws if an element is not of the named type.
        /// </summary>
        private IEnumerable<Hole2DType> GetDexHole2Ds()
        {
            return DexDocumentContainer.ClassCatalogue.HoleShapeCatalogue.Cast<HoleShapeCatalogue_T>()
                .SelectMany(x => x.Hole2D.Cast<Hole2DType>());
        }

        /// <summary>
        /// True when any one of the four parametric shape elements is present.
        /// </summary>
        private static bool IsDefinedAsParametricHole(OCX_Schema.ocx.Hole2DType dexHole)
        {
            return dexHole.SymmetricalHole.Exists ||
                   dexHole.RectangularHole.Exists ||
                   dexHole.ParametricCircle.Exists ||
                   dexHole.SuperElliptical.Exists;
        }

        public Hole2DReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {

        }
    }
}
