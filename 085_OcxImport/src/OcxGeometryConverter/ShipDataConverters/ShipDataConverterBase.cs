/*
 * Converts a batch of OCX items into ship-data library entries and returns a map from each OCX id
 * string to a library type id. ConvertItems repairs ids, then has the subclass convert each item
 * through ConvertItem. Each result goes into OcxToNhMapping as an intermediate int key.
 * UpdateNhLibrary then gives ShipDataItems to the subclass's HmxUpdateLibrary, which maps those
 * keys to library ids, and CreateOcxIdToNhTypeMapping joins the two maps. Helpers find model
 * stiffeners, flanges, plates and brackets by external reference in lists that Init builds, and
 * read profile dimensions as millimetres, giving 0 when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Helpers;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Commons.ModelCore;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Utilities;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;
using Material = GALDALOR.Nauticus.ShipData.Plugin.Model.Material;
using ConnectionConfiguration = GALDALOR.Commons.StructuralModel.ConnectionConfiguration;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters;

/// <summary>
/// The base type parameter T stands for the Hmx entities like ProfileType and Material etc.,
/// The converter type parameter U stands for entities in Ocx like ProfileItem and Material etc.,
/// </summary>
public abstract class ShipDataConverterBase<T, U> : DexConverterBase where U : IdBase
{
    /// <summary>
    /// Material name that GetDefaultMaterial looks for; when no material has it, the first material
    /// in the list is used instead.
    /// </summary>
    private const string DefaultMaterialName = "VL-NS";

    /// <summary>
    /// Built once by ToList in Init, so stiffeners or flanges added to the model afterwards are not
    /// found by GetModelStiffenerOrFlange.
    /// </summary>
    protected List<Stiffener> ModelStiffenersAndFlanges;

    /// <summary>
    /// ModelDataProvider must be assigned before the last step, because ModelStiffeners and
    /// ModelFlanges read through it; Model is already set by the base constructor.
    /// </summary>
    private void Init(List<Bracket> ocxBrackets)
    {
        ModelDataProvider = new ModelDataProvider(Model);
        OcxToNhMapping = [];
        ShipDataItems = [];
        ModelBrackets = GetAllModelBrackets(ocxBrackets);
        OcxBrackets = ocxBrackets;
        ModelStiffenersAndFlanges = ModelStiffeners.Concat(ModelFlanges).ToList();
    }

    protected ShipDataConverterBase(StructuralPart model,
        IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, List<Bracket> ocxBrackets, Matrix3D itemTransformation) :
        base(model, geometryService, vessel, dexConverterFactory, itemTransformation)
    {
        Init(ocxBrackets);
    }

    protected ShipDataConverterBase(StructuralPart model, IGeometryAsyncService geometryService,
        Vessel dexVessel,
        IOcxConverterFactory dexConverterFactory, List<Bracket> ocxBrackets) : base(model, geometryService, dexVessel,
        dexConverterFactory)
    {
        Init(ocxBrackets);
        OcxBrackets = ocxBrackets;
    }

    /// <summary>
    /// The items UpdateNhLibrary passes to HmxUpdateLibrary; when the list is empty, no library
    /// update happens and the mapping is empty.
    /// </summary>
    protected List<T> ShipDataItems { get; set; }

    /// <summary>
    /// OcxProfileIdToNhProfileIdMapping is used to create a dictionary between
    /// the Ocx identifier (id in HMX) to the Id in HMX used as a primary key in the NH database.
    /// The ProfileId in HMX is a number called Id in NH database.
    /// </summary>
    protected Dictionary<string, int> OcxToNhMapping { get; set; }

    protected List<Stiffener> ModelStiffeners => ModelDataProvider.ModelStiffeners;
    protected List<Plate> ModelPlates => ModelDataProvider.ModelPlates;
    protected List<Stiffener> ModelFlanges => ModelDataProvider.ModelFlanges;
    /// <summary>
    /// For each model panel whose external reference points at one of the given OCX brackets, holds
    /// the first plate of its first plate group.
    /// </summary>
    protected List<Plate> ModelBrackets { get; private set; }

    protected List<Bracket> OcxBrackets { get; private set; }

    private ModelDataProvider ModelDataProvider { get; set; }


    /// <summary>
    /// The returned int becomes the value for the item's id in OcxToNhMapping; it must appear as a
    /// key in the map returned by HmxUpdateLibrary, or the dictionary indexer in
    /// CreateOcxIdToNhTypeMapping throws.
    /// </summary>
    protected abstract int ConvertItem(U item);


    /// <summary>
    /// Two passes: repeated valid ids are made unique, then ids that fail StringHelper.IsValid are
    /// replaced. Example: ids A, A, B, A give four valid ids but two distinct ones, so only A
    /// repeats; the first A stays and the other two get ids from GetUniqueId.
    /// </summary>
    protected void ValidateAndFixIds(IdBase[] ocxItems)
    {
        var existingValidIds = ocxItems.Select(x => x.Id).Where(StringHelper.IsValid).ToList();
        var distinctIds = existingValidIds.Distinct().ToArray();
        if (existingValidIds.Count != distinctIds.Count())
        {
            // Keeps only the ids that occur more than once among the valid ids.
            var duplicateIds = distinctIds.Where(x => existingValidIds.FindAll(y => y == x).Count > 1).ToArray();
            for (var index = 0; index < duplicateIds.Length; index++)
            {
                var duplicateId = duplicateIds[index];
                // Skip(1) lets the first item with the repeated id keep it; every later item with
                // that id is renamed.
                foreach (var ocxItem in ocxItems.Where(x => x.Id == duplicateId).ToArray().Skip(1))
                {
                    ocxItem.Id = GetUniqueId();
                }
            }
        }

        foreach (var ocxItem in ocxItems)
        {
            if (StringHelper.IsValid(ocxItem.Id))
            {
                continue;
            }

            var id = GetUniqueId();
            // Draws again while the new id matches an id that was valid before any renaming.
            while (existingValidIds.Contains(id))
            {
                id = GetUniqueId();
            }

            ocxItem.Id = id;
        }
    }

    /// <summary>
    /// The result is all or nothing. If the library update throws, or its map has fewer or more
    /// entries than there are input items, a warning is logged and an empty map is returned.
    /// Example: with 3 items, one of which throws in ConvertItem, a library map of 2 entries gives
    /// 2 ≠ 3 and an empty result.
    /// </summary>
    protected Dictionary<string, int> ConvertItems(U[] ocxItems)
    {
        ValidateAndFixIds(ocxItems.Cast<IdBase>().ToArray());
        foreach (var item in ocxItems)
        {
            try
            {
                // Dictionary.Add throws on a repeated id. The catch logs it, and the item is left
                // out just like an item whose conversion throws.
                OcxToNhMapping.Add(item.Id, ConvertItem(item));
            }
            catch (Exception e)
            {
                LogMappingError(e);
            }
        }

        Dictionary<int, int> ocxItemIdToNhTypeIdMapping;
        try
        {
            ocxItemIdToNhTypeIdMapping = UpdateNhLibrary();
        }
        catch (Exception)
        {
            return HandleErrorInMapping();
        }

        if (ocxItemIdToNhTypeIdMapping.Count == ocxItems.Length)
        {
            return CreateOcxIdToNhTypeMapping(ocxItemIdToNhTypeIdMapping);
        }

        return HandleErrorInMapping();
    }

    /// <summary>
    /// Callers get an empty map instead of an exception, so a failed type import does not stop the
    /// rest.
    /// </summary>
    protected Dictionary<string, int> HandleErrorInMapping()
    {
        LogMappingWarning();
        return new Dictionary<string, int>();
    }

    private void LogMappingWarning()
    {
        OcxLogger.LogWarning(GetErrorMessage());
    }

    private void LogMappingError(Exception e)
    {
        OcxLogger.LogWarning($"{GetErrorMessage()} Exception details: ", e);
    }

    private string GetErrorMessage()
    {
        return $"Error in mapping {GetTypeName()}.";
    }

    /// <summary>
    /// Joins both maps, for example OcxToNhMapping {"A"→7} with {7→1203} gives {"A"→1203}; a value
    /// missing from the second map makes the indexer throw KeyNotFoundException.
    /// </summary>
    protected Dictionary<string, int> CreateOcxIdToNhTypeMapping(IReadOnlyDictionary<int, int> ocxItemIdToNhTypeIdMapping)
    {
        return OcxToNhMapping.ToDictionary(x => x.Key, x => ocxItemIdToNhTypeIdMapping[x.Value]);
    }

    /// <summary>
    /// Returns early when nothing was added; otherwise builds one line naming every added item
    /// after a prefix with the type name.
    /// </summary>
    protected void LogInfo(IReadOnlyCollection<string> addedNames)
    {
        if (addedNames.Count <= 0)
        {
            return;
        }

        var stringToLog = new System.Text.StringBuilder();
        stringToLog.Append($"Ocx import: new {GetTypeName()} added to library:");

        foreach (var addedName in addedNames)
        {
            stringToLog.Append(" " + addedName);
        }
    }

    protected abstract string GetTypeName();

    protected abstract string GetUniqueId();

    /// <summary>
    /// Returns an empty map when there are no items or no ShipData exists, logging a warning in the
    /// second case. When HmxUpdateLibrary returns false, its map is passed through without listing
    /// added names.
    /// </summary>
    protected Dictionary<int, int> UpdateNhLibrary()
    {
        var ocxItemIdToNhTypeIdMapping = new Dictionary<int, int>();
        if (!ShipDataItems.Any())
        {
            return ocxItemIdToNhTypeIdMapping;
        }

        var shipData = GetShipData();
        if (shipData is null)
        {
            OcxLogger.LogWarning($"Error: ShipData is not initialized. Import of {GetTypeName()} is skipped.");
            return ocxItemIdToNhTypeIdMapping;
        }

        if (!HmxUpdateLibrary(ShipDataItems, shipData, out var addedNames, out ocxItemIdToNhTypeIdMapping))
        {
            return ocxItemIdToNhTypeIdMapping;
        }

        LogInfo(addedNames);

        return ocxItemIdToNhTypeIdMapping;
    }

    /// <summary>
    /// A null reference, a stiffener that cannot be found or a missing property all give 0; values
    /// are in millimetres.
    /// </summary>
    protected double GetReferencedStiffenerWebHeight(EntityRefBase stiffenerRef)
    {
        return stiffenerRef == null ? 0 : GetWebHeight(GetReferencedStiffenerProperties(stiffenerRef));
    }

    protected double GetReferencedStiffenerWebThickness(EntityRefBase stiffenerRef)
    {
        return stiffenerRef == null ? 0 : GetWebThickness(GetReferencedStiffenerProperties(stiffenerRef));
    }

    protected double GetReferencedStiffenerWebHeight(EntityBase stiffener)
    {
        return stiffener == null ? 0 : GetWebHeight(GetReferencedStiffenerProperties(stiffener));
    }

    protected double GetReferencedStiffenerHeight(EntityBase stiffener)
    {
        return stiffener == null ? 0 : GetHeight(GetReferencedStiffenerProperties(stiffener));
    }

    protected double GetReferencedStiffenerFlangeBreadth(EntityBase stiffener)
    {
        return stiffener == null ? 0 : GetFlangeBreadth(GetReferencedStiffenerProperties(stiffener));
    }

    protected double GetReferencedStiffenerWebThickness(EntityBase stiffener)
    {
        return stiffener == null ? 0 : GetWebThickness(GetReferencedStiffenerProperties(stiffener));
    }

    /// <summary>
    /// Unlike the dimension helpers, this one has no null guard, and a stiffener that no model
    /// stiffener references makes First throw.
    /// </summary>
    protected bool IsAsymetric(EntityBase stiffener)
    {
        return GetReferencedStiffenerProperties(stiffener).IsAsymetric;
    }

    /// <summary>
    /// Order: no ship data or an empty material list logs an error, reports it to import
    /// diagnostics and returns null. Otherwise the material named DefaultMaterialName is returned,
    /// or, with the same error reporting, the first material in the list.
    /// </summary>
    protected Material? GetDefaultMaterial()
    {
        var materials = GetShipData()?.Materials?.MaterialList;
        if (materials == null || !materials.Any())
        {
            OcxLogger.LogError("Cannot retrieve material list from ship data to assign DefaultMaterial.");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.ImportNotes, Model,
                "Cannot retrieve material list from ship data to assign DefaultMaterial.");
            return null;
        }

        var defaultMaterial = materials.FirstOrDefault(x => x.Name == DefaultMaterialName);
        if (defaultMaterial != null)
        {
            return defaultMaterial;
        }

        defaultMaterial = materials.First();
        OcxLogger.LogError($"Error in getting default Material {DefaultMaterialName} from shipData. " +
                           $"Material {defaultMaterial.DisplayName} is used as default material.");
        ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.ImportNotes, Model,
            $"Error in getting default Material {DefaultMaterialName} from shipData. " +
            $"Material {defaultMaterial.DisplayName} is used as default material.");
        return defaultMaterial;
    }

    /// <summary>
    /// Resolved again on each call from the current workspace; returns the first ShipData child, or
    /// null if there is none.
    /// </summary>
    private static ShipData? GetShipData()
    {
        return ((PluginWorkspace)ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace).Children.OfType<ShipData>().FirstOrDefault();
    }

    /// <summary>
    /// Reads the gross web height parsed from the profile name, whereas GetHeight reads the
    /// WebHeight property directly.
    /// </summary>
    private static double GetWebHeight(ProfileProperties referencedStiffenerProperties)
    {
        var stiffenerProfile =
            StiffenerProfileUtilities.GetStiffenerProfileFromString(referencedStiffenerProperties?.ProfileName);
        return stiffenerProfile?.GrossWebHeightInMillimeter ?? 0;
    }

    private static double GetHeight(ProfileProperties referencedStiffenerProperties)
    {
        return referencedStiffenerProperties?.WebHeight?.ValueInMillimeter ?? 0;
    }

    private static double GetFlangeBreadth(ProfileProperties referencedStiffenerProperties)
    {
        return referencedStiffenerProperties?.FlangeBreadth?.ValueInMillimeter ?? 0;
    }

    private static double GetWebThickness(ProfileProperties referencedStiffenerProperties)
    {
        return referencedStiffenerProperties?.WebThickness?.ValueInMillimeter ?? 0;
    }

    private ProfileProperties GetReferencedStiffenerProperties(EntityRefBase stiffenerRef)
    {
        return GetStiffenerProperties(GetModelStiffenerOrFlange(stiffenerRef));
    }

    /// <summary>
    /// Searches stiffeners only, not flanges, and throws when nothing matches; the EntityRefBase
    /// overload also searches flanges and gives null instead.
    /// </summary>
    private ProfileProperties GetReferencedStiffenerProperties(EntityBase stiffener)
    {
        return GetStiffenerProperties(ModelStiffeners.First(x => stiffener.IsReferencedBy(x.ExternalReference)));
    }

    /// <summary>
    /// Uses the first profile property entry of the stiffener; a null stiffener gives null, which
    /// the dimension helpers turn into 0.
    /// </summary>
    private ProfileProperties GetStiffenerProperties(Stiffener? stiffener)
    {
        return stiffener == null ? null : stiffener.ProfilePropertyEntries.First()?.Properties;
    }

    /// <summary>
    /// Returns an empty list when there are no OCX brackets, so GetModelBracket then finds nothing.
    /// </summary>
    private List<Plate> GetAllModelBrackets(List<Bracket> ocxBrackets)
    {
        if (ocxBrackets == null || !ocxBrackets.Any())
        {
            return [];
        }

        return Model.StructuralObjects
            .SelectMany(x => x.Panels)
            .Where(x => x != null && ocxBrackets.Any(y => y.IsReferencedBy(x.ExternalReference)))
            .Select(x => x.PlateGroups.FirstOrDefault()?.Plates.FirstOrDefault()).Where(x => x != null).ToList();
    }

    protected Plate? GetModelPlate(EntityRefBase plateReference)
    {
        var model = ModelPlates;
        return model.FirstOrDefault(x => plateReference.IsPointerTo(x.ExternalReference));
    }

    protected Stiffener? GetModelStiffenerOrFlange(EntityRefBase? stiffenerRef)
    {
        var model = ModelStiffenersAndFlanges;
        return model.FirstOrDefault(x => stiffenerRef.IsPointerTo(x.ExternalReference));
    }

    protected Stiffener? GetModelStiffenerOrFlange(OcxConceptModel.OcxConceptModel.Stiffener ocxStiffener)
    {
        var model = ModelStiffenersAndFlanges;
        return model.FirstOrDefault(x => ocxStiffener.IsReferencedBy(x.ExternalReference));
    }

    protected Plate? GetModelBracket(OcxItemPtr? bracketRef)
    {
        return ModelBrackets.FirstOrDefault(x => bracketRef.IsPointerTo(x.ExternalReference));
    }

    /// <summary>
    /// Only warns, and does not stop, when a different connection configuration already lies within
    /// Tolerance.Snap of the item's point. It then creates the penetration concept's stiffener
    /// connection concept if it has none and links the two both ways. On repeated calls it reuses
    /// that concept and overwrites its position.
    /// </summary>
    protected StiffenerConnectionConcept UpdateStiffenerConnectionConcept(Stiffener modelStiffener,
        ConnectionConfiguration penetrationConcept,
        OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration item)
    {
        foreach (var stiffenerConnectionConcept in modelStiffener.StiffenerConnectionConcepts)
        {
            // The concept belonging to this same OCX configuration is skipped, so re-importing it
            // does not count as a clash with itself.
            if (item.Id == stiffenerConnectionConcept.ConnectionConfiguration.OcxId)
            {
                continue;
            }

            if (item.Point3D.DistanceTo(stiffenerConnectionConcept.LogicalPosition) < Tolerance.Snap)
            {
                OcxLogger.LogWarning(
                    $"ConnectionConfiguration or Penetration at the same position (id={item.Id}).");
            }
        }

        if (penetrationConcept.StiffenerConnectionConcept == null)
        {
            penetrationConcept.StiffenerConnectionConcept = modelStiffener.CreateStiffenerConnectionConcept();
            penetrationConcept.StiffenerConnectionConcept.ConnectionConfiguration = penetrationConcept;
        }

        var stiffenerConnectionConcept1 = penetrationConcept.StiffenerConnectionConcept;
        stiffenerConnectionConcept1.LogicalPosition = item.Point3D;
        return stiffenerConnectionConcept1;
    }

    /// <summary>
    /// Must return false when the library cannot be updated; the out map is then returned unchanged
    /// to ConvertItems, and its entry count decides whether the import succeeds.
    /// </summary>
    protected abstract bool HmxUpdateLibrary<TU>(TU shipDataItems, ShipData shipData,
        out List<string> addedNames, out Dictionary<int, int> idToNhTypeIdMapping);
}
