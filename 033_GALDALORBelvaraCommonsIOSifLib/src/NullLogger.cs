/*
 * An ILogger that discards every Warn, Error, Info and Debug message, for callers that need a
 * logger but want no output.
 */
namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    public class NullLogger : ILogger
    {
        /// <summary>
        /// Never assigned here, so it stays 0.
        /// </summary>
        public int Verbocity { get; private set; }

        public void Warn(object caller, string message)
        {
            //do nothing
        }

        public void Error(object caller, string message)
        {
            //do nothing
        }

        public void Info(object caller, string message)
        {
            //do nothing

        }

        public void Debug(object caller, string message)
        {
            //do nothing
        }
    }
}
