namespace AlsaVik.FEAModelGraphics
{
    using Ixrivex.SelvaVan;
    using Ixrivex.SelvaVan.UnstructGrid;
    using Ixrivex.SelvaVan.VTFx;
    using MELVENIX.Belvara.SifApi.DataTypes;
    using AlsaVik.FEAModelGraphics.NET10;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// Builds the displacement result for one load case at a time and remembers which load case is
    /// applied, so repeated requests for the same case do no work.
    /// </summary>
    public class DisplacementResultManager
    {
        /// <summary>
        /// -1 means no load case is applied; Clear resets to it so the next apply always rebuilds.
        /// </summary>
        private int currentLoadCase = -1;
        private const int DisplacementResultId = 1;

        private Dictionary<Node, int> nodeDictionary;
        public void StoreNodeDictionary(Dictionary<Node, int> nodeDict) => nodeDictionary = nodeDict;

        public bool IsLoadCaseApplied(int loadCaseNo) => currentLoadCase == loadCaseNo;

        public int GetDisplacementResultId() => DisplacementResultId;

        public void Clear() => currentLoadCase = -1;  // invalidate

        public void ApplyDisplacementForLoadCase(int loadCaseNo, UnstructGridModel unstructModel,
            FemDataSource femDataSource, FEMUnitConverter unitConverter, ElementIdHelper elementIdHelper)
        {
            // Skip if already applied
            if (currentLoadCase == loadCaseNo)
            {
                return;
            }

            // Without a node dictionary or a model there is nothing to map displacements onto, and
            // currentLoadCase stays unchanged so a later call retries.
            if (nodeDictionary == null || unstructModel == null)
            {
                return;
            }

            // Get displacement data for this load case
            if (!femDataSource.ResultContainer.NodeDisplacementsByLoadcase.TryGetValue(
                loadCaseNo, out List<NodeDisplacementResult> nodeDispList))
            {
                // A load case without displacement results leaves the earlier displacement in
                // place and does not mark this case as applied.
                return;
            }

            // Scale displacement values by the maximum displacement
            var maxDisp = femDataSource.ResultContainer.GetMaxDisplacement(loadCaseNo);
            if (maxDisp == 0)
            {
                // All displacements are zero, so any non-zero divisor leaves nodes undeformed.
                maxDisp = 1;
            }

            // Get the current state and geometry
            var dataSource = unstructModel.dataSource();
            // Directory and result group are the same objects the old result info and
            // displacements are removed from before the new ones are added.
            var directory = dataSource.directory();
            var currState = dataSource.currentState(unstructModel);
            var geometry = currState.firstGeometry();
            var resultGroup = currState.results(currState.firstGeometry());

            // Remove existing displacements
            resultGroup.removeAllDisplacements();

            // Create lookup dictionary
            Dictionary<Node, NodeDisplacementResult> nodeDispDict = new(nodeDispList.Count);

            // A later entry for the same node overwrites an earlier one, so duplicates keep the
            // last value.
            foreach (var nodeDisp in nodeDispList)
            {
                nodeDispDict[nodeDisp.Node] = nodeDisp;
            }

            DataResultDisplacement displacement = new DataResultDisplacement(DisplacementResultId);

            // Process each element type separately
            for (int partIndex = 0; partIndex < elementIdHelper.PartIds.Count; partIndex++)
            {
                // Parts are walked in PartIds order, and part index i must match the geometry's
                // part i for the displacement parts to line up.
                uint numNodes = geometry.part((uint)partIndex).nodes().NodeCount;

                // The array is filled in node index order, so its entries match the part's node
                // order.
                Vec3dArr partDisplacementValues = new Vec3dArr((int)numNodes);

                for (uint nodeIdx = 0; nodeIdx < numNodes; nodeIdx++)
                {
                    var nodeId = geometry.part((uint)partIndex).nodes().nodeId(nodeIdx);
                    // Every node id in the geometry must exist in IdNodes, or the indexer throws.
                    var node = femDataSource.IdNodes[nodeId];

                    if (nodeDispDict.TryGetValue(node, out NodeDisplacementResult nodeDisp))
                    {
                        // Displacements are divided by the maximum displacement before being added
                        // to the converted coordinates. For example, with Ux 0.02 and maxDisp 0.04
                        // the node moves 0.5 along X; a maxDisp of zero leaves the node
                        // undeformed.
                        partDisplacementValues.Add(new Vec3d(
                            unitConverter.Convert(nodeDisp.Node.Gcoord.X) + (nodeDisp.Displacement.Ux / maxDisp),
                            unitConverter.Convert(nodeDisp.Node.Gcoord.Y) + (nodeDisp.Displacement.Uy / maxDisp),
                            unitConverter.Convert(nodeDisp.Node.Gcoord.Z) + (nodeDisp.Displacement.Uz / maxDisp)));
                    }
                    else
                    {
                        // Nodes with no result for this load case keep their undeformed,
                        // unit-converted position so every node in the part still gets a value.
                        partDisplacementValues.Add(new Vec3d(
                            unitConverter.Convert(node.Gcoord.X),
                            unitConverter.Convert(node.Gcoord.Y),
                            unitConverter.Convert(node.Gcoord.Z)));
                    }
                }

                var partDisplacement = new DataPartDisplacement();

                partDisplacement.setValues(partDisplacementValues);
                displacement.addPart(partDisplacement);
            }

            // Add the displacement to the result group
            resultGroup.addDisplacement(displacement);

            // Remove existing displacement result infos
            directory.removeAllResultInfos(ResultType.ResultNodeDisplacement);

            // Add new result info
            var displacementResultInfo = new ResultInfo(
                ResultType.ResultNodeDisplacement, DisplacementResultId,
                $"Displacement LC{loadCaseNo}", ResultMapping.ResultOnNodes);

            // Only one node displacement result info exists at a time, since all earlier ones were
            // removed just above.
            directory.setResultInfo(displacementResultInfo);

            // Remember the loadcase that is applied        
            currentLoadCase = loadCaseNo;
        }
    }
}
