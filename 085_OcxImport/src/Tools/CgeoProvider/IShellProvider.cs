/*
 * Contract for exporting shells from a structural part in a chosen mode, or from an imported
 * compartments part. The enums alongside it pick the export mode, classify OCX elements and select
 * the output of a mesh reader.
 */
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;

namespace OcxImport.Tools.CgeoProvider
{
	public interface IShellProvider
	{
		OcxShell[] ExportShells(StructuralPart part, EnumGeometryExportMode exportMode);
		OcxShell[] ExportCompartments(ImportedCompartmentsPart part);
	}

	public enum EnumGeometryExportMode
	{
		Plates,
		Stiffeners,
		All
	}

	public enum OcxElementTypeEnum
	{
		Plate,
		Stiffener,
		Bracket,
		Pillar,
		Girder,
		Compartment,
		Undefined
	}

	public enum NhMeshReaderTypeEnum
	{
		///<summary>Creates shells</summary>
		ToShell,
		///<summary>Creates input data for cgeo</summary>
		ToCgeo,
		///<summary>Creates input data for c3 to json</summary>
		ToJson,
		Undefined
	}
}
