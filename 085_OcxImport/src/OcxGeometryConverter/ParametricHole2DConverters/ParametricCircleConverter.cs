/*
 * Converts a parametric circle hole into a curve holding a single full Circle3D, centred at the
 * origin of the hole's local plane, with its normal along +Z and its diameter copied from the hole
 * description.
 */
namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters;

using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxGeometryConverter;

public class ParametricCircleConverter : ParametricHole2DConverterBase
{
    private ParametricCircle ParametricCircle { get; }

    public override OcxCurve Convert()
    {
        // No placement or transformation is applied here; the circle stays in local XY
        // coordinates.
        var caveArc = new Circle3D
                      {
                          Center = new Point3D(0, 0, 0),
                          Normal = Vector3D.UnitZ,
                          Diameter = this.ParametricCircle.Diameter
                      };
        // One closed segment describes the whole hole, so no arcs or lines need joining.
        return new OcxCurve { Segments = new List<Circle3D> { caveArc } };
    }

    public ParametricCircleConverter(
        StructuralPart model,
        IGeometryAsyncService geometryService,
        Vessel vessel,
        IOcxConverterFactory dexConverterFactory,
        ParametricCircle parametricCircle)
        : base(model, geometryService, vessel, dexConverterFactory)
    {
        this.ParametricCircle = parametricCircle;
    }

    protected override void Validate()
    {
    }
}
