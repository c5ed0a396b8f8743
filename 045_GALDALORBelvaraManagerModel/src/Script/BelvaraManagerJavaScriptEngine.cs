/*
 * Adapts the scripting library: an engine with its own string-unquoting option and a context
 * accessor, plus a builder that suppresses escaping.
 */
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OBBEBEX.Sigma.Scripting;
using OBBEBEX.Sigma.Scripting.Core;
using OBBEBEX.Sigma.Scripting.JavaScript;
using GALDALOR.Commons.ObservableModel.Scripting;

namespace GALDALOR.Belvara.Manager.Model.Script
{
   public partial class BelvaraManagerJavaScriptEngine : ScriptingService
   {
      /// <summary>
      /// The base receives null; unquoting is then fixed to the Explicit option for this engine.
      /// </summary>
      public BelvaraManagerJavaScriptEngine() : base(null)
      {
         StringUnquotingOption = JavaScriptExpression.StringUnquotingOptions.Explicit;
      }

      /// <summary>
      /// Reset casts this same inherited field to Context, so it must be of that type.
      /// </summary>
      public IContext Context => context;

      /// <summary>
      /// Reset only switches callbacks back on; any other engine state is kept.
      /// </summary>
      public void Reset()
      {
         ((Context)context).CallbacksActivated = true;
      }
   }

   public class BelvaraManagerJavaScriptBuilder : JavaScriptBuilder
   {
      public BelvaraManagerJavaScriptBuilder(IScriptingService scriptingService) : base(scriptingService)
      {
         SuppressEscape = true;
      }
   }
}
