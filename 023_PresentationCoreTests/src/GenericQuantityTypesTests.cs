/*
 * Checks that UnitProvider parses length, velocity and mass strings with units and prints them in
 * each type's base unit. A fresh provider is built and registered before every test.
 */
using System.Globalization;
using NUnit.Framework;
using QuantityTypes;

namespace PresentationCoreTests
{
	public class GenericQuantityTypesTests
	{
		private UnitProvider testedProvider;

		[SetUp]
		public void Setup()
		{
			// A new provider per test, with the invariant culture, so decimal points parse the
			// same on every machine.
			testedProvider = new UnitProvider(CultureInfo.InvariantCulture);
			testedProvider.RegisterUnits(typeof(Length));
			testedProvider.RegisterUnits(typeof(Mass));
			testedProvider.RegisterUnits(typeof(Velocity));
			// The static Default is replaced on every setup, so it always points to the most
			// recently built provider.
			UnitProvider.Default = testedProvider;
		}

		[Test]
		[TestCase("123.01 m", "123.01 m")]
		[TestCase("123 mm", "0.123 m")]
		[TestCase("123 km", "123000 m")]
		[TestCase("123 cm", "1.23 m")]
		public void TestLengthParser(string text, string expectedOutput)
		{
			// A failed TryParse fails the test instead of comparing a missing quantity. A null
			// format prints the value in metres, so 123 mm is shown as 0.123 m.
			if (testedProvider.TryParse(typeof(Length), text, CultureInfo.InvariantCulture, out IQuantity quantity))
				Assert.AreEqual(expectedOutput, quantity.ToString(null, CultureInfo.InvariantCulture));
			else
				Assert.Fail("Parsing failed");
		}

		[Test]
		[TestCase("123 km/h", "34.1667 m/s")]
		[TestCase("123 knot", "63.2767 m/s")]
		[TestCase("123 m/s", "123 m/s")]
		public void TestVelocityParser(string text, string expectedOutput)
		{
			// The "#.####" format keeps at most four decimals: 123 km/h is 123 / 3.6 = 34.1666...
			// m/s, shown as 34.1667.
			if (testedProvider.TryParse(typeof(Velocity), text, CultureInfo.InvariantCulture, out IQuantity quantity))
				Assert.AreEqual(expectedOutput, quantity.ToString("#.####", CultureInfo.InvariantCulture));
			else
				Assert.Fail("Parsing failed");
		}

		[Test]
		[TestCase("123 g", "0.123 kg")]
		[TestCase("123 kg", "123 kg")]
		[TestCase("123 t", "123000 kg")]
		public void TestMassParser(string text, string expectedOutput)
		{
			if (testedProvider.TryParse(typeof(Mass), text, CultureInfo.InvariantCulture, out IQuantity quantity))
				Assert.AreEqual(expectedOutput, quantity.ToString(null, CultureInfo.InvariantCulture));
			else
				Assert.Fail("Parsing failed");
		}
	}
}
