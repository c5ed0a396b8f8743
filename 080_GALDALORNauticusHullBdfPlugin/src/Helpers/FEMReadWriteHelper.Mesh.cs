using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    /// <summary>
    /// The mesh queries of the pressure calculation: nodes and element connections in m, curved
    /// nodes, deck corners, element tops, distances to a set's plane, sea water weight.
    /// </summary>
    public partial class FEMReadWriteHelper
    {
        /// <summary>Normals of shells meeting at a node that differ by more than this angle make the node curved.</summary>
        private const double CurvedNodeAngleDeg = 5.0;

        /// <summary>Nodes closer in x than this lie in one transverse section (m).</summary>
        private const double SectionTolerance = 0.01;

        private Dictionary<int, BdfNode> _bdfNodes;
        private Dictionary<int, List<int>> _nodeElements;

        /// <summary>The model's nodes by id, in m.</summary>
        public Dictionary<int, BdfNode> BDFNodes => _bdfNodes ??= DataSource.Nodes.ToDictionary(n => n.Id, n => new BdfNode { ID = n.Id, Point = UnitConverter.Convert(n.Gcoord) });

        /// <summary>Sea water density (t/m3).</summary>
        public double WaterDensity { get; set; } = 1.025;

        /// <summary>The elements of the cargo holds and of the special compartments, as the analysis gives them.</summary>
        public HashSet<int> CargoHoldElementIds { get; } = new HashSet<int>();

        public HashSet<int> SpecialCompartmentElementIds { get; } = new HashSet<int>();

        public bool isCargoHold(int elementId) => CargoHoldElementIds.Contains(elementId);

        public bool IsSpecialCompartment(int elementId) => SpecialCompartmentElementIds.Contains(elementId);

        /// <summary>Weight of sea water per m3 (kN/m3): density times g.</summary>
        public double GetRhoWaterGByOneThousand() => WaterDensity * 9.81;

        private Dictionary<int, List<int>> NodeElements => _nodeElements ??= DataSource.Elements
            .SelectMany(e => e.Nodes.Select(n => (Node: n.Id, Element: e.Id)))
            .GroupBy(x => x.Node)
            .ToDictionary(g => g.Key, g => g.Select(x => x.Element).Distinct().ToList());

        /// <summary>The element's nodes with the elements meeting at them, its connected shells and its centre.</summary>
        public ConnectionInfo GetConnectionInfo(int elementId)
        {
            var info = new ConnectionInfo { elementId = elementId };
            if (!DataSource.IdElements.TryGetValue(elementId, out var element))
                return info;
            foreach (var node in element.Nodes)
            {
                info.node1[node.Id] = new NodeConnection { NodeId = node.Id, ConnectedElementIds = NodeElements.TryGetValue(node.Id, out var ids) ? ids : new List<int>() };
            }
            info.ConnectedPlateIds = info.node1.Values.SelectMany(n => n.ConnectedElementIds)
                .Where(id => id != elementId && DataSource.IdElements.TryGetValue(id, out var e) && e is FlatShell)
                .Distinct().ToList();
            info.CenterOfIntersection = UnitConverter.Convert(element.Centre);
            info.xRefRule = info.CenterOfIntersection.X;
            return info;
        }

        /// <summary>Whether the shells meeting at the node are not in one plane.</summary>
        public bool IsCurvedNode(NodeConnection node)
        {
            var normals = node.ConnectedElementIds.Select(id => DataSource.IdElements.TryGetValue(id, out var e) ? e as FlatShell : null)
                .Where(s => s != null).Select(s => s.Normal).ToList();
            double cosLimit = Math.Cos(CurvedNodeAngleDeg * Math.PI / 180.0);
            return normals.Any(a => normals.Any(b => Math.Abs(Vector3D.DotProduct(a, b)) < cosLimit));
        }

        /// <summary>
        /// The deck corner of the node's transverse section: of the nodes in the section on the
        /// node's side, the one farthest up and out (largest z + |y|).
        /// </summary>
        public Point3D GetDeckCornerPoint(int nodeId)
        {
            var point = BDFNodes[nodeId].Point;
            return BDFNodes.Values.Select(n => n.Point)
                .Where(p => Math.Abs(p.X - point.X) <= SectionTolerance && Math.Sign(p.Y) * Math.Sign(point.Y) >= 0)
                .OrderByDescending(p => p.Z + Math.Abs(p.Y))
                .First();
        }

        /// <summary>The highest z of the element's nodes (m).</summary>
        public double GetTop(int elementId) => DataSource.IdElements[elementId].Nodes.Max(n => UnitConverter.Convert(n.Gcoord).Z);

        /// <summary>The mean plane of each set asked for (the pressure loop asks once per boundary point).</summary>
        private readonly ConcurrentDictionary<(IEnumerable<int>, bool), (Point3D Centre, Vector3D Normal)?> _setPlanes =
            new ConcurrentDictionary<(IEnumerable<int>, bool), (Point3D Centre, Vector3D Normal)?>();

        /// <summary>
        /// The signed distance (m) of the point from the mean plane of the set's shells (area
        /// centre, area-weighted normal); elements not found are skipped when asked, else throw.
        /// </summary>
        public double SignedDistanceToSetNormalPlane(IEnumerable<int> setElementIds, Point3D point, bool ignoreUnlocatableShellElements)
        {
            var plane = _setPlanes.GetOrAdd((setElementIds, ignoreUnlocatableShellElements), key => SetPlane(key.Item1, key.Item2));
            return plane == null ? 0 : Vector3D.DotProduct(point - plane.Value.Centre, plane.Value.Normal);
        }

        private (Point3D Centre, Vector3D Normal)? SetPlane(IEnumerable<int> setElementIds, bool ignoreUnlocatableShellElements)
        {
            var shells = new List<(FlatShell Shell, double Area)>();
            foreach (var id in setElementIds)
            {
                if (DataSource.IdElements.TryGetValue(id, out var element) && element is FlatShell shell)
                    shells.Add((shell, shell.Triangles.Sum(t => t.Area)));
                else if (!ignoreUnlocatableShellElements)
                    throw new KeyNotFoundException($"Shell element {id} not found in the FE model.");
            }
            double area = shells.Sum(s => s.Area);
            if (shells.Count == 0 || area <= 0)
                return null;
            var centre = shells.Aggregate(Point3D.Origin, (sum, s) => sum + (UnitConverter.Convert(s.Shell.Centre) - Point3D.Origin) * (s.Area / area));
            var normal = shells.Aggregate(Vector3D.Zero, (sum, s) => sum + s.Shell.Normal * s.Area).Normalized();
            return (centre, normal);
        }
    }
}
