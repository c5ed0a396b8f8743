/*
 * Tests tree comparison, tree building and id numbering for the results tree view. TreeNode trees
 * are compared by content with TreeNodeEquals. RawResultsTreeBuilder is fed NSubstitute fakes of
 * IResults, IGroup and IDataSet, and its output is checked against a hand-built expected tree.
 * SetUniqueIds is checked by numbering a tree and then building a dictionary keyed by id from its
 * descendants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Basis.ResultsStorage.Interfaces;
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Model;
using NSubstitute;
using NUnit.Framework;

namespace ResultsTreeViewPlugin.Tests.Model {
  [ TestFixture ]
  public class TreeBuilderTests {

    [ Test ]
    public void AreEqual() {
      // node1 and node2 are separate instances with the same names at each level, so the test
      // passes only if TreeNodeEquals compares content rather than references.
      TreeNode node1 = new TreeNode("Node",
                      new[] {
                        new TreeNode("Inner node")
                      });
      TreeNode node2 = new TreeNode("Node",
                      new[] {
                        new TreeNode("Inner node")
                      });

      Assert.IsTrue(node1.TreeNodeEquals( node2 ));

    }

    [ Test ]
    public void AreNotEqual() {
      TreeNode node1 = new TreeNode("Node",
                                    new[] {
                                      new TreeNode("Inner node")
                                    });
      // Only the inner node's name differs, so the expected false result comes from that
      // child-name difference alone.
      TreeNode node2 = new TreeNode("Node",
                                    new[] {
                                      new TreeNode("Another inner node")
                                    });

      Assert.IsFalse(node1.TreeNodeEquals(node2));

    }

    [ Test ]
    public void ReturnsEmptyListIfNoResults() {
      // No groups are configured on this substitute, and the test expects the root built from it
      // to have no children.
      IResults results = Substitute.For<IResults>();
      // The second argument becomes the root node's name, as the expected tree in
      // ReturnsTreeOfGroups shows.
      RawResultsTreeBuilder builder = new RawResultsTreeBuilder( results, "Empty" );
      int nGroups = builder.Build().Children.Count();
      Assert.AreEqual( 0, nGroups );
    }

    [ Test ]
    public void ReturnsTreeOfGroups() {
      IDataSet platesDataset = Substitute.For<IDataSet>();
      platesDataset.Name.Returns( "Plates" );
      IGroup platesGroup = Substitute.For<IGroup>();
      platesGroup.Path.Returns( "Buckling/Panel1" );
      // Returns hands back this same enumerator on every call, so a second GetEnumerator call
      // would get an enumerator that is already used up.
      platesGroup.GetEnumerator().Returns( new List<IDataSet>{ platesDataset }.GetEnumerator() );

      IDataSet stiffenersDataset = Substitute.For<IDataSet>();
      stiffenersDataset.Name.Returns( "Stiffeners" );
      IGroup stiffenersGroup = Substitute.For<IGroup>();
      // Both groups share the path Buckling/Panel1, so the expected tree merges them into one
      // Panel1 node holding both datasets.
      stiffenersGroup.Path.Returns( "Buckling/Panel1" );
      stiffenersGroup.GetEnumerator().Returns( new List<IDataSet>{ stiffenersDataset }.GetEnumerator() );

      IResults results = Substitute.For<IResults>();
      results.GetEnumerator().Returns( new List<IGroup>{ platesGroup, stiffenersGroup }.GetEnumerator() );

      ITreeNode tree = new RawResultsTreeBuilder( results, "CrossSection1 at #60").Build();

      // In the expected shape, the root takes the builder's name and the path is split at '/' into
      // nested GroupNode levels, Buckling then Panel1. The datasets follow in the order their
      // groups were enumerated, plates before stiffeners.
      Assert.IsTrue(
        new TreeNode( "CrossSection1 at #60",
                     new[] {
                       new GroupNode( "Buckling",
                                      new[] {
                                        new GroupNode( "Panel1",
                                                      new[] { new DataSetNode( platesDataset ),
                                                              new DataSetNode( stiffenersDataset )
                                                            } )
                                      } )
                     } ).TreeNodeEquals(tree));
    }

    [ Test ]
    public void GenerateUniqueIds() {
      TreeNode tree = new TreeNode( "Node1",
                                    new[] {
                                      new TreeNode( "Node10" ), new TreeNode( "Node11", new[] { new TreeNode( "Node110" ) } ),
                                      new TreeNode( "Node12" ),
                                      new TreeNode( "Node13",
                                                    new[] {
                                                      new TreeNode( "Node130" ), new TreeNode( "Node131" ),
                                                      new TreeNode( "Node132" ),
                                                      new TreeNode( "Node133",
                                                                    new[] {
                                                                      new TreeNode( "Node1330" ),
                                                                      new TreeNode( "Node1331" ),
                                                                      new TreeNode( "Node1332" ),
                                                                      new TreeNode( "Node1333" )
                                                                    } ),
                                                      new TreeNode( "Node134" )
                                                    } )
                                    } );

      // Numbering starts at 1, and the tree holds 15 nodes in all.
      tree.SetUniqueIds( 1);
      foreach (var node in tree.Descendants) {
        Console.WriteLine($"{node.Name} got id {node.Id}.");
      }
      // ToDictionary throws ArgumentException on a repeated key, so this line fails the test if
      // any two descendants got the same id. The dictionary itself is discarded.
      tree.Descendants.ToDictionary( v => v.Id,         v => v.Name );
    }

    /// <summary>
    /// Builds a tree in which one node has more children than the limit in the description.
    /// Uniqueness is then checked the same way as in GenerateUniqueIds.
    /// </summary>
    [Description("More than 100 nodes on same level can cause identical Id's.")]
    public void FailToGenerateUniqueIds() {

      List<TreeNode> many = new();
      // The bound is inclusive, so this makes 101 siblings, Many0 to Many100, which is one more
      // than 100.
      for (int i = 0; i <= 100; i++) {
        many.Add(new TreeNode("Many" + i.ToString()));
      }

      TreeNode tree = new TreeNode("Node1",
                                    new ITreeNode[] {
                                      new TreeNode("Node10"), new TreeNode("Node11", new[] { new TreeNode("Node110") }),
                                      new TreeNode("Node12"),
                                      new TreeNode("Node13",
                                                    new[] {
                                                      new TreeNode("Node130"), new TreeNode("Node131"),
                                                      new TreeNode("Node132"), new TreeNode("Node133"),
                                                      new TreeNode("Node134"),new TreeNode("Node135"),
                                                      new TreeNode("Node136", many.ToArray()),
                                                      new TreeNode("Node137"),new TreeNode("Node138"),
                                                      new TreeNode("Node139"),new TreeNode("Node13A"),
                                                      new TreeNode("Node13B"),new TreeNode("Node13C")
                                                    } ),
                                      new TreeNode("Node14", new[] {
                                        new TreeNode( "Node140" ), new TreeNode("Node141"),
                                        new TreeNode( "Node142" )
                                        } )
                                    } );

      tree.SetUniqueIds( 1);
      foreach (var node in tree.Descendants) {
        Console.WriteLine($"{node.Name} got id {node.Id}.");
      }
      // Throws on the first duplicate id found among the descendants.
      tree.Descendants.ToDictionary( v => v.Id,         v => v.Name );
    }

    [Test]
    [Description("Id can't be given as zero")]
    public void ExceptionOnIllegalTreeNodeId() {
      TreeNode node = new TreeNode( "Node1");

      // Assert.Throws with a type checks for that exact type, so SetUniqueIds(0) must throw
      // System.Exception itself. A derived type such as ArgumentException would fail this test.
      Assert.Throws( typeof( Exception ), () => {
        node.SetUniqueIds( 0 );
      } );

    }
  }
}
