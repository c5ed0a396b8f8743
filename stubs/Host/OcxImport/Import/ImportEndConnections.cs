// Stand-in for the hull application's end-connection exchange records (GALDALOR.Nauticus.Hull.ExportImportHMX.EndConnection),
// the bracket templates of the ship data, the attachment types a stiffener connection concept uses, and the
// library update that merges imported end connections into the ship data (HmxHelper). Data holders and plain
// bookkeeping that the OCX import's end-connection mappers (085) fill.
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GALDALOR.Nauticus.Hull.ExportImportHMX
{
    /// <summary>An end-connection record of the HMX exchange: its type, brackets, heel and support stiffener (lengths in mm).</summary>
    public class EndConnection
    {
        public int mId { get; set; }
        public string mName { get; set; }
        public int mType { get; set; }
        public int mHeelType { get; set; }
        public int mSupportStiffener { get; set; }
        public int mBracketTypeAft { get; set; }
        public int mBracketTypeFwd { get; set; }
        public int mAftBracketMaterial { get; set; }
        public int mFwdBracketMaterial { get; set; }
        public int mWebStiffenerMaterial { get; set; }
        public double mAftBracketHeight { get; set; }
        public double mAftBracketHeightHeel { get; set; }
        public double mAftBracketHeightToe { get; set; }
        public double mAftBracketRadiusHeel { get; set; }
        public double mAftBracketThickness { get; set; }
        public double mFwdBracketHeight { get; set; }
        public double mFwdBracketHeightHeel { get; set; }
        public double mFwdBracketHeightToe { get; set; }
        public double mFwdBracketRadiusHeel { get; set; }
        public double mFwdBracketThickness { get; set; }
        public double mBracketLenghtAft { get; set; }
        public double mBracketLenghtFwd { get; set; }
        public double mBracketRadiusAft { get; set; }
        public double mBracketRadiusFwd { get; set; }
        public double mSoftToeHeight { get; set; }
        public double mSoftToeLength { get; set; }
        public double mSoftToeRadius { get; set; }
        public double mSuppStiffHeight { get; set; }
        public double mTriBracketBottom { get; set; }
        public double mTriBracketHeight { get; set; }
        public double mTriBracketTop { get; set; }
        public double mWebStiffenerHeightHeel { get; set; }
        public double mWebStiffenerRadiusHeel { get; set; }
        public double mWebStiffenerThickness { get; set; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    /// <summary>The bracket shapes of the ship data's bracket templates.</summary>
    public enum BracketTypes
    {
        BT_TrapeZoidal, BT_SoftToeWithTriangularShaped, BT_AlSoftToeWithTriangularShaped, BT_TrippingBracketRounded,
        BT_AlTrippingBracketRounded, BT_BigTripping, BT_AlBigTripping
    }

    /// <summary>How a bracket or web stiffener is attached to a stiffener end.</summary>
    public enum StiffenerAttachmentTypes { SAT_None, SAT_TrippingBracket, SAT_WebStiffenerAndBracket, SAT_BracketWithWebStiffener }

    public enum StiffenerAttachmentOrientatations { AftOrStarboardSide, ForwardOrPortSide }

    /// <summary>A bracket template of the ship data (lengths in mm); IdStr is the id it is referred to by.</summary>
    public class BracketTemplate
    {
        private static int _lastId;

        public BracketTemplate()
        {
            IdStr = Interlocked.Increment(ref _lastId).ToString();
        }

        public string IdStr { get; }
        public string mName { get; set; }
        public int mMaterialId { get; set; }
        public BracketTypes mBracketType { get; set; }
        public StiffenerAttachmentTypes mAttachmentType { get; set; }
        public double mThickness { get; set; }
        public double mLength { get; set; }
        public double mLengthTop { get; set; }
        public double mHeight { get; set; }
        public double mToeHeight { get; set; }
        public double mRadius { get; set; }
        public double mHeelRadius { get; set; }
        public double mHeelHeight { get; set; }
    }

    public class BracketTemplates
    {
        public List<BracketTemplate> BracketList { get; } = new List<BracketTemplate>();
    }

    public partial class ShipData
    {
        public BracketTemplates BracketTemplates { get; } = new BracketTemplates();
        public List<Hull.ExportImportHMX.EndConnection> EndConnections { get; } = new List<Hull.ExportImportHMX.EndConnection>();
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Utils
{
    using GALDALOR.Nauticus.Hull.ExportImportHMX;
    using GALDALOR.Nauticus.ShipData.Plugin.Model;

    public static partial class HmxHelper
    {
        /// <summary>
        /// Each used end connection gets the next free id of the ship data's end connections and is
        /// added; the mapping goes from the record's id to that id.
        /// </summary>
        public static bool UpdateLibraryFromUsedEndConnections(List<EndConnection> usedEndConnections, ShipData shipData,
            out List<string> addedNames, out Dictionary<int, int> idToNhTypeIdMapping, bool checkExisting, bool addNew)
        {
            addedNames = new List<string>();
            idToNhTypeIdMapping = new Dictionary<int, int>();
            foreach (var used in usedEndConnections)
            {
                var libraryId = shipData.EndConnections.Count == 0 ? 1 : shipData.EndConnections.Max(e => e.mId) + 1;
                idToNhTypeIdMapping[used.mId] = libraryId;
                used.mId = libraryId;
                shipData.EndConnections.Add(used);
                addedNames.Add(used.mName);
            }
            return true;
        }
    }
}

namespace GALDALOR.Commons.StructuralModel
{
    using GALDALOR.Nauticus.ShipData.Plugin.Model;

    public partial class StiffenerConnectionConcept
    {
        public Model.Stiffener ParentStiffener { get; set; }
        public Model.Stiffener WebStiffener { get; set; }
        public StiffenerAttachmentTypes User_StiffenerAttachment { get; set; }
        public StiffenerAttachmentOrientatations User_WSTBOrientation { get; set; }
        public string User_WSTBProfile { get; set; }
        public int User_WSTBMaterial { get; set; }
        public string User_Bracket_Toe { get; set; }
        public string User_Bracket_Backing { get; set; }
    }
}
