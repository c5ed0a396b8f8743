using System;
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// Global convert.
    /// </summary>
    public interface IConvert
    {
        Language LangType { get; set; }

        IParse<Behavior> Parser { get; set; }

        IResolve Resolver { get; set; }

        /// <summary>
        /// Data configuration behavior.
        /// </summary>
        IDictionary<string, object> Settings { get; set; }

        /// <summary>
        /// rootpath is passed on together with the script text to every conversion.
        /// </summary>
        IList<Behavior> ConvertToBehavior(string input, string rootpath);

        /// <summary>
        /// Convert behaviors to language.
        /// </summary>
        /// <param name="behaviors">Behaviors.</param>
        /// <returns>Language statements.</returns>
        string ConvertFromBehaviors(IList<Behavior> behaviors, string rootpath = null);

        /// <summary>
        /// Splits raw script text into separate statements before each one is parsed.
        /// </summary>
        IList<string> SplitStatements(string input);
    }
}
