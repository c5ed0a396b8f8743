/*
 * Exception for an invalid or ambiguous keyword in a statement, keeping that statement in
 * Statement. The int overload builds its message from the statement, the keyword and a record
 * count, while the string overloads use the given message and ignore actual.
 */
using System;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception
{
    using System;

    public class InvalidKeywordException : System.Exception
    {
        public InvalidKeywordException(string statement, string actual, int number)
            : base(GenerateMessage(statement, actual, number))
        {
            Statement = statement;
        }

        public InvalidKeywordException(string statement, string actual, string message)
            : base(message)
        {
            Statement = statement;
        }

        public InvalidKeywordException(string statement, string actual, string message, System.Exception inner)
            : base(message, inner)
        {
            Statement = statement;
        }

        private static string GenerateMessage(string statement, string actual, int number)
        {
            // For example, statement "A 1", actual "B" and number 2 give "A 1", a line break, then
            // "The input, B is invalid or ambiguous keyword. Records: 2".
            return string.Format("{0}\r\nThe input, {1} is invalid or ambiguous keyword. Records: {2}", statement, actual, number);
        }

        public String Statement { get; set; }
    }
}
