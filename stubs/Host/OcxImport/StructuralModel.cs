// Stand-in for the hull application's structural model (GALDALOR.Commons.StructuralModel*,
// GALDALOR.Commons.SurfaceConcepts): data holders that the OCX import and export code read and fill.
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;

namespace GALDALOR.Commons.StructuralModel
{
    public class StructuralPartModel : SurfaceConcepts.GeometryPartConceptModel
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
    public class StructuralObject
    {
        public string Name { get; set; }
        public List<Panel> Panels { get; } = new List<Panel>();
        public List<Pillar> Pillars { get; } = new List<Pillar>();
    }

    public class Panel
    {
        public string Name { get; set; }
        public List<PlateGroup> PlateGroups { get; } = new List<PlateGroup>();
        public List<StiffenerGroup> StiffenerGroups { get; } = new List<StiffenerGroup>();
        public List<FacePlateGroup> FacePlateGroups { get; } = new List<FacePlateGroup>();
    }

    public class PlateGroup
    {
        public List<Plate> Plates { get; } = new List<Plate>();
    }

    /// <summary>The faces of a plate that come from one surface, and whether they are a cut-out.</summary>
    public class PlateFaceGroup
    {
        public bool IsCutCutoutFace { get; set; }
        public List<Face> Faces { get; } = new List<Face>();
    }

    public class Plate
    {
        public ExternalReference ExternalReference { get; set; }
        public List<PlateFaceGroup> Faces { get; } = new List<PlateFaceGroup>();
    }

    public class StiffenerGroup
    {
        public List<Stiffener> Stiffeners { get; } = new List<Stiffener>();
    }

    public class Stiffener
    {
        public ExternalReference ExternalReference { get; set; }
    }

    public class FacePlateGroup
    {
        public List<FacePlate> FacePlates { get; } = new List<FacePlate>();
    }

    public class FacePlate
    {
        public StiffenerGroup StiffenerGroup { get; set; } = new StiffenerGroup();
    }

    public class GeneralPlate
    {
        public string Name { get; set; }
        public string ScriptableName { get; set; }
        public ExternalReference ExternalReference { get; set; }
    }

    public class Pillar
    {
        public ExternalReference ExternalReference { get; set; }
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    /// <summary>A reference to a concept; a concept converts to a reference to itself.</summary>
    public class ConceptReference<T> where T : class
    {
        public T Value { get; set; }

        public static implicit operator ConceptReference<T>(T value) => new ConceptReference<T> { Value = value };
    }

    public class SurfaceConceptBase
    {
        public string Name { get; set; }
        public ExternalReference ExternalReference { get; set; }
        public Surface Surface { get; set; }
        public StructuralModel.Model.Panel ScantlingsPanel { get; set; }

        /// <summary>Makes the panel of scantlings that lies on this surface.</summary>
        public StructuralModel.Model.Panel CreateScantlingsPanel()
        {
            ScantlingsPanel = new StructuralModel.Model.Panel { Name = Name };
            return ScantlingsPanel;
        }
    }

    public class SurfaceLimitConcept
    {
        public ConceptReference<SurfaceConceptBase> Surface { get; set; }
        public bool AllowExtrapolation { get; set; }
    }

    public class CompartmentConcept
    {
        public string Name { get; set; }
        public ExternalReference ExternalReference { get; set; }
        public List<SurfaceLimitConcept> RoomLimits { get; } = new List<SurfaceLimitConcept>();
    }

    public class ImportedCompartmentsPart
    {
        public List<CompartmentConcept> Compartments { get; } = new List<CompartmentConcept>();
    }
}

namespace GALDALOR.Commons.RefGeometry
{
    /// <summary>Topology of the reference geometry of a model.</summary>
    public class RefTopology
    {
    }
}
