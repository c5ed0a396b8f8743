/*
 * Builds an OCX LimitedBy list for one surface concept. For a surface object defined by owner
 * limits, each surface limit is matched by name to curve references through
 * GetLimitCurvesWithEdges. It then becomes a pointer to a mapped OCX panel, a pointer taken from
 * unbounded geometry, or free-edge curves. Edges used by limits are remembered, so a second pass
 * exports only the remaining single-face boundary edges as free-edge curves. Any other concept
 * yields free-edge curves for all its single-face edges, and null yields an empty list.
 */
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Exporters.GeometryExporters;
using OcxExport.Model;
using Enums = OcxConceptModel.OcxConceptModel.Enums;

namespace OcxExport.Exporters;

public class OcxPanelLimitedByExporter : OcxExporterBase<SurfaceConceptBase, LimitedBy>
{
	public OcxPanelLimitedByExporter(ExportData input)
		: base(input)
	{
	}

	protected override LimitedBy Export(SurfaceConceptBase surfaceConcept)
	{
		// Created up front so that a null input returns an empty, non-null LimitingObjects list.
		LimitedBy limitedBy = new LimitedBy
		{
			LimitingObjects = new List<LimitingObject>()
		};
		if (surfaceConcept == null)
		{
			return limitedBy;
		}

		SurfaceObjectConcept surfaceObjectConcept = surfaceConcept as SurfaceObjectConcept;
		if (surfaceObjectConcept != null && surfaceObjectConcept.Definition is OwnerLimitsSurfaceObjectDefinition ownerLimitsSurfaceObjectDefinition)
		{
			// Collects the edges handed to limits; the free-edge pass after this loop skips them,
			// so a boundary edge is not exported twice.
			List<Edge> edgesExported = new List<Edge>();
			foreach (SurfaceLimitConcept surfaceLimit in ownerLimitsSurfaceObjectDefinition.SurfaceLimits)
			{
				foreach (Tuple<CurveReference, List<Edge>, bool> limitCurvesWithEdge in GetLimitCurvesWithEdges(surfaceObjectConcept, surfaceLimit))
				{
					// Edges are recorded before the branch below, so they are left out of the
					// later pass whichever branch runs.
					edgesExported.AddRange(limitCurvesWithEdge.Item2);
					Surface surface = null;
					// HasSurface fills surface through the ref argument; without a surface, the
					// limit is exported as curves only if it also reports a curve.
					if (!surfaceLimit.SurfaceLimit.HasSurface(ref surface))
					{
						Curve curve = null;
						if (surfaceLimit.HasCurve(ref curve))
						{
							// Each curve the free-edge exporter makes from this reference and its
							// single-face edges becomes a FreeEdgeCurve3D named after the limit.
							foreach (OcxCurve item2 in ExportItem<Tuple<CurveReference, List<Edge>>, List<OcxCurve>>(new Tuple<CurveReference, List<Edge>>(limitCurvesWithEdge.Item1, limitCurvesWithEdge.Item2), ExporterFactory.Create<OcxFreeEdgeCurve3DExporter>().ExportFunc))
							{
								LimitingObject limitingObject = new LimitingObject
								{
									ItemType = Enums.EnumLimitingObjectType.FreeEdgeCurve3D
								};
								limitingObject.FreeEdgeCurve3D = item2;
								((DescriptionBase)limitingObject.FreeEdgeCurve3D).Name = surfaceLimit.GetLimitName();
								limitedBy.LimitingObjects.Add(limitingObject);
							}
						}
					}
					else if (Mappings.NhPanelToOcxMapping.TryGetValue(surface.Name, out var value))
					{
						// A limit surface whose name is in NhPanelToOcxMapping becomes a
						// panel-typed pointer to that OCX panel; its contour bounds run from the
						// first edge's start to the last edge's end.
						OcxItemPtr refTo = GetRefTo<OcxItemPtr>(value);
						refTo.RefType = Enums.RefType.eocx_Panel;
						((DescriptionBase)refTo).Name = ((DescriptionBase)value).Name;
						LimitingObject limitingObject2 = new LimitingObject
						{
							OcxItemPtr = refTo,
							ItemType = Enums.EnumLimitingObjectType.OcxItemPtr
						};
						((DescriptionBase)limitingObject2.OcxItemPtr).Name = surfaceLimit.GetLimitName();
						// Indexing [0] and [Count - 1] is valid because GetLimitCurvesWithEdges
						// only returns tuples with at least one edge; with one edge, both points
						// come from that edge.
						Tuple<Point3D, Point3D> input = new Tuple<Point3D, Point3D>(limitCurvesWithEdge.Item2[0].Start.Point.Point3D, limitCurvesWithEdge.Item2[limitCurvesWithEdge.Item2.Count - 1].End.Point.Point3D);
						OcxContourBoundsExporter ocxContourBoundsExporter = ExporterFactory.Create<OcxContourBoundsExporter>();
						limitingObject2.OcxItemPtr.ContourBounds = ExportItem<Tuple<Point3D, Point3D>, ContourBounds>(input, ocxContourBoundsExporter.ExportFunc);
						limitedBy.LimitingObjects.Add(limitingObject2);
					}
					else
					{
						// An unmapped surface goes through the unbounded-geometry exporter, and a
						// limiting object is added only when the result has a SurfaceRef.
						OcxUnboundedGeometryExporter ocxUnboundedGeometryExporter = ExporterFactory.Create<OcxUnboundedGeometryExporter>();
						UnboundedGeometry unboundedGeometry = ExportItem<WorkspaceObject, UnboundedGeometry>(surfaceLimit, ocxUnboundedGeometryExporter.ExportFunc);
						if (unboundedGeometry.SurfaceRef != null)
						{
							LimitingObject limitingObject3 = new LimitingObject
							{
								OcxItemPtr = unboundedGeometry.SurfaceRef.CopyTo(),
								ItemType = Enums.EnumLimitingObjectType.OcxItemPtr
							};
							((DescriptionBase)limitingObject3.OcxItemPtr).Name = surfaceLimit.GetLimitName();
							Tuple<Point3D, Point3D> input2 = new Tuple<Point3D, Point3D>(limitCurvesWithEdge.Item2[0].Start.Point.Point3D, limitCurvesWithEdge.Item2[limitCurvesWithEdge.Item2.Count - 1].End.Point.Point3D);
							OcxContourBoundsExporter ocxContourBoundsExporter2 = ExporterFactory.Create<OcxContourBoundsExporter>();
							limitingObject3.OcxItemPtr.ContourBounds = ExportItem<Tuple<Point3D, Point3D>, ContourBounds>(input2, ocxContourBoundsExporter2.ExportFunc);
							limitedBy.LimitingObjects.Add(limitingObject3);
						}
					}
				}
			}
			// Second pass: the single-face edges of each curve reference that no limit has used
			// become unnamed free-edge curves, and references with none are skipped.
			foreach (CurveReference item3 in surfaceConcept.Surface.CurveReferences)
			{
				List<Edge> list = (from e in item3.Edges
					where e.NumberOfFaces == 1 && !edgesExported.Contains(e)
					select e).ToList();
				if (list.Count <= 0)
				{
					continue;
				}

				OcxFreeEdgeCurve3DExporter ocxFreeEdgeCurve3DExporter = ExporterFactory.Create<OcxFreeEdgeCurve3DExporter>();
				foreach (OcxCurve item4 in ExportItem<Tuple<CurveReference, List<Edge>>, List<OcxCurve>>(new Tuple<CurveReference, List<Edge>>(item3, list), ocxFreeEdgeCurve3DExporter.ExportFunc))
				{
					LimitingObject limitingObject4 = new LimitingObject
					{
						ItemType = Enums.EnumLimitingObjectType.FreeEdgeCurve3D
					};
					limitingObject4.FreeEdgeCurve3D = item4;
					limitedBy.LimitingObjects.Add(limitingObject4);
				}
			}
		}
		else
		{
			foreach (CurveReference item5 in surfaceConcept.Surface.CurveReferences)
			{
				List<Edge> list2 = (from e in item5.Edges
					where e.NumberOfFaces == 1
					select e).ToList();
				OcxFreeEdgeCurve3DExporter ocxFreeEdgeCurve3DExporter2 = ExporterFactory.Create<OcxFreeEdgeCurve3DExporter>();
				foreach (OcxCurve item6 in ExportItem<Tuple<CurveReference, List<Edge>>, List<OcxCurve>>(new Tuple<CurveReference, List<Edge>>(item5, list2), ocxFreeEdgeCurve3DExporter2.ExportFunc))
				{
					LimitingObject limitingObject5 = new LimitingObject
					{
						ItemType = Enums.EnumLimitingObjectType.FreeEdgeCurve3D
					};
					limitingObject5.FreeEdgeCurve3D = item6;
					limitedBy.LimitingObjects.Add(limitingObject5);
				}
			}
		}

		return limitedBy;
	}

	/// <summary>
	/// Pairs each curve reference whose curve lists this limit's name with its single-face edges
	/// and a flag, dropping references without such edges. The flag is true only when every edge is
	/// single-face and IsCurvedCoveredWithEdges accepts the reference; for example, 4 edges of
	/// which 3 are single-face give those 3 edges and false.
	/// </summary>
	private List<Tuple<CurveReference, List<Edge>, bool>> GetLimitCurvesWithEdges(SurfaceConceptBase surfaceConcept, SurfaceLimitConcept limitConcept)
	{
		List<Tuple<CurveReference, List<Edge>, bool>> list = new List<Tuple<CurveReference, List<Edge>, bool>>();
		foreach (CurveReference item in surfaceConcept.Surface.CurveReferences)
		{
			if (!item.Curve.LimitNames.Contains(limitConcept.GetLimitName()))
			{
				continue;
			}

			bool item2 = false;
			List<Edge> list2 = (from e in item.Edges
				where e.NumberOfFaces == 1
				select e).ToList();
			if (list2.Count == item.Edges.Count && Surface.IsCurvedCoveredWithEdges(item))
			{
				item2 = true;
			}

			if (list2.Count > 0)
			{
				list.Add(new Tuple<CurveReference, List<Edge>, bool>(item, list2, item2));
			}
		}

		return list;
	}
}
