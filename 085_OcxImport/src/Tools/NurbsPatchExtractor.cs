using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.Tools
{
    /// <summary>
    /// The panel model does not support NurbsSurface, as such we need to put each NurbsSurface in its own Panel.
    /// </summary>
    public class NurbsPatchExtractor
    {
        public NurbsPatchExtractor(Vessel vessel)
        {
            Vessel = vessel;
        }

        /// <summary>
        /// The vessel to extract from.
        /// </summary>
        private Vessel Vessel { get; }

        /// <summary>
        /// Extracts Nurbs patch and set it to the vessel
        /// </summary>
        public void Extract()
        {
            // Every NURBS surface becomes its own panel, and the original panels are replaced.
            // Panels without NURBS surfaces, along with their plates and stiffeners, are lost.
            List<Panel> extractedPanels = Vessel.Panels
                .Select(x => x?.UnboundedGeometry)
                .Where(x => x?.NurbsSurface != null)
                .SelectMany(x => x.NurbsSurface)
                .Where(x => x != null)
                .Select(GetPanel)
                .ToList();

            // The list is built in full before assignment, so Vessel.Panels is never read while it
            // is being replaced.
            Vessel.Panels = extractedPanels;
        }

        /// <summary>
        /// The new panel holds only the surface and identifiers, with no plates or stiffening.
        /// </summary>
        private static Panel GetPanel(NurbsSurface x)
        {
            Panel panel = new Panel
            {
                UnboundedGeometry = new UnboundedGeometry
                {
                    NurbsSurface = new List<NurbsSurface> { x }
                },
                Id = GetStringWithPrefix(x.Id),
                Name = GetStringWithPrefix(x.Name),
                GuidRef = GetStringWithPrefix(x.GuidRef),
            };

            return panel;
        }

        private static string GetStringWithPrefix(string s)
        {
            // Example: "P1" becomes "FakePanel_P1". A null input becomes "FakePanel_", so several
            // surfaces can share one identifier.
            return $"FakePanel_{s}";
        }
    }
}
