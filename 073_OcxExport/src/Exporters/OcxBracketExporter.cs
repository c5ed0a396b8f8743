/*
 * Builds the OCX bracket concept from a structural panel. The panel's unbounded geometry, the
 * plate material and the outer contour are each produced by their own exporter, which the factory
 * creates. The plate material and the contour come from one plate, the first plate of the panel's
 * first plate group, so that plate must exist before either of those two steps runs.
 */
using System;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Exporters.GeometryExporters;
using OcxExport.Model;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;
using Bracket = OcxConceptModel.OcxConceptModel.Bracket;

namespace OcxExport.Exporters;

public class OcxBracketExporter : OcxExporterBase<Panel, Bracket>
{
    public OcxBracketExporter(ExportData input)
        : base(input) { }

    protected override Bracket Export(Panel bracket)
    {
        // The object type "bracket" maps to the id category "bracket", so brackets get the ids
        // "bracket_1", "bracket_2" and so on. A panel name that repeats gets a numeric suffix from
        // IdProvider.GetName.
        var ocxBracket = GetOcxConcept<Bracket>(bracket.Name, "bracket");

        var unboundedGeometryExporter = ExporterFactory.Create<OcxUnboundedGeometryExporter>();
        ocxBracket.UnboundedGeometry = ExportItem<WorkspaceObject, UnboundedGeometry>(
            bracket,
            unboundedGeometryExporter.ExportFunc
        );

        // Every step of the chain is null-conditional, so a missing or empty PlateGroups or Plates
        // list yields null here. That null then ends the export with the exception below.
        Plate plate = bracket
            .PlateGroups?.FirstOrDefault()
            ?.Plates?.FirstOrDefault();
        if (plate == null)
            throw new InvalidOperationException("Bracket plate not found.");

        var plateMaterialExporter = ExporterFactory.Create<OcxPlateMaterialExporter>();
        ocxBracket.PlateMaterial = ExportItem<GALDALOR.Commons.StructuralModel.Model.Plate, PlateMaterial>(
            plate,
            plateMaterialExporter.ExportFunc
        );

        var outerContourExporter = ExporterFactory.Create<OcxOuterContourExporter>();
        // The outer contour exporter takes a CompositeConcept, so the plate is passed in as that
        // type.
        ocxBracket.OuterContour = ExportItem<GALDALOR.Commons.Plugin.Service.Model.CompositeConcept, System.Collections.Generic.List<OcxCurve>>(
            plate,
            outerContourExporter.ExportFunc
        );

        return ocxBracket;
    }
}
