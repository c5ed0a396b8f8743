/*
 * Finds, by bisection, the load factor gamma_c at which the curved-plate interaction formula
 * equals 1 for the stresses and reduction factors held in an IBucklingPlateInteraction.
 * RunLinkCompiled calls the step methods in a fixed order and passes the search state between them
 * through ref locals: loop counter, bracket bounds, midpoint and the latest formula value. The
 * bracket is set from R_eH_P and an equivalent stress. Each pass halves the bracket according to
 * whether the formula exceeded 1. The loop stops when the formula is within 1e-5 of 1 or after
 * maxLoop passes, and the result goes to IBPI.gamma_c, which is 0 when no value was accepted.
 */
using System;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
	///<summary>
	///<p>Check for buckling for stresses for the plates in the field part.</p>
	///</summary> 
	public class CCalneFen_BucklingCurvedPlateIntercationTaksModel :TaskDiagramBase
	{
		/// <summary>
		/// A convenience method to get a hold of the global AllRuleBases object
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		//----------------------------------------------
		
		public static bool Variablesd81ea2b3_3dea_4ab8_9d0d_2dc608761542( 
			ref int currentLoop,
			ref int maxLoop,
			ref double gamma_c_lower,
			ref double gamma_c_upper,
			ref double gamma_c_curr,
			ref double max_term
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			// RunLinkCompiled runs this first because the two limit methods then overwrite both
			// bounds; only maxLoop = 200 outlives them as the pass cap.
			currentLoop = 0;
			maxLoop = 200;
			gamma_c_lower = 0.0; //input
			gamma_c_upper = 100.0;//input
			gamma_c_curr = 0.0;
			max_term = 0.0;
            return true; 
        }
                                                          
		//---------------------------------------------- 
		public static bool Set_upper_iteration_limit1e9ce1cb_5df9_4854_b489_3e8a4b648a87( 
			ref IBucklingPlateInteraction IBPI,
			ref double gamma_c_upper,
			ref double stressEqv
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Set-up upper limit for the gamma_c	
			stressEqv = Math.Max(0.0, IBPI.sigma_x) + Math.Max(0.0, IBPI.sigma_y) + 1.7*Math.Abs(IBPI.tau);
			
			
			// The equivalent stress is floored at 0.1 % of R_eH_P, so a panel with no positive
			// normal stress and no shear still gets a finite bound; with R_eH_P = 235 and all
			// stresses 0, stressEqv = 0.235 and gamma_c_upper = 3000.
			if(stressEqv < 0.001*IBPI.R_eH_P)
				stressEqv = 0.001*IBPI.R_eH_P;
			
			// The upper bound is three times the factor that brings the equivalent stress to
			// R_eH_P; for sigma_x = 100, sigma_y = 0, tau = 0 and R_eH_P = 235 it is 3 * 235 / 100
			// = 7.05.
			gamma_c_upper = 3.0*IBPI.R_eH_P/stressEqv;
                      
            return true; 
        }
                                         
		//---------------------------------------------- 
		public static bool Set_lower_iteration_limit95b8d5bc_fabc_4f72_b6f5_776231f5db9a( 
			ref IBucklingPlateInteraction IBPI,
			ref int currentLoop,
			ref double gamma_c_lower,
			ref double max_term,
			ref double stressEqv
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 	
			//// Set-up lower limit for gamma_c			
			gamma_c_lower = 0.0;
			// Resetting max_term to 0 makes |max_term - 1| equal 1, so the while condition holds
			// on entry and at least one pass runs.
			max_term = 0.0;
			currentLoop = 0;
			
			stressEqv = Math.Max(0.0, IBPI.sigma_x) + Math.Max(0.0, IBPI.sigma_y) + 1.7*Math.Abs(IBPI.tau);
			
			
			// This floor is 1 % of R_eH_P, ten times the upper-limit floor, so with zero stresses
			// the lower bound is 0.01 * R_eH_P / (0.01 * R_eH_P) = 1.0.
			if(stressEqv < 0.01*IBPI.R_eH_P)
				stressEqv = 0.01*IBPI.R_eH_P;
			
			// In the example above the lower bound is 0.01 * 235 / 100 = 0.0235, which brackets
			// with the upper bound of 7.05.
			gamma_c_lower = 0.01*(IBPI.R_eH_P/stressEqv);
                      
            return true; 
        }
                                                       
		//---------------------------------------------- 
		public static bool Prepare_stepf31803e1_4d67_4d10_af92_0a5d68e12b2b( 
			ref double gamma_c_lower,
			ref double gamma_c_upper,
			ref double gamma_c_curr
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Prepare step								
			gamma_c_curr = (gamma_c_lower + gamma_c_upper)/2.0;
			
                      
            return true; 
        }
                     
		//---------------------------------------------- 
		public static bool Calculate_limit_stated0b969fc_e648_4110_b9dd_142ae6ef5ce6( 
			ref IBucklingPlateInteraction IBPI,
			ref double gamma_c_curr,
			ref double max_term
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 	
			//// Call function for curved plated panels								
			Rules.CurvedPlateInteractionFormula_OK( 
				gamma_c_curr,
				IBPI.S,
				IBPI.sigma_x,
				IBPI.sigma_y,
				IBPI.tau,
				IBPI.C_x,
				IBPI.C_y,
				IBPI.C_tau,
				IBPI.R_eH_P, out max_term);
                      
            return true; 
        }
                     
		//---------------------------------------------- 
		public static bool Prepare_next_stepd53df700_d58e_4e7f_90ca_328527b6d67f( 
			ref double gamma_c_lower,
			ref double gamma_c_upper,
			ref double gamma_c_curr,
			ref double max_term
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Prepare next step								
			if(max_term > 1.0 || max_term < 0.0)
			{
				// A value above 1, or a negative one, counts as past the limit, so the search
				// continues below the midpoint.
				gamma_c_upper = gamma_c_curr;
			}
			else
			{
				// A value from 0 to 1 counts as below the limit, so the search continues above the
				// midpoint.
				gamma_c_lower = gamma_c_curr;
			}					
			
                      
            return true; 
        }
             
		//---------------------------------------------- 
		public static bool Increment_loop_counter8e68f5a5_235a_472a_aec6_3c875652daa4( 
			ref int currentLoop
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 	
			//// Increment the current loop by one		
			currentLoop = currentLoop + 1;
			
                      
            return true; 
        }
                            
		//---------------------------------------------- 
		public static bool Save_results9a50f505_bfee_4bcc_86cd_85a5a3b007d6( 
			ref IBucklingPlateInteraction IBPI,
			ref int currentLoop,
			ref int maxLoop,
			ref double gamma_c_lower,
			ref double gamma_c_upper,
			ref double gamma_c_curr
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 	
			//// Save results - use current solution gamma_c_curr if it is top loops away from having found the solution		
			if(currentLoop < maxLoop || Math.Abs(gamma_c_lower - gamma_c_upper) < 0.001)
			{
				// Before maxLoop the loop exits only on convergence, so the midpoint is accepted;
				// after maxLoop passes it is still accepted if the bracket is narrower than 0.001.
				IBPI.beta_p = 0.0;
				IBPI.gamma_c = gamma_c_curr;
			}
			else //// Did not find solution using linear interaction formula
			{		
				// gamma_c = 0 marks that no factor was found; the curved-plate caller then skips
				// its utilisation step.
				IBPI.beta_p = 0.0;
				IBPI.gamma_c = 0.0;
			}
                      
            return true; 
        }
                                           
       //----------------------------------------------     
       public static bool RunLinkCompiled(ref IBucklingPlateInteraction IBPI, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          // Reading global execution settings
          if(Service == null)
          {
            Service = TaskDiagramBase.GlobalService;
          }
        //Initialize
        int currentLoop = 0;
        int maxLoop = 0;
        double gamma_c_lower = 0.0;
        double gamma_c_upper = 0.0;
        double gamma_c_curr = 0.0;
        double max_term = 0.0;
        double stressEqv = 0.0;
        
        Variablesd81ea2b3_3dea_4ab8_9d0d_2dc608761542 ( ref currentLoop, ref maxLoop, ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, ref max_term, Service);
        
        // Both limit methods recompute stressEqv from the same stresses but with different floors,
        // so the value left in stressEqv comes from the lower-limit step.
        Set_upper_iteration_limit1e9ce1cb_5df9_4854_b489_3e8a4b648a87 ( ref IBPI, ref gamma_c_upper, ref stressEqv, Service);
        
        Set_lower_iteration_limit95b8d5bc_fabc_4f72_b6f5_776231f5db9a ( ref IBPI, ref currentLoop, ref gamma_c_lower, ref max_term, ref stressEqv, Service);
        
        // Each pass halves the bracket; in the example its width of 7.0265 becomes 7.0265 / 2^n
        // after n passes.
        while ( (Math.Abs(max_term - 1.0) > 0.00001 ) && ( currentLoop < maxLoop ))
        { 
        
         Prepare_stepf31803e1_4d67_4d10_af92_0a5d68e12b2b ( ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, Service);
        
         // max_term from this call drives both the bound update and the next loop test.
         Calculate_limit_stated0b969fc_e648_4110_b9dd_142ae6ef5ce6 ( ref IBPI, ref gamma_c_curr, ref max_term, Service);
        
         Prepare_next_stepd53df700_d58e_4e7f_90ca_328527b6d67f ( ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, ref max_term, Service);
        
         Increment_loop_counter8e68f5a5_235a_472a_aec6_3c875652daa4 ( ref currentLoop, Service);
        }
                 
        // Runs once, on the final midpoint and bracket.
        Save_results9a50f505_bfee_4bcc_86cd_85a5a3b007d6 ( ref IBPI, ref currentLoop, ref maxLoop, ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, Service);
        return true;
       } 
   } // CCalneFen_BucklingCurvedPlateIntercationTaksModel class
} // Scripting namespace
