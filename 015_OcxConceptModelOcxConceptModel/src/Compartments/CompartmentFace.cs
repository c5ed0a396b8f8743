using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    /// <summary>
    /// Compartment face given as an unbounded surface plus trimming boundary curves.
    /// </summary>
    public class CompartmentFace
    {
        /// <summary>
        /// Defines the compartment's surface form in unclosed geometry.
        /// </summary>
        public UnboundedGeometry Surface { get; set; }

        /// <summary>
        /// Defines the shell expansion curve of the compartment face use the lines representations as well as the ellipse and surface curve.
        /// </summary>
        public List<OcxCurve> FaceBoundaryCurve { get; set; }
    }
}
