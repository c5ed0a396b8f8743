/*
 * Turns each OCX penetration into a Ship Data slot and also records it as a connection
 * configuration on the penetrating stiffener's model concept. ConvertItem builds the slot's
 * geometry (radii, collar and lug plate heights, plate materials and thicknesses) from the OCX
 * slot parameters and the stiffener height. It then fills the stiffener connection concept with a
 * slot type and D values derived from the same inputs. Each collected configuration first stores
 * the slot's own id, and HmxUpdateLibrary later swaps it for the id returned when the shear
 * connection library is updated. The id counters are static, so every new converter restarts them
 * at 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Nauticus.ShipData.Plugin.Model.Slot;
using GALDALOR.Nauticus.ShipData.Plugin.Utils;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.ProfileConverters;
using OcxImport.OcxGeometryConverter.Tools;
using Slot = GALDALOR.Nauticus.Hull.ExportImportHMX.Slot;
using OcxSlot = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.Slot;
using StiffenerConnectionConcept = GALDALOR.Commons.StructuralModel.StiffenerConnectionConcept;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters;

/// <summary>
/// Converts OCX penetrations to Ship Data slots.
/// </summary>
public class PenetrationConverter : ShipDataConverterBase<Slot, Penetration>
{
    public List<Stiffener> OcxStiffeners { get; }
    public List<Plate> OcxPlates { get; }
    /// <summary>
    /// Every configuration touched by UpdatePenetrationConcept, kept so its
    /// ShearConnectionLibraryId can be remapped once the library ids are known.
    /// </summary>
    private List<GALDALOR.Commons.StructuralModel.ConnectionConfiguration> PenetrationConcepts { get; }
    /// <summary>
    /// Static source of slot ids; CreateSlot pre-increments it, so the first slot gets 1, and the
    /// constructor resets it for all instances.
    /// </summary>
    private static int MappingIdCounter { get; set; }
    /// <summary>
    /// Static counter behind GetUniqueId, which pre-increments it to give names like Id_1, Id_2; it
    /// is reset by the constructor.
    /// </summary>
    private static int PenetrationIdCounter { get; set; }
    private ProfileParametersConverterFactory ProfileFactory { get; }

    /// <summary>
    /// Converts OCX penetrations to ship data penetrations.
    /// </summary>
    /// <param name="penetrations">OCX penetrations.</param>
    public Dictionary<string, int> Convert(Penetration[] penetrations)
    {
        // The base class calls ConvertItem for each penetration and builds the returned
        // dictionary.
        return ConvertItems(penetrations);
    }

    /// <summary>
    /// Sets OCX values to Ship Data object
    /// </summary>
    /// <param name="item">OCX penetration.</param>
    protected override int ConvertItem(Penetration item)
    {
        Slot slot = CreateSlot();
        SetName(item, slot);
        // A Minus5 slot with no positive connection length is changed to Minus10 on the OCX object
        // itself, so the slot and concept mapping below both see the changed type.
        if (item.SlotParameters != null && item.SlotParameters.SlotType == SlotType.Minus5 && item.SlotParameters.ConnectionLengthInMm <= 0)
        {
            OcxLogger.LogWarning("Slots with connection length 0 are not supported.", null);
            item.SlotParameters.SlotType = SlotType.Minus10;
        }

        // Without slot parameters the penetration is mapped as fully open on both sides, with no
        // profile type.
        if (item.SlotParameters == null)
        {
            MapPenetrationWithoutSlot(slot);
        }
        else
        {
            MapPenetrationWithSlot(item, slot);
        }

        ShipDataItems.Add(slot);

        // Runs after the slot exists because the concept needs slot.mIdNo as its provisional shear
        // connection id.
        UpdatePenetrationConcept(item, slot);
        return slot.mIdNo;
    }

    private void UpdatePenetrationConcept(Penetration item, Slot slot)
    {
        // The penetrating stiffener is the first OCX stiffener that lists this penetration id.
        Stiffener ocxStiffener = GetStiffener(item.Id);
        var modelStiffener = GetModelStiffenerOrFlange(ocxStiffener);
        // Reuses the configuration already keyed by this OCX id, or creates one, so converting the
        // same penetration again does not add a second entry on the stiffener.
        var conceptParamsStiffener = modelStiffener.ConnectionConfigurations.FirstOrDefault(x => x.OcxId == item.Id) ??
                                     modelStiffener.CreateConnectionConfiguration(item.Id, item.Name);
        conceptParamsStiffener.IsPenetration = true;
        // Provisional value; UpdateEndConnectionConceptIds replaces it after the library update.
        conceptParamsStiffener.ShearConnectionLibraryId = slot.mIdNo;
        PenetrationConcepts.Add(conceptParamsStiffener);
        var stiffenerConceptParams = UpdateStiffenerConnectionConcept(modelStiffener, conceptParamsStiffener, item);
        stiffenerConceptParams.User_PsmMaterial = GetMaterialId(ocxStiffener.MaterialRef);            
        if (item.SlotParameters == null)
        {
            stiffenerConceptParams.User_SlotType = PrimarySlotTypes.FullPenetration;
            return;
        }

        var slotParameters = item.SlotParameters;
        // The lug plate count picks the slot type: none gives Grommet for a closed slot and
        // OneGrommetPlate otherwise, one gives OneLuggedCollarPlate, and two or more give
        // TwoLuggedCollarPlate.
        if (slotParameters.LugPlateRef.Count == 0)
        {
            if (slotParameters.SlotType == SlotType.Closed)
            {
                stiffenerConceptParams.User_SlotType = PrimarySlotTypes.Grommet;
            }
            else
            {
                stiffenerConceptParams.User_SlotType = PrimarySlotTypes.OneGrommetPlate;
            }

            CreateStiffenerConnectionConceptForPenetrationWithOneOrNonLugPlate(item, slotParameters, stiffenerConceptParams);
        }
        else if (slotParameters.LugPlateRef.Count == 1)
        {
            stiffenerConceptParams.User_SlotType = PrimarySlotTypes.OneLuggedCollarPlate;
            CreateStiffenerConnectionConceptForPenetrationWithOneOrNonLugPlate(item, slotParameters, stiffenerConceptParams);
            // With one lug plate both helpers run: the first sets D1 and D2 and the penetrated
            // plate's material, then the second sets D3 to D5 and the lug material.
            CreateStiffenerConnectionConceptForPenetrationWithOneOrTwoLugPlates(item, slotParameters, stiffenerConceptParams);
        }
        else
        {
            stiffenerConceptParams.User_SlotType = PrimarySlotTypes.TwoLuggedCollarPlate;
            CreateStiffenerConnectionConceptForPenetrationWithOneOrTwoLugPlates(item, slotParameters, stiffenerConceptParams);
        }
    }

    /// <summary>
    /// Gets an OcxPlateRef with a smaller plate thickness value from two OcxPlateRef values.
    /// </summary>
    /// <param name="plateReference1">First reference to checked OcxPlate object</param>
    /// <param name="plateReference2">Second reference to checked OcxPlate object</param>
    /// <param name="penetratingStiffener">Penetrating stiffener for penetration</param>
    /// <param name="item">penetration</param>
    /// <returns>OcxPlateRef with a smaller plate thickness value</returns>
    private LugPlateRef GetPlateReferenceWithSmallerThickness(LugPlateRef plateReference1, LugPlateRef plateReference2, Stiffener penetratingStiffener, ConnectionConfiguration item)
    {
        // A missing plate is never chosen over a found one; if neither is found the first
        // reference is returned.
        Plate plate1 = GetOcxPlate(plateReference1);
        Plate plate2 = GetOcxPlate(plateReference2);

        if (plate1 == null && plate2 == null)
        {
            return plateReference1;
        }

        if (plate1 == null)
        {
            return plateReference2;
        }

        if (plate2 == null)
        {
            return plateReference1;
        }

        double plate1Thickness = plate1.PlateMaterial?.ThicknessInMilimeter ?? 0;
        double plate2Thickness = plate2.PlateMaterial?.ThicknessInMilimeter ?? 0;

        int materialIdPlate1 = GetMaterialId(plate1.PlateMaterial);
        int materialIdPlate2 = GetMaterialId(plate2.PlateMaterial);
        // Thickness is compared with a 0.0001 mm tolerance, so 10.0 and 10.00005 count as equal,
        // while any difference in material id is reported.
        if (Math.Abs(plate1Thickness - plate2Thickness) > 0.0001 || materialIdPlate1 != materialIdPlate2)
        {
            OcxLogger.LogWarning("Lug plates with different thickness or material is not supported for OCX " +
                                 $"stiffener {penetratingStiffener.EntityObjectInfo()}", null);

            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.StiffenerConnectionVsPlateConceptComparison, Model,
                item, "Lug plates with different thickness or material is not supported");
        }

        // On equal thickness the second reference wins; for 12 mm against 10 mm the 10 mm plate is
        // returned.
        if (plate1Thickness < plate2Thickness)
        {
            return plateReference1;
        }

        return plateReference2;
    }

    private void CreateStiffenerConnectionConceptForMaterialAndThickness(EntityRefBase plateReference,
        StiffenerConnectionConcept stiffenerConnectionConcept, bool isLug)
    {
        Plate plate = GetOcxPlate(plateReference);
        if (plate is null) return;

        int materialId = GetMaterialId(plate.PlateMaterial);
        double thickness = plate.PlateMaterial?.ThicknessInMilimeter ?? 0;

        // The flag decides whether the plate fills the penetrated plate fields (Psm) or the lug
        // plate fields.
        if (!isLug)
        {
            stiffenerConnectionConcept.User_PsmMaterial = materialId;
            stiffenerConnectionConcept.User_PsmThickness = thickness;
            return;
        }

        stiffenerConnectionConcept.User_LugMaterial = materialId;
        stiffenerConnectionConcept.User_LugThickness = thickness;
    }

    private double GetStiffenerHeightForSlot(Stiffener penetratingStiffener)
    {
        // Asymmetric profiles use the full stiffener height and the others only the web height,
        // matching the Sniped and Local profile types in MapProfileType.
        if (IsAsymetric(penetratingStiffener))
        {
            return GetReferencedStiffenerHeight(penetratingStiffener);
        }

        return GetReferencedStiffenerWebHeight(penetratingStiffener);
    }

    private static double GetRTop(OcxSlot ocxSlot, double stiffenerHeightForSlot)
    {
        // Height above the slot's upper radii: a 300 mm stiffener with a 320 mm slot and 25 mm
        // upper radius gives 300 - 320 + 50 = 30.
        return stiffenerHeightForSlot - ocxSlot.HeightInMm + 2 * ocxSlot.UpperRadiusInMm;
    }

    private static double GetPos2HTop(LugPlateRef lugPlateRef, double stiffenerHeightForSlot)
    {
        // Lug plate top distance: 300 mm height, 6 mm weld leg and 50 mm distance above give 244.
        return stiffenerHeightForSlot - lugPlateRef.WeldLegLengthInMm - lugPlateRef.DistanceAboveInMm;
    }

    private double GetWidthCollarPlateMinusFlange(Stiffener penetratingStiffener, OcxSlot ocxSlot)
    {
        // Unlike the slot's collar width, the concept value also subtracts the flange breadth: 120
        // - 25 - 90 = 5.
        return ocxSlot.WidthInMm - ocxSlot.UpperRadiusInMm - GetReferencedStiffenerFlangeBreadth(penetratingStiffener);
    }

    private double GetRoundedD(double d)
    {
        // Math.Round defaults to banker's rounding, so values are kept to one decimal, for example
        // 244.37 becomes 244.4.
        return Math.Round(d, 1);
    }

    private void CreateStiffenerConnectionConceptForPenetrationWithOneOrNonLugPlate(ConnectionConfiguration item,
        OcxSlot ocxSlot, StiffenerConnectionConcept stiffenerConnectionConcept)
    {
        var penetratingStiffener = GetStiffener(item.Id);
        var stiffenerHeightForSlot = GetStiffenerHeightForSlot(penetratingStiffener);
        // The given length is only checked when positive; a Minus5 slot without one was already
        // turned into Minus10 by ConvertItem.
        if (ocxSlot.ConnectionLengthInMm > 0)
        {
            // Expected straight connection length, for example 320 - 2 * 25 - 30 = 240, checked
            // against the given value with a 0.2 mm tolerance.
            double computedConnectionLength = ocxSlot.HeightInMm - 2 * ocxSlot.UpperRadiusInMm - ocxSlot.LowerRadiusInMm;
            if (Math.Abs(ocxSlot.ConnectionLengthInMm - computedConnectionLength) > 0.2) // 0.2mm tolerance
            {
                OcxLogger.LogWarning(
                    "Connection length of slot differs from computed connection length for OCX stiffener " +
                    $"{penetratingStiffener.EntityObjectInfo()}", null);
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.StiffenerConnectionVsPlateConceptComparison, Model, item,
                    "Connection length of slot differs from computed connection length");
            }
        }

        // D2 and D1 carry the top and bottom radii; the penetrated plate's thickness and material
        // go into the Psm fields.
        stiffenerConnectionConcept.User_D2 = GetRoundedD(GetRTop(ocxSlot, stiffenerHeightForSlot));
        stiffenerConnectionConcept.User_D1 = GetRoundedD(ocxSlot.LowerRadiusInMm);
        CreateStiffenerConnectionConceptForMaterialAndThickness(item.PlateRef, stiffenerConnectionConcept, false);
    }

    private void CreateStiffenerConnectionConceptForPenetrationWithOneOrTwoLugPlates(
        ConnectionConfiguration item, OcxSlot ocxSlot, StiffenerConnectionConcept stiffenerConnectionConcept)
    {
        var penetratingStiffener = GetStiffener(item.Id);
        var stiffenerHeightForSlot = GetStiffenerHeightForSlot(penetratingStiffener);

        // Heights always come from the first lug plate, even when there are two.
        LugPlateRef lugPlateRef = ocxSlot.LugPlateRef.First();
        double pos2HTop = GetPos2HTop(lugPlateRef, stiffenerHeightForSlot);
        double pos2HBot = lugPlateRef.DistanceAboveInMm;

        // A negative top height means the weld leg and distance above exceed the stiffener height;
        // the concept keeps 0, while the slot mapping keeps the raw value.
        if (pos2HTop < 0)
        {
            OcxLogger.LogWarning(
                "Connection length of lug plate is greater than stiffener height for OCX stiffener " +
                $"{penetratingStiffener.EntityObjectInfo()}", null);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                EnumImportWarningCategory.StiffenerConnectionVsPlateConceptComparison, Model, item,
                "Connection length of lug plate is greater than stiffener height");
            pos2HTop = 0;
        }

        // Two lug plates use D1 to D3 and the thinner plate's material; otherwise the lug values
        // go into D3 to D5 so they do not overwrite D1 and D2 from the penetrated plate.
        if (ocxSlot.LugPlateRef.Count == 2)
        {
            stiffenerConnectionConcept.User_D2 = GetRoundedD(pos2HTop);
            stiffenerConnectionConcept.User_D1 = GetRoundedD(pos2HBot);
            stiffenerConnectionConcept.User_D3 = GetRoundedD(GetWidthCollarPlateMinusFlange(penetratingStiffener, ocxSlot));

            lugPlateRef = GetPlateReferenceWithSmallerThickness(ocxSlot.LugPlateRef.First(),
                ocxSlot.LugPlateRef.Last(), penetratingStiffener, item);
            CreateStiffenerConnectionConceptForMaterialAndThickness(lugPlateRef, stiffenerConnectionConcept, true);
        }
        else
        {
            stiffenerConnectionConcept.User_D4 = GetRoundedD(pos2HTop);
            stiffenerConnectionConcept.User_D3 = GetRoundedD(pos2HBot);
            stiffenerConnectionConcept.User_D5 = GetRoundedD(GetWidthCollarPlateMinusFlange(penetratingStiffener, ocxSlot));
            CreateStiffenerConnectionConceptForMaterialAndThickness(lugPlateRef, stiffenerConnectionConcept, true);
        }
    }

    private void MapPenetrationWithSlot(Penetration item, Slot slot)
    {
        OcxSlot ocxSlot = item.SlotParameters;
        var penetratingStiffener = GetStiffener(item.Id);
        var stiffenerHeightForSlot = GetStiffenerHeightForSlot(penetratingStiffener);
        slot.mProfileType = MapProfileType(penetratingStiffener);
        // Fewer than two lug plates still gives connection data on side 1 from the penetrated
        // plate; any lug plate adds the collar plate data on side 2, and a second one moves side 1
        // to a collar plate too.
        if (ocxSlot.LugPlateRef.Count < 2)
        {
            MapPenetrationWithOneOrNonLugPlate(item, slot, stiffenerHeightForSlot, ocxSlot);
        }

        if (ocxSlot.LugPlateRef.Any())
        {
            MapPenetrationWithOneOrTwoLugPlates(ocxSlot, slot, stiffenerHeightForSlot);
        }
    }

    private void MapPenetrationWithOneOrNonLugPlate(ConnectionConfiguration item, Slot slot, double stiffenerHeightForSlot, OcxSlot ocxSlot)
    {
        slot.mRTop = GetRTop(ocxSlot, stiffenerHeightForSlot);
        slot.mRBot = ocxSlot.LowerRadiusInMm;
        // Side 1 is always connected to the penetrated plate, whose material and thickness fill
        // the side 1 fields.
        slot.mPos1Conn = true;
        MapMaterialAndThickness(item.PlateRef, slot, true);

        // Penetration plate
        if (!ocxSlot.LugPlateRef.Any() && ocxSlot.SlotType == SlotType.Closed)
        {
            slot.mPos2Conn = true;
        }
    }

    private void MapMaterialAndThickness(EntityRefBase plateReference, Slot slot, bool isPos1)
    {
        Plate plate = GetOcxPlate(plateReference);
        if (plate is null) return;

        int materialId = GetMaterialId(plate.PlateMaterial);
        double thickness = plate.PlateMaterial?.ThicknessInMilimeter ?? 0;

        if (isPos1)
        {
            slot.mMat1 = materialId;
            slot.mPos1Thickness = thickness;
        }
        else
        {
            slot.mMat2 = materialId;
            slot.mPos2Thickness = thickness;
        }
    }

    /// <summary>
    /// Maps OCX stiffener to Ship Data slot profile type. 
    /// </summary>
    /// <param name="penetratingStiffener">OCX Stiffener</param>
    /// <returns>Ship Data slot profile type</returns>
    private string MapProfileType(EntityBase penetratingStiffener)
    {
        if (IsAsymetric(penetratingStiffener))
        {
            // The choice matches GetStiffenerHeightForSlot, so an asymmetric profile is both
            // Sniped and measured over its full height.
            return ProfileType.Sniped.ToString();
        }

        return ProfileType.Local.ToString();
    }

    private void MapPenetrationWithOneOrTwoLugPlates(OcxSlot ocxSlot, Slot slot, double stiffenerHeightForSlot)
    {
        var lugPlateRef = ocxSlot.LugPlateRef.First();
        slot.mPos2CollarPlate = true;
        // Unlike the concept value, this height is not clamped at 0.
        slot.mPos2HTop = GetPos2HTop(lugPlateRef, stiffenerHeightForSlot);
        slot.mPos2HBot = lugPlateRef.DistanceAboveInMm;
        MapMaterialAndThickness(lugPlateRef, slot, false);

        // Collar and Lug plates
        if (ocxSlot.LugPlateRef.Count == 2)
        {
            // The second lug plate also sets side 1, overwriting the penetrated plate's material
            // and thickness set earlier.
            MapPenetrationWithTwoLugPlates(ocxSlot, slot);
        }
        else // Collar plate
        {
            // With one lug plate the collar width subtracts the upper radius, as with two lug
            // plates.
            slot.mWidthCollarPlate = ocxSlot.WidthInMm - ocxSlot.UpperRadiusInMm;
        }
    }

    private void MapPenetrationWithTwoLugPlates(OcxSlot ocxSlot, Slot slot)
    {
        slot.mPos1CollarPlate = true;
        // Side 1 copies side 2's heights, so both lug plates share the first plate's geometry and
        // only material and thickness come from the last plate.
        slot.mPos1HTop = slot.mPos2HTop;
        slot.mPos1HBot = slot.mPos2HBot;
        MapMaterialAndThickness(ocxSlot.LugPlateRef.Last(), slot, true);
        slot.mWidthCollarPlate = ocxSlot.WidthInMm - ocxSlot.UpperRadiusInMm;
    }

    private static void MapPenetrationWithoutSlot(Slot slot)
    {
        // Both sides are marked as collar plate and connected, which is how a full penetration is
        // shown.
        slot.mPos1CollarPlate = true;
        slot.mPos1Conn = true;
        slot.mPos2CollarPlate = true;
        slot.mPos2Conn = true;
        slot.mProfileType = ProfileType.None.ToString();
    }

    /// <summary>
    /// Gets Ship Data Slot property mName
    /// </summary>
    protected override string GetTypeName()
    {
        return "penetrations";
    }

    /// <summary>
    /// Gets Ship Data Slot property mItem
    /// </summary>
    protected override string GetUniqueId()
    {
        return $"Id_{++PenetrationIdCounter}";
    }

    protected override bool HmxUpdateLibrary<T>(T shipDataItems, ShipData shipData, out List<string> addedNames, out Dictionary<int, int> idToNhTypeIdMapping)
    {
        // The helper is passed the collected ShipDataItems and returns how each slot id maps to
        // the library's type id.
        var success = HmxHelper.UpdateLibraryFromUsedShearConnections(ShipDataItems, shipData, out addedNames, out idToNhTypeIdMapping, true);
        UpdateEndConnectionConceptIds(idToNhTypeIdMapping);
        return success;
    }

    /// <summary>
    /// Sets the correct LibraryId (shear connection) to each penetration concept, it reuses the end connections
    /// that were computed so they match the exact indices given in both hull and ship data. 
    /// </summary>
    private void UpdateEndConnectionConceptIds(IReadOnlyDictionary<int, int> idToNhTypeIdMapping)
    {
        // Must run after all items are converted; a concept whose provisional id is missing from
        // the mapping makes the indexer throw KeyNotFoundException.
        foreach (var concept in PenetrationConcepts)
        {
            concept.ShearConnectionLibraryId = idToNhTypeIdMapping[concept.ShearConnectionLibraryId];
        }
    }

    private static void SetName(DescriptionBase item, Slot slot)
    {
        // Uses the OCX id when IsValid accepts it and falls back to the name otherwise.
        slot.mItem = item.Id.IsValid() ? item.Id : item.Name;
    }

    private static Slot CreateSlot()
    {
        Slot slot = new()
        {
            mIdNo = ++MappingIdCounter
        };
        return slot;
    }

    private Plate GetOcxPlate(EntityRefBase plateReference)
    {
        // Returns null when no plate list was given or no plate matches the reference.
        return OcxPlates?.FirstOrDefault(x => plateReference.IsPointerTo(x));
    }

    private Stiffener GetStiffener(string penetrationId)
    {
        // Returns null when no OCX stiffener lists the penetration.
        return OcxStiffeners.FirstOrDefault(x => x.Penetrations.Any(y => y.Id == penetrationId));
    }

    public PenetrationConverter(
        StructuralPart model,
        IGeometryAsyncService geometryService,
        Vessel vessel,
        IOcxConverterFactory dexConverterFactory,
        List<Stiffener> ocxStiffeners,
        List<Bracket> ocxBrackets,
        List<Plate> ocxPlates) : base(model, geometryService, vessel, dexConverterFactory, ocxBrackets)
    {
        // Resetting the static counters here means ids restart with every converter, including ids
        // of any earlier instance still in use.
        MappingIdCounter = 0;
        PenetrationIdCounter = 0;
        OcxStiffeners = ocxStiffeners;
        OcxPlates = ocxPlates;
        ProfileFactory = new ProfileParametersConverterFactory(dexConverterFactory);
        PenetrationConcepts = new List<GALDALOR.Commons.StructuralModel.ConnectionConfiguration>();
    }

    protected override void Validate()
    {
    }
}
