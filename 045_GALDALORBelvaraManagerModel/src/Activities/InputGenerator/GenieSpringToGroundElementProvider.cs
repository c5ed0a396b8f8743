using System.Collections.Generic;
using System.Runtime.CompilerServices;
using OBBEBEX.One.Geometry;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities.InputGenerator
{
    /// <summary>
    /// Handles FEMGENIE model
    /// </summary>
    public class GenieSpringToGroundElementProvider : ISpringToGroundElementProvider
    {
        /// <summary>
        /// Keyed by node id, so each node holds at most one element; adding a second element on the
        /// same node replaces the first, and ElementCount then counts nodes rather than every added
        /// element.
        /// </summary>
        private readonly SortedDictionary<uint, uint> _nodesAndElements = new SortedDictionary<uint, uint>();
        /// <summary>
        /// Both maps are sorted, so ElementIds and ElementPositions enumerate in the same ascending
        /// key order and the nth id matches the nth position.
        /// </summary>
        private readonly SortedDictionary<uint, Vector3D> _elementPositions = new SortedDictionary<uint, Vector3D>();

        /// <summary>
        /// Gets number of spring elements
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public int ElementCount { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _nodesAndElements.Count; }

        /// <summary>
        /// Add spring element
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void AddSprintToGroundElement(uint elementId, uint nodeId)
        {
            // Positions must be added after the element, because AddNodePosition ignores node ids
            // not yet recorded here.
            _nodesAndElements[nodeId] = elementId;
        }

        /// <summary>
        /// Add node position
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void AddNodePosition(uint nodeId, Vector3D pos)
        {
            // check if node id is in spring ground elements
            if (!_nodesAndElements.ContainsKey(nodeId)) return;
            // if yes, add node position
            uint elementId = _nodesAndElements[nodeId];
            // Keyed by element id, so ElementIds and ElementPositions hold only elements whose
            // node position arrived, in ascending element id order, and can be shorter than
            // ElementCount.
            _elementPositions[elementId] = pos;
        }

        /// <summary>
        /// Gets positions of spring elements
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public SortedDictionary<uint, Vector3D> ElementPositions1 { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _elementPositions; }

        /// <summary>
        /// Gets element ids
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public IEnumerable<uint> ElementIds() => _elementPositions.Keys;

        /// <summary>
        /// Gets element positions
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public  IEnumerable<Vector3D> ElementPositions() => _elementPositions.Values;
    }
}
