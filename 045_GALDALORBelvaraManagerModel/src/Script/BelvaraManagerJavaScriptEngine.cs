using System.Runtime.CompilerServices;
using GALDALOR.BRIX.Rules.ExpressionParsing.JavaScript;
using GALDALOR.Commons.ObservableModel.Scripting;

namespace GALDALOR.Belvara.Manager.Model.Script
{
   public class BelvaraManagerJavaScriptEngine : JavaScriptEngine
   {
      public BelvaraManagerJavaScriptEngine()
      {
         StringUnquotionOption = JavaScriptExpression.StringUnquotingOptions.Yes;
      }

      /// <summary>
      /// Exposes the engine's internal context so callers can read script state; it is the same
      /// object that Reset casts to Context.
      /// </summary>
      public IContext Context => context;

      /// <summary>
      /// Reset only switches callbacks back on; it does not call the base Reset, so any other
      /// engine state is kept.
      /// </summary>
      public override void Reset()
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
