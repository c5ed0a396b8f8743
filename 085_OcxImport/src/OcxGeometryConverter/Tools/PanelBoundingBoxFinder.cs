/*
 * Computes a panel's bounding box from its outer contour. Each contour curve is converted by a
 * factory-made OcxCurveConverter into points in world coordinates, and all those points together
 * define the box.
 */
using System;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using BoundingBox = GALDALOR.Commons.SurfaceGeometry.BoundingBox;

namespace OcxImport.OcxGeometryConverter.Tools;

public class PanelBoundingBoxFinder
{
    public PanelBoundingBoxFinder(IOcxConverterFactory converterFactory, Panel ocxPanel)
    {
        ConverterFactory = converterFactory;
        OcxPanel = ocxPanel;
    }

    private IOcxConverterFactory ConverterFactory { get; }
    private Panel OcxPanel { get; }

    public BoundingBox GetBoundingBox()
    {
        // Without a valid outer contour there are no points to bound, so the method throws
        // ArgumentException.
        if (!OcxPanel.HasOuterContour())
        {
            throw new ArgumentException(
                "Panel BoundingBox cannot be determined due to an Invalid definition of the outer contour");
        }

        return new BoundingBox(OcxPanel.OuterContour.Select(x => ConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>([x]))
            .SelectMany(x => x.ConvertToPointsInWorldCoord()));
    }
}
