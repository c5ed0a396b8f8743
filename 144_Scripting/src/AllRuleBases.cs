using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using System;
using GALDALOR.BRIX.Rules.Runtime;




namespace Scripting {
    public partial class AllRuleBases 
    {
        /// <summary>
        /// Wraps a pre-action failure in an ApplicationException whose message carries the original
        /// message, source and stack trace, so the details survive even when nothing is logged.
        /// </summary>
        private void _PreActionExceptionLog(System.Exception __x)
        {
            string __message = string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            // With no runtime services the failure is still rethrown; only the log write is
            // skipped.
            if (rts != null)
            {
                // Failures are logged at Detailed or Normal level, while condition outcomes need
                // Detailed.
                if (rts.ServiceLevel == RuntimeServiceLevel.Detailed ||
                rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.Logging.Log(__message);
            }
            // The original exception is kept as InnerException, so callers can still reach its
            // type.
            throw new System.ApplicationException(__message, __x);
        }

        /// <summary>
        /// Records a true condition outcome, only at Detailed level.
        /// </summary>
        private void _TrueLog()
        {
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Detailed)
                    rts.Logging.Log("Condition = true");
            }
        }

        private void _TrueActionExceptionLog(System.Exception __x)
        {
            // Unlike the pre and false messages, "Source:" is followed by three spaces here.
            string __message = string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Detailed ||
                rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.Logging.Log(__message);
            }
            throw new System.ApplicationException(__message, __x);
        }

        private void _FalseLog()
        {
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Detailed)
                    rts.Logging.Log("Condition = false");
            }
        }

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.100.cs
        private void _FalseActionExceptionLog(System.Exception __x)
        {
            string __message = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Detailed ||
                    rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.Logging.Log(__message);
            }
            throw new System.ApplicationException(__message, __x);
        }
#endif
    }
}
