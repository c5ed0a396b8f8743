// Stand-in for the hull application's structural model (GALDALOR.Commons.StructuralModel*,
// GALDALOR.Commons.SurfaceConcepts): data holders that the OCX import and export code read and fill.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;

namespace GALDALOR.Commons.StructuralModel
{
    public partial class StructuralPartModel : SurfaceConcepts.GeometryPartConceptModel
    {
        /// <summary>Writes the tables of the import results; the stand-in has no tables to write.</summary>
        public void WriteImportResultsTables()
        {
        }

        public List<Model.StructuralObject> StructuralObjects { get; } = new List<Model.StructuralObject>();
    }
}

namespace GALDALOR.Commons.StructuralModelConcept
{
    public partial class StructuralPart : StructuralModel.StructuralPartModel
    {
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    using GALDALOR.Commons.Plugin.Service.Model;

    public partial class StructuralObject : CompositeConcept
    {
        public List<Panel> Panels { get; } = new List<Panel>();
        public List<Pillar> Pillars { get; } = new List<Pillar>();
    }

    public partial class Panel : CompositeConcept
    {
        public List<PlateGroup> PlateGroups { get; } = new List<PlateGroup>();
        public List<StiffenerGroup> StiffenerGroups { get; } = new List<StiffenerGroup>();
        public List<FacePlateGroup> FacePlateGroups { get; } = new List<FacePlateGroup>();
    }

    public partial class PlateGroup : CompositeConcept
    {
        public List<Plate> Plates { get; } = new List<Plate>();
    }

    public partial class Plate : CompositeConcept
    {
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter T { get; } = new global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter();
        public int MaterialId { get; set; }
        public int SteelTypeId { get; set; }
        public EnumMaterialSides MaterialSide { get; set; }
        public List<RefGeometry.RefFace> Faces { get; } = new List<RefGeometry.RefFace>();
    }

    public partial class StiffenerGroup : CompositeConcept
    {
        public List<Stiffener> Stiffeners { get; } = new List<Stiffener>();
    }

    public partial class Stiffener : CompositeConcept
    {
        public int MaterialId { get; set; }
        public ProfileOffset ProfileOffset { get; set; } = new ProfileOffset(0, 0);
        public List<ProfilePropertiesEntry> ProfilePropertyEntries { get; } = new List<ProfilePropertiesEntry>();

        /// <summary>Adds a profile entry of the given profile type number and returns it.</summary>
        public ProfilePropertiesEntry CreateProfileEntry(string profileTypeNumber)
        {
            var entry = new ProfilePropertiesEntry();
            entry.Properties.ProfileType = int.Parse(profileTypeNumber);
            ProfilePropertyEntries.Add(entry);
            return entry;
        }
    }

    public class ProfileOffset
    {
        public ProfileOffset(double uInMm, double vInMm)
        {
            UInMm = uInMm;
            VInMm = vInMm;
        }

        public double UInMm { get; }
        public double VInMm { get; }
    }

    public class ProfilePropertiesEntry
    {
        public string Name { get; set; }
        public ProfileProperties Properties { get; } = new ProfileProperties();
    }

    /// <summary>The cross-section of a profile; lengths in metres.</summary>
    public partial class ProfileProperties
    {
        public int ProfileType { get; set; }
        public string ProfileName { get; set; }
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter WebHeight { get; } = new global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter();
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter WebThickness { get; } = new global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter();
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter FlangeBreadth { get; } = new global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter();
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter FlangeThickness { get; } = new global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter();
        public bool IsTBar { get; set; }
        public bool IsIBar { get; set; }
        public bool IsHollowBox { get; set; }
        public bool IsCircularTube { get; set; }
        public bool IsChannelBar { get; set; }
        /// <summary>A profile is asymmetric about its web unless it is a T, I, box or tube section, or has no flange.</summary>
        public bool IsAsymetric => !(IsTBar || IsIBar || IsHollowBox || IsCircularTube) && FlangeBreadth.Value > 0;
    }

    public class Profile
    {
        public ProfileProperties Properties { get; set; }
    }

    public enum StiffenerType { Longitudinal, Transverse, Beam, L }

    public enum WebOrientations { Normal, ZOrientationVaryingY, StringerBodyZOrientation, TransversePlane, LongitudinalPlane, Perpendicular, Parallell, Vertical, XY, XZ, YZ,
        X, Y, Z, XOrientation, YOrientation, ZOrientationVaryingXAndY }

    public enum FlangeOrientations { None, Parallel, Opposite, NonTangent1, NonTangent2,
        Tangent }

    public enum PanelSides { Both, SideA, SideB, Port, Starboard, Upper, Lower, Fore, Aft,
        Center, Forward }

    public partial class FacePlateGroup : CompositeConcept
    {
        public List<FacePlate> FacePlates { get; } = new List<FacePlate>();
    }

    public partial class FacePlate : CompositeConcept
    {
        public StiffenerGroup StiffenerGroup { get; set; } = new StiffenerGroup();
    }

    public enum EnumMaterialSides { Center, SideA, SideB, Port, Stbd }

    public partial class GeneralPlate : Plate
    {
        public List<PlateSeamLimit> SeamNames { get; } = new List<PlateSeamLimit>();
        public List<string> LimitNames { get; } = new List<string>();

        public void AddSeamReference(string seamName)
        {
            SeamNames.Add(new PlateSeamLimit { Name = seamName });
        }

        public string ScriptableName { get; set; }
    }

    public partial class Pillar : CompositeConcept
    {
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    /// <summary>A reference to a concept; a concept converts to a reference to itself.</summary>
    public partial class ConceptReference<T> where T : class
    {
        public T Value { get; set; }

        public static implicit operator ConceptReference<T>(T value) => new ConceptReference<T> { Value = value };
    }

    public class PointConcept : GALDALOR.Commons.Plugin.Service.Model.Concept
    {
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter X { get; set; }
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter Y { get; set; }
        public global::GALDALOR.Commons.Plugin.Service.Model.LengthParameter Z { get; set; }
    }

    public partial class SurfaceConceptBase : GALDALOR.Commons.Plugin.Service.Model.Concept
    {
        public Surface Surface { get; set; }
        public StructuralModel.Model.Panel ScantlingsPanel { get; set; }

        /// <summary>Makes the panel of scantlings that lies on this surface.</summary>
        public StructuralModel.Model.Panel CreateScantlingsPanel()
        {
            ScantlingsPanel = new StructuralModel.Model.Panel { Name = Name };
            ScantlingsPanel.SurfaceConcepts.Add(this);
            // The panel belongs to the structural object last created in the concept's model.
            (Model as StructuralModel.StructuralPartModel)?.StructuralObjects.LastOrDefault()?.Panels.Add(ScantlingsPanel);
            return ScantlingsPanel;
        }
    }

    public partial class SurfaceLimitConcept : GALDALOR.Commons.Plugin.Service.Model.Concept
    {
        public ConceptReference<SurfaceConceptBase> Surface { get; set; }
        public bool AllowExtrapolation { get; set; }
    }

    public partial class CompartmentConcept : GALDALOR.Commons.Plugin.Service.Model.Concept
    {
        public SurfaceGeometry.Model.Compartment Compartment { get; set; }
        public List<SurfaceLimitConcept> RoomLimits { get; } = new List<SurfaceLimitConcept>();
    }

    public partial class ImportedCompartmentsPart
    {
        public List<CompartmentConcept> Compartments { get; } = new List<CompartmentConcept>();
    }
}

namespace GALDALOR.Commons.RefGeometry
{
    /// <summary>Topology of the reference geometry of a model: its faces.</summary>
    public class RefTopology
    {
        public List<RefFace> Faces { get; } = new List<RefFace>();
        public GeometryPart GeometryPart { get; } = new GeometryPart();

        /// <summary>Adds a surface whose faces become faces of the topology.</summary>
        public void Add(Surface surface, object owner)
        {
            GeometryPart.Surfaces.Add(surface);
        }

        public void ClearTopology()
        {
            Faces.Clear();
        }

        /// <summary>
        /// Adds a curve that may split the faces. The stand-in does not split faces: it builds one
        /// face per face of its surfaces and keeps the curve's seam names for grouping.
        /// </summary>
        public bool TryAddCurveAndEvaluateSplit(Curve curve, bool splitFaces, bool keepCurve, bool evaluateOnly)
        {
            if (Faces.Count == 0)
            {
                foreach (var face in GeometryPart.Surfaces.SelectMany(s => s.Faces))
                {
                    var refFace = new RefFace();
                    refFace.Faces.Add(face);
                    Faces.Add(refFace);
                }
            }

            return false;
        }

        /// <summary>Groups of faces that no edge named by a seam separates; with no splits, one group per face.</summary>
        public List<List<RefFace>> GetFaceGroups(HashSet<string> seamNames) =>
            Faces.Select(f => new List<RefFace> { f }).ToList();
    }

    /// <summary>The faces of a plate that come from one surface, and whether they are a cut-out.</summary>
    public partial class RefFace
    {
        public bool IsCutCutoutFace { get; set; }
        public List<Face> Faces { get; } = new List<Face>();
    }
}
