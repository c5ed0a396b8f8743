// Stand-in for the hull application's prescriptive model members (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
// absent host) the RU_NAV design-load and requirement tasks (004) read: plain data holders a run or test fills.
// An elementary plate panel is a local scantling (the tasks cast a PrLocalScantling to PrEPP).
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrLocalScantling
    {
        public string Id { get; set; }
        /// <summary>Slope of the attached plate, inwards and upwards from horizontal [deg].</summary>
        public double PlateSlopeAngleInwardsAndUpwards { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 Level2Position { get; set; }
        /// <summary>Start and end point of the scantling in the section [mm].</summary>
        public OBBEBEX.One.Geometry.Point3D StartPoint { get; set; }
        public OBBEBEX.One.Geometry.Point3D EndPoint { get; set; }
        /// <summary>The load calculation point of the scantling.</summary>
        public PrLCP LCP { get; set; }
        /// <summary>The wheel loads acting on the scantling.</summary>
        public System.Collections.Generic.List<PrWheelLoad> WheelLoads { get; } = new System.Collections.Generic.List<PrWheelLoad>();
        /// <summary>The result rows the tasks store on the scantling.</summary>
        public PrResultsContainer ResultsContainer { get; } = new PrResultsContainer();

        /// <summary>The minimum-thickness result rows the tasks add.</summary>
        public System.Collections.Generic.List<object> MinThicknessResults { get; } = new System.Collections.Generic.List<object>();

        public void AddMinThicknessResult(object result)
        {
            MinThicknessResults.Add(result);
        }

        private PrPanel panel;

        /// <summary>The panel the scantling lies in (a plate keeps its own, PrPlate.prPanel).</summary>
        public PrPanel prPanel
        {
            get { return this is PrPlate plate ? plate.prPanel : panel; }
            set { if (this is PrPlate plate) plate.prPanel = value; else panel = value; }
        }
    }

    public partial class PrStiffener
    {
        /// <summary>The cross-section stiffener the prescriptive one is made from.</summary>
        public GALDALOR.Nauticus.Hull.CrossSection.MStiffener Stiffener { get; set; }
        /// <summary>Reference point of the stiffener (where its section modulus is taken) in the section [mm].</summary>
        public double ReferencePointY { get; set; }
        public double ReferencePointZ { get; set; }
        /// <summary>A bending moment factor set by the user replaces the rule's m.</summary>
        public bool IsFbdgOverridden { get; set; }
        public double FbdgOverridden { get; set; }
        public bool isFlangeSymmetrical { get; set; }
        /// <summary>Tensile strength Rm of the stiffener's material [N/mm2].</summary>
        public double TensileStrength { get; set; }
    }

    public partial class PrPanel
    {
        public string ScriptId { get; set; }
    }

    public partial class PrEPP : PrLocalScantling
    {
        public bool IsTransverselyStiffened { get; set; }
        /// <summary>Tensile strength Rm of the panel's material [N/mm2].</summary>
        public double Tensile { get; set; }
        public PrPlate prPlate { get; set; }
        /// <summary>Corrosion addition [mm].</summary>
        public double CorrosionAddition { get; set; }
        /// <summary>Required (gross) thickness from yielding, as the tasks store it [mm].</summary>
        public double RequiredThicknessYielding { get; set; }
        /// <summary>The yielding result rows the tasks add.</summary>
        public System.Collections.Generic.List<object> YieldingResults { get; } = new System.Collections.Generic.List<object>();

        public void AddYieldingResult(object result)
        {
            YieldingResults.Add(result);
        }
    }

    public partial class PrPlate
    {
        public GALDALOR.Nauticus.Hull.Model.Material MaterialLib { get; set; }
        /// <summary>Tensile strength Rm [N/mm2].</summary>
        public double Tensile { get; set; }
        /// <summary>Lowest z of the plate [mm].</summary>
        public double MinZ { get; set; }
        /// <summary>The largest stiffener spacing over the plate's width [mm].</summary>
        public double MaxSpacing { get; set; }
        /// <summary>The types of the compartments the plate bounds.</summary>
        public System.Collections.Generic.List<GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum> BoundedCompartmentTypes { get; } =
            new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum>();

        public double CalculateMaxSpacing() => MaxSpacing;

        /// <summary>Whether the plate bounds a compartment of one of the types.</summary>
        public bool IsBoundaryOf(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum[] types)
        {
            return BoundedCompartmentTypes.Exists(t => System.Array.IndexOf(types, t) >= 0);
        }

        /// <summary>Adds the other plates of the section with an end within the distance of the point [mm].</summary>
        public void GetAdjacentPlates(OBBEBEX.One.Geometry.Point3D point, double distance, ListPrPlate plates)
        {
            var section = prPanel?.prCrossSection;
            if (section == null)
                return;
            foreach (var plate in section.AllPrPlates)
            {
                if (plate != this && (Distance(plate.StartPoint, point) <= distance || Distance(plate.EndPoint, point) <= distance))
                    plates.Add(plate);
            }
        }

        private static double Distance(OBBEBEX.One.Geometry.Point3D a, OBBEBEX.One.Geometry.Point3D b)
        {
            return System.Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));
        }
    }

    public partial class PrCrossSection
    {
        /// <summary>The messages the section's rule predicates write.</summary>
        public GALDALOR.Common.MessageLog Messages { get; set; } = new GALDALOR.Common.MessageLog();

        /// <summary>Hull girder section moduli at bottom and deck [m3].</summary>
        public double SectionModulusAtBottom { get; set; }
        public double SectionModulusAtDeck { get; set; }

        /// <summary>The deck corner (deck at side) of the section [mm].</summary>
        public double DeckCornerY { get; set; }
        public double DeckCornerZ { get; set; }

        public void GetDeckCorner(ref double y, ref double z)
        {
            y = DeckCornerY;
            z = DeckCornerZ;
        }

        /// <summary>The prescriptive plates of the section.</summary>
        public ListPrPlate AllPrPlates { get; } = new ListPrPlate();

        /// <summary>The result rows the tasks store on the section (pressure plots and others).</summary>
        public PrResultsContainer ResultsContainer { get; } = new PrResultsContainer();

        /// <summary>Moulded breadth of the section at heights z (ascending z, same unit as the draught asked for); linear between them.</summary>
        public double[] BreadthZ { get; set; } = new double[0];
        public double[] Breadth { get; set; } = new double[0];

        /// <summary>The section's breadth at height z.</summary>
        public double GetBreadthAt(double z) => Interpolate(BreadthZ, Breadth, z);

        /// <summary>Half breadth of the side shell at heights z (ascending z, same unit as asked for); linear between them.</summary>
        public double[] SideShellZ { get; set; } = new double[0];
        public double[] SideShellY { get; set; } = new double[0];

        /// <summary>The side shell's y at height z.</summary>
        public double GetYAtSideShell(double z) => Interpolate(SideShellZ, SideShellY, z);

        /// <summary>Height of the neutral axis above the base line [mm].</summary>
        public double Zn { get; set; }

        /// <summary>Lowest height of the bottom in the section [mm].</summary>
        public double MinBottomHeight { get; set; }

        public double GetMinBottomHeight() => MinBottomHeight;

        private static double Interpolate(double[] xs, double[] ys, double x) => GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateTable(xs, ys, x);
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Ship
    {
        /// <summary>The equilibrium waterlines of the damage cases, each a plane z = Z0 + TrimSlope·x + HeelSlope·y (heights in the unit the tasks read: m for RU_NAV).</summary>
        public System.Collections.Generic.List<(double Z0, double TrimSlope, double HeelSlope)> DamageEquilibriumWaterlines { get; } =
            new System.Collections.Generic.List<(double Z0, double TrimSlope, double HeelSlope)>();
    }

    public static partial class UtilityMethods
    {
        /// <summary>Height of the deepest damaged equilibrium waterline at (x, y); 0 when the ship has none.</summary>
        public static double GetDeepestEqWLDamageInCL(Ship ship, double x, double y)
        {
            double deepest = 0;
            foreach (var wl in ship.DamageEquilibriumWaterlines)
                deepest = System.Math.Max(deepest, wl.Z0 + wl.TrimSlope * x + wl.HeelSlope * y);
            return deepest;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Material
    {
        /// <summary>Material factor f1 for unwelded material (the welded one is Factor_f1_welded).</summary>
        public double Factor_f1_unwelded { get; set; } = 1;
    }
}
