/*
 * Shared base for stiffeners and pillars: orientation rule, inclination, material and section
 * references, and a trace line curve.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel
{
    public class StiffenerBase : TopologyItem
    {
        /// <summary>
        /// Starts as OrientationRule.Undefined until a rule is assigned.
        /// </summary>
        public OrientationRule OrientationRule { get; set; } = OrientationRule.Undefined;
        public Inclination Inclination { get; set; }
        public EntityRefBase MaterialRef { get; set; }
        public SectionRef SectionRef { get; set; }
        public OcxCurve TraceLine { get; set; }
    }
}
