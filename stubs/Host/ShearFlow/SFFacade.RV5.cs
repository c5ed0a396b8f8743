// Stand-in for the hull application's shear-flow facade and quantities (GALDALOR.Nauticus.Hull.HullGirderCalcComponent
// .ShearFlow.SFFacade, GALDALOR.Brix.Units.Quantity, GALDALOR.Nauticus.Hull.CrossSection.MSegment; absent host), as the
// RV5 shear-flow tasks of 087 and the CSR-H 025 shear-flow data task read them: a section's torsional results and the shear-flow points of each panel
// segment. Plain data holders a run or test fills.
using System.Collections.Generic;

namespace GALDALOR.Brix.Units
{
    /// <summary>An amount in the base unit, and the factor that gives it in the display unit.</summary>
    public class Quantity
    {
        public Quantity() { }
        public Quantity(double amount, double displayUnitFactor = 1) { Amount = amount; DisplayUnitFactor = displayUnitFactor; }
        public double Amount { get; set; }
        /// <summary>Display-unit amount per base-unit amount (1: the display unit is the base unit).</summary>
        public double DisplayUnitFactor { get; set; } = 1;
        public double GetDisplayUnitAmount() => Amount * DisplayUnitFactor;
        public static implicit operator double(Quantity quantity) => quantity.Amount;

        /// <summary>The amount in the named unit (the amount is held in the SI base unit): the units callers name.</summary>
        public double To(string unit)
        {
            switch (unit)
            {
                case "m": case "rad": case "1/m3": return Amount;
                case "mm": return Amount * 1000.0;
                case "kN/m": return Amount / 1000.0;
                default: throw new System.NotSupportedException("unit " + unit);
            }
        }
    }
}

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade
{
    using GALDALOR.Brix.Units;

    /// <summary>The torsional results of a cross section.</summary>
    public class MShearFlowSection
    {
        public Quantity AccumulatedFy { get; set; }
        public Quantity AccumulatedFz { get; set; }
        public Quantity AccumulatedMx { get; set; }
        public Quantity Iww { get; set; }
        public Quantity ShearCentreY { get; set; }
        public Quantity ShearCentreZ { get; set; }
        public Quantity TorsionI { get; set; }
    }

    /// <summary>A shear-flow point of a segment, on the plate with script id PlateScriptID.</summary>
    public class MShearFlowPoint
    {
        public int PointNo { get; set; }
        public string PlateScriptID { get; set; }
        public Quantity EffectivePlateThickness { get; set; }
        public Quantity Slope { get; set; }
        public Quantity PosY { get; set; }
        public Quantity PosZ { get; set; }
        public Quantity UnitShearForceForFy { get; set; }
        public Quantity UnitShearForceForFz1 { get; set; }
        public Quantity UnitShearForceForTorsion1 { get; set; }
        public Quantity UnitWarping { get; set; }
        public Quantity CurveDistance { get; set; }
    }

    public class ListMShearFlowPoint : List<MShearFlowPoint> { }

    /// <summary>The shear-flow points of a segment.</summary>
    public class MShearFlowPoints
    {
        public ListMShearFlowPoint Points { get; } = new ListMShearFlowPoint();
        public ListMShearFlowPoint GetMShearFlowPointList() => Points;
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>A segment of a panel: its level-1 position and the analysis objects attached to it.</summary>
    public partial class MSegment
    {
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1Position { get; set; }
        /// <summary>The segment's level-2 position (e.g. a girder).</summary>
        public SegmentPosition Level2Position { get; set; }
        /// <summary>The node the segment starts at [mm].</summary>
        public MNode StartNode { get; set; }
        /// <summary>The panel the segment belongs to.</summary>
        public MPanel Panel { get; set; }
        /// <summary>The segment is an exposed part of a machinery casing (RV5 087's transverse stiffener task).</summary>
        public bool IsExposedPartOfMachineryCasing { get; set; }
        public Dictionary<MEnumAnalysisObjectType, object> AnalysisObjects { get; } = new Dictionary<MEnumAnalysisObjectType, object>();
        public object GetAnalysisObject(MEnumAnalysisObjectType type) => AnalysisObjects.TryGetValue(type, out var o) ? o : null;
    }

    /// <summary>The level-2 position of a segment; None when the host gives it none.</summary>
    public enum SegmentPosition { None, Girder }

    /// <summary>A node of the section's panel curves: its transverse (Y) and vertical (Z) position [mm].</summary>
    public partial class MNode
    {
        public double Y { get; set; }
        public double Z { get; set; }
        public double GetY() => Y;
        public double GetZ() => Z;
    }

    public partial class MPanel
    {
        public List<MSegment> Segments { get; } = new List<MSegment>();
        /// <summary>The analysis objects attached to the panel, by type (filled by the caller).</summary>
        public Dictionary<MEnumAnalysisObjectType, object> AnalysisObjects { get; } = new Dictionary<MEnumAnalysisObjectType, object>();
        public object GetAnalysisObject(MEnumAnalysisObjectType type) => AnalysisObjects.TryGetValue(type, out var o) ? o : null;
        public MPlate GetPlate(string scriptId) => Plates.Find(p => p.ScriptId == scriptId);
    }

    public partial class MPlate
    {
        /// <summary>The analysis objects attached to the plate, by type (filled by the caller).</summary>
        public Dictionary<MEnumAnalysisObjectType, object> AnalysisObjects { get; } = new Dictionary<MEnumAnalysisObjectType, object>();
        public object GetAnalysisObject(MEnumAnalysisObjectType type) => AnalysisObjects.TryGetValue(type, out var o) ? o : null;
    }
}
