// Stand-in for the hull application's cross-section panel geometry (GALDALOR.Nauticus.Hull.CrossSection; absent host) as
// the RV5 hull girder ultimate strength model check (044 CheckPanelsAndPlates) reads it: the dummy level-1 position of
// a panel's segments (SFFacade.RV5.cs holds the segments), its end node, and distances along the panel's curve (a polyline through its nodes, filled by the
// caller) from its start.
using System;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>Level-1 positions of panel segments under this edition's name (a dummy segment carries no structure).</summary>
    public static class MPositionQuantifier5
    {
        public const GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Dummy = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Dummy;
    }

    public partial class MPanel
    {
        /// <summary>A vertically corrugated bulkhead's load model ("D", "E", ...), its bending moment factors at the
        /// upper end, middle and lower end, and whether the corrugation is in compression (087's corrugated bulkhead
        /// steps).</summary>
        public string LoadModelCorrug { get; set; }
        public double mUpperVCorrug { get; set; }
        public double mMidVCorrug { get; set; }
        public double mLowerVCorrug { get; set; }
        public bool CorrugationInCompression { get; set; }

        /// <summary>The nodes of the panel's curve, start node first and end node last [mm].</summary>
        public List<MPoint> CurveNodes { get; } = new List<MPoint>();

        public MPoint EndNode => CurveNodes.Count == 0 ? null : CurveNodes[CurveNodes.Count - 1];

        /// <summary>Distance [mm] along the panel's curve from its start node to the point nearest the given node.</summary>
        public double CurveDistanceForNode(MPoint node)
        {
            double best = double.MaxValue, distance = 0, walked = 0;
            for (int i = 0; i + 1 < CurveNodes.Count; i++)
            {
                MPoint a = CurveNodes[i], b = CurveNodes[i + 1];
                double dy = b.Y - a.Y, dz = b.Z - a.Z, length = Math.Sqrt(dy * dy + dz * dz);
                double t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((node.Y - a.Y) * dy + (node.Z - a.Z) * dz) / (length * length)));
                double offY = a.Y + t * dy - node.Y, offZ = a.Z + t * dz - node.Z, off = offY * offY + offZ * offZ;
                if (off < best)
                {
                    best = off;
                    distance = walked + t * length;
                }
                walked += length;
            }
            return distance;
        }
    }

    public partial class MPlate
    {
        /// <summary>The panel the plate lies on.</summary>
        public MPanel Panel { get; set; }

        /// <summary>Distance [mm] along the plate's panel curve from the panel's start to the point.</summary>
        public double GetCurveDistanceAt(MPoint point) => Panel.CurveDistanceForNode(point);
    }
}
