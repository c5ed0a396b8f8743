using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	//---- default Beta Action Issue Base ---------------
	  public partial class AllRuleBases
	  {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.100.cs
		private void _FalseActionExceptionLog(Exception __x)
			  {
					string _msg = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
					// Logging happens only with a full or simulated runtime service; the exception
					// is thrown in every case.
					if (this.rts != null)
					{

						if (this.rts.ServiceLevel == RuntimeServiceLevel.Full ||
							this.rts.ServiceLevel == RuntimeServiceLevel.Simulated)
						{
							this.rts.Logging.Log(_msg);
						}
					}
					// The original exception is kept as the inner exception.
					throw new System.ApplicationException(_msg, __x);          
			  }
#endif

      } // RuleBase
} // Scripting namespace
