using System;
using System.Collections.Generic;
using System.Linq;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    /// <summary>
    /// Mesh steps of the pressure calculation (BDFPressureCalculations names it in a using static):
    /// one element's work run with its error kept, the centres of the plates connected to an
    /// element, and the distance of smallest magnitude.
    /// </summary>
    public static partial class FEMMeshHelper
    {
        /// <summary>
        /// Runs one element's work; an exception it throws is handed back, not thrown. The work's parameter (named
        /// _ by the callers) is a scratch value the out values they do not keep are written to.
        /// </summary>
        public static void internalProc(Action<double> proc, out Exception exception)
        {
            exception = null;
            try
            {
                proc(0);
            }
            catch (Exception e)
            {
                exception = e;
            }
        }

        /// <summary>The value of smallest magnitude, with its sign; 0 when there is none.</summary>
        public static double MinimumAbsoluteSignedValue(IEnumerable<double> values) =>
            values.OrderBy(Math.Abs).FirstOrDefault();

        /// <summary>
        /// The area centres (m) of the connected plates on each side of the element's plane: the
        /// side its normal points to first, the other second; null for a side without plates.
        /// </summary>
        public static void ProcessElementConnections(ref ConnectionInfo connectionInfo, FEMReadWriteHelper femReadWriteHelper)
        {
            connectionInfo.CenterOfAreaOfConnectedPlates = new Point3D?[2];
            if (!(femReadWriteHelper.DataSource.IdElements.TryGetValue(connectionInfo.elementId, out var element) && element is FlatShell shell))
                return;
            var centre = connectionInfo.CenterOfIntersection;
            var plates = connectionInfo.ConnectedPlateIds
                .Select(id => femReadWriteHelper.DataSource.IdElements[id] as FlatShell)
                .Where(p => p != null)
                .Select(p => (Centre: femReadWriteHelper.UnitConverter.Convert(p.Centre), Area: p.Triangles.Sum(t => t.Area)))
                .ToList();
            for (int side = 0; side < 2; side++)
            {
                var onSide = plates.Where(p => (Vector3D.DotProduct(p.Centre - centre, shell.Normal) >= 0) == (side == 0)).ToList();
                double area = onSide.Sum(p => p.Area);
                if (onSide.Count > 0 && area > 0)
                    connectionInfo.CenterOfAreaOfConnectedPlates[side] = onSide.Aggregate(Point3D.Origin, (sum, p) => sum + (p.Centre - Point3D.Origin) * (p.Area / area));
            }
        }
    }

    /// <summary>An element's connections in the mesh; lengths in m.</summary>
    public class ConnectionInfo
    {
        public int elementId;

        /// <summary>The element's nodes, each with the elements that meet at it.</summary>
        public Dictionary<int, NodeConnection> node1 = new Dictionary<int, NodeConnection>();

        /// <summary>The shell elements sharing a node with the element.</summary>
        public List<int> ConnectedPlateIds = new List<int>();

        /// <summary>The element's centre.</summary>
        public Point3D CenterOfIntersection;

        /// <summary>The x position the rule values are taken at (the centre's).</summary>
        public double xRefRule;

        public Point3D?[] CenterOfAreaOfConnectedPlates = new Point3D?[2];
    }

    /// <summary>A node of an element and the elements that meet at it.</summary>
    public class NodeConnection
    {
        public int NodeId;

        public List<int> ConnectedElementIds = new List<int>();

        /// <summary>The point halfway from the node to the element's centre.</summary>
        public Point3D GetCenter(Point3D nodePoint, Point3D center) => nodePoint + (center - nodePoint) * 0.5;
    }

    /// <summary>A node of the FE model, in m.</summary>
    public class BdfNode
    {
        public int ID;

        public Point3D Point;
    }
}
