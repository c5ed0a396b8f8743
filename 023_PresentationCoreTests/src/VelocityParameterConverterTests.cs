/*
 * NUnit cases for VelocityParameterConverter with kilometres per hour as the internal unit,
 * checking display in knots or km/h and the parsing of typed speeds back to km/h through the
 * TestThis helper under invariant culture. The Integer value kind makes both directions yield
 * whole numbers.
 */
using System.Globalization;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils.GlobalParameterEditorConverters;
using NUnit.Framework;
using QuantityTypes;

namespace PresentationCoreTests
{
    public class VelocityParameterConverterTests
    {
        /// <summary>
        /// A knot is 1.852 km/h, so 123 km/h is about 66.4 knots and is expected as 66 [knot]; a
        /// bare 123.0 is taken in the internal unit and gives the same display.
        /// </summary>
        [Test]
        [TestCase("123 km/h", "66 [knot]")]
        [TestCase(123.0, "66 [knot]")]
        public void IntegerConverterShallProperlyConvertAndPresentValues(object input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new VelocityParameterConverter
                {
                    InternalUnit = Velocity.KilometrePerHour,
                    DisplayUnit = Velocity.Knot,
                    ValueKind = ValueKind.Integer
                };

            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenBoundValue(input)

                //then
                .ShallDisplay(expected);
        }

        /// <summary>
        /// With km/h as both units no conversion takes place and 123 is expected to be shown as 123
        /// [km/h].
        /// </summary>
        [Test]
        [TestCase("123 km/h", "123 [km/h]")]
        [TestCase(123.0, "123 [km/h]")]
        public void IntegerConverterShallProperlyPresentValues(object input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new VelocityParameterConverter
                {
                    InternalUnit = Velocity.KilometrePerHour,
                    DisplayUnit = Velocity.KilometrePerHour,
                    ValueKind = ValueKind.Integer
                };

            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenBoundValue(input)

                //then
                .ShallDisplay(expected);
        }

        /// <summary>
        /// Text already in km/h is kept at 123, while a bare 123 or 123 [knot] is read in the
        /// display unit: 123 × 1.852 = 227.796 km/h, expected as 228, so the result is rounded to
        /// the nearest whole number rather than cut.
        /// </summary>
        [Test]
        [TestCase("123 km/h", "123 km/h")]
        [TestCase("123", "228 km/h")]
        [TestCase("123 [knot]", "228 km/h")]
        public void IntegerConverterShallProperlyParseAndConvertUserInput(string input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new VelocityParameterConverter
                {
                    InternalUnit = Velocity.KilometrePerHour,
                    DisplayUnit = Velocity.Knot,
                    ValueKind = ValueKind.Integer,
                    IsDisplayUnitConstant = false
                };
            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenUserEnters(input)

                //then
                .ShallReturnBoundValue(expected);
        }

        /// <summary>
        /// Repeats the cases above with IsDisplayUnitConstant set to true; the expectations are
        /// identical, so the flag is expected not to affect parsing here.
        /// </summary>
        [Test]
        [TestCase("123 km/h", "123 km/h")]
        [TestCase("123", "228 km/h")]
        [TestCase("123 [knot]", "228 km/h")]
        public void IntegerConverterShallProperlyParseAndConvertUserInputWithConstantDisplayUnit(string input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new VelocityParameterConverter
                {
                    InternalUnit = Velocity.KilometrePerHour,
                    DisplayUnit = Velocity.Knot,
                    ValueKind = ValueKind.Integer,
                    IsDisplayUnitConstant = true
                };
            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenUserEnters(input)

                //then
                .ShallReturnBoundValue(expected);
        }
    }
}
