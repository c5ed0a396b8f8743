using System.Linq;

namespace OcxImport.Tools
{
    /// <summary>
    /// This class represents a single entry in the validation result table, which is used to compare the number of XML-defined elements, imported elements, and validated elements for a specific element type in an OCX file.
    /// </summary>
	public class ValidationResultEntry
    {
        /// <summary>
        /// Column widths 22, 11, 8 and 9 match the header labels, so a longer element type name or
        /// count pushes the column separators out of line.
        /// </summary>
        private const string StringFormat = " {0,-22} | {1,-11} | {2,-8} | {3,-9} |";
        /// <summary>
        /// Sixty-two dashes span one formatted row: four padded columns plus separators and spaces.
        /// </summary>
        private const int BorderLength = 62;

        public ValidationResultEntry(string elementType, int xmlDefinedElementCount, int importedElementCount, int validatedElementCount)
        {
            ElementType = elementType;
            XmlDefinedElementCount = xmlDefinedElementCount;
            ImportedElementCount = importedElementCount;
            ValidatedElementCount = validatedElementCount;
        }

        private string ElementType { get; }

        private int XmlDefinedElementCount { get; }

        private int ImportedElementCount { get; }

        private int ValidatedElementCount { get; }

        public string ToFormattedString()
        {
            return string.Format(StringFormat + "\n",
                ElementType,
                XmlDefinedElementCount,
                ImportedElementCount,
                ValidatedElementCount);
        }

        /// <summary>
        /// Returns the border, column titles and a second border, each ending in a newline, to be
        /// placed before the rows from ToFormattedString.
        /// </summary>
        public static string GetHeader()
        {
            return GetBorder() + "\n" +
                   string.Format(StringFormat + "\n", "El. Type", "Xml Defined", "Imported", "Validated") +
                   GetBorder() + "\n";
        }

        private static string GetBorder()
        {
            return Enumerable.Repeat("-", BorderLength).Aggregate((x, y) => x + y);
        }
    }
}
