/*
 * Abstract base of the rudder parts, giving each one tightness, function, material references and
 * external geometry references.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public abstract class RudderPart : EntityBase
    {
        public string Tightness { get; set; }
        public string RudderFunction { get; set; }
        public List<RudderMaterialRef> MaterialRef { get; set; }
        public List<RudderExternalGeometryRef> GeometryRef { get; set; }
    }
}
