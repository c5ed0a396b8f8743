// Stand-in for the hull application's slot (shear connection) exchange records (GALDALOR.Nauticus.Hull.ExportImportHMX.Slot),
// the ship data's slot templates, and the library update that merges imported slots into the ship data (HmxHelper).
// Data holders and plain bookkeeping that the OCX import's penetration converter (085) fills.
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.ExportImportHMX
{
    /// <summary>A slot record of the HMX exchange: the profile it lets through, its radii, collar plates and lugs (lengths in mm).</summary>
    public class Slot
    {
        public int mIdNo { get; set; }
        public string mItem { get; set; }
        public string mProfileType { get; set; }
        public double mRTop { get; set; }
        public double mRBot { get; set; }
        public bool mPos1Conn { get; set; }
        public bool mPos2Conn { get; set; }
        public bool mPos1CollarPlate { get; set; }
        public bool mPos2CollarPlate { get; set; }
        public double mPos1HTop { get; set; }
        public double mPos1HBot { get; set; }
        public double mPos2HTop { get; set; }
        public double mPos2HBot { get; set; }
        public int mMat1 { get; set; }
        public int mMat2 { get; set; }
        public double mPos1Thickness { get; set; }
        public double mPos2Thickness { get; set; }
        public double mWidthCollarPlate { get; set; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model.Slot
{
    /// <summary>How a stiffener passes a plate.</summary>
    public enum PrimarySlotTypes { FullPenetration, Grommet, OneGrommetPlate, OneLuggedCollarPlate, TwoLuggedCollarPlate }

    /// <summary>The slots of the ship data: its templates and the slots in use.</summary>
    public class Slots
    {
        public List<Hull.ExportImportHMX.Slot> SlotList { get; } = new List<Hull.ExportImportHMX.Slot>();
        public List<PrimarySlotTypes> Templates { get; } = new List<PrimarySlotTypes>();

        /// <summary>Adds a template of each primary slot type that is not there yet.</summary>
        public void AddDefaultTemplates()
        {
            foreach (var type in System.Enum.GetValues(typeof(PrimarySlotTypes)).Cast<PrimarySlotTypes>().Where(t => !Templates.Contains(t)))
                Templates.Add(type);
        }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    public partial class ShipData
    {
        public Slot.Slots Slots { get; } = new Slot.Slots();
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Utils
{
    using GALDALOR.Nauticus.ShipData.Plugin.Model;
    using HmxSlot = GALDALOR.Nauticus.Hull.ExportImportHMX.Slot;

    public static partial class HmxHelper
    {
        /// <summary>
        /// Each used slot gets the next free id of the ship data's slots and is added; the mapping
        /// goes from the record's id to that id.
        /// </summary>
        public static bool UpdateLibraryFromUsedShearConnections(List<HmxSlot> usedSlots, ShipData shipData,
            out List<string> addedNames, out Dictionary<int, int> idToNhTypeIdMapping, bool addNew)
        {
            addedNames = new List<string>();
            idToNhTypeIdMapping = new Dictionary<int, int>();
            var list = shipData.Slots.SlotList;
            foreach (var used in usedSlots)
            {
                var libraryId = list.Count == 0 ? 1 : list.Max(s => s.mIdNo) + 1;
                idToNhTypeIdMapping[used.mIdNo] = libraryId;
                used.mIdNo = libraryId;
                list.Add(used);
                addedNames.Add(used.mItem);
            }
            return true;
        }
    }
}

namespace GALDALOR.Commons.StructuralModel
{
    using GALDALOR.Nauticus.ShipData.Plugin.Model.Slot;

    public partial class StiffenerConnectionConcept
    {
        public PrimarySlotTypes User_SlotType { get; set; }
        public int User_PsmMaterial { get; set; }
        public double User_PsmThickness { get; set; }
        public int User_LugMaterial { get; set; }
        public double User_LugThickness { get; set; }
        public double User_D1 { get; set; }
        public double User_D2 { get; set; }
        public double User_D3 { get; set; }
        public double User_D4 { get; set; }
        public double User_D5 { get; set; }
    }
}
