/*
 * Two-node element whose section area comes from its Gbeamg card, which must be set before Mass or
 * CalculateCrossSectionalArea is used. Mass is cached on the first read, and nothing in this class
 * clears it afterwards. For a cut at x, the scaled area is returned whenever x lies between the
 * two node X values, inclusive. A centre is given only when x matches a node within Env.Precision.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class Truss : Element
    {
        private double? mass;

        public Truss(IReadStream reader, Gelmnt1 gelmnt1)
            : base(reader, gelmnt1)
        {
        }

        public Gbeamg Gbeamg { get; internal set; }

        public override double Mass
        {
            get
            {
                if (!this.mass.HasValue)
                {
                    // Mass is the card area scaled by the square of OutToInLengthConv, times the
                    // node-to-node length, times Density. Example: area 2, factor 10, length 3 and
                    // density 1 give 2 * 100 * 3 * 1 = 600.
                    double num = Math.Sqrt(Math.Pow(base.Nodes[0].Gcoord.X - base.Nodes[1].Gcoord.X, 2.0) + Math.Pow(base.Nodes[0].Gcoord.Y - base.Nodes[1].Gcoord.Y, 2.0) + Math.Pow(base.Nodes[0].Gcoord.Z - base.Nodes[1].Gcoord.Z, 2.0));
                    double area = Gbeamg.Area;
                    double num2 = UnitConverter.OutToInLengthConv;
                    this.mass = area * Math.Pow(num2, 2.0) * num * this.Density;
                }

                return this.mass.Value;
            }
        }

        public override double CalculateCrossSectionalArea(double x, out Vector3d center, out double length)
        {
            length = 0.0;
            // The range test works in either node order, so nodes with X values 5 and 2 accept any
            // x from 2 to 5.
            if (base.Nodes[0].Gcoord.X <= x && base.Nodes[1].Gcoord.X >= x || base.Nodes[0].Gcoord.X >= x && base.Nodes[1].Gcoord.X <= x)
            {
                if (Math.Abs(x - base.Nodes[0].Gcoord.X) < Env.Precision)
                {
                    center = new Vector3d(base.Nodes[0].Gcoord.X, base.Nodes[0].Gcoord.Y, base.Nodes[0].Gcoord.Z);
                }
                else if (Math.Abs(x - base.Nodes[1].Gcoord.X) < Env.Precision)
                {
                    center = new Vector3d(base.Nodes[1].Gcoord.X, base.Nodes[1].Gcoord.Y, base.Nodes[1].Gcoord.Z);
                }
                else
                {
                    // When x lies strictly between the nodes, the area is still returned but the
                    // centre stays null.
                    center = null;
                }

                return Gbeamg.Area * Math.Pow(UnitConverter.OutToInLengthConv, 2.0);
            }

            center = null;
            return 0.0;
        }

        public override List<Node> GetNodesOnX(double x)
        {
            List<Node> list = new List<Node>();
            for (int i = 0; i < base.Nodes.Count; i++)
            {
                if (base.Nodes[i].Gcoord.X <= x + Env.Precision && base.Nodes[i].Gcoord.X >= x - Env.Precision)
                {
                    list.Add(base.Nodes[i]);
                }
            }

            // When no node is near x and the two nodes lie on opposite sides of it, only the
            // nearer node is returned. Otherwise the list stays empty.
            if (list.Count == 0 && (base.Nodes[0].Gcoord.X > x != base.Nodes[1].Gcoord.X > x))
            {
                Node item = base.Nodes.OrderBy((Node en) => Math.Abs(en.Gcoord.X - x)).First();
                list.Add(item);
            }

            return list;
        }

        public override List<Node> GetNodesLine(int line)
        {
            // A truss has no sides, so every line number gives an empty list.
            return new List<Node>();
        }
    }
}
