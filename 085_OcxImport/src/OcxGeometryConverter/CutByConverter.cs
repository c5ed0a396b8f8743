/*
 * Turns a CutBy definition into general cutouts on one panel, one cutout for each hole contour and
 * each inner contour. Convert runs ConvertCutout inside the base error wrapper, and each contour
 * gets its own ConvertBase call, so a failing contour is logged and reported while the others
 * still convert. A hole's points come from its Curve2D when that curve validates, otherwise from
 * its parametric hole turned into a curve. The points are then mapped through the contour's own
 * coordinate system. The two public ConvertXToCurveContour methods run the same point pipeline but
 * return contour curves and create no cutouts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Helpers;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.ParametricHole2DConverters;
using OcxImport.OcxGeometryConverter.Tools;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;

namespace OcxImport.OcxGeometryConverter;

public class CutByConverter : DexConverterBase
{
    /// <summary>
    /// The source definition, and the panel that receives every created cutout; the parametric
    /// factory is built per converter from the same converter factory.
    /// </summary>
    private CutBy ConceptCutBy { get; }
    private Panel ModelPanel { get; }
    private ParametricHole2DConverterFactory ParametricHole2DConverterFactory { get; }
    public CutByConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, CutBy conceptCutBy, Panel modelPanel, Matrix3D transformation) : base(model,
        geometryService, vessel, dexConverterFactory, transformation)
    {
        ConceptCutBy = conceptCutBy;
        ModelPanel = modelPanel;
        ParametricHole2DConverterFactory = new ParametricHole2DConverterFactory(dexConverterFactory);
    }

    /// <summary>
    /// Same as the main constructor but with an identity item transformation.
    /// </summary>
    public CutByConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, CutBy conceptCutBy, Panel modelPanel)
        : this(model, geometryService, vessel, dexConverterFactory, conceptCutBy, modelPanel, Matrix3D.Identity)
    {
    }

    public void Convert()
    {
        ConvertBase(ConvertCutout);
    }
    /// <summary>
    /// Throws on a null contour list, a null contour, a null Hole2D, or a Hole2D with neither a
    /// valid Curve2D nor a parametric definition.
    /// </summary>
    protected override void Validate()
    {
        if (ConceptCutBy.Hole2DContours == null)
        {
            throw new ArgumentException("No valid definition of Hole2DContours can be found.");
        }
        foreach (var hole2DContour in ConceptCutBy.Hole2DContours)
        {
            ValidateHole2D(hole2DContour);
        }
    }

    private void ValidateHole2D(Hole2DContour? hole2DContour)
    {
        if (hole2DContour == null)
        {
            throw new ArgumentException("Invalid definition of Hole2DContour: Hole2DContour cannot be null");
        }
        if (hole2DContour.Hole2D == null)
        {
            throw new ArgumentException("Invalid definition of Hole2D: Hole2D cannot be null");
        }
        if (!Hole2DHasHoleDefinition(hole2DContour.Hole2D))
        {
            throw new ArgumentException("Hole2D does not contain a valid definition of 2D contour.");
        }
    }

    /// <summary>
    /// Checks the same two sources, in the same order, that GetHoleCurvePoints later uses to pick
    /// the contour.
    /// </summary>
    private static bool Hole2DHasHoleDefinition(Hole2D hole2D)
    {
        var curveValidator = new OcxCurveValidator(hole2D.Curve2D);
        return curveValidator.ValidateCurve() || hole2D.ParametricHole2D != null;
    }

    /// <summary>
    /// Returns an empty list when the CutBy or its hole list is null; an exception from any contour
    /// propagates, since nothing here wraps it in ConvertBase.
    /// </summary>
    public List<ContourCurve> ConvertHole2DToCurveContour()
    {
        return ConceptCutBy?.Hole2DContours?.Select(GetContourCurve).ToList() ?? new List<ContourCurve>();
    }

    /// <summary>
    /// Yields zero or one curve, since a CutBy carries at most one slot contour.
    /// </summary>
    public List<ContourCurve> ConvertSlotContourToCurveContour()
    {
        var result = new List<ContourCurve>();

        if (ConceptCutBy?.SlotContour != null)
        {
            result.Add(GetContourCurve(ConceptCutBy.SlotContour));
        }

        return result;
    }

    /// <summary>
    /// Read by the base LogError overloads to name the item kind in error messages.
    /// </summary>
    protected override string ErrorMessageObjectInfo()
    {
        return "Hole2DContour";
    }

    private ContourCurve GetContourCurve(Hole2DContour hole2DContour)
    {
        return CurvesHelper.ConvertToCurveContour(GetHoleCurvePoints(hole2DContour));
    }

    private void ConvertCutout()
    {
        if (ConceptCutBy == null)
        {
            return;
        }
        // A null hole list makes this loop throw, which the outer ConvertBase in Convert catches,
        // so inner contours are then not converted either.
        foreach (var hole2DContour in ConceptCutBy.Hole2DContours)
        {
            ConvertBase(ConvertHole2D, hole2DContour);
        }
        // Inner contours are optional; hole cutouts already created stay on the panel.
        if (ConceptCutBy.InnerContours == null)
        {
            return;
        }
        foreach (var innerContour in ConceptCutBy.InnerContours)
        {
            ConvertBase(ConvertInnerContour, innerContour);
        }
    }

    /// <summary>
    /// Inner-contour cutouts get no id; the external reference is taken from the first curve, and
    /// only when the list has at least one curve.
    /// </summary>
    private void ConvertInnerContour(List<OcxCurve>? innerContour)
    {
        var conceptCurvePoints = DexConverterFactory.Create<OcxCurvesConverter>().ConvertToClosedContour(innerContour);
        var cutout = CreateModelCutout(conceptCurvePoints);
        if (innerContour?.Count > 0)
        {
            SetExternalReference(innerContour.First(), cutout);
        }
    }

    private void ConvertHole2D(Hole2DContour hole2DContour)
    {
        var definitionPoints = GetHoleCurvePoints(hole2DContour);
        // The hole contour's unique id becomes the cutout id, and the contour entity supplies the
        // external reference.
        var cutout = CreateModelCutout(definitionPoints, hole2DContour.GetUniqueId());
        SetExternalReference(hole2DContour, cutout);
    }

    private CutOut CreateModelCutout(List<CurvePoint> definitionPoints, string? id = null)
    {
        var curve = new Curve();
        curve.CurvePoints.AddRange(definitionPoints);
        curve.CurvePlane = EnumProjection.XYZ;
        curve.ProjectionPlane = EnumProjection.XYZ;
        // Segments are built from the copied points before ReduceCurvePoints thins them with
        // Tolerance.Intersect.
        curve.CreateCurveSegments();
        curve.ReduceCurvePoints(Tolerance.Intersect);
        var generalCutOut = CreateCutOutHelper.CreateGeneralCutOutConcept(ModelPanel, curve.CurvePoints, id);
        // All returns true on an empty sequence, so a panel with no surface concepts also gets a
        // watertight cutout; otherwise the helper's value stands.
        if (ModelPanel.GetSurfaceConceptsOnPanel().All(s => s.IsWaterTight.Value))
        {
            generalCutOut.IsWaterTight = true;
        }
        return generalCutOut;
    }

    private List<CurvePoint> GetHoleCurvePoints(Hole2DContour hole2DContour)
    {
        // The transformation is resolved first, so an invalid one throws before any curve work
        // starts.
        var hole2DVesselToWorldTransformation = GetTransformation(hole2DContour);
        OcxCurve holeContour;
        if (HasValidHole(hole2DContour.Hole2D.Curve2D))
        {
            holeContour = hole2DContour.Hole2D.Curve2D;
        }
        else if (HasValidHole2DAsParametricHole2D(hole2DContour.Hole2D.ParametricHole2D))
        {
            holeContour = ParametricHole2DConverterFactory.Create(hole2DContour.Hole2D.ParametricHole2D).Convert();
        }
        else
        {
            throw new ArgumentException("No valid Hole2D definition detected.");
        }
        return GetTransformedHoleCurvePoints(holeContour, hole2DVesselToWorldTransformation);
    }

    private Matrix3D GetTransformation(Hole2DContour hole2DContour)
    {
        // A Transformation is rejected when it is null or when either axis has a squared length
        // not above Tolerance.Snap, for example a zero primary axis.
        var curveConverter = DexConverterFactory.Create<CoordinateSystemConverter>();
        if (!IsTransformationValid(hole2DContour.Transformation))
        {
            throw new ArgumentException("Invalid transformation for Hole2DContour " +
                                        hole2DContour.GeometryRepresentationInfo());
        }
        return curveConverter.ConvertCoordinateSystem(hole2DContour.Transformation);
    }

    private static bool IsTransformationValid(Transformation? transformation)
    {
        return transformation != null &&
               transformation.PrimaryAxis.LengthSquared > Tolerance.Snap &&
               transformation.SecondaryAxis.LengthSquared > Tolerance.Snap;
    }

    private List<CurvePoint> GetTransformedHoleCurvePoints(OcxCurve holeContour,
        Matrix3D hole2DVesselToWorldTransformation)
    {
        var curveConverter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(holeContour,
            hole2DVesselToWorldTransformation);
        var incorrectSegments = curveConverter.GetUnsortedSegmentsForReporting();
        // A single unsorted segment is tolerated; two or more are reported to diagnostics, and
        // callers then get an empty point list rather than an exception.
        if (incorrectSegments != null && incorrectSegments.Count > 1)
        {
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.OCX_reader_conversion_failure,
                Model, holeContour, "Error sorting curve segments in cut out curve");
            return new List<CurvePoint>();
        }

        return curveConverter.ConvertToClosedContour().ToList();
    }


    private static bool HasValidHole(OcxCurve? dexCurve)
    {
        var curveValidator = new OcxCurveValidator(dexCurve);
        return curveValidator.ValidateCurve();
    }

    private static bool HasValidHole2DAsParametricHole2D(ParametricHole2D? hole2D)
    {
        return hole2D != null;
    }
}
