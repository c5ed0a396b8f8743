/*
 * Builds the outline of a rectangular cutout with rounded corners, centred at the origin, as eight
 * single-segment curves: four straight sides joined by four three-point corner arcs. The fillet
 * radius is checked and clamped first, and the corner points follow from half the width and a
 * shortened half height.
 */
namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters;

using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxGeometryConverter;

public class RectangularConverter : ParametricHole2DConverterBase
{
    private Rectangular Rectangular { get; }
    
    public override OcxCurve Convert()
    {
        double radius = this.Rectangular.FilletRadius;
        if (radius < -Vessel.DistanceToleranceInMeter)
        {
            throw new ArgumentException("Error: radius of rectangular cutout is lesser than zero.");
        }
        // A radius within tolerance of zero, on either side, becomes 0.001, so every corner arc
        // keeps three distinct points; larger radii pass through unchanged.
        double roundingRadius = Math.Abs(radius) < Vessel.DistanceToleranceInMeter ? 0.001 : radius;
        double halfWidth = this.Rectangular.Width / 2;
        // The vertical sides lose one radius at each end. Example: Width 2, Height 1 and radius
        // 0.1 give halfWidth 1 and shortHalfHeight 0.4, so leftUpPoint is (-1, 0.4) and
        // rightUpStart is (-0.9, 0.5), on the top edge.
        double shortHalfHeight = (this.Rectangular.Height - (2 * roundingRadius)) / 2;

        var leftDownPoint = new Point3D(-halfWidth, -shortHalfHeight);
        var leftUpPoint = new Point3D(-halfWidth, shortHalfHeight);
        var rightUpPoint = new Point3D(halfWidth, shortHalfHeight);
        var rightDownPoint = new Point3D(halfWidth, -shortHalfHeight);

        var rightUpStart = leftUpPoint + new Vector3D(roundingRadius, roundingRadius, 0);
        var rightDownStart = leftDownPoint + new Vector3D(roundingRadius, -roundingRadius, 0);
        var leftUpStart = rightUpPoint + new Vector3D(-roundingRadius, roundingRadius, 0);
        var leftDownStart = rightDownPoint + new Vector3D(-roundingRadius, -roundingRadius, 0);

        var leftSide = CreateLine2D(leftDownPoint, leftUpPoint);
        var leftUpArc = CreateCircumArc3D(leftUpPoint,
                                          RotatePointAroundZBy45(leftUpPoint, new Vector3D(roundingRadius, 0, 0)),
                                          rightUpStart);
        var up = CreateLine2D(rightUpStart, leftUpStart);
        var rightUpArc = CreateCircumArc3D(leftUpStart,
                                           RotatePointAroundZBy45(leftUpStart, new Vector3D(0, -roundingRadius, 0)),
                                           rightUpPoint);
        var rightSide = CreateLine2D(rightUpPoint, rightDownPoint);
        var rightDownArc = CreateCircumArc3D(rightDownPoint,
                                             RotatePointAroundZBy45(rightDownPoint, new Vector3D(-roundingRadius, 0, 0)),
                                             leftDownStart);
        var down = CreateLine2D(leftDownStart, rightDownStart);
        var leftDownArc = CreateCircumArc3D(rightDownStart,
                                            RotatePointAroundZBy45(rightDownStart, new Vector3D(0, roundingRadius, 0)),
                                            leftDownPoint);

        // Segments run clockwise from the lower left, each starting where the previous one ends:
        // left side up, top-left arc, top edge, top-right arc, right side down, bottom-right arc,
        // bottom edge, then the bottom-left arc back to leftDownPoint.
        return new OcxCurve() { Segments = new List<OcxCurve> { leftSide, leftUpArc, up, rightUpArc, rightSide, rightDownArc, down, leftDownArc } };
    }

    /// <summary>
    /// The shift leads from the arc's start to the corner's centre, one radius away. The start
    /// point is turned by -45 about the Z axis through that centre, and the result serves as the
    /// arc's intermediate point.
    /// </summary>
    private static Point3D RotatePointAroundZBy45(Point3D origin, Vector3D originToCentreShift)
    {
        var rotationCentre = origin + originToCentreShift;

        var rotation = Matrix3D.Rotation(Vector3D.UnitZ, -45, rotationCentre);
        return rotation.Transform(origin);     
    }

    public RectangularConverter(
        StructuralPart model,
        IGeometryAsyncService geometryService,
        Vessel vessel,
        OcxImport.Interfaces.IOcxConverterFactory dexConverterFactory,
        Rectangular rectangular)
        : base(model, geometryService, vessel, dexConverterFactory)
    {
        this.Rectangular = rectangular;
    }

    protected override void Validate()
    {
    }
}
