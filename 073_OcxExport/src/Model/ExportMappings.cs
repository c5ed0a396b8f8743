/*
 * Lookup tables, shared through ExportData, with which one exporter finds OCX objects that another
 * exporter created. The keys are integer or string identifiers from the source model, or stiffener
 * objects.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxExport.Model;

public class ExportMappings
{
    public Dictionary<int, EntityRefBase> MaterialNhToOcxMapping { get; } =
        new Dictionary<int, EntityRefBase>();

    public Dictionary<string, Panel> NhPanelToOcxMapping { get; } =
        new Dictionary<string, Panel>();

    public Dictionary<string, OcxItemPtr> NhRefSurfaceToOcxMapping { get; } =
        new Dictionary<string, OcxItemPtr>();

    /// <summary>
    /// Keyed by the Stiffener object itself, so lookups use its equality, which is reference
    /// equality unless Stiffener overrides Equals.
    /// </summary>
    public Dictionary<GALDALOR.Commons.StructuralModel.Model.Stiffener, bool> StiffenerOppositeOfOriginal
        { get; } = new ();
}
