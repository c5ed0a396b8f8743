#region

using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;

#endregion

namespace AlsaVik.FEA.Model
{
    /// <summary>
    /// Two-node truss member with a single node line running from its first to its last node.
    /// </summary>
    public class Truss : Element
    {
        private FlatShell _connectedShellElement;

        public Truss(IReadStream reader, Gelmnt1 gelmnt1)
            : base(reader, gelmnt1)
        {
            _connectedShellElement = null;
        }

        public Gbeamg Gbeamg { get; set; }

        public override int NumberOfLines => 1;

        /// <summary>
        /// Empty when the element has no nodes; otherwise the first and last node, which are the
        /// same node if there is only one.
        /// </summary>
        protected override List<Node> CornerNodes
        {
            get
            {
                var cornerNodes = new List<Node>();
                if (Nodes.Count > 0)
                {
                    cornerNodes.Add(Nodes[0]);
                    cornerNodes.Add(Nodes[Nodes.Count - 1]);
                }

                return cornerNodes;
            }
        }

        public FlatShell ConnectedShellElement
        {
            get { return _connectedShellElement; }
            set { _connectedShellElement = value; }
        }

        /// <summary>
        /// Only line 1 exists; any other line number returns an empty list.
        /// </summary>
        public override List<Node> GetNodesLine(int line)
        {
            var nodesLine = new List<Node>();
            if (line == 1) nodesLine.AddRange(Nodes);

            return nodesLine;
        }

        protected override bool IsEdgeLine(int line)
        {
            return line == 1; //only one line in truss element
        }

        protected override bool LineInElementDirection(int line)
        {
            return true; //only one line in element
        }

        /// <summary>
        /// determine if this element maps onto <paramref name="element" />, i.e. if at least 2 of the start, middle and
        /// end points of this element lie on the other element within the distance tolerance <paramref name="distTol" />.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="distTol">distance tolerance in mm</param>
        /// <param name="angleTol">Angle tolerance (not used)</param>
        /// <returns></returns>
        public override bool ElementMaps(Element element, double distTol, double angleTol)
        {
            if (element == null) return false;

            //only check with beam and truss elements
            if (!(element is Beam || element is Truss)) return false;

            var pointsToCheck = new List<Vector>();
            //start,
            pointsToCheck.Add(Nodes[0].Gcoord);
            //middle
            pointsToCheck.Add(new Vector((Nodes[0].Gcoord.x + Nodes[Nodes.Count - 1].Gcoord.x) / 2, (Nodes[0].Gcoord.y + Nodes[Nodes.Count - 1].Gcoord.y) / 2, (Nodes[0].Gcoord.z + Nodes[Nodes.Count - 1].Gcoord.z) / 2));
            //end
            pointsToCheck.Add(Nodes[Nodes.Count - 1].Gcoord);

            //Threshold for each point to the other line
            var threshold = Nodes[0].Gcoord.distance(Nodes[Nodes.Count - 1].Gcoord) / 10;

            // Counts each checked point that projects onto the other element's segment within
            // distTol; angleTol is never read.
            var nCount = 0;
            for (var i = 0; i < pointsToCheck.Count; i++)
            {
                var p = pointsToCheck[i];
                {
                    // The other element is reduced to its straight chord between its first and
                    // last node, so a curved or multi-node member is treated as one segment.
                    var cornerNodes = new List<Vector>();
                    cornerNodes.Add(element.Nodes[0].Gcoord);
                    cornerNodes.Add(element.Nodes[element.Nodes.Count - 1].Gcoord);
                    for (var j = 0; j < cornerNodes.Count - 1; j++)
                    {
                        var p1 = cornerNodes[j];
                        var p2 = cornerNodes[j + 1];
                        var onLine = false;
                        var newP = Vector.ProjectPointOnLine(p1, p2, p, threshold, ref onLine);

                        if (newP != null && onLine && p.distance(newP) < distTol)
                            nCount++;
                    }
                }
            }

            // Two of the three points must match, so two members that share only one end point do
            // not count as mapping.
            return nCount >= 2;
        }

        /// <summary>
        /// Create and store local node lines for each line on element
        /// </summary>
        public override void CreateLocalNodeLines()
        {
            // Rebuilt on every call; if neither branch applies the dictionary stays empty and line
            // 1 has no local node line.
            _localNodeLines = new Dictionary<int, NodeLine>();
            if (LocalElements.Count > 0)
            {
                var startCorner = Nodes[0];
                var endCorner = Nodes[Nodes.Count - 1];
                Node otherCorner = null;
                // A third node exists only for members with more than two nodes; it is passed as
                // the middle corner.
                if (Nodes.Count > 2) otherCorner = Nodes[1];
                //local nodes of base elements at plate edge
                var localLine = new List<ElementEdge>();
                foreach (var e in LocalElements)
                {
                    var le1Edge = new ElementEdge(e.Nodes, e, 1); //only one line
                    #region checking direction

                    // Orients each sub-element edge so it starts at the end nearer the truss start
                    // corner.
                    if (startCorner.Distace(le1Edge.EndNode) < startCorner.Distace(le1Edge.StartNode)) le1Edge.Reverse();

                    #endregion

                    localLine.Add(le1Edge);
                }

                //sorting by distance from start corner
                for (var i = 0; i < localLine.Count - 1; i++)
                for (var j = i + 1; j < localLine.Count; j++)
                {
                    var prevEdge = localLine[i];
                    var nextEdge = localLine[j];
                    // Selection-style swap sort by distance of edge start from the start corner,
                    // O(n²); edges with equal distances keep no defined order.
                    if (nextEdge.StartNode.Distace(startCorner) < prevEdge.StartNode.Distace(startCorner))
                    {
                        localLine[i] = nextEdge;
                        localLine[j] = prevEdge;
                    }
                }

                var localNodeLine = new NodeLine(localLine, startCorner, otherCorner, endCorner);
                _localNodeLines.Add(1, localNodeLine);
            }
            else if (ConnectedShellElement != null)
            {
                //get local node line  from edge of connected shell element
                var startCorner = Nodes[0];
                var endCorner = Nodes[Nodes.Count - 1];
                var conLineNo = ConnectedShellElement.GetLineNo(startCorner, endCorner);
                // A negative line number means the shell edge runs opposite to the truss, so the
                // copied line is reversed.
                if (conLineNo != 0) //0 indicate truss has 1 corner that does not connected to scts
                {
                    var connectedLocalNodeLine = ConnectedShellElement.GetLocalNodeLine(Math.Abs(conLineNo));
                    if (connectedLocalNodeLine != null)
                    {
                        // Duplicated so reversing it does not change the line held by the shell
                        // element.
                        var localNodeLine = connectedLocalNodeLine.Duplicate();
                        if (conLineNo < 0) localNodeLine.Reverse();
                        _localNodeLines.Add(1, localNodeLine);
                    }
                }
            }
        }
    }
}
