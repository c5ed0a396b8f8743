/*
 * Base element built from a Gelmnt1 card that reads related data lazily: Gelref1 and the node list
 * are fetched from the reader on first access and cached. The virtual members return zero, empty
 * or false defaults for subclasses such as Beam to override. Identity comparisons use the element
 * identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.CSRH.Rules;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class Element : Base
    {
        private readonly Gelmnt1 gelmnt1;
        private readonly IReadStream reader;
        private Gelref1 gelref1;
        private List<Node> nodes;

        /// <summary>
        /// Takes Env.Density as it is when the element is constructed.
        /// </summary>
        public virtual double Density { get; set; } = Env.Density;

        public Element(IReadStream reader, Gelmnt1 gelmnt1) : base(gelmnt1.Elno)
        {
            this.gelmnt1 = gelmnt1;
            this.reader = reader;
        }

        public Gelref1 Gelref1
        {
            // Reads the Gelref1 selected by this element's Ident, keeps the first result and
            // reuses it on later reads.
            get { return gelref1 ?? (gelref1 = reader.ReadSelected<Gelref1>(new[] { Ident })[0]); }
        }

        public Gelmnt1 Gelmnt1
        {
            get { return gelmnt1; }
        }

        public int Id
        {
            get { return Ident; }
        }

        public virtual double Mass
        {
            get
            {
                return 0;
            }
        }

        public List<Node> Nodes
        {
            get
            {
                if (nodes != null)
                {
                    return nodes;
                }
                nodes = new List<Node>();
                // One Node per Nodin entry, in card order, so subclasses index Nodes by position.
                for (var i = 0; i < Gelmnt1.Nodin.Length; i++)
                {
                    nodes.Add(new Node(reader, Gelmnt1.Nodin[i]));
                }
                return nodes;
            }
        }

        public virtual bool IsApplicableForShearFlowCalc
        {
            get
            {
                return false;
            }
        }

        public virtual double CalculateCrossSectionalArea(double x, out Vector3d centerOfArea, out double length)
        {
            centerOfArea = null;
            length = 0;
            return 0;
        }

        public bool Equals(Element other)
        {
            // Compares by Id, which is Ident, matching GetHashCode.
            return Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Ident;
        }

        public virtual List<Node> GetNodesOnX(double x)
        {
            return new List<Node>();
        }

        public bool IsInDirection(double x, CalculationDirection direction)
        {
            // True as soon as any node lies strictly beyond x: at greater X for Longitudinal, or
            // at smaller X for any other direction; e.g. nodes at 5 and 8 with x 6 give true
            // either way.
            foreach (var node in Nodes)
            {
                if (direction == CalculationDirection.Longitudinal)
                {
                    if (node.Gcoord.X > x)
                    {
                        return true;
                    }
                }
                else
                {
                    if (node.Gcoord.X < x)
                    {
                        return true;
                    }
                }
            }            
            return false;
        }

        public bool IsHullGirderBendEffective()
        {
            // Nodes must be non-empty, since First throws otherwise.
            var firstNodeX = Nodes.First().Gcoord.X;
            foreach (var node in Nodes)
            {
                // One node is not placed on the X-pos
                if (Math.Abs(firstNodeX - node.Gcoord.X) > Env.Precision)
                {
                    return true;
                }
            }
            return false;
        }

        public virtual List<Node> GetNodesLine(int line)
        {
            // Subclasses return the nodes along a given line; the base has none.
            return new List<Node>();
        }
    }
}
