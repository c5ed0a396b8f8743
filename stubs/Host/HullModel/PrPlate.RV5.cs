// Stand-in for the hull application's prescriptive plate and its elementary plate panels
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent; absent host), the members the RV5 rule project reads:
// plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrLocalScantling
    {
        /// <summary>The CSIS compartment the scantling lies in (a plate panel's current side, a stiffener's side).</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment CurrentCsisCompartment { get; set; }

        public GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment GetCurrentCsisCompartment() => CurrentCsisCompartment;

        /// <summary>The CSIS compartment on the scantling's adjacent side.</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment AdjacentCsisCompartment { get; set; }

        public GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment GetAdjacentCsisCompartment() => AdjacentCsisCompartment;

        /// <summary>The scantling lies on a centreline structure (the same compartment on both sides on a symmetric model).</summary>
        public bool IsOnCentreLineStrucure { get; set; }

        /// <summary>The scantling (plate panel or stiffener) is a longitudinal strength member.</summary>
        public bool IsLongMember { get; set; }
        /// <summary>The scantling is part of a bow door.</summary>
        public bool IsBowDoor { get; set; }

        /// <summary>Recess in the upper deck (with its transverse position [m]) and in the lower deck at this scantling.</summary>
        public bool IsRecessUppDeck { get; set; }
        public double YRecessUppDeck { get; set; }
        public bool IsRecessLowDeck { get; set; }

        /// <summary>The hull girder strength result objects the tasks store, by result index.</summary>
        public System.Collections.Generic.Dictionary<int, object> HgStrengtResults { get; } = new System.Collections.Generic.Dictionary<int, object>();

        /// <summary>The hull girder strength result stored at the index, or null if none is stored.</summary>
        public object GetHgStrengtResult(int index)
        {
            return HgStrengtResults.TryGetValue(index, out object result) ? result : null;
        }

        public void SetHgStrengtResult(int index, object result)
        {
            HgStrengtResults[index] = result;
        }

        /// <summary>The largest hull girder strength utilisation the tasks stored, by result index (0 if none).</summary>
        public System.Collections.Generic.Dictionary<int, double> HgStrengtResultsMax { get; } = new System.Collections.Generic.Dictionary<int, double>();

        public double GetHgStrengtResultMax(int index)
        {
            return HgStrengtResultsMax.TryGetValue(index, out double max) ? max : 0;
        }

        public void SetHgStrengtResultMax(int index, double max)
        {
            HgStrengtResultsMax[index] = max;
        }
    }

    public partial class PrPlate
    {
        /// <summary>The elementary plate panels of the plate, in order along it.</summary>
        public System.Collections.Generic.List<PrEPP> EPPs { get; } = new System.Collections.Generic.List<PrEPP>();
        /// <summary>The plate is selected for calculation.</summary>
        public bool CalculateThisPlate { get; set; }
        /// <summary>The plate's required net thickness from the yielding check, which the stiffener minimum thickness row reports [mm].</summary>
        public double RequiredThicknessYielding { get; set; }
        /// <summary>Net thickness with half the corrosion addition deducted [mm].</summary>
        public double NetThickness50 { get; set; }
        /// <summary>Effective net thickness the tasks set [mm] (the gross one: PrPlateBase).</summary>
        public double NetThicknessEffective { get; set; }
        /// <summary>The result rows the tasks stored for the plate (the results writer reads them).</summary>
        public System.Collections.Generic.List<object> GrabResults { get; } = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> EffectiveThicknessResults { get; } = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> WeldingResults { get; } = new System.Collections.Generic.List<object>();
        /// <summary>The berthing impact result of the plate, or null.</summary>
        public object BerthingImpactResult { get; set; }
        /// <summary>The load calculation points of the plate the hull girder strength check runs at.</summary>
        public System.Collections.Generic.List<PrLCP> HullGirderStrengthLCPs { get; } = new System.Collections.Generic.List<PrLCP>();
        /// <summary>The same points for the gross scantling check.</summary>
        public System.Collections.Generic.List<PrLCP> HullGirderStrengthLCPsGross { get; } = new System.Collections.Generic.List<PrLCP>();
        /// <summary>Highest z of the plate [mm]; its material's steel type, tensile strength Rm [N/mm2] and name.</summary>
        public double MaxZ { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType MaterialTypeId { get; set; }
        public double TensileStrength { get; set; }
        public string MaterialName { get; set; }
        /// <summary>Shear force correction deltaQ the effective thickness task sets [kN].</summary>
        public double DeltaQ { get; set; }
        /// <summary>The panel at the middle of the plate's length.</summary>
        public PrEPP EPPAtMiddleLength { get; set; }

        public void AddEffectiveThicknessResult(object result) => EffectiveThicknessResults.Add(result);

        public PrEPP GetEPPAtMiddleLenght() => EPPAtMiddleLength;

        /// <summary>The plate's governing yielding result (the task keeps the one of largest required thickness).</summary>
        public object ResultObjectRequiredThicknessYielding { get; set; }

        /// <summary>The host's search for the plates adjacent to the plate at one of its ends (y, z [mm]), with the
        /// caller's signed distance [mm] (negative at the start, positive at the end), set by the run.</summary>
        public System.Func<GALDALOR.Nauticus.Hull.CrossSection.MPoint, double, System.Collections.Generic.IEnumerable<PrPlate>> AdjacentPlatesAtEnd { get; set; }

        public void GetAdjacentPlates(GALDALOR.Nauticus.Hull.CrossSection.MPoint point, double distance, ListPrPlate plates)
        {
            if (AdjacentPlatesAtEnd == null)
                throw new System.InvalidOperationException("No adjacent plate search is set for plate " + Name + ".");
            plates.AddRange(AdjacentPlatesAtEnd(point, distance));
        }

        /// <summary>The lower end (y, z) of the plate strake [mm]: of its two ends, the one of lower z.</summary>
        public void GetLowerPlateEdge(ref double y, ref double z)
        {
            bool firstIsLower = Plate.Z1 <= Plate.Z2;
            y = firstIsLower ? Plate.Y1 : Plate.Y2;
            z = firstIsLower ? Plate.Z1 : Plate.Z2;
        }
    }

    public partial class PrEPP
    {
        /// <summary>The panel is selected for calculation.</summary>
        public bool CalculateThisEPP { get; set; }
        /// <summary>Unit warping and static sectorial moment at the field's start and end (hull girder torsion unit results,
        /// beside UnitShearForceZStart/End).</summary>
        public double UnitWarpingStart { get; set; }
        public double UnitWarpingEnd { get; set; }
        public double StaticSectorialMomentStart { get; set; }
        public double StaticSectorialMomentEnd { get; set; }
        /// <summary>The panel is the lowest strake of a centre-line bulkhead connected to the keel plate.</summary>
        public bool LowestStrakeOfCLBhdConnectedToKeelPlate { get; set; }

        public bool IsLowestStrakeOfCLBhdConnectedToKeelPlate() => LowestStrakeOfCLBhdConnectedToKeelPlate;
        /// <summary>The panel has a cutout with free edges (berthing impact coefficient C).</summary>
        public bool IsCutoutWithFreeEdges { get; set; }
        /// <summary>The user overrides the corrosion addition.</summary>
        public bool IsCorrosionAdditionOverridden { get; set; }
        /// <summary>Slope of the panel [deg].</summary>
        public double Slope { get; set; }
        /// <summary>The panel is a bulkhead between a tank and a dry space or dry cargo hold;
        /// a transverse boundary of a water ballast tank (a longitudinal member: the scantling's IsLongMember).</summary>
        public bool IsBhdBetweenTankAndDrySpaceOrDryCH { get; set; }
        public bool IsTransverseBoundaryOfWBTank { get; set; }
        /// <summary>The panel's bow door type (whether it is part of one: the scantling's IsBowDoor).</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumBowDoorType BowDoorType { get; set; }
        /// <summary>Corrosion addition on the left and right side of the panel [mm].</summary>
        public double CorrosionAdditionLeft { get; set; }
        public double CorrosionAdditionRight { get; set; }
        /// <summary>The result rows the tasks stored for the panel (the results writer reads them).</summary>
        public System.Collections.Generic.List<object> SlendernessResults { get; } = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> YieldingResultsBilge { get; } = new System.Collections.Generic.List<object>();
        /// <summary>The net plate thicknesses the buckling tasks try for the panel, and the effective net thickness
        /// that goes with each [mm].</summary>
        public System.Collections.Generic.List<double> NetThicknesses { get; } = new System.Collections.Generic.List<double>();
        public System.Collections.Generic.List<double> NetThicknessesEffective { get; } = new System.Collections.Generic.List<double>();

        /// <summary>The point is the panel's own load calculation point.</summary>
        public bool IsSameLCP(OBBEBEX.One.Geometry.Point3D position) => LCP != null && LCP.Position.Equals(position);

        /// <summary>The point lies on the panel's line from StartPoint to EndPoint in the section plane (y, z) [mm].</summary>
        public bool IsLCPonEPP(OBBEBEX.One.Geometry.Point3D position)
        {
            double dy = EndPoint.Y - StartPoint.Y, dz = EndPoint.Z - StartPoint.Z;
            double py = position.Y - StartPoint.Y, pz = position.Z - StartPoint.Z;
            double length2 = dy * dy + dz * dz;
            if (length2 == 0.0)
                return py == 0.0 && pz == 0.0;
            double t = (py * dy + pz * dz) / length2;
            double cross = py * dz - pz * dy;
            return t >= 0.0 && t <= 1.0 && System.Math.Abs(cross) <= 1e-6 * length2;
        }
    }

    /// <summary>The bilge data the RV5 bilge plate task reads: plain data a run or test fills.</summary>
    public partial class PrPlate
    {
        /// <summary>The plate adjoins the start or the end of the bilge; its plate seam's distance from the bilge's start/end [mm].</summary>
        public bool IsBilgeStartAdjacentPlate { get; set; }
        public bool IsBilgeEndAdjacentPlate { get; set; }
        public double Bilge_DS1PlateSeam { get; set; }
        public double Bilge_DS2PlateSeam { get; set; }
    }

    public partial class PrPanel
    {
        /// <summary>The panel's bilge spacings at the bilge's start and end [mm].</summary>
        public double Bilge_S1 { get; set; }
        public double Bilge_S2 { get; set; }
    }

    public partial class PrEPP
    {
        /// <summary>The bilge radius, the distances to the plate seams at both ends and the bilge spacing the host
        /// derived for bilge plating without longitudinal stiffening [mm].</summary>
        public double BilgeR0 { get; set; }
        public double BilgeDs1 { get; set; }
        public double BilgeDs2 { get; set; }
        public double BilgeSb { get; set; }

        /// <summary>Whether the panel is bilge plating without longitudinal stiffening; if so, its bilge radius, seam
        /// distances and bilge spacing (the refs are left as they are otherwise).</summary>
        public bool IsBilgePlatingWithoutLongStiffening(ref double R, ref double ds1, ref double ds2, ref double sb)
        {
            if (!IsBilgePlatingWithoutLongStiffening())
                return false;
            R = BilgeR0;
            ds1 = BilgeDs1;
            ds2 = BilgeDs2;
            sb = BilgeSb;
            return true;
        }

        public void AddYieldingResultBilge(object result) => YieldingResultsBilge.Add(result);
    }

    public partial class PrCrossSection
    {
        /// <summary>The section's prescriptive plates under the name the RV5 tasks read them by.</summary>
        public ListPrPlate prPlates => AllPrPlates;
        /// <summary>The lower turn of the bilge on the port and the starboard side (y, z) [mm].</summary>
        public double LowerTurnOfBilgePortY { get; set; }
        public double LowerTurnOfBilgePortZ { get; set; }
        public double LowerTurnOfBilgeStarboardY { get; set; }
        public double LowerTurnOfBilgeStarboardZ { get; set; }

        public void GetLowerTurnOfBilgeCoords(bool isPortSide, ref double y, ref double z)
        {
            y = isPortSide ? LowerTurnOfBilgePortY : LowerTurnOfBilgeStarboardY;
            z = isPortSide ? LowerTurnOfBilgePortZ : LowerTurnOfBilgeStarboardZ;
        }
    }
}
