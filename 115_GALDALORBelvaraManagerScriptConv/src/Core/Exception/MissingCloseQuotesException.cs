/*
 * Serializable exception for unmatched quotes in an expression, with a default message when none
 * is given. Every constructor except the serialization one formats the text as the expression, a
 * colon, a space, the message and a period.
 */
using System;
using System.Runtime.Serialization;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception
{
    [Serializable]
    public class MissingCloseQuotesException : System.Exception
    {
        public MissingCloseQuotesException(string expression)
            : this(expression, "The quotes do not match.")
        {
        }

        public MissingCloseQuotesException(string expression, string message)
            : base(GenerateMessage(expression, message))
        {
        }

        public MissingCloseQuotesException(string expression, string message, System.Exception inner)
            : base(GenerateMessage(expression, message), inner) 
        {
        }

        public MissingCloseQuotesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        private static string GenerateMessage(string expression, string msg)
        {
            var formatString = "{0}: {1}.";

            // With the default message, expression "x gives "x: The quotes do not match.." with
            // two periods, because the default text already ends in one.
            return string.Format(formatString, expression, msg);
        }
    }
}
