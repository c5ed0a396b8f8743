/*
 * Finds the closed cells of a shear-flow cross-section by walking a node-to-segments adjacency map
 * and turning at each node to the extreme angle for one rotational direction until the walk
 * returns to its starting segment. IdentifyCells picks a walking direction for each starting
 * segment that still has a free side. GoUntilClosedCell then recurses segment by segment, using
 * EstablishNextNode to choose each turn and SetSides to record the new cell on the correct side of
 * each segment it passes. The LeftCell and RightCell values written onto the shared SfSegment
 * objects link successive walks: a segment with both sides filled is skipped as a start and makes
 * a walk fail when reached. Each found cell gets its area from a shoelace sum over its nodes,
 * which are reordered by chaining its segments end to end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using SYDEVO.Base.Geometry;

namespace SYDEVO.Base.Rules.ShearFlow
{
    public class CellDetector
    {
        /// <summary>
        /// Maps each node to every segment touching it; the map itself is not modified here, but
        /// the walks write cell references onto the segments it holds.
        /// </summary>
        private readonly Dictionary<SfNode, List<SfSegment>> path;

        public CellDetector(Dictionary<SfNode, List<SfSegment>> path)
        {
            this.path = path;
        }

        /// <summary>
        /// Each outer pass handles the node set by the previous pass and then moves on to the
        /// current key, so the given node comes first, followed by the map's keys in enumeration
        /// order one pass behind.
        /// </summary>
        public void IdentifyCells(SfNode shearflowNodeToStartFrom, SfSegment segmentToStartFrom, out List<SfCell> cells)
        {

            cells = new List<SfCell>();

            // Once the input segment has been used, it stops replacing segments; it takes the
            // place of the first listed segment of the first pass, so that listed segment is not
            // itself tried there.
            int step = 0;
            foreach (KeyValuePair<SfNode, List<SfSegment>> dict in path)
            {
                foreach (SfSegment segment in this.path[shearflowNodeToStartFrom])
                {
                    SfSegment anySegment = segment;

                    // For the first step we use the input SfSegment
                    if (step == 0)
                    {
                        anySegment = segmentToStartFrom;
                        step = 1;
                    }

                    Direction curDetectDirection = Direction.NotDecided;
                    if (anySegment.RightCell == null)
                    {
                        // A segment with no right cell is walked clockwise when it leaves this
                        // node and counterclockwise when it arrives here, so that SetSides fills
                        // its right side; the LeftCell branch mirrors this, and a segment with
                        // both sides set stays NotDecided and is skipped.
                        curDetectDirection = anySegment.StartNode == shearflowNodeToStartFrom ? Direction.Clockwise : Direction.CounterClockwise;
                    }
                    else if (anySegment.LeftCell == null)
                    {
                        curDetectDirection = anySegment.StartNode == shearflowNodeToStartFrom ? Direction.CounterClockwise : Direction.Clockwise;
                    }

                    if (curDetectDirection != Direction.NotDecided)
                    {
                        IdentifyCell(shearflowNodeToStartFrom, cells, curDetectDirection, anySegment);
                    }
                
                }
                shearflowNodeToStartFrom = dict.Key;
                
            }
        }

        private void IdentifyCell(SfNode shearflowNodeToStartFrom, List<SfCell> cells, Direction cdd, SfSegment anySegment)
        {
            // The walk begins at the far end of the start segment, which is passed both as the
            // closing target and as the first segment to record.
            var nextSfNode = anySegment.StartNode == shearflowNodeToStartFrom ? anySegment.EndNode : anySegment.StartNode;
            SfCell cellToFind = new SfCell();
            
            if (GoUntilClosedCell(path, shearflowNodeToStartFrom, anySegment, nextSfNode, anySegment, cdd, cellToFind))
            {
                AddWithArea(cells, cellToFind);
                return;
            }

            // A walk that dead-ends or meets a segment already bounded on both sides ends here, so
            // one failure aborts the whole detection.
            throw new ShearFlowException("Failed to identify cells during cross-section identification for shear flow calcualtion. Contact software support.");
        }

        private static void AddWithArea(List<SfCell> cells, SfCell cellToFind)
        {
            // The centroid is discarded; only the magnitude of the polygon area is stored.
            double area = CalculateCellAreaAndCentroid(SfSegmenetsToList(cellToFind.Segments), out _);

            cellToFind.Area = (SfAreaValue)Math.Abs(area);

            cells.Add(cellToFind);
        }

        private static List<SfSegment> SfSegmenetsToList(SfSegments sfSegmenets)
        {
            var list = new List<SfSegment>();
            // Copies in index order so the area routine receives a List.
            for (int i = 0; i < sfSegmenets.Count(); i++)
            {
                list.Add(sfSegmenets.Item(i));
            }

            return list;
        }
        
        protected static bool CompareSegmentsByPosition(SfSegment seg1, SfSegment seg2)
        {
            // Segments match when their end coordinates coincide in either orientation, so
            // distinct objects at the same place count as the same segment.
            return (CompareNode(seg1.StartNode, seg2.StartNode) &&
                    CompareNode(seg1.EndNode, seg2.EndNode)
                    ||
                    CompareNode(seg1.EndNode, seg2.StartNode) &&
                    CompareNode(seg1.StartNode, seg2.EndNode)
                );
        }

        protected static void EstablishNextNode(Dictionary<SfNode, List<SfSegment>> path, SfNode firstNode, SfNode currentNode, SfSegment currentSegment,
                                                Direction cdd, out SfNode choosenNode, out SfSegment choosenSegment)
        {
            SfNode preChoosenNode = null;
            SfSegment preChoosenSegment = null;

            bool isFirst = true;
            double angleToCompare = 0;
            int cnt = path[currentNode].Count;

            for (int i2 = 0; i2 < cnt; i2++)
            {
                SfSegment nextSegmentDraft1 = path[currentNode][i2];

                // Skips the segment just arrived on, and any other lying on the same two points,
                // so the walk never turns straight back.
                if (CompareSegmentsByPosition(currentSegment, nextSegmentDraft1))
                {
                    continue; 
                }

                SfNode nextSfNode1 = nextSegmentDraft1.StartNode == currentNode ? nextSegmentDraft1.EndNode : nextSegmentDraft1.StartNode;


                SfNode prevSfNode = currentSegment.StartNode == currentNode ? currentSegment.EndNode : currentSegment.StartNode;


                // Both vectors point into currentNode, one from the previous node and one from the
                // candidate; Atan2 is given (y, z), so angles are measured from the z axis.
                double pfy = (double)currentNode.GetY - (double)prevSfNode.GetY;
                double pfz = (double)currentNode.GetZ - (double)prevSfNode.GetZ;

                double sfy = (double)currentNode.GetY - (double)nextSfNode1.GetY;
                double sfz = (double)currentNode.GetZ - (double)nextSfNode1.GetZ;

                double prevAtan2 = Math.Atan2(pfy, pfz);
                double atanResult = Math.Atan2(sfy, sfz) - prevAtan2;
                // Normalizes the difference to degrees in [0, 360). Example: with current at (y 0,
                // z 1), previous at (0, 0) and candidates (1, 1), (-1, 1), (0, 2), the angles are
                // 270, 90 and 180; Clockwise keeps the largest, (1, 1), and CounterClockwise the
                // smallest, (-1, 1).
                double fixedDegree = atanResult * 180 / Math.PI + (atanResult < 0 ? 360 : 0);


                // The first candidate seeds the comparison, so a lone candidate is taken whatever
                // its angle.
                if(isFirst)
                {
                    isFirst = false;
                    angleToCompare = fixedDegree;
                    preChoosenNode = nextSfNode1;
                    preChoosenSegment = nextSegmentDraft1;
                    continue;
                }
                
                if(cdd == Direction.Clockwise && fixedDegree>angleToCompare || cdd == Direction.CounterClockwise && fixedDegree<angleToCompare)
                {
                    angleToCompare = fixedDegree;
                    preChoosenNode = nextSfNode1;
                    preChoosenSegment = nextSegmentDraft1;
                }                
            }

            // Both outputs stay null when currentNode has no segment other than the one arrived
            // on; the caller treats this as a dead end.
            choosenNode = preChoosenNode;
            choosenSegment = preChoosenSegment;


        }

        /// <summary>
        /// Makes one recursive call per segment, so depth grows with the cell's segment count, and
        /// returns true once the cell closes on firstSegment; prevSegment is the segment just
        /// walked to reach currentNode.
        /// </summary>
        protected static bool GoUntilClosedCell(Dictionary<SfNode, List<SfSegment>> path, 
            SfNode firstNode, SfSegment firstSegment, SfNode currentNode, SfSegment prevSegment, 
            Direction cdd, SfCell currentCell, bool ignoreFirst = false)
        {
            if (!ignoreFirst)
            {
                // A segment already bounded on both sides cannot take another cell, so the walk
                // fails rather than overwrite a side.
                if (prevSegment.LeftCell != null && prevSegment.RightCell != null)
                {
                    return false;
                }

                SetSides(currentNode, currentCell, prevSegment, cdd);
                currentCell.AddSegment(prevSegment);
            }

            // The flag covers only this call's own segment, so it is cleared before the next step.
            ignoreFirst = false;
            EstablishNextNode(path, firstNode, currentNode, prevSegment, cdd, out SfNode nextSfNode, out SfSegment nextSegment);

            if(nextSfNode == null)
            {
                return false;
            }

            // Closure is tested by position rather than identity, matching how candidate segments
            // are excluded.
            if (CompareSegmentsByPosition(firstSegment, nextSegment))
            {
                SetSides(nextSfNode, currentCell, nextSegment, cdd);

                currentCell.AddSegment(nextSegment);

                // otherFirstNode is the node the walk reached after crossing the first segment at
                // the start.
                SfNode otherFirstNode = firstNode == firstSegment.StartNode ? firstSegment.EndNode : firstSegment.StartNode;


                // The walk counts as closed unless it has just crossed the first segment in
                // reverse from otherFirstNode and left this cell on both its sides; in that case
                // the walk carries on past it.
                if (nextSegment.LeftCell != currentCell || nextSegment.RightCell != currentCell || !CompareNode(currentNode, otherFirstNode))
                {
                    return true;
                }
                else 
                {
                    // ignoreFirst keeps the segment just recorded from being checked and added
                    // again.
                    return GoUntilClosedCell(path, firstNode, firstSegment, nextSfNode, nextSegment, cdd, currentCell, ignoreFirst: true);
                }
            }
            else
            {             
                return GoUntilClosedCell(path, firstNode, firstSegment, nextSfNode, nextSegment, cdd, currentCell, ignoreFirst: false);
            }

        }

        private static bool CompareNode(SfNode firstNode, SfNode nextSfNode)
        {
            // Coordinates must be exactly equal; there is no tolerance.
            return nextSfNode.GetY == firstNode.GetY && nextSfNode.GetZ == firstNode.GetZ;
        }

        private static void SetSides(SfNode currentNode, SfCell currentCell, SfSegment prevSegment, Direction cdd)
        {
            if (cdd == Direction.Clockwise)
            {
                // currentNode is the node the segment led to, so StartNode != currentNode means
                // the segment was walked start to end; a clockwise walk then puts the cell on the
                // right and a counterclockwise walk on the left, and reversed travel swaps the
                // sides.
                if (prevSegment.StartNode != currentNode)
                {
                    prevSegment.RightCell = currentCell;
                }
                else
                {
                    prevSegment.LeftCell = currentCell;
                }
            }
            else
            {
                if (prevSegment.StartNode != currentNode)
                {
                    prevSegment.LeftCell = currentCell;
                }
                else
                {
                    prevSegment.RightCell = currentCell;
                }
            }

        }

        /// <summary>
        /// Returns the absolute polygon area and, through centroid, the (y, z) centroid with x
        /// fixed at 0. An empty list fails at segments[0], and a zero area makes the centroid
        /// non-finite.
        /// </summary>
        public static double CalculateCellAreaAndCentroid(List<SfSegment> segments, out Vector3d centroid)
        {
            List<SfNode> nodes = new List<SfNode>();

            var workingSegments = new List<SfSegment>(segments);

            do
            {
                // Each pass chains one connected run; segments with an endpoint still missing from
                // nodes are retried, and nodes from further runs are appended after the first run.
                nodes.AddRange(SortNodesBySegmentConnections(workingSegments));

                workingSegments = segments.Where(seg => !nodes.Contains(seg.StartNode) || !nodes.Contains(seg.EndNode)).ToList();

            } while (workingSegments.Count > 0);

            // Repeating the first node closes the polygon so the sums wrap around.
            nodes.Add(nodes[0]);

            double A = 0;

            for (int i = 0; i < nodes.Count - 1; i++)
            {
                // Shoelace sum in the y-z plane; its sign follows the node order.
                A += (double)nodes[i].GetY * (double)nodes[i + 1].GetZ - (double)nodes[i + 1].GetY * (double)nodes[i].GetZ;
            }

            A /= 2;

            double AY = 0;
            double AZ = 0;

            for (int i = 0; i < nodes.Count - 1; i++)
            {
                AY += ((double)nodes[i].GetY + (double)nodes[i + 1].GetY * 1) * ((double)nodes[i].GetY * (double)nodes[i + 1].GetZ - (double)nodes[i + 1].GetY * (double)nodes[i].GetZ);
                AZ += ((double)nodes[i].GetZ * 1 + (double)nodes[i + 1].GetZ * 1) * ((double)nodes[i].GetY * (double)nodes[i + 1].GetZ - (double)nodes[i + 1].GetY * (double)nodes[i].GetZ);
            }

            // Dividing by the signed A cancels the orientation sign. Example: the unit square
            // (0,0), (1,0), (1,1), (0,1) gives cross terms 0, 1, 1, 0, so A = 1, AY = 3/6 = 0.5
            // and AZ = 0.5.
            AY /= (6 * A);
            AZ /= (6 * A);

            centroid = new Vector3d(0, AY, AZ);

            return Math.Abs(A);
        }


        /// <summary>
        /// Starts from the first segment's two nodes and follows connections from its end node; the
        /// chain stops where no unlisted neighbour is found, which CalculateCellAreaAndCentroid
        /// handles by calling again.
        /// </summary>
        public static List<SfNode> SortNodesBySegmentConnections(IList<SfSegment> segments)
        {
            var list = new List<SfNode>();
            var currentSegment = segments[0];
            var currentNode = currentSegment.EndNode;
            list.Add(currentSegment.StartNode);
            list.Add(currentSegment.EndNode);


            // FindOtherSegment sets both references to null together when no step is possible,
            // ending the loop.
            while (currentNode != null || currentSegment != null)
            {
                FindOtherSegment(segments, list, ref currentNode, ref currentSegment);
            }

            return list;
        }
        
        /// <summary>
        /// Makes one pass over all segments; the foreach continues with the updated currentNode
        /// after a step, so several steps can happen in one pass. Nodes are matched with ==, not by
        /// coordinates as in CompareNode.
        /// </summary>
        private static void FindOtherSegment(IList<SfSegment> segments, List<SfNode> nodes, ref SfNode currentNode, ref SfSegment currentSegment)
        {
            bool foundOtherSegment = false;
            foreach (var sfSegment in segments)
            {

                if (sfSegment != currentSegment)
                {
                    if (sfSegment.StartNode == currentNode)
                    {
                        // When a segment starting here ends at a node already listed, the chain
                        // has come back around, so the pass stops even if other steps remain.
                        if (!nodes.Contains(sfSegment.EndNode))
                        {
                            currentSegment = sfSegment;
                            currentNode = sfSegment.EndNode;
                            nodes.Add(currentNode);
                            foundOtherSegment = true;
                        }
                        else
                        {
                            // We are at the end point, we are on curSegs first segment as well.
                            currentNode = null;
                            currentSegment = null;
                            break;
                        }
                    }
                    else if (sfSegment.EndNode == currentNode && !nodes.Contains(sfSegment.StartNode))
                    {
                        // A segment ending here is followed backwards, but only towards an
                        // unlisted node; in this direction there is no stop case.
                        currentSegment = sfSegment;
                        currentNode = sfSegment.StartNode;
                        nodes.Add(currentNode);
                        foundOtherSegment = true;
                    }
                }
            }

            // A whole pass without a step ends the chain.
            if (!foundOtherSegment)
            {
                currentNode = null;
                currentSegment = null;
            }
        }
    }

    /// <summary>
    /// Unordered pair of points: two lines are equal when they have the same two endpoints in
    /// either order.
    /// </summary>
    struct ConnectionLine
    {
        private readonly Vector3d p1;
        private readonly Vector3d p2;
        
        public ConnectionLine(Vector3d p1, Vector3d p2)
        {
            this.p1 = p1;
            this.p2 = p2;
        }


        public override bool Equals(object obj)
        {
            if(obj is ConnectionLine)
            {
                ConnectionLine line = (ConnectionLine) obj; 
                return (line.p1 == p1 && line.p2 == p2) || (line.p1 == p2 && line.p2 == p1);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Multiplication is commutative, so swapping p1 and p2 gives the same hash, consistent
            // with the order-free Equals.
            return p1.GetHashCode() * p2.GetHashCode();
        }
    }
    
}
