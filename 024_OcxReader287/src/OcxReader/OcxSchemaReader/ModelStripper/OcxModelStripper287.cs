/*
 * Removes geometry and topology detail from a loaded OCX document and writes the reduced document
 * to a file. The constructor takes the schema root and vessel list from the factory's document
 * container. SaveStripped runs Strip, which edits that in-memory document, and then saves it.
 * Strip first drops class-level hole shapes and vessel reference surfaces. It then collects
 * panels, their ComposedOf groups, plates, brackets, stiffeners, pillars and edge reinforcements,
 * and removes selected child elements from each.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxReader287;
using System.Linq;
using System.Xml.Linq;

namespace OcxReader.OcxSchemaReader.ModelStripper
{
    public class OcxModelStripper287 : IOcxModelStripper
    {
        public OcxModelStripper287(IOcxReaderFactory factory)
        {
            // When the factory is not an OcxSchemaReaderFactory287, the cast yields null, so
            // DexXmlDocument and Vessels are both null.
            DexXmlDocument = (factory as OcxSchemaReaderFactory287)?.DexDocumentContainer.DexXmlDocument;
            // Only the first ocxXML root element is used; its Vessel children become the list the
            // stripping works on.
            Vessels = DexXmlDocument?.ocxXML?.First?.Vessel?.Cast<Vessel_T>().ToList();
        }

        private OCX_Schema2 DexXmlDocument { get; }

        private List<Vessel_T> Vessels { get; }

        public void SaveStripped(string outputFilePath)
        {
            // Strip changes the same document object that is then saved, so any later use of the
            // container sees the stripped model.
            Strip();
            DexXmlDocument.SaveToFile(outputFilePath, true);
        }

        private void Strip()
        {
            // With no vessel list nothing is removed, but SaveStripped still goes on to save the
            // document.
            if (Vessels == null)
                return;

            // Hole shape catalogues are removed from every class catalogue under the first root
            // element.
            DexXmlDocument.ocxXML?.First?.ClassCatalogue?.Cast<ClassCatalogue_T>()
                .ToList().ForEach(c => c.HoleShapeCatalogue.Remove());
            Vessels.ForEach(v => v.ReferenceSurfaces?.Remove());

            var panels = GetOcxPanels();
            panels.ForEach(p =>
            {
                p.LimitedBy.Remove();
                p.UnboundedGeometry.Remove();
                p.OuterContour.Remove();
                p.SplitBy.Remove();
                p.CutBy.Remove();
            });

            // ComposedOf groups are gathered from the panels and then drive the plate, bracket and
            // pillar lookups, so this must come before those three calls.
            var composedOfs = GetComposedOf(panels);

            var plates = GetOcxPlates(composedOfs);
            plates.ForEach(p =>
            {
                p.LimitedBy.Remove();
                p.UnboundedGeometry.Remove();
                p.OuterContour.Remove();
                p.InnerContour.Remove();
                p.CutBy.Remove();
            });

            // Brackets are needed by both the stiffener and edge reinforcement lookups, because
            // those also search bracket StiffenedBy groups.
            var brackets = GetOcxBrackets(composedOfs);
            brackets?.ForEach(b =>
            {
                b.UnboundedGeometry.Remove();
                b.OuterContour.Remove();
                b.InnerContour.Remove();
                b.CutBy.Remove();
                b.LimitedBy.Remove();
            });

            // Stiffeners lose their limits, trace line, inclination, connection data, cuts, end
            // cuts, contours, every 3D curve element and penetrations.
            var stiffeners = GetOcxStiffeners(panels, brackets);
            if (stiffeners != null)
                stiffeners.ForEach(s =>
                {
                    s.LimitedBy.Remove();
                    s.TraceLine.Remove();
                    s.Inclination.Remove();
                    s.ConnectionConfiguration.Remove();
                    s.CutBy.Remove();
                    s.EndCutEnd1.Remove();
                    s.EndCutEnd2.Remove();
                    s.WebContour.Remove();
                    s.FlangeContour.Remove();
                    //GeometryGroup
                    s.Circle3D.Remove();
                    s.CircumArc3D.Remove();
                    s.CircumCircle3D.Remove();
                    s.CompositeCurve3D.Remove();
                    s.Ellipse3D.Remove();
                    s.PolyLine3D.Remove();
                    s.NURBS3D.Remove();
                    s.Line3D.Remove();
                    s.Penetration.Remove();
                });

            var pillars = GetOcxPillars(composedOfs);
            if (pillars != null)
                pillars.ForEach(s =>
                {
                    s.LimitedBy.Remove();
                    s.TraceLine.Remove();
                    s.Inclination.Remove();
                    s.ConnectionConfiguration.Remove();
                    s.CutBy.Remove();
                    s.Penetration.Remove();
                });

            // Edge reinforcements keep everything except their inclination and trace line.
            var edgReinforcements = GetOcxEdgeReinforcements(panels, brackets);
            if (edgReinforcements != null)
                edgReinforcements.ForEach(e =>
                {
                    e.Inclination.Remove();
                    e.TraceLine.Remove();
                });
        }

        private List<Panel_T> GetOcxPanels()
        {
            // Flattens the panels of every vessel into a single list.
            return Vessels
                .SelectMany(x => x.Panel.Cast<Panel_T>())
                .ToList();
        }

        private static List<Stiffener_T> GetOcxStiffeners(IEnumerable<Panel_T> panels, IEnumerable<Bracket_T> brackets)
        {
            // Stiffeners from panel StiffenedBy groups come first, followed by those from bracket
            // StiffenedBy groups.
            var stiffeners = panels.SelectMany(x => x.StiffenedBy.Cast<StiffenedBy_T>())
                .SelectMany(x => x.Stiffener.Cast<Stiffener_T>())
                .ToList();
            stiffeners.AddRange(brackets.SelectMany(x => x.StiffenedBy.Cast<StiffenedBy_T>())
                .SelectMany(x => x.Stiffener.Cast<Stiffener_T>()));

            return stiffeners;
        }
        private static List<EdgeReinforcement_T> GetOcxEdgeReinforcements(IEnumerable<Panel_T> panels, IEnumerable<Bracket_T> brackets)
        {
            // Uses the same panel-then-bracket StiffenedBy path as the stiffener lookup, but
            // collects EdgeReinforcement children.
            var edgReinforcements = panels.SelectMany(x => x.StiffenedBy.Cast<StiffenedBy_T>())
                .SelectMany(x => x.EdgeReinforcement.Cast<EdgeReinforcement_T>())
                .ToList();
            edgReinforcements.AddRange(brackets.SelectMany(x => x.StiffenedBy.Cast<StiffenedBy_T>())
                .SelectMany(x => x.EdgeReinforcement.Cast<EdgeReinforcement_T>()));

            return edgReinforcements;
        }

        private List<Bracket_T> GetOcxBrackets(IEnumerable<ComposedOf_T> composedOf)
        {
            var brackets = composedOf.SelectMany(x => x.Bracket.Cast<Bracket_T>())
                .ToList();
            // Brackets held directly by a vessel are appended after the brackets found inside
            // panel ComposedOf groups.
            brackets.AddRange(Vessels.SelectMany(x => x.Bracket.Cast<Bracket_T>()));
            return brackets;
        }

        private List<Pillar_T> GetOcxPillars(IEnumerable<ComposedOf_T> composedOf)
        {
            var pillars = composedOf.SelectMany(x => x.Pillar.Cast<Pillar_T>())
                .ToList();
            // Pillars held directly by a vessel are appended after the pillars found inside panel
            // ComposedOf groups.
            pillars.AddRange(Vessels.SelectMany(x => x.Pillar.Cast<Pillar_T>()));
            return pillars;
        }
        private static List<ComposedOf_T> GetComposedOf(IEnumerable<Panel_T> panels)
        {
            return panels
                .SelectMany(x => x.ComposedOf.Cast<ComposedOf_T>()).ToList();
        }

        private List<Plate_T> GetOcxPlates(IEnumerable<ComposedOf_T> composedOf)
        {
            var plates = composedOf.SelectMany(x => x.Plate.Cast<Plate_T>())
                .ToList();
            // Plates held directly by a vessel are appended after the plates found inside panel
            // ComposedOf groups.
            plates.AddRange(Vessels.SelectMany(x => x.Plate.Cast<Plate_T>()));

            return plates;
        }

    }
}
