using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// the reference of the parameter
    /// </summary>
    public class Reference
    {
        /// <summary>
        /// behavior types of the reference
        /// </summary>
        public IList<string> BehaviorTypes { get; set; }

        /// <summary>
        /// parameters the parameter needs to match
        /// </summary>
        public IDictionary<string, string> Parameters { get; set; }
    }
}
