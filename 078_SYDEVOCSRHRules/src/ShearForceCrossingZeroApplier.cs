/*
 * Derives end bending moments from the hull-girder shear force at the middle hold's mid position
 * and writes them into an FE load case as axial point loads at the aft and fore end sections.
 * CalculateAndApplyAdjustment builds a position window over the middle hold. Each shear direction
 * then runs the same chain: FindCrossing checks where the shear curve crosses zero, an end moment
 * is derived from the shear at the mid position, the cross-section at each end node's X is
 * computed, and ApplyModification turns the moment into per-node forces saved to Storage. Results
 * are kept in nullable properties that stay null when a direction is skipped.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.RuleLoad;

namespace SYDEVO.CSRH.Rules
{
    public class ShearForceCrossingZeroApplier
    {
        private readonly FemDataSource ds;
        private readonly int llc;
        private readonly FeModel feModel;
        private readonly CargoHoldDefinition chd;
        private readonly IBasicCalcProvider hgfl;
        private readonly RuleLoadRecord ruleLoad;
        public IWriteStream Storage { get; set; }
        /// <summary>
        /// Computes the axial force one element receives at x for the given moment, neutral axis
        /// and inertia; a zero return means that element gets no load.
        /// </summary>
        public delegate double Force(double x, double forceToApply, Element element, double naY, double moiZ);

        /// <summary>
        /// Only stores its collaborators; nothing is computed until CalculateAndApplyAdjustment is
        /// called.
        /// </summary>
        internal ShearForceCrossingZeroApplier(FemDataSource ds, IWriteStream storage, FeModel feModel, CargoHoldDefinition chd, RuleLoadRecord ruleLoad, IBasicCalcProvider hgfl, int llc)
        {
            Storage = storage;
            this.ds = ds;
            this.feModel = feModel;
            this.chd = chd;
            this.ruleLoad = ruleLoad;
            this.hgfl = hgfl;
            this.llc = llc;
        }

        /// <summary>
        /// Fractions of the middle hold length L, measured from its aft bulkhead, that bound the
        /// window passed to FindCrossing.
        /// </summary>
        public double RangeFrom { get; private set; }
        public double RangeTo { get; private set; }

        /// <summary>
        /// Zero-crossing positions of the vertical and horizontal shear curves, set only when that
        /// direction's adjustment goes ahead.
        /// </summary>
        public double? QvfemCrosZeroPos { get; private set; }
        public double? QhfemCrosZeroPos { get; private set; }

        /// <summary>
        /// True once ApplyQvfem has computed the vertical end moment, which is set just before the
        /// vertical loads are written.
        /// </summary>
        public bool IsVertBendMomCrossZeroAdjusted
        {
            get { return Myaft0.HasValue; }
        }

        public bool IsHorizBendMomCrossZeroAdjusted
        {
            get { return Mzaft0.HasValue;}
        }

        /// <summary>
        /// End moments from CalcMyaft0 and its siblings; null when the matching direction was
        /// skipped or no crossing was found.
        /// </summary>
        public double? Myaft0 { get; private set; }
        public double? Myfore0 { get; private set; }
        public double? Mzaft0 { get; private set; }
        public double? Mzfore0 { get; private set; }

        /// <summary>
        /// Read from the data-source nodes on every access, so the lever arm in the moment formulas
        /// always follows those nodes.
        /// </summary>
        private double Xaft
        {
            get { return ds.NodeAft.Gcoord.X; }
        }

        private double Xfore
        {
            get { return ds.NodeFore.Gcoord.X; }
        }

        public void CalculateAndApplyAdjustment()
        {
            // The window runs from the middle hold's aft bulkhead plus RangeFrom·L to that
            // bulkhead plus RangeTo·L; with the bulkhead at 100, L 40, RangeFrom 0.25 and RangeTo
            // 0.75 it spans 110 to 130.
            var from =  chd.CargoHoldMiddle.BulkheadFrom.Position + RangeFrom * chd.CargoHoldMiddle.L;
            var to = chd.CargoHoldMiddle.BulkheadFrom.Position + RangeTo * chd.CargoHoldMiddle.L;
            Logger.Info(this, string.Empty);
            ApplyQvfem(from, to);
            // Horizontal shear is adjusted only when the rule load's HsfAdjust flag is non-zero;
            // the vertical run never depends on it.
            if (ruleLoad.HsfAdjust != 0)
            {
                Logger.Info(this, string.Empty);
                ApplyQhFem(from, to);
            }
        }
        /// <summary>
        /// Returns true when the adjustment may proceed. The crossing search is centred on the mid
        /// position and limited to the span from the first hold's aft bulkhead to the third hold's
        /// fore bulkhead, so CargoHolds needs at least three entries.
        /// </summary>
        private bool FindCrossing(double xfrom, double xend, IDictionary<double, double> momentsDict, out double? ret)
        {
            var iOfCrosZero = 0;
            ret = FunctionAnalyser.FindPositionCrossingZero(momentsDict, chd.MidX, out iOfCrosZero,
                                                            chd.CargoHolds[0].BulkheadFrom.Position,
                                                            chd.CargoHolds[2].BulkheadTo.Position);
            // A found crossing blocks the adjustment when it lies at or below xfrom and at or
            // above xend, or when the index reported by the search is 6 or more.
            bool stationsValid = iOfCrosZero >= 6;
            if (ret != null)
            {
                var crosZero = ret.Value;
                if ((crosZero <= xfrom && crosZero >= xend) || stationsValid)
                {
                    return false;
                }
            }
            // A null crossing also returns true, so callers must test for null separately to
            // report the missing-crossing case.
            return true;
        }
        /// <summary>
        /// Each element's force goes to every node the element has on x, as a point load along
        /// global X in load case llc. A node shared by two elements therefore gets one card per
        /// element, and elements with zero force are skipped.
        /// </summary>
        private void ApplyModification(double x, Force forceMethod,
                                       double momentToApply, IEnumerable<Element> hullGirderBendAft,
                                       double neutralAxis, double momentOfInertia)
        {
            foreach (Element element in hullGirderBendAft)
            {
                double forceToApplay = forceMethod.Invoke(x, momentToApply, element, neutralAxis, momentOfInertia);
                if (forceToApplay != 0)
                {
                    foreach (Node node in element.GetNodesOnX(x))
                    {
                        var pl = PointLoadCreator.CreatePointLoadInModelUnits(node.Id, llc, new Vector3d(forceToApplay, 0, 0));
                        Storage.SaveCard(pl);
                    }
                }
            }
        }


        private void ApplyQhFem(double xfrom, double xend)
        {
            double? crosZero;
            // A false result skips this direction entirely and leaves QhfemCrosZeroPos and the Mz
            // properties null.
            if (!FindCrossing(xfrom, xend, hgfl.QhDict, out crosZero))
            {
                Logger.Info(this, "Crosses zero within {0}L and {1}L of middle cargo tank or multiple crossings detected.", RangeFrom, RangeTo);
                Logger.Info(this, "{NOT APPLIED}");
                return;
            }
            // Reached when no crossing was found at all; nothing is written in that case.
            if (crosZero == null)
            {
                Logger.Info(this, "Not able to find position crossing zero for Q_h_fem!");
                return;
            }
            QhfemCrosZeroPos = crosZero;
            Logger.Info(this, "{ADJUSTING HSF TO ZERO}");
            Logger.Info(this, "Q_h_fem crossing zero at = " + Env.FormatPosition(crosZero.Value));
            Logger.Info(this, "Crosses zero outside {0}L and {1}L of middle cargo tank", RangeFrom, RangeTo);
            Logger.Info(this, string.Empty);
            // Both end moments come from the horizontal shear at the mid position; CalcMzfore0
            // returns the aft value, so they are equal. Setting Mzaft0 makes
            // IsHorizBendMomCrossZeroAdjusted true.
            Mzaft0 = CalcMzaft0(chd.MidX);
            Mzfore0 = CalcMzfore0(chd.MidX);
            Logger.Info(this, "Q_h_fem(x_mid) = " + Env.FormatForce(hgfl.QhDict[chd.MidX]));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "M_z_aft_0  = " + Env.FormatMoment(Mzaft0.Value));
            Logger.Info(this, "M_z_fore_0 = " + Env.FormatMoment(Mzfore0.Value));
            // Section properties are evaluated at the aft and fore end-node X coordinates, each
            // with its own set of hull-girder bending elements.
            double x = ds.NodeAft.Gcoord.X;
            double xf = ds.NodeFore.Gcoord.X;
            var bg = feModel.GetHullGirderBendingElementsAtAft();
            double naZ;
            double naY;
            double area;
            double moiZ;
            List<Element> thinnerElementsOnXFore;
            double moiY;
            CalculateCrossSectionAtPosition(x, bg, out naZ, out naY, out area, out moiY, out moiZ, out thinnerElementsOnXFore);
            var bgf = feModel.GetHullGirderBendingElementsAtFore();
            double naZF;
            double naYF;
            double areaF;
            double moiZF;
            List<Element> thinnerElementsOnXForeF;
            double moiYF;
            CalculateCrossSectionAtPosition(xf, bgf, out naZF, out naYF, out areaF, out moiYF, out moiZF, out thinnerElementsOnXForeF);
            // The horizontal moments are applied with a negated sign, unlike the vertical ones.
            // Both go through Forcer.Fxh with the first neutral-axis output (the Y one) and the
            // inertia summed over the Y offsets.
            ApplyModification(xf, Forcer.Fxh, -Mzfore0.Value, bgf, naZF, moiYF);
            ApplyModification(x, Forcer.Fxh, -Mzaft0.Value, bg, naZ, moiY);
            Logger.Info(this, "{APPLIED ADJUSTMENT}");
        }


        private void ApplyQvfem(double xfrom, double xend)
        {
            double? crosZero;
            if (!FindCrossing(xfrom, xend, hgfl.QvDict, out crosZero))
            {
                Logger.Info(this, "Crosses zero within {0}L and {1}L of middle cargo tank or multiple crossings detected.", RangeFrom, RangeTo);
                Logger.Info(this, "{NOT APPLIED}");
                return;
            }
            if (crosZero == null)
            {
                Logger.Info(this, "Not able to find position crossing zero for Q_v_fem!");
                return;
            }
            QvfemCrosZeroPos = crosZero;
            Logger.Info(this, "{ADJUSTING VSF TO ZERO}");
            Logger.Info(this, "Q_v_fem crossing zero at = " + Env.FormatPosition(crosZero.Value));
            Logger.Info(this, "Crosses zero outside {0}L and {1}L of middle cargo tank", RangeFrom, RangeTo);
            Logger.Info(this, string.Empty);
            // Setting Myaft0 here is what makes IsVertBendMomCrossZeroAdjusted true.
            Myaft0 = CalcMyaft0(chd.MidX);
            Myfore0 = CalcMyfore0(chd.MidX);
            Logger.Info(this, "Q_v_fem(x_mid) = " + Env.FormatForce(hgfl.QvDict[chd.MidX]));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "M_y_aft_0  = " + Env.FormatMoment(Myaft0.Value));
            Logger.Info(this, "M_y_fore_0 = " + Env.FormatMoment(Myfore0.Value));
            double x = ds.NodeAft.Gcoord.X;
            double xf = ds.NodeFore.Gcoord.X;
            var bg = feModel.GetHullGirderBendingElementsAtAft();
            double naZ;
            double naY;
            double area;
            double moiZ;
            List<Element> thinnerElementsOnXFore;
            double moiY;
            CalculateCrossSectionAtPosition(x, bg, out naZ, out naY, out area, out moiY, out moiZ, out thinnerElementsOnXFore);
            var bgf = feModel.GetHullGirderBendingElementsAtFore();
            double naZF;
            double naYF;
            double areaF;
            double moiZF;
            List<Element> thinnerElementsOnXForeF;
            double moiYF;
            CalculateCrossSectionAtPosition(xf, bgf, out naZF, out naYF, out areaF, out moiYF, out moiZF, out thinnerElementsOnXForeF);
            // Fore is written before aft. Both use the same moment, because CalcMyfore0 returns
            // CalcMyaft0.
            // The vertical forces take the Z neutral axis and the inertia summed over the Z offsets.
            ApplyModification(xf, Forcer.Fxv, Myfore0.Value, bgf, naYF, moiZF);
            ApplyModification(x, Forcer.Fxv, Myaft0.Value, bg, naY, moiZ);
            

            Logger.Info(this, "{APPLIED ADJUSTMENT}");
        }
        private void CalculateCrossSectionAtPosition(double x, IList<Element> hullGirderBendElements, out double naY,
                                                     out double naZ, out double area, out double moiY, out double moiZ,
                                                     out List<Element> thinnerElementsOnXFore)
        {
            CrossSectionCalc.CalculateNeutralAxisForCrossSection(hullGirderBendElements, x, out naZ, out naY, out area,
                                                                 out thinnerElementsOnXFore);
            CrossSectionCalc.CalculateMomentsOfInertiaForCrossSection(hullGirderBendElements, x, naZ, naY, out moiY,
                                                                      out moiZ);
        }

        /// <summary>
        /// Half the distance between the end nodes times the vertical shear at x, negated. With
        /// Xaft 20, Xfore 60 and a shear of 1000 the result is -(40/2)·1000 = -20000.
        /// </summary>
        private double CalcMyaft0(double x)
        {
            return -(Xfore - Xaft) / 2 * hgfl.QvDict[x];
        }

        private double CalcMyfore0(double x)
        {
            return CalcMyaft0(x);
        }

        /// <summary>
        /// Same formula as CalcMyaft0 but using the horizontal shear dictionary; x must be a key of
        /// QhDict.
        /// </summary>
        private double CalcMzaft0(double x)
        {
            return -(Xfore - Xaft) / 2 * hgfl.QhDict[x];

        }

        private double CalcMzfore0(double x)
        {
            return CalcMzaft0(x);
        }
    }
}
