/*
 * Turns per-hold vertical shear strengths into nodal point loads distributed by shear flow.
 * ApplyAdjustment walks three holds and each frame position in them, scales the hold's strength
 * into a force deltaW for that frame and hands it to ApplyToAllNodes. There, the shear flow
 * calculator supplies the section's panels and flow results at the position. The flow segments are
 * grouped by their end nodes, each flow node is matched to an FE node, and deltaW times each
 * touching segment's flow is split between the segment's two ends. Every load is written as a
 * point load card and summed per node into the returned map.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.Rules.ShearFlow;
using SYDEVO.FE.ObjectModel.Geometry;
//using SYDEVO.FE.ObjectModel.Maps;
using SYDEVO.FE.ObjectModel.Vessel;
using Vector3d = SYDEVO.Base.Geometry.Vector3d;

namespace SYDEVO.CSRH.Rules
{
    public class VerticalShearForceAdj
    {
        /// <summary>
        /// FramesPerHold must hold at least three lists; holds 0, 1 and 2 each take their own
        /// strength argument.
        /// </summary>
        private const int CarhoHoldsCount = 3;
        public bool AdjustmentApplied { get; private set; }
        public Dictionary<Node, Vector3d> ApplyAdjustment(FrameSpacingCalculator spacing,
            IShearFlowCalcualtor shearFlowProvider, 
            double verticalStrength1StCargo, 
            double verticalStrength2NdCargo, 
            double verticalStrength3RdCargo,
            int loadCaseId, 
            CargoHoldRegion cargoHoldRegion,
            GALDALOR.Belvara.Commons.IO.SifLib.IO.IWriteStream writer)
        {
            // Set before any load is written, so it stays true even if writing fails partway.
            AdjustmentApplied = true;
            Dictionary<Node, Vector3d> forcesApplied = new Dictionary<Node, Vector3d>();
            for (int h = 0; h < CarhoHoldsCount; h++)
            {
                // frame is 1-based: it goes as such to AvgLik, while FramesPerHold is read at
                // frame − 1.
                for (int frame = 1; frame <= spacing.FramesPerHold[h].Count; frame++)
                {
                    double position = spacing.FramesPerHold[h][frame-1];
                    double verticalStrength = (h == 0 ? verticalStrength1StCargo : h == 1 ? verticalStrength2NdCargo : verticalStrength3RdCargo);
                    double deltaW = 0;
                    // End regions apply the hold's full strength at every frame. Other regions
                    // weight it by AvgLik of this frame over AvgLi of the hold, so strength 100
                    // with AvgLik 3 and AvgLi 2 gives deltaW 150.
                    if (cargoHoldRegion == CargoHoldRegion.ForemostCargoHold || cargoHoldRegion == CargoHoldRegion.AftmostCargoHold)
                    {
                        deltaW = verticalStrength;                        
                    }
                    else
                    {
                        deltaW = verticalStrength * spacing.AvgLik(h, frame) / spacing.AvgLi(h);
                    }                     
                    // All frames share forcesApplied, so a node loaded from several positions ends
                    // with the vector sum.
                    ApplyToAllNodes(position, deltaW, shearFlowProvider, loadCaseId, writer, forcesApplied);
                }
            }
            return forcesApplied;
        }

        /// <summary>
        /// Returns FE nodes shared by at least two of the shells behind the given segments, e.g.
        /// the common corner of two adjacent shells. Each segment is matched by linear scan to the
        /// shell whose panel has it as first segment. Every segment needs such a panel; otherwise e
        /// stays null and e.Nodes throws.
        /// </summary>
        private static IEnumerable<Node> FindCommonNodesForElements(Dictionary<FlatShell, SfPanel> elementForSfSegment,
                                                                    IEnumerable<SfSegment> segments)
        {
            Dictionary<Node, int> nodeCount = new Dictionary<Node, int>();

            foreach (SfSegment segment in segments)
            {
                Element e = null;
                foreach (var kvp in elementForSfSegment)
                {
                    if (kvp.Value.Segments[0] == segment)
                    {
                        e = kvp.Key;                        
                        break;
                    }
                }

                foreach (Node node in e.Nodes)
                {
                    if (!nodeCount.ContainsKey(node))
                    {
                        nodeCount[node] = 1;
                    }
                    else
                    {
                        nodeCount[node]++;
                    }
                }
            }
            return nodeCount.Where(p => p.Value > 1)
                .Select(p => p.Key).ToList();
        }

        private static void ApplyToAllNodes(
            double position,
            double deltaW,
            IShearFlowCalcualtor shearFlowProvider,
            int loadCaseId,
            GALDALOR.Belvara.Commons.IO.SifLib.IO.IWriteStream writer,
            Dictionary<Node, Vector3d> forcesApplied)
        {
            if (forcesApplied == null)
                throw new NoNullAllowedException("This parameter shell not be null.");

            
            Dictionary<FlatShell, SfPanel> panelOnElementOnPosition;
            IShearFlowResult verticalShearFlow;
            IShearFlowResult horizontalShearFlow;
            // If either flow result comes back null, this position gets no load.
            shearFlowProvider.GetAll(position, out panelOnElementOnPosition, out horizontalShearFlow, out verticalShearFlow);

            if (horizontalShearFlow != null && verticalShearFlow != null)
            {
                // create segments on nodes
                var segmentsOnNode = CreateSegmentsOnNodes(horizontalShearFlow);

                if (segmentsOnNode != null)
                {
                    foreach (KeyValuePair<SfNode, List<SfSegment>> item in segmentsOnNode)
                    {
                        // Each entry pairs a flow node with every segment starting or ending
                        // there; the key is cast to VirtualSfNode to reach its Source.
                        var node = GetNodeToApplyTo(item.Key as VirtualSfNode, panelOnElementOnPosition, item);

                        if (node != null)
                        {
                            double verticalComponent;
                            double horizontalComponent;
                            GetComponents(deltaW, item, verticalShearFlow, horizontalShearFlow, out verticalComponent,
                                          out horizontalComponent);
                            // apply the load
                            ApplyToSingleNode(horizontalComponent, verticalComponent, node, loadCaseId, writer);
                            // staistcics
                            Vector3d f = new Vector3d(0, horizontalComponent, verticalComponent);
                            if (!forcesApplied.ContainsKey(node))
                            {
                                forcesApplied.Add(node, f);
                            }
                            else
                            {
                                forcesApplied[node] += f;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the flow node's physical node when it has one. Otherwise it picks, among FE nodes
        /// shared by the shells of the touching segments, the one closest to the flow node's point;
        /// on ties the first found is kept, since only a strictly shorter distance replaces it.
        /// Returns null when no shared node exists, and the caller then skips the entry.
        /// </summary>
        private static Node GetNodeToApplyTo(VirtualSfNode virtualNodeToApplyTo, Dictionary<FlatShell, SfPanel> panelOnElementOnPosition,
            KeyValuePair<SfNode, List<SfSegment>> item)
        {
            if (panelOnElementOnPosition == null) {
              throw new ArgumentNullException("panelOnElementOnPosition");
            }
            Node node = null;
            if (virtualNodeToApplyTo.Source.PhysicalNode != null)
            {
                node = virtualNodeToApplyTo.Source.PhysicalNode;
            }
            else
            {
                Vector3d point = virtualNodeToApplyTo.Source.Point;
                double? minLen = null;
                foreach (Node node2 in FindCommonNodesForElements(panelOnElementOnPosition, item.Value))
                {
                    double len = (new Vector3d(node2.Gcoord.X, node2.Gcoord.Y, node2.Gcoord.Z) - point).Length;
                    if (minLen != null && !(len < minLen.Value))
                    {
                        continue;
                    }
                    minLen = len;
                    node = node2;
                }
            }

            return node;
        }

        /// <summary>
        /// Each segment's load deltaW·flow is halved and split between its two end nodes, and a
        /// node sums the halves of all segments touching it. Example: deltaW = 100 with flows 0.2
        /// and 0.4 gives 10 + 20 = 30.
        /// </summary>
        private static void GetComponents(double deltaW, KeyValuePair<SfNode, List<SfSegment>> item,
                                          IShearFlowResult horizontal, IShearFlowResult vertical,
                                          out double verticalComponent, out double horizontalComponent)
        {
            horizontalComponent = item.Value.Sum(segment => (deltaW * horizontal.GetResult(segment)/2));
            verticalComponent = item.Value.Sum(segment => (deltaW * vertical.GetResult(segment)/2));
        }

        /// <summary>
        /// Maps every start and end node of the segments with results to the segments touching it;
        /// a null segment sequence yields an empty map.
        /// </summary>
        private static Dictionary<SfNode, List<SfSegment>> CreateSegmentsOnNodes(IShearFlowResult segmentsToApplyTo)
        {
            Dictionary<SfNode, List<SfSegment>> virtualNodesToApplyTo = new Dictionary<SfNode, List<SfSegment>>();
            IEnumerable<SfSegment> segmentsWithResults = segmentsToApplyTo.GetSegmenetsWithResults();
            if (segmentsWithResults != null)
                foreach (SfSegment segment in segmentsWithResults)
                {
                    InitDict(virtualNodesToApplyTo, segment.StartNode);
                    InitDict(virtualNodesToApplyTo, segment.EndNode);
                    virtualNodesToApplyTo[segment.StartNode].Add(segment);
                    virtualNodesToApplyTo[segment.EndNode].Add(segment);
                }
            return virtualNodesToApplyTo;
        }

        private static void InitDict(Dictionary<SfNode, List<SfSegment>> virtualNodesToApplyTo, SfNode node)
        {
            if (!virtualNodesToApplyTo.ContainsKey(node))
            {
                virtualNodesToApplyTo[node] = new List<SfSegment>();
            }
        }

        /// <summary>
        /// The load vector has no x part: the horizontal component goes in y and the vertical in z,
        /// converted to model units under the given load case.
        /// </summary>
        private static void ApplyToSingleNode(double horizontalComponent, double verticalComponent, SYDEVO.FE.ObjectModel.Geometry.Node node, int loadCaseId, GALDALOR.Belvara.Commons.IO.SifLib.IO.IWriteStream writer)
        {
            Bnload pload = PointLoadCreator.CreatePointLoadInModelUnits(node.Id, loadCaseId, new Vector3d(0, horizontalComponent, verticalComponent), null);
            writer.SaveCard(pload);
        }
    }
}
