using GALDALOR.Nauticus.ResultsTreeViewPlugin.Model;
using System.Collections.Generic;
using System.Linq;

namespace ResultsTreeViewPlugin.Tests.Model;

/// <summary>
/// Extension methods for comparing ITreeNode instances
/// </summary>
public static class TreeNodeExtensions
{
    /// <summary>
    /// Compare two nodes depth-first
    /// </summary>
    public static bool TreeNodeEquals(this ITreeNode node1, ITreeNode node2)
    {
        // Names use ordinal comparison and child counts must match before pairing, because Zip
        // stops at the shorter sequence and would miss extra children. Children is enumerated more
        // than once. DefaultIfEmpty(true) only keeps leaves equal, since All is already true on
        // empty.
        return string.Equals(node1.Name, node2.Name) && node1.Children.Count() == node2.Children.Count() && node1.Children.Zip(node2.Children, (node, otherNode) => TreeNodeEquals(node, otherNode)).DefaultIfEmpty(true).All(v => v);
    }

    /// <summary>
    /// Compare two lists of nodes, depth-first
    /// </summary>
    public static bool TreeEquals(this List<ITreeNode> nodes1, List<ITreeNode> nodes2)
    {
        // The count check comes first because Zip drops unpaired trailing nodes; two empty lists
        // compare equal.
        return nodes1.Count() == nodes2.Count() && nodes1.Zip(nodes2, (node, otherNode) => TreeNodeEquals(node, otherNode)).DefaultIfEmpty(true).All(v => v);
    }
}
