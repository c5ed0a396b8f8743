/*
 * Turns section stresses and FE load cards into force values per node. Fxh and Fxv give one node's
 * share of an element's axial force at section x from a bending term: the applied value times the
 * element area times its lever arm from the neutral axis, over the inertia and the element's node
 * count at x. The three LumpForceForNodeAvg overloads sum surface pressures (Beuslo, plus a
 * gravity term), Beload1 line loads or Bello2 line loads into a force vector per node. The private
 * helpers supply element areas, normals and average pressures from triangles built on the nodes'
 * global coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.Base.Rules.Tools
{
    /// <summary>
    /// Provides functionalities to forcing a cross section.
    /// </summary>
    public static class Forcer
    {
        #region Methods

        /// <summary>
        /// Calculates forces for a section of the element. (horizontal).
        /// </summary>
        /// <param name="x"></param>
        /// <param name="forceToApply"></param>
        /// <param name="element"></param>
        /// <param name="nay"></param>
        /// <param name="moiz"></param>
        /// <returns></returns>
        public static double Fxh(double x, double forceToApply, Element element, double nay, double moiz)
        {
            Vector3d center;
            double y;

            // This is the same per-element area and center call that CrossSectionCalc uses, and a
            // null center, which CrossSectionCalc also skips, yields 0.
            double area = element.CalculateCrossSectionalArea(x, out center, out y);

            if (center != null)
            {
                // Share = force × area × (center.Y − nay) / (moiz × nodes at x); e.g. 100 × 0.01 ×
                // 2 / (4 × 2) = 0.25 per node, and elements below nay give a negative share.
                return forceToApply * area * (center.Y - nay) / (moiz * element.GetNodesOnX(x).Count);
            }
            return 0d;
        }

        /// <summary>
        /// Calcualtes forces for a section of the element (vertical).
        /// </summary>
        /// <param name="x"></param>
        /// <param name="momentToApply"></param>
        /// <param name="element"></param>
        /// <param name="naZ"></param>
        /// <param name="moiY"></param>
        /// <returns></returns>
        public static double Fxv(double x, double momentToApply, Element element, double naZ, double moiY)
        {
            Vector3d center;
            double y;

            double area = element.CalculateCrossSectionalArea(x, out center, out y);

            if (center != null)
            {
                // Vertical counterpart of Fxh using the Z lever arm and moiY; e.g. moment 50, area
                // 0.02, center.Z − naZ = −1, moiY 5 and 2 nodes give −0.1.
                return momentToApply * area * (center.Z - naZ) / (moiY * element.GetNodesOnX(x).Count);
            }
            return 0d;
        }

        /// <summary>
        /// Lump the pressure forces.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="elemPressures"></param>
        /// <param name="lumpforce"> </param>
        /// <returns></returns>
        public static double LumpForceForNodeAvg(Element element, List<Beuslo> elemPressures, out Vector3d lumpforce)
        {
            // testPressure is never changed; the method's real output is lumpforce.
            const double testPressure = 0d;
            double area = 0d;
            int numNodes = element.Nodes.Count;
            // numNodes is read once and divides every per-node share, including the gravity term.
            lumpforce = new Vector3d(0, 0, 0);

            // A null pressure list skips straight to the gravity term, so lumpforce then holds
            // only the weight share.
            if (elemPressures != null)
            {
                foreach (Beuslo beuslo in elemPressures)
                {
                    // Each card adds its own per-node vector, so several cards of either type
                    // accumulate.
                    switch (beuslo.Lotyp)
                    {
                        case 1:
                            lumpforce += LumpForceForLotyp1(element, numNodes, beuslo, out area);
                            break;
                        case 2:
                            lumpforce += LumpForceForLotyp2(element, numNodes, beuslo, out area);
                            break;
                        // Other LOTYP values add nothing and are only logged at Info level.
                        default:
                            Logger.Info(null, "Beuslo found with not supported LOTYP type.");
                            break;
                    }
                }
            }

            // Get density of element and compute mass.				
            lumpforce = new Vector3d(lumpforce.X, lumpforce.Y, lumpforce.Z - element.Mass * 1000d * Env.G / numNodes);

            // By here Z has been reduced by Mass × 1000 × Env.G / numNodes, one node's gravity
            // share; e.g. mass 2 on 4 nodes subtracts 500 × Env.G.
            return testPressure;
        }

        /// <summary>
        /// Lumps a LOTYP 2 card: the mean of its load vectors, times the element area, divided
        /// equally among the nodes. Node counts other than 3, 4, 6 or 8 leave area at 0 and give a
        /// zero vector.
        /// </summary>
        private static Vector3d LumpForceForLotyp2(
            Element element, int numNodes, Beuslo beuslo, out double area)
        {
            area = 0d;

            if (numNodes == 3 || numNodes == 6)
            {
                // Step 1 picks nodes 0, 1, 2; step 2 on a 6-node element picks nodes 0, 2, 4.
                int step = numNodes == 6 ? 2 : 1;
                var tri = CreateTriangle(element.Nodes[0], element.Nodes[step], element.Nodes[2 * step]);
                area = tri.Area;
            }
            else if (numNodes == 4)
            {
                // The four nodes are split along the 0–2 diagonal into two triangles whose areas
                // add up.
                Vector3d n1 = new Vector3d(element.Nodes[0].Gcoord.X, element.Nodes[0].Gcoord.Y, element.Nodes[0].Gcoord.Z);
                Vector3d n2 = new Vector3d(element.Nodes[1].Gcoord.X, element.Nodes[1].Gcoord.Y, element.Nodes[1].Gcoord.Z);
                Vector3d n3 = new Vector3d(element.Nodes[2].Gcoord.X, element.Nodes[2].Gcoord.Y, element.Nodes[2].Gcoord.Z);
                Vector3d n4 = new Vector3d(element.Nodes[3].Gcoord.X, element.Nodes[3].Gcoord.Y, element.Nodes[3].Gcoord.Z);
                Triangle tri1 = new Triangle(n1, n2, n3);
                Triangle tri2 = new Triangle(n1, n3, n4);
                area = tri1.Area + tri2.Area;
            }
            else if (numNodes == 8)
            {
                // Eight nodes use only nodes 0, 2, 4 and 6, split along the 0–4 diagonal.
                Vector3d n1 = new Vector3d(element.Nodes[0].Gcoord.X, element.Nodes[0].Gcoord.Y, element.Nodes[0].Gcoord.Z);
                Vector3d n3 = new Vector3d(element.Nodes[2].Gcoord.X, element.Nodes[2].Gcoord.Y, element.Nodes[2].Gcoord.Z);
                Vector3d n5 = new Vector3d(element.Nodes[4].Gcoord.X, element.Nodes[4].Gcoord.Y, element.Nodes[4].Gcoord.Z);
                Vector3d n7 = new Vector3d(element.Nodes[6].Gcoord.X, element.Nodes[6].Gcoord.Y, element.Nodes[6].Gcoord.Z);
                Triangle tri1 = new Triangle(n1, n3, n5);
                Triangle tri2 = new Triangle(n1, n5, n7);
                area = tri1.Area + tri2.Area;
            }

            Vector3d loadVector = new Vector3d(0d, 0d, 0d);
            // Rload is read as consecutive X, Y, Z triples, each converted with OutToInPaConv and
            // summed.
            for (double i = 0d; i < (double)beuslo.Ndof; i = i + 3d)
            {
                loadVector += new Vector3d(beuslo.Rload[(int)i] * UnitConverter.OutToInPaConv,
                              beuslo.Rload[1 + (int)i] * UnitConverter.OutToInPaConv, beuslo.Rload[2 + (int)i] * UnitConverter.OutToInPaConv);
            }
            // Ndof / 3 is integer division and equals the number of triples summed only when Ndof
            // is a multiple of 3.
            var lotypToTest = beuslo.Ndof / 3;

            // Mean vector / nodes × area: Ndof 12 with four triples summing to (0,0,40), 4 nodes
            // and area 2 give (0,0,40) / 4 / 4 × 2 = (0,0,5).
            return loadVector / (double)lotypToTest / (double)numNodes * area;
        }

        /// <summary>
        /// Lumps Lineloads.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="elemLineLoads"></param>
        /// <param name="lumpforce"></param>
        /// <returns></returns>
        public static double LumpForceForNodeAvg(Element element, List<Beload1> elemLineLoads, out Vector3d lumpforce)
        {
            // The result accumulates in lumpforce starting from zero, so a null element or list
            // returns a zero vector and length 0.
            lumpforce = new Vector3d(0, 0, 0);

            if (element != null && elemLineLoads != null)
            {
                int numNodes = element.Nodes.Count;
                foreach (Beload1 beload in elemLineLoads)
                {
                    // Cards pass for LOTYP 0, or for LOTYP 1 or 2 with Complx 0; all others are
                    // skipped without a log.
                    if (beload.Lotyp == 0 || (beload.Lotyp == 1 && beload.Complx == 0) || (beload.Lotyp == 2 && beload.Complx == 0))
                    {
                        // Element length is the polyline through the nodes in list order,
                        // recomputed for each accepted card.
                        double totalLength = 0.0;
                        for (int i = 0; i < (numNodes - 1); i++)
                        {
                            Vector3d node1 = new Vector3d(element.Nodes[i].Gcoord.X, element.Nodes[i].Gcoord.Y, element.Nodes[i].Gcoord.Z);
                            Vector3d node2 = new Vector3d(element.Nodes[i + 1].Gcoord.X, element.Nodes[i + 1].Gcoord.Y, element.Nodes[i + 1].Gcoord.Z);
                            totalLength += node1.Distance(node2);
                        }

                        double l1 = beload.L1 * UnitConverter.OutToInLengthConv;
                        double l2 = beload.L2 * UnitConverter.OutToInLengthConv;
                        // l1 and l2 are the unloaded lengths cut from the start and the end, so
                        // endL is the loaded length; endL ≤ 0 adds nothing.
                        double endL = totalLength - l1 - l2;

                        if (endL > 0)
                        {
                            int offset = 0;
                            // Rint values are intensities per length, so their factor is the force
                            // conversion over the length conversion.
                            double pressure = UnitConverter.OutToInForceConv / UnitConverter.OutToInLengthConv;

                            Vector3d s1 = new Vector3d(beload.Rint[offset] * pressure,
                                 beload.Rint[1 + offset] * pressure, beload.Rint[2 + offset] * pressure);

                            // s1 is read at the first node's triple and s2 at the last node's,
                            // offset (numNodes − 1) × 3, so Rint must hold at least 3 × numNodes
                            // values.
                            offset = (numNodes - 1) * 3;
                            Vector3d s2 = new Vector3d(beload.Rint[offset] * pressure,
                                 beload.Rint[1 + offset] * pressure, beload.Rint[2 + offset] * pressure);

                            // e1 and e2 are the intensities at distances l1 and totalLength − l2,
                            // interpolated linearly between s1 and s2.
                            Vector3d e1 = new Vector3d(
                                s1.X + (s2.X - s1.X) * l1 / totalLength,
                                s1.Y + (s2.Y - s1.Y) * l1 / totalLength,
                                s1.Z + (s2.Z - s1.Z) * l1 / totalLength);

                            Vector3d e2 = new Vector3d(
                                s1.X + (s2.X - s1.X) * (totalLength - l2) / totalLength,
                                s1.Y + (s2.Y - s1.Y) * (totalLength - l2) / totalLength,
                                s1.Z + (s2.Z - s1.Z) * (totalLength - l2) / totalLength);

                            Vector3d load = new Vector3d((e1.X + e2.X) / 2, (e1.Y + e2.Y) / 2, (e1.Z + e2.Z) / 2);
                            // Trapezoid resultant endL × mean(e1, e2), split equally over the
                            // nodes; e.g. length 4, l1 = l2 = 1, s1.Z 10, s2.Z 30 give e1.Z 15,
                            // e2.Z 25, mean 20, total 40, so 20 per node on a 2-node element.
                            lumpforce += new Vector3d(endL * load.X / (numNodes * 1.0), endL * load.Y / (numNodes * 1.0), endL * load.Z / (numNodes * 1.0));
                        }
                    }
                }
            }

            // Returns the magnitude; the direction is only available through lumpforce.
            return lumpforce.Length;
        }

        /// <summary>
        /// Lumps Lineloads from Beload2 cards.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="node"></param>
        /// <param name="elemLineLoads"></param>
        /// <param name="lumpforce"></param>
        /// <returns></returns>
        public static double LumpForceForNodeAvg(Element element, Node node, List<Bello2> elemLineLoads, out Vector3d lumpforce)
        {
            // Here node only decides whether a card applies; every node on the loaded line gets
            // the same share.
            lumpforce = new Vector3d(0, 0, 0);

            if (element != null && node != null && elemLineLoads != null)
            {
                foreach (Bello2 bello in elemLineLoads)
                {
                    // Accepted cards are LOTYP 0 or 1, or LOTYP −1 with Complx 0.
                    if (bello.Lotyp == 0 || bello.Lotyp == 1 || (bello.Lotyp == -1 && bello.Complx == 0))
                    {
                        List<Node> nodesInLine = element.GetNodesLine(bello.Line);
                        // A node off the card's line gets nothing from that card.
                        if (nodesInLine.Contains(node))
                        {
                            int offset = 0;
                            Vector3d avgForce = new Vector3d();
                            double pressure = UnitConverter.OutToInForceConv / UnitConverter.OutToInLengthConv;
                            // Each line node owns one Rload triple, and dividing each by the count
                            // makes avgForce their mean intensity.
                            for (int i = 0; i < nodesInLine.Count; i++)
                            {
                                avgForce += new Vector3d(
                                    bello.Rload[offset] * pressure / (nodesInLine.Count * 1.0),
                                    bello.Rload[offset + 1] * pressure / (nodesInLine.Count * 1.0),
                                    bello.Rload[offset + 2] * pressure / (nodesInLine.Count * 1.0));
                                offset += 3;
                            }

                            double totalLength = 0.0;
                            for (int i = 0; i < (nodesInLine.Count - 1); i++)
                            {
                                Vector3d node1 = new Vector3d(nodesInLine[i].Gcoord.X, nodesInLine[i].Gcoord.Y, nodesInLine[i].Gcoord.Z);
                                Vector3d node2 = new Vector3d(nodesInLine[i + 1].Gcoord.X, nodesInLine[i + 1].Gcoord.Y, nodesInLine[i + 1].Gcoord.Z);
                                totalLength += node1.Distance(node2);
                            }

                            // Resultant length × mean, shared among the line nodes; e.g. three
                            // nodes with converted Rload Z of 3, 6 and 9 on length 2 give mean 6,
                            // total 12 and 4 per node.
                            lumpforce += new Vector3d(totalLength * avgForce.X / (nodesInLine.Count * 1.0), totalLength * avgForce.Y / (nodesInLine.Count * 1.0), totalLength * avgForce.Z / (nodesInLine.Count * 1.0));
                        }
                    }
                }
            }

            return lumpforce.Length;
        }

        /// <summary>
        /// Averages the converted nodal pressures of a LOTYP 1 card, and outputs returns those same
        /// converted values. Throws NotSupportedException for any other LOTYP or when Ndof differs
        /// from the node count.
        /// </summary>
        private static double CalculateAvgPressureForNormalPressure(Element element, Beuslo beuslo, out double[] outputs)
        {
            double[] pressure = new double[element.Nodes.Count];
            outputs = null;
            if (beuslo.Lotyp == 1)
            {
                if (element.Nodes.Count != beuslo.Ndof)
                {
                    throw new NotSupportedException();
                }

                outputs = new double[beuslo.Ndof];
                for (int i = 0; i < beuslo.Ndof; i++)
                {
                    double conversion = beuslo.Rload[i] * UnitConverter.OutToInPaConv;
                    pressure[i] += conversion;
                    outputs[i] = conversion;
                }

            }
            else
            {
                throw new NotSupportedException("CalculateAvgPressureForNormalPressure is only relevant for LOTYP == 1 Beuslos");
            }

            // Example: converted pressures 10, 20 and 30 average to 20.
            return pressure.Average();
        }

        /// <summary>
        /// Lumps the pressure forces.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="numNodes"></param>
        /// <param name="beuslo"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        private static Vector3d LumpForceForLotyp1(
            Element element, int numNodes, Beuslo beuslo, out double area)
        {
            // The average is taken first, so a mismatch between node count and Ndof throws even
            // for beams and trusses.
            double[] pressures1;
            double avgPressure = CalculateAvgPressureForNormalPressure(
                element, beuslo, out pressures1);

            Vector3d normal;

            // Zero pressure, beams and trusses take area 0, so their contribution is a zero vector
            // whatever the normal.
            if (avgPressure == 0 ||
                element is Beam || element is Truss)
            {
                normal = new Vector3d(0, 0, -1);
                area = 0.0;
            }
            else if (numNodes == 3 || numNodes == 6)
            {
                int step = numNodes == 6 ? 2 : 1;
                var tri = CreateTriangle(element.Nodes[0], element.Nodes[step], element.Nodes[2 * step]);

                normal = tri.Normal;
                area = tri.Area;
            }
            else if (numNodes == 4)
            {
                Vector3d n1 = new Vector3d(element.Nodes[0].Gcoord.X, element.Nodes[0].Gcoord.Y, element.Nodes[0].Gcoord.Z);
                Vector3d n2 = new Vector3d(element.Nodes[1].Gcoord.X, element.Nodes[1].Gcoord.Y, element.Nodes[1].Gcoord.Z);
                Vector3d n3 = new Vector3d(element.Nodes[2].Gcoord.X, element.Nodes[2].Gcoord.Y, element.Nodes[2].Gcoord.Z);
                Vector3d n4 = new Vector3d(element.Nodes[3].Gcoord.X, element.Nodes[3].Gcoord.Y, element.Nodes[3].Gcoord.Z);
                Triangle tri1 = new Triangle(n1, n2, n3);
                Triangle tri2 = new Triangle(n1, n3, n4);

                var n1_ = tri1.Normal;
                var n2_ = tri2.Normal;

                // The quad normal is the normalized sum of the two triangle normals, giving one
                // direction for the whole face.
                normal = Vector3d.Normalize(n1_ + n2_);
                area = tri1.Area + tri2.Area;
            }
            else if (numNodes == 8)
            {
                Vector3d n1 = new Vector3d(element.Nodes[0].Gcoord.X, element.Nodes[0].Gcoord.Y, element.Nodes[0].Gcoord.Z);
                Vector3d n3 = new Vector3d(element.Nodes[2].Gcoord.X, element.Nodes[2].Gcoord.Y, element.Nodes[2].Gcoord.Z);
                Vector3d n5 = new Vector3d(element.Nodes[4].Gcoord.X, element.Nodes[4].Gcoord.Y, element.Nodes[4].Gcoord.Z);
                Vector3d n7 = new Vector3d(element.Nodes[6].Gcoord.X, element.Nodes[6].Gcoord.Y, element.Nodes[6].Gcoord.Z);

                Triangle tri1 = new Triangle(n1, n3, n5);
                Triangle tri2 = new Triangle(n1, n5, n7);

                var n1_ = tri1.Normal;
                var n2_ = tri2.Normal;

                normal = Vector3d.Normalize(n1_ + n2_);
                area = tri1.Area + tri2.Area;
            }
            else
            {
                // Node counts other than 3, 4, 6 or 8 are logged as a warning and raise
                // GeometryException, which aborts the whole lump.
                const string errMsg = "Found element that has unexpected number of nodes: {0}";
                var msg = String.Format(errMsg, numNodes);
                Logger.Warn(null, msg);
                throw new GeometryException(null, msg);
            }
            // Per-node force = area × avgPressure / numNodes along the normal; e.g. area 2,
            // pressure 10 and 4 nodes give 5 along the normal.
            var el = area * avgPressure / numNodes;
            return new Vector3d(el * normal.X, el * normal.Y, el * normal.Z);
        }

        /// <summary>
        /// Builds new Vector3d corners from the nodes' global coordinates for Triangle.
        /// </summary>
        private static Triangle CreateTriangle(Node n1, Node n2, Node n3)
        {
            return new Triangle(
                new Vector3d(n1.Gcoord.X, n1.Gcoord.Y, n1.Gcoord.Z),
                new Vector3d(n2.Gcoord.X, n2.Gcoord.Y, n2.Gcoord.Z),
                new Vector3d(n3.Gcoord.X, n3.Gcoord.Y, n3.Gcoord.Z)
                );
        }
        #endregion Methods
    }
}
