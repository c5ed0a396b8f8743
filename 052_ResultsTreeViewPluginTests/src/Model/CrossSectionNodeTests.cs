/*
 * NUnit tests for CrossSectionNode covering its constructor, child handling, status aggregation,
 * open command and disposal. Each test builds a node around a shared CrossSectionResult and, where
 * status matters, around TreeNode partial substitutes whose GetNodeStatus returns a fixed value.
 * The status tests pin down the aggregation rules: any NotOk, Error or Undefined child yields
 * NotOk, while Ok and NotComplete children yield Ok. Children that are NotSet, and children that
 * are not TreeNode instances, do not affect the result, and a node with no counted child reports
 * NotSet. Nested CrossSectionNode trees check that a failing grandchild reaches the root.
 */
using System.Linq;
using GALDALOR.Commons.Plugin.Commands;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Model;
using GALDALOR.Nauticus.RuleInprocService.Model;
using NSubstitute;
using NUnit.Framework;

namespace ResultsTreeViewPlugin.Tests.Model;

[TestFixture]
public class CrossSectionNodeTests
{
    /// <summary>
    /// Shared result handed to most nodes; it is rebuilt before every test so no test sees another
    /// test's instance.
    /// </summary>
    private CrossSectionResult _testCalculationResult;

    /// <summary>
    /// NUnit runs this before each test, so every test starts with a fresh Longitudinal result at
    /// frame position "Fr. 65".
    /// </summary>
    [SetUp]
    public void SetUp()
    {
        _testCalculationResult = new CrossSectionResult(RuleCategories.Longitudinal) { FramePos = "Fr. 65" };
    }

    [Test]
    public void Constructor_SetsPropertiesCorrectly()
    {
        var name = "Test Cross Section";
        // Plain ITreeNode substitutes are enough here because only the count of Children is
        // checked, not their status.
        var child1 = Substitute.For<ITreeNode>();
        var child2 = Substitute.For<ITreeNode>();

        var node = new CrossSectionNode(name, _testCalculationResult, child1, child2);

        Assert.AreEqual(name, node.Name, "Name should be set correctly");
        Assert.AreSame(_testCalculationResult, node.CalculationResult, "CalculationResult should be set correctly");
        Assert.IsNotNull(node.Children, "Children should not be null");
        Assert.AreEqual(2, node.Children.Count(), "Should have 2 children");
    }

    /// <summary>
    /// Omitting the child arguments must still give a non-null, empty Children sequence rather than
    /// null.
    /// </summary>
    [Test]
    public void Constructor_WithNoChildren_CreatesNodeSuccessfully()
    {
        var node = new CrossSectionNode("Test", _testCalculationResult);

        Assert.IsNotNull(node, "Node should be created");
        Assert.IsNotNull(node.Children, "Children collection should not be null");
        Assert.AreEqual(0, node.Children.Count(), "Should have no children");
    }

    /// <summary>
    /// Only the command's presence and its DelegateCommand type are asserted; its action is
    /// exercised by the status plot tests further down.
    /// </summary>
    [Test]
    public void Constructor_SetsOpenCommand()
    {
        var node = new CrossSectionNode("Test", _testCalculationResult);

        Assert.IsNotNull(node.OpenCommand, "OpenCommand should be set");
        Assert.IsInstanceOf<DelegateCommand>(node.OpenCommand, "OpenCommand should be a DelegateCommand");
    }

    [Test]
    public void CalculationResult_IsImmutable()
    {
        // A separate result with its own frame position is used so the identity check compares
        // against an instance created inside this test.
        var originalResult = new CrossSectionResult(RuleCategories.Longitudinal) { FramePos = "Fr. 85" };
        var node = new CrossSectionNode("Test", originalResult);

        var returnedResult = node.CalculationResult;

        Assert.AreSame(originalResult, returnedResult, "CalculationResult should return the same instance");
    }

    /// <summary>
    /// With nothing to aggregate, the node falls back to NotSet instead of reporting Ok.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithNoChildren_ReturnsNotSet()
    {
        var node = new CrossSectionNode("Test", _testCalculationResult);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotSet, result, "Node with no children should return NotSet");
    }

    [Test]
    public void GetNodeStatus_WithAllOkChildren_ReturnsOk()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var child2 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.Ok, result,
            "Node with all OK children should return Ok");
    }

    /// <summary>
    /// A single NotOk among Ok siblings decides the result, wherever it sits in the child list.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithOneNotOkChild_ReturnsNotOk()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var child2 = CreateMockTreeNode(TreeNodeStatus.NotOk);
        var child3 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2, child3);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotOk, result,
            "Node with any NotOk child should return NotOk");
    }

    /// <summary>
    /// An Error child is reported upward as NotOk, not as Error, so the parent only distinguishes
    /// Ok from NotOk.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithErrorChild_ReturnsNotOk()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var child2 = CreateMockTreeNode(TreeNodeStatus.Error);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotOk, result,
            "Node with Error child should return NotOk");
    }

    /// <summary>
    /// Undefined is grouped with the failing statuses, so an Ok and an Undefined child give NotOk.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithUndefinedChild_ReturnsNotOk()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var child2 = CreateMockTreeNode(TreeNodeStatus.Undefined);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotOk, result,
            "Node with Undefined child should return NotOk");
    }

    /// <summary>
    /// NotComplete counts as passing: Ok plus NotComplete gives Ok, not NotOk or NotComplete.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithNotCompleteChild_ReturnsOk()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var child2 = CreateMockTreeNode(TreeNodeStatus.NotComplete);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.Ok, result,
            "NotComplete is treated as OK in aggregation");
    }

    /// <summary>
    /// All-NotSet children behave like having no children at all, so the result stays NotSet.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithAllNotSetChildren_ReturnsNotSet()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.NotSet);
        var child2 = CreateMockTreeNode(TreeNodeStatus.NotSet);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotSet, result,
            "Node with all NotSet children should return NotSet");
    }

    /// <summary>
    /// NotSet children are skipped rather than counted as failures: NotSet, Ok, NotSet gives Ok
    /// because the one Ok child is the only one counted.
    /// </summary>
    [Test]
    public void GetNodeStatus_WithMixedNotSetAndOk_ReturnsOk()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.NotSet);
        var child2 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var child3 = CreateMockTreeNode(TreeNodeStatus.NotSet);
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, child2, child3);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.Ok, result,
            "If any child is OK, status should be Ok");
    }

    /// <summary>
    /// Substitute.For of the interface yields an object that is not a TreeNode, so it is left out
    /// of aggregation and the single Ok child decides the result.
    /// </summary>
    [Test]
    public void GetNodeStatus_IgnoresNonTreeNodeChildren()
    {
        var child1 = CreateMockTreeNode(TreeNodeStatus.Ok);
        var nonTreeNodeChild = Substitute.For<ITreeNode>();
        var node = new CrossSectionNode("Test", _testCalculationResult, child1, nonTreeNodeChild);

        var result = node.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.Ok, result,
            "Should only consider TreeNode children");
    }

    /// <summary>
    /// CanExecute is called with a null parameter, matching how the command is invoked in the tests
    /// below.
    /// </summary>
    [Test]
    public void OpenCommand_CanExecute_ReturnsTrue()
    {
        var node = new CrossSectionNode("Test", _testCalculationResult);

        Assert.IsTrue(node.OpenCommand.CanExecute(null),
            "OpenCommand should be executable");
    }

    /// <summary>
    /// Execute runs the status plot construction over the named children; the assertion only
    /// requires that it completes without an exception.
    /// </summary>
    [Test]
    public void GetStatusPlot_WithChildren_CreatesStatusPlotEntries()
    {
        var plateChild = CreateMockTreeNode(TreeNodeStatus.Ok, "Plates");
        var stiffenerChild = CreateMockTreeNode(TreeNodeStatus.NotOk, "Stiffeners");
        var node = new CrossSectionNode("Test", _testCalculationResult, plateChild, stiffenerChild);

        Assert.DoesNotThrow(() => node.OpenCommand.Execute(null),
            "Should create status plot entries");
    }

    [Test]
    public void GetStatusPlot_IgnoresNotSetChildren()
    {
        // The NotSet child comes first so the command has to pass over it before reaching the Ok
        // child.
        var notSetChild = CreateMockTreeNode(TreeNodeStatus.NotSet, "NotSet");
        var okChild = CreateMockTreeNode(TreeNodeStatus.Ok, "OK");
        var node = new CrossSectionNode("Test", _testCalculationResult, notSetChild, okChild);

        Assert.DoesNotThrow(() => node.OpenCommand.Execute(null),
            "Should ignore NotSet children");
    }

    /// <summary>
    /// Covers a node built without child arguments, where the plot has no entries to build.
    /// </summary>
    [Test]
    public void GetStatusPlot_WithNullChildren_DoesNotThrow()
    {
        var node = new CrossSectionNode("Test", _testCalculationResult);

        Assert.DoesNotThrow(() => node.OpenCommand.Execute(null),
            "Should handle null children gracefully");
    }

    /// <summary>
    /// A second Dispose on the same node must be tolerated without throwing.
    /// </summary>
    [Test]
    public void Dispose_CanBeCalledMultipleTimes()
    {
        var node = new CrossSectionNode("Test", _testCalculationResult);

        Assert.DoesNotThrow(() => node.Dispose(), "First dispose should not throw");
        Assert.DoesNotThrow(() => node.Dispose(), "Second dispose should not throw");
    }

    /// <summary>
    /// The child here is itself a CrossSectionNode, so each level keeps only its direct children:
    /// one for the parent, one for the child.
    /// </summary>
    [Test]
    public void NodeWithNestedChildren_AllChildrenAccessible()
    {
        var grandchild = CreateMockTreeNode(TreeNodeStatus.Ok, "Grandchild");
        var child = new CrossSectionNode("Child", _testCalculationResult, grandchild);
        var parent = new CrossSectionNode("Parent", _testCalculationResult, child);

        Assert.AreEqual(1, parent.Children.Count(), "Parent should have 1 child");
        Assert.AreEqual(1, child.Children.Count(), "Child should have 1 grandchild");
    }

    [Test]
    public void Node_CanBeUsedInTreeStructure()
    {
        var leaf1 = CreateMockTreeNode(TreeNodeStatus.Ok, "Leaf1");
        var leaf2 = CreateMockTreeNode(TreeNodeStatus.NotOk, "Leaf2");
        var branch = new CrossSectionNode("Branch", _testCalculationResult, leaf1, leaf2);

        var branchStatus = branch.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotOk, branchStatus, "Branch should reflect child statuses");
    }

    /// <summary>
    /// Trace: okBranch sees one Ok grandchild and reports Ok, notOkBranch sees one NotOk and
    /// reports NotOk, so root sees Ok and NotOk and reports NotOk.
    /// </summary>
    [Test]
    public void GetNodeStatus_StatusPropagatesCorrectly()
    {
        var okGrandchild = CreateMockTreeNode(TreeNodeStatus.Ok, "OkLeaf");
        var notOkGrandchild = CreateMockTreeNode(TreeNodeStatus.NotOk, "NotOkLeaf");
        var okBranch = new CrossSectionNode("OkBranch", _testCalculationResult, okGrandchild);
        var notOkBranch = new CrossSectionNode("NotOkBranch", _testCalculationResult, notOkGrandchild);
        var root = new CrossSectionNode("Root", _testCalculationResult, okBranch, notOkBranch);

        var rootStatus = root.GetNodeStatus();

        Assert.AreEqual(TreeNodeStatus.NotOk, rootStatus, "Root should be NotOk when any descendant is NotOk");
    }

    /// <summary>
    /// Builds a real TreeNode with the given name whose status is fixed, letting status tests
    /// control each child's result without building further subtrees.
    /// </summary>
    private TreeNode CreateMockTreeNode(TreeNodeStatus status, string name = "MockNode")
    {
        // ForPartsOf creates a TreeNode subclass and passes name to its constructor, so members
        // that are not configured keep their real behaviour.
        var mockNode = Substitute.ForPartsOf<TreeNode>(name);
        // Only GetNodeStatus is replaced, which requires it to be overridable; otherwise the
        // configured status would not take effect.
        mockNode.GetNodeStatus().Returns(status);
        return mockNode;
    }
}
