/*
 * Classifies OCX entities as plate, girder, stiffener, bracket, pillar, compartment or undefined.
 * The static GetType works from an entity's runtime type and its parent panel. The instance
 * GetType matches an external reference against lists that Init fills once from the vessel during
 * construction. A plate counts as a girder when its effective function type starts with
 * GirderFunctionTypeTag. The effective type is the plate's own type, or the panel's when the
 * plate's own type is missing or Invalid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using OcxXmlReader;

namespace OcxImport.Tools.CgeoProvider
{
  public class TypeProvider
  {
    public TypeProvider(Vessel vessel)
    {
      Vessel = vessel;
      Init();
    }

    private Vessel Vessel { get; }

    private List<TopologyItem> Plates { get; set; }

    private List<TopologyItem> Stiffeners { get; set; }

    private List<TopologyItem> Brackets { get; set; }

    private List<TopologyItem> Pillars { get; set; }

    private List<TopologyItem> Girders { get; set; }

    private List<EntityBase> Compartments { get; set; }

    /// <summary>
    /// Stiffeners and edge reinforcements both map to Stiffener; any other runtime type gives
    /// Undefined.
    /// </summary>
    public static OcxElementTypeEnum GetType(EntityBase item, Panel parentPanel)
    {
        switch (item)
        {
            case Plate p:
                // Example: a plate whose FunctionType is Invalid, on a panel whose value is
                // "WEB_FRAME_AFT", gets "WEB_FRAME_AFT" and so returns Girder.
                var functionType = GetFunctionType(parentPanel, p);
                return functionType != null && functionType.StartsWith(GirderFunctionTypeTag)
                    ? OcxElementTypeEnum.Girder
                    : OcxElementTypeEnum.Plate;

            case Stiffener _:
            case EdgeReinforcement _:
                return OcxElementTypeEnum.Stiffener;

            case Pillar _:
                return OcxElementTypeEnum.Pillar;

            case Bracket _:
                return OcxElementTypeEnum.Bracket;

            case Compartment _:
                return OcxElementTypeEnum.Compartment;

            default:
                return OcxElementTypeEnum.Undefined;
        }
    }

    /// <summary>
    /// The lists are searched in a fixed order, so an item matched by several lists takes the first
    /// match, with Plates ahead of Girders.
    /// </summary>
    public OcxElementTypeEnum GetType(ExternalReference item)
    {
      if (Plates.Any(x => x.IsReferencedBy(item)))
      {
        return OcxElementTypeEnum.Plate;
      }

      if (Stiffeners.Any(x => x.IsReferencedBy(item)))
      {
        return OcxElementTypeEnum.Stiffener;
      }

      if (Brackets.Any(x => x.IsReferencedBy(item)))
      {
        return OcxElementTypeEnum.Bracket;
      }

      if (Pillars.Any(x => x.IsReferencedBy(item)))
      {
        return OcxElementTypeEnum.Pillar;
      }

      if (Girders.Any(x => x.IsReferencedBy(item)))
      {
        return OcxElementTypeEnum.Girder;
      }

      if (Compartments.Any(x => x.IsReferencedBy(item)))
      {
        return OcxElementTypeEnum.Compartment;
      }

      return OcxElementTypeEnum.Undefined;
    }

    /// <summary>
    /// Runs only from the constructor, so the lists reflect the vessel at construction time.
    /// </summary>
    private void Init()
    {
      Plates = new List<TopologyItem>();
      Girders = new List<TopologyItem>();

      foreach (var panel in OcxVesselDataProvider.GetPanelsWithValidPlates(Vessel))
      {
        _ = panel?.FunctionType;
        foreach (Plate plate in panel.Plates)
        {
          // A plate's own defined type wins over the panel's type, which is only a fallback.
          var functionType = GetFunctionType(panel, plate);
          if (functionType != null && functionType.StartsWith(GirderFunctionTypeTag))
          {
            Girders.Add(plate);
          }
          else
          {
            Plates.Add(plate);
          }
        }
      }

      // Vessel-level plates have no panel, so only their own FunctionType.Value is read, without
      // the Invalid fallback. A null Vessel or Plates gives an empty list. A plate listed both
      // here and in a panel is added twice, which the Any lookups tolerate.
      var vesselPlates = Vessel?.Plates?.Cast<TopologyItem>().ToList() ?? new List<TopologyItem>();
      // A missing FunctionType or Value counts as not a girder, as in the panel path above.
      Plates.AddRange(vesselPlates.Where(x => x.FunctionType?.Value?.StartsWith(GirderFunctionTypeTag) != true).ToList());
      // The "!= true" and "== true" filters split the vessel plates, so each one goes into exactly
      // one of the two lists.
      Girders.AddRange(vesselPlates.Where(x => x.FunctionType?.Value?.StartsWith(GirderFunctionTypeTag) == true).ToList());

      // all stiffeners and brackets will be concatenated here (not separated by each panel)
      Stiffeners = OcxVesselDataProvider.GetStiffeners(Vessel).Cast<TopologyItem>().Concat(OcxVesselDataProvider.GetEdgeReinforcements(Vessel)).ToList();
      Brackets = OcxVesselDataProvider.GetBrackets(Vessel).Cast<TopologyItem>().ToList();
      Pillars = OcxVesselDataProvider.GetPillars(Vessel).Cast<TopologyItem>().ToList();
      Compartments = OcxVesselDataProvider.GetCompartments(Vessel).Cast<EntityBase>().ToList();
    }

    /// <summary>
    /// Matched as a prefix, so "WEB_FRAME_FWD" also counts as a girder.
    /// </summary>
    public const string GirderFunctionTypeTag = "WEB_FRAME";

    private static string GetFunctionType(Panel panel, TopologyItem item)
    {
      return GetFunctionType(item.FunctionType, panel?.FunctionType);
    }

    private static string GetFunctionType(FunctionType childFunctionType, FunctionType parentFunctionType)
    {
      // Example: child null and parent null gives "Undefined". Child Invalid with parent "DECK"
      // gives "DECK". A defined child with a whitespace value does not fall back to the parent and
      // ends as "Undefined" below.
      var functionType = IsDefined(childFunctionType) ? childFunctionType.Value : parentFunctionType?.Value ?? "Undefined";
      // The result is never null, empty or whitespace.
      return string.IsNullOrWhiteSpace(functionType) ? "Undefined" : functionType;
    }

    private static bool IsDefined(FunctionType functionType)
    {
      // A function type that is present but Invalid (undefined) counts as absent, so the parent's
      // type is used instead.
      return functionType != null && functionType.EnumValue != FunctionTypeEnum.Invalid;
    }
  }
}
