/*
 * Pairs a script's text with its ScriptManager.ScriptType, and both values are set only by the
 * constructor because the property setters are private.
 */
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    using GALDALOR.Belvara.Manager.Log;
    using MethodBoundaryAspect.Fody.Attributes;

    public class ScriptBlock
    {
        #region Symbol Ordinal Id="2"

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string Script { get; private set; }
        #endregion

        #region Symbol Ordinal Id="3"

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public ScriptManager.ScriptType Type { get; private set; }

        #endregion

        #region Symbol Ordinal Id="4"

        /// <summary>
        /// Stores both arguments as given, with no checks, so a null or empty script is kept
        /// unchanged.
        /// </summary>
        public ScriptBlock(ScriptManager.ScriptType type, string script)
        {
            Type = type;
            Script = script;
        }
        #endregion
    }
}
