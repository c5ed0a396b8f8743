/*
 * Common base for converters that turn a 2D parametric hole into an OcxCurve. Each subclass keeps
 * its hole description and implements Convert, and the constructor only forwards the model,
 * geometry service, vessel and converter factory to DexConverterBase. The two static helpers each
 * wrap one segment in its own OcxCurve, so a subclass can build an outline by listing such curves
 * in an outer curve's Segments.
 */
namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters;

using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using ExtensionMethods;
using OcxConceptModel.OcxConceptModel;
using OcxGeometryConverter;

public abstract class ParametricHole2DConverterBase : DexConverterBase
{
    public abstract OcxCurve Convert();

    protected ParametricHole2DConverterBase(StructuralPart model, 
        IGeometryAsyncService geometryService, 
        Vessel vessel,
        OcxImport.Interfaces.IOcxConverterFactory dexConverterFactory)
        : base(model, geometryService, vessel, dexConverterFactory)
    {
    }
    
    /// <summary>
    /// The arc passes through all three points, so the intermediate point decides which way it
    /// bends between start and end.
    /// </summary>
    protected static OcxCurve CreateCircumArc3D(Point3D start, Point3D intermediate, Point3D end)
    {
        return new OcxCurve()
               {
                   Segments = new List<CircumArc3D>
                              {
                                  new CircumArc3D
                                  {
                                      Start = start, Intermediate = intermediate, End = end
                                  }
                              }
               };
    }

    /// <summary>
    /// Both points are stored unchanged, Z included, as a two-point line.
    /// </summary>
    protected static OcxCurve CreateLine2D(Point3D p1, Point3D p2)
    {
        return new OcxCurve()
               {
                   Segments = new List<Line3D>
                              {
                                  new Line3D
                                  {
                                      Points3D = new List<Point3D>
                                                 {
                                                     p1, p2
                                                 }
                                  }
                              }
               };
    }
    
    protected override void Validate()
    {
    }
}
