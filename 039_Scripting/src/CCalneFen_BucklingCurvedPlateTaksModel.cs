/*
 * Computes the buckling result of a curved plate field held in an IBucklingCurvedPlate. It derives
 * the reference stress, the buckling factors K, the slendernesses lambda and the reduction factors
 * C for the axial, tangential and shear directions, and stores each on the plate object.
 * RunLinkCompiled calls the steps in a fixed order because the later steps read K, lambda and C
 * from IBCP, not from the ref locals. These values are then mapped onto a new
 * IBucklingPlateInteraction, whose gamma_c is found by
 * CCalneFen_BucklingCurvedPlateIntercationTaksModel. Finally gamma_c, tau_c and a rounded
 * utilisation are copied back to the plate.
 */
using System;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel.Comp;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using System.Linq;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
	public class CCalneFen_BucklingCurvedPlateTaksModel :TaskDiagramBase
	{
		/// <summary>
		/// A convenience method to get a hold of the global AllRuleBases object
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
                                                
		//---------------------------------------------- 
		public static bool Variableseb752b7b_f738_479c_86bd_e93647d0c09b(
			ref IBucklingPlateInteraction IBPI,
			ref bool useNewFormulation,
			ref bool stressesOK
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			
			// IBPI stays null until the interaction-object step creates it, so no earlier step may
			// read it.
			IBPI = null;
			useNewFormulation = true;
			stressesOK = true;	            
            return true; 
        }
                        
		//---------------------------------------------- 
		public static bool Initialize18e9887a_7cba_4997_9cf2_559483c3218d( 
			ref IBucklingCurvedPlate IBCP,
			ref double sigma_E,
			ref double K_ax,
			ref double K_tg,
			ref double K_tau,
			ref double lambda_ax,
			ref double lambda_tg,
			ref double lambda_tau,
			ref double C_ax,  
			ref double C_tg,  
			ref double C_tau  
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			// Every result field on the plate is cleared. This matters for eta_act: Save_results
			// writes it only for a non-zero gamma_c, so a failed search leaves it at this 0.
			IBCP.sigma_E = 0.0;
			IBCP.lambda_ax = 0.0;
			IBCP.lambda_tg = 0.0;
			IBCP.lambda_tau = 0.0;
			IBCP.K_ax = 0.0;
			IBCP.K_tg = 0.0;
			IBCP.K_tau = 0.0;
			IBCP.C_ax = 0.0;
			IBCP.C_tg = 0.0;
			IBCP.C_tau = 0.0;
			IBCP.gamma_c = 0.0;
			IBCP.eta_act = 0.0;			
            return true; 
        }
                                                                             
		//---------------------------------------------- 
		public static bool Check_stresses56b6ddc1_1b12_406c_b1a7_d48d56399e07( 
			ref IBucklingCurvedPlate IBCP
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Check presscence of compression stress.			
			if(IBCP.sigma_ax < 0.0)
				IBCP.sigma_ax = 0.0;
				
			// Like sigma_ax above, a negative tangential stress is cut to 0 on the caller's
			// object, so only positive values reach the C factors and the interaction; tau keeps
			// its sign.
			if(IBCP.sigma_tg < 0.0)
				IBCP.sigma_tg = 0.0;
			
            return true; 
        }
            
		//---------------------------------------------- 
		public static bool Calculate_Reference_stress__sigma_E2347812c_66d5_4ecc_bb6b_41a473ae2000( 
			ref IBucklingCurvedPlate IBCP,
			ref double sigma_E
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			sigma_E = 0.0;
			
			// sigma_E depends only on E, nu, t_p and d. It is stored on IBCP because the
			// slenderness step reads IBCP.sigma_E, not this local.
			Rules.sigma_E_OK( 
				IBCP.E,
				IBCP.nu,
				IBCP.t_p,
				IBCP.d, out sigma_E);
                       
			IBCP.sigma_E = sigma_E;

            return true; 
        }
            
		//---------------------------------------------- 
		public static bool Calculate_Buckling_factors__Kb1b077eb_5fa4_4be9_b0cb_beeb0aeae6d3( 
			ref IBucklingCurvedPlate IBCP,
			ref double K_ax,
			ref double K_tg,
			ref double K_tau
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Buckling factors			
			K_ax = 0.0;
			K_tg = 0.0;
			K_tau = 0.0;
			
    
			// The three K calls share the geometry d, Radius and t_p and differ only in the table
			// case per stress direction; the locals are copied to IBCP after all three.
			Rules.K_CurvedPlatePanel_OK( 
				IBCP.tableCase_ax,
				IBCP.d,
				IBCP.Radius,
				IBCP.t_p, out K_ax);
                     
			Rules.K_CurvedPlatePanel_OK( 
				IBCP.tableCase_tg,
				IBCP.d,
				IBCP.Radius,
				IBCP.t_p, out K_tg);
                     
			Rules.K_CurvedPlatePanel_OK( 
				IBCP.tableCase_tau,
				IBCP.d,
				IBCP.Radius,
				IBCP.t_p, out K_tau);
			
			IBCP.K_ax = K_ax;
			IBCP.K_tg = K_tg;
			IBCP.K_tau = K_tau;                  

            return true; 
        }
            
		//---------------------------------------------- 
		public static bool Calculate_Reference_Degree_of_Slenderness__lambda7c85c46c_605b_4bcc_a307_c0b94c697435( 
			ref IBucklingCurvedPlate IBCP,
			ref double sigma_E,
			ref double K_ax,
			ref double K_tg,
			ref double K_tau,
			ref double lambda_ax,
			ref double lambda_tg,
			ref double lambda_tau
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{
			//// Reference degree of slenderness lambda	
			lambda_ax = 0.0;
			lambda_tg = 0.0;
			lambda_tau = 0.0;
			
			// A K of exactly 0 skips the call and leaves that lambda at 0. The K values are read
			// from IBCP, so this step must follow the K step.
			if(Math.Abs(IBCP.K_ax) > 0.0)
			{
				
				Rules.lambda_pc_OK( 
					IBCP.R_eH_P,
					IBCP.K_ax,
					IBCP.sigma_E, out lambda_ax);
									
			}
			
			if(Math.Abs(IBCP.K_tg) > 0.0)
			{
				Rules.lambda_pc_OK( 
					IBCP.R_eH_P,
					IBCP.K_tg,
					IBCP.sigma_E, out lambda_tg);
									
			}
			
			if(Math.Abs(IBCP.K_tau) > 0.0)
			{	
				Rules.lambda_pc_OK( 
					IBCP.R_eH_P,
					IBCP.K_tau,
					IBCP.sigma_E, out lambda_tau);
									
			}

			IBCP.lambda_ax = lambda_ax;
			IBCP.lambda_tg = lambda_tg;
			IBCP.lambda_tau = lambda_tau;			
            return true; 
        }
            
		//---------------------------------------------- 
		public static bool Calculate_Reduction_Factors__Cb58e7150_a76b_4fc3_8161_6a8b13cf4cfd( 
			ref IBucklingCurvedPlate IBCP,
			ref double lambda_ax,
			ref double lambda_tg,
			ref double lambda_tau,
			ref double C_ax,  
			ref double C_tg,  
			ref double C_tau  
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Reduction factors C			
			C_ax = 0.0;
			
			// Each C reads the lambda stored on IBCP. The axial and tangential ones also take the
			// clamped stress and the CurvedSingleField flag; the shear one takes only its table
			// case and lambda.
			Rules.C_ax_cpp_OK( 
				IBCP.sigma_ax,
				IBCP.tableCase_ax,
				IBCP.CurvedSingleField,
				IBCP.lambda_ax, out C_ax);
			
			IBCP.C_ax = C_ax;
			
			
			C_tg = 0.0;
	
			Rules.C_tg_cpp_OK( 
				IBCP.sigma_tg,
				IBCP.tableCase_tg,
				IBCP.CurvedSingleField,
				IBCP.lambda_tg, out C_tg);
			
			IBCP.C_tg = C_tg;
			
			
			Rules.C_tau_cpp_OK( 
				IBCP.tableCase_tau,
				IBCP.lambda_tau, out C_tau);
			
			IBCP.C_tau = C_tau;			
            return true; 
        }
            
		//---------------------------------------------- 
		public static bool Initialize_Plate_Buckling_Interaction_Object6ec7dcba_1b10_4616_b9e9_f0e5ff19f2fe( 
			ref IBucklingCurvedPlate IBCP,
			ref IBucklingPlateInteraction IBPI,
			ref double C_ax,  
			ref double C_tg,  
			ref double C_tau  
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			//// Set-up plate interaction structure
			IBPI = new IBucklingPlateInteraction();
			
			IBPI.R_eH_P = IBCP.R_eH_P;
			IBPI.E = IBCP.E;
			IBPI.t_p = IBCP.t_p;
			// b is the shorter side and alpha is longer side / shorter side; for d = 800 and g =
			// 2400 that gives b = 800 and alpha = 3.
			IBPI.b = Math.Min(IBCP.d, IBCP.g);
			IBPI.alpha = Math.Max(IBCP.d, IBCP.g)/Math.Min(IBCP.d, IBCP.g);
			IBPI.S = IBCP.S;
			// With d >= g the axial values become x and the tangential values y, otherwise they
			// swap; in the 800 x 2400 example d < g, so sigma_x = sigma_tg and C_x = C_tg.
			if(IBCP.d >= IBCP.g)
			{
				IBPI.sigma_x = IBCP.sigma_ax;
				IBPI.sigma_y = IBCP.sigma_tg;
				IBPI.C_x = IBCP.C_ax;
				IBPI.C_y = IBCP.C_tg;
			}
			else
			{
				IBPI.sigma_x = IBCP.sigma_tg;
				IBPI.sigma_y = IBCP.sigma_ax;
				IBPI.C_x = IBCP.C_tg;
				IBPI.C_y = IBCP.C_ax;
			}
			// Shear and its reduction factor are copied without any swap.
			IBPI.tau = IBCP.tau;
			IBPI.C_tau = IBCP.C_tau;
			
            return true; 
        }
            
		//---------------------------------------------- 
		public static bool Call_CCalneFen_BucklingCurvedPlateIntercationTaksModel_190001( 
			ref IBucklingPlateInteraction IBPI
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			// The bisection writes its factor to IBPI.gamma_c, or 0 when no value was accepted.
			Scripting.CCalneFen_BucklingCurvedPlateIntercationTaksModel.RunLinkCompiled( ref IBPI, Service);
          				
            return true; 
        }
             
		//---------------------------------------------- 
		public static bool Save_resultsd57be31f_d4d8_44d8_b817_9a772ca85cb9( 
			ref IBucklingCurvedPlate IBCP,
			ref IBucklingPlateInteraction IBPI
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null ) 
		{ 
			
			//// Set returned results					
			IBCP.tau_c = IBPI.tau_c;
			IBCP.gamma_c = IBPI.gamma_c;
			
			//// Utilisation	
			if(Math.Abs(IBPI.gamma_c) > 0.0)
			{    
				// Utilisation is 1 / gamma_c rounded to four decimals. For gamma_c = 1.25, 10000 /
				// 1.25 = 8000, so eta_act = 0.8; for gamma_c = 3, 3333.33 rounds to 3333, giving
				// 0.3333.
				IBCP.eta_act = 0.0001*Math.Round(10000.0/IBPI.gamma_c);
			}
            return true; 
        }
                       
       //----------------------------------------------     
		public static bool RunLinkCompiled( 
			ref IBucklingCurvedPlate IBCP
                    ,GALDALOR.ShipRules.Common.IRuleService Service = null )
		   {
			   
		      // Reading global execution settings
		      if(Service == null)
		      {
		        Service = TaskDiagramBase.GlobalService;
		      }
				//Initialize
			IBucklingPlateInteraction IBPI = null;
			bool useNewFormulation = false;
			bool stressesOK = false;
			double sigma_E = 0.0;
			double K_ax = 0.0;
			double K_tg = 0.0;
			double K_tau = 0.0;
			double lambda_ax = 0.0;
			double lambda_tg = 0.0;
			double lambda_tau = 0.0;
			double C_ax = 0.0;
			double C_tg = 0.0;
			double C_tau = 0.0;
        
			Variableseb752b7b_f738_479c_86bd_e93647d0c09b(ref IBPI, ref useNewFormulation, ref stressesOK, Service);
			
			// Order matters from here on: each step reads the plate fields the previous one wrote.
			// Check_stresses must precede the C and interaction steps that use sigma_ax and
			// sigma_tg.
			Initialize18e9887a_7cba_4997_9cf2_559483c3218d(ref IBCP, ref sigma_E, ref K_ax, ref K_tg, ref K_tau, ref lambda_ax, ref lambda_tg, ref lambda_tau, ref C_ax, ref C_tg, ref C_tau, Service);
		
			Check_stresses56b6ddc1_1b12_406c_b1a7_d48d56399e07(ref IBCP, Service);
			
			Calculate_Reference_stress__sigma_E2347812c_66d5_4ecc_bb6b_41a473ae2000(ref IBCP, ref sigma_E, Service);
			
			Calculate_Buckling_factors__Kb1b077eb_5fa4_4be9_b0cb_beeb0aeae6d3(ref IBCP, ref K_ax, ref K_tg, ref K_tau, Service);
			
			Calculate_Reference_Degree_of_Slenderness__lambda7c85c46c_605b_4bcc_a307_c0b94c697435(ref IBCP, ref sigma_E, ref K_ax, ref K_tg, ref K_tau, ref lambda_ax, ref lambda_tg, ref lambda_tau, Service);
			
			Calculate_Reduction_Factors__Cb58e7150_a76b_4fc3_8161_6a8b13cf4cfd(ref IBCP, ref lambda_ax, ref lambda_tg, ref lambda_tau, ref C_ax, ref C_tg, ref C_tau, Service);
			
			Initialize_Plate_Buckling_Interaction_Object6ec7dcba_1b10_4616_b9e9_f0e5ff19f2fe(ref IBCP, ref IBPI, ref C_ax, ref C_tg, ref C_tau, Service);
			
			// The interaction model works on the object built by the previous step; Save_results
			// then copies its tau_c and gamma_c back to the plate.
			Call_CCalneFen_BucklingCurvedPlateIntercationTaksModel_190001(ref IBPI, Service);
			
			Save_resultsd57be31f_d4d8_44d8_b817_9a772ca85cb9(ref IBCP, ref IBPI, Service);
    
		      return true;
		   } // RunLinkCompiled method
   } // CCalneFen_BucklingCurvedPlateTaksModel class
} // Scripting namespace
