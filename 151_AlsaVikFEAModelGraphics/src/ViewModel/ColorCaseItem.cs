namespace AlsaVik.FEAModelGraphics.ViewModel
{
    /// <summary>
    /// Unified color-case item combining Load and Environment cases for the color case dropdown.
    /// </summary>
    public class ColorCaseItem
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// Category label, e.g. "Load", "Environment".
        /// </summary>
        public string Category { get; set; }

        public ColorCaseItem(string displayName, string category)
        {
            DisplayName = displayName;
            Category = category;
        }

        public override string ToString() => DisplayName;

        /// <summary>
        /// Equality and hashing use DisplayName only, so a Load case and an Environment case with
        /// the same name count as the same item.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ColorCaseItem other)
                return DisplayName == other.DisplayName;
            return false;
        }

        /// <summary>
        /// A null DisplayName hashes to 0.
        /// </summary>
        public override int GetHashCode() => DisplayName?.GetHashCode() ?? 0;
    }
}
