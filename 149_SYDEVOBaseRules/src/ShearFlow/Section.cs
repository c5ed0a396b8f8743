/*
 * Holds a shear-flow section as a graph of nodes and segments. Nodes are created from integer
 * points, and a lookup table maps each point to one shared node, so paths meeting at equal
 * coordinates connect. A second table indexes every node to the segments that touch it, and that
 * index backs segment lookup, node listing and detachment.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;

namespace SYDEVO.Base.Rules.ShearFlow;

public class Section : ISection
{
    private readonly Dictionary<SfNode, List<SfSegment>> dict;
    private readonly Dictionary<Point, SfNode> buffer;

    public Section()
    {
        // Maps each node to the segments that touch it. A node is removed once its list becomes
        // empty.
        dict = [];
        // Maps each point to its node, so repeated coordinates reuse the same node.
        buffer = [];
    }

    public void AddPathToSection(params Point[] points)
    {
        // A single point yields no segment, because segments are made only between consecutive
        // points.
        if (points.Length == 0)
        {
            return;
        }
        var last = points[0];
        foreach (var p in points.Skip(1))
        {
            CreateSegmentBetweenNodes(last, p, buffer);
            last = p;
        }
    }

    public IList<SfSegment> GetSegments(SfNode node)
    {
        // Throws KeyNotFoundException for a node that was never indexed or whose last segment was
        // detached.
        return dict[node];
    }

    public void DetachSegment(SfSegment segment)
    {
        DetachSegmentByNode(segment.StartNode, segment);
        DetachSegmentByNode(segment.EndNode, segment);
    }

    public void DetachSegmentByNode(SfNode node, SfSegment segment)
    {
        // Removes the segment from the node's own collection and from the index, so both leaf
        // checks and lookups stay consistent.
        node.Segments.Remove(segment);
        dict[node].Remove(segment);
        if (dict[node].Count == 0)
        {
            dict.Remove(node);
        }
    }

    public void AddSegment(SfSegment segment)
    {
        AddAndIndex(segment.StartNode, segment);
        AddAndIndex(segment.EndNode, segment);
    }

    public IEnumerable<SfNode> GetNodes()
    {
        return dict.Keys;
    }

    public Dictionary<SfNode, List<SfSegment>> GetInternals()
    {
        // Returns the live index itself, so changes made by the caller affect this section.
        return dict;
    }

    public Dictionary<SfNode, List<SfSegment>> GetSection()
    {
        return dict;
    }

    private void CreateSegmentBetweenNodes(Point from, Point to, Dictionary<Point, SfNode> buffer)
    {
        var segment = new SfSegment();
        var startNode = GetSfNode(buffer, from, segment);
        var endNode = GetSfNode(buffer, to, segment);
        segment.StartNode = startNode;
        segment.EndNode = endNode;
        AddSegment(segment);
    }

    private void AddAndIndex(SfNode node, SfSegment segment)
    {
        if (!dict.ContainsKey(node))
        {
            dict[node] = [];
        }
        dict[node].Add(segment);
    }

    private SfNode GetSfNode(Dictionary<Point, SfNode> buffer, Point point, SfSegment segment)
    {
        if (!buffer.TryGetValue(point, out SfNode node))
        {
            // The node is constructed with the first segment that reaches this point. Later
            // segments are recorded only in the index by AddAndIndex.
            node = new SfNode((SfLengthValue)(double)point.X, (SfLengthValue)(double)point.Y, segment);
            buffer[point] = node;
        }
        return node;
    }
}
