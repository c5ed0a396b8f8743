/*
 * NUnit tests drive an AreaParameterConverter both ways through the TestThis fluent helper: bound
 * values to display text, and user entries back to bound values. Each converter uses square metres
 * with invariant culture, so the decimal point is the same on any machine locale.
 */
using QuantityTypes;
using System.Globalization;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils.GlobalParameterEditorConverters;
using NUnit.Framework;
using PresentationCoreTests.TestTools;

namespace PresentationCoreTests;

public class AreaParameterConverterTests
{
    /// <summary>
    /// The km^2 case shows that display converts to square metres without applying MaxValue:
    /// 0.000180 km^2 is 180 m^2, above the 150 limit, yet it shows as 180.00.
    /// </summary>
    [Test]
    [TestCase("123 m^2", "123.00 [m^2]")]
    [TestCase(123.0, "123.00 [m^2]")]
    [TestCase("0.000180 km^2", "180.00 [m^2]")]
    public void RealConverterShallProperlyPresentAndConvertValues(
        object input,
        object expected)
    {
        CultureInfo awaited = CultureInfo.InvariantCulture;
        var checkee = new AreaParameterConverter
        {
            InternalUnit = Area.SquareMetre,
            DisplayUnit = Area.SquareMetre,
            ValueKind = ValueKind.REAL,
            RealDecimalPlaces = 2,
            MaxValue = 150.0
        };

        TestThis
            .Converter(checkee)
            .WithCulture(awaited)
            .WhenBoundValue(input)
            .ShallDisplay(expected);

    }

    /// <summary>
    /// Parsing treats a bare number as square metres and accepts bracketed units. It rounds to zero
    /// decimals away from zero, so 134.67 becomes 135. It clamps to MaxValue, so 0.000180 km^2 (180
    /// m^2) returns 150.
    /// </summary>
    [Test]
    [TestCase("123 m^2", "123 m^2")]
    [TestCase("134.67", "135 m^2")]
    [TestCase("123 [m^2]", "123 m^2")]
    [TestCase("0.000180 km^2", "150 m^2")]
    public void RealConverterShallProperlyParseAndConvertUserEntriesProperly(
        string input,
        object expected)
    {
        CultureInfo awaited = CultureInfo.InvariantCulture;
        var checkee = new AreaParameterConverter
        {
            InternalUnit = Area.SquareMetre,
            DisplayUnit = Area.SquareMetre,
            ValueKind = ValueKind.REAL,
            RealDecimalPlaces = 0,
            RoundingMode = RoundingMode.AWAY_FROM_ZERO,
            MaxValue = 150.0
        };

        TestThis
            .Converter(checkee)
            .WithCulture(awaited)
            .WhenUserEnters(input)
            .ShallReturnBoundValue(expected);
    }
}
