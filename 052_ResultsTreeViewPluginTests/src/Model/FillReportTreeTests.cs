/*
 * Checks that turning a result tree into Word report elements keeps the tree's shape. SetUp builds
 * two fixed trees and numbers each one's ids. The test wraps them in a ResultsTree and has it fill
 * the report. It then walks the source trees and the static GenericWordReportContent.ElementList
 * side by side. Because that list is static, it is read only after FillReportContent has run in
 * the same test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Model;
using GALDALOR.Nauticus.RuleInprocService.WordReport.Model;
using NUnit.Framework;

namespace ResultsTreeViewPlugin.Tests.Model {
  [ TestFixture ]
  public class FillReportTreeTests {
    [ SetUp ]
    public void init() {
      // The tree goes three levels below the root, with child counts of 0, 1, 4 and 5, so the
      // comparison covers leaves, single children and wider branches.
      treeNodes[0] =
        new TreeNode("Node1",
                     new[] {
                       new TreeNode("Node10"), new TreeNode("Node11", new[] { new TreeNode("Node110") }),
                       new TreeNode("Node12"),
                       new TreeNode("Node13",
                                    new[] {
                                      new TreeNode("Node130"), new TreeNode("Node131"), new TreeNode("Node132"),
                                      new TreeNode("Node133",
                                                   new[] {
                                                     new TreeNode("Node1330"), new TreeNode("Node1331"),
                                                     new TreeNode("Node1332"), new TreeNode("Node1333")
                                                   }),
                                      new TreeNode("Node134")
                                    })
                     });
      // Ids are assigned once the whole tree exists, starting from 1. The second tree is numbered
      // from 1 on its own rather than continuing from the first.
      treeNodes[0].SetUniqueIds(1);
      treeNodes[1] =
        new TreeNode("Node2",
                     new[] {
                       new TreeNode("Node20"), new TreeNode("Node21", new[] { new TreeNode("Node210") }),
                       new TreeNode("Node22"),
                       new TreeNode("Node23",
                                    new[] {
                                      new TreeNode("Node230"), new TreeNode("Node231"), new TreeNode("Node232"),
                                      new TreeNode("Node233",
                                                   new[] {
                                                     new TreeNode("Node2330"), new TreeNode("Node2331"),
                                                     new TreeNode("Node2332"), new TreeNode("Node2333")
                                                   }),
                                      new TreeNode("Node234")
                                    })
                     });
      treeNodes[1].SetUniqueIds(1);
    }

    [ Test ]
    public void FillReportContent() {
      // Array covariance lets the TreeNode array be used as ITreeNode[] without a copy, so both
      // names refer to the same array.
      ITreeNode[] elements = treeNodes;
      ResultsTree resultsTree = new ResultsTree(elements);
      resultsTree.FillReportContent();
      // Starts by matching the two roots against the top-level report elements, and the comparison
      // then recurses down both trees.
      AreEqualRecursice(treeNodes, GenericWordReportContent.ElementList);
    }

    /// <summary>
    /// Matches each source node to the report element at a running index, so both lists must be in
    /// the same order. The index restarts at 0 in every recursive call, because each call receives
    /// one node's child list.
    /// </summary>
    private void AreEqualRecursice(IEnumerable<ITreeNode> nodes, List<GenericWordReportElement> reportNodes) {
      // A null child list ends the recursion for that branch.
      if (nodes == null) return;

      int reportNodeIndex = 0;
      foreach (ITreeNode node in nodes) {
        Console.WriteLine("Testing " + node.Name);
        // Skips summary elements but stops at the last element, so the index never moves past the
        // end of the list.
        for (; reportNodeIndex < reportNodes.Count - 1 && reportNodes[ reportNodeIndex ].IsSummary;
             reportNodeIndex++) ;

        //Check parents
        if (reportNodes[ reportNodeIndex ].Parent != null || node.Parent != null) {
          Assert.AreEqual(node.Parent?.Name,
                          reportNodes[ reportNodeIndex ].Parent?.Name,
                          $"Report node {reportNodes[ reportNodeIndex ].Name}: Parent name does not match");
        }

        //Check leafs
        if (reportNodes[ reportNodeIndex ].IsSummary) {
          Assert.AreEqual(node.Name,
                          reportNodes[ reportNodeIndex ].Name,
                          $"Report node {reportNodes[ reportNodeIndex ].Name}: Node name does not match");
        }

        // This is null when the node has no child list, and it must then match a report element
        // whose Children is also null.
        int? numberOfExpectedReportChildren = node.Children?.Count();
        // A node with a result table or plot and at least one child is expected to get one extra
        // report child. For example, a node with three children and a table expects four.
        if (node.HasResultTable || node.HasResultPlot) {
          if (node.Children.Count() > 0) {
            if (numberOfExpectedReportChildren == null)
              numberOfExpectedReportChildren = 1;
            else
              numberOfExpectedReportChildren++;
          }
        }

        Assert.AreEqual(numberOfExpectedReportChildren,
                        reportNodes[ reportNodeIndex ].Children?.Count(),
                        $"Report node {reportNodes[ reportNodeIndex ].Name}: Children count does not match");
        AreEqualRecursice(node.Children, reportNodes[ reportNodeIndex ].Children!);
        // Moves past the matched element, so the next source sibling is compared with the
        // following report element.
        reportNodeIndex++;
      }
    }

    #region members

    /// <summary>
    /// Holds the two roots, which SetUp replaces before each test.
    /// </summary>
    private TreeNode[] treeNodes = new TreeNode[2];

    #endregion
  }
}
