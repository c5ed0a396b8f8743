/*
 * Shared base for exporters that turn one input type into an OCX object: each subclass implements
 * Export, and callers reach it through the ExportFunc delegate. The constructor copies the logger,
 * document, id provider, mappings, workspace, bar sections and reference surfaces out of one
 * ExportData, so exporters built from the same ExportData share that state. The helpers log
 * failures and turn them into null or skipped items, and they create either new identities or
 * references that copy an existing entity's identity.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Commons.StructuralModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Interfaces;
using OcxExport.Model;
using OcxExport.Tools;

namespace OcxExport.Exporters;

public abstract class OcxExporterBase<TIn, TOut>
    where TOut : class
{
    protected abstract TOut Export(TIn item);

    protected OcxExporterBase(ExportData input)
    {
        // The as cast leaves Model null when the current 3D model is not a StructuralPartModel,
        // and with no setter it stays null for this exporter.
        Model = input.Workspace.Current3DModel as StructuralPartModel;
        OcxDocument = input.OcxDocument;
        OcxLogger = input.OcxLogger;
        ExporterFactory = input.ExporterFactory;
        IdProvider = input.IdProvider;
        Mappings = input.Mappings;
        Workspace = input.Workspace;
        BarSections = input.BarSections;
        ReferenceSurfaces = input.ReferenceSurfaces;
    }

    protected GALDALOR.Commons.Plugin.Model.PluginWorkspace Workspace { get; set; }
    protected StructuralPartModel Model { get; }
    protected IOcxLogger OcxLogger { get; }
    protected IOcxExporterFactory ExporterFactory { get; }
    protected OcxDocumentContainer OcxDocument { get; }
    protected IdProvider IdProvider { get; }
    protected ExportMappings Mappings { get; }
    protected List<BarSection> BarSections { get; }
    protected ReferenceSurfaces ReferenceSurfaces { get; set; }

    /// <summary>
    /// Exposes the protected Export as a delegate, so outside code can run this exporter or pass it
    /// to ExportItem or ExportCollection.
    /// </summary>
    public Func<TIn, TOut> ExportFunc => Export;

    /// <param name="item">input item</param>
    /// <returns>Ocx serialized object of TVOut type
    /// </returns>
    protected TVOut ExportItem<TVIn, TVOut>(TVIn item, Func<TVIn, TVOut> exportFunc)
        where TVOut : class
    {
        // Any exception from exportFunc is logged with its message only and the caller receives
        // null, so callers must handle a null result.
        try
        {
            return exportFunc(item);
        }
        catch (Exception e)
        {
            OcxLogger.LogError($"Error while exporting item: {e.Message}");
            return default;
        }
    }

    /// <param name="collection">collection of input items</param>
    /// <param name="exportFunc">Func<in, out> convert</param>
    /// <returns>Collection of TVOut type</returns>
    protected List<TVOut> ExportCollection<TVIn, TVOut>(IEnumerable<TVIn> collection, Func<TVIn, TVOut> exportFunc)
        where TVOut : class
    {
        if (collection == null)
        {
            return [];
        }

        var planeList = new List<TVOut>();
        // Items whose export returns null or throws are left out, so the result can be shorter
        // than the input and positions need not line up with it; every failure is logged with the
        // panel wording whatever TVIn is.
        foreach (var plane in collection)
        {
            try
            {
                var newPlane = exportFunc(plane);
                if (newPlane != null)
                {
                    planeList.Add(newPlane);
                }
            }
            catch (Exception e)
            {
                OcxLogger.LogError($"Error while exporting panel: {e.Message}");
            }
        }

        return planeList;
    }

    protected EntityRefBase GetNewRef(string idCategory = null)
    {
        // Each call makes a new GUID and draws a local id for idCategory from IdProvider.
        return new EntityRefBase
        {
            GuidRef = Guid.NewGuid().ToString(),
            LocalRef = IdProvider.GetId(idCategory)
        };
    }

    protected TV GetRefTo<TV>(EntityBase referencedObject)
        where TV : EntityRefBase, new()
    {
        // A null entity gives a null reference; otherwise the reference copies the entity's
        // GuidRef and uses its Id as LocalRef instead of creating a new identity.
        if (referencedObject == null)
            return default;
        var newRef = new TV
        {
            GuidRef = referencedObject.GuidRef,
            LocalRef = referencedObject.Id
        };
        return newRef;
    }

    // Needed to map OcxGeometryRepresentation to specific object, because the OCX.Net lib doesn't support mapping subtypes to lists. It throws an error if we try to map OcxPlaneGeometryRep as an OcxGeometryRep.
    protected TV GetRefTo<TV>(GeometryRepresentationBase referencedObject)
        where TV : OcxItemPtr, new()
    {
        if (referencedObject == null)
            return default;
        var newRef = new TV
        {
            GuidRef = referencedObject.GuidRef,
            LocalRef = referencedObject.Id
        };
        return newRef;
    }

    protected TVOut GetOcxConcept<TVOut>(string name, string idCategory) where TVOut : EntityBase, new()
    {
        // Unlike GetOcxGeometryRepresentation, the name passes through IdProvider.GetName, while
        // the id comes from idCategory and the GUID is new.
        return new TVOut
        {
            Name = IdProvider.GetName(name),
            Id = IdProvider.GetId(idCategory),
            GuidRef = Guid.NewGuid().ToString()
        };
    }

    protected TVOut GetOcxGeometryRepresentation<TVOut>(string name, string idCategory)
        where TVOut : GeometryRepresentationBase, new()
    {
        return new TVOut
        {
            Name = name,
            Id = IdProvider.GetId(idCategory),
            GuidRef = Guid.NewGuid().ToString()
        };
    }

    /// <summary>
    /// Assigns local ids for segment ids for curves
    /// </summary>
    protected OcxCurve OcxCurveWithId(OcxCurve curve)
    {
        // Planar curves don't have segments
        if (curve.Segments.Count == 0)
        {
            curve.Id = IdProvider.GetId("cur");
            return curve;
        }

        foreach (var segment in curve.Segments)
        {
            //line segments need IDs, but arc segments don't. What a mess.
            if (segment is Curve3DBase segmentWithId)
            {
                segmentWithId.Id = IdProvider.GetId("seg");
            }
        }

        // The curve id is drawn after the segment ids: with two line segments the provider hands
        // out two seg ids, then one cur id, and the same curve object is returned.
        curve.Id = IdProvider.GetId("cur");
        return curve;
    }
}
