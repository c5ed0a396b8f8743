using System;

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public static class StringToEnumExtensions
    {
        /// <summary>
        /// The enum member named by the text, either as written or in the model's form of a schema
        /// value ("BRACKET: End bracket" is eBRACKET__End_bracket); the default member when none fits.
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct, Enum
        {
            if (Enum.TryParse(value, true, out T member))
            {
                return member;
            }

            var modelName = "e" + value.Replace(": ", "__").Replace(' ', '_');
            return Enum.TryParse(modelName, true, out member) ? member : default;
        }
    }
}
