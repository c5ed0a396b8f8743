using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Allegro.TaskExecution;
//using OBBEBEX.Belvara.Commons.IO.SifLib;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow;
//using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.Generator;
#if WINDOWS
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SfDebugPlot;
using SYDEVO.Base.Rules.ShearFlow.Debug;
#endif
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using GALDALOR.Belvara.TextLogger;
using GALDALOR.ShipRules.RuleServiceLibrary;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
//using SYDEVO.FE.ObjectModel.Geometry.Accessors;
using SYDEVO.FE.ObjectModel.Vessel;
//using SYDEVO.FE.ObjectModel.Vessel.Properties.LoadCase;

namespace SYDEVO.Base.Rules.ShearFlow;

public class CrossSectionBuilder
{
    private readonly ISection section;
    private readonly IModelDataProvider modelData;
    /// <summary>
    /// Keyed by rounded position and, like section, kept on the instance. A second
    /// CreateCrossSection call on the same builder adds to the nodes and segments of the first.
    /// </summary>
    private readonly Dictionary<Vector3d, SfNode> nodesByPosition = new();
    private Dictionary<FlatShell, SfPanel> panelsByElement;

    public CrossSectionBuilder(IModelDataProvider modelData)
    {
        this.modelData = modelData;
        this.section = new Section();
    }

    public static SfNode CreateVirtualSfNodeFromVirtualNode(Dictionary<Vector3d, SfNode> sfnodeForNodeDict, SfSegment segment,
        VirtualNode node)
    {
        // Rounding to 4 decimals lets cut points from adjacent plates that differ only by floating
        // noise map to one SfNode, so plates join at shared corners. The segment passed in is
        // stored only when the position is new; an existing node keeps its first segment.
        var posOfVirtualNode = new Vector3d(Math.Round(node.Point.X, 4, MidpointRounding.AwayFromZero), Math.Round(node.Point.Y, 4, MidpointRounding.AwayFromZero),
                Math.Round(node.Point.Z, 4, MidpointRounding.AwayFromZero));
        if (!sfnodeForNodeDict.ContainsKey(posOfVirtualNode))
        {
            sfnodeForNodeDict.Add(posOfVirtualNode, new VirtualSfNode(node, segment));
        }

        return sfnodeForNodeDict[posOfVirtualNode];
    }

    private static void BuildPlates(SfCrossSection crossSection, ModelCut cut, ISection section, IEnumerable<Element> longitudinalElements,
        Dictionary<Vector3d, SfNode> sfnodesOnPositions, out Dictionary<FlatShell, SfPanel> panelsDict)
    {
        var segments = new Dictionary<Edge, SfSegment>();
        panelsDict = new Dictionary<FlatShell, SfPanel>();
        
        foreach (var element in longitudinalElements)
        {
            if (element is FlatShell)
            {
                FlatShell plate = element as FlatShell;
                var virtualNodes = cut.GetNodes(element).ToArray();
                if (virtualNodes.Length == 2)
                {
                    var len = (virtualNodes[0].Point - virtualNodes[1].Point).Length;

                    var vn1 = virtualNodes[0];
                    var vn2 = virtualNodes[1];
                    var edge = new Edge(vn1.Point, vn2.Point);
                    Add(crossSection, section, panelsDict, segments, edge, len, sfnodesOnPositions, vn1, vn2, plate);
                }
            }
        }
    }

    private static void Add(SfCrossSection crossSection, ISection section, Dictionary<FlatShell, SfPanel> panelsDict,
        Dictionary<Edge, SfSegment> segments, Edge edge, double len, Dictionary<Vector3d, SfNode> sfnodesOnPositions, VirtualNode vn1,
        VirtualNode vn2, FlatShell plate)
    {
        SfSegment segment;
        // Plates cut along the same edge share one segment, but each plate still gets its own
        // panel on it.
        if (segments.ContainsKey(edge))
        {
            segment = segments[edge];
        }
        else
        {
            segment = CreateNewSegment(len);
            var sfnode1 = CreateVirtualSfNodeFromVirtualNode(sfnodesOnPositions, segment, vn1);
            var sfnode2 = CreateVirtualSfNodeFromVirtualNode(sfnodesOnPositions, segment, vn2);
            UpdateSegmentWithNode(segment, sfnode1, sfnode2);
            section.AddSegment(segment);
            SaveSegment(segments, edge, segment);
        }

        var panel = CreatePlateAndPanel(segment, plate, len);
        SavePanelDefinition(crossSection, panelsDict, plate, panel);
    }

    private static void UpdateSegmentWithNode(SfSegment segment, SfNode sfnode1, SfNode sfnode2)
    {
        segment.StartNode = sfnode1;
        segment.EndNode = sfnode2;
    }

    private static void SaveSegment(IDictionary<Edge, SfSegment> segments, Edge edge, SfSegment segment)
    {
        segments[edge] = segment;
    }

    private static void SavePanelDefinition(SfCrossSection crossSection, IDictionary<FlatShell,
        SfPanel> panelsDict, FlatShell plate, SfPanel panel)
    {
        // Add throws if the same plate reaches here twice, so each FlatShell yields at most one
        // panel.
        panelsDict.Add(plate, panel);
        crossSection.Panels.AddAtTail(panel);
    }

    private static SfSegment CreateNewSegment(double len)
    {
        return new SfSegment(len, 0);
    }

    private static void BuildStiffeners(IModelDataProvider modelData, Dictionary<FlatShell, SfPanel> panelsDictionary, double x,
        IEnumerable<Element> listOfHullGirderBendingElements)
    {
        foreach (var element in listOfHullGirderBendingElements)
        {
            if (element is Beam)
            {
                var beam = element as Beam;
                var nodes = element.GetNodesOnX(x);
                // Only beams that cross the cut at exactly one node become stiffeners; beams with
                // zero or several nodes at x are skipped.
                if (nodes.Count == 1)
                {
                    var node = nodes[0];
                    foreach (var plate in modelData.GetElementsOnNode(node))
                    {
                        if (plate is FlatShell && panelsDictionary.ContainsKey(plate as FlatShell))
                        {
                            var panel = panelsDictionary[plate as FlatShell];
                            var len = CalculateLength(panel.Segments.Item(0), node, beam);
                            var stiffener = CreateStiffener(node, beam, len);
                            panel.AddStiffener(stiffener);
                            // A stiffener node is usually shared by several plates. Stopping at
                            // the first plate that has a panel attaches the stiffener once.
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Gives 0 when the node sits at the start node of the panel's first segment. Otherwise it
    /// gives the distance in the cut plane from that start node to the node.
    /// </summary>
    private static double CalculateLength(SfSegment seg, Node node, Beam beam)
    {
        double len = 0;
        if (!SfNodeEqualsNode(seg.StartNode, node))
        {
            len = Math.Sqrt(Math.Pow(node.Gcoord.Y - (double)seg.StartNode.GetY, 2) +
                            Math.Pow(node.Gcoord.Z - (double)seg.StartNode.GetZ, 2));
        }

        return len;
    }

    private static double GetAreaInMeters(Beam beam)
    {
        // Area is in model length units squared, so the factor is squared. For example, a factor
        // of 0.001 turns 2500 into 0.0025.
        return beam.Gbeamg.Area * Math.Pow(UnitConverter.OutToInLengthConv, 2);
    }

    private static bool SfNodeEqualsNode(SfNode sfnode, Node node)
    {
        // The comparison is exact, so a node must match the segment start coordinates bit for bit.
        return (double)sfnode.GetY == node.Gcoord.Y && (double)sfnode.GetZ == node.Gcoord.Z;
    }

    private static SfStiffener CreateStiffener(Node node, Beam beam, double len)
    {
        return new SfStiffener(node.Gcoord.Y, node.Gcoord.Z, node.Gcoord.Y, node.Gcoord.Z, len, GetAreaInMeters(beam));
    }

    public SfCrossSection CreateCrossSection(double position, ModelCut cut, out Dictionary<FlatShell, SfPanel> retPanelsDict)
    {
        var x = position;

        var listOfHullGirderBendingElements = cut.GetElements();
        if (listOfHullGirderBendingElements.Any())
        {
            var crossSection = new SfCrossSection();

            // The order matters. Stiffeners look up the panels built here, and cells are found on
            // the segments added to section.
            BuildPlates(crossSection, cut, section, listOfHullGirderBendingElements, nodesByPosition, out this.panelsByElement);
            BuildStiffeners(modelData, panelsByElement, x, listOfHullGirderBendingElements);
            BuildCells(crossSection, section, panelsByElement.Values);
            // This runs after loose ends are stripped in BuildCells, so it checks only what
            // remains of the section.
            if (!IsSectionConnected(section))
            {
                Logger.Info(null, "ERROR: Cross section is split into disconnected parts. Shear flow calculation has been performed but the results may be incorrect.");
            }

            BuildNodesInCenterline(crossSection);
            // The cut is treated as a full hull section, not a symmetric half.
            crossSection.IsSymmetricHalfHullModel = false;
            retPanelsDict = this.panelsByElement;
            return crossSection;
        }

        // Null signals that the cut contains no elements, and callers must check both return
        // values.
        retPanelsDict = null;
       
        return null;
    }

    
    private static void BuildCells(SfCrossSection crossSection, ISection section, IEnumerable<SfPanel> panels)
    {
        // Open branches cannot carry a closed shear flow. They are removed before cell detection,
        // and their panels get zero shear efficiency below.
        var removedSegments = LooseEndsStripper.RemoveAllLooseEnds(section);

        // No nodes left means nothing formed a closed loop. A modal debug plot is shown, which
        // blocks until the user closes it, and the cross-section is returned without cells.
        if (section.GetNodes().ToList().Count <= 0)
        {
            Logger.NewLine();
            Logger.Info(null, "ERROR: Was not able to create closed cell(s) for cross section.");
#if WINDOWS
            SfDebugPlotForm form = new SfDebugPlotForm();
            form.PlotSfCrossSection(crossSection);
            form.ShowDialog();
#endif
            return;
        }

        SetShearEfficiencyToZeroForLooseEndPanels(removedSegments, panels);

        var cells = GetAllCellsButLargest(section);
        AddCellsToCrossSection(crossSection, cells);
    }

    internal static bool IsSectionConnected(ISection section)
    {
        List<SfNode> nodes = section.GetNodes().ToList();
        // An empty section counts as connected, so the warning only appears when nodes remain.
        if (nodes.Count == 0) return true;

        HashSet<SfNode> visited = new HashSet<SfNode> { nodes[0] };
        Stack<SfNode> stack = new Stack<SfNode>();
        stack.Push(nodes[0]);

        while (stack.Count > 0)
        {
            SfNode current = stack.Pop();
            foreach (SfSegment seg in section.GetSegments(current))
            {
                // Segments are walked from the current node to the node at their other end,
                // compared by reference.
                SfNode next = ReferenceEquals(seg.StartNode, current) ? seg.EndNode : seg.StartNode;
                if (visited.Add(next))
                    stack.Push(next);
            }
        }

        // Every node reached from the first one means the section forms one connected part.
        return visited.Count == nodes.Count;
    }

    internal static List<SfCell> GetAllCellsButLargest(ISection section)
    {
        // Requires at least one node; BuildCells returns earlier when the section is empty.
        var startNode = section.GetNodes().First();
        var startSegment = startNode.Segments.Item(0);

        var cellDetector = new CellDetector(section.GetInternals());
        cellDetector.IdentifyCells(startNode, startSegment, out var cells);

        // The cell with the largest area is dropped, and its segments lose their link to it. Only
        // the remaining cells are added to the cross-section.
        var largestCell = FindCellWithLargestArea(cells);
        cells.Remove(largestCell);
        RemoveCellFromLeftRighPropsOfItsSegments(largestCell);
        return cells;
    }

    private static void SetShearEfficiencyToZeroForLooseEndPanels(IEnumerable<SfSegment> removedSegments, IEnumerable<SfPanel> panels)
    {
        foreach (var segment in removedSegments)
        {
            foreach (var panel in panels)
            {
                // Panels are matched by reference to their first segment, which is the segment
                // that was removed.
                if (ReferenceEquals(panel.Segments.Item(0), segment))
                    panel.ShearEfficiency = 0.0;
            }
        }
    }

    private static SfPanel CreatePlateAndPanel(SfSegment segment, FlatShell plateDef, double len)
    {
        var plate = new SfPlate(len, plateDef.Thickness, len,"");
        var panel = new SfPanel();
        panel.AddPlate(plate);
        panel.NumberOfInstances = 1;
        panel.AddSegment(segment);
        segment.Panel = panel;
        return panel;
    }

    private static void AddCellsToCrossSection(SfCrossSection crossSection, List<SfCell> cells)
    {
        foreach (SfCell cell in cells)
        {
            crossSection.ClosedCells.AddAtTail(cell);
        }
    }

    private void BuildNodesInCenterline(SfCrossSection crossSection)
    {
        foreach (var nodeItem in this.nodesByPosition)
        {
            // The tolerance matches the 4-decimal rounding used for node positions.
            if (Math.Abs(nodeItem.Value.GetY) < 1.0E-04)
                crossSection.NodesInCentreLine.AddIfUniquePosition(nodeItem.Value);
        }
    }

    private static void RemoveCellFromLeftRighPropsOfItsSegments(SfCell largestCell)
    {
        foreach (var item in largestCell.Segments)
        {
            var segment = item as SfSegment;

            if (ReferenceEquals(segment.RightCell, largestCell))
            {
                segment.RightCell = null;
            }

            if (ReferenceEquals(segment.LeftCell, largestCell))
            {
                segment.LeftCell = null;
            }
        }
    }

    private static SfCell FindCellWithLargestArea(IEnumerable<SfCell> cells)
    {
        // Starting from 0 means only cells with positive area can be chosen. If none qualify, null
        // is returned.
        double area = 0;
        SfCell largestCell = null;

        foreach (var cell in cells)
        {
            if (cell.Area > area)
            {
                area = cell.Area;
                largestCell = cell;
            }
        }

        return largestCell;
    }
}
