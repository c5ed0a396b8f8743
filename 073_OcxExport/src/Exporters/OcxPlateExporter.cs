/*
 * Converts a structural plate of a panel into an OCX plate, given seam pointers by name, the model
 * panel and the OCX panel at construction. A null plate yields a placeholder built from the whole
 * panel. Otherwise material, physical properties, area and outer contour come from the plate
 * itself. Limits are rebuilt from matching seams and from the OCX panel's limiting objects: a
 * general plate looks them up by name, and an indexed-face plate copies them all.
 */
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;
using Enums = OcxConceptModel.OcxConceptModel.Enums;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;

namespace OcxExport.Exporters;

public class OcxPlateExporter : OcxExporterBase<Plate, OcxConceptModel.OcxConceptModel.Plate>
{
	public OcxPlateExporter(ExportData input, Dictionary<string, OcxItemPtr> seamDictionary, Panel modelPanel, OcxConceptModel.OcxConceptModel.Panel panel)
		: base(input)
	{
		SeamDictionary = seamDictionary;
		ModelPanel = modelPanel;
		Panel = panel;
		// Captured once; ExportPlate reads panel-level limiting objects from this list.
		PanelLimitedBy = panel.LimitedBy;
	}

	private Dictionary<string, OcxItemPtr> SeamDictionary { get; }

	private OcxConceptModel.OcxConceptModel.Panel Panel { get; }

	private Panel ModelPanel { get; }

	private LimitedBy PanelLimitedBy { get; }

	protected override OcxConceptModel.OcxConceptModel.Plate Export(Plate modelPlate)
	{
		if (modelPlate == null)
		{
			return ExportDummyPlate();
		}

		return ExportPlate(modelPlate);
	}

	/// <summary>
	/// Placeholder named "PL_" plus the panel name, with material id 1 and 0.01 m thickness. Its
	/// area is summed over every surface concept on the panel, its limits come from the first one
	/// only, and no physical properties are set.
	/// </summary>
	private OcxConceptModel.OcxConceptModel.Plate ExportDummyPlate()
	{
		OcxConceptModel.OcxConceptModel.Plate ocxConcept = GetOcxConcept<OcxConceptModel.OcxConceptModel.Plate>("PL_" + ((DescriptionBase)Panel).Name, "plate");
		Plate input = new Plate
		{
			MaterialId = 1,
			T =
			{
				ValueInMeter = 0.01
			}
		};
		OcxPlateMaterialExporter ocxPlateMaterialExporter = ExporterFactory.Create<OcxPlateMaterialExporter>();
		ocxConcept.PlateMaterial = ExportItem<Plate, OcxConceptModel.OcxConceptModel.PlateMaterial>(input, ocxPlateMaterialExporter.ExportFunc);
		ocxConcept.NetAreaInM2 = ModelPanel.GetSurfaceConceptsOnPanel().Sum((SurfaceConceptBase s) => s.Surface.GetArea());
		OcxExport.Exporters.GeometryExporters.OcxOuterContourExporter ocxOuterContourExporter = ExporterFactory.Create<OcxExport.Exporters.GeometryExporters.OcxOuterContourExporter>();
		ocxConcept.OuterContour = ExportItem<CompositeConcept, List<OcxConceptModel.OcxConceptModel.OcxCurve>>(ModelPanel, ocxOuterContourExporter.ExportFunc);
		OcxPanelLimitedByExporter ocxPanelLimitedByExporter = ExporterFactory.Create<OcxPanelLimitedByExporter>();
		// FirstOrDefault gives null on a panel without surface concepts, and
		// OcxPanelLimitedByExporter.Export answers null with an empty list.
		SurfaceConceptBase input2 = ModelPanel.GetSurfaceConceptsOnPanel().FirstOrDefault();
		ocxConcept.LimitedBy = ExportItem<SurfaceConceptBase, LimitedBy>(input2, ocxPanelLimitedByExporter.ExportFunc);
		return ocxConcept;
	}

	private OcxConceptModel.OcxConceptModel.Plate ExportPlate(Plate modelPlate)
	{
		OcxConceptModel.OcxConceptModel.Plate ocxConcept = GetOcxConcept<OcxConceptModel.OcxConceptModel.Plate>(modelPlate.Name, "plate");
		OcxPlateMaterialExporter ocxPlateMaterialExporter = ExporterFactory.Create<OcxPlateMaterialExporter>();
		ocxConcept.PlateMaterial = ExportItem<Plate, OcxConceptModel.OcxConceptModel.PlateMaterial>(modelPlate, ocxPlateMaterialExporter.ExportFunc);
		OcxPhysicalPropertiesExporter ocxPhysicalPropertiesExporter = ExporterFactory.Create<OcxPhysicalPropertiesExporter>();
		ocxConcept.PhysicaProperties = ExportItem<CompositeConcept, PhysicalProperties>(modelPlate, ocxPhysicalPropertiesExporter.ExportFunc);
		ocxConcept.NetAreaInM2 = modelPlate.GetArea();
		OcxExport.Exporters.GeometryExporters.OcxOuterContourExporter ocxOuterContourExporter = ExporterFactory.Create<OcxExport.Exporters.GeometryExporters.OcxOuterContourExporter>();
		ocxConcept.OuterContour = ExportItem<CompositeConcept, List<OcxConceptModel.OcxConceptModel.OcxCurve>>(modelPlate, ocxOuterContourExporter.ExportFunc);
		ocxConcept.LimitedBy = new LimitedBy();
		OcxPanelLimitedByExporter ocxPanelLimitedByExporter = ExporterFactory.Create<OcxPanelLimitedByExporter>();
		SurfaceConceptBase input = ModelPanel.GetSurfaceConceptsOnPanel().FirstOrDefault();
		ocxConcept.LimitedBy = ExportItem<SurfaceConceptBase, LimitedBy>(input, ocxPanelLimitedByExporter.ExportFunc);
		// The limiting objects just computed from the surface are replaced by an empty list, which
		// is rebuilt below from seams and panel limits.
		ocxConcept.LimitedBy.LimitingObjects = new List<LimitingObject>();
		if (modelPlate is GeneralPlate generalPlate)
		{
			// Each seam name found in SeamDictionary adds that seam's pointer; unknown seam names
			// are ignored.
			foreach (PlateSeamLimit seamName in generalPlate.SeamNames)
			{
				string value = seamName.Name;
				if (SeamDictionary.TryGetValue(value, out var value2))
				{
					ocxConcept.LimitedBy.LimitingObjects.Add(new LimitingObject
					{
						OcxItemPtr = value2,
						ItemType = Enums.EnumLimitingObjectType.OcxItemPtr
					});
				}
			}

			using (List<string>.Enumerator enumerator2 = generalPlate.LimitNames.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					string generalPlateLimitName = enumerator2.Current;
					// A limit name is matched first against named item pointers in the panel's
					// limits, then against named free-edge curves. The found pointer or curve is
					// reused in a new limiting object, and unmatched names add nothing.
					LimitingObject limitingObject = PanelLimitedBy.LimitingObjects.FirstOrDefault((LimitingObject l) => l.OcxItemPtr != null && ((DescriptionBase)l.OcxItemPtr).Name == generalPlateLimitName);
					if (limitingObject != null)
					{
						ocxConcept.LimitedBy.LimitingObjects.Add(new LimitingObject
						{
							OcxItemPtr = limitingObject.OcxItemPtr,
							ItemType = Enums.EnumLimitingObjectType.OcxItemPtr
						});
						continue;
					}

					limitingObject = PanelLimitedBy.LimitingObjects.FirstOrDefault((LimitingObject l) => l.FreeEdgeCurve3D != null && ((DescriptionBase)l.FreeEdgeCurve3D).Name == generalPlateLimitName);
					if (limitingObject != null)
					{
						ocxConcept.LimitedBy.LimitingObjects.Add(new LimitingObject
						{
							FreeEdgeCurve3D = limitingObject.FreeEdgeCurve3D,
							ItemType = Enums.EnumLimitingObjectType.FreeEdgeCurve3D
						});
					}
				}
				// Returning inside the using block means a GeneralPlate never reaches the
				// indexed-face branch below.
				return ocxConcept;
			}
		}

		// An indexed-face plate receives every panel limiting object, the same instances; other
		// plate types keep the empty list.
		if (modelPlate is PlateIndexedFace && PanelLimitedBy != null && PanelLimitedBy.LimitingObjects != null)
		{
			foreach (LimitingObject limitingObject2 in PanelLimitedBy.LimitingObjects)
			{
				ocxConcept.LimitedBy.LimitingObjects.Add(limitingObject2);
			}
		}

		return ocxConcept;
	}
}
