/*
 * NUnit tests for FrameParameterConverter, which shows lengths either as plain values or as a
 * frame number plus an offset ("#15+300"), and reads such text back into a length. Each test
 * builds a converter with a unit pair, a value kind, a rounding mode and a display mode, and
 * attaches a frame table loaded from an embedded XML resource. The TestThis fluent helper then
 * either binds a value and checks the displayed text, or enters user text and checks the bound
 * value. The expectations below show how each setting changes parsing, unit conversion and
 * rounding.
 */
using System;
using System.Globalization;
using System.IO;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils.GlobalParameterEditorConverters;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using NUnit.Framework;
using QuantityTypes;
using PresentationCoreTests.TestTools;
using PresentationCoreTests.Resources;
using ApplicationCore = OBBEBEX.Sigma.ApplicationCore;
using Assert = NUnit.Framework.Assert;
namespace PresentationCoreTests
{
	/// <summary>
	/// This attribute makes NUnit skip every test in the fixture.
	/// </summary>
	[Ignore("Those tests require NSubstitute to work properly.")]
	public class FrameParameterConverterTests
	{
		/// <summary>
		/// Resource name passed to TestResources.GetStream when filling each frame table.
		/// </summary>
		private const string DefaultFrameTableXmlResourceName = "TestFrameTable.xml";

		[SetUp]
		public void InitialzieServices()
		{
		}

		/// <summary>
		/// Plain length display: SymmetricalSign mode expects no "#frame" prefix. "12.3 m" becomes
		/// 12300 [mm] in the display unit, and the raw double 123.7 is expected to show as 124.
		/// </summary>
		[Test]
		[TestCase("123 mm", "123 [mm]")]
		[TestCase("12.3 m", "12300 [mm]")]
		[TestCase((double)123.7, "124 [mm]")]
		public void IntegerConverterShallProperlyConvertAndPresentLengthValues(object input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Millimetre,
				DisplayUnit = Length.Millimetre,
				ValueKind = ValueKind.Integer,
				RoundingMode = RoundingMode.ToZero,
				DisplayMode = FrameDisplayMode.SymmetricalSign,
				FrameTable = FrameTable,
			};
			TestThis.Converter(converter).WithCulture(culture).WhenBoundValue(input).ShallDisplay(expected);
		}

		/// <summary>
		/// AsymmetricalSoft mode adds a frame prefix. Values below the first frame show as
		/// "#0+offset", and 12.3 m shows as frame 15 plus 300 mm. Raw numbers are read in the
		/// internal unit, mm here, so 12.6 shows as 13.
		/// </summary>
		[Test]
		[TestCase((double)12.6, "#0+13 [mm]")]
		[TestCase("123 mm", "#0+123 [mm]")]
		[TestCase(123, "#0+123 [mm]")]
		[TestCase("12.3 m", "#15+300 [mm]")]
		public void IntegerConverterShallProperlyConvertSymemtricallyAndPresentFrameAndOffsetValues(object input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Millimetre,
				DisplayUnit = Length.Millimetre,
				ValueKind = ValueKind.Integer,
				RoundingMode = RoundingMode.ToZero,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable,
			};

			TestThis.Converter(converter).WithCulture(culture).WhenBoundValue(input).ShallDisplay(expected);
		}

		/// <summary>
		/// The internal unit is Metre, so bare numbers now mean metres. 12.6 becomes #15+600 mm and
		/// 123 becomes #138+770, while "123 mm" keeps its stated unit. Frame text without a unit
		/// ("#15+0.3") is expected to read its offset in metres.
		/// </summary>
		[Test]
		[TestCase((double)12.6, "#15+600 [mm]")]
		[TestCase("123 mm", "#0+123 [mm]")]
		[TestCase(123, "#138+770 [mm]")]
		[TestCase("12.3 m", "#15+300 [mm]")]
		[TestCase("#15+0.3 m", "#15+300 [mm]")]
		[TestCase("#15+0.3", "#15+300 [mm]")]
		public void IntegerConverterShallProperlyConvertAsymemtricallyHarderAndPresentFrameAndOffsetValues(object input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Metre,
				DisplayUnit = Length.Millimetre,
				ValueKind = ValueKind.Integer,
				RoundingMode = RoundingMode.ToZero,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable,
			};

			TestThis.Converter(converter).WithCulture(culture).WhenBoundValue(input).ShallDisplay(expected);
		}

		/// <summary>
		/// Real values are shown in metres with two decimals. A raw 12.6 is 12.6 mm, which is
		/// 0.0126 m and shows as 0.01. "12.358 m" gives an offset of 0.358, which shows as 0.36.
		/// </summary>
		[Test]
		[TestCase((double)12.6, "#0+0.01 [m]")]
		[TestCase("123 mm", "#0+0.12 [m]")]
		[TestCase(123, "#0+0.12 [m]")]
		[TestCase("12.3 m", "#15+0.30 [m]")]
		[TestCase("12.358 m", "#15+0.36 [m]")]
		[TestCase("#15+0.36 m", "#15+0.36 [m]")]
		public void RealConverterShallProperlyConvertAsymemtricallyAndPresentFrameAndOffsetValues(object input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Millimetre,
				DisplayUnit = Length.Metre,
				ValueKind = ValueKind.Real,
				RoundingMode = RoundingMode.ToZero,
				RealDecimalPlaces = 2,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable
			};

			TestThis.Converter(converter).WithCulture(culture).WhenBoundValue(input).ShallDisplay(expected);
		}

		/// <summary>
		/// Parsing direction: each entered text must produce the given length. "#1" is read like
		/// "#1+0" (0.8 m), and a bare "123" is read in the display unit, metres, giving 123 m.
		/// </summary>
		[Test]
		[TestCase("#0+0.01 [m]", "0.01 m")]
		[TestCase("#0+0.01", "0.01 m")]
		[TestCase("#1+0", "0.8 m")]
		[TestCase("#1", "0.8 m")]
		[TestCase("#0+0.12 m", "0.12 m")]
		[TestCase("123", "123 m")]
		[TestCase("#15+0.30 [m]", "12.3 m")]
		[TestCase("#15+0.36 m", "12.36 m")]
		[TestCase("123 mm", "0.123 m")]
		public void IntegerConverterShallProperlyParseUserInputAsymemtrically(string input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Millimetre,
				DisplayUnit = Length.Metre,
				ValueKind = ValueKind.Integer,
				RoundingMode = RoundingMode.ToZero,
				RealDecimalPlaces = 0,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable,
				IsDisplayUnitConstant = true,
			};

			TestThis testThis = TestThis.Converter(converter).WithCulture(culture);
			// for this test we need to do the same as in Quantity Editor ctor: bind quantity usuallt but 
			// we are actually giving the [raw] double value
			object boundValue = testThis.TestedConverter.Convert(Length.Metre, typeof(string), testThis.State, testThis.Culture);
			// Enters the text into the converter and compares the bound value it returns with the
			// expected Length.
			testThis.WhenUserEnters(input).ShallReturnBoundValue(expected);
		}

		[Test]
		[TestCase("#0+0.01 [m]", "0.01 m")]
		[TestCase("#0+0.01", "0.01 m")]
		[TestCase("#1+0", "0.8 m")]
		[TestCase("#1", "0.8 m")]
		[TestCase("#0+0.12 m", "0.12 m")]
		[TestCase("123", "123 m")]
		[TestCase("#15+0.30 [m]", "12.3 m")]
		[TestCase("#15+0.36 m", "12.36 m")]
		[TestCase("123 mm", "0.123 m")]
		public void RealConverterShallProperlyParseUserInputSymemtricallyWithUnitsDifferentThanFrameTable(string input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Metre,
				DisplayUnit = Length.Metre,
				ValueKind = ValueKind.Real,
				RoundingMode = RoundingMode.ToZero,
				RealDecimalPlaces = 3,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable,
				IsDisplayUnitConstant = true,
			};

			TestThis testThis = TestThis.Converter(converter).WithCulture(culture);
			// for this test we need to do the same as in Quantity Editor ctor: bind quantity usuallt but 
			// we are actually giving the [raw] double value
			object boundValue = testThis.TestedConverter.Convert(Length.Metre, typeof(string), testThis.State, testThis.Culture);
			testThis.WhenUserEnters(input).ShallReturnBoundValue(expected);
		}

		/// <summary>
		/// With one decimal place, the parsed results are expected at 0.1 m steps. A bare "123" is
		/// taken in the display unit (mm), so 0.123 m becomes 0.1 m, and "#15+0.36 m" (12.36 m)
		/// becomes 12.4 m.
		/// </summary>
		[Test]
		[TestCase("#0+0.01 [m]", "0 m")]
		[TestCase("#0+0.01", "0 m")]
		[TestCase("#1+0", "0.8 m")]
		[TestCase("#1", "0.8 m")]
		[TestCase("#0+0.12 m", "0.1 m")]
		[TestCase("123", "0.1 m")]
		[TestCase("#15+0.30 [m]", "12.3 m")]
		[TestCase("#15+0.36 m", "12.4 m")]
		[TestCase("123 mm", "0.1 m")]
		public void RealConverterShallProperlyParseUserInputAsymemtricallyWitHDifferentUnits(string input, object expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Metre,
				DisplayUnit = Length.Millimetre,
				ValueKind = ValueKind.Real,
				RoundingMode = RoundingMode.ToZero,
				RealDecimalPlaces = 1,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable,
				IsDisplayUnitConstant = true,
			};

			TestThis testThis = TestThis.Converter(converter).WithCulture(culture);
			// for this test we need to do the same as in Quantity Editor ctor: bind quantity usuallt but 
			// we are actually giving the [raw] double value
			object boundValue = testThis.TestedConverter.Convert(Length.Metre, typeof(string), testThis.State, testThis.Culture);
			testThis.WhenUserEnters(input).ShallReturnBoundValue(expected);
		}

		[TestCase("88m", "#101+180")]
		[TestCase("#100.1", "#100+0.1a")]
		[TestCase("#100.5", "#100+0.5a")]
		[TestCase("#100+a/3", "#100+a/3")]
		[TestCase(" #100+ 400 ", "#100+400")]
		[TestCase(" #100+ 4m ", "#104+280")]
		[TestCase("#100 +400", "#100+400")]
		[TestCase("#100-0.5a ", "#100-0.5a")]
		[TestCase("#100-a/3  ", "#100-a/3")]
		public void IntegerConverterShallProperlyParseStringTwoWayUserInputSymemtrically(string input, string expected)
		{
			CultureInfo culture = CultureInfo.InvariantCulture;
			FrameParameterConverter converter = new FrameParameterConverter()
			{
				InternalUnit = Length.Millimetre,
				DisplayUnit = Length.Millimetre,
				ValueKind = ValueKind.Integer,
				RoundingMode = RoundingMode.ToZero,
				RealDecimalPlaces = 0,
				DisplayMode = FrameDisplayMode.AsymmetricalSoft,
				FrameTable = FrameTable,
				IsDisplayUnitConstant = true,
			};

			TestThis testThis = TestThis.Converter(converter).WithCulture(culture);

			// Round trip: the first Convert turns the input text into some value, and the second
			// turns that value back into display text. The expected strings show surrounding
			// spaces removed, "#100.1" rewritten as "#100+0.1a", and metre offsets such as " #100+
			// 4m " carried into later frames.
			object backConverted = testThis.TestedConverter.Convert(input, typeof(string), testThis.State, culture);
			object yetBackConverted = testThis.TestedConverter.Convert(backConverted, typeof(string), testThis.State, culture);
			// The second conversion must produce a string, not a quantity or a number.
			Assert.AreEqual(typeof(string), yetBackConverted.GetType());
			Assert.AreEqual(expected, yetBackConverted);
		}

		/// <summary>
		/// Each read creates a new workspace named "TestWorkspace", builds a new frame table in it
		/// and fills it from the XML resource. It throws TestConfigurationException when the
		/// service container cannot resolve IWorkspaceService.
		/// </summary>
		private IFrameTable FrameTable
		{
			get
			{
				IWorkspaceService workspaceService = ApplicationCore.ServiceContainer.Current.Resolve<IWorkspaceService>();
				if (workspaceService != null)
				{
					workspaceService.Create("TestWorkspace", "100t");
					FrameTable frameTable = new FrameTable((CompositeConcept)workspaceService.CurrentWorkspace, "TestFrames");
					FillFrameTable(frameTable);
					return frameTable;
				}
				throw new TestConfigurationException("Could not obtain FrameTable from IWorkspaceService");
			}
		}

		private void FillFrameTable(FrameTable fTable)
		{
			// The using block disposes the resource stream as soon as Open has read the table.
			using (Stream stream = TestResources.GetStream(DefaultFrameTableXmlResourceName))
			{
				fTable.Open(stream);
			}
		}
	}
}
