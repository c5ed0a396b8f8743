/*
 * Replaces limiting objects that only point at a free edge curve with the curve object itself,
 * across every panel of a vessel. Resolve first gathers every curve already held inline by any
 * panel's or plate's limits. It then walks the panels one by one and looks up each pointer, first
 * among that panel's own curves and then among all gathered curves. A matched limit is rewritten
 * in place to hold the curve, and a limit with no match is left as it was.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods
{
    public class EdgeCurveRefResolver
    {
        public EdgeCurveRefResolver(Vessel vessel)
        {
            Vessel = vessel;
        }

        private Vessel Vessel { get; }

        public void Resolve()
        {
            // A null vessel or panel list gives an empty list, and the ForEach below then does not
            // run at all.
            var allCurves = Vessel?.Panels?.SelectMany(GetCurvesOnPanel)
                                  .ToList() ?? new List<OcxCurve>();
            Vessel?.Panels?.ForEach(panel =>
                                    {
                                        // The panel's own curves are searched first, so a pointer
                                        // resolves to a local curve even when a curve on another
                                        // panel also matches it.
                                        var panelCurves = GetCurvesOnPanel(panel);
                                        var plateEdgeCurves = panel?.LimitedBy?.LimitingObjects
                                                               ?? new List<LimitingObject>();
                                        // Plate limits are flattened into one list, and null
                                        // plates or null limit lists add nothing.
                                        var plateLimits = panel?.Plates?
                                                                .SelectMany(pl => pl?.LimitedBy?.LimitingObjects
                                                                                   ?? new List<LimitingObject>())
                                                                .ToList() ?? new List<LimitingObject>();
                                        ReplaceReferences(plateEdgeCurves.Concat(plateLimits)
                                                                         .ToList(), panelCurves, allCurves);
                                    });
        }

        private List<OcxCurve> GetCurvesOnPanel(Panel panel)
        {
            // Panel limits come before plate limits, which sets the order FirstOrDefault sees when
            // several curves match one pointer.
            var curvesOnPanel = GetOcxCurves(panel, p => p?.LimitedBy?.LimitingObjects
                                                      ?? new List<LimitingObject>())
                               .Concat(GetOcxCurves(panel, p => p?.Plates?
                                                                 .SelectMany(pl => pl?.LimitedBy?.LimitingObjects
                                                                                    ?? new List<LimitingObject>())
                                                                 .ToList() ?? new List<LimitingObject>()));
            return curvesOnPanel.ToList();
        }

        private static void ReplaceReferences(IEnumerable<LimitingObject> limits,
                                              IReadOnlyCollection<OcxCurve> panelCurves,
                                              IReadOnlyCollection<OcxCurve> allCurves)
        {
            // ToList fixes the filtered set before the loop changes ItemType, and ItemType is what
            // the filter tests.
            limits.Where(IsFreeEdgeCurveRef)
                  .ToList()
                  .ForEach(limit =>
                           {
                               var curve = panelCurves?.FirstOrDefault(c => limit.OcxItemPtr.IsPointerTo(c))
                                           ?? allCurves.FirstOrDefault(c => limit.OcxItemPtr.IsPointerTo(c));

                               if (curve is null)
                               {
                                   return;
                               }

                               // Setting the type to FreeEdgeCurve3D and clearing the pointer
                               // together keep the limit consistent. The limit is then skipped by
                               // IsFreeEdgeCurveRef and counted by GetOcxCurves on a later Resolve
                               // call.
                               limit.ItemType           = EnumLimitingObjectType.FreeEdgeCurve3D;
                               limit.OcxItemPtr         = null;
                               limit.FreeEdgeCurve3D    = curve;
                           });
        }

        private static bool IsFreeEdgeCurveRef(LimitingObject limit)
        {
            // Only pointer-type limits whose target is a free edge curve qualify, and pointers to
            // other item kinds are left alone.
            return limit.ItemType == EnumLimitingObjectType.OcxItemPtr
                   && limit.OcxItemPtr.RefType        == RefType.eocx_FreeEdgeCurve3D;
        }

        private IEnumerable<OcxCurve> GetOcxCurves(Panel panel,
                                                   System.Func<Panel, List<LimitingObject>> limitSelector)
        {
            // Only limits that already hold an inline curve contribute, and pointer limits are
            // skipped here.
            var curves = limitSelector(panel)
                         ?.Where(l => l.ItemType == EnumLimitingObjectType.FreeEdgeCurve3D)
                          .Select(l => l.FreeEdgeCurve3D);

            return curves ?? new List<OcxCurve>();
        }
    }
}
