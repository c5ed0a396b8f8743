/*
 * Extension methods that fill and query OCX concept panels. They sort a batch of entities into a
 * panel's bracket, stiffener or plate list, test for and sample the outer contour in global
 * coordinates, and turn a panel into an ExternalReference for matching.
 */
using GALDALOR.Commons.StructuralModel.Services;
using BoundingBox = GALDALOR.Commons.StructuralModel.Services.BoundingBox;
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts.Curves;

namespace OcxImport.ExtensionMethods;

public static partial class ConceptPanelExtensionMethods
{
    /// <summary>
    /// The first item's type alone picks the target list, and every item is cast to that type, so a
    /// batch that mixes types fails on the cast. An empty batch leaves the panel unchanged.
    /// </summary>
    public static void AddRange(this Panel panel, List<EntityBase> items)
    {
        if (!items.Any())
        {
            return;
        }

        var type = items.First().GetType();

        if (type == typeof(Bracket))
        {
            // Each list is created on first use, so existing entries are kept and later batches
            // append to them.
            panel.Brackets ??= [];
            panel.Brackets.AddRange(items.Select(x => (Bracket)x));
        }
        else if (type == typeof(Stiffener))
        {
            panel.StiffenedBy ??= new StiffenedBy { Stiffeners = [] };
            panel.StiffenedBy.Stiffeners.AddRange(items.Select(x => (Stiffener)x));
        }
        else if (type == typeof(Plate))
        {
            panel.Plates ??= [];
            panel.Plates.AddRange(items.Select(x => (Plate)x));
        }
        else
        {
            throw new NotImplementedException($"Adding element of type {type} to panel not implemented.");
        }
    }

    public static bool HasOuterContour(this PanelBase panel)
    {
        return panel.OuterContour is not null && panel.OuterContour.Any();
    }

    public static BoundingBox GetBoundingBoxFromOuterContour(this PanelBase panel, IOcxConverterFactory converterFactory)
    {
        // Returns null rather than an empty box when the panel has no contour points.
        return HasOuterContour(panel) ? new BoundingBox(panel.GetPointsFromOuterContour(converterFactory)) : null;
    }

    public static IEnumerable<Point3D> GetPointsFromOuterContour(this PanelBase panel, IOcxConverterFactory converterFactory)
    {
        // An OcxCurvesConverter from the factory converts the contour curves to global
        // coordinates, and all their points are flattened into one sequence.
        return HasOuterContour(panel)
            ? converterFactory.Create<OcxCurvesConverter>()
                .ConvertToGlobalCoordsContours(panel.OuterContour)
                .SelectMany(x => x.GetPoints())
            : [];
    }

    public static ExternalReference ToExternalReference(this Panel panel)
    {
        // A null panel gives null. A blank Name or Id becomes an empty string, and an unparseable
        // GuidRef becomes Guid.Empty, so GuidID is always set.
        return panel is null
            ? null
            : new ExternalReference
            {
                Name = string.IsNullOrWhiteSpace(panel.Name) ? string.Empty : panel.Name,
                ID = string.IsNullOrWhiteSpace(panel.Id) ? string.Empty : panel.Id,
                GuidID = Guid.TryParse(panel.GuidRef, out var parsedGuid) ? parsedGuid : Guid.Empty
            };
    }
}
