/*
 * Fluent helper for converter tests. TestThis.Converter wraps an IValueConverter, WithCulture
 * stores the culture, and WhenBoundValue or WhenUserEnters returns a step object whose assertion
 * runs Convert or ConvertBack. Both steps pass the shared State object as the converter parameter
 * together with the stored culture, so WithCulture must be called before the assertion. For a
 * GlobalParameterConverter the displayed text is rebuilt from the result and the state's
 * DisplayedUnitText.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using GALDALOR.Nauticus.Commons.PresentationCore.UserControls;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils.GlobalParameterEditorConverters;
using NUnit.Framework;

namespace PresentationCoreTests.TestTools
{
    public sealed class TestThis
    {
        private readonly IValueConverter converter;

        private TestThis(IValueConverter converter)
        {
            this.converter = converter;
            // A fresh GlobalParameterEditorState per helper is passed as the converter parameter,
            // so each test works with its own state object.
            this.State = new GlobalParameterEditorState();
        }

        public IValueConverter TestedConverter
        {
            get { return converter; }
        }

        private CultureInfo _culture;

        /// <summary>
        /// Null until WithCulture is called; the step objects pass it to the converter as it is.
        /// </summary>
        public CultureInfo Culture
        {
            get { return _culture; }
        }


        /// <summary>
        /// Entry point of the chain; a null converter throws ArgumentNullException at once.
        /// </summary>
        public static TestThis Converter(IValueConverter converter)
        {
            if (converter == null) throw new ArgumentNullException("converter");
            return new TestThis(converter);
        }

        public TestThis WithCulture(CultureInfo culture)
        {
            if (culture == null) throw new ArgumentNullException("culture");
            _culture = culture;
            return this;
        }

        public TestThisConvert WhenBoundValue(object testValue)
        {
            return new TestThisConvert(this, testValue);
        }

        public TestThisConvertBack WhenUserEnters(string userEntry)
        {
            return new TestThisConvertBack(this, userEntry);
        }

        /// <summary>
        /// Passed as the parameter of every Convert and ConvertBack call; ShallDisplay casts it to
        /// GlobalParameterEditorState when the converter is a GlobalParameterConverter.
        /// </summary>
        public object State { get; set; }
    }

    public class TestThisConvert
    {
        private readonly TestThis testContext;
        private readonly object testValue;

        public TestThisConvert(TestThis testContext, object testValue)
        {
            if (testContext == null) throw new ArgumentNullException("testContext");
            this.testContext = testContext;
            this.testValue = testValue;
        }

        public void ShallDisplay(object expectedValue)
        {
            // A null expectation asserts a null result and converts to object, since no target
            // type can be taken from null.
            if (expectedValue == null)
            {
                Assert.IsNull(testContext.TestedConverter.Convert(testValue, typeof(object), testContext.State,
                                                                  testContext.Culture));
            }
            else
            {
                // The target type is the type of the expected value, for example string when a
                // test expects text.
                var result = testContext.TestedConverter.Convert(testValue, expectedValue.GetType(),
                                                                 testContext.State, testContext.Culture);
                
                // Formats the result as value [unit], e.g. result 12 with DisplayedUnitText m
                // gives 12 [m]; the unit text is read only after Convert has run.
                if (testContext.TestedConverter is GlobalParameterConverter)
                {
                    var resultStr = string.Format("{0} [{1}]", result,
                                               ((GlobalParameterEditorState) testContext.State).DisplayedUnitText);
                    Assert.AreEqual(expectedValue, resultStr);
                }
                else
                {
                    Assert.AreEqual(expectedValue, result);
                }
            }
        }
    }

    public class TestThisConvertBack
    {
        private readonly TestThis testContext;
        private readonly string userEntry;

        public TestThisConvertBack(TestThis testContext, string userEntry)
        {
            this.testContext = testContext;
            this.userEntry = userEntry;
        }

        public void ShallReturnBoundValue(object expectedValue)
        {
            if (expectedValue == null)
            {
                Assert.IsNull(testContext.TestedConverter.ConvertBack(userEntry, typeof(object), testContext.State,
                                                                      testContext.Culture));
            }
            else
            {
                // Both sides are compared as strings, so an expected 123 mm matches any result
                // whose ToString gives that text.
                Assert.AreEqual(expectedValue.ToString(),
                                testContext.TestedConverter
                                           .ConvertBack(userEntry, expectedValue.GetType(), testContext.State,
                                                        testContext.Culture).ToString());
            }
        }

        /// <summary>
        /// Returns the raw ConvertBack result with object as target type, without asserting
        /// anything.
        /// </summary>
        public object GetParsedInternalValue()
        {
            return testContext.TestedConverter.ConvertBack(userEntry, typeof(object), testContext.State,
                                                           testContext.Culture);
        }
    }
}
