/*
 * Converts a bending-moment adjustment at given longitudinal positions into nodal point loads on
 * the hull-girder bending-effective elements of each cross section. Execute first makes sure the
 * shared CrossSectionPropertiesCollection holds neutral axis and moment-of-inertia data for every
 * application point. ApplyModifications then spreads each point's value over the section nodes as
 * axial forces proportional to area times lever arm, and queues the resulting point-load cards.
 * Cards are written through the stream only after every point has been processed, and the moment
 * the loads produce is returned per position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.Base.Geometry;
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.CSRH.Rules.BendingMoment;

namespace SYDEVO.CSRH.Rules
{
    /// <summary>
    /// Adjusts the bending moment by applying nodal point loads
    /// </summary>
    ///<inheritdoc cref="IBendingMomentAdjuster"/>
    public class BendMomAdj : IBendingMomentAdjuster
    {
        /// <summary>
        /// Source of the bending-effective elements of a section; only consulted when the
        /// collection has no properties stored for that position and factor.
        /// </summary>
        private readonly IHullGirderBendingEffProvider hgbeProvider;
        /// <summary>
        /// Load case number stamped on every point-load card created here.
        /// </summary>
        private readonly int llc;
        private readonly IWriteStream writer;

        /// <param name="hgbeProvider">provider of data representing the vessels hull girder bending effective elements</param>
        /// <param name="llc">Load Ld Case number. PointLoad elements need to be registered into the model data</param>
        /// <param name="writer">Belvara writer. PointLoad elements need to be registered into the model data</param>
        public BendMomAdj(IHullGirderBendingEffProvider hgbeProvider, int llc, IWriteStream writer)
        {
            this.llc = llc;
            this.writer = writer;
            this.hgbeProvider = hgbeProvider;
        }

        /// <summary>
        /// Unit-force signature: from position, scale, element, neutral axis and moment of inertia
        /// it returns the axial force for each node of that element.
        /// </summary>
        private delegate double Fxi(double x, double adj, Element element, double naZ, double moiY);

        /// <inheritdoc cref="IBendingMomentAdjuster.Execute(List{ApplicationPoint}, DegreeOfFreedom, CrossSectionPropertiesCollection)"/>
        public Dictionary<double, double> Execute(List<ApplicationPoint> applicationPoints, DegreeOfFreedom degree, CrossSectionPropertiesCollection cspc)
        {
            // One card list per application point, indexed like applicationPoints, so cards are
            // gathered first and saved together afterwards.
            var bnloadLists = new List<GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads.Bnload>[applicationPoints.Count];

            for (int i = 0; i < applicationPoints.Count; i++)
            {
                bnloadLists[i] = new();
            }

            // Create crossection properties for all positions
            foreach (var apps in applicationPoints)
            {
                var factor = CalculateFactor(apps.Direction);
                // Sections are keyed by position and factor, so the same x with direction Both
                // (factor 2.0) is a separate entry from a one-sided one (factor 1.0).
                var crossSectionProperties = cspc.GetCrossSectionProperties(apps.Position, factor);
                if (crossSectionProperties == null)
                {
                    var listOfHullGirderBendingElem = hgbeProvider.GetHullGirderBendingElementsOnPosInDir(apps.Position, apps.Direction);
                    // Factor 1.0 leaves the library results unscaled; the thinner element list
                    // returned here is the set ApplyModifications later loads.
                    CalcNeutralAxis(apps.Position, listOfHullGirderBendingElem, out var naY, out var naZ, out var area, out var thinnerElementsOnX, 1.0);
                    CalcMomOfInertia(apps.Position, thinnerElementsOnX, naZ, naY, out var moiZ, out var moiY, 1.0);
                    cspc.AddCrossSectionProperties(apps.Position, naY, naZ, area, moiY, moiZ, factor, listOfHullGirderBendingElem, thinnerElementsOnX);
                }
            }

            var positions = new Dictionary<double, double>();

            for (int i = 0; i < applicationPoints.Count; i++)
            {
                ApplicationPoint app = applicationPoints[i];
                var pos = app.Position;
                var adjustmentValue = app.Value;

                // Gets back the moment the created loads give about the neutral axis;
                // positions.Add throws ArgumentException if two application points share the same
                // x.
                var appliedHbmValue = ApplyModifications(pos, adjustmentValue, degree, app.Direction, cspc, bnloadLists[i]);
                positions.Add(pos, appliedHbmValue);
            }

            // Save to FEM model
            foreach (var bnloadList in bnloadLists)
            {
                foreach (var item in bnloadList)
                {
                    // Cards are saved grouped by application point, in list order.
                    writer.SaveCard(item);
                }
            }

            Dictionary<double, double> orderedDict = new();
            // Sorted by ascending x with the sign flipped; for example {20: 5, 10: -3} comes back
            // as {10: 3, 20: -5}.
            positions.OrderBy(x => x.Key).ToList().ForEach(x => { orderedDict.Add(x.Key, -x.Value); });
            return orderedDict;
        }

        private double ApplyModifications(double x, double adj, DegreeOfFreedom direction, CalculationDirection calc, CrossSectionPropertiesCollection cspc, List<GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads.Bnload> bnloads)
        {
            var factor = CalculateFactor(calc);

            // Relies on Execute having added this section under the same position and factor.
            var crossSec = cspc.GetCrossSectionProperties(x, factor);
            Fxi getFunc = GetFx(direction, crossSec.MoiY, crossSec.NaZ, crossSec.MoiZ, crossSec.NaY, out var moi, out var na); // pick method based on dof

            // Unit forces (adj = 1) are built once per section and degree of freedom and kept in
            // NodeUnitForce; later calls only scale them by adj, so the cached values stay as
            // first computed.
            if (!crossSec.NodeUnitForce.TryGetValue((int)direction, out var nodeResUnitFormDir))
            {
                nodeResUnitFormDir = new List<KeyValuePair<Node, double>>();
                crossSec.NodeUnitForce.Add((int)direction, nodeResUnitFormDir);
                foreach (var elem in crossSec.ThinnerElementsOnX)
                {
                    var nodes = elem.GetNodesOnX(x);
                    var res = getFunc(x, 1.0, elem, na, moi);
                    // An element whose area call gives no normal returns 0 and receives no loads.
                    if (res == 0) continue;
                    foreach (var node in nodes)
                    {
                        nodeResUnitFormDir.Add(new(node, res));
                    }
                }
            }

            double hbm = 0.0;
            foreach (var kvp in nodeResUnitFormDir)
            {
                // Lever arm of the node about the neutral axis, signed like the numerators in
                // Fxhbm and Fxvbm, so dist * value adds to the moment.
                double dist = direction switch
                {
                    DegreeOfFreedom.Horizontal => na - kvp.Key.Gcoord.Y,
                    DegreeOfFreedom.Vertical => kvp.Key.Gcoord.Z - na,
                    _ => 0.0,
                };
                var value = kvp.Value * adj;
                // Each load acts only in global x, along the hull girder.
                Vector3d vector = new(value, 0, 0);
                var bload = PointLoadCreator.CreatePointLoadInModelUnits(kvp.Key.Id, llc, vector);
                bnloads.Add(bload);
                // Example: unit force 0.0025 scaled by adj = 1e6 gives 2500 per node; with dist =
                // 3 this adds 7500 to hbm.
                hbm += dist * value;
            }
            return hbm;
        }

        private Fxi GetFx(DegreeOfFreedom direction, double moiY, double naZ, double moiZ, double naY, out double momentOfInertia, out double neutralAxis)
        {
            // For any degree of freedom other than horizontal or vertical the switch logs an error
            // and the method returns null with both outputs left at 0.0.
            Fxi? calc = null;
            neutralAxis = 0.0;
            momentOfInertia = 0.0;
            switch (direction)
            {
                case DegreeOfFreedom.Horizontal:
                    calc = Fxhbm;
                    momentOfInertia = moiY;
                    neutralAxis = naY;
                    break;

                case DegreeOfFreedom.Vertical:
                    calc = Fxvbm;
                    momentOfInertia = moiZ;
                    neutralAxis = naZ;
                    break;

                default:
                    Logger.Error(this, "Trying to apply modifications for torsional moment? This is not the correct method to do so.");
                    break;
            }

            return calc;
        }

        private static double CalculateFactor(CalculationDirection calc)
        {
            // Both gives 2.0 and any other direction 1.0; the value only serves as part of the
            // cross-section key.
            double factor = 1.0;
            if (calc == CalculationDirection.Both)
                factor = 2.0;
            return factor;
        }

        public static double Fxhbm(double x, double adj, Element element, double naY, double moiY)
        {
            var area = element.CalculateCrossSectionalArea(x, out var normal, out var thickness);
            if (normal != null)
                return (adj * area * (naY - normal.Y)) / (moiY * element.GetNodesOnX(x).Count);
            else
                return 0.0;

        }
        public static double Fxvbm(double x, double adj, Element element, double naZ, double moiZ)
        {
            var area = element.CalculateCrossSectionalArea(x, out var normal, out var thickness);
            // Vertical counterpart: the lever arm is normal.Z - naZ, so for positive adj nodes
            // above the axis get positive forces.
            if (normal != null)
                return (adj * area * (normal.Z - naZ)) / (moiZ * element.GetNodesOnX(x).Count);
            else
                return 0.0;
        }

        private static void CalcMomOfInertia(double x, IList<SYDEVO.FE.ObjectModel.Vessel.Element> listOfHullGirderBendEffectElem, double naZ, double naY, out double moiZ, out double moiY, double factor = 1.0)
        {
            // The library fills moiY before moiZ; dividing by factor changes nothing at the 1.0
            // passed from Execute.
            CrossSectionCalc.CalculateMomentsOfInertiaForCrossSection(listOfHullGirderBendEffectElem, x, naZ, naY, out moiY, out moiZ);
            moiY = moiY / factor;
            moiZ = moiZ / factor;
        }

        private static void CalcNeutralAxis(double x, IList<SYDEVO.FE.ObjectModel.Vessel.Element> listOfHullGirderBendEffectElem, out double naY, out double naZ, out double area, out List<SYDEVO.FE.ObjectModel.Vessel.Element> thinnerElementsOnX, double factor = 1.0)
        {
            // The library returns naZ before naY, the reverse of this method's parameter order.
            SYDEVO.Base.Rules.Tools.CrossSectionCalc.CalculateNeutralAxisForCrossSection(listOfHullGirderBendEffectElem, x, out naZ, out naY, out area, out thinnerElementsOnX);
            naY = naY / factor;
            naZ = naZ / factor;
        }
    }
}
