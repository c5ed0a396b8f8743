/*
 * Formats a failed false action's exception message, source and stack trace, logs it only at the
 * Development or Test service level, then throws it wrapped in an ApplicationException.
 */
using System;

namespace Scripting
{
  public partial class AllRuleBases
  {
    private void _FalseActionExceptionLog(System.Exception __x)
    {
      string msg = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", ((Exception) __x).Message, __x.Source, __x.StackTrace);
      if (this.rts != null && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Development || this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Test))
        this.rts.Logging.Log(msg);
      throw new ApplicationException(msg, __x);
    }
  }
}
