using OcxConceptModel.OcxConceptModel;

namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    ///  Representation of a 3D geometric representation of a feature, such as surface or plate edge curve.
    /// </summary>
    public class GeometryRepresentationBase : DescriptionBase
    {
        /// <summary>
        /// Reference to the GUID of the 3D geometry. 
        /// This can be the GUID of an curveEdge, a surface, a plate, or a stiffener. 
        /// </summary>
        public string GuidRef { get; set; }
    }
}
