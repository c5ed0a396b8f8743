/*
 * Tightness of a panel as an enum value plus free text.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel
{
    public class Tightness
    {
        /// <summary>
        /// Defaults to TightnessType.eUndefined with empty text, so Value starts as an empty string
        /// rather than null.
        /// </summary>
        public Tightness()
        {
            EnumValue = TightnessType.eUndefined;
            Value = string.Empty;
        }

        public Tightness(TightnessType enumValue, string value)
        {
            EnumValue = enumValue;
            Value = value;
        }

        public TightnessType EnumValue { get; set; }
        public string Value { get; set; }
    }
}
