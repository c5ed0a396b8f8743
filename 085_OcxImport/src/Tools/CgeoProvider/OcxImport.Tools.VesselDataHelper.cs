/*
 * Records which panel holds each plate, bracket, pillar, stiffener and edge reinforcement, keyed
 * by an ExternalReference made from the item's GuidRef and Id. It compares keys with
 * ExtRefItemComparer. The constructor builds the map once. HasDuplicatedParentPanel then uses it
 * to report whether an item's panel appears more than once among the vessel's panels.
 */
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxImport.Tools.CgeoProvider
{
  public class VesselDataHelper
  {
    public VesselDataHelper(Vessel ocxVessel)
    {
      OcxVessel = ocxVessel;
      SetMapping();
    }

    private Dictionary<ExternalReference, Panel> ItemToParentPanelMap { get; set; }

    private Vessel OcxVessel { get; }

    /// <summary>
    /// Returns false for a null or unmapped item. A null Panels list makes the Count null, and
    /// "null &gt; 1" is false.
    /// </summary>
    public bool HasDuplicatedParentPanel(ExternalReference item)
    {
      if (item == null)
      {
        return false;
      }

      if (!ItemToParentPanelMap.TryGetValue(item, out var parentPanel))
      {
        return false;
      }

      // The parent panel matches itself, so more than one match is needed. Example: two panels
      // both with Id "P1" give a count of 2, so the result is true.
      return OcxVessel.Panels?.Count(p => p != null && (p.GuidRef == parentPanel?.GuidRef || p.Id == parentPanel?.Id)) > 1;
    }

    private void SetMapping()
    {
      ItemToParentPanelMap = new Dictionary<ExternalReference, Panel>(new ExtRefItemComparer());

      OcxVessel?.Panels?.ForEach(p =>
      {
        // Missing collections become empty lists so the concatenation never meets null; null
        // entries are dropped just below.
        var items = (p.Plates ?? new List<Plate>()).Cast<TopologyItem>()
          .Concat(p.Brackets ?? new List<Bracket>())
          .Concat(p.Pillars ?? new List<Pillar>())
          .Concat(p.StiffenedBy?.Stiffeners ?? new List<Stiffener>())
          .Concat(p.StiffenedBy?.EdgeReinforcements ?? new List<EdgeReinforcement>());

        foreach (var item in items.Where(x => x != null).Select(x =>
        {
          ExternalReference r = new ExternalReference();
          // A GuidRef that does not parse leaves GuidID null, so the comparer can match such keys
          // only by ID.
          r.GuidID = System.Guid.TryParse(x.GuidRef, out var g)?g:null;
          r.ID = x.Id;
          return r;
        }))
        {
          // When an item sits in several panels the first panel is kept, and skipping later keys
          // avoids the exception that Add throws on a duplicate key.
          if (!ItemToParentPanelMap.ContainsKey(item))
          {
            ItemToParentPanelMap.Add(item, p);
          }
        }
      });
    }
  }
}
