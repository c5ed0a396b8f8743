// Stand-in for the hull application's prescriptive stiffeners and cross section (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent; absent host), the members the RV5 rule project reads: plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrStiffener
    {
        /// <summary>The stiffener is selected for calculation.</summary>
        public bool CalculateThisStiffener { get; set; }
        /// <summary>The stiffener lies at a container hold.</summary>
        public bool IsAtContainerHold { get; set; }
        /// <summary>The stiffener is a scantling of an independent (liquefied gas) tank.</summary>
        public bool IsIndependentTankScantling { get; set; }
        /// <summary>The stiffener lies on an exposed deck; the distance from the baseline to the mid-height of its
        /// bulkhead [m].</summary>
        public bool IsExposedDeck { get; set; }
        public double DistanceFromBLToBulkheadMidHeight { get; set; }
        /// <summary>The current/adjacent CSIS compartment has no compartment type mapped in the hull model.</summary>
        public bool CurrentCompartmentUnMapped { get; set; }
        public bool AdjacentCompartmentUnMapped { get; set; }

        public bool IsCurrentCompartmentUnMapped() => CurrentCompartmentUnMapped;

        public bool IsAdjacentCompartmentUnMapped() => AdjacentCompartmentUnMapped;
        /// <summary>Distance between the supporting webs [mm].</summary>
        public double WebSpacing { get; set; }
        /// <summary>Angle between the web and the attached plate [deg].</summary>
        public double AngleBetweenWebAndPlate { get; set; }
        /// <summary>A set web corrosion addition replaces the rule value.</summary>
        public bool IsCorrosionAdditionWebOverridden { get; set; }
        /// <summary>The intermediate buckling result row of largest utilisation, or null; the berthing impact result, or null.</summary>
        public object MaxBucklingUtilisationBucklingIntermediateResultsObject { get; set; }
        public object BerthingImpactResult { get; set; }
        /// <summary>Where the stiffener lies, for its minimum thickness location: on a bulkhead of an independent tank,
        /// on a tank boundary, on a dry bulk cargo hold boundary; its lowest height [mm].</summary>
        public bool IsIndependentTankBulkhead { get; set; }
        public bool IsOnTankBoundary { get; set; }
        public bool IsOnDryBulkCargoHoldBoundary { get; set; }
        public double MinZ { get; set; }
        /// <summary>A set flange corrosion addition replaces the rule value.</summary>
        public bool IsCorrosionAdditionFlangeOverridden { get; set; }
        /// <summary>The web corrosion addition the user set in place of the rule value [mm].</summary>
        public double CorrosionAdditionWebOverrideValue { get; set; }
        /// <summary>The fixity of the stiffener's ends.</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity EndFixity { get; set; }
        /// <summary>The user set the stiffener's plastic-section factor f_pl (rule calculator runs read it in place of the rule value).</summary>
        public bool IsFplOverridden { get; set; }
        public double FplOverridden { get; set; }
        /// <summary>Unit warping at the stiffener's reference point (from the section's shear-flow analysis) [mm2].</summary>
        public double UnitWarping { get; set; }
        /// <summary>Highest z of the stiffener [mm].</summary>
        public double MaxZ { get; set; }
        /// <summary>The stiffener lies on a sea chest boundary.</summary>
        public bool IsOnSeaChestBoundary { get; set; }
        /// <summary>Actual net section modulus for yielding from the tres properties [cm3]; gross section modulus
        /// with the plate's effective width [mm3].</summary>
        public double ActualTresSectionModulusYielding { get; set; }
        public double GrossSectionModulusPlateEffectiveWidth { get; set; }
        /// <summary>The stiffener lies on a front bulkhead protected by a structure forward of it.</summary>
        public bool IsProtectedFrontBulkhead { get; set; }

        /// <summary>The host's section-property calculation of the stiffener as if it had a new gross flange breadth
        /// [mm] (tres-only flag), set by the run (the panel calculation component's section properties); its result
        /// object is returned as the host returns it.</summary>
        public System.Func<double, bool, object> NetPropertiesForNewFlange { get; set; }

        public dynamic GetNetPropertiesForNewFlange(double newFlangeBreadthGross, bool useOnlytres = false)
        {
            if (NetPropertiesForNewFlange == null)
                throw new System.InvalidOperationException("No section-property calculation is set for stiffener " + Name + ".");
            return NetPropertiesForNewFlange(newFlangeBreadthGross, useOnlytres);
        }

        /// <summary>The host's section-property calculation of the stiffener with its web and flange scaled by a factor
        /// (and a reduced web thickness [mm], 0 for none), and of the stiffener with its attached plate thickness scaled
        /// by a factor over an effective breadth [mm]; set by the run (the panel calculation component's section
        /// properties). Their result objects are returned as the host returns them.</summary>
        public System.Func<double, double, object> PropertiesForScaledStiffener { get; set; }
        public System.Func<double, double, object> PropertiesForScaledPlate { get; set; }

        public dynamic GetPropertiesForScaledStiffener(double scale, double t_w_red)
        {
            if (PropertiesForScaledStiffener == null)
                throw new System.InvalidOperationException("No scaled section-property calculation is set for stiffener " + Name + ".");
            return PropertiesForScaledStiffener(scale, t_w_red);
        }

        public dynamic GetPropertiesForScaledPlate(double scale, double b_eff)
        {
            if (PropertiesForScaledPlate == null)
                throw new System.InvalidOperationException("No scaled-plate section-property calculation is set for stiffener " + Name + ".");
            return PropertiesForScaledPlate(scale, b_eff);
        }

        /// <summary>The smallest |tau| [N/mm2] among the load cases of largest buckling utilisation (the buckling task's tie rule).</summary>
        public double MinBucklingTau { get; set; }

        /// <summary>The elementary plate panel of the direct strength (FE) analysis the stiffener's buckling reads, or null.</summary>
        public PrEPP PanelForDirectStrengthAnalaysis { get; set; }
    }

    public partial class PrPanel
    {
        /// <summary>The prescriptive plates and stiffeners of the panel.</summary>
        public ListPrPlate AllPrPlates { get; } = new ListPrPlate();
        /// <summary>The panel's prescriptive plates (the list AllPrPlates holds).</summary>
        public ListPrPlate prPlates => AllPrPlates;
        public System.Collections.Generic.List<PrStiffener> AllPrStiffeners { get; } = new System.Collections.Generic.List<PrStiffener>();
        public System.Collections.Generic.List<PrTransverseStiffener> AllPrTransverseStiffeners { get; } = new System.Collections.Generic.List<PrTransverseStiffener>();

        /// <summary>The host's point (y, z) [mm] of the panel's largest y for the given position, set by the run: whether
        /// there is one, and its y and z.</summary>
        public System.Func<GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2, (bool Found, double Y, double Z)> ZatMaxY { get; set; }

        public bool GetZatMaxY(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2, ref double y, ref double z)
        {
            if (ZatMaxY == null)
                throw new System.InvalidOperationException("No largest-y point is set for the panel.");
            var point = ZatMaxY(level1, level2);
            if (point.Found)
                (y, z) = (point.Y, point.Z);
            return point.Found;
        }

        /// <summary>The host's search for the panel's transverse stiffener at a stiffener's load calculation point [mm],
        /// set by the run (null when there is none).</summary>
        public System.Func<OBBEBEX.One.Geometry.Point3D, PrTransverseStiffener> PrTransverseStiffenerAt { get; set; }

        public PrTransverseStiffener GetPrTransverseStiffener(OBBEBEX.One.Geometry.Point3D position)
        {
            if (PrTransverseStiffenerAt == null)
                throw new System.InvalidOperationException("No transverse stiffener search is set for the panel.");
            return PrTransverseStiffenerAt(position);
        }

        /// <summary>The panel's plate whose strake spans height z [mm] (null when none does).</summary>
        public PrPlate GetPrPlateAtZ(double z)
        {
            foreach (var prPlate in prPlates)
                if (z >= System.Math.Min(prPlate.Plate.Z1, prPlate.Plate.Z2) && z <= System.Math.Max(prPlate.Plate.Z1, prPlate.Plate.Z2))
                    return prPlate;
            return null;
        }
    }

    public partial class PrCrossSection
    {
        /// <summary>The host's own work on the section that the prescriptive calculation task starts (grouping the
        /// stiffeners, the superstructure tiers, the recess data, the deck and wheel loads of a loading condition at x [mm]):
        /// set by the run; each call throws when its routine is unset.</summary>
        public System.Action StiffenerGrouping { get; set; }
        public System.Action SuperstructureCalculation { get; set; }
        public System.Action RecessDataInitialization { get; set; }
        public System.Action<object, double> DeckLoadsUpdate { get; set; }
        public System.Action<object, double> WheelLoadsUpdate { get; set; }

        public void CreateStiffenerGroups() => Routine(StiffenerGrouping, "stiffener grouping")();
        public void CalculateSuperstructure() => Routine(SuperstructureCalculation, "superstructure calculation")();
        public void InitializeRecessData() => Routine(RecessDataInitialization, "recess data")();
        public void UpdateDeckLoads(object loadingCondition, double x) => Routine(DeckLoadsUpdate, "deck loads")(loadingCondition, x);
        public void UpdateWheelLoads(object loadingCondition, double x) => Routine(WheelLoadsUpdate, "wheel loads")(loadingCondition, x);

        private static T Routine<T>(T routine, string what) where T : class
            => routine ?? throw new System.InvalidOperationException("The host routine for the section's " + what + " is not set.");

        /// <summary>The run calculates an additional position of the section; several positions in one run; the section
        /// has the 3D hull geometry.</summary>
        public bool CalculatingAdditionalPosition { get; set; }
        public bool CalculatingMultiplePositions { get; set; }
        public bool Has3DGeometry { get; set; }

        /// <summary>The rule calculator's settings when it runs the section (null otherwise).</summary>
        public RuleCalculatorSettings RuleCalculatorSettings { get; set; }

        /// <summary>Heights of the section's superstructure tiers by tier number (1 the lowest), as z_2ndDeck is read.</summary>
        public System.Collections.Generic.Dictionary<int, double> SuperstructureTierHeights { get; } = new System.Collections.Generic.Dictionary<int, double>();

        /// <summary>The tier's height; -1 when the section has no such tier.</summary>
        public double GetSuperstructureTierHeight(int tier) => SuperstructureTierHeights.TryGetValue(tier, out double z) ? z : -1;

        /// <summary>The host's lower and upper stool look-ups at transverse position y [mm], set by the run: whether a
        /// stool stands there and its point [mm] (the lower stool's top z, the upper stool's bottom z).</summary>
        public System.Func<double, (bool Has, double Point)> LowerStoolAt { get; set; }
        public System.Func<double, (bool Has, double Point)> UpperStoolAt { get; set; }

        public bool HasLowerStools(double y, ref double point)
        {
            if (LowerStoolAt == null)
                throw new System.InvalidOperationException("No lower stool data are set for the cross section.");
            var stool = LowerStoolAt(y);
            if (stool.Has)
                point = stool.Point;
            return stool.Has;
        }

        public bool HasUpperStools(double y, ref double point)
        {
            if (UpperStoolAt == null)
                throw new System.InvalidOperationException("No upper stool data are set for the cross section.");
            var stool = UpperStoolAt(y);
            if (stool.Has)
                point = stool.Point;
            return stool.Has;
        }

        /// <summary>The section is calculated for the S11A (IACS) check; its moments of inertia
        /// (vertical, horizontal, torsion, warping).</summary>
        public bool IsS11A { get; set; }
        public double Iy { get; set; }
        public double Iz { get; set; }
        public double It { get; set; }
        public double Iomega { get; set; }
        /// <summary>T_BA (design minimum ballast draught at A.E.) is not set, so stern slamming uses T_BAL: the run warns.</summary>
        public bool GiveSternSlammingT_BAWarningMessage { get; set; }
        /// <summary>The longitudinal prescriptive stiffeners of the section.</summary>
        public System.Collections.Generic.List<PrStiffener> AllPrStiffeners { get; } = new System.Collections.Generic.List<PrStiffener>();
        /// <summary>The transverse prescriptive stiffeners of the section.</summary>
        public System.Collections.Generic.List<PrTransverseStiffener> AllPrTransverseStiffeners { get; } = new System.Collections.Generic.List<PrTransverseStiffener>();
        /// <summary>The hull model's ship this section belongs to.</summary>
        public GALDALOR.Nauticus.Hull.Model.Ship HullModelShip { get; set; }

        /// <summary>Breadth of the section with the gunwale modification [m] at heights z [m] (ascending); linear between them.</summary>
        public double[] BreadthWithGunwhaleModificationZ { get; set; } = new double[0];
        public double[] BreadthWithGunwhaleModification { get; set; } = new double[0];

        /// <summary>The section lies in the midship region.</summary>
        public bool IsMidshipCrossSection { get; set; }
        /// <summary>The permissible hull girder stress is increased outside the midship region.</summary>
        public bool IcreasedPermHGStressOutsideMidshipRegion { get; set; }

        /// <summary>The top of the continuous strength members above the neutral axis as the host finds it, by the
        /// caller's flag: its y and z, z above base [mm] and the number of points found.</summary>
        public System.Collections.Generic.Dictionary<bool, (double yT, double zT, double zTbase, int numberOfPoints)> TopOfContinuousStrMember { get; }
            = new System.Collections.Generic.Dictionary<bool, (double, double, double, int)>();

        public void DistanceNaToTopOfContinuousStrMemberCalc(bool flag, ref double yT, ref double zT, ref double zTbase, ref int numberOfPoints)
        {
            if (!TopOfContinuousStrMember.TryGetValue(flag, out var top))
                top = (0.0, 0.0, 0.0, 0);
            (yT, zT, zTbase, numberOfPoints) = top;
        }

        /// <summary>Height of the highest weather strength deck [mm].</summary>
        public double MaxWeatherStrengthDeckHeight { get; set; }

        public double GetMaxWeatherStrengthDeckHeight() => MaxWeatherStrengthDeckHeight;

        public double GetBreadthAtWithGunwhaleModification(double z) => Interpolate(BreadthWithGunwhaleModificationZ, BreadthWithGunwhaleModification, z);

        /// <summary>Breadth between the hatch coamings [m] at heights z [m] (ascending); linear between them.</summary>
        public double[] HatchCoamingBreadthZ { get; set; } = new double[0];
        public double[] HatchCoamingBreadth { get; set; } = new double[0];

        public double GetHatchCoamingBreadthAt(double z) => Interpolate(HatchCoamingBreadthZ, HatchCoamingBreadth, z);

        /// <summary>The cargo region's aft and forward ends [m from AP].</summary>
        public double CargoRegionAftX { get; set; }
        public double CargoRegionFwdX { get; set; }

        public bool IsInCargoRegion(double x) => x >= CargoRegionAftX && x <= CargoRegionFwdX;

        /// <summary>The ore carrier's gross plate areas A_1 and A_2 [mm2] and deck height h_dk the host sums over the section.</summary>
        public double GrossPlateAreaOreCarrierA1 { get; set; }
        public double GrossPlateAreaOreCarrierA2 { get; set; }
        public double DeckHeightOreCarrier { get; set; }

        public void GetGrossPlateAreasOreCarrier(ref double a1, ref double a2, ref double h_dk)
        {
            a1 = GrossPlateAreaOreCarrierA1;
            a2 = GrossPlateAreaOreCarrierA2;
            h_dk = DeckHeightOreCarrier;
        }
    }

    /// <summary>The rule calculator's settings for a section it runs: its highest z above the freeboard deck, whether
    /// its settings apply, with all load scenarios or the selected one, whether the ice class is calculated.</summary>
    public class RuleCalculatorSettings
    {
        public double HighestZposAboveFreeboardDeck { get; set; }
        public bool UseRuleCalculatorSettings { get; set; }
        public bool UseAllLoadScenarios { get; set; }
        public GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum SelectedLoadScenario { get; set; }
        public bool CalculateIceClass { get; set; }
    }

    public partial class PrGeneralStiffener
    {
        /// <summary>The stiffener's general corrosion addition [mm].</summary>
        public double CorrosionAdditionGeneral { get; set; }

        /// <summary>The host's section-property calculation of the stiffener with a given attached plate (net plate
        /// thickness [mm], effective width [mm], angle between web and plate [deg], tres-only flag), set by the run
        /// (the panel calculation component's section properties); its result object is returned as the host returns it.</summary>
        public System.Func<double, double, double, bool, object> NetPropertiesWithPlate { get; set; }

        public dynamic GetNetPropertiesWithPlate(double newPlateThickness, double newEffectiveWidth, double angleBetweenWebAndPlate, bool useOnlytres = false)
        {
            if (NetPropertiesWithPlate == null)
                throw new System.InvalidOperationException("No section-property calculation is set for stiffener " + Name + ".");
            return NetPropertiesWithPlate(newPlateThickness, newEffectiveWidth, angleBetweenWebAndPlate, useOnlytres);
        }
    }
}
