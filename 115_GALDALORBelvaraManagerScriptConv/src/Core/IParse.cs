using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// Interface of parser.
    /// </summary>
    /// <typeparam name="TResult">The type of the parsed results.</typeparam>
    public interface IParse<out TResult>
    {
        /// <summary>
        /// Reset the mapping table, like counter, etc. 
        /// </summary>
        void InitParse();

        /// <summary>
        /// Parse input string to object.
        /// </summary>
        /// <param name="statement"></param>
        /// <returns></returns>
        IEnumerable<TResult> Parse(string statement);
    }
}
