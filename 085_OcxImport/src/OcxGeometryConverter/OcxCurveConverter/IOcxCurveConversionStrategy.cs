/*
 * Contract for strategies that convert an OCX curve. The output can be closed, global or local
 * curve points, or UV curves as concepts or geometry. The contract also covers reversing direction
 * and setting a logger.
 */
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;

using OcxConceptModel.Interfaces;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public interface IOcxCurveConversionStrategy
{
	List<CurvePoint> ConvertToClosedCurve();
	List<CurvePoint> ConvertToGlobalCoords();
	List<CurvePoint> ConvertToCurvePointsInLocalCoords();
	List<CurveUVConcept> ConvertSegmentsToUvCurves();
	List<CurveUV> ConvertSegmentsToGeometryUvCurves();
	void ChangeDirection();
	void SetLogger(IOcxLogger logger);
}
