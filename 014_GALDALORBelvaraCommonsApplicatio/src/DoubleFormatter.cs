using System;
using System.Globalization;
using System.Linq;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Class used to format double values.
    /// </summary>
    public class DoubleFormatter
    {
        /// <summary>
        /// Initializes a new instance of the DoubleFormatter class.
        /// </summary>
        /// <param name="upperBound">If the value exceeds this upper bound, the scientific notation will be used.</param>
        /// <param name="lowerBound">If the value is below this lower bound, the scientific notation will be used.</param>
        /// <param name="numberOfDigits">Number of digits after the decimal point.</param>
        /// <exception cref="System.ArgumentException"></exception>
        public DoubleFormatter(double? upperBound, double? lowerBound, int? numberOfDigits)
        {
            // Lifted comparisons with null are false, so null bounds skip these checks and leave
            // their properties null.
            if (upperBound <= 0)
            {
                throw new ArgumentException("The upperBound should be greater than 0.");
            }

            if (lowerBound <= 0)
            {
                throw new ArgumentException("The lowerBound should be greater than 0.");
            }

            if (upperBound <= lowerBound)
            {
                throw new ArgumentException("The upperBound should be greater than the lowerBound.");
            }

            if (upperBound.HasValue)
            {
                this.UpperBound = upperBound.Value;
            }

            if (lowerBound.HasValue)
            {
                this.LowerBound = lowerBound.Value;
            }

            if (numberOfDigits.HasValue)
            {
                this.NumberOfDigits = numberOfDigits.Value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the value exceeds this upper bound then the scientific notation will be used.
        /// </summary>
        public double? UpperBound { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the value is below this lower bound then the scientific notation will be used.
        /// </summary>
        public double? LowerBound { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the value after the decimal point will have this number of digits.
        /// </summary>
        public int? NumberOfDigits { get; private set; }

        /// <summary>
        /// Transfers a double to a string.
        /// </summary>
        /// <param name="cultureInfo">The culture info.</param>
        /// <param name="value">The value.</param>
        public string Format(CultureInfo cultureInfo, double value)
        {
            var culture = cultureInfo ?? CultureInfo.InvariantCulture;
            string result;

            // A null bound never selects scientific notation, and zero never does through the
            // lower bound. Example: with upper 1e6 and lower 1e-3, 2e6 and 5e-4 use scientific
            // notation, while 0 and 12.5 do not.
            if (Math.Abs(value) >= this.UpperBound || Math.Abs(value) < this.LowerBound && !value.Equals(0))
            {
                // Use the scientific notation.
                result = this.NumberOfDigits.HasValue ? FormatWithScientificNotation(culture, value, this.NumberOfDigits) : value.ToString("E", culture);
            }
            else
            {
                // Format to the right digits.
                result = this.NumberOfDigits.HasValue ? Format(culture, value, this.NumberOfDigits.Value) : value.ToString(culture);
            }

            return result;
        }

        /// <summary>
        ///  Gets the number of digits.
        /// </summary>
        /// <param name="d">The double to be calculated.</param>
        /// <returns>The number of digits.</returns>
        private static int GetDigitsCount(double d)
        {
            // Counts digit characters only, e.g. 123 and -123 both give 3. A value that prints in
            // exponent form, such as "1E+20", also counts the exponent digits.
            return d.ToString(CultureInfo.InvariantCulture).ToCharArray().Count(char.IsDigit);
        }

        /// <summary>
        /// Defined a new way to format a double.
        /// </summary>
        /// <param name="culture">The information about a particular culture.</param>
        /// <param name="value">The specified value in type double.</param>
        /// <param name="numberOfDigits">The number of the digits.</param>
        /// <returns>The formatted text of the double.</returns>
        private static string Format(CultureInfo culture, double value, int numberOfDigits)
        {
            var framentalLength = GetDigitsCount(Math.Truncate(value));
            var numOfDigitsAfterPoint = 0;

            if (framentalLength < numberOfDigits)
            {
                // numberOfDigits acts as a total of significant digits. Example with 4: 12.3456
                // gives 2 decimals, "12.35"; 0.123456 gives 4 decimals, "0.1235", because the
                // leading "0" is not significant; 12345.6 gives "12346". Math.Round accepts at
                // most 15 decimals.
                numOfDigitsAfterPoint = Math.Abs(Math.Truncate(value)) < 1e-8 ? numberOfDigits - framentalLength + 1 : numberOfDigits - framentalLength;
            }

            var result = Math.Round(value, numOfDigitsAfterPoint).ToString(culture);

            // Check if the value is negative zero then modify it to zero.
            if (result == "-0")
            {
                result = "0";
            }

            return result;
        }

        /// <summary>
        /// Defined a new way to formate a double by using scientific notation.
        /// </summary>
        /// <param name="culture">The information about a particular culture.</param>
        /// <param name="value">The specified value in type double.</param>
        /// <param name="numberOfDigits">The number of the digits.</param>
        /// <returns>The formatted text of the double.</returns>
        private static string FormatWithScientificNotation(CultureInfo culture, double value, int? numberOfDigits)
        {
            // The format example for the scientific notation is "0.####E+00".
            var digitsAfterDecimalPoint = numberOfDigits.Value - 1;
            // Example: numberOfDigits 4 gives "0.###E+00", and 15000 prints as "1.5E+04". A
            // numberOfDigits below 1 makes the string constructor throw.
            var format = "0." + new string('#', digitsAfterDecimalPoint) + "E+00";
            var result = value.ToString(format, culture);

            // Check if this value is zero.
            if (string.Compare(result, "0E+00", StringComparison.OrdinalIgnoreCase) == 0)
            {
                result = "0";
            }

            return result;
        }
    }
}
