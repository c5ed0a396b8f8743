/*
 * Rudder material lists: plain materials, cast materials, and forged materials, which also use the
 * CastedMaterial type.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderMaterials : DescriptionBase
    {
        public List<Material> Material { get; set; }
        public List<CastedMaterial> CastedMaterial { get; set; }
        public List<CastedMaterial> ForgedMaterial { get; set; }
    }
}
