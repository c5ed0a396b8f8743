/*
 * Checks that the two formatting converters round values according to the format string passed as
 * the converter parameter. Each test parses the converter's text back to a double and compares it
 * with the expected number. The single-value converter returns one number, and the two-value
 * converter returns both parts of a TwoValues separated by a newline.
 */
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Behavior;
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Model.ProfilePlot;
using NUnit.Framework;

namespace ResultsTreeViewPlugin.Tests.Behavior
{
    [TestFixture]
    [Description("NB. Rounding is defferent in Net4 and NetCore!")]
    public class GenerateColumnsFromMetaDataTests
    {
        /// <summary>
        /// Midpoint cases expect rounding to even: 5.5 and 6.5 both give 6 with N0, and their
        /// negatives give -6.
        /// </summary>
        [Test]
        [Description("NB. Rounding is defferent in Net4 and NetCore!")]
        [TestCase(1.234, "N1", 1.2)]
        [TestCase(-1.234, "N2", -1.23)]
        [TestCase(4.88, "N1", 4.9)]
        [TestCase(5.5, "N0", 6)]
        [TestCase(-5.5, "N0", -6)]
        [TestCase(6.5, "N0", 6)]
        [TestCase(-6.5, "N0", -6)]        
        public void FormattedDoubleConverterTest(double orig, string format, double expect)
        {
            var converter = new FormattedDoubleConverter();
            double result = double.Parse((string)converter.Convert(orig, null, format, null));

            Assert.AreEqual(expect, result);
        }

        [Test]
        [TestCase(1.234, 9.876, "N1", 1.2, 9.9)]
        [TestCase(-1.234, -9.81, "N2", -1.23, -9.81)]
        [TestCase(4.88, 7.49, "N1", 4.9, 7.5)]
        [TestCase(5.5, 0.0, "N0", 6, 0)]
        [TestCase(-5.5, -0.0, "N0", -6, 0)]
        [TestCase(6.5, 7.49, "N0", 6, 7)]
        [TestCase(-6.5, -7.49, "N0", -6, -7)]        
        public void FormattedTwoValuesConverterTest(double item1, double item2, string format, double expect1, double expect2)
        {
            var values=new TwoValues(item1, item2);            
            var converter=new FormattedTwoValuesConverter();
            var res = (string)converter.Convert(values, null, format, null);            
            // The first line holds item1 and the second holds item2. With -0.0 the parsed negative
            // zero still equals the expected 0.
            double result1 = double.Parse(res.Split('\n')[0]);
            double result2 = double.Parse(res.Split('\n')[1]);

            Assert.AreEqual(expect1, result1);
            Assert.AreEqual(expect2, result2);
        }
    }
}
