/*
 * Loads S3 panel elements from an HDF5 table, runs a capacity calculation on each panel in
 * parallel, and reruns stiffened panels with a nonlinear setting when utilisation rules call for
 * it, then writes the whole list to an output HDF5 file. RunLinkCompiled drives the steps in
 * order: Prep, the HDF5 read, and then per element Init, the capacity task, func_LinOK_Stiff and
 * Reset_RerunFlag, followed by Set_HDF5Path and the HDF5 write. The rules sit in the AllRuleBases
 * singleton, which sets each element's LinearCalculation to 0 (nonlinear) or 1 (linear). All
 * parallel iterations share that singleton, icounter and pulsErrorList.
 */
using System;
using System.Threading.Tasks;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Puls;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using System.Reflection;

namespace Scripting
{
	/// <summary>
	/// Holds the rule predicates and the optional runtime services that decide whether they trace
	/// and log.
	/// </summary>
	public class AllRuleBases
	{

		//Start Predicates used in other predicates
		public bool PulsNonLinCheck_Func_LinOK_Unstiff_Executed=false;
public bool PulsNonLinCheck_Func_LinOK_Stiff_Executed=false;
		//End Predicates used in other predicates
		
		

		private static AllRuleBases _instance;
		public AllRuleBases() {}
		/// <summary>
		/// Creates the shared instance on the first read and returns that same object afterwards;
		/// CPULSProject_NonLinCheckS3.Rules reads it.
		/// </summary>
		public static AllRuleBases Instance
		{
		  get {
			if (_instance == null)
			{
				_instance = new AllRuleBases();
			}
			return _instance;
		  }
        }
		
		/// <summary>
		/// When this is null, nothing is traced or logged, but the exception helpers still throw.
		/// </summary>
		private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
		public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices
		{
			get { return rts; }
			set { rts = value; }
		}
		/// <summary>
		/// Decides linear or nonlinear analysis for an unstiffened plate and stores the choice in
		/// LinearCalculation. It returns true only when the plate yields (globalUF &gt; 1), so
		/// callers must read LinearCalculation rather than the return value.
		/// </summary>
		public bool func_LinOK_Unstiff(GALDALOR.ShipRules.Common.Puls.U3ElementInterface unstiffPlate)
		{
			bool __outcome = false; 
			
			var __saveExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
			bool __loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Traceable;
			if (__loggingEnabled)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"unstiffPlate"}, new object[] {unstiffPlate });
			}
			double localUF = 0;
			double globalUF = 0;
			PulsNonLinCheck_Func_LinOK_Unstiff_Executed = true;
			
			//pre-actions
			try {
			// The von Mises equivalent stress from the two normal stresses and the shear stress,
			// divided by the plate yield stress. For example, Sigma11=200, Sigma21=0, Tau12=0 and
			// yield 250 give sqrt(40000)/250 = 0.8.
			globalUF = Math.Pow((Math.Pow(unstiffPlate.Sigma11,2) + Math.Pow(unstiffPlate.Sigma21,2) - unstiffPlate.Sigma11*unstiffPlate.Sigma21 + 3*Math.Pow((unstiffPlate.Tau12),2)), 0.5)/unstiffPlate.YieldStressPlate;
			localUF = 1/unstiffPlate.LocalEigenvalue;
			/* Calc utilization factors */
			}
			catch (System.Exception __x) {
			// The helper rethrows, so a failed pre-action ends the predicate here without setting
			// LinearCalculation.
			_PreActionExceptionLog(__x); 
			}
			
			__outcome = (globalUF > 1);
			if (__outcome)
			{
				if (__loggingEnabled) _TrueLog();
				try
				{
				unstiffPlate.LinearCalculation = 0 /* Yld limit, nonlinear! */;
				/* Yielding, need nonlinear analysis */
				}
				catch (System.Exception __x)
				{
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__outcome)
			{
				if (__loggingEnabled) _FalseLog();
				try
				{
				// The global check comes before the local one. In the 0.8 example above, the plate
				// is marked nonlinear even though it does not yield. With globalUF 0.5, localUF
				// 0.6 and a nonzero pressure, the second branch sets 0.
				if (globalUF >= 0.8) {
				unstiffPlate.LinearCalculation = 0 /* Yld limit, nonlinear! */;
				}
				else if (localUF >= 0.8 || (localUF >= 0.5 && Math.Abs(unstiffPlate.Pressure) > 0)) {
				unstiffPlate.LinearCalculation = 0 /* Linear could be non?/conservative. Non-linear. */;
				}
				else {
				unstiffPlate.LinearCalculation = 1 /* Underutilized and/or no lateral pressure. Linear elastic. */;
				}
				}
				catch (System.Exception __x)
				{
					_FalseActionExceptionLog(__x);
				}
				// Every non-yielding case returns false, including those that just set
				// LinearCalculation to 0.
				__outcome = false;
			}
			if (__loggingEnabled)
			{
				rts.ExitPredicate(new string[] {}, new object[] {});
			}
			return __outcome;
		}
		/// <summary>
		/// Makes the same decision for a stiffened panel. The stress ratio uses the smaller of the
		/// plate and stiffener yield stresses. The yield threshold is 1.5 when the plate is
		/// stronger than the stiffener and 1 otherwise. For example, plate 355, stiffener 235 and
		/// an equivalent stress of 300 give plateUF ≈ 1.28, which is not above 1.5, so the false
		/// branch runs and sets 0 because 1.28 ≥ 0.8.
		/// </summary>
		public bool func_LinOK_Stiff(GALDALOR.ShipRules.Common.Puls.S3ElementInterface stiffPlate)		{
			bool __outcome = false; 
			
			var __saveExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
			bool __loggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Traceable;
			if (__loggingEnabled)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"stiffPlate"}, new object[] {stiffPlate });
			}
			//Start Activity Variables
			double localUF = 0;
			double globalUF = 0;
			double plateUF = 0;
			//End Activity Variables
			
			PulsNonLinCheck_Func_LinOK_Stiff_Executed = true;
			
			//pre-actions
			try {
			plateUF = Math.Pow((Math.Pow(stiffPlate.Sigma1,2) + Math.Pow(stiffPlate.Sigma21,2) - stiffPlate.Sigma1*stiffPlate.Sigma21 + 3*Math.Pow((stiffPlate.Tau12),2)), 0.5)/Math.Min(stiffPlate.YieldStressPlate, stiffPlate.YieldStressStiffener);
			localUF = 1/stiffPlate.LocalEigenvalue;
			globalUF = 1/stiffPlate.GlobalEigenvalue;
			/* Calc utilization factors */
			}
			catch (System.Exception __x) {
			_PreActionExceptionLog(__x); 
			}
			
			__outcome = (stiffPlate.YieldStressPlate > stiffPlate.YieldStressStiffener && plateUF > 1.5) || (stiffPlate.YieldStressPlate <= stiffPlate.YieldStressStiffener && plateUF > 1);
			if (__outcome)
			{
				if (__loggingEnabled) _TrueLog();
				try
				{
				stiffPlate.LinearCalculation = 0 /* Yld limit, nonlinear! */;
				/* Yielding, need nonlinear analysis */
				}
				catch (System.Exception __x)
				{
					_TrueActionExceptionLog(__x);
				}
			}
			else if (!__outcome)
			{
				if (__loggingEnabled) _FalseLog();
				try
				{
				// Checks run in the order plate, global, then local. A StiffenerBoundary of 1 or
				// any lateral pressure lowers the eigenvalue thresholds from 0.8 to 0.5.
				if (plateUF >= 0.8) {
				stiffPlate.LinearCalculation = 0 /* Yld limit, nonlinear! */;
				}
				else if (globalUF >= 0.8 || (globalUF >= 0.5 && stiffPlate.StiffenerBoundary == 1) || (globalUF >= 0.5 && Math.Abs(stiffPlate.Pressure) > 0)) {
				stiffPlate.LinearCalculation = 0 /* Nonlinear because of sniped boundary conditions/large defections or lateral pressure */;
				}
				else if (localUF >= 0.8 || (localUF >= 0.5 && stiffPlate.StiffenerBoundary == 1) || (localUF >= 0.5 && Math.Abs(stiffPlate.Pressure) > 0)) {
				stiffPlate.LinearCalculation = 0 /* Nonlinear because of sniped boundary conditions/large defections or lateral pressure */;
				}
				else {
				stiffPlate.LinearCalculation = 1 /* Underutilized and/or no lateral pressure. Linear elastic. */;
				}
				}
				catch (System.Exception __x)
				{
					_FalseActionExceptionLog(__x);
				}

				// As in the unstiffened rule, the result lives in LinearCalculation and the return
				// value stays false here.
				__outcome = false;
			}
			if (__loggingEnabled)
			{
				rts.ExitPredicate(new string[] {}, new object[] {});
			}
			return __outcome;
		}

		//
		// _PreActionExceptionLog executes in the event a pre-action raises an exception.
		//
		private void _PreActionExceptionLog(System.Exception __x)
		{
			// The message carries the exception text, its source and its stack trace.
			string __outcomeMessage = string.Format(
				"Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", 
					__x.Message, __x.Source, __x.StackTrace);
			if( rts != null )
			{
				if( rts.ServiceLevel == RuntimeServiceLevel.Traceable ||
					rts.ServiceLevel == RuntimeServiceLevel.NoStackTrace )
				{
					rts.Logging.Log( __outcomeMessage );
				}
			}
			// Always throws, wrapping the original exception. Logging happens first, but only at
			// the Traceable or NoStackTrace service levels.
			throw new ApplicationException( __outcomeMessage , __x );
		}
		private void _TrueLog()
		{
			// Logs only at the Traceable level, matching the entry and exit tracing in the
			// predicates.
			if( rts != null && rts.ServiceLevel == RuntimeServiceLevel.Traceable )
			{
				rts.Logging.Log( "Condition = true" );
			}
		}
		private void _TrueActionExceptionLog(System.Exception __x)
		{
			string __outcomeMessage = string.Format(
				"True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", 
					__x.Message, __x.Source, __x.StackTrace);
			if( rts != null )
			{
				if( rts.ServiceLevel == RuntimeServiceLevel.Traceable ||
					rts.ServiceLevel == RuntimeServiceLevel.NoStackTrace )
				{
					rts.Logging.Log( __outcomeMessage );
				}
			}
			throw new ApplicationException( __outcomeMessage , __x );
		}
		private void _FalseLog()
		{
			if( rts != null && rts.ServiceLevel == RuntimeServiceLevel.Traceable )
			{
				rts.Logging.Log( "Condition = false" );
			}
		}
		private void _FalseActionExceptionLog(System.Exception __x)
		{
			string __outcomeMessage = string.Format(
				"False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", 
					__x.Message, __x.Source, __x.StackTrace);
			if( rts != null )
			{
				if( rts.ServiceLevel == RuntimeServiceLevel.Traceable ||
					rts.ServiceLevel == RuntimeServiceLevel.NoStackTrace )
				{
					rts.Logging.Log( __outcomeMessage );
				}
			}
			throw new ApplicationException( __outcomeMessage , __x );
		}
	}
    /// <summary>
    /// Each task-diagram step is a static method taking ref parameters and returning true.
    /// RunLinkCompiled chains these steps.
    /// </summary>
    public class CPULSProject_NonLinCheckS3 : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }


        /// <summary>
        /// Starts a new empty element list, takes the error list from Service and points HDF5Path
        /// at the input file. Service must be non-null here because its ErrorList is read.
        /// </summary>
        public static bool Prep(ref string inputFile, ref GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface S3array, ref Allegro.TaskExecution.RuleErrorList pulsErrorList, ref string HDF5Path, ref int icounter, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            S3array = new GALDALOR.ShipRules.Common.Puls.ListS3ElementInterface();

            System.Console.WriteLine("CalculateS3-nonlin-check-task model started.");

            pulsErrorList = Service.ErrorList;

				HDF5Path = inputFile;
					icounter = 0;
					return true;
        }
        
        /// <summary>
        /// Counts panels and prints progress at every thousand up to 8000. A LinearCalculation of 2
        /// marks a stiffened panel: it is remembered in tempLinearCalc as 2 and reset to 1, so the
        /// first capacity run is linear. Any other value leaves tempLinearCalc at -1.
        /// </summary>
        public static bool Init(ref int icounter, ref GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate, ref int tempLinearCalc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            icounter = icounter + 1;
            if (icounter == 1000 || icounter == 2000 || icounter == 3000 || icounter == 4000 || icounter == 5000 || icounter == 6000 || icounter == 7000 || icounter == 8000)
            {
                Console.WriteLine("Panels calculated: " + icounter.ToString());
            }

            tempLinearCalc = -1;
            if (S3Plate.LinearCalculation == 2)
            {
                //Stiffened panel
                tempLinearCalc = 2;
                S3Plate.LinearCalculation = 1;
            }
            return true;
        }
        
        /// <summary>
        /// Ignores the predicate's result and always returns true; the outcome is read from
        /// S3Plate.LinearCalculation.
        /// </summary>
        public static bool func_LinOK_Stiff(ref GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.func_LinOK_Stiff (S3Plate);

			return true;
        }
        
        /// <summary>
        /// Clears the rerun flag after an element has been fully processed.
        /// </summary>
        public static bool Reset_RerunFlag(ref GALDALOR.ShipRules.Common.Puls.S3ElementInterface S3Plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            S3Plate.ReRunFlag = 0;
            return true;
        }
        /// <summary>
        /// Switches HDF5Path from the input file to the output file before the write and prints the
        /// final panel count.
        /// </summary>
        public static bool Set_HDF5Path(ref string outputFile, ref string HDF5Path, ref int icounter, GALDALOR.ShipRules.Common.IRuleService Service=null)
		{
            HDF5Path = outputFile;
            Console.WriteLine("Panels calculated: " + icounter.ToString());
            return true;
		}
		
        /// <summary>
        /// Runs the full process for one HDF5 group and passes the three parameters back unchanged.
        /// If no service is given, the global one is used so that Prep can read its error list.
        /// </summary>
        public static bool RunLinkCompiled(ref string h5GroupParam, ref string inputFileParam, ref string outputFileParam, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
			if (Service == null) {
				Service = TaskDiagramBase.GlobalService;
			}

			string h5Group = h5GroupParam;
			string inputFile = inputFileParam;
			string outputFile = outputFileParam;

			ListS3ElementInterface S3array = null;
			RuleErrorList pulsErrorList = null;
			string HDF5Path = "";

			int icounter = 0;
			Prep(ref inputFile, ref S3array, ref pulsErrorList, ref HDF5Path, ref icounter, Service);

			//ReadRuleObjectsFromHDF5 call.
			int iLoop_Endpoint;
			DualRuleTaskExecutionContext executionContext1 = new DualRuleTaskExecutionContext();

			// The task's ItemArrayName and HDF5Group hold these key names, so the context keys
			// must match those strings.
			executionContext1["HDF5Path"] = HDF5Path;
			executionContext1["h5Group"] = h5Group;
			executionContext1["S3array"] = S3array;
			((AtomicTaskActivity)new ReadRuleObjectsFromHDF5() {ItemArrayName = "S3array", ItemType = "GALDALOR.ShipRules.Common.Puls.S3ElementInterface", HDF5Group = "h5Group", HDF5Table = "S3Data", RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1}).Execute((ITask)null, (IExecutionContext)executionContext1);

			// The read task places the loaded list in the context, so the list is fetched back
			// from there.
			S3array = (ListS3ElementInterface)executionContext1["S3array"];
			iLoop_Endpoint = S3array.Count;

			//ExecutePulsS3CapacityModelsNew call:
			System.Threading.Tasks.Parallel.For(0,iLoop_Endpoint, (iLoop_Start) =>
	        {
				S3ElementInterface tempS3Element = null;
					tempS3Element = S3array[iLoop_Start];

					int tempLinearCalc = 0;
					// Init returns true on every path, so this early return does not occur with
					// the code as it stands.
					if ((Init(ref icounter, ref tempS3Element, ref tempLinearCalc, Service) != true)) {
						return;
					}
					DualRuleTaskExecutionContext ExecutePulsS3CapacityModelsNewexecutionContext = new DualRuleTaskExecutionContext();

					ExecutePulsS3CapacityModelsNewexecutionContext["S3Plate"] = tempS3Element;
					ExecutePulsS3CapacityModelsNewexecutionContext["pulsErrorList"] = pulsErrorList;
					((Allegro.TaskExecution.Task)new ExecutePulsS3CapacityModelsNew() {S3Plate = "S3Plate", ErrorList = "pulsErrorList"}).Execute((IExecutionContext)ExecutePulsS3CapacityModelsNewexecutionContext);
					tempS3Element = (S3ElementInterface)ExecutePulsS3CapacityModelsNewexecutionContext["S3Plate"];
					pulsErrorList = (RuleErrorList)ExecutePulsS3CapacityModelsNewexecutionContext["pulsErrorList"];

					// Only panels that Init marked as stiffened get the rule check, and they are
					// rerun only when the rule set LinearCalculation to 0. Because Init forced the
					// first run to be linear, this second run is the nonlinear one.
					if (tempLinearCalc == 2) {
						if ((func_LinOK_Stiff(ref tempS3Element, Service) == true)) {
							if (tempS3Element.LinearCalculation == 0) {
								DualRuleTaskExecutionContext executionContext3 = new DualRuleTaskExecutionContext();

								executionContext3["S3Plate"] = tempS3Element;
								executionContext3["pulsErrorList"] = pulsErrorList;
								((Allegro.TaskExecution.Task)new ExecutePulsS3CapacityModelsNew() {S3Plate = "S3Plate", ErrorList = "pulsErrorList"}).Execute((IExecutionContext)executionContext3);
								tempS3Element = (S3ElementInterface)executionContext3["S3Plate"];
								pulsErrorList = (RuleErrorList)executionContext3["pulsErrorList"];
							}
						}
					}
					// Runs for every element, whether or not it was rerun.
					Reset_RerunFlag(ref tempS3Element, Service);
	        });

            // Must come before the write so the output file is used instead of the input.
            Set_HDF5Path(ref outputFile, ref HDF5Path, ref icounter, Service);

			//WriteRuleObjectsToHDF5 call.
	        DualRuleTaskExecutionContext executionContext2 = new DualRuleTaskExecutionContext();

			// The write uses HDF5Mode.Create on the same group and the same S3Data table as the
			// read.
			executionContext2["HDF5Path"] = HDF5Path;
			executionContext2["h5Group"] = h5Group;
			executionContext2["S3array"] = S3array;

	        ((AtomicTaskActivity)new WriteRuleObjectsToHDF5() {ItemArrayName = "S3array", ItemType = "GALDALOR.ShipRules.Common.Puls.S3ElementInterface", HDF5Group = "h5Group", HDF5Table = "S3Data", RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Create}).Execute((ITask)null, (IExecutionContext)executionContext2);

            // The local copies were never reassigned, so the caller gets back the values it passed
            // in.
            h5GroupParam = h5Group;
            inputFileParam = inputFile;
            outputFileParam = outputFile;

        	return true;
		}

    }
}
