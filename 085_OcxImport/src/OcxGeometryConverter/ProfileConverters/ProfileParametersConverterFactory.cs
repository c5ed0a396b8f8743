
/*
 * Picks the profile-parameter converter matching whichever member of a BarSection is filled in.
 * Create tests the members in a fixed order. It hands the first non-null one, together with the
 * model stiffener, to the injected IOcxConverterFactory to build the converter of the
 * corresponding type. ProfileConverterBase calls it with the section it resolved for an OCX
 * stiffener.
 */
using OBBEBEX.One.Graphics;

using GALDALOR.Commons.StructuralModel.Model;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;

using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class ProfileParametersConverterFactory
    {
        public ProfileParametersConverterFactory(IOcxConverterFactory converterFactory)
        {
            ConverterFactory = converterFactory;
        }

        /// <summary>
        /// Supplied by the constructor and used for every creation.
        /// </summary>
        private IOcxConverterFactory ConverterFactory { get; }

        /// <summary>
        /// The test order is the precedence: a section with both FlatBar and TBar set becomes a
        /// flat bar, because FlatBar is tested first. barSection itself must not be null, since its
        /// members are read without a check.
        /// </summary>
        public ProfileParametersConverterBase Create(BarSection barSection, Stiffener stiffener)
        {
            if (barSection.BulbFlat != null)
            {
                return ConverterFactory.Create<BulbFlatProfileParametersConverter>(barSection.BulbFlat, stiffener);
            }
            if (barSection.FlatBar != null)
            {
                return ConverterFactory.Create<FlatBarProfileParametersConverter>(barSection.FlatBar, stiffener);
            }
            if (barSection.LBar != null)
            {
                return ConverterFactory.Create<LBarProfileParametersConverter>(barSection.LBar, stiffener);
            }
            if (barSection.LBarOF != null)
            {
                return ConverterFactory.Create<LBarOFProfileParametersConverter>(barSection.LBarOF, stiffener);
            }
            if (barSection.LBarOW != null)
            {
                return ConverterFactory.Create<LBarOWProfileParametersConverter>(barSection.LBarOW, stiffener);
            }
            if (barSection.TBar != null)
            {
                return ConverterFactory.Create<TBarProfileParametersConverter>(barSection.TBar, stiffener);
            }
            if (barSection.UBar != null)
            {
                return ConverterFactory.Create<UBarProfileParametersConverter>(barSection.UBar, stiffener);
            }
            if (barSection.IBar != null)
            {
                return ConverterFactory.Create<IBarProfileParametersConverter>(barSection.IBar, stiffener);
            }
            if (barSection.RoundBar != null)
            {
                return ConverterFactory.Create<RoundBarProfileParametersConverter>(barSection.RoundBar, stiffener);
            }
            if (barSection.HalfRoundBar != null)
            {
                return ConverterFactory.Create<HalfRoundBarProfileParametersConverter>(barSection.HalfRoundBar, stiffener);
            }
            if (barSection.RectangularTube != null)
            {
                return ConverterFactory.Create<RectangularTubeProfileParametersConverter>(barSection.RectangularTube, stiffener);
            }
            if (barSection.Tube != null)
            {
                return ConverterFactory.Create<TubeProfileParametersConverter>(barSection.Tube, stiffener);
            }
            if (barSection.SquareBar != null)
            {
                return ConverterFactory.Create<SquareBarProfileParametersConverter>(barSection.SquareBar, stiffener);
            }
            if (barSection.HexagonBar != null)
            {
                return ConverterFactory.Create<HexagonBarProfileParametersConverter>(barSection.HexagonBar, stiffener);
            }
            if (barSection.OctagonBar != null)
            {
                // OctagonBar still gets a converter, although that converter only writes the
                // height and reports the type as unsupported.
                return ConverterFactory.Create<OctagonBarProfileParametersConverter>(barSection.OctagonBar, stiffener);
            }
            if (barSection.UserDefinedBarSection != null)
            {
                // Tested last, so any built-in member set alongside it takes priority.
                return ConverterFactory.Create<UserDefinedProfileParametersConverter>(barSection.UserDefinedBarSection, stiffener);
            }

            // Reached only when all sixteen members are null; ProfileConverterBase logs an error
            // for this and leaves the stiffener's offset alone.
            return null;
        }
    }
}
