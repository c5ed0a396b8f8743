// Stand-in for the hull application's hull-girder analysis model (GALDALOR.Nauticus.Hull.HullGirderCalcComponent,
// absent host): the section, plate, stiffener and transverse-stiffener objects the host attaches to the cross-section
// members (MCrossSection/MPlate/MStiffener/MTransverseStiffener.GetAnalysisObject), as the CSR-H 025 cross-section
// properties and corrosion-addition tasks and the RV5 087 cross-section properties and 044 corrosion-addition tasks
// read and write them. Plain data a run or test fills: the host's answers about where an element lies (its
// compartments, zones and kind) are settable values the Is.../Get... queries read back; the section properties of a
// neutral-axis run are the host's hull-girder calculation, a delegate the run sets (NeutralAxisAndMomentOfInertia).
// Also the override values and analysis objects of the cross-section members these tasks read.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.CrossSection;
using CCompartment = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
    /// <summary>The compartment type of an element's side as the host names it (the CSR compartment type the rule
    /// inputs take).</summary>
    public struct MEnumCompartmentType
    {
        public GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum Value { get; set; }

        public static implicit operator GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum(MEnumCompartmentType type) => type.Value;
        public static implicit operator MEnumCompartmentType(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum value) => new MEnumCompartmentType { Value = value };
        public override string ToString() => Value.ToString();
    }

    /// <summary>The weight summary of one material of the section: longitudinal plate and stiffener areas [mm2] and
    /// weights per metre, or the transverse members' weight.</summary>
    public class HgWSMaterial
    {
        public GALDALOR.Nauticus.Hull.Model.Material Material { get; set; }
        public double PlateArea { get; set; }
        public double PlateWeightPerMeter { get; set; }
        public double StiffenerArea { get; set; }
        public double StiffenerWeightPerMeter { get; set; }
        public double Weight { get; set; }
    }

    /// <summary>The hull-girder section: the inputs and results of the last neutral-axis run, the ship, the position
    /// and the corrosion zone the corrosion-addition tasks store on it.</summary>
    public class HgCrossSection
    {
        public GALDALOR.Nauticus.Hull.Model.Ship HullModelShip { get; set; }
        /// <summary>Position of the section [mm].</summary>
        public double XPos { get; set; }
        public double CorrosionZoneBelowDeck { get; set; }
        /// <summary>The S11A (container ship) values are being set or read.</summary>
        public bool IsS11A { get; set; }

        /// <summary>Inputs of the last neutral-axis run.</summary>
        public MEnumEfficiencyType EfficiencyType { get; set; }
        public bool IsCutOutsSubtracted { get; set; }
        public double CorrosionFraction { get; set; }

        /// <summary>Results of the last neutral-axis run: areas [mm2], centroid [mm], moments of inertia, first moment
        /// above the neutral axis, I/S, the neutral axis zone's bounds [mm] (NaN when there is none), weights and the
        /// weight summary by material.</summary>
        public double Area { get; set; }
        public double TotalArea { get; set; }
        public double DeckZoneArea { get; set; }
        public double NeutralAxisZoneArea { get; set; }
        public double BottomZoneArea { get; set; }
        public double NeutralAxisZoneMinZ { get; set; } = double.NaN;
        public double NeutralAxisZoneMaxZ { get; set; } = double.NaN;
        public MPoint Centroid { get; set; } = new MPoint(0, 0);
        public double Iy { get; set; }
        public double Iz { get; set; }
        public double Iyz { get; set; }
        public double FirstMomentOfInertiaAboveNeutralAxis { get; set; }
        public double I_S { get; set; }
        public double WeightPerMeter { get; set; }
        public double WeightTransverse { get; set; }
        public List<HgWSMaterial> WSMaterialsLongitudinal { get; } = new List<HgWSMaterial>();
        public List<HgWSMaterial> WSMaterialsTransverse { get; } = new List<HgWSMaterial>();

        /// <summary>The host's neutral-axis and section-property calculation, set by the run: it sets the results
        /// above for the inputs held (EfficiencyType, IsCutOutsSubtracted, CorrosionFraction [%], IsS11A).</summary>
        public Action<HgCrossSection> NeutralAxisAndMomentOfInertia { get; set; }

        public void CalculateNeutralAxisAndMomentOfInertia(MEnumEfficiencyType efficiencyType, bool subtractCutOuts, double corrosionFractionPercent)
        {
            if (NeutralAxisAndMomentOfInertia == null)
                throw new InvalidOperationException("No hull-girder section-property calculation is set for the section at x = " + XPos + ".");
            EfficiencyType = efficiencyType;
            IsCutOutsSubtracted = subtractCutOuts;
            CorrosionFraction = corrosionFractionPercent;
            NeutralAxisAndMomentOfInertia(this);
        }
    }

    /// <summary>What the host answers about an element of the section (plate part, stiffener, frame part, main
    /// frame): each query reads the value of the same name.</summary>
    public abstract class HgElement
    {
        public bool WithinCorrosionZoneBelowDeck { get; set; }
        public bool BC_A_or_BC_B_and_Lge150 { get; set; }
        public bool BC_A_or_BC_B_and_Lllge150 { get; set; }
        public bool CurrentTankHeated { get; set; }

        public bool IsWithinCorrosionZoneBelowDeck() => WithinCorrosionZoneBelowDeck;
        public bool IsBC_A_or_BC_B_and_Lge150() => BC_A_or_BC_B_and_Lge150;
        public bool IsBC_A_or_BC_B_and_Lllge150() => BC_A_or_BC_B_and_Lllge150;
        public bool IsCurrentTankHeated() => CurrentTankHeated;
    }

    /// <summary>A plate of the section and its parts (start and end [mm]).</summary>
    public class HgPlate
    {
        public List<HgPlatePart> HgPlateParts { get; } = new List<HgPlatePart>();
        public MPoint StartPoint { get; set; } = new MPoint(0, 0);
        public MPoint EndPoint { get; set; } = new MPoint(0, 0);

        public MPoint GetMidtPoint() => new MPoint((StartPoint.Y + EndPoint.Y) / 2, (StartPoint.Z + EndPoint.Z) / 2);

        /// <summary>The corrosion addition of the part the point lies on (the part nearest the point).</summary>
        public double GetCorrosionAddition(MPoint point)
        {
            if (HgPlateParts.Count == 0)
                throw new InvalidOperationException("The plate has no parts.");
            return HgPlateParts.OrderBy(p => p.DistanceTo(point)).First().CorrosionAddition;
        }
    }

    /// <summary>A part of a plate between two points [mm]: its corrosion additions and where it lies.</summary>
    public class HgPlatePart : HgElement
    {
        public MPoint StartPoint { get; set; } = new MPoint(0, 0);
        public MPoint EndPoint { get; set; } = new MPoint(0, 0);
        public double CorrosionAddition { get; set; }
        public double CorrosionAdditionLeft { get; set; }
        public double CorrosionAdditionRight { get; set; }

        public MEnumCompartmentType LeftCompartmentType { get; set; }
        public MEnumCompartmentType RightCompartmentType { get; set; }
        public CCompartment LeftCsisCompartment { get; set; }
        public CCompartment RightCsisCompartment { get; set; }
        public bool BetweenTscantAndTmin { get; set; }
        public bool OuterShell { get; set; }
        public bool Within3mAboveBottomChainLocker { get; set; }
        public bool Boundary2HeatedOilTank { get; set; }
        public bool FacePlateOfPSM { get; set; }
        public bool InnerBottom { get; set; }
        public bool WeatherDeck { get; set; }
        public bool BottomOfTank { get; set; }
        public bool UpperPartOfHold { get; set; }
        public bool LowerPartOfHold { get; set; }
        public bool ContinousWoodenCeiling { get; set; }
        public bool LowerStoolPlate { get; set; }
        public bool SlopedHopperTankPlate { get; set; }
        public bool TransverseBHD { get; set; }
        public bool Boundary2HeatedCargoOilTank { get; set; }
        public bool Boundary2BallastWaterTank { get; set; }
        public bool InternalBoundary { get; set; }
        public bool Side { get; set; }
        public bool SheerStrake { get; set; }
        public bool LowerPartLeft { get; set; }
        public bool LowerPartRight { get; set; }
        public bool UpperSurfaceOfInternalDeckLeft { get; set; }
        public bool UpperSurfaceOfInternalDeckRight { get; set; }
        public bool UpperSurfaceOfInternalDeckLeft_RC { get; set; }
        public bool UpperSurfaceOfInternalDeckRight_RC { get; set; }
        public bool WaterTight { get; set; }
        public bool BottomShellPlating { get; set; }

        public MEnumCompartmentType GetLeftCompartmentType() => LeftCompartmentType;
        public MEnumCompartmentType GetRightCompartmentType() => RightCompartmentType;
        public CCompartment getLeftCsisCompartment() => LeftCsisCompartment;
        public CCompartment getRightCsisCompartment() => RightCsisCompartment;
        public bool IsBetweenTscantAndTmin() => BetweenTscantAndTmin;
        public bool IsOuterShell() => OuterShell;
        public bool IsWithin3mAboveBottomChainLocker() => Within3mAboveBottomChainLocker;
        public bool IsBoundary2HeatedOilTank() => Boundary2HeatedOilTank;
        public bool IsFacePlateOfPSM() => FacePlateOfPSM;
        public bool IsInnerBottom() => InnerBottom;
        public bool IsWeatherDeck() => WeatherDeck;
        public bool IsBottomOfTank() => BottomOfTank;
        public bool IsUpperPartOfHold() => UpperPartOfHold;
        public bool IsLowerPartOfHold() => LowerPartOfHold;
        public bool HasContinousWoodenCeiling() => ContinousWoodenCeiling;
        public bool IsLowerStoolPlate() => LowerStoolPlate;
        public bool IsSlopedHopperTankPlate() => SlopedHopperTankPlate;
        public bool IsTransverseBHD() => TransverseBHD;
        public bool IsBoundary2HeatedCargoOilTank() => Boundary2HeatedCargoOilTank;
        public bool IsBoundary2BallastWaterTank() => Boundary2BallastWaterTank;
        public bool IsInternalBoundary() => InternalBoundary;
        public bool IsSide() => Side;
        public bool IsSheerStrake() => SheerStrake;
        public bool IsLowerPartLeft() => LowerPartLeft;
        public bool IsLowerPartRight() => LowerPartRight;
        public bool IsUpperSurfaceOfInternalDeckLef() => UpperSurfaceOfInternalDeckLeft;
        public bool IsUpperSurfaceOfInternalDeckRight() => UpperSurfaceOfInternalDeckRight;
        public bool IsUpperSurfaceOfInternalDeckLeft_RC() => UpperSurfaceOfInternalDeckLeft_RC;
        public bool IsUpperSurfaceOfInternalDeckRight_RC() => UpperSurfaceOfInternalDeckRight_RC;
        public bool IsWaterTight() => WaterTight;
        public bool IsBottomShellPlating() => BottomShellPlating;

        /// <summary>Distance [mm] from the point to the part.</summary>
        internal double DistanceTo(MPoint point)
        {
            double dy = EndPoint.Y - StartPoint.Y, dz = EndPoint.Z - StartPoint.Z, lengthSquared = dy * dy + dz * dz;
            double t = lengthSquared == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.Y - StartPoint.Y) * dy + (point.Z - StartPoint.Z) * dz) / lengthSquared));
            double y = StartPoint.Y + t * dy - point.Y, z = StartPoint.Z + t * dz - point.Z;
            return Math.Sqrt(y * y + z * z);
        }
    }

    /// <summary>What the host answers about a stiffener or a part of a transverse stiffener.</summary>
    public abstract class HgStiffenerElement : HgElement
    {
        public MEnumCompartmentType CurrentCompartmentType { get; set; }
        public CCompartment CurrentCsisCompartment { get; set; }
        public bool Within3mAboveBottomInChainLocker { get; set; }
        public bool OnBoundary2HeatedOilTank { get; set; }
        public bool AtUpperPartOfHold { get; set; }
        public bool OnBoundary2BallastWaterTank { get; set; }
        public bool LowerPart { get; set; }

        public MEnumCompartmentType GetCurrentCompartmentType() => CurrentCompartmentType;
        public CCompartment GetCurrentCsisCompartment() => CurrentCsisCompartment;
        public bool IsWithin3mAboveBottomInChainLocker() => Within3mAboveBottomInChainLocker;
        public bool IsOnBoundary2HeatedOilTank() => OnBoundary2HeatedOilTank;
        public bool IsAtUpperPartOfHold() => AtUpperPartOfHold;
        public bool IsOnBoundary2BallastWaterTank() => OnBoundary2BallastWaterTank;
        public bool IsLowerPart() => LowerPart;
    }

    /// <summary>A longitudinal stiffener of the section: its corrosion additions, where it lies, and its
    /// equivalent bulb flange [mm] (the host's profile library value).</summary>
    public class HgStiffener : HgStiffenerElement
    {
        public MStiffener MStiffener { get; set; }
        public double CorrosionAdditionWeb { get; set; }
        public double CorrosionAdditionFlange { get; set; }
        public double CorrosionAdditionGeneral { get; set; }
        public bool UpperBracketOnSideFrame { get; set; }
        public bool LowerBracketOnSideFrame { get; set; }
        public double EquivalentBulbFlangeBreadth { get; set; }
        public double EquivalentBulbFlangeThickness { get; set; }

        public bool IsUpperBracketOnSideFrame() => UpperBracketOnSideFrame;
        public bool IsLowerBracketOnSideFrame() => LowerBracketOnSideFrame;

        public void GetEquivalentBulbDimensionsInmm(ref double bf, ref double tf)
        {
            bf = EquivalentBulbFlangeBreadth;
            tf = EquivalentBulbFlangeThickness;
        }
    }

    /// <summary>A transverse stiffener of the section: its parts, its web and flange corrosion additions, its main
    /// frame brackets, and its equivalent bulb flange [mm].</summary>
    public class HgTransverseStiffener
    {
        public MTransverseStiffener MTransverseStiffener { get; set; }
        public List<HgTransverseStiffenerPart> HgTransverseStiffenerParts { get; } = new List<HgTransverseStiffenerPart>();
        public double CorrosionAdditionWeb { get; set; }
        public double CorrosionAdditionFlange { get; set; }
        public bool IsMainFrame { get; set; }
        public HgMainFrame HgMainFrame { get; set; } = new HgMainFrame();
        public double EquivalentBulbFlangeBreadth { get; set; }
        public double EquivalentBulbFlangeThickness { get; set; }

        public void GetEquivalentBulbDimensions(ref double bf, ref double tf)
        {
            bf = EquivalentBulbFlangeBreadth;
            tf = EquivalentBulbFlangeThickness;
        }
    }

    public class HgTransverseStiffenerPart : HgStiffenerElement
    {
        public HgTransverseStiffener HgTransverseStiffener { get; set; }
        public double CorrosionAdditionWeb { get; set; }
        public double CorrosionAdditionFlange { get; set; }
    }

    /// <summary>The brackets of a main frame: their corrosion additions and where they lie.</summary>
    public class HgMainFrame : HgElement
    {
        public double CorrosionAdditionLowerBracket { get; set; }
        public double CorrosionAdditionUpperBracket { get; set; }
        public MEnumCompartmentType CurrentCompartmentType { get; set; }
        public bool Within3mAboveBottomInChainLocker { get; set; }
        public bool LowerBracketWithinCorrosionZoneBelowDeck { get; set; }
        public bool UpperBracketWithinCorrosionZoneBelowDeck { get; set; }
        public bool LowerBracketOnBoundary2HeatedOilTank { get; set; }
        public bool UpperBracketOnBoundary2HeatedOilTank { get; set; }
        public bool LowerBracketAtUpperPartOfHold { get; set; }
        public bool UpperBracketAtUpperPartOfHold { get; set; }
        public bool LowerPart_LowerBracket { get; set; }
        public bool LowerPart_UpperBracket { get; set; }

        public MEnumCompartmentType GetCurrentCompartmentType() => CurrentCompartmentType;
        public bool IsWithin3mAboveBottomInChainLocker() => Within3mAboveBottomInChainLocker;
        public bool IsLowerBracketWithinCorrosionZoneBelowDeck() => LowerBracketWithinCorrosionZoneBelowDeck;
        public bool IsUpperBracketWithinCorrosionZoneBelowDeck() => UpperBracketWithinCorrosionZoneBelowDeck;
        public bool IsLowerBracketOnBoundary2HeatedOilTank() => LowerBracketOnBoundary2HeatedOilTank;
        public bool IsUpperBracketOnBoundary2HeatedOilTank() => UpperBracketOnBoundary2HeatedOilTank;
        public bool IsLowerBracketAtUpperPartOfHold() => LowerBracketAtUpperPartOfHold;
        public bool IsUpperBracketAtUpperPartOfHold() => UpperBracketAtUpperPartOfHold;
        public bool IsLowerPart_LowerBracket() => LowerPart_LowerBracket;
        public bool IsLowerPart_UpperBracket() => LowerPart_UpperBracket;
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MCrossSection
    {
        /// <summary>The section was made by the rule calculator.</summary>
        public bool IsFromRuleCalculator { get; set; }
    }

    public partial class MPlate
    {
        /// <summary>The user's corrosion addition [mm] replaces the rule value.</summary>
        public bool IsCorrosionAdditionOverridden { get; set; }
        public double CorrosionAdditionOverrideValue { get; set; }
    }

    public partial class MStiffener
    {
        /// <summary>The analysis objects attached to the stiffener, by type (filled by the caller).</summary>
        public Dictionary<MEnumAnalysisObjectType, object> AnalysisObjects { get; } = new Dictionary<MEnumAnalysisObjectType, object>();
        public object GetAnalysisObject(MEnumAnalysisObjectType type) => AnalysisObjects.TryGetValue(type, out var o) ? o : null;

        /// <summary>The user's web and flange corrosion additions [mm] replace the rule values.</summary>
        public bool IsCorrosionAdditionWebOverridden { get; set; }
        public double CorrosionAdditionWebOverrideValue { get; set; }
        public bool IsCorrosionAdditionFlangeOverridden { get; set; }
        public double CorrosionAdditionFlangeOverrideValue { get; set; }
    }

    /// <summary>The user's corrosion additions [mm] of a main frame's brackets.</summary>
    public class MMainFrameData
    {
        public bool IsCorrosionAdditionLowerBracketOverridden { get; set; }
        public double CorrosionAdditionLowerBracketOverrideValue { get; set; }
        public bool IsCorrosionAdditionUpperBracketOverridden { get; set; }
        public double CorrosionAdditionUpperBracketOverrideValue { get; set; }
    }

    public partial class MTransverseStiffener
    {
        public MMainFrameData MainFrameData { get; set; } = new MMainFrameData();
    }
}
