/*
 * Helpers that map modifier keys and rectangle modes to selection rules and pass hit models to the
 * view's selection manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics;

public static class SelectionUtils
{
    public static SelectionModifier GetModifier(ModifierKeys modifiers)
    {
        // Only a single exact modifier matches, so Control together with Shift falls back to Set.
        return modifiers switch
        {
            ModifierKeys.Alt => SelectionModifier.Subtract,
            ModifierKeys.Control => SelectionModifier.Toggle,
            ModifierKeys.Shift => SelectionModifier.Add,
            _ => SelectionModifier.Set
        };
    }

    public static void HandleHits(IVisualizationView sender, IEnumerable<HitTestResult> hits, SelectionModifier modifier)
    {
        // hit can also include non-ISelectionHosts so resolve selectable objects
        var entities = hits.Select(hit => ResolveSelectable(hit.Model)).Distinct().ToArray();
        sender.SelectionManager.Select(entities, modifier);
    }

    private static Model ResolveSelectable(Model model)
    {
        // Walks from the model up through its parents and returns the first ISelectionHost, the
        // model itself included; if none is found, the hit model is returned.
        for (var current = model; current != null; current = current.Parent)
        {
            if (current is ISelectionHost)
            {
                return current;
            }
        }

        return model;
    }

    public static RectangleHitMode GetHitMode(RectangleSelectionMode mode, OBBEBEX.One.Geometry.Point start, OBBEBEX.One.Geometry.Point end)
    {
        // Automatic gives Enclosed for left-to-right drags and Partial for right-to-left drags,
        // such as start X 100 and end X 40; any other mode throws.
        return mode switch
        {
            RectangleSelectionMode.Partial => RectangleHitMode.Partial,
            RectangleSelectionMode.Enclosed => RectangleHitMode.Enclosed,
            RectangleSelectionMode.Automatic => start.X <= end.X ? RectangleHitMode.Enclosed : RectangleHitMode.Partial,
            _ => throw new InvalidOperationException()
        };
    }
}
