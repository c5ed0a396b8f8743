// Stand-in for the hull application's ship data as the OCX import (085's ship-data converters) fills
// it: the HMX exchange records of materials (GALDALOR.Nauticus.Hull.ExportImportHMX), the library
// update that merges them into the ship data (HmxHelper), the frame table, the YZ grid and girder
// positions, general ship data and main dimensions. Data holders and plain bookkeeping.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;

namespace GALDALOR.Nauticus.Hull.ExportImportHMX
{
    /// <summary>A material record of the HMX exchange (values in the units of the ship data).</summary>
    public class Material
    {
        public int mId { get; set; }
        public string mName { get; set; }
        public double mDensity { get; set; }
        public double mYield { get; set; }
        public double mModulusElasticity { get; set; }
        public double mTensileStrength { get; set; }
        public double mShearModulus { get; set; }
        public int mMaterialTypeId { get; set; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    using GALDALOR.Commons.Plugin.Model;
    using GALDALOR.Commons.Plugin.Service;
    using OBBEBEX.Sigma.ApplicationCore;

    public partial class ShipData
    {
        /// <summary>The ship data of the current workspace, or null when there is none.</summary>
        public static ShipData CurrentInstance()
        {
            var workspace = ServiceContainer.Current?.Resolve<IWorkspaceService>()?.CurrentWorkspace as PluginWorkspace;
            return workspace?.Children.OfType<ShipData>().FirstOrDefault();
        }
    }

    public partial class Material
    {
        public string DisplayName => mName ?? Name;
        public double Yield => mYield;
        public double ModulusElasticity => mModulusElasticity;
        public double TensileStrength => mTensileStrength;
        public double ShearModulus => mShearModulus;
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Utils
{
    using GALDALOR.Nauticus.ShipData.Plugin.Model;
    using HmxMaterial = GALDALOR.Nauticus.Hull.ExportImportHMX.Material;

    /// <summary>Merges HMX exchange records into the ship data's libraries.</summary>
    public static partial class HmxHelper
    {
        /// <summary>
        /// Each used material is matched by name and values with a material of the ship data; a new
        /// one is added with the next free id. The mapping goes from the record's id to the id the
        /// ship data holds; addedNames lists the materials added.
        /// </summary>
        public static bool UpdateLibraryFromUsedMaterials(List<HmxMaterial> usedMaterials, ShipData shipData,
            out List<string> addedNames, out Dictionary<int, int> idToNhTypeIdMapping)
        {
            addedNames = new List<string>();
            idToNhTypeIdMapping = new Dictionary<int, int>();
            var list = shipData.Materials.MaterialList;
            foreach (var used in usedMaterials)
            {
                var existing = list.FirstOrDefault(m => m.mName == used.mName && m.mDensity == used.mDensity && m.mYield == used.mYield &&
                                                        m.mModulusElasticity == used.mModulusElasticity && m.mTensileStrength == used.mTensileStrength);
                if (existing == null)
                {
                    existing = new Material
                    {
                        mId = list.Count == 0 ? 1 : list.Max(m => m.mId) + 1,
                        Name = used.mName,
                        mName = used.mName,
                        mDensity = used.mDensity,
                        mYield = used.mYield,
                        mModulusElasticity = used.mModulusElasticity,
                        mTensileStrength = used.mTensileStrength,
                        mShearModulus = used.mShearModulus,
                        mMaterialTypeId = used.mMaterialTypeId
                    };
                    list.Add(existing);
                    addedNames.Add(used.mName);
                }
                idToNhTypeIdMapping[used.mId] = existing.mId;
            }
            return true;
        }
    }
}

namespace GALDALOR.Nauticus.FrameTable.Plugin.Model
{
    /// <summary>Where frame positions are measured from.</summary>
    public enum PosType { FromAP, FromReferenceLocation }

    /// <summary>A frame table that can be set from its text form.</summary>
    public interface IFrameTableModel
    {
        double Frame0Offset { get; set; }
        PosType RelativePosition { get; set; }
        void ParseFrames(string frames);
    }

    public partial class FrameTable : IFrameTableModel
    {
        /// <summary>Offset of frame 0 [mm].</summary>
        public double Frame0Offset { get; set; }
        public PosType RelativePosition { get; set; }

        /// <summary>The frame number (to two decimals) at a position [mm]: frame n lies at Start + n * Spacing [m] past frame 0.</summary>
        public string GetFrameNoAtPos(double xPosInMm)
        {
            if (Spacing <= 0)
                return xPosInMm.ToString(CultureInfo.InvariantCulture);
            var frameNo = ((xPosInMm - Frame0Offset) / 1000.0 - Start) / Spacing;
            return Math.Round(frameNo, 2).ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model
{
    public enum EnumSymmetry { None, Port, Starboard }

    /// <summary>A grid line as typed in: its name, count, spacing and Y or Z position.</summary>
    public class GridLineInput
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public double Spacing { get; set; }
        public LengthParameter Y { get; set; }
        public LengthParameter Z { get; set; }
        public EnumSymmetry Symmetry { get; set; }
    }

    public partial class YZGrid
    {
        public List<GridLineInput> GridLineInputs { get; } = new List<GridLineInput>();

        public void Clear()
        {
            GridLineInputs.Clear();
            GridLinesY.Clear();
            GridLinesZ.Clear();
        }

        /// <summary>Makes the grid lines from the inputs: one line per input that has a Y or Z position.</summary>
        public void BuildGridPositions()
        {
            GridLinesY.Clear();
            GridLinesZ.Clear();
            foreach (var input in GridLineInputs)
            {
                if (input.Y != null)
                    GridLinesY.Add(new GridLine { Label = input.Name, AxisValue = input.Y.Value });
                if (input.Z != null)
                    GridLinesZ.Add(new GridLine { Label = input.Name, AxisValue = input.Z.Value });
            }
        }
    }

    /// <summary>A transverse location of girders and bulkheads, by frame number.</summary>
    public partial class GirderPosition
    {
        public string FrameNo { get; set; }
        public string Kind { get; set; }
        public bool HasBulkhead { get; set; }
        public bool HasWebframe { get; set; }
    }

    public class GirderPositions
    {
        public List<GirderPosition> Locations { get; } = new List<GirderPosition>();

        public GirderPosition AddLocation(string frameNo, string kind)
        {
            var location = new GirderPosition { FrameNo = frameNo, Kind = kind };
            Locations.Add(location);
            return location;
        }
    }

    public partial class GirdersAndBulkheads
    {
        public GirderPositions GirderPositions { get; } = new GirderPositions();
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    /// <summary>Ship-data items whose values are set through actions (recorded, so derived values can follow).</summary>
    public partial class MainDimensions
    {
        public List<LengthParameter> ChangedValues { get; } = new List<LengthParameter>();

        public void PerformAction(params LengthParameter[] changed) => ChangedValues.AddRange(changed);
    }

    public partial class GeneralShipData
    {
        public bool FreeboardB { get; set; }
        public List<LengthParameter> ChangedValues { get; } = new List<LengthParameter>();

        public void PerformAction(params LengthParameter[] changed) => ChangedValues.AddRange(changed);
    }

    public partial class FlareArea
    {
        public List<LengthParameter> ChangedValues { get; } = new List<LengthParameter>();

        public void PerformAction(params LengthParameter[] changed) => ChangedValues.AddRange(changed);
    }
}

namespace GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel
{
    public partial class StiffenerProfile
    {
        /// <summary>The web height including the flange [mm].</summary>
        public double GrossWebHeightInMillimeter => Dimension.ProfileHeightInMillimeter;
    }
}

namespace GALDALOR.Commons.Plugin.Utilities
{
    using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

    public static partial class StiffenerProfileUtilities
    {
        /// <summary>The library profile whose name (type and dimensions) is the given text, or null.</summary>
        public static StiffenerProfile GetStiffenerProfileFromString(string profileName)
        {
            if (string.IsNullOrWhiteSpace(profileName))
                return null;
            lock (Profiles)
            {
                return Profiles.Find(p => p.ToString() == profileName || p.ProfileNameV20 == profileName ||
                                          $"{p.ProfileType} {p}" == profileName);
            }
        }
    }
}
