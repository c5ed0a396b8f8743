/*
 * Link to external geometry by reference text and format name.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderExternalGeometryRef
    {
        public string ExternalRef { get; set; }
        public string GeometryFormat { get; set; }
    }
}
