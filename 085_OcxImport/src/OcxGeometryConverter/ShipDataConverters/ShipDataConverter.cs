/*
 * Converts ship-wide data from an OCX vessel into the structural model by creating specialised
 * converters through the factory and running them. Convert runs materials, bar sections, the frame
 * table and the YZ grid in that order. When a WPF dispatcher exists, each step is posted to it and
 * awaited before the next starts; otherwise the steps run on the caller's thread. Stiffeners,
 * brackets and plates are gathered once in the constructor and shared with the end-connection and
 * penetration converters, whose id-to-type results are merged into the vessel's mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.ProfileLibrary;
using GALDALOR.Commons.Plugin.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.Tools;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.Plugin.Model;
using Material = OcxConceptModel.OcxConceptModel.Material;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters;

public class ShipDataConverter : DexConverterBase {
    /// <summary>
    /// Being static and writable, a change to this 0.1 m tolerance applies to every instance at
    /// once.
    /// </summary>
    public static double WebFramePositionToleranceInMeters = 0.100;
    private List<Stiffener> OcxStiffeners { get; }
    private List<Bracket> OcxBrackets { get; }
    private List<Plate> OcxPlates { get; }

    public void Convert() {
        if (IsDispatcherValid()) {
            InvokeWithDispatcher(ConvertMaterials);
            InvokeWithDispatcher(ConvertBarSections);
            InvokeWithDispatcher(ConvertFrameTable);
            InvokeWithDispatcher(ConvertYzGrid);
            return;
        }
        ConvertMaterials();
        ConvertBarSections();
        ConvertFrameTable();
        ConvertYzGrid();
    }

    /// <summary>
    /// Posts the action at Render priority and blocks on Wait until it completes, so each step
    /// finishes before the caller continues.
    /// </summary>
    private void InvokeWithDispatcher(Action method) => Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Render, method).Wait();
    
    public void ConvertGirdersAndBulkheads() {
        GirdersAndBulkheadsConverter converter = DexConverterFactory.Create<GirdersAndBulkheadsConverter>();
        if (IsDispatcherValid()) InvokeWithDispatcher(converter.Convert);
        else converter.Convert();
    }

    public void ConvertGeneralShipData() {
        var converter = DexConverterFactory.Create<GeneralShipDataConverter>();
        if (IsDispatcherValid()) InvokeWithDispatcher(converter.Convert);
        else converter.Convert();
    }

    /// <summary>
    /// Application.Current is null outside a running WPF application, which sends every step down
    /// the direct-call path.
    /// </summary>
    private static bool IsDispatcherValid() => Application.Current?.Dispatcher != null;

    public void ConvertFrameTable() {
        // With the option off, nothing is converted and no error is raised.
        if (!ImportOptions.IncludeFrameTable) return;
        DexConverterFactory.Create<FrameTableConverter>().ConvertFrameTable();
    }

    private void ConvertYzGrid() {
        if (!ImportOptions.IncludeYZGrid) return;
        DexConverterFactory.Create<YzGridConverter>().Convert();
    }


    public void ConvertConnectionConfigurations() {
        // Region-only imports skip end connections entirely.
        if (ImportOptions.IncludeRegionOnly) return;
        
        var converter = DexConverterFactory.Create<EndConnectionConverter>(OcxStiffeners, OcxBrackets);
        ConnectionConfiguration[] ocxConnections = Vessel.GetEndConnections();
        // Ids already present in the vessel mapping keep their existing type; only new ids are
        // added.
        UpdateDictionary(converter.Convert(ocxConnections), Vessel.EndConnectionIdToNhTypeMapping);
    }
    
    public void ConvertPenetrations() {
        if (ImportOptions.IncludeRegionOnly) return;

        var converter = DexConverterFactory.Create<PenetrationConverter>(OcxStiffeners, OcxBrackets, OcxPlates);
        // If there is no current ShipData instance, the null-conditional skips adding default slot
        // templates.
        GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData.CurrentInstance()?.Slots.AddDefaultTemplates();
        Penetration[] ocxPenetrations = Vessel.GetPenetrations();
        // End connections inside penetrations are converted before the slots, and the mapping that
        // call returns is discarded.
        ConvertEndConnectionsInPenetrations(ocxPenetrations);
        UpdateDictionary(converter.Convert(ocxPenetrations), Vessel.SlotIdToNhTypeMapping);
    }

    private void ConvertEndConnectionsInPenetrations(IEnumerable<Penetration> ocxPenetrations) {
        var converter = DexConverterFactory.Create<EndConnectionConverter>(OcxStiffeners, OcxBrackets);
        converter.Convert(ocxPenetrations.Cast<ConnectionConfiguration>().ToArray());
    }
    
    /// <summary>
    /// First entry wins: if toBeUpdated holds "A"→3 and dictionary holds "A"→5 and "B"→7, the
    /// result is "A"→3, "B"→7.
    /// </summary>
    private static void UpdateDictionary(Dictionary<string, int> dictionary, IDictionary<string, int> toBeUpdated) {
        foreach (var pair in dictionary)
        {
            if (!toBeUpdated.ContainsKey(pair.Key)) toBeUpdated.Add(pair.Key, pair.Value);
        }
    }
    
    protected override string ErrorMessageObjectInfo() => "Ship Data";
    
    private void ConvertMaterials() {
        MaterialConverter converter = DexConverterFactory.Create<MaterialConverter>();
        // A missing catalogue or list counts as empty, and aluminium entries follow the regular
        // ones, so 2 materials plus 1 aluminium yields 3 with the aluminium last.
        Material[] allMaterials = (Vessel.MaterialCatalogue?.Materials?.ToArray() ?? Array.Empty<Material>()).Concat(
                                      Vessel.MaterialCatalogue?.AluminiumMaterials?.Select(ConvertAluminiumToSteel) ??
                                      Array.Empty<Material>()).ToArray();
        // Unlike the connection mappings, this assignment replaces the whole material mapping
        // rather than merging into it.
        Vessel.MaterialToNhTypeMapping = converter.Convert(allMaterials);
    }

    /// <summary>
    /// Yield and ultimate stress are taken from the welded strengths; every other property is
    /// copied across by name.
    /// </summary>
    private static Material ConvertAluminiumToSteel(AluminiumMaterial aluminium) {
        return new Material {
            Name = aluminium.Name,
            DensityInSI = aluminium.DensityInSI,
            GuidRef = aluminium.GuidRef,
            PoissonRatio = aluminium.PoissonRatio,
            Id = aluminium.Id,
            YoungsModulusInMPa = aluminium.YoungsModulusInMPa,
            ThermalExpansionCoefficient = aluminium.ThermalExpansionCoefficient,
            YieldStressInMPa = aluminium.WeldedYieldStrengthInMPa,
            UltimateStressInMPa = aluminium.WeldedTensileStrengthInMPa
        };
    }

    private void ConvertBarSections() {
        var converter = DexConverterFactory.Create<BarSectionConverter>();
        // A null list becomes an empty array, so the converter is still called.
        var ocxBarSections = Vessel.BarSections?.ToArray() ?? new BarSection[] { };
        converter.Convert(ocxBarSections);
    }

    public ShipDataConverter(GALDALOR.Commons.StructuralModelConcept.StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory factory)
        : base(model, geometryService, vessel, factory) {
        // These lists are read once here; later converters reuse them rather than querying the
        // vessel again.
        OcxStiffeners = vessel.GetStiffeners();
        OcxBrackets = vessel.GetBrackets();
        OcxPlates = vessel.GetPlates();
    }

    protected override void Validate() {
    }
}
