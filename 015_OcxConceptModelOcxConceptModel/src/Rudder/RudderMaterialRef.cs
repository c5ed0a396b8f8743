/*
 * Entity reference to a rudder material with its reference type as text.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderMaterialRef : EntityRefBase
    {
        public string RefType { get; set; }
    }
}
