// Stand-in for the hull application's load calculation point (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// PrLCP, absent host): a point along a scantling where its pressures are taken; a plain data holder a run fills
// with the point's pressures per side (two pressure components and the total, as GetPressure hands them out).
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrLCP
    {
        public OBBEBEX.One.Geometry.Point3D Position { get; set; }
        /// <summary>The point's position as the panel calculation takes it [mm].</summary>
        public OBBEBEX.One.Geometry.Point3D pcPosition { get; set; }

        /// <summary>Distance of the point from the member's start, along the member [mm].</summary>
        public double LengthAlongMember { get; set; }

        /// <summary>Hull girder unit results at the point: warping, vertical shear flow and static sectorial moment.</summary>
        public double UnitWarping { get; set; }
        public double UnitShearForceZ { get; set; }
        public double StaticSectorialMoment { get; set; }

        /// <summary>Bow impact angle and the angle to the horizontal plane at the point [deg].</summary>
        public double AngleBowImpact { get; set; }
        public double AngleHorizontalPlane { get; set; }
        /// <summary>The same angles at the aft and fore end of the member [deg].</summary>
        public double AngleBowImpactAft { get; set; }
        public double AngleBowImpactFwd { get; set; }
        public double AngleHorizontalPlaneAft { get; set; }
        public double AngleHorizontalPlaneFwd { get; set; }
        /// <summary>Height of the point at which the bow impact angles were taken [m].</summary>
        public double BowImpactAngle_ZPos { get; set; }

        /// <summary>Pressures on each side: the two components and the total [kN/m2].</summary>
        public Dictionary<PressureSideEnum, (double First, double Second, double Total)> Pressures { get; } =
            new Dictionary<PressureSideEnum, (double First, double Second, double Total)>();

        /// <summary>The pressures on a side; a side with none set leaves the values as they are.</summary>
        public void GetPressure(PressureSideEnum side, ref double first, ref double second, ref double total)
        {
            if (Pressures.TryGetValue(side, out var p))
            {
                first = p.First;
                second = p.Second;
                total = p.Total;
            }
        }
    }

    public class ListPrLCP : List<PrLCP>
    {
    }
}
