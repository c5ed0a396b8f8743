/*
 * Turns panel and plate limits that refer to a curve by pointer into limits that hold the curve
 * object itself. Resolve first gathers every curve already held inline as a free edge curve by any
 * panel or plate limit in the vessel. It then visits each panel and pools the panel's own limits
 * with those of its plates. Each pointer to a curve in that pool is replaced by a matching inline
 * curve, taking one from the same panel first and otherwise searching the whole vessel. Pointers
 * with no match are left as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

namespace OcxReader300.Tools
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
            // Built once before the loop so that a panel can resolve a pointer to a curve that is
            // defined only on another panel.
            var allCurves = Vessel?.Panels?.SelectMany(GetCurvesOnPanel)?.ToList()
                            ?? new List<OcxCurve>();
            Vessel?.Panels?.ForEach(panel =>
            {
                var panelCurves = GetCurvesOnPanel(panel);
                var limits = panel?.LimitedBy?.LimitingObjects
                        ?? new List<LimitingObject>()
                    ;
                var plateLimits = panel?.Plates?.SelectMany(pl => pl?.LimitedBy?.LimitingObjects
                                                                  ?? new List<LimitingObject>()) ??
                                  new List<LimitingObject>();
                var limitsList = limits.Concat(plateLimits).ToList();
                ReplaceReferences(limitsList, panelCurves, allCurves);
            });
        }

        private List<OcxCurve> GetCurvesOnPanel(Panel panel)
        {
            return GetOcxCurves(panel, p => p?.LimitedBy?.LimitingObjects
                                      ?? new List<LimitingObject>())
                .Concat(GetOcxCurves(panel, p => p?.Plates?.SelectMany(pl => pl?.LimitedBy?.LimitingObjects
                                                                             ?? new List<LimitingObject>())?.ToList()
                                               ?? new List<LimitingObject>()))
                .ToList();
        }

        private static void ReplaceReferences(IEnumerable<LimitingObject> limits, IReadOnlyCollection<OcxCurve> panelCurves, IReadOnlyCollection<OcxCurve> allCurves)
        {
            limits.Where(IsFreeEdgeCurveRef)
                .ToList()
                .ForEach(limit =>
                {
                    // Curves on the same panel win over curves elsewhere; IsPointerTo decides
                    // whether a curve is the target.
                    var redirectedCurve = panelCurves?.FirstOrDefault(c => limit.OcxItemPtr.IsPointerTo(c))
                                          ??
                                          allCurves.FirstOrDefault(c => limit.OcxItemPtr.IsPointerTo(c));
                    if (redirectedCurve == null) return;
                    // After the switch, IsFreeEdgeCurveRef no longer selects this limit, and
                    // GetOcxCurves would count it as an inline curve.
                    limit.ItemType = EnumLimitingObjectType.FreeEdgeCurve3D;
                    limit.OcxItemPtr = null;
                    limit.FreeEdgeCurve3D = redirectedCurve;
                }); 
        }

        private static bool IsFreeEdgeCurveRef(LimitingObject limit)
        {
            // Only pointer limits whose RefType is OcxCurve qualify; pointers to any other kind of
            // item are left alone.
            return limit.ItemType == EnumLimitingObjectType.OcxItemPtr
                   && limit.OcxItemPtr.RefType == RefType.OcxCurve;
        }

        /// <summary>
        /// limitSelector chooses which limits to scan; if it returns null, the result is an empty
        /// sequence.
        /// </summary>
        private IEnumerable<OcxCurve> GetOcxCurves(Panel panel, Func<Panel,List<LimitingObject>> limitSelector)
        {
            return limitSelector.Invoke(panel)?
                       .Where(l => l.ItemType == EnumLimitingObjectType.FreeEdgeCurve3D)
                       .Select(l => l.FreeEdgeCurve3D)
                   ?? new List<OcxCurve>();
        }
    }
}
