/*
 * Converts an ellipse hole into a closed polyline: EllipseHelper samples
 * NumberOfPointsOnCircumference points from the major and minor diameters, each is turned into a
 * Point3D, and a copy of the first point is appended so the outline ends where it starts.
 */
namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters;

using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using ExtensionMethods;
using OcxConceptModel.OcxConceptModel;
using OcxGeometryConverter;
using Tools;

public class EllipseConverter : ParametricHole2DConverterBase
{
    const int NumberOfPointsOnCircumference = 100;
    
    private Ellipse Ellipse { get; }

    public override OcxCurve Convert()
    {
        var points = EllipseHelper.GetPointsOnCircumference(Ellipse.MajorDiameter, Ellipse.MinorDiameter, NumberOfPointsOnCircumference).Select(x => x.ToPoint3D()).ToList();
        // A fresh copy of the first point closes the polyline; if the helper returned no points,
        // points[0] throws.
        points.Add(new Point3D(points[0].X, points[0].Y, points[0].Z));
        return new OcxCurve() { Segments = new List<PolyLine3D> { new PolyLine3D(){ Points3D = points} } };
    }

    public EllipseConverter(
        StructuralPart model, 
        IGeometryAsyncService geometryService, 
        Vessel vessel,
        IOcxConverterFactory dexConverterFactory,
        Ellipse ellipse) : base(model, geometryService, vessel, dexConverterFactory)
    {
        this.Ellipse = ellipse;
    }

    protected override void Validate()
    {
    }
}
