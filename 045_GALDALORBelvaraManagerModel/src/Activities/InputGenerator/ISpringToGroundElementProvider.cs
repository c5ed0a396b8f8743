// Interface extracted from its only implementation, GenieSpringToGroundElementProvider (Activities/InputGenerator/GenieSpringToGroundElementProvider.cs).
using GALDALOR.Belvara.Manager.Log;
using OBBEBEX.One.Geometry;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Activities.InputGenerator
{
    public interface ISpringToGroundElementProvider
    {
        int ElementCount { get; }
        void AddSprintToGroundElement(uint elementId, uint nodeId);
        void AddNodePosition(uint nodeId, Vector3D pos);
        /// <summary>
        /// A SortedDictionary, so enumerating it yields entries in ascending uint key order,
        /// whatever order they were added in.
        /// </summary>
        SortedDictionary<uint, Vector3D> ElementPositions1 { get; }
        IEnumerable<uint> ElementIds();
        IEnumerable<Vector3D> ElementPositions();
    }
}
