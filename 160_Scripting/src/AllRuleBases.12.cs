using System;
using System.Linq;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Assembly;
using GALDALOR.Nauticus.Hull.Analysis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Predicate+Actions
        
        #region IsBulkCarrier
        /// <param name="theShip"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool IsBulkCarrier (GALDALOR.Nauticus.Hull.Model.Ship theShip)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            // Without a runtime service there is no logging and no exhaustive evaluation. Every
            // rts call below is guarded by logging, so a null rts never reaches them.
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	// Each EnterPredicate call is paired with an ExitPredicate call at the end, under
            	// the same logging flag, so the trace stays balanced.
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });
            }			
            
            // predicate code
            UtilityMethodsPrescriptive_IsBulkCarrier_Executed = true;
            // IsDryCargo must hold as well as the Bulk notation, so a ship with DryCargoEnum set
            // to Bulk but not flagged as dry cargo is not a bulk carrier.
            returnResult = theShip.ApplicableRules.IsDryCargo && theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.Bulk;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(System.Array.Empty<string>(), System.Array.Empty<object>());
            }
            return returnResult;
        }
#endif
        #endregion // IsBulkCarrier
            
        #region IsPlateContributingToHullGirderStrength
        /// <param name="prPlate"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool IsPlateContributingToHullGirderStrength (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prPlate" }, new object[] { prPlate });
            }			
            
            // predicate code
            UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed = true;
            // A plate counts if either efficiency is strictly positive. If both are zero, or both
            // are negative, the plate is treated as not contributing.
            returnResult = prPlate.BendingEfficiency > 0 || prPlate.ShearEfficiency > 0;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(System.Array.Empty<string>(), System.Array.Empty<object>());
            }
            return returnResult;
        }
#endif
        #endregion // IsPlateContributingToHullGirderStrength
            
        #region BulkheadPlateLocation
        /// <param name="compartmentTypes"></param>
        /// <param name="isWatertight"></param>
        /// <param name="isTransverse"></param>
        /// <param name="plateLocation"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool BulkheadPlateLocation (GALDALOR.Nauticus.Hull.Basis.ListCSRCompartmentTypeEnum compartmentTypes, bool isWatertight, bool isTransverse, out RuleInterfaces.MELVENIX_RV5.EnumPlateLocation plateLocation)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compartmentTypes", "isWatertight", "isTransverse" }, new object[] { compartmentTypes, isWatertight, isTransverse });
            }			
            
            // predicate code variables
            plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.Inboard;
            
            // predicate code
            UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed = true;
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
	            // If Contains throws, for example when the list is null, the location stays
	            // Inboard from its initialisation and the method still returns true.
	            if ( isWatertight )
	            {
	                // This covers watertight bulkheads. Tanks that can hold liquid cargo or
	                // ballast come first, so they take B41 even when the bulkhead is transverse
	                // and also borders the forepeak.
	                if (compartmentTypes.Contains(CSRCompartmentTypeEnum.CargoAndWaterBallast) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.CargoTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.OilTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.OilCargoTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.VentTrunk) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.CargoAndWaterBallast2) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.SlopTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.WaterBallast)) //BC-A, BC-B, BC-C,WBT, OT, OBO, OT-A1, OT-A2, OT-B, OT-C, VT, ST
	                {
	                    plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.B41;
	                }
	                else if (isTransverse && compartmentTypes.Contains(CSRCompartmentTypeEnum.ForepeakTank)) //Transverse bulkhead between Forepeak and proximity of cargo area
	                {
	                    plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.B44;
	                }
	                else
	                {
	                    plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.B42;
	                }
	            }
	            else
	            {
	                // This covers non-watertight bulkheads. VentTrunk, tank and ballast types are
	                // tested before CofferDam, so a list that holds both gets B45.
	                if (compartmentTypes.Contains(CSRCompartmentTypeEnum.VentTrunk) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.DryTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.ContTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.ContOilCargoTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.CargoAreaOpenType) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.OpenTypeHoldsTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.OilTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.CargoTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.OilCargoTank) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.Void) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.Double) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.CargoAndWaterBallast) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.WaterBallast) ||
	                    compartmentTypes.Contains(CSRCompartmentTypeEnum.OpenDeckCargoAreaBC))
	                {
	                    plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.B45;
	                }
	                else if (compartmentTypes.Contains(CSRCompartmentTypeEnum.CofferDam))//COFFER
	                {
	                    plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.B46;
	                }
	                else
	                {
	                    plateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation.B47;
	                }
	            }
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	// The out value is reported on exit, so the trace shows the chosen location.
              	rts.ExitPredicate(new string[] { "plateLocation" }, new object[] { plateLocation });
            }
            return returnResult;
        }
#endif
        #endregion // BulkheadPlateLocation
            
        #region CopyPlateYieldingResultProperties
        /// <summary>
        /// This Function Copies data between the passed yielding result objects
        /// </summary>
        /// <param name="plateYieldingResultFrom"></param>
        /// <param name="plateYieldingResultTo"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.55.cs
        public bool CopyPlateYieldingResultProperties (RuleInterfaces.MELVENIX_RV5.PlateYieldingResults plateYieldingResultFrom, RuleInterfaces.MELVENIX_RV5.PlateYieldingResults plateYieldingResultTo)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "plateYieldingResultFrom", "plateYieldingResultTo" }, new object[] { plateYieldingResultFrom, plateYieldingResultTo });
            }			
            
            // predicate code
            UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother_Executed = true;
            // Each field is assigned in order. If one getter or setter throws, the fields after it
            // are left uncopied, while the ones before stay copied. The method returns true in
            // either case.
            try {
            plateYieldingResultTo.a_x = plateYieldingResultFrom.a_x;
            plateYieldingResultTo.a_y = plateYieldingResultFrom.a_y;
            plateYieldingResultTo.a_z = plateYieldingResultFrom.a_z;
            plateYieldingResultTo.alpha = plateYieldingResultFrom.alpha;
            plateYieldingResultTo.alpha_p = plateYieldingResultFrom.alpha_p;
            plateYieldingResultTo.beta = plateYieldingResultFrom.beta;
            plateYieldingResultTo.C_a = plateYieldingResultFrom.C_a;
            plateYieldingResultTo.C_a_max = plateYieldingResultFrom.C_a_max;
            plateYieldingResultTo.chi = plateYieldingResultFrom.chi;
            plateYieldingResultTo.DesignLoadSet = plateYieldingResultFrom.DesignLoadSet;
            plateYieldingResultTo.Draught = plateYieldingResultFrom.Draught;
            plateYieldingResultTo.Eff = plateYieldingResultFrom.Eff;
            plateYieldingResultTo.ShearEff = plateYieldingResultFrom.ShearEff;
            plateYieldingResultTo.EPPId = plateYieldingResultFrom.EPPId;
            plateYieldingResultTo.isOK = plateYieldingResultFrom.isOK;
            plateYieldingResultTo.l_epp = plateYieldingResultFrom.l_epp;
            plateYieldingResultTo.loadCase = plateYieldingResultFrom.loadCase;
            plateYieldingResultTo.loadCondition = plateYieldingResultFrom.loadCondition;
            plateYieldingResultTo.loadScenario = plateYieldingResultFrom.loadScenario;
            plateYieldingResultTo.LoadType = plateYieldingResultFrom.LoadType;
            plateYieldingResultTo.Msig_st = plateYieldingResultFrom.Msig_st;
            plateYieldingResultTo.Msig_wt_LC = plateYieldingResultFrom.Msig_wt_LC;
            plateYieldingResultTo.Mst = plateYieldingResultFrom.Mst;
            plateYieldingResultTo.Msw = plateYieldingResultFrom.Msw;
            plateYieldingResultTo.Mwh = plateYieldingResultFrom.Mwh;
            plateYieldingResultTo.Mwv = plateYieldingResultFrom.Mwv;
            plateYieldingResultTo.Name = plateYieldingResultFrom.Name;
            plateYieldingResultTo.P = plateYieldingResultFrom.P;
            plateYieldingResultTo.P_d = plateYieldingResultFrom.P_d;
            plateYieldingResultTo.P_ls = plateYieldingResultFrom.P_ls;
            plateYieldingResultTo.P_s = plateYieldingResultFrom.P_s;
            plateYieldingResultTo.P_ST = plateYieldingResultFrom.P_ST;
            plateYieldingResultTo.TierNo = plateYieldingResultFrom.TierNo;
            plateYieldingResultTo.Panel = plateYieldingResultFrom.Panel;
            plateYieldingResultTo.PanelScriptID = plateYieldingResultFrom.PanelScriptID;
            plateYieldingResultTo.PlateScriptID = plateYieldingResultFrom.PlateScriptID;
            plateYieldingResultTo.R = plateYieldingResultFrom.R;
            plateYieldingResultTo.R_eH = plateYieldingResultFrom.R_eH;
            plateYieldingResultTo.s = plateYieldingResultFrom.s;
            plateYieldingResultTo.s_b = plateYieldingResultFrom.s_b;
            plateYieldingResultTo.SagHog = plateYieldingResultFrom.SagHog;
            plateYieldingResultTo.sigma_all = plateYieldingResultFrom.sigma_all;
            plateYieldingResultTo.sigma_hg = plateYieldingResultFrom.sigma_hg;
            plateYieldingResultTo.Steel = plateYieldingResultFrom.Steel;
            plateYieldingResultTo.t_act_gr = plateYieldingResultFrom.t_act_gr;
            plateYieldingResultTo.t_act_net = plateYieldingResultFrom.t_act_net;
            plateYieldingResultTo.t_c = plateYieldingResultFrom.t_c;
            plateYieldingResultTo.t_min_net = plateYieldingResultFrom.t_min_net;
            plateYieldingResultTo.t_min_gr = plateYieldingResultFrom.t_min_gr;
            plateYieldingResultTo.t_min_gr_exact = plateYieldingResultFrom.t_min_gr_exact;
            plateYieldingResultTo.x_0 = plateYieldingResultFrom.x_0;
            plateYieldingResultTo.XPos = plateYieldingResultFrom.XPos;
            plateYieldingResultTo.y_0 = plateYieldingResultFrom.y_0;
            plateYieldingResultTo.y_l = plateYieldingResultFrom.y_l;
            plateYieldingResultTo.z_0 = plateYieldingResultFrom.z_0;
            plateYieldingResultTo.z_l = plateYieldingResultFrom.z_l;
            plateYieldingResultTo.StartY = plateYieldingResultFrom.StartY;
            plateYieldingResultTo.StartZ = plateYieldingResultFrom.StartZ;
            plateYieldingResultTo.EndY = plateYieldingResultFrom.EndY;
            plateYieldingResultTo.EndZ = plateYieldingResultFrom.EndZ;
            } catch	( System.Exception _exc )
            {
            	_PreActionExceptionLog( _exc );
            }
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(System.Array.Empty<string>(), System.Array.Empty<object>());
            }
            return returnResult;
        }
#endif
        #endregion // CopyPlateYieldingResultProperties
            
        #region tau_hg_OK
        /// <summary>
        /// 8.3.3.3 Unless direct calculations are provided, the hull girder shear stresses in plating, area related to tabular distributions in Ch.4 Sec.10, as applicable, may be determined by:
        /// </summary>
        /// <param name="Q_R_x"></param>
        /// <param name="q_v"></param>
        /// <param name="t_ij_n50"></param>
        /// <param name="tau_hg"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool tau_hg_OK (double Q_R_x, double q_v, double t_ij_n50, out double tau_hg)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij_n50" }, new object[] { Q_R_x, q_v, t_ij_n50 });
            }			
            
            // predicate code variables
            tau_hg = 0;
            
            // predicate code
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;
            try {
            	tau_hg = 0;
            } catch	( System.Exception _exc )
            {
            	_PreActionExceptionLog( _exc );
            }
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
                // The factor 1000 scales the product before dividing by the net thickness. If
                // t_ij_n50 is 0, double division gives infinity or NaN rather than throwing, so
                // the catch is not reached.
                tau_hg = Q_R_x * q_v * 1000 / t_ij_n50;    // 11.8.6, OBBEBEX-RU-HSSC Pt.1 Ch.5 [kN/m2]
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "tau_hg" }, new object[] { tau_hg });
            }
            return returnResult;
        }
#endif
        #endregion // tau_hg_OK
            
        #region t_eq_buc_OK
        /// <summary>
        /// Equivalent plat thickness for buckling capacity of grillage
        /// </summary>
        /// <param name="l1"></param>
        /// <param name="l2"></param>
        /// <param name="l3"></param>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <param name="t3"></param>
        /// <param name="a"></param>
        /// <param name="t_eq"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool t_eq_buc_OK (double l1, double l2, double l3, double t1, double t2, double t3, double a, out double t_eq)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "l1", "l2", "l3", "t1", "t2", "t3", "a" }, new object[] { l1, l2, l3, t1, t2, t3, a });
            }			
            
            // predicate code variables
            t_eq = 0;
            
            // predicate code
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = true;
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
                // This is a length-weighted average of the three thicknesses over a. For example,
                // lengths of 1, 2 and 1 with thicknesses of 10, 12 and 10 and a = 4 give (10 + 24
                // + 10)/4 = 11. If a = 0, the result is infinity or NaN.
                t_eq = (l1 * t1 + l2 * t2 + l3 * t3) / a;                        // t_eq taking web plates into account
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "t_eq" }, new object[] { t_eq });
            }
            return returnResult;
        }
#endif
        #endregion // t_eq_buc_OK
            
        #region normalStressesBucklingPSMGrillage_OK
        /// <summary>
        /// Normal stresses to be used in buckling calculations for PSM grillage applications.
        /// </summary>
        /// <param name="sig_xb"></param>
        /// <param name="sig_yb"></param>
        /// <param name="nu"></param>
        /// <param name="sig_x"></param>
        /// <param name="sig_y"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool normalStressesBucklingPSMGrillage_OK (double sig_xb, double sig_yb, double nu, out double sig_x, out double sig_y)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sig_xb", "sig_yb", "nu" }, new object[] { sig_xb, sig_yb, nu });
            }			
            
            // predicate code variables
            sig_x = 0d;
            sig_y = 0d;
            
            // predicate code
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = true;
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
	            // This applies Poisson coupling only where a stress is not of the compressive-sign
	            // case. When sig_xb <= 0, only sig_x is corrected and sig_y passes through
	            // unchanged. When sig_xb > 0 and sig_yb <= 0, it is the other way round. When both
	            // are positive, both are corrected. For example, sig_xb = 100, sig_yb = 50 and nu
	            // = 0.3 give sig_x = 115/0.91 ≈ 126.4 and sig_y = 80/0.91 ≈ 87.9.
	            if ( sig_xb <= 0 )
	            {
	                // With nu = 1 the divisor is 0. Double division then yields infinity or NaN,
	                // and no exception is raised.
	                sig_x = (sig_xb + nu * sig_yb) / (1.0d - nu * nu);
	                sig_y = sig_yb;
	            }
	            else
	            {
	                if ( sig_yb <= 0 )
	                {
	                    sig_x = sig_xb;
	                    sig_y = (sig_yb + nu * sig_xb) / (1.0d - nu * nu);
	                }
	                else
	                {
	                    sig_x = (sig_xb + nu * sig_yb) / (1.0d - nu * nu);
	                    sig_y = (sig_yb + nu * sig_xb) / (1.0d - nu * nu);
	                }
	            }
	        } catch	( System.Exception _exc )
	        {
	        	_TrueActionExceptionLog( _exc );
	        }
	        } else if (!returnResult)
	        {
	            //Success on next predicate / alternative:
	        	if (logging) {
	        		_FalseLog();
	        	}
	           	returnResult = false ;
	        }
	        
	        if (logging) {
	          	rts.ExitPredicate(new string[] { "sig_x", "sig_y" }, new object[] { sig_x, sig_y });
	        }
	        return returnResult;
	    }
#endif
	    #endregion // normalStressesBucklingPSMGrillage_OK
            
        #region IsVerticallyStiffenedPlateWithin0p7Z1_OK
        /// <summary>
        /// Chapter 8, Ship Type Independent Requirements
        ///Is vertically stiffened plate with stiffener slope greater than 45 def within 0.7z1
        ///This is to be used to apply a higher Ntu value for calculation of stresses for plate buckling capcaity
        ///In the detailed strength report summary (DQ2 21- DQ5), it is indicated that stiffener slope
        ///related to 75 for ntu factor potentially referring to (45def) upright.
        /// </summary>
        /// <param name="prEPP"></param>
        /// <param name="IsVerticallyStiffenedPlateWithin0p7Z1"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool IsVerticallyStiffenedPlateWithin0p7Z1_OK (PrEPP prEPP, out bool IsVerticallyStiffenedPlateWithin0p7Z1)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "prEPP" }, new object[] { prEPP });
            }			
            
            // predicate code variables
            IsVerticallyStiffenedPlateWithin0p7Z1 = false;
            
            // local variables
            PrCrossSection prCrosssection = null ;
            double YD_corner = 0;
            double ZD_corner = 0;
            double V_D = 0;
            
            
            // predicate code
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = true;
            try {
            	// The result is reset to false here as well, so only a plate that passes every
            	// test below is reported true.
            	IsVerticallyStiffenedPlateWithin0p7Z1 = false;
            } catch	( System.Exception _exc )
            {
            	_PreActionExceptionLog( _exc );
            }
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
	            // The cast to PrLocalScantling and the chain of panel and cross-section lookups
	            // can throw. The catch below logs the exception, and the result keeps the false it
	            // was given before this block.
	            prCrosssection = ((PrLocalScantling)prEPP.prPlate).prPanel.prCrossSection;
	            // All four conditions must hold before any geometry is read: the long side is
	            // vertical, the slope is over 45, and both short-side stiffeners are Angle or
	            // Flat. Any other stiffener type leaves the result false.
	            if (prEPP.LongSideDirection == LongSideDirectionEnum.Vertical)
	            {
	                if (prEPP.Slope > 45)
	                {
	                    if (prEPP.ShortSideStiffener1Type == StiffenerTypeEnum.Angle || prEPP.ShortSideStiffener1Type == StiffenerTypeEnum.Flat)
	                    {
	                        if (prEPP.ShortSideStiffener2Type == StiffenerTypeEnum.Angle || prEPP.ShortSideStiffener2Type == StiffenerTypeEnum.Flat)
	                        {
	                            // YD_corner and ZD_corner are filled by reference and start at 0.
	                            // They are in mm and are scaled by 1000 in the next call, like the
	                            // continuous member coordinates, so that all inputs to
	                            // EquivalentDeckLine are in metres.
	                            prCrosssection.GetDeckCorner(ref YD_corner, ref ZD_corner);
	                            // The return value of EquivalentDeckLine is ignored. If it fails,
	                            // V_D holds whatever the call assigned, which is 0 before its
	                            // computation, and the band then narrows to the range from 0.3 *
	                            // Zn to Zn.
	                            EquivalentDeckLine(prCrosssection.HullModelShip.MainDimensions.B, prCrosssection.CrossSection.Ya_contmemb / 1000, prCrosssection.CrossSection.Za_contmemb / 1000,
	                                YD_corner / 1000, ZD_corner / 1000,
	                                prCrosssection.Zn, out V_D);
	                            if (Math.Max(((PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 <= prCrosssection.Zn + 0.7 * V_D &&
	                               Math.Min(((PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 >= 0.3 * prCrosssection.Zn )
	                            {
	                                IsVerticallyStiffenedPlateWithin0p7Z1 = true;
	                            }
	                        }
	                    }
	                }
	            }
	        } catch	( System.Exception _exc )
	        {
	        	_TrueActionExceptionLog( _exc );
	        }
	        } else if (!returnResult)
	        {
	            //Success on next predicate / alternative:
	        	if (logging) {
	        		_FalseLog();
	        	}
	           	returnResult = false ;
	        }
	        
	        if (logging) {
	          	rts.ExitPredicate(new string[] { "IsVerticallyStiffenedPlateWithin0p7Z1" }, new object[] { IsVerticallyStiffenedPlateWithin0p7Z1 });
	        }
	        return returnResult;
	    }
#endif
	    #endregion // IsVerticallyStiffenedPlateWithin0p7Z1_OK
            
        #region EquivalentDeckLine
        /// <param name="B"></param>
        /// <param name="y_T"></param>
        /// <param name="z_T"></param>
        /// <param name="y_D"></param>
        /// <param name="z_D"></param>
        /// <param name="z_n"></param>
        /// <param name="V_D"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
        public bool EquivalentDeckLine (double B, double y_T, double z_T, double y_D, double z_D, double z_n, out double V_D)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "B", "y_T", "z_T", "y_D", "z_D", "z_n" }, new object[] { B, y_T, z_T, y_D, z_D, z_n });
            }			
            
            // predicate code variables
            V_D = 0d;
            
            // local variables
            bool lIsMemberAboveLine = false ;
            
            double V_d_min = 0;
            double V_d_max = 0;
            
            
            // predicate code
            StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;
            // The computation runs only when IsMemberAboveLine returns true. That method always
            // returns true, so this branch is always taken. On the other path V_D stays at 0.
            returnResult = IsMemberAboveLine(y_T, z_T, y_D, z_D, z_n, out lIsMemberAboveLine);
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
                if (lIsMemberAboveLine)
                {
                    // The minimum is the plain deck corner height above the neutral axis. The
                    // member value is scaled by 0.9 at the centreline and up to 1.1 at y_T = B.
                    // For example, z_T - z_n = 10 and y_T = B/2 give 10 * 1.0 = 10, and the larger
                    // of the two values is kept.
                    V_d_min = z_D - z_n;
                    V_d_max = (z_T - z_n) * (0.9 + 0.2 * y_T / B);
                    V_D = Math.Max(V_d_min, V_d_max);
                }
                else
                {
                    V_D = z_D - z_n;
                }
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "V_D" }, new object[] { V_D });
            }
            return returnResult;
        }
        #endregion // EquivalentDeckLine
            
        #region IsMemberAboveLine
        /// <summary>
        /// Table 5.1.9 The beam above the equivalent deck line as below
        /// </summary>
        /// <param name="y_T"></param>
        /// <param name="z_T"></param>
        /// <param name="y_D"></param>
        /// <param name="z_D"></param>
        /// <param name="z_n"></param>
        /// <param name="overLine"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
        bool IsMemberAboveLine (double y_T, double z_T, double y_D, double z_D, double z_n, out bool overLine)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "y_T", "z_T", "y_D", "z_D", "z_n" }, new object[] { y_T, z_T, y_D, z_D, z_n });
            }			
            
            // predicate code variables
            overLine = false;
            
            // local variables
            double z = 0 ;
            
            
            // predicate code
            StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
                // This builds the line through the deck corner that rises by (z_D - z_n)/9 at the
                // centreline. For example, z_D = 20, z_n = 11, y_T = 0 and y_D = 10 give z = 20 +
                // 1 * 1 = 21 at y = 0, while y_T = y_D gives z = z_D. If y_D is 0, y_T / y_D is
                // infinite or NaN instead of throwing, so the comparison that follows decides on
                // that value.
                z = z_D + (z_D - z_n) / 9 * (1 - y_T / y_D);
                // The test is strict, so a member that lies exactly on the line counts as not
                // above it.
                if (z_T > z)
                {
                    overLine = true;
                }
                else
                {
                    overLine = false;
                }
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "overLine" }, new object[] { overLine });
            }
            return returnResult;
        }
        #endregion // IsMemberAboveLine
            
        #region SectionModulusAtBottom
        /// <param name="I_y_gr"></param>
        /// <param name="neutralAxis"></param>
        /// <param name="z_bottom"></param>
        /// <param name="Z_B_gr"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        public bool SectionModulusAtBottom (double I_y_gr, double neutralAxis, double z_bottom, out double Z_B_gr)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "I_y_gr", "neutralAxis", "z_bottom" }, new object[] { I_y_gr, neutralAxis, z_bottom });
            }			
            
            // predicate code variables
            Z_B_gr = 0d;
            
            // local variables
            double distance_to_bottom = 0 ;
            
            
            // predicate code
            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;
            try {
            	// The distance is computed before the true branch. If this subtraction throws, the
            	// exception is logged and the division below uses the initial 0.
            	distance_to_bottom = neutralAxis - z_bottom;
            } catch	( System.Exception _exc )
            {
            	_PreActionExceptionLog( _exc );
            }
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
                // If the bottom lies at the neutral axis, the distance is 0 and the modulus
                // becomes infinity. A bottom above the axis gives a negative modulus.
                Z_B_gr = I_y_gr / distance_to_bottom;
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "Z_B_gr" }, new object[] { Z_B_gr });
            }
            return returnResult;
        }
#endif
        #endregion // SectionModulusAtBottom
            
        #region SectionModulusAtDeck
        /// <param name="I_y_gr"></param>
        /// <param name="V_D"></param>
        /// <param name="Z_D_gr"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        public bool SectionModulusAtDeck (double I_y_gr, double V_D, out double Z_D_gr)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "I_y_gr", "V_D" }, new object[] { I_y_gr, V_D });
            }			
            
            // predicate code variables
            Z_D_gr = 0d;

            // predicate code
            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
                // V_D is expected to be the positive deck line height from EquivalentDeckLine. If
                // it is 0, double division gives infinity with no exception.
                Z_D_gr = I_y_gr / V_D;
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "Z_D_gr" }, new object[] { Z_D_gr });
            }
            return returnResult;
        }
#endif
        #endregion // SectionModulusAtDeck
            
        #region Mswh_OK
        /// <summary>
        /// Returns the Vertical Still Water Hogging Bending Moment Mswh to be used for scantling determination.
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="HSRCommon"></param>
        /// <param name="rlsdef"></param>
        /// <param name="HSRDesignLoads"></param>
        /// <param name="bucklinginf"></param>
        /// <param name="assessment"></param>
        /// <param name="Mswh"></param>
        /// <returns><c>true</c> if the predicate succeeds, <c>false</c> if it fails</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
        public bool Mswh_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mswh)
        {
            // predicate-local variables
            bool returnResult = false;
            
            bool exhaustive;
            bool logging;
            
            if (rts != null)
            {
            	exhaustive = rts.ExhaustiveEvaluation;
            	logging = (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verbose);			// verbose runtime service level
            }
            else
            {
            	exhaustive = false;	// default: no exhaustive evaluation
            	logging = false;	// default: no logging
            }
            if (logging) {
            	// Every input object is passed to the trace, and none is checked for null before
            	// use below.
            	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment });
            }			
            
            // predicate code variables
            Mswh = 0d;
            
            // local variables
            double x = 0 ;
            
            
            // predicate code
            HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;
            returnResult = true;
            if	( returnResult )
            {
                //TrueStatementPredicateCode
            	if (logging) {
            		_TrueLog();
            	}
            	try {
               	// The hogging moment is taken at midship. For example, L = 200 gives x = 100.
               	x = shipHM.MainDimensions.L / 2;
                // The return value of Mswhmin_OK is ignored. Mswh is whatever that call assigns,
                // and the method still returns true.
                Mswhmin_OK(shipHM, HSRCommon, x, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
            } catch	( System.Exception _exc )
            {
            	_TrueActionExceptionLog( _exc );
            }
            } else if (!returnResult)
            {
                //Success on next predicate / alternative:
            	if (logging) {
            		_FalseLog();
            	}
               	returnResult = false ;
            }
            
            if (logging) {
              	rts.ExitPredicate(new string[] { "Mswh" }, new object[] { Mswh });
            }
            return returnResult;
        }
#endif
        #endregion // Mswh_OK
            
        #endregion // Predicate+Actions
    }
}
