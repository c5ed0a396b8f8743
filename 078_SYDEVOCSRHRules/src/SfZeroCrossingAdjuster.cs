/*
 * Applies X-direction point loads at the aft and fore ends of the FE model for load case llc and
 * writes them to the output stream. For each end it gathers the hull-girder bending elements and
 * computes that cross-section's neutral axis and moments of inertia. It then asks Forcer.Fxv for a
 * force per element from the end moment that the shear-force calculator supplies.
 */
using System.Collections.Generic;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.Rules.Tools;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.CSRH.Rules.VerticalShearForce;

namespace SYDEVO.CSRH.Rules
{
    public class SfZeroCrossingAdjuster : ISfZeroCrossingAdjuster
    {
        private readonly FeModel feModel;
        private readonly int llc;
        private readonly IWriteStream storage;

        public SfZeroCrossingAdjuster(FeModel feModel, int llc, IWriteStream storage)
        {
            this.feModel = feModel;
            this.llc = llc;
            this.storage = storage;
        }

        private void CalculateCrossSectionAtPosition(double x, IList<Element> hullGirderBendElements, out double naY, out double naZ, out double area, out double moiY, out double moiZ, out List<Element> thinnerElementsOnX)
        {
            // The neutral axis comes first because the moments of inertia are taken about it.
            CrossSectionCalc.CalculateNeutralAxisForCrossSection(hullGirderBendElements, x, out naZ, out naY, out area, out thinnerElementsOnX);
            CrossSectionCalc.CalculateMomentsOfInertiaForCrossSection(hullGirderBendElements, x, naZ, naY, out moiY, out moiZ);
        }

        public void Adjust(ISfMomentsCalculator vsfCalculator)
        {
            var hullGirderBendElementsAft = feModel.GetHullGirderBendingElementsAtAft();
            double naYAft, naZAft, moiYAft, areaAft, midshipMoi;
            List<Element> thinnerElementsOnX;
            CalculateCrossSectionAtPosition(feModel.XAft, hullGirderBendElementsAft, out naYAft, out naZAft, out areaAft, out moiYAft, out midshipMoi, out thinnerElementsOnX);

            var hullGirderBendElementsFore = feModel.GetHullGirderBendingElementsAtFore();

            double naYFore, naZFore, midshipMoi1, areaFore, midshipMoi2;
            List<Element> thinnerElementsOnX2;
            // Below, only naZFore and midshipMoi2 are used from the fore section; the other
            // outputs are discarded.
            CalculateCrossSectionAtPosition(feModel.Xfore, hullGirderBendElementsFore, out naYFore, out naZFore, out areaFore, out midshipMoi1, out midshipMoi2, out thinnerElementsOnX2);

            // MyFore and MyAft are nullable, so Value throws InvalidOperationException when the
            // calculator has not set them. Fore loads are written before aft loads.
            Adjust(feModel.Xfore, Forcer.Fxv, vsfCalculator.MyFore.Value, hullGirderBendElementsFore, naZFore, midshipMoi2);
            Adjust(feModel.XAft, Forcer.Fxv, vsfCalculator.MyAft.Value, hullGirderBendElementsAft, naZAft, midshipMoi);
        }

        private void Adjust(double x, ShearForceCrossingZeroApplier.Force forceMethod, double momentToApply, IEnumerable<Element> hullGirderBendAft, double neutralAxis, double momentOfInertia)
        {
            foreach (var element in hullGirderBendAft)
            {
                double forceToApply = forceMethod(x, momentToApply, element, neutralAxis, momentOfInertia);
                // An element whose computed force is exactly zero produces no cards.
                if (forceToApply != 0)
                {
                    foreach (var node in element.GetNodesOnX(x))
                    {
                        // Each node of the element at x gets the full element force rather than a
                        // share of it, in X only and with no moment.
                        var loadCard = PointLoadCreator.CreatePointLoadInModelUnits(node.Id, this.llc, new Vector3d(forceToApply, 0, 0));
                        storage.SaveCard(loadCard);
                    }
                }
            }
        }
    }
}
