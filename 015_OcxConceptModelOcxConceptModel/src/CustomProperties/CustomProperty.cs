/*
 * A named property whose value and unit are both kept as strings.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel.CustomProperties
{
    public class CustomProperty : DescriptionBase
    {
        public string Value { get; set; }
        public string Unit { get; set; }
    }
}
