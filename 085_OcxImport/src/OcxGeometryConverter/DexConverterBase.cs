/*
 * Shared base for OCX converters. It holds the structural model, geometry service, vessel,
 * converter factory and an item transformation, and it wraps conversion steps so that an exception
 * is logged and sent to import diagnostics instead of propagating to the caller. The logger and
 * filtering helper are static, so SetLogger on any instance sets the logger every converter uses,
 * and it must run before any logging path is reached. Derived classes supply Validate and
 * ErrorMessageObjectInfo, the latter naming the item kind in messages. Further helpers copy entity
 * identity onto concept external references, resolve material ids with a fallback, build outer
 * contours and close gaps in contours from older schemas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter;

/// <summary>
/// Base class for converters
/// </summary>
public abstract class DexConverterBase : ILoggable
{
    /// <summary>
    /// Cache for the item-local-to-world matrix, filled on first read of
    /// ItemLocalToWorldTransformation and reused afterwards.
    /// </summary>
    private OBBEBEX.One.Geometry.Matrix3D? _itemLocalToWorldTransformation;
    /// <summary>
    /// Returned by GetMaterialId when the vessel does not know the referenced material.
    /// </summary>
    protected const int DefaultMaterialId = 1;
    protected abstract void Validate();
    
    /// <summary>
    /// GetType() puts the runtime derived class name into every message built with this prefix.
    /// </summary>
    private string ExceptionMessagePrefix => $"Error in OCX converter {GetType()} while converting object ";
    /// <summary>
    /// Static, so every converter instance shares one logger and one filtering helper.
    /// </summary>
    protected static IOcxLogger OcxLogger { get; set; }
    protected static IFiltering FilteringHelper { get; set; }

    protected DexConverterBase(GALDALOR.Commons.StructuralModelConcept.StructuralPart model,
        GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, Matrix3D itemTransformation)
    {
        Model = model;
        GeometryService = geometryService;
        Vessel = vessel;
        DexConverterFactory = dexConverterFactory;
        // A null transformation becomes identity; the four-argument constructor relies on this by
        // passing null.
        ItemTransformation = itemTransformation ?? Matrix3D.Identity;
    }
    
    protected DexConverterBase(GALDALOR.Commons.StructuralModelConcept.StructuralPart model,
        GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService geometryService, Vessel dexVessel, IOcxConverterFactory dexConverterFactory) : this(model, geometryService, dexVessel, dexConverterFactory, null)
    {
    }

    protected GALDALOR.Commons.StructuralModelConcept.StructuralPart Model { get; }
    protected GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService GeometryService { get; }
    protected Vessel Vessel { get; }
    protected IOcxConverterFactory DexConverterFactory { get; }
    protected Matrix3D VesselToWorldTransformation => Vessel.VesselToWorldTransformation;
    protected Matrix3D ItemTransformation { get; }
    protected Matrix3D ItemLocalToWorldTransformation
    {
        get
        {
            // Multiplies VesselToWorldTransformation by ItemTransformation in that argument order,
            // computed once per converter.
            _itemLocalToWorldTransformation ??=
                Matrix3D.Multiply(VesselToWorldTransformation, ItemTransformation);
            return _itemLocalToWorldTransformation;
        }
    }

    public void SetLogger(IOcxLogger logger)
    {
        OcxLogger = logger;
    }

    protected void ThrowInvalidDataException(string exceptionDetails)
    {
        throw new InvalidDataException($"Error: Provided input data Invalid. {exceptionDetails}");
    }

    protected GALDALOR.Commons.StructuralModel.Model.Panel? CreatePanel(GALDALOR.Commons.SurfaceConcepts.SurfaceConceptBase panelSurface)
    {
        return panelSurface.CreateScantlingsPanel();
    }

    /// <summary>
    /// Catches every exception, logs it with the item kind and reports it to diagnostics; nothing
    /// is rethrown, so the caller carries on with its next step.
    /// </summary>
    protected void ConvertBase(Action convertAction)
    {
        try
        {
            convertAction();
        }
        catch (Exception e)
        {
            LogError(e);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Ocx_Import_Failure, e, Model);
        }
    }

    /// <summary>
    /// Like the plain overload, but appends the input's object info to the log text and passes the
    /// converter and input to diagnostics.
    /// </summary>
    protected void ConvertBase<T>(Action<T?> convertAction, T? inputData)
    {
        try
        {
            convertAction(inputData);
        }
        catch (Exception e)
        {
            LogError(e, inputData.GetInputObjectInfo());
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Ocx_Import_Failure, e, Model, this, inputData);
        }
    }

    /// <summary>
    /// Returns returnValueOnException on failure, which is null unless the caller supplies another
    /// value.
    /// </summary>
    protected TOut? ConvertBase<TIn, TOut>(Func<TIn?, TOut?> convertFunc, TIn? inputData,
        TOut? returnValueOnException = null) where TOut : class
    {
        try
        {
            return convertFunc(inputData);
        }
        catch (Exception e)
        {
            LogError(e, inputData.GetInputObjectInfo());
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Ocx_Import_Failure, e, Model, this, inputData);
            return returnValueOnException;
        }
    }
    
    /// <summary>
    /// Default item description used when a derived class does not override it.
    /// </summary>
    protected virtual string ErrorMessageObjectInfo()
    {
        return "(Item type is not defined in the derived class.)";
    }
    
    protected void LogError(Exception e)
    {
        OcxLogger.LogError($"{ExceptionMessagePrefix}{ErrorMessageObjectInfo()}", e);
    }
    protected void LogError(string prefixMessage, Exception e)
    {
        OcxLogger.LogError($"{prefixMessage}{ErrorMessageObjectInfo()}", e);
    }
    
    protected void LogError(Exception e, string inputObjectInfo)
    {
        OcxLogger.LogError($"{ExceptionMessagePrefix}{ErrorMessageObjectInfo()}{inputObjectInfo}", e);
    }

    protected void WriteImportResultsTables()
    {
        Model.WriteImportResultsTables();
    }

    protected void LogWarning(string message)
    {
        OcxLogger.LogWarning(message);
    }

    protected void LogWarning(string message, Exception exception)
    {
        OcxLogger.LogWarning(message, exception);
    }

    protected void LogInfo(string message)
    {
        OcxLogger.LogInfo(message, true, true);
    }

    /// <summary>
    /// A missing or unknown reference logs a warning and falls back to DefaultMaterialId, which is
    /// 1.
    /// </summary>
    protected int GetMaterialId(EntityRefBase? ocxMaterialRef)
    {
        if (Vessel.HasMaterial(ocxMaterialRef))
        {
            return Vessel.GetMaterialNhId(ocxMaterialRef);
        }
        OcxLogger.LogWarning($"Invalid materialReference {ocxMaterialRef.EntityObjectInfo()}. Using DefaultMaterial instead.");
        return DefaultMaterialId;
    }
    
    /// <summary>
    /// The GUID step runs first because it creates ExternalReference when absent, and
    /// SetObjectIdAndName then writes into that object.
    /// </summary>
    protected void SetExternalReference(EntityBase entity, Concept concept, string? idSuffix = null)
    {
        ValidateAndSetGuidRef(entity.GuidRef, concept);
        SetObjectIdAndName(entity, concept, idSuffix);
    }

    protected void SetExternalReference(GeometryRepresentationBase geometry, Concept concept, string? idSuffix = null)
    {
        ValidateAndSetGuidRef(geometry.GuidRef, concept);
        SetObjectIdAndName(geometry, concept, idSuffix);
    }
    
    private static void SetObjectIdAndName(DescriptionBase geometry, Concept concept, string? idSuffix)
    {
        concept.ExternalReference.Name = geometry.Name;
        // A null suffix adds nothing, so the id equals the entity Id; with suffix "_1" and Id "P5"
        // the id becomes "P5_1".
        concept.ExternalReference.ID = geometry.Id + idSuffix;
    }

    private static void ValidateAndSetGuidRef(string? guidRef, Concept concept)
    {
        if (concept.ExternalReference == null)
        {
            concept.ExternalReference = new ExternalReference();
        }

        // A null or unparsable GuidRef leaves any existing GuidID unchanged.
        if (Guid.TryParse(guidRef, out var guid))
        {
            concept.ExternalReference.GuidID = guid;
        }
    }
    
    /// <summary>
    /// Uses a curves converter bound to overrideModel when one is given, otherwise the default one.
    /// </summary>
    protected Contour? GetOuterContour(PanelBase conceptPanel, GeometryPartConceptModel overrideModel = null)
    {
        OcxCurvesConverter? curveConverter = null;
        if (overrideModel == null)
        {
            curveConverter = DexConverterFactory.Create<OcxCurvesConverter>();
        }
        else
        {
            curveConverter = DexConverterFactory.Create<OcxCurvesConverter>(overrideModel);
        }

        var outerContour = conceptPanel.OuterContour;
        var conceptCurvePoints = new List<GALDALOR.Commons.SurfaceConcepts.Curves.ContourCurve>();
        Contour? result = null;
        try
        {
            conceptCurvePoints = curveConverter.ConvertToGlobalCoordsContours(outerContour);
        }
        catch (Exception e)
        {
            // After an exception the list is still empty, so the finally block also reports a
            // missing-geometry warning, giving two diagnostics for one failure.
            OcxLogger.LogError($"Error importing outer contour of element {conceptPanel.EntityObjectInfo()}", e);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Missing_geometry_error, Model, conceptPanel, "Error importing outer contour of element");
        }
        finally
        {
            // Returns null when no curves were produced; otherwise it returns a Contour holding
            // all converted curves.
            if (conceptCurvePoints == null || !conceptCurvePoints.Any())
            {
                OcxLogger.LogWarning($"Outer contour not defined for element {conceptPanel.EntityObjectInfo()}");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Missing_geometry_warning, Model, conceptPanel, "Error importing outer contour of element");
            }
            else
            {
                result = new Contour();
                result.Add(conceptCurvePoints);
            }
        }

        return result;
    }

    protected void CloseGaps(List<OcxCurve>? outerContour)
    {
        // Returns unchanged for null or single-curve contours, for schema versions from 3.0 on
        // (the 2.99999 threshold), or when the vessel tolerance is not above
        // NauticusHullMaxTolerance.
        if (outerContour == null || outerContour.Count < 2 ||
            Vessel.SchemaVersionAsNumber >= 2.99999 ||
            Vessel.DistanceToleranceInMeter <= OcxImport.OcxGeometryConverter.Tools.CompositeCurveSegmentSorter.NauticusHullMaxTolerance)
        {
            return;
        }

        var compositeContour = new OcxCurve
        {
            Segments = outerContour.ToList()
        };
        // The sorter receives the vessel distance tolerance and the shared logger; the trailing
        // true is passed through as the code shows.
        var segmentSorter = new CompositeCurveSegmentSorter(DexConverterFactory, compositeContour,
            Vessel.DistanceToleranceInMeter, OcxLogger, true);
        segmentSorter.Sort();
    }
}
