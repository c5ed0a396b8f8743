// Stand-in for the hull application's ship-data slots, end connections and weld consumables
// (GALDALOR.Nauticus.Hull.Model Slot, EndConnection, Weldings; absent host) and the stiffener members the CSR-H
// connection-strength and welding tasks (025) read: plain data a run or test fills, looked up by id.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>A slot (shear connection) where a stiffener passes a web: connection and collar plate on each side [mm, N/mm2].</summary>
    public class Slot
    {
        public int Id { get; set; }
        public bool Pos1Conn { get; set; }
        public bool Pos1CollarPlate { get; set; }
        public bool Pos2CollarPlate { get; set; }
        public double Pos1Thickness { get; set; }
        public double Pos2Thickness { get; set; }
        public double Yield1 { get; set; }
        public double Yield2 { get; set; }
        public string Name { get; set; }
        /// <summary>The short text of the slot's type (the RV5 results writer shows it).</summary>
        public string SlotShort { get; set; }
        public string SlotShortString() => SlotShort;
        /// <summary>Connection at position 2; heights of the position-2 collar/lug from top and bottom; radii of the slot's top and bottom [mm].</summary>
        public bool Pos2Conn { get; set; }
        public double Pos2HTop { get; set; }
        public double Pos2HBot { get; set; }
        public double RTop { get; set; }
        public double RBot { get; set; }
        /// <summary>Width of the collar plate; or, where Use_WidthCollarPlateMinusFlange, its width without the stiffener's flange [mm].</summary>
        public double WidthCollarPlate { get; set; }
        public bool Use_WidthCollarPlateMinusFlange { get; set; }
        public double WidthCollarPlateMinusFlange { get; set; }
        /// <summary>The slot's type number (the rule projects read it as their EnumSlotType).</summary>
        public int SlotType { get; set; }
        public int TypeOfSlot() => SlotType;
    }

    public class Slots : List<Slot>
    {
        /// <summary>The slot of the id, or null.</summary>
        public Slot GetSlotById(int id) => this.FirstOrDefault(s => s.Id == id);
    }

    /// <summary>An end connection: support stiffener (0: none) and the plates of its brackets [mm, N/mm2].</summary>
    public class EndConnection
    {
        public int Id { get; set; }
        public int SupportStiffener { get; set; }
        public double Thickness_WebStiffTrippingBrkt { get; set; }
        public double Yield_WebStiffTrippingBrkt { get; set; }
        public double Thickness_WebStiffBracket { get; set; }
        public double Yield_WebStiffBracket { get; set; }
        public double Thickness_BackingBracket { get; set; }
        public double Yield_BackingBracket { get; set; }
        /// <summary>The one yield stress the end connection's welds are taken with [N/mm2].</summary>
        public double Yield_Unified { get; set; }
        /// <summary>The short text of the end connection's type (the RV5 results writer shows it).</summary>
        public string ECTypeShort { get; set; }
        public string ECTypeShortString() => ECTypeShort;
        public string Name { get; set; }
        /// <summary>Soft heel at the web stiffener's end.</summary>
        public bool HasSoftHeel { get; set; }
        /// <summary>Thickness and yield stress of the web stiffener and of the aft and forward brackets [mm, N/mm2].</summary>
        public double WebStiffenerThickness { get; set; }
        public double WebStiffenerYield { get; set; }
        public double AftBracketThickness { get; set; }
        public double AftBracketYield { get; set; }
        public double FwdBracketThickness { get; set; }
        public double FwdBracketYield { get; set; }
        /// <summary>Weld leg sizes of the web stiffener (Dw) and collar (Dwc) connections, aft and forward [mm].</summary>
        public double DwAft { get; set; }
        public double DwFwd { get; set; }
        public double DwcAft { get; set; }
        public double DwcFwd { get; set; }

        /// <summary>The host's weld areas of the aft/forward web stiffener (Aw) and collar (Awc) connections for a net
        /// bracket thickness and the net thickness of the adjacent web stiffener [mm2], set by the run (the host's
        /// end-connection calculation).</summary>
        public Func<double, double, double> AwAft { get; set; }
        public Func<double, double, double> AwFwd { get; set; }
        public Func<double, double, double> AwcAft { get; set; }
        public Func<double, double, double> AwcFwd { get; set; }

        public double GetAwAft(double tw, double tw_adj) => WeldArea(AwAft, nameof(AwAft), tw, tw_adj);
        public double GetAwFwd(double tw, double tw_adj) => WeldArea(AwFwd, nameof(AwFwd), tw, tw_adj);
        public double GetAwcAft(double tw, double tw_adj) => WeldArea(AwcAft, nameof(AwcAft), tw, tw_adj);
        public double GetAwcFwd(double tw, double tw_adj) => WeldArea(AwcFwd, nameof(AwcFwd), tw, tw_adj);

        private double WeldArea(Func<double, double, double> area, string name, double tw, double tw_adj)
        {
            if (area == null)
                throw new InvalidOperationException("No weld area calculation " + name + " is set for end connection " + Id + ".");
            return area(tw, tw_adj);
        }
    }

    public class EndConnections : List<EndConnection>
    {
        /// <summary>The end connection of the id, or null.</summary>
        public EndConnection GetEndConnectionById(int id) => this.FirstOrDefault(e => e.Id == id);
    }

    /// <summary>The ship's weld consumables: the yield stress of the weld deposit for base material up to a yield stress [N/mm2].</summary>
    public class Weldings
    {
        public List<(double BaseMaterialYield, double WeldYield)> Consumables { get; } = new List<(double, double)>();

        /// <summary>The weld deposit yield of the consumable for the least base material yield not below the given one (the strongest beyond all).</summary>
        public double GetReHWeld(double baseMaterialYield)
        {
            if (Consumables.Count == 0)
                throw new InvalidOperationException("The ship has no weld consumables.");
            var byYield = Consumables.OrderBy(c => c.BaseMaterialYield).ToList();
            foreach (var c in byYield)
                if (c.BaseMaterialYield >= baseMaterialYield)
                    return c.WeldYield;
            return byYield[byYield.Count - 1].WeldYield;
        }
    }

    public partial class Ship
    {
        public Slots Slots { get; } = new Slots();
        public EndConnections EndConnections { get; } = new EndConnections();
        public Weldings Weldings { get; } = new Weldings();
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>The welding of a stiffener to the webs it passes: weld type, lengths, gap, leg sizes at each end [mm].</summary>
    public class MStiffenerWelding
    {
        public int WeldingType { get; set; }
        public double Lw { get; set; }
        public double T_gap { get; set; }
        public double F { get; set; }
        public double S_ctr { get; set; }
        public double L_weld { get; set; }
        public double L_leg_act_Direct_Aft { get; set; }
        public double L_leg_act_Direct_Fwd { get; set; }
        public double L_leg_act_Shear_Aft { get; set; }
        public double L_leg_act_Shear_Fwd { get; set; }
    }

    /// <summary>Profile type codes of MStiffenerProperties.StType the CSR-H tasks name (the span tasks compare the code 36 directly).</summary>
    public static class BASIS_STIFFENER_TYPE
    {
        public const int FLATBAROFFSET = 36;
    }

    public partial class MStiffener
    {
        public MStiffenerWelding Welding { get; set; }
        /// <summary>The panel the stiffener lies in.</summary>
        public MPanel Panel { get; set; }
    }

    public partial class MPlate
    {
        /// <summary>The plate's full script id (with the ids of the section and panel it lies in).</summary>
        public string LongScriptId { get; set; }

        public string GetLongScriptID() => LongScriptId;

        /// <summary>Steel type of the plate's material on its left and right side, and the plate's overall type.</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType SteelTypeLeftSide { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType SteelTypeRightSide { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType SteelType { get; set; }

        /// <summary>The overall steel type; the left and right side's types through the ref arguments.</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType getSteelType(
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType leftSide, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType rightSide)
        {
            leftSide = SteelTypeLeftSide;
            rightSide = SteelTypeRightSide;
            return SteelType;
        }
    }

    public partial class MEndConnection
    {
        /// <summary>Ids of the slot and of the end connection in the ship data (Ship.Slots, Ship.EndConnections).</summary>
        public int RefIdToCSlot { get; set; }
        public int RefIdToCEndConnections { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrStiffener
    {
        public string Dimension { get; set; }
        public bool IsSymmetrical { get; set; }
        public List<object> ConnectionStrengthImpactResults { get; } = new List<object>();
        public List<object> WeldingResults { get; } = new List<object>();

        public void AddConnectionStrengthImpactResult(object result) => ConnectionStrengthImpactResults.Add(result);
        public void AddWeldingResult(object result) => WeldingResults.Add(result);
    }
}
