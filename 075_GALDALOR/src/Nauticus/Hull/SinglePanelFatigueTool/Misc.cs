/*
 * Flattens an exception and its chain of inner exceptions into text, one line each from outermost
 * to innermost, each prefixed with preTxt; a null exception gives an empty string.
 */
using System;
using System.Text;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool
{
    static class Misc
    {
        public static string GetAllMessages(Exception exc,string preTxt="- ")
        {
            StringBuilder sb = new StringBuilder();
            while (exc != null)
            {
                sb.AppendLine(preTxt + exc.Message);
                exc = exc.InnerException;
            }
            return sb.ToString();
        }
    }
}
