/*
 * Decides, for each plate element, whether a linear calculation may be used, and records the
 * decision by setting the element's LinearCalculation to 0 or 1. One shared instance is reached
 * through Instance, and RuntimeServices is assigned before the predicates run. Every logging step
 * first checks that service for null and for its ServiceLevel. Each predicate computes its ratios
 * inside a try block and then branches on them. Any exception goes to a helper that logs it and
 * rethrows it wrapped in an ApplicationException, which ends the predicate.
 */
using System;
using GALDALOR.BRIX.Rules.WPF.Dialog;
using System.Windows;
using Allegro.TaskExecution;
using System.Xml.XPath;
using System.Linq;
using GALDALOR.ShipRules.RuleServiceAPI;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using GALDALOR.ShipRules.Common;



using Microsoft.CSharp;
using System.CodeDom.Compiler;
using GALDALOR.ShipRules.Common.Puls;
namespace Scripting
{
	//All generated rule bases are held by a singleton instance of AllRuleBases
	public class AllRuleBases
	{
	
			/// <summary>
			/// Runtime services used for logging. When this is null the predicates still compute
			/// and set LinearCalculation, but they log nothing.
			/// </summary>
			private IRuleRuntimeServices rts;
			

			 /// <summary>
			 /// Set to true on every call of func_LinOK_Unstiff and never cleared in this class, so
			 /// it shows that the predicate ran at least once.
			 /// </summary>
			 public bool PulsNonLinCheck_Func_LinOK_Unstiff_Executed = false;
			
			 public bool PulsNonLinCheck_Func_LinOK_Stiff_Executed = false;

        private static AllRuleBases _instance;

        // Public constructor; Do not use this constructor but
        //  use the Instance property instead.
        public AllRuleBases()
        {

        }

        /// <summary>
        /// Creates the instance lazily on the first read and returns that same object on every
        /// later read.
        /// </summary>
        public static AllRuleBases Instance
        {
            get
            {
                //Create the instance if not done already
                if (_instance == null)
                {
                    _instance = new AllRuleBases();
                }
                return _instance;
            }
        }
		//Property is assigned the vale of rts in user code before execution of the rule diagrams
		public IRuleRuntimeServices RuntimeServices {
			get {return rts;}
			set {rts = value;}
		}

		 /// <summary>
		 /// Returns true only when the stress ratio exceeds 1, and then sets LinearCalculation to
		 /// 0; in every other case it returns false and picks 0 or 1 through the tests in the false
		 /// branch.
		 /// </summary>
		 public bool func_LinOK_Unstiff(GALDALOR.ShipRules.Common.Puls.U3ElementInterface unstiffPlate)
		        {
			bool rval = false;
			if (rts != null) {
                    bool _exhaustive_eval_ = rts.ExhaustiveEvaluation;
                }
			// Computed once, so the EnterPredicate call here and the ExitPredicate call at the end
			// are made under the same condition.
			bool __predEvalLogging = (rts != null) && (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging);
			if (__predEvalLogging)
			{
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"unstiffPlate"},
                new object[]{unstiffPlate});
            }
		

				double _cse1_c = 0d;
				double _cse1_b = 0d;

				//Just to enable logging to check this condition has been executed
				PulsNonLinCheck_Func_LinOK_Unstiff_Executed = true;

            try {
// Ratio of the plane-stress von Mises combination to plate yield. For example, Sigma11 200,
// Sigma21 100 and Tau12 0 give sqrt(40000+10000-20000)=173.2, which over a yield of 235 is about
// 0.74.
_cse1_b = (Math.Pow((Math.Pow(unstiffPlate.Sigma11,2d)+Math.Pow(unstiffPlate.Sigma21,2d)-(unstiffPlate.Sigma11*unstiffPlate.Sigma21)+(3d*Math.Pow(unstiffPlate.Tau12,2d))),0.5d)/unstiffPlate.YieldStressPlate);
// A LocalEigenvalue of 0 gives positive infinity here rather than an exception, and that value
// later leads to LinearCalculation 0.
_cse1_c = (1d/unstiffPlate.LocalEigenvalue);	
			} catch(System.Exception e)
			{ 
				// The helper rethrows, so a failing property read ends the call here and
				// ExitPredicate is not reached.
				_PreActionExceptionLog(e);
			}
			rval = (_cse1_b > 1d);
			if (rval)
			{
				if (__predEvalLogging)
				{ _TrueLog();
}

					try
					{ 
						unstiffPlate.LinearCalculation = 0;
					}
					catch(System.Exception e)
					{ 
						_TrueActionExceptionLog(e);
					}
			}
			else if (!rval)
			{
				if (__predEvalLogging)
				{ _FalseLog();}
						try
					{ 
						// Continuing the example, 0.74 fails this test. With LocalEigenvalue 1.5
						// the inverse is 0.67, so the next test sets 0 only if Pressure is
						// nonzero; otherwise 1 is set.
						if (_cse1_b >= 0.8d)
						{     
unstiffPlate.LinearCalculation = 0; 				}
						else if ((_cse1_c >= 0.8d) || ((_cse1_c >= 0.5d) && ((Math.Abs(unstiffPlate.Pressure) > 0d))) )
						{     
unstiffPlate.LinearCalculation = 0; 				}
						else		{	
							unstiffPlate.LinearCalculation = 1; 				}
					}
					catch(System.Exception e)
					{ 
						_FalseActionExceptionLog(e);
					}
				rval = false;
			}

			if (__predEvalLogging) 	{
				rts.ExitPredicate(new string[0], new Object[0]);
			}
			return rval;
		}

		 public bool func_LinOK_Stiff(GALDALOR.ShipRules.Common.Puls.S3ElementInterface stiffPlate)
		        {
			bool rval = false;
			if (rts != null) {
                    bool _exhaustive_eval_ = rts.ExhaustiveEvaluation;
                }
			bool __predEvalLogging = (rts != null) && (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging);
			if (__predEvalLogging)
			{
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                new string[]{"stiffPlate"},
                new object[]{stiffPlate});
            }
		

				double _cse1_d = 0d;
				double _cse1_c = 0d;
				double _cse1_b = 0d;

				//Just to enable logging to check this condition has been executed
				PulsNonLinCheck_Func_LinOK_Stiff_Executed = true;

            try {
// Divides by the smaller of the two yield stresses; plate 355 and stiffener 235 give a divisor of
// 235.
_cse1_b = (Math.Pow((Math.Pow(stiffPlate.Sigma1,2d)+Math.Pow(stiffPlate.Sigma21,2d)-(stiffPlate.Sigma1*stiffPlate.Sigma21)+(3d*Math.Pow(stiffPlate.Tau12,2d))),0.5d)/Math.Min(stiffPlate.YieldStressPlate,stiffPlate.YieldStressStiffener));
_cse1_c = (1d/stiffPlate.LocalEigenvalue);
_cse1_d = (1d/stiffPlate.GlobalEigenvalue);	
			} catch(System.Exception e)
			{ 
				_PreActionExceptionLog(e);
			}
			// The threshold is 1.5 when plate yield exceeds stiffener yield and 1 otherwise. With
			// yields 355 and 235, a ratio of 1.28 is false here but still passes the 0.8 test
			// below, so LinearCalculation becomes 0.
			rval = (stiffPlate.YieldStressPlate > stiffPlate.YieldStressStiffener && _cse1_b > 1.5d) || 
(stiffPlate.YieldStressPlate <= stiffPlate.YieldStressStiffener && _cse1_b > 1d);
			if (rval)
			{
				if (__predEvalLogging)
				{ _TrueLog();
}

					try
					{ 
						stiffPlate.LinearCalculation = 0;
					}
					catch(System.Exception e)
					{ 
						_TrueActionExceptionLog(e);
					}
			}
			else if (!rval)
			{
				if (__predEvalLogging)
				{ _FalseLog();}
						try
					{ 
						// The tests run in order and the first match wins: the ratio at 0.8 or
						// above, then the global inverse eigenvalue, then the local one. Each
						// eigenvalue test passes at 0.8, or at 0.5 when StiffenerBoundary is
						// exactly 1.0 or Pressure is nonzero.
						if (_cse1_b >= 0.8d)
						{     
stiffPlate.LinearCalculation = 0; 				}
						else if ((_cse1_d >= 0.8d) || ((_cse1_d >= 0.5d) && ((stiffPlate.StiffenerBoundary == 1.0d))) || ((_cse1_d >= 0.5d) && ((Math.Abs(stiffPlate.Pressure) > 0d))) )
						{     
stiffPlate.LinearCalculation = 0; 				}
						else if ((_cse1_c >= 0.8d) || ((_cse1_c >= 0.5d) && ((stiffPlate.StiffenerBoundary == 1.0d))) || ((_cse1_c >= 0.5d) && ((Math.Abs(stiffPlate.Pressure) > 0d))) )
						{     
stiffPlate.LinearCalculation = 0; 				}
						else		{	
							stiffPlate.LinearCalculation = 1; 				}
					}
					catch(System.Exception e)
					{ 
						_FalseActionExceptionLog(e);
					}
				rval = false;
			}

			if (__predEvalLogging) 	{
				rts.ExitPredicate(new string[0], new Object[0]);
			}
			return rval;
		}

		//Functions used with running of try/catch on logging of condition values
		private void _PreActionExceptionLog(System.Exception __x)
		{
			// Logs only at the Logging or PredicateEvaluationLogging level, but always throws with
			// the original exception as the inner one, so the predicate that caught it stops.
			string msg =  string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (rts != null)
			{
				if (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging || rts.ServiceLevel==RuntimeServiceLevel.Logging)
				{
					rts.Logging.Log(msg);
				}
			}
			throw new System.ApplicationException(msg, __x);
		}
		/// <summary>
		/// Writes only at PredicateEvaluationLogging, the same level that triggers EnterPredicate
		/// and ExitPredicate.
		/// </summary>
		private void _TrueLog()
		{
			if (rts != null)
			{
				if (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging)
				{
					rts.Logging.Log("Condition = true");
				}
			}
		}
		private void _TrueActionExceptionLog(System.Exception __x)
		{
			string msg =  string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (rts != null)
			{
				if (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging || rts.ServiceLevel==RuntimeServiceLevel.Logging)
				{
					rts.Logging.Log(msg);
				}
			}
			throw new System.ApplicationException(msg, __x);
		}
		private void _FalseLog()
		{
			if (rts != null)
			{
				if (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging)
				{
					rts.Logging.Log("Condition = false");
				}
			}
		}
		private void _FalseActionExceptionLog(System.Exception __x)
		{
			string msg =  string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message,__x.Source,__x.StackTrace);
			if (rts != null)
			{
				if (rts.ServiceLevel==RuntimeServiceLevel.PredicateEvaluationLogging || rts.ServiceLevel==RuntimeServiceLevel.Logging)
				{
					rts.Logging.Log(msg);
				}
			}
			throw new System.ApplicationException(msg, __x);
		}
	}
}
