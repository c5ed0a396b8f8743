using System;
using GALDALOR.ShipRules.Common.Puls;
using GALDALOR.BRIX.Rules;

namespace Scripting {
  using GALDALOR.BRIX.Rules.Runtime;
  using System.Reflection;

#if PULS_REPEAT // one copy: 008_Scripting/src/CPULSProject_NonLinCheckS3.cs
  public class AllRuleBases {
    private IRuleRuntimeServices rts;
    /// <summary>
    /// Is true if PulsNonLinCheck_Func_LinOK_Unstiff executed one or more times
    /// </summary>
    public bool PulsNonLinCheck_Func_LinOK_Unstiff_Executed = false;
    /// <summary>
    /// Is true if PulsNonLinCheck_Func_LinOK_Stiff executed one or more times
    /// </summary>
    public bool PulsNonLinCheck_Func_LinOK_Stiff_Executed = false;

    /// <summary>
    /// A single shared instance holds the Executed flags. Those flags stay true across every panel
    /// and call once they are set.
    /// </summary>
    private static AllRuleBases _instance;
    public AllRuleBases() {
    }

    public static AllRuleBases Instance {
      get {
        if (_instance == null) {
          _instance = new AllRuleBases();
        }
        return _instance;
      }
    }
    public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices {
      get {
        return rts;
      }
      set {
        rts = value;
      }
    }
    /// <summary>
    /// This is a predicate used to check if this PULS unstiffened plate model is valid compared to AutoForm.
    /// </summary>
    public bool func_LinOK_Unstiff(GALDALOR.ShipRules.Common.Puls.U3ElementInterface unstiffPlate) {
      bool __result = false;
      if (rts != null) {
        bool exhaustive_eval = rts.ExhaustiveEvaluation;
      }
      bool isTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Trace);
      if (isTrace) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "unstiffPlate" }, new object[] { unstiffPlate });
      }
      double __varLocalBuckling = 0.0;
      double __varYieldCriteria = 0.0;
      PulsNonLinCheck_Func_LinOK_Unstiff_Executed = true;
      try {
        // Equivalent stress from the two normal stresses and the shear, divided by plate yield.
        // For example, Sigma11 = 200, Sigma21 = 0, Tau12 = 0 and yield 235 give 200 / 235 ≈ 0.85.
        // A zero yield stress gives infinity rather than an exception, so the check treats that
        // panel as yielding.
        __varYieldCriteria = Math.Pow(Math.Pow(unstiffPlate.Sigma11, 2) + Math.Pow(unstiffPlate.Sigma21, 2) - unstiffPlate.Sigma11 * unstiffPlate.Sigma21 + 3 * Math.Pow(unstiffPlate.Tau12, 2), 0.5) / unstiffPlate.YieldStressPlate;
        // Usage factor for local buckling is the inverse eigenvalue. For example, an eigenvalue of
        // 2.5 gives 0.4. A zero eigenvalue gives infinity, which passes every limit below and
        // forces the nonlinear result.
        __varLocalBuckling = 1 / unstiffPlate.LocalEigenvalue;
      } catch (System.Exception exLocal) {
        // This call always throws, so a failing property read stops the predicate before any
        // LinearCalculation value is written.
        _PreActionExceptionLog(exLocal);
      }
      // Above full yield the linear method is rejected outright, and the predicate returns true.
      __result = (__varYieldCriteria > 1);
      if (__result) {
        if (isTrace) {
          _TrueLog();
        }
        try {
          unstiffPlate.LinearCalculation = 0;
        } catch (System.Exception exLocal) {
          _TrueActionExceptionLog(exLocal);
        }
      } else {
        if (!(__result)) {
          if (isTrace) {
            _FalseLog();
          }
          try {
            // The branches run from strictest to loosest. Yield at 80% or more already rules out
            // the linear method, and buckling is only looked at below that.
            if (__varYieldCriteria >= 0.8) {
              unstiffPlate.LinearCalculation = 0;
            } else {
              // Any nonzero lateral pressure, of either sign, lowers the buckling limit from 0.8
              // to 0.5.
              if (((__varLocalBuckling >= 0.8) || ((__varLocalBuckling >= 0.5) && (Math.Abs(unstiffPlate.Pressure) > 0)))) {
                unstiffPlate.LinearCalculation = 0;
              } else {
                // Only here is the linear calculation accepted. Yield must be below 0.8 and
                // buckling below 0.8, or below 0.5 when there is pressure.
                unstiffPlate.LinearCalculation = 1;
              }
            }
          } catch (System.Exception exLocal) {
            _FalseActionExceptionLog(exLocal);
          }
          // The predicate returns false whenever it reaches this branch, including when the linear
          // method is rejected. The outcome is carried by LinearCalculation, not by the return
          // value.
          __result = false;
        }
      }
      if (isTrace) {
        rts.ExitPredicate(new string[0], new object[0]);
      }
      return __result;
    }
    /// <summary>
    /// This is a predicate used to check if this PULS stiffened plate model is valid compared to AutoForm.
    /// </summary>
    public bool func_LinOK_Stiff(GALDALOR.ShipRules.Common.Puls.S3ElementInterface stiffPlate) {
      bool __result = false;
      if (rts != null) {
        bool exhaustive_eval = rts.ExhaustiveEvaluation;
      }
      bool isTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Trace);
      if (isTrace) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffPlate" }, new object[] { stiffPlate });
      }
      double __varLocalBuckling = 0.0;
      double __varOverallBuckling = 0.0;
      double __varYieldCriteria = 0.0;
      PulsNonLinCheck_Func_LinOK_Stiff_Executed = true;
      try {
        // The stress is divided by the weaker of the plate and stiffener yield stresses. For
        // example, with plate 355 and stiffener 235, a stress of 300 gives 300 / 235 ≈ 1.28.
        __varYieldCriteria = Math.Pow(Math.Pow(stiffPlate.Sigma1, 2) + Math.Pow(stiffPlate.Sigma21, 2) - stiffPlate.Sigma1 * stiffPlate.Sigma21 + 3 * Math.Pow(stiffPlate.Tau12, 2), 0.5) / Math.Min(stiffPlate.YieldStressPlate, stiffPlate.YieldStressStiffener);
        __varLocalBuckling = 1 / stiffPlate.LocalEigenvalue;
        // Usage factor for overall buckling of the stiffened panel, computed the same way as the
        // local one.
        __varOverallBuckling = 1 / stiffPlate.GlobalEigenvalue;
      } catch (System.Exception exLocal) {
        _PreActionExceptionLog(exLocal);
      }
      // When the plate is stronger than the stiffener, the ratio is based on the stiffener yield,
      // and the outright rejection limit rises to 1.5. In the example above, 1.28 is not rejected
      // here but still falls to the 0.8 check below.
      __result = ((((stiffPlate.YieldStressPlate > stiffPlate.YieldStressStiffener) && (__varYieldCriteria > 1.5)) || ((stiffPlate.YieldStressPlate <= stiffPlate.YieldStressStiffener) && (__varYieldCriteria > 1))));
      if (__result) {
        if (isTrace) {
          _TrueLog();
        }
        try {
          stiffPlate.LinearCalculation = 0;
        } catch (System.Exception exLocal) {
          _TrueActionExceptionLog(exLocal);
        }
      } else {
        if (!(__result)) {
          if (isTrace) {
            _FalseLog();
          }
          try {
            if (__varYieldCriteria >= 0.8) {
              stiffPlate.LinearCalculation = 0;
            } else {
              // Overall buckling is tested before local buckling. StiffenerBoundary equal to 1,
              // like nonzero pressure, lowers the limit to 0.5.
              if (((__varOverallBuckling >= 0.8) || ((__varOverallBuckling >= 0.5) && (stiffPlate.StiffenerBoundary == 1)) || ((__varOverallBuckling >= 0.5) && (Math.Abs(stiffPlate.Pressure) > 0)))) {
                stiffPlate.LinearCalculation = 0;
              } else {
                // Local buckling uses the same three conditions as overall buckling and is reached
                // only when overall buckling passes.
                if (((__varLocalBuckling >= 0.8) || ((__varLocalBuckling >= 0.5) && (stiffPlate.StiffenerBoundary == 1)) || ((__varLocalBuckling >= 0.5) && (Math.Abs(stiffPlate.Pressure) > 0)))) {
                  stiffPlate.LinearCalculation = 0;
                } else {
                  // Accepted only when yield, overall buckling and local buckling are all below
                  // their limits.
                  stiffPlate.LinearCalculation = 1;
                }
              }
            }
          } catch (System.Exception exLocal) {
            _FalseActionExceptionLog(exLocal);
          }
          __result = false;
        }
      }
      if (isTrace) {
        rts.ExitPredicate(new string[0], new object[0]);
      }
      return __result;
    }
    private void _PreActionExceptionLog(System.Exception __x) {
      string message = string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
      if (rts != null) {
        // Exception messages are logged at both trace levels, while the true and false messages
        // are logged only at plain Trace.
        if (((rts.ServiceLevel == RuntimeServiceLevel.Trace)
              || (rts.ServiceLevel == RuntimeServiceLevel.TraceWithLowLevelPredicateEvents))) {
          rts.Logging.Log(message);
        }
      }
      // The exception is wrapped and rethrown at every service level. Only the logging depends on
      // the trace level.
      throw new System.ApplicationException(message, __x);
    }
    private void _TrueLog() {
      if (((rts != null)
            && (rts.ServiceLevel == RuntimeServiceLevel.Trace))) {
        rts.Logging.Log("Condition = true");
      }
    }
    private void _TrueActionExceptionLog(System.Exception __x) {
      string message = string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
      if (rts != null) {
        if (((rts.ServiceLevel == RuntimeServiceLevel.Trace)
              || (rts.ServiceLevel == RuntimeServiceLevel.TraceWithLowLevelPredicateEvents))) {
          rts.Logging.Log(message);
        }
      }
      throw new System.ApplicationException(message, __x);
    }
    private void _FalseLog() {
      if (((rts != null)
            && (rts.ServiceLevel == RuntimeServiceLevel.Trace))) {
        rts.Logging.Log("Condition = false");
      }
    }
    private void _FalseActionExceptionLog(System.Exception __x) {
      string message = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
      if (rts != null) {
        if (((rts.ServiceLevel == RuntimeServiceLevel.Trace)
              || (rts.ServiceLevel == RuntimeServiceLevel.TraceWithLowLevelPredicateEvents))) {
          rts.Logging.Log(message);
        }
      }
      throw new System.ApplicationException(message, __x);
    }
  }

#endif
  /// <summary>
  /// 
  /// Description: The full calculation using ListS3ElementInterface.
  /// 
  /// </summary>
  
	public class CPULSProject_ExcelCalculateS3 : GALDALOR.ShipRules.Common.TaskDiagramBase {
    /// <summary>
    /// Provides access to all the rule bases defined in this script.
    /// </summary>
    public static AllRuleBases Rules {
      get {
        return AllRuleBases.Instance;
      }
    }
	public static bool Prep( 
		  ref GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface S3array ,  ref GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages PulsCalculationMessagesArray ,  ref Allegro.TaskExecution.RuleErrorList pulsErrorList ,  
          ref int icounter ,  GALDALOR.ShipRules.Common.IRuleService Service = null){
		// ArrayFunctionBody
		S3array = new GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface();
		PulsCalculationMessagesArray = new GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages();
		  System.Console.WriteLine("CalculateS3-task model started."); 
		  // Service must be non-null here. RunLinkCompiled replaces a null Service with
		  // GlobalService before it calls this method.
		  pulsErrorList = Service.ErrorList; 
		  // The counter is reset so the progress printout counts from zero for each run.
		  icounter = 0;
	    return true;
	}
	public static bool Debug_info( ref string inputFile ,  ref GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface S3array ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		  System.Console.WriteLine( S3array.Count.ToString() +" lines from input file ("+inputFile);
	    return true;
	}
	public static bool Write_numer_of_panels( ref int icounter ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		icounter = icounter + 1;
		    // Progress is printed only at these exact counts, from 1000 to 8000. The final count
		    // is printed after the loop.
		    if (( icounter == 1000 ) || ( icounter == 2000 ) || ( icounter == 3000 ) || ( icounter == 4000 ) || ( icounter == 5000 ) || ( icounter == 6000 ) || ( icounter == 7000 ) || ( icounter == 8000)) {
				  System.Console.WriteLine("Panels calculated: " + icounter.ToString());
			}
	    return true;
	}
	public static bool create_new_messages_instance( ref GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages PulsCalculationMessagesArray ,  ref GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate ,  ref GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		// MemberFunctionBody
		calculationMessages = new GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages();
			// Member Path
		calculationMessages.PanelName = S3Plate.PanelName;
		    // Performs an Add
		    ( PulsCalculationMessagesArray).Add( calculationMessages);
	    return true;
	}
	public static bool prepare_parameters( ref GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate ,  ref int errorCode ,  ref string errorString ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		// Member Path
		errorCode = S3Plate.ErrorCode;
		    errorString = "";
	    return true;
	}
	public static bool save_error_string( ref GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages ,  ref string errorString ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		// Member Path
		calculationMessages.Error = errorString;
	    return true;
	}
	public static bool prepare_parameters6de622a2_8f00_4db2_87d9_5fb1285a8983( ref GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate ,  ref string warningString ,  ref int warningCode ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		// Member Path
		warningCode = S3Plate.WarningCode;
		    warningString = "";
	    return true;
	}
	public static bool save_warning_string( ref GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages ,  ref string warningString ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		// Member Path
		calculationMessages.Warning = warningString;
	    return true;
	}
	public static bool Debug_infoea2483f8_7cd8_4609_8eaf_cab559e007bb( ref int icounter ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		  System.Console.WriteLine("Panels calculated: " + icounter.ToString());
	    return true;
	}
	public static bool RunLinkCompiled( ref string sepChar ,  ref string inputFile ,  ref string outputFile ,  ref string messagesFile ,  
          GALDALOR.ShipRules.Common.IRuleService Service = null){
		// Task AssignmentBlock
		Allegro.TaskExecution.BasicTaskExecutionContext context = null;
		GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface S3array = null;
		GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages PulsCalculationMessagesArray = null;
		Allegro.TaskExecution.RuleErrorList pulsErrorList = null;
		int icounter = 0;

		// Task Assignment
		if (Service == null) {
		  // The fallback is needed because Prep reads the error list from Service.
		  Service = GlobalService;
		}

		// Task AssignmentBlock
		Prep( ref S3array , ref PulsCalculationMessagesArray , ref pulsErrorList , ref icounter , Service);

		// Task AssignmentBlock
		{
		// Task CallfunctionBlock
		{
		// New order
		// file
		// Task Assignment
		context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
		context["inputFile"] = inputFile;
		// Task Assignment
		GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile tReadRuleObjectsFromTextFile = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
		// Task properties hold context key names, not values, so each string must match the key
		// set in the context.
		tReadRuleObjectsFromTextFile.ArrayInputTextFile = "inputFile";
		// sepChar
		// Task Assignment
		context["sepChar"] = sepChar;
		// Task Assignment
		tReadRuleObjectsFromTextFile.ItemsSeperatorChar = "sepChar";
		// S3ElementInterface
		// Task Assignment
		tReadRuleObjectsFromTextFile.ListRowInterfaceId = "S3ElementInterface";
		// S3array
		// Task Assignment
		context["S3array"] = S3array;
		// Task Assignment
		tReadRuleObjectsFromTextFile.ItemsListArrayName = "S3array";
		// Task Execution
		
		tReadRuleObjectsFromTextFile.Execute(context);
		}
		// The list is read back from the context because the read task fills the entry under that
		// key. The local reference set before Execute is not relied on.
		S3array = (GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface)context["S3array"];
		Debug_info( ref inputFile ,  ref S3array,  Service);
		for( int i = 0; i < S3array.Count ; i++) { // Start of For-loop
		// Foreach
		// itemroot
		GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate = null;
		// The counter is incremented before the calculation, so the progress number includes the
		// panel now being processed.
		S3Plate = S3array[ Convert.ToInt32 (i)];
		// OffsetToElementStatement
		// Parent
		GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages = null;
		Write_numer_of_panels( ref icounter,  Service);

		// Task AssignmentBlock
		{
		// Task CallfunctionBlock
		{
		// New order
		// S3Plate
		// Task Assignment
		context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
		context["S3Plate"] = S3Plate;
		// Task Assignment
		GALDALOR.ShipRules.Common.Puls.ExecutePulsS3CapacityModelsNew tExecutePulsS3CapacityModelsNew = new GALDALOR.ShipRules.Common.Puls.ExecutePulsS3CapacityModelsNew();
		tExecutePulsS3CapacityModelsNew.S3Plate = "S3Plate";
		// pulsErrorList
		// Task Assignment
		context["pulsErrorList"] = pulsErrorList;
		// Task Assignment
		tExecutePulsS3CapacityModelsNew.ErrorList = "pulsErrorList";
		// Task Execution
		
		tExecutePulsS3CapacityModelsNew.Execute(context);
		}
		// The plate and error list are read back after the task runs. Later steps use what the
		// calculation left in the context, including ErrorCode and WarningCode.
		S3Plate = (GALDALOR.ShipRules.Common.Puls.S3ElementInterface)context["S3Plate"];
		pulsErrorList = (Allegro.TaskExecution.RuleErrorList)context["pulsErrorList"];
		// A messages entry is added for every panel, even one with no error or warning. This keeps
		// one messages row per panel, named by PanelName.
		create_new_messages_instance( ref PulsCalculationMessagesArray , ref S3Plate , ref calculationMessages,  Service);

		// Task AbstractDecision2
		{
		// Task AbstractDecision2
		
		if (( S3Plate.ErrorCode > 0)) {
		
					// Task Assignment
					int errorCode = 0;
		
					// Task Assignment
					string errorString = "";
		// errorString is reset to empty so the lookup task starts from a blank value.
		prepare_parameters( ref S3Plate , ref errorCode , ref errorString,  Service);
		// Task Assignment
		context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
		context["errorCode"] = errorCode;
		// Task Assignment
		GALDALOR.ShipRules.Common.Puls.ExecuteGetErrorStringS3 tExecuteGetErrorStringS3 = new GALDALOR.ShipRules.Common.Puls.ExecuteGetErrorStringS3();
		tExecuteGetErrorStringS3.ErrorCode = "errorCode";
		// Task Assignment
		context["S3Plate"] = S3Plate;
		// Task Assignment
		tExecuteGetErrorStringS3.S3Plate = "S3Plate";
		// Task Assignment
		context["errorString"] = errorString;
		// Task Assignment
		tExecuteGetErrorStringS3.ErrorString = "errorString";
		// Task Execution
		
		tExecuteGetErrorStringS3.Execute(context);
		// The text is taken from the context because the task writes its result under the
		// errorString key.
		errorString = (string)context["errorString"];
		save_error_string( ref calculationMessages , ref errorString,  Service);
		}// End failure
		// Task AbstractDecision2
		
		if (( S3Plate.WarningCode > 0)) {
		
					// Task Assignment
					int warningCode = 0;
		
					// Task Assignment
					string warningString = "";
		prepare_parameters6de622a2_8f00_4db2_87d9_5fb1285a8983( ref S3Plate , ref warningString , ref warningCode,  Service);
		// Task Assignment
		context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
		context["warningCode"] = warningCode;
		// Task Assignment
		GALDALOR.ShipRules.Common.Puls.ExecuteGetWarningStringS3 tExecuteGetWarningStringS3 = new GALDALOR.ShipRules.Common.Puls.ExecuteGetWarningStringS3();
		tExecuteGetWarningStringS3.WarningCode = "warningCode";
		// Task Assignment
		context["warningString"] = warningString;
		// Task Assignment
		tExecuteGetWarningStringS3.WarningString = "warningString";
		// Task Execution
		
		tExecuteGetWarningStringS3.Execute(context);
		// The warning text is taken from the context in the same way as the error text.
		warningString = (string)context["warningString"];
		save_warning_string( ref calculationMessages , ref warningString,  Service);
		}// End failure
		}// End IfBlock
		}
		}// End of ForStatement
		//End of foreach-loop
		Debug_infoea2483f8_7cd8_4609_8eaf_cab559e007bb( ref icounter,  Service);
		}

		// Task AssignmentBlock
		{
		// Task CallfunctionBlock
		{
		// New order
		// outputFile
		// Task Assignment
		context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
		// Results are written after the whole loop. The output therefore holds every panel in
		// input order with the values set by the calculation.
		context["outputFile"] = outputFile;
		// Task Assignment
		GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile tWriteRuleObjectsToTextFile = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
		tWriteRuleObjectsToTextFile.CalcOutputTextFile = "outputFile";
		// sepChar
		// Task Assignment
		context["sepChar"] = sepChar;
		// Task Assignment
		tWriteRuleObjectsToTextFile.ItemsSeperatorChar = "sepChar";
		// Task Assignment
		context["S3array"] = S3array;
		// Task Assignment
		tWriteRuleObjectsToTextFile.ItemsListArrayName = "S3array";
		// Task Execution
		
		tWriteRuleObjectsToTextFile.Execute(context);
		}
		}

		// Task AssignmentBlock
		{
		// Task CallfunctionBlock
		{
		// New order
		// messagesFile
		// Task Assignment
		context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
		// Messages go to their own file using the same separator character as the results.
		context["messagesFile"] = messagesFile;
		// Task Assignment
		GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile tWriteRuleObjectsToTextFile1 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
		tWriteRuleObjectsToTextFile1.CalcOutputTextFile = "messagesFile";
		// sepChar
		// Task Assignment
		context["sepChar"] = sepChar;
		// Task Assignment
		tWriteRuleObjectsToTextFile1.ItemsSeperatorChar = "sepChar";
		// Task Assignment
		context["PulsCalculationMessagesArray"] = PulsCalculationMessagesArray;
		// Task Assignment
		tWriteRuleObjectsToTextFile1.ItemsListArrayName = "PulsCalculationMessagesArray";
		// Task Execution
		
		tWriteRuleObjectsToTextFile1.Execute(context);
		}
		}

		// Task AbstractCalculationStep
		return true;
	}
	}
}
