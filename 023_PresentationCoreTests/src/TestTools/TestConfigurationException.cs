/*
 * Serializable exception that signals a test helper that was set up wrongly, with the usual four
 * constructors forwarding to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace PresentationCoreTests.TestTools
{
    [Serializable]
    public class TestConfigurationException : Exception
    {
        public TestConfigurationException()
        {
        }

        public TestConfigurationException(string message) : base(message)
        {
        }

        public TestConfigurationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Lets the exception be rebuilt during deserialization.
        /// </summary>
        protected TestConfigurationException(
          SerializationInfo info,
          StreamingContext context) : base(info, context)
        {
        }
    }
}
