/*
 * Beam element whose mass and section area come from its Gbeamg area, using only its two end
 * nodes: nodes 0 and 1 for a two-node beam, and nodes 0 and 2 for a three-node beam. Mass is
 * computed once and cached. CalculateCrossSectionalArea and GetNodesOnX test a longitudinal
 * position x against the X coordinates of those end nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class Beam : Element
    {
        public Beam(IReadStream reader, Gelmnt1 gelmnt1) : base(reader, gelmnt1) {}

        public Gbeamg Gbeamg { get; internal set; }

        /// <summary>
        /// Null until Mass is first read; later reads return this value, so changes to Gbeamg or
        /// Density after that are not seen.
        /// </summary>
        private double? mass = null;

        public override double Mass
        {
            get
            {
                if (!mass.HasValue)
                {
                    var length = 0D;
                    // With any node count other than 2 or 3, length stays 0 and the mass is 0.
                    if (Nodes.Count == 2)
                    {
                        length = Math.Sqrt(Math.Pow(Nodes[0].Gcoord.X - Nodes[1].Gcoord.X, 2) + Math.Pow(Nodes[0].Gcoord.Y - Nodes[1].Gcoord.Y, 2) + Math.Pow(Nodes[0].Gcoord.Z - Nodes[1].Gcoord.Z, 2));
                    }
                    else if (Nodes.Count == 3)
                    {
                        length = Math.Sqrt(Math.Pow(Nodes[0].Gcoord.X - Nodes[2].Gcoord.X, 2) + Math.Pow(Nodes[0].Gcoord.Y - Nodes[2].Gcoord.Y, 2) + Math.Pow(Nodes[0].Gcoord.Z - Nodes[2].Gcoord.Z, 2));
                    }
                    // Area is scaled by the square of the length factor, then multiplied by length
                    // and density; e.g. area 0.01, factor 1, length 2 and density 7850 give 157.
                    mass = Gbeamg.Area * Math.Pow(UnitConverter.OutToInLengthConv, 2) * length * Density;

                }
                return mass.Value;
            }
        }

        public override double CalculateCrossSectionalArea(double x, out Vector3d center, out double length)
        {
            length = 0;
            // Only the first node and the end node are tested. This holds whether the nodes are ordered aft to
            // fore or fore to aft.
            var endNode = Nodes.Count == 3 ? Nodes[2] : Nodes[1];
            if ((Nodes[0].Gcoord.X <= x && endNode.Gcoord.X >= x) || (Nodes[0].Gcoord.X >= x && endNode.Gcoord.X <= x))
            {
                // A center is set only when x coincides with an end node within Env.Precision;
                // between the ends it is null even though the area is still returned.
                if (Math.Abs(x - Nodes[0].Gcoord.X) < Env.Precision)
                {
                    center = new Vector3d(Nodes[0].Gcoord.X, Nodes[0].Gcoord.Y, Nodes[0].Gcoord.Z);
                }
                else if (Math.Abs(x - endNode.Gcoord.X) < Env.Precision)
                {
                    center = new Vector3d(endNode.Gcoord.X, endNode.Gcoord.Y, endNode.Gcoord.Z);
                }
                else
                {
                    center = null;
                }
                // The full section area is returned wherever x falls inside the span, and length
                // stays 0.
                return Gbeamg.Area*Math.Pow(UnitConverter.OutToInLengthConv, 2);
            }
            center = null;
            return 0;
        }

        public override List<Node> GetNodesOnX(double x)
        {
            var nodesOnX = new List<Node>();

            // Every end node within Env.Precision of x is taken, so a beam lying in the plane
            // returns both ends.
            for (var i = 0; i < EndNodes.Count; i++)
            {
                if (EndNodes[i].Gcoord.X <= (x + Env.Precision) && EndNodes[i].Gcoord.X >= (x - Env.Precision))
                {
                    nodesOnX.Add(EndNodes[i]);                    
                }
            }

            // If no end matches but exactly one end lies beyond x, the beam crosses x and the end
            // nearest x is used; e.g. ends at 9.8 and 12 with x 10 give the node at 9.8.
            if (nodesOnX.Count == 0 && (EndNodes[0].Gcoord.X > x ^ EndNodes[1].Gcoord.X > x))
            {
                var closestNodeToX = EndNodes.OrderBy(en => Math.Abs(en.Gcoord.X - x)).First();
                nodesOnX.Add(closestNodeToX);
            }
            return nodesOnX;
        }

        /// <summary>
        /// Rebuilt on each read; the middle node of a three-node beam is skipped, and any other
        /// node count gives an empty list.
        /// </summary>
        List<Node> EndNodes
        {
            get
            {
                var endNodes = new List<Node>();
                switch (Nodes.Count)
                {
                    case 2:
                        endNodes.AddRange(Nodes);
                        break;
                    case 3:
                        endNodes.Add(Nodes[0]);
                        endNodes.Add(Nodes[2]);
                        break;
                }
                return endNodes;
            }
        }

        public override List<Node> GetNodesLine(int line)
        {
            var nodesLine = new List<Node>();
            if (Nodes.Count == 3 && line == 0)
            {
                nodesLine.Add(Nodes[0]);
                nodesLine.Add(Nodes[1]);
                nodesLine.Add(Nodes[2]);
            }
            return nodesLine;
        }
    }
}
