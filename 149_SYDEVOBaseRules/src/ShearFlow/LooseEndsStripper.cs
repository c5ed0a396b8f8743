/*
 * Removes dangling branches from a shear-flow section graph. It starts at every node and looks for
 * leaves, meaning nodes whose own segment collection has exactly one segment. From each leaf it
 * walks the chain of segments up to the first crossing node, which has three or more segments in
 * the section, and collects the whole chain. The collected segments are detached from the section.
 * Any node left with a single segment becomes a new leaf, and the pass repeats from those nodes
 * until none remain. The caller gets every detached segment.
 */
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;

namespace SYDEVO.Base.Rules.ShearFlow;

public class LooseEndsStripper
{
    public static IEnumerable<SfSegment> RemoveAllLooseEnds(ISection section)
    {
        var removedSegments = new List<SfSegment>();
        // Every node in the section is a starting point. The recursion inside then keeps pruning
        // until no new leaves appear.
        RemoveLooseEnds(section, section.GetNodes(), removedSegments);
        return removedSegments;
    }

    private static IList<SfNode> RemoveLooseEnds(ISection section, IEnumerable<SfNode> nodes, List<SfSegment> removedSegments)
    {
        var ok = new List<SfSegment>();
        foreach (var node in nodes)
        {
            IEnumerable<SfSegment> looseEnds = IdentifyLooseEnds(section, node);
            foreach (var looseEnd in looseEnds)
            {
                // The same chain can be found from both ends, for example an isolated polyline
                // whose two ends are both leaves, so duplicates are filtered here.
                if (!ok.Contains(looseEnd))
                {
                    ok.Add(looseEnd);
                }
            }
        }

        removedSegments.AddRange(ok);
        // Detaching only after all nodes are scanned keeps the section unchanged while the
        // looking-up is done.
        DetachSegmentsFromSection(section, ok);
        // The removed leaf itself now has no segments, so only the far ends of removed chains can
        // qualify as new leaves.
        var orphans = DetectOrphans(ok);
        if (orphans.Any())
        {
            orphans = RemoveLooseEnds(section, orphans, removedSegments);
        }
        return orphans;
    }

    private static IEnumerable<SfSegment> IdentifyLooseEnds(ISection section, SfNode nodeToCheck)
    {
        var ok = new List<SfSegment>();
        var segments = section.GetSegments(nodeToCheck);
        if (IsLeafNode(nodeToCheck))
        {
            var segment = segments[0];
            // The leaf is flagged as a free end even when its segment is not removed.
            nodeToCheck.IsFreeEnd = true;
            var start = segment.StartNode;
            var end = segment.EndNode;
            var otherNode = GetOtherNode(nodeToCheck, start, end);
            // If the neighbour is already a crossing, only this single segment dangles. Otherwise
            // the whole chain up to the next crossing is taken.
            if (section.GetSegments(otherNode).Count >= 3)
            {
                ok.Add(segment);
            }
            else
            {
                var seg = segment;
                var result = GoUntilCrossing(section, nodeToCheck, seg, out _);
                ok.AddRange(result.Where(seg => seg != null));
            }
        }
        return ok;
    }

    private static IList<SfNode> DetectOrphans(IEnumerable<SfSegment> segmenets)
    {
        var orphans = new List<SfNode>();
        foreach (var seg in segmenets)
        {
            AddIfLeafAndUnique(seg.StartNode, orphans);
            AddIfLeafAndUnique(seg.EndNode, orphans);
        }
        return orphans;
    }

    private static void AddIfLeafAndUnique(SfNode node, List<SfNode> orphans)
    {
        if (!orphans.Contains(node) && IsLeafNode(node))
        {
            orphans.Add(node);
        }
    }

    private static void DetachSegmentsFromSection(ISection section, IEnumerable<SfSegment> listOfSegsToRemove)
    {
        foreach (var seg in listOfSegsToRemove)
        {
            section.DetachSegment(seg);
        }
    }

    private static void StoreIfLeaf(SfNode what, List<SfNode> whereToStore)
    {
        if (IsLeafNode(what) && !whereToStore.Contains(what))
        {
            whereToStore.Add(what);
        }
    }

    private static bool IsLeafNode(SfNode node)
    {
        // Uses the node's own segment collection, not the section index. DetachSegmentByNode keeps
        // both in step when a segment is removed.
        return node.Segments.Count() == 1;
    }

    /// <summary>
    /// Counts candidate segments at the node, skipping the incoming one. The candidate at the given
    /// position is taken only if at least one of its cells is null. A candidate with cells on both
    /// sides is passed over by stepping the counter back, so the next candidate is tried. Both
    /// outputs are null when none fits.
    /// </summary>
    private static void GetNextSegmentForNode(ISection section, int index, SfNode node,
        SfSegment segment, out SfSegment choosenSegment, out SfNode otherNode)
    {
        var i = 0;
        foreach (var seg in section.GetSegments(node))
        {
            if (seg != segment)
            {
                i++;
            }
            if (i == index)
            {
                if (seg.RightCell == null || seg.LeftCell == null)
                {
                    otherNode = GetOtherNode(node, seg.StartNode, seg.EndNode);
                    choosenSegment = seg;
                    return;
                }
                i--;
            }
        }
        otherNode = null;
        choosenSegment = null;
    }

    private static IEnumerable<SfSegment> GoUntilCrossing(ISection section, SfNode firstNode, SfSegment firstSegment, out SfNode lastNode)
    {
        var segments = new List<SfSegment> { firstSegment };
        lastNode = null;

        var seg = firstSegment;
        SfNode nextNode;
        // The walk begins at the end of the first segment that is away from the leaf.
        var currentNode = seg.StartNode == firstNode ? seg.EndNode : seg.StartNode;

        do
        {
            GetNextSegmentForNode(section, 1, currentNode, seg, out seg, out nextNode);

            if (nextNode == null)
                break;

            currentNode = nextNode;
            // The segment that reaches the crossing is also collected. For a chain L–A–B–J, where
            // J has three segments, the chain returns L-A, A-B and B-J.
            segments.Add(seg);
            lastNode = currentNode;

        } while (section.GetSegments(nextNode).Count < 3);

        return segments;
    }

    private static SfNode GetOtherNode(SfNode currentNode, SfNode startNode,
        SfNode endNode)
    {
        if (currentNode != startNode)
        {
            return startNode;
        }

        return endNode;
    }
}
