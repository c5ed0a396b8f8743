// Stand-in for the hull application's workspace items read by the OCX export (073): ship data
// (main dimensions, general data, flare area, materials), frame table sections, the YZ grid of
// girders and bulkheads, the profile library and plate seams. Plain data holders a test or run fills.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;

namespace GALDALOR.Commons.Plugin.Service.Model
{
    /// <summary>Base of every object of the workspace tree.</summary>
    public class WorkspaceObject
    {
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    public partial interface IWorkspace
    {
        ObservableCollection<IWorkspaceItem> Children { get; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    public partial class ShipData
    {
        public MainDimensions MainDimensions { get; set; }
        public GeneralShipData GeneralShipData { get; set; }
        public FlareArea FlareArea { get; set; }
    }

    public partial class MainDimensions
    {
        public LengthParameter Lbp { get; set; }
        public LengthParameter L { get; set; }
        public LengthParameter B { get; set; }
        public LengthParameter D { get; set; }
        public LengthParameter Lll { get; set; }
        public LengthParameter T { get; set; }
        public LengthParameter Dll { get; set; }
        public double Cb { get; set; }
    }

    public partial class GeneralShipData
    {
        public LengthParameter TFe { get; set; }
        public LengthParameter TFf { get; set; }
        public LengthParameter Tma { get; set; }
        public LengthParameter Thba { get; set; }
        public LengthParameter ZBulkheadDeck { get; set; }
        public LengthParameter DeepestEqWLDamaged { get; set; }
        public double ServiceSpeed { get; set; }
        public bool DWFreeboard { get; set; }
        public bool Bilge { get; set; }
        public int NoOfDecks { get; set; }
        public bool FreeboardA { get; set; }
    }

    public partial class FlareArea
    {
        public double ProjectedDeckArea { get; set; }
        public double AreaOfWaterplane { get; set; }
        public LengthParameter VertDistSummerLoadWLToDeck { get; set; }
    }

    public partial class Materials
    {
        /// <summary>The materials of the open ship data, looked up by id.</summary>
        public static List<Material> StaticMaterialsList { get; } = new List<Material>();

        public static Material GetRowFromId(int id) => StaticMaterialsList.FirstOrDefault(m => m.mId == id);
    }

    public partial class Material
    {
        public string mName { get; set; }
        public double mDensity { get; set; }
        public double mYield { get; set; }
        public double mModulusElasticity { get; set; }
        public double mTensileStrength { get; set; }
        public double mShearModulus { get; set; }
        public int mMaterialTypeId { get; set; }
    }
}

namespace GALDALOR.Nauticus.FrameTable.Plugin.Model
{
    public partial class FrameTable
    {
        public ObservableCollection<FrameSectionEntry> FrameSections { get; } = new ObservableCollection<FrameSectionEntry>();
    }

    /// <summary>A section of the frame table: from frame FrameNo at Xll [m], frames FrameSpacing [mm] apart.</summary>
    public partial class FrameSectionEntry
    {
        public string FrameNo { get; set; }
        public string Xll { get; set; }
        public double FrameSpacing { get; set; }

        /// <summary>Brings the derived values of the section up to date; the stand-in holds no derived values.</summary>
        public void RecalculateAll()
        {
        }
    }
}

namespace GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model
{
    /// <summary>The girders and bulkheads of the workspace: their YZ grid.</summary>
    public partial class GirdersAndBulkheads : CompositeConcept
    {
        public YZGrid YZGrid { get; set; } = new YZGrid();
    }

    public partial class YZGrid
    {
        public List<GridLine> GridLinesY { get; } = new List<GridLine>();
        public List<GridLine> GridLinesZ { get; } = new List<GridLine>();
    }

    /// <summary>A grid line: its label and position [m].</summary>
    public class GridLine
    {
        public string Label { get; set; }
        public double AxisValue { get; set; }
    }
}

namespace GALDALOR.Nauticus.Libraries.Plugin.Model
{
    using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

    public partial class Libraries
    {
        public List<StiffenerProfile> Profiles { get; } = new List<StiffenerProfile>();

        public IEnumerable<StiffenerProfile> GetAllProfiles() => Profiles;
    }
}

namespace GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel
{
    /// <summary>The dimensions of a profile.</summary>
    public interface IDimensionInterface
    {
    }

    public partial class ProfileDimension : IDimensionInterface
    {
    }

    public partial class StiffenerProfile
    {
        public string ProfileNameV20 { get; set; }
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    /// <summary>A seam between plates of a panel, along a curve.</summary>
    public partial class PlateSeam : Concept
    {
        public Curve Curve { get; set; }

        public Curve GetCurve() => Curve;
    }
}
