/*
 * Tests a converter that binds Brix library lengths while taking its internal and display units
 * from QuantityTypes, covering both display formatting and the parsing of user entries. Bound
 * values are built as Brix lengths by multiplying a unit. Parsed internal values are converted
 * back to centimetres and compared as text.
 */
using QuantityTypes;
using System.Globalization;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils.GlobalParameterEditorConverters;
using NUnit.Framework;
using PresentationCoreTests.TestTools;
using Length = GALDALOR.Brix.Units.Length;

namespace PresentationCoreTests;

public class BrixQuantityParameterConverterTests
{
    [Test]
    [TestCase(123.0, "123 [mm]")]
    public void IntegerConverterShallProperlyPresentValues(double input, object expected)
    {
        CultureInfo awaited = CultureInfo.InvariantCulture;
        var checkee = new BrixLengthQuantityParameterConverter
        {
            InternalUnit = QuantityTypes.Length.Millimetre,
            DisplayUnit = QuantityTypes.Length.Millimetre,
            ValueKind = ValueKind.INT
        };

        var boundValue = (Length)Length.Millimeter.Multiply(input);
        TestThis
            .Converter(checkee)
            .WithCulture(awaited)
            .WhenBoundValue(boundValue)
            .ShallDisplay(expected);
    }

    /// <summary>
    /// 120 cm is 1.2 m. 128 cm is 1.28 m, which one decimal place shows as 1.3.
    /// </summary>
    [Test]
    [TestCase(120, "1.2 [m]")]
    [TestCase(128.0, "1.3 [m]")]
    public void ConverterShallProperlyConvertAndPresentValues(double input, object expected)
    {
        CultureInfo awaited = CultureInfo.InvariantCulture;
        var checkee = new BrixLengthQuantityParameterConverter
        {
            InternalUnit = QuantityTypes.Length.Metre,
            DisplayUnit = QuantityTypes.Length.Metre,
            ValueKind = ValueKind.REAL,
            RealDecimalPlaces = 1
        };

        var boundValue = (Length)Length.Centimeter.Multiply(input);
        TestThis
            .Converter(checkee)
            .WithCulture(awaited)
            .WhenBoundValue(boundValue)
            .ShallDisplay(expected);
    }

    /// <summary>
    /// The expected values show that entries are rounded to two decimals of the metre display unit
    /// before being stored. For example, 123 mm is 0.123 m, kept as 0.12 m and read back as 12 cm.
    /// Likewise, 125.888 mm gives 0.13 m, which is 13 cm. A bare 123 is taken as metres, giving
    /// 12300 cm.
    /// </summary>
    [Test]
    [TestCase("1.23 m", "123 cm")]
    [TestCase("123", "12300 cm")]
    [TestCase("123 [mm]", "12 cm")]
    [TestCase("125.888 [mm]", "13 cm")]
    public void IntegerConverterShallProperlyParseUserInput(string input, object expected)
    {
        CultureInfo awaited = CultureInfo.InvariantCulture;
        var checkee = new BrixLengthQuantityParameterConverter
        {
            InternalUnit = QuantityTypes.Length.Millimetre,
            DisplayUnit = QuantityTypes.Length.Metre,
            ValueKind = ValueKind.REAL,
            RealDecimalPlaces = 2
        };

        var convertedValue = ((Length)TestThis
            .Converter(checkee)
            .WithCulture(awaited)
            .WhenUserEnters(input)
            .GetParsedInternalValue()).ConvertTo(Length.Centimeter);
        var result = convertedValue.ToString(awaited) + " cm";
        Assert.AreEqual(expected, result);
    }
}
