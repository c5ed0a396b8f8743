/*
 * Works over elements and their shared nodes: it grows a set of nearly coplanar elements from a
 * seed element, traces a chain of nodes along an edge, and cuts a set of elements with the plane X
 * = xVal into an ordered list of points. Every search moves from an element to its nodes, then
 * through each node's TopNode to every element that shares that node. The plane cut is the longest
 * path: FindElementsIntersectionAtX picks a start element, then alternates FindNextElement and
 * FindElementIntersectPoints. These share a list of TopNodes already emitted, so a node lying on
 * the plane gives one point even though several elements touch it.
 */
using AlsaVik.FEA.Model;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using System.Collections.Concurrent;

namespace AlsaVik.FEAModels.Helpers {
    public class ElementsHelper {
        /// <summary>
        /// FindSheetNeighbourElements returns without searching when its incremented level is above
        /// this value.
        /// </summary>
        public static int MaxLevel { get; set; } = 100000;

        /// <summary>
        /// This method was not designed to any optimization, so it might have some performance issues for large number of elements
        /// </summary>
        public static List<Element> FindSheetElements(Element startElement, double angleToleranceInDegrees) {
            // Grows a region outward from the start element: the bag holds elements found but not
            // yet expanded, and the loop ends once it is empty. Each new neighbour is tested
            // against the element being expanded, not the seed, so a slowly curving surface can be
            // followed past the tolerance in total. The bag does not keep insertion order, but the
            // result set does not depend on it much, since an element is added once only.
            List<Element> retList = new();
            retList.Add(startElement);
            bool found = false;
            ConcurrentBag<Element> nextElements = new();
            nextElements.Add(startElement);
            do {
                if (nextElements.TryTake(out Element activeElement)) {
                    FindSheetNeighbourElements(0, retList, nextElements, activeElement, angleToleranceInDegrees);
                }
                if (nextElements.IsEmpty) {
                    found = true;
                }
            } while (!found);
            return retList;
        }
        /// <summary>
        /// Adds every element that shares a node with startElement, whose top-face normal is within
        /// the tolerance of startElement's, and which is not yet in elementsFound. It queues each
        /// one in nextElements for later expansion. startElement itself is found through its own
        /// nodes but is skipped by the Contains check.
        /// </summary>
        private static void FindSheetNeighbourElements(int level, List<Element> elementsFound, ConcurrentBag<Element> nextElements, Element startElement, double angleToleranceInDegrees) {
            level++;
            if (level > MaxLevel) {
                return;
            }
            foreach (var item in startElement.Nodes) {
                foreach (Element element in item.TopNode.Elements) {
                    if (Math.Abs(GetAngleBetween(startElement.TopFace.GetNormal(), element.TopFace.GetNormal())) < angleToleranceInDegrees && !elementsFound.Contains(element)) {
                        elementsFound.Add(element);
                        nextElements.Add(element);
                    }
                }
            }
        }
        /// <summary>
        /// Takes the smaller of the angle to v2 and the angle to its reverse. Normals pointing
        /// opposite ways therefore count as parallel, and the result never exceeds a right angle.
        /// </summary>
        private static double GetAngleBetween(Vector3D v1, Vector3D v2) {
            double retVal = Vector3D.AngleBetween(v1, v2);
            double p = Vector3D.AngleBetween(v1, v2 * -1);
            // Want smallest angle
            if (retVal < p) {
                return retVal;
            }
            return p;
        }


        /// <summary>
        /// Reset starts an empty box, so an empty list returns that reset box. Otherwise the box is
        /// widened by each element's top-face box.
        /// </summary>
        public static BoundingBox GetBoundingBox(List<Element> elements) {
            BoundingBox retval = new BoundingBox();
            retval.Reset();
            foreach (var item in elements) {
                retval.Update(item.TopFace.GetBoundingBox());
            }
            return retval;
        }

        /// <summary>
        /// Needs at least one element with at least one node, because the first node seeds the
        /// search. Because the comparison is strict, ties keep the node met first.
        /// </summary>
        public static Node FindNodeClosestTo(List<Element> elements, Point3D p) {
            Node retVal = elements[0].Nodes[0];
            double minDist = p.DistanceTo(retVal.TopNode.Point3D);
            foreach (var item in elements) {
                foreach (var node in item.Nodes) {
                    double dist = p.DistanceTo(node.TopNode.Point3D);
                    if (dist < minDist) {
                        minDist = dist;
                        retVal = node;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns a new empty list for null or empty input; otherwise it returns the TopNode
        /// positions in the same order as the nodes.
        /// </summary>
        public static List<Point3D> ConvertToPoints3D(List<Node> nodes) {
            List<Point3D> retList = new();
            if (nodes == null || nodes.Count <= 0) {
                return retList;
            }
            retList = nodes.ConvertAll(x => x.TopNode.Point3D);
            return retList;
        }

        /// <summary>
        /// Appends one point a distance length beyond the last point, along the direction from the
        /// second-last point. For example, with (0,0,0) then (2,0,0) and length 1, it appends
        /// (3,0,0). With fewer than two points, nothing is added.
        /// </summary>
        public static void ExtendAtEnd(List<Point3D> nodes, double length) {
            if (nodes.Count <= 1) {
                return;
            }
            Point3D newP;
            Point3D endP = nodes[nodes.Count - 1];
            Point3D prevP = nodes[nodes.Count - 2];
            Vector3D v = endP - prevP;
            Vector3D dirLength = v.Normalized() * length;
            newP = new Point3D(endP.X + dirLength.X, endP.Y + dirLength.Y, endP.Z + dirLength.Z);
            nodes.Add(newP);
        }

        /// <summary>
        /// Builds the chain one node at a time. FindNextEdge appends each step itself and returns
        /// null when no node qualifies. It never reuses a node already in the chain, so the loop
        /// ends.
        /// </summary>
        public static List<Node> FindEdge(List<Element> elements, Node startNode, EnumSortCriterion sortCriterion, EnumScantlingsDirection direction, double relTolerance) {
            List<Node> nodeList = new();
            nodeList.Add(startNode);
            do {
                startNode = FindNextEdge(nodeList, elements, startNode, sortCriterion, direction, relTolerance);
            } while (startNode != null);
            return nodeList;
        }

        /// <summary>
        /// Candidates are the nodes of elements that touch startNode and lie in the given set,
        /// excluding startNode and chain nodes, and only if they pass the direction test. After
        /// sorting, the first candidate is taken and appended.
        /// </summary>
        private static Node FindNextEdge(List<Node> nodeList, List<Element> elements, Node startNode, EnumSortCriterion sortCriterion, EnumScantlingsDirection direction, double relTolerance) {
            List<Node> nextNodes = new();
            foreach (var item in startNode.TopNode.Elements) {
                if (elements.Contains(item)) {
                    foreach (var node in item.Nodes) {
                        if (node != startNode && !nextNodes.Contains(node) && !nodeList.Contains(node) &&
                            CheckDirection(startNode, node, direction, relTolerance)) {
                            nextNodes.Add(node);
                        }
                    }
                }
            }
            NodeComparer comparer = new NodeComparer();
            comparer.SortCriterion = sortCriterion;
            nextNodes.Sort(comparer);
            Node retVal = null;
            if (nextNodes.Count > 0) {
                retVal = nextNodes[0];
                nodeList.Add(retVal);
            }
            return retVal;
        }

        /// <summary>
        /// X accepts a step going toward +X whose sideways part |dY|+|dZ| is smaller than
        /// |dX|·relTolerance. For example, with relTolerance 10, the step (1, 0.05, 0.02) passes
        /// because 10 &gt; 0.07. Forward accepts a mostly sideways step in either X sense: with
        /// relTolerance 0.1, the step (0.01, 1, 0) passes because 0.01 &lt; 0.1. Any other
        /// direction fails, so FindEdge then returns only the start node.
        /// </summary>
        private static bool CheckDirection(Node startNode, Node nextNode, EnumScantlingsDirection direction, double relTolerance) {
            bool retVal = false;
            switch (direction) {
                case EnumScantlingsDirection.X:
                    Vector3D v = nextNode.TopNode.Point3D - startNode.TopNode.Point3D;
                    double r = Math.Abs(v.Y) + Math.Abs(v.Z);
                    if (Math.Abs(v.X) * relTolerance > r && v.X > 0) {
                        retVal = true;
                    }
                    break;
                case EnumScantlingsDirection.Forward:
                    Vector3D v4 = nextNode.TopNode.Point3D - startNode.TopNode.Point3D;
                    double r4 = Math.Abs(v4.Y) + Math.Abs(v4.Z);
                    if (Math.Abs(v4.X) < relTolerance * r4) {
                        retVal = true;
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Distance2 is the squared distance from the previous point to this element's nearest
        /// intersection point. It starts at MaxValue so that the first point always lowers it.
        /// </summary>
        public class NextElementCandidate {
            public Element Candidate { get; set; }
            public double Distance2 { get; set; } = double.MaxValue;
        }
        /// <summary>
        /// Only elements whose bounding box spans xVal (within Tolerance.Intersect) are kept. The
        /// start pick is the last element whose box minimum Y and Z are each no more than their
        /// tolerance above the current pick. The first element that spans xVal always qualifies,
        /// because startPos starts at MaxValue.
        /// </summary>
        public static List<Point3D> FindElementsIntersectionAtX(List<Element> elements, double xVal, double sortYTolerance, double sortZtolerance, double toleranceAddPointToList) {
            List<Point3D> retList = new List<Point3D>();
            List<Element> sortedElements = new List<Element>();
            Point3D startPos = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            Element startElement = null;
            // First sort and pick element having smallest y and z value at xVal
            foreach (Element element in elements) {
                Vector v1, v2;
                element.GetBoundingBox(out v1, out v2);
                if (v1.x <= xVal + Tolerance.Intersect && v2.x >= xVal - Tolerance.Intersect) {
                    //Near enough
                    sortedElements.Add(element);
                    if ((v1.y <= startPos.Y + sortYTolerance) && (v1.z <= startPos.Z + sortZtolerance)) {
                        startElement = element;
                        startPos = new Point3D(xVal, v1.y, v1.z);
                    }
                }
            }


            if (startElement == null) {
                return retList;
            }
            List<TopNode> nodesFound = new List<TopNode>();
            // The start element's points are ordered by distance from (xVal,0,0), and nodesFound
            // records the nodes they came from.
            List<Point3D> allPoints = FindElementIntersectPoints(nodesFound, startElement, xVal, 0.5, new Point3D(xVal, 0, 0));

            AddToList(retList, allPoints, toleranceAddPointToList);
            if (retList.Count == 0) {
                return retList;
            }

            // prevCandidates gets every element FindNextElement returns, so no element is offered
            // twice and the walk ends. completedElements holds only elements that added a new
            // point.
            List<Element> completedElements = new List<Element>();
            completedElements.Add(startElement);
            List<Element> prevCandidates = new List<Element>();
            Element nextElement = FindNextElement(prevCandidates, nodesFound, sortedElements, completedElements, startElement, xVal, retList[retList.Count - 1]);
            prevCandidates.Add(nextElement);
            // prevFound tells whether a point was recorded yet.
            Point3D prev = new Point3D();
            bool prevFound = false;
            while (nextElement != null) {
                allPoints = FindElementIntersectPoints(nodesFound, nextElement, xVal, 0.5, retList[retList.Count - 1]);
                if (AddToList(retList, allPoints, toleranceAddPointToList)) {
                    completedElements.Add(nextElement);
                    if (allPoints.Count > 0) {
                        prev = allPoints[allPoints.Count - 1];
                        prevFound = true;
                    }
                }
                nextElement = FindNextElement(prevCandidates, nodesFound, sortedElements, completedElements, nextElement, xVal, retList[retList.Count - 1]);
                prevCandidates.Add(nextElement);
            }
            // prev is the last point of the last element that added something. Because the lists
            // are sorted nearest-first, that is its point farthest from the walk. ForceAddToList
            // makes the polyline end there.
            if (prevFound) {
                ForceAddToList(retList, prev, toleranceAddPointToList);
            }
            return retList;
        }

        /// <summary>
        /// If the current last point lies within tolerance of p, it is replaced by p; if it equals
        /// p, nothing changes. retList is never empty here, because the caller returns early when
        /// the first element adds nothing.
        /// </summary>
        private static void ForceAddToList(List<Point3D> retList, Point3D p, double tolerance) {
            if (p.DistanceToSquared (new Point3D(0,0,0)) < 0) {
                return;
            }
            Point3D last = retList[retList.Count - 1];
            if (last == p) {
                return;
            }
            if (last.DistanceToSquared(p) < tolerance * tolerance) {
                retList.Remove(last);
            }
            retList.Add(p);
        }

        /// <summary>
        /// A point is added only if it is at least tolerance away from every point already in
        /// retList, including points added earlier in this call. The return value tells whether
        /// anything was added.
        /// </summary>
        private static bool AddToList(List<Point3D> retList, List<Point3D> pList, double tolerance) {
            bool retVal = false;
            foreach (var item in pList) {
                bool pPassed = true;
                foreach (var listPoint in retList) {
                    if (listPoint.DistanceToSquared(item) < tolerance * tolerance) {
                        pPassed = false;
                        break;
                    }
                }
                if (pPassed) {
                    retList.Add(item);
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Looks at every element sharing a node with the current element. It rejects an element if
        /// two or more of its nodes are already emitted, if it is the current element, if it is
        /// outside the X-spanning set, if it is completed, if it was offered before, or if it is
        /// already listed. A survivor is scored by its intersection point nearest to previous, and
        /// the lowest score wins. It returns null when nothing survives.
        /// </summary>
        private static Element FindNextElement(List<Element> prevCandidates, List<TopNode> nodesFound, List<Element> elementsAtX, List<Element> elementsCompleted, Element element, double xPos, Point3D previous) {
            List<NextElementCandidate> candidates = new();
            foreach (Node node in element.Nodes) {
                foreach (Element nodeElement in node.TopNode.Elements) {
                    int numNodesFound = 0;
                    foreach (var item in nodeElement.Nodes) {
                        if (nodesFound.Contains(item.TopNode)) {
                            numNodesFound++;
                        }
                    }

                    if (numNodesFound < 2 && nodeElement.Id != element.Id && elementsAtX.Contains(nodeElement) && !elementsCompleted.Any(x => x.Id == nodeElement.Id) && !prevCandidates.Any(x => x.Id == nodeElement.Id)
                        && !candidates.Any(x=>x.Candidate.Id == nodeElement.Id)) {
                        // The copy keeps this trial cut from marking nodes as found; only the cut
                        // in the main loop records them.
                        List<TopNode> nodesFoundCopy = new();
                        nodesFoundCopy.AddRange(nodesFound);
                        List<Point3D> intersectPoints = FindElementIntersectPoints(nodesFoundCopy, nodeElement, xPos, 0.5, previous);
                        if (intersectPoints.Count > 0) {
                            NextElementCandidate candidate = new() { Candidate = nodeElement };
                            // Find closest point to previous
                            foreach (Point3D p in intersectPoints) {
                                double xd = (previous).DistanceToSquared(p);
                                if(xd < candidate.Distance2) {
                                    candidate.Distance2 = xd;
                                }
                            }
                            candidates.Add(candidate);
                        }
                    }
                }
            }
            if (candidates.Count > 0) {
                if (candidates.Count == 1) {
                    return candidates[0].Candidate;
                }
                candidates.Sort((lhs, rhs) => { 
                    if (lhs.Distance2 < rhs.Distance2) {
                        return -1;
                    }else if(lhs.Distance2 > rhs.Distance2) {
                        return 1;
                    }
                    return 0;
                });
                return candidates[0].Candidate;
            }
            return null;
        }

        /// <summary>
        /// For each line of the element (numbered from 1), a node lying on the plane within
        /// Tolerance.Snap is emitted once, through nodesFound. A two-node line crossing the plane
        /// strictly between its first two nodes is interpolated. For example, p1 (0,0,0), p2
        /// (4,2,8) and xVal 1 give chord 4, height 1 and the point (1, 0.5, 2). A line with no
        /// nodes stops the loop and returns the points collected so far.
        /// </summary>
        private static List<Point3D> FindElementIntersectPoints(List<TopNode> nodesFound, Element element, double xVal, double tolerance, Point3D pPrevious) {
            List<Point3D> foundPoints = new();
            for (int i = 1; i <= element.NumberOfLines; i++) {
                List<Node> lineNodes = element.GetNodesLine(i);
                if (lineNodes.Count <= 0) {
                    return foundPoints;
                }
                if (lineNodes.Count <= 1) {
                    if (Math.Abs(lineNodes[0].TopNode.Point3D.X - xVal) < Tolerance.Snap && !nodesFound.Contains(lineNodes[0].TopNode)) {
                        AddPointToPointList(foundPoints, lineNodes[0].TopNode.Point3D);
                        nodesFound.Add(lineNodes[0].TopNode);
                    }
                } else {
                    Point3D p1 = lineNodes[0].TopNode.Point3D;
                    Point3D p2 = lineNodes[1].TopNode.Point3D;

                    if (Math.Abs(p1.X - xVal) < Tolerance.Snap) {
                        if (!nodesFound.Contains(lineNodes[0].TopNode)) {
                            AddPointToPointList(foundPoints, p1);
                            nodesFound.Add(lineNodes[0].TopNode);
                        }
                    } else if (Math.Abs(p2.X - xVal) < Tolerance.Snap) {
                        if (!nodesFound.Contains(lineNodes[1].TopNode)) {
                            AddPointToPointList(foundPoints, p2);
                            nodesFound.Add(lineNodes[1].TopNode);
                        }
                    } else if ((p1.X < xVal && xVal < p2.X) || (p2.X < xVal && xVal < p1.X)) {
                        Vector3D v = p2 - p1;
                        double chord = p2.X - p1.X;
                        double height = xVal - p1.X;
                        Vector3D v2 = v * height / chord;
                        AddPointToPointList(foundPoints, new Point3D(xVal, p1.Y + v2.Y, p1.Z + v2.Z));
                    }
                }
            }
            // Sort list so p[0] is closest to previous
            foundPoints.Sort((p1, p2) => {
                double d1 = pPrevious.DistanceToSquared(p1);
                double d2 = pPrevious.DistanceToSquared(p2);
                if (d2 < d1) {
                    return 1;
                }else if(d2 == d1) {
                    return 0;
                }
                return -1;
            });
            return foundPoints;
        }

        /// <summary>
        /// Skips p when it lies within Tolerance.Snap of a point already in the list, so two lines
        /// ending at the same position give one point.
        /// </summary>
        private static void AddPointToPointList(List<Point3D> points, Point3D p) {
            foreach (var item in points) {
                if (item.DistanceToSquared(p) < Tolerance.SnapSquared) {
                    return;
                }
            }
            points.Add(p);
        }

        private static int ComparePoints(Point3D p1, Point3D p2) {
            if (p2.Y < p1.Y + Tolerance.Snap && p2.Z < p1.Z + Tolerance.Snap) {
                return 1;
            }
            if ((Math.Abs(p1.Y - p2.Y) < Tolerance.Snap) && (Math.Abs(p1.Z - p2.Z) < Tolerance.Snap)) {
                return 0;
            }
            return -1;
        }
        /// <summary>
        /// Sorts by the coordinate that the criterion names. An Increasing criterion places larger
        /// values first, and a Decreasing one places smaller values first. For example, X values 1,
        /// 3 and 2 under IncreasingX sort as 3, 2, 1. Null nodes compare equal.
        /// </summary>
        private class NodeComparer : IComparer<Node> {
            public EnumSortCriterion SortCriterion { get; set; }
            public double Toleranse { get; set; }

            public int Compare(Node? lhs, Node? rhs) {
                if (lhs == null || rhs == null) {
                    return 0;
                }
                double v1 = GetCoord(lhs, SortCriterion);
                double v2 = GetCoord(rhs, SortCriterion);
                // 1:<X,2:<Y, 3:<Z,  4:>X,  5:>Y, 6:>Z
                if (v1 < v2) {
                    if (IsIncreasing(SortCriterion)) {
                        return 1;
                    } else {
                        return -1;
                    }
                } else if (v1 > v2) {
                    if (IsIncreasing(SortCriterion)) {
                        return -1;
                    } else {
                        return 1;
                    }
                } else {
                    return 0;
                }
            }
            /// <summary>
            /// Any other criterion gives 0 for every node, so all candidates compare equal.
            /// </summary>
            double GetCoord(Node node, EnumSortCriterion criterion) {
                switch (criterion) {
                    case EnumSortCriterion.IncreasingX:
                    case EnumSortCriterion.DecreasingX:
                        return node.TopNode.Point3D.X;
                    case EnumSortCriterion.IncreasingY:
                    case EnumSortCriterion.DecreasingY:
                        return node.TopNode.Point3D.Y;
                    case EnumSortCriterion.IncreasingZ:
                    case EnumSortCriterion.DecreasingZ:
                        return node.TopNode.Point3D.Z;
                    default:
                        break;
                }
                return 0;
            }

            bool IsIncreasing(EnumSortCriterion sortCriterion) {
                if (sortCriterion == EnumSortCriterion.IncreasingX || sortCriterion == EnumSortCriterion.IncreasingY || sortCriterion == EnumSortCriterion.IncreasingZ) {
                    return true;
                } else {
                    return false;
                }
            }
        }

    }
}
