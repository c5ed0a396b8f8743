/*
 * Builds a log line for a SIFTOOL return code, using the sign of the code to pick error or warning
 * text.
 */
using System.Linq;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public static class SIFMethods
    {
        public static string Methods(string method, int code)
        {
            // Zero means success and yields null, e.g. Methods("OPEN73", 0).
            if (code < 0)
                return "Error from " + method + " - code=" + code.ToString() + " - Text:" +
                          SIFError.SIFErrorCodes(code);
            else if (code > 0)
                return "Warning from " + method + " - code=" + code.ToString() + " - Text:" +
                          SIFWarning.SIFWarningCodes(code);
            else
                return null;
        }
    }
}
