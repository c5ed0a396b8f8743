/*
 * NUnit cases that pin how LengthParameterConverter shows a bound length and reads typed text
 * back, always under invariant culture. Each case builds a converter with internal and display
 * units, a value kind and sometimes decimal places or IsDisplayUnitConstant, then hands it to the
 * TestThis fluent helper. WhenBoundValue followed by ShallDisplay runs Convert, and WhenUserEnters
 * followed by ShallReturnBoundValue runs ConvertBack. Expected display strings carry a bracketed
 * unit that the helper appends from the editor state, while expected parsed values are compared as
 * text.
 */
using System.Globalization;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils.GlobalParameterEditorConverters;
using NUnit.Framework;
using QuantityTypes;

namespace PresentationCoreTests
{
    public class LengthParameterConverterTests
    {
        /// <summary>
        /// Both a quantity string and a bare double are accepted as bound values; with millimetre
        /// as both units the number 123 is expected to be shown unchanged as 123 [mm].
        /// </summary>
        [Test]
        [TestCase("123 mm", "123 [mm]")]
        [TestCase(123.0, "123 [mm]")]
        public void IntegerConverterShallProperlyPresentValues(object input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Millimetre,
                    DisplayUnit = Length.Millimetre,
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
        /// With metre as both units, the bound text 12000 mm is expected to be converted to 12 [m],
        /// while a bare 123.0 is taken as metres and shown as 123 [m].
        /// </summary>
        [Test]
        [TestCase("12000 mm", "12 [m]")]
        [TestCase(123.0, "123 [m]")]
        public void IntegerConverterShallProperlyConvertAndPresentValues(object input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Metre,
                    DisplayUnit = Length.Metre,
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
        /// Parsing is expected to accept a unit suffix with or without brackets and to give a bare
        /// number the display unit, so all three entries become 123 mm when compared through
        /// ToString.
        /// </summary>
        [Test]
        [TestCase("123 mm", "123 mm")]
        [TestCase("123", "123 mm")]
        [TestCase("123 [mm]", "123 mm")]
        public void IntegerConverterShallProperlyParseUserInput(string input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Millimetre,
                    DisplayUnit = Length.Millimetre,
                    ValueKind = ValueKind.Integer
                };
            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenUserEnters(input)

                //then
                .ShallReturnBoundValue(expected);
        }

        /// <summary>
        /// Entries in millimetres are expected to be converted to metres and reduced to a whole
        /// number: 12000 mm gives 12 m, while 123 mm is 0.123 m and is expected as 0 m. Bracketed
        /// and plain unit suffixes give the same result.
        /// </summary>
        [Test]
        [TestCase("12000 mm", "12 m")]
        [TestCase("123", "123 m")]
        [TestCase("123 [mm]", "0 m")]
        [TestCase("123 mm", "0 m")]
        public void IntegerConverterShallProperlyParseAndConvertUserInput(string input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Metre,
                    DisplayUnit = Length.Metre,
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
        /// Same inputs and expectations as the case above but with IsDisplayUnitConstant set to
        /// true, so the flag is expected not to change these results.
        /// </summary>
        [Test]
        [TestCase("12000 mm", "12 m")]
        [TestCase("123", "123 m")]
        [TestCase("123 [mm]", "0 m")]
        [TestCase("123 mm", "0 m")]
        public void IntegerConverterShallProperlyParseAndConvertUserInputWitHConstantDisplayUnit(string input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Metre,
                    DisplayUnit = Length.Metre,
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

        /// <summary>
        /// Real values are shown with RealDecimalPlaces digits: 1200 mm is 1.2 m and is expected as
        /// 1.200 [m] with three places, padded with zeros.
        /// </summary>
        [Test]
        [TestCase("1200 mm", "1.200 [m]")]
        [TestCase(123.100, "123.100 [m]")]
        public void RealConverterShallProperlyConvertAndPresentValues(object input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Metre,
                    DisplayUnit = Length.Metre,
                    ValueKind = ValueKind.Real,
                    RealDecimalPlaces = 3
                };

            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenBoundValue(input)

                //then
                .ShallDisplay(expected);
        }

        /// <summary>
        /// Same kind of inputs with two decimal places: 1.2 m is expected as 1.20 [m] and 123.100
        /// as 123.10 [m].
        /// </summary>
        [Test]
        [TestCase("1200 mm", "1.20 [m]")]
        [TestCase(123.100, "123.10 [m]")]
        public void RealConverterShallProperlyConvertAndPresentValuesWithDefaulDecimalPlaces(object input, object expected)
        {
            //given
            var culture = CultureInfo.InvariantCulture;
            var converter = new LengthParameterConverter
                {
                    InternalUnit = Length.Metre,
                    DisplayUnit = Length.Metre,
                    ValueKind = ValueKind.Real,
                    RealDecimalPlaces = 2
                };

            PresentationCoreTests.TestTools.TestThis.Converter(converter)
                .WithCulture(culture)

                //when
                .WhenBoundValue(input)

                //then
                .ShallDisplay(expected);
        }
    }
}
