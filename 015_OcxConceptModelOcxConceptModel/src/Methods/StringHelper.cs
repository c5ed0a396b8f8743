namespace OcxConceptModel.OcxConceptModel.Methods
{
    public static class StringHelper
    {
        /// <summary>
        ///     This method is used in contexts where two Xml Element Attributes can be used equivalently.
        /// </summary>
        public static bool AreValidAndEqual(this string string1, string string2)
        {
            // Both strings must be non-blank, so two nulls or two empty strings are never equal
            // here.
            return AreValid(string1, string2)
                   && string1 == string2;
        }

        public static bool AreValidAndEqualCaseInsensitive(string string1, string string2)
        {
            return AreValid(string1, string2)
                   && AreEqualCaseInsensitive(string1, string2);
        }

        /// <summary>
        /// Also false when either string is blank, so it is not the negation of
        /// AreValidAndEqualCaseInsensitive.
        /// </summary>
        public static bool AreValidAndNotEqualCaseInsensitive(string string1, string string2)
        {
            return AreValid(string1, string2)
                   && !AreEqualCaseInsensitive(string1, string2);
        }
        
        /// <summary>
        ///     Checks if two parameters are both valid strings.
        /// </summary>
        /// <param name="string1">First string to check for validity</param>
        /// <param name="string2">Second string to check for validity</param>
        /// <returns>True if both strings are valid else False.</returns>
        public static bool AreValid(string string1, string string2) => IsValid(string1) && IsValid(string2);

        /// <summary>
        ///     Check if a string is a valid string, i.e non-null that is not whitespace.
        /// </summary>
        /// <param name="string1">The string to check for validity</param>
        /// <returns>True if the string value is valid else False</returns>
        public static bool IsValid(this string string1) => !string.IsNullOrWhiteSpace(string1);

        /// <summary>
        /// Invariant culture makes the result the same regardless of the machine's locale.
        /// </summary>
        private static bool AreEqualCaseInsensitive(string string1, string string2) =>
            string.Equals(string1, string2, System.StringComparison.InvariantCultureIgnoreCase);
    }
}
