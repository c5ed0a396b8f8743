// Stand-in for the hull application's import diagnostics (GALDALOR.Commons.StructuralModel.Diagnostics,
// GALDALOR.Commons.SurfaceConcepts.Diagnostics): the warnings a structural part collects on import.
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Service.Model;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public enum EnumImportWarningCategory
    {
        ACIIssue, Beam, Bracket, CategoryGeometryConversion, CategoryOcxIntegration, CategoryStiffenerConversion,
        CategoryWebOrientation, ConnectionConfiguration, CurveDataMissing, EntityHasUnsupportedParameters, General,
        Geometry, GeominfoError, INTERNALGEOMETRY, ImportDiagnosticForConceptEntityNeededForNoParallelStiffenerWebDirection,
        ImportDiagnosticForConceptEntityNeededForSorting, ImportNotes, InconsistentAttributeSettings, InconsistentModelFound,
        InvalidGeometry, InvalidReferenceGeometrySettingsForFrameTables, MalformedGeometry, MappingDataModel,
        Missing_geometry_error, Missing_geometry_warning, NotSupporedFunction, OCX_reader_conversion_failure,
        OcxYZGridCreationError, Ocx_Import_Failure, OtherBaseModelPlates, OtherError, OtherWarning, PanelLimitationNotfound,
        PanelOuterContourConversionErrorOrWarning, Pillars, PlateConversionErrorOrWarning, ProfileNormalization, SchemaVersion,
        StiffenerConnectionVsPlateConceptComparison, StiffenerConversionErrorOrWarning, StiffenerEndConnectionWarning,
        SurfaceExtrusionFailedOnSortingOfCurves, SurfaceObjectDefinitionError, UnsuitableEndConnectionForStiffenerOrFlange,
        WrongDataInRepresentation
    }
}

namespace GALDALOR.Commons.StructuralModelConcept
{
    using GALDALOR.Commons.Plugin.Interfaces;

    public partial class StructuralPart
    {
        public double ImportVersion { get; private set; }
        public List<Diagnostics.ImportWarning> ImportWarnings { get; } = new List<Diagnostics.ImportWarning>();

        public void SetImportVersion(double version)
        {
            ImportVersion = version;
        }

        public void AddImportWarning(Diagnostics.ImportWarning warning)
        {
            lock (ImportWarnings)
            {
                ImportWarnings.Add(warning);
            }
        }
    }
}

namespace GALDALOR.Commons.StructuralModelConcept.Diagnostics
{
    using GALDALOR.Commons.Plugin.Interfaces;

    public class ImportWarning
    {
        public ImportWarning(EnumImportWarningCategory category, string message)
        {
            Category = category;
            Message = message;
        }

        public EnumImportWarningCategory Category { get; }
        public string Message { get; }
    }
}

namespace GALDALOR.Commons.StructuralModel.Diagnostics
{
    using GALDALOR.Commons.Plugin.Interfaces;
    using GALDALOR.Commons.StructuralModelConcept;
    using GALDALOR.Commons.StructuralModelConcept.Diagnostics;

    public class OcxConverterWarning : ImportWarning
    {
        public OcxConverterWarning(EnumImportWarningCategory category, string message, string guid, string name, string id)
            : base(category, message)
        {
            Guid = guid;
            Name = name;
            Id = id;
        }

        public string Guid { get; }
        public string Name { get; }
        public string Id { get; }
    }
}

namespace GALDALOR.Commons.SurfaceConcepts.Diagnostics
{
    using GALDALOR.Commons.Plugin.Interfaces;
    using GALDALOR.Commons.StructuralModelConcept;
    using GALDALOR.Commons.StructuralModelConcept.Diagnostics;

    public class PlateLimitWarning : ImportWarning
    {
        public PlateLimitWarning(EnumImportWarningCategory category, string message, string panelName, string plateName,
            string plateScriptableName, string limitPlateUniqueId, string limitPlateGuid, ExternalReference externalReference)
            : base(category, message)
        {
            PanelName = panelName;
            PlateName = plateName;
            PlateScriptableName = plateScriptableName;
            LimitPlateUniqueId = limitPlateUniqueId;
            LimitPlateGuid = limitPlateGuid;
            ExternalReference = externalReference;
        }

        public string PanelName { get; }
        public string PlateName { get; }
        public string PlateScriptableName { get; }
        public string LimitPlateUniqueId { get; }
        public string LimitPlateGuid { get; }
        public ExternalReference ExternalReference { get; }
    }
}
