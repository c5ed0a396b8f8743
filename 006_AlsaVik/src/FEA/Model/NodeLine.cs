/*
 * Represents a line between global start, mid and end nodes, meshed as an ordered chain of element
 * edges whose nodes are the local nodes. Local nodes are derived from the edges (the first edge's
 * start node followed by each edge's end node), so the edges must run head to tail. Loads gathered
 * at the global ends through AddPointLoad are spread onto the local nodes' own PointLoads by
 * DistributePointLoads. SetNodeReferences pairs global and local nodes through RefNode. Reverse
 * flips the edges, the global ends and the end loads together so they stay matched.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;

namespace AlsaVik.FEA.Model
{
    public class NodeLine
    {
        /// <summary>
        /// Kept in head-to-tail order; LocalNodes, LocalStartNode and LocalEndNode read the chain
        /// by position.
        /// </summary>
        private List<ElementEdge> _elementEdges;
        private Node _globalStartNode;
        private Node _globalEndNode;
        private Node _globalMidNode;
        /// <summary>
        /// Loads gathered at the global ends, held apart from the nodes' own PointLoad until
        /// DistributePointLoads runs.
        /// </summary>
        private PointLoad _pointLoadStart;
        private PointLoad _pointLoadEnd;

        /// <summary>
        /// Cached sum of the edge lengths; zero means not yet summed.
        /// </summary>
        private double _length;

        public NodeLine(List<ElementEdge> elementEdges, Node globalStartNode, Node globalMidNode, Node globalEndNode)
        {
            this._elementEdges = elementEdges;
            this._globalStartNode = globalStartNode;
            this._globalMidNode = globalMidNode;
            this._globalEndNode = globalEndNode;
            this._pointLoadStart = new PointLoad();
            this._pointLoadEnd = new PointLoad();
            this._length = 0;
        }

        public List<ElementEdge> ElementEdges
        {
            get
            {
                return _elementEdges;
            }
        }

        public Node LocalStartNode
        {
            get
            {
                Node node = null;
                // Null when the line has no edges.
                if (_elementEdges.Count > 0)
                {
                    node = _elementEdges[0].StartNode;
                }

                return node;
            }
        }

        public Node LocalEndNode
        {
            get
            {
                Node node = null;
                if (_elementEdges.Count > 0)
                {
                    node = _elementEdges[_elementEdges.Count - 1].EndNode;
                }

                return node;
            }
        }

        public Node LocalMidNode
        {
            get
            {
                Node minNodeToMid = null;
                if (_globalMidNode != null)
                {
                    double minDist = 9.999e100;
                    var localNodes = LocalNodes;
                    // Only interior local nodes are candidates, because the loop skips the first
                    // and last; with four local nodes, only indices 1 and 2 are measured. Strict <
                    // keeps the earlier node on a tie. The result is null when there is no global
                    // mid node or no interior node.
                    for (int i = 1; i < localNodes.Count - 1; i++)
                    {
                        double dist = _globalMidNode.Distace(localNodes[i]);
                        if (dist < minDist)
                        {
                            minNodeToMid = localNodes[i];
                            minDist = dist;
                        }
                    }
                }

                return minNodeToMid;
            }
        }

        public Node GlobalStartNode
        {
            get
            {
                return _globalStartNode;
            }
            set
            {
                _globalStartNode = value;
            }
        }

        public Node GlobalEndNode
        {
            get
            {
                return _globalEndNode;
            }
            set
            {
                _globalEndNode = value;
            }
        }

        public Node GlobalMidNode
        {
            get
            {
                return _globalMidNode;
            }
            set
            {
                _globalMidNode = value;
            }
        }

        public double Length
        {
            get
            {
                // Summed on first read and then cached; a line whose edges total zero length is
                // summed again on every read.
                if (_length <= 0)
                {
                    _length = 0;
                    foreach (var elem in _elementEdges)
                    {
                        _length += elem.Length;
                    }
                }

                return _length;
            }
        }

        public List<Node> LocalNodes
        {
            get
            {
                // Built anew on each call. For edges n0→n1 and n1→n2 the list is [n0, n1, n2], one
                // entry more than the number of edges.
                List<Node> localNodes = new List<Node>();

                if (_elementEdges.Count > 0)
                {
                    localNodes.Add(_elementEdges[0].StartNode);
                    foreach (var elem in _elementEdges)
                    {
                        localNodes.Add(elem.EndNode);
                    }
                }
                return localNodes;
            }
        }

        public NodeLine Duplicate()
        {
            // Each edge is duplicated, but the copy shares the same global node objects and its
            // end loads start empty.
            List<ElementEdge> dupEdges = new List<ElementEdge>();
            foreach (var elemEdge in this._elementEdges)
            {
                dupEdges.Add(elemEdge.Duplicate());
            }

            return new NodeLine(dupEdges, _globalStartNode, _globalMidNode, _globalEndNode);
        }

        public void Reverse()
        {
            // The same edge objects are reversed in place and re-added in reverse order; the
            // global mid node is left unchanged.
            List<ElementEdge> revEdges = new List<ElementEdge>();
            revEdges.AddRange(_elementEdges);
            _elementEdges.Clear();
            for (int i = revEdges.Count - 1; i >= 0; i--)
            {
                var revEdge = revEdges[i];
                revEdge.Reverse();
                _elementEdges.Add(revEdge);
            }

            // The global ends and their gathered loads swap together, so each load stays with its
            // node.
            Node tmpNode = _globalStartNode;
            _globalStartNode = _globalEndNode;
            _globalEndNode = tmpNode;

            var tmpLoad = _pointLoadStart;
            _pointLoadStart = _pointLoadEnd;
            _pointLoadEnd = tmpLoad;
        }

        public void ResetPointLoads()
        {
            _pointLoadStart.Reset();
            _pointLoadEnd.Reset();
        }

        public void AddPointLoad(Node node, Vector force, Vector moment)
        {
            // If node, force or moment is missing, nothing is added.
            if (node == null)
            {
                return;
            }
            if (force == null)
            {
                return;
            }
            if (moment == null)
            {
                return;
            }

            // Any node other than GlobalStartNode adds to the end load, including the mid node and
            // nodes not on this line.
            if (node == GlobalStartNode)
            {
                _pointLoadStart.AddForce(force);
                _pointLoadStart.AddMoment(moment);
                return;
            }

            _pointLoadEnd.AddForce(force);
            _pointLoadEnd.AddMoment(moment);
        }

        public void DistributePointLoads()
        {
            // Runs only when an end carries load; a load on the global mid node alone is not
            // moved.
            if (_pointLoadStart.HasLoad() || _pointLoadEnd.HasLoad())
            {
                if (ElementEdges.Count > 1)
                {
                    // The start, end and mid loads are pooled into one total before being spread
                    // over the edges.
                    Vector pointForces = new Vector(_pointLoadStart.Force);
                    pointForces.add(_pointLoadEnd.Force);
                    if (GlobalMidNode != null)
                        pointForces.add(GlobalMidNode.PointLoad.Force);
                    Vector pointMoment = new Vector(_pointLoadStart.Moment);
                    pointMoment.add(_pointLoadEnd.Moment);
                    if (GlobalMidNode != null)
                        pointMoment.add(GlobalMidNode.PointLoad.Moment);

                    foreach (ElementEdge elemEdge in ElementEdges)
                    {
                        int nodes = elemEdge.Nodes.Count;
                        if (nodes > 0)
                        {
                            double edgeLength = elemEdge.Length;
                            Vector dividedForces = new Vector(pointForces);
                            // Each node of an edge receives edgeLength/(nodes*Length) of the
                            // total. With edges of length 2 and 3 (total 5) and two nodes each,
                            // the first edge's nodes get 0.2 each and the second edge's nodes 0.3
                            // each, which sums to 1. A node shared by two edges receives a share
                            // from both.
                            dividedForces.scale(edgeLength / (nodes * Length));

                            Vector dividedMoment = new Vector(pointMoment);
                            dividedMoment.scale(edgeLength / (nodes * Length));

                            foreach (var node in elemEdge.Nodes)
                            {
                                node.PointLoad.AddForce(dividedForces);
                                node.PointLoad.AddMoment(dividedMoment);
                            }
                        }
                    }
                }
                else
                {
                    // With a single edge the loads go straight onto its end nodes; the mid load is
                    // placed on LocalMidNode, or spread evenly over the edge nodes when it finds none.
                    LocalStartNode.PointLoad.AddForce(_pointLoadStart.Force);
                    LocalStartNode.PointLoad.AddMoment(_pointLoadStart.Moment);
                    if (GlobalMidNode != null)
                    {
                        Node localMidNode = LocalMidNode;
                        if (localMidNode != null)
                        {
                            localMidNode.PointLoad.AddForce(GlobalMidNode.PointLoad.Force);
                            localMidNode.PointLoad.AddMoment(GlobalMidNode.PointLoad.Moment);
                        }
                        else if (ElementEdges[0].Nodes.Count > 0)
                        {
                            int edgeNodes = ElementEdges[0].Nodes.Count;
                            Vector midForce = new Vector(GlobalMidNode.PointLoad.Force);
                            // Split evenly over the edge's nodes, so each node of a three-node
                            // edge gets a third.
                            midForce.scale(1.0 / edgeNodes);
                            Vector midMoment = new Vector(GlobalMidNode.PointLoad.Moment);
                            midMoment.scale(1.0 / edgeNodes);
                            foreach (var node in ElementEdges[0].Nodes)
                            {
                                node.PointLoad.AddForce(midForce);
                                node.PointLoad.AddMoment(midMoment);
                            }
                        }
                    }
                    LocalEndNode.PointLoad.AddForce(_pointLoadEnd.Force);
                    LocalEndNode.PointLoad.AddMoment(_pointLoadEnd.Moment);
                }

                // Cleared because its load now sits on the local nodes, so a later call cannot add
                // it a second time. The end loads are not cleared here; ResetPointLoads does that.
                if (GlobalMidNode != null)
                    GlobalMidNode.PointLoad.Reset();
            }
        }

        public void SetNodeReferences()
        {
            List<Node> globalNodes = new List<Node>();
            List<Node> localNodes = new List<Node>();
            List<Node> globalRefNodes = new List<Node>();

            // Start, mid and end are paired by position with LocalStartNode, LocalMidNode and
            // LocalEndNode.
            globalNodes.Add(GlobalStartNode);
            globalNodes.Add(GlobalMidNode);
            globalNodes.Add(GlobalEndNode);

            localNodes.Add(LocalStartNode);
            localNodes.Add(LocalMidNode);
            localNodes.Add(LocalEndNode);

            foreach (var node in globalNodes)
            {
                if (node == null)
                    globalRefNodes.Add(null);
                else
                    globalRefNodes.Add(node.RefNode);
            }

            for (int i = 0; i < globalNodes.Count; i++)
            {
                if (globalNodes[i] != null && localNodes[i] != null)
                {
                    bool setOnNode = true;
                    if (globalNodes[i].RefNode != null)
                    {
                        // A global node that already has a RefNode keeps it when that node is
                        // closer than this line's local node. For example, an old reference 0.5
                        // away beats a local node 0.8 away, while at equal distances the new local
                        // node wins.
                        double distOldRef = globalNodes[i].Distace(localNodes[i]);
                        double distToNew = globalNodes[i].Distace(globalNodes[i].RefNode);
                        if (distOldRef > distToNew)
                        {
                            setOnNode = false;
                        }
                    }
                    if (setOnNode)
                    {
                        // The link is made in both directions, so the local node also points back
                        // to the global one.
                        localNodes[i].RefNode = globalNodes[i];
                        globalNodes[i].RefNode = localNodes[i];
                    }
                }
            }
        }

        public Node GetGlobalNodeAtOtherEnd(Node node)
        {
            // Returns GlobalEndNode only when given GlobalStartNode; any other node, including one
            // not on the line, gives GlobalStartNode.
            Node end = GlobalStartNode;
            if (node == GlobalStartNode)
            {
                end = GlobalEndNode;
            }
            return end;
        }
    }
}
