using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using System.Reflection;
using System.Linq;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{  
   public partial class AllRuleBases
   {
       
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
 public bool POSA_OK (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double POSA)
         {
            
            
            
            bool vPOSA_OK = false;
            // dbg switches on exhaustive evaluation. In the alternative chains, every branch is
            // then run, not only up to the first that passes.
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            // Tracing calls are made only at the Predicate service level. With no runtime service,
            // both flags are false and nothing is logged.
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (srvice)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            }
            
            // POSA starts at 0, so a failed predicate or an early exception yields 0 rather than a
            // stale value.
            POSA = 0;
            double fPS_t = 0; 
            double fN_x_dist = 0; 
            double KA_t = 0; 
            double KP_t = 0; 
            double Fy_z_yl = 0; 
            double Cw_t = 0; 
            double L2_t = 0; 
            double lambda_t = 0; 
            double fT_yl = 0; 
            double corr_OSA_t = 0;
            RLOAD_SCENARIO rlsOSA = null; 
            double OSAwl; 
            
            
            // This flag records that this rule was reached, independent of its outcome.
            HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed=true;
            // The && chain short-circuits, so factors after the first failing predicate are never
            // evaluated. POSA then stays 0. Every out value used at line 80 is set only when the
            // whole chain passes.
            vPOSA_OK = (assessment == AssessmentType.Scantling &&                 // Take this branch only for scantling assessments 
                           IsLoadCaseOSA_OK (rlsdef) &&                
                           fps_OK (shipHM, rlsdef, out fPS_t) &&               
                           fnl_OK (shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fN_x_dist) &&       
                           ka_OK (shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out KA_t) &&         
                           kp_OK (shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out KP_t) &&        
                           fyz_OK (shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out Fy_z_yl) &&       
                           Cw_2024_OK (shipHM, HSRCommon, out Cw_t) &&        
                           L2_OK (shipHM, out L2_t) &&                 
                           lambda_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda_t) &&       
                           fT_OK (shipHM, rlsdef, out fT_yl) &&              
                           corr_OSA_OK(shipHM, rlsdef, out corr_OSA_t));
          

            if (vPOSA_OK)
            {

                  if (srvice)
                  {
                      this._TrueLog ();

                  }

                  // An exception here is logged and swallowed. The method still returns true, with
                  // POSA holding whatever value it had when the exception occurred.
                  try
                  {

                

                    // This is the operating-condition wave pressure at the plate. Example: L2 =
                    // 250, lambda = 175 and L = 300 give sqrt((250 + 175 - 125) / 300) = 1. With
                    // fT = 0.4, the last term is 1.2. A root argument below zero gives NaN, and L
                    // = 0 divides by zero; neither case is guarded here.
                    POSA = (0.81 * corr_OSA_t * fPS_t * fN_x_dist * KA_t * KP_t * Fy_z_yl * Cw_t) * System.Math.Sqrt((L2_t + lambda_t - 125.0) / shipHM.MainDimensions.L) * (1.0 + (0.5 * fT_yl));


                    // The directly calculated loads take precedence. The loading-condition factor
                    // at line 132 is used only when there is no direct data.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        double vPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor (rlsdef.dynLoadCaseNo, yl);
                        // A stored factor of zero is taken to mean that no factor has been
                        // computed yet. Abs is used so that a negative stored factor still counts
                        // as present and is applied as it is.
                        if (Math.Abs(vPressureFactor) > 0.0)
                        {
                            POSA = (vPressureFactor *  POSA);
                        }

                        else
                        {
                            double vSeaPressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(rlsdef.dynLoadCaseNo);
                            double vSeaPressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(rlsdef.dynLoadCaseNo, yl)*1000;
                            double vSeaPressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(rlsdef.dynLoadCaseNo)*1000;
                            double vSeaPressureSign = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(rlsdef.dynLoadCaseNo);
                            double vSeaPressure = shipHM.DirectCalculatedLoads.GetSeaPressure(rlsdef.dynLoadCaseNo,yl);
                            
                            // Since the factor = direct pressure / (calculated pressure considering pressure coefficients)
                            // We should use OSA pressure coefficients, where the calculated pressure factor does not exist
                            // Note that the OSA will NOT use sea pressure coefficients
                            rlsOSA = new RLOAD_SCENARIO ();
                            // The load case number must match rlsdef. Otherwise the factor stored
                            // at line 125 would be filed under a different case from the one that
                            // was read.
                            rlsOSA.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
                            // The new scenario carries only the fields set here. Probability level
                            // 0 is used for the reference pressure, whatever level rlsdef has.
                            rlsOSA.probLevel=0;
                            rlsOSA.loadScenario = rlsdef.loadScenario;
                            // The Z coordinate was scaled by 1000 at line 95 and is divided back
                            // here. The scenario draught is therefore placed at the height of the
                            // direct pressure point, both for Tlc and for TlcMid.
                            rlsOSA.Tlc = vSeaPressureCoordZ/1000.0;
                            rlsOSA.TlcMid = vSeaPressureCoordZ/1000.0;
                            // The waterline breadth is taken as twice the absolute Y of the
                            // pressure point, in the scaled units from line 94. Example: Y of 12.5
                            // scaled to 12500 gives a breadth of 25000.
                            rlsOSA.wlBreadth_Tlc = 2*System.Math.Abs(vSeaPressureCoordY);
                            rlsOSA.GM = rlsdef.GM;
                            rlsOSA.r_rollGyr = rlsdef.r_rollGyr;
                            // These calls overwrite fPS_t, KA_t, KP_t, Fy_z_yl, lambda_t, fT_yl
                            // and corr_OSA_t. That is acceptable only because POSA was already
                            // built from the plate values at line 80. Their boolean results are
                            // not checked, so a failing call leaves its out value as it sets it.
                            fps_OK(shipHM, rlsOSA, out fPS_t);
                            // The x and y passed here are the coordinates of the direct pressure
                            // point, not x_dist and yl of the plate. Y stays in the scaled units
                            // set at line 94.
                            ka_OK(shipHM, vSeaPressureCoordX, vSeaPressureCoordY, rlsOSA, HSRDesignLoads, assessment, out KA_t );
                            kp_OK(shipHM, vSeaPressureCoordX, vSeaPressureCoordY, rlsOSA, HSRDesignLoads, assessment, out KP_t); 
                            fyz_OK (shipHM, vSeaPressureCoordX, vSeaPressureCoordY, vSeaPressureCoordZ, rlsOSA, HSRDesignLoads, assessment, out Fy_z_yl);
                            lambda_OK(shipHM, HSRCommon, rlsOSA, HSRDesignLoads, assessment, out lambda_t);
                            fT_OK(shipHM, rlsOSA, out fT_yl);
                            corr_OSA_OK(shipHM, rlsOSA, out corr_OSA_t);
                            
                            // This repeats the line-80 formula with the point-specific factors,
                            // but without fN_x_dist and with the sign of the direct pressure. Cw_t
                            // and L2_t come from the first evaluation, because they do not depend
                            // on the load point. The product is the reference pressure that the
                            // direct value is compared with.
                            OSAwl = vSeaPressureSign*0.81*corr_OSA_t*fPS_t*KA_t*KP_t*Fy_z_yl*Cw_t*System.Math.Sqrt((L2_t + lambda_t - 125.0) / shipHM.MainDimensions.L)*(1.0 + 0.5 * fT_yl);

                            // The scaling factor is the direct sea pressure divided by the formula
                            // pressure evaluated at the point where that direct pressure was
                            // taken, so the final pressure keeps the formula's shape but matches
                            // the direct level. Example: direct pressure 40, formula pressure
                            // there 50, so the factor is 0.8, and a formula POSA of 60 at the
                            // plate becomes 48.
                            vPressureFactor = vSeaPressure/OSAwl;

                            POSA = vPressureFactor * POSA;

                            // The new factor is stored against this load case and yl. A later call
                            // with the same pair then reads it back at line 85 and takes the short
                            // path without recomputing the reference pressure.
                            shipHM.DirectCalculatedLoads.SetSeaPressureFactor(rlsdef.dynLoadCaseNo,yl, vPressureFactor);
                        }
                    }

                    else if (shipHM.Loads.CurrentLoadingCondition != null)
                    {
                      
                        // Without direct data, one factor from the current loading condition
                        // scales POSA for every load case. With no current condition, the formula
                        // value is used unchanged.
                        double vFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
                        POSA = vFactor * POSA;
                    }

                

                    }
                    catch (Exception ex)
                    {

                        this._TrueActionExceptionLog(ex);

                    }

            }
            else if (!vPOSA_OK)
            {

                  if (srvice)
                  {
                      this._FalseLog ();

                  }


                    vPOSA_OK = false;



            }

            if (srvice)
            {
                rts.ExitPredicate(new string[] { "POSA" }, new object[] { POSA });

            }
            
            return vPOSA_OK;
         }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
public bool pW_OK (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
         {
            
            
            
            bool vpW_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            

            
            
            // The alternatives are tried in order, and the first that returns true normally ends
            // the search. When dbg is set, all of them run and each overwrites pW. The final pW
            // then comes from the last alternative, while the result is the OR of all of them.
            vpW_OK = this.pW_OK_Sub1 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
            if (!vpW_OK || dbg)
            {
               // The bitwise | evaluates the call even when vpW_OK is already true, which
               // exhaustive evaluation needs. The same pattern follows in each later step.
               vpW_OK = this.pW_OK_Sub2 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub3 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub4 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub5 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub6 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub7 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub8 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub9 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub10 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub11 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            if (!vpW_OK || dbg)
            {
               vpW_OK = this.pW_OK_Sub12 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | vpW_OK;
            }

            return vpW_OK;
         }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
private bool IsTypeAFreeboardShip_OK (Ship shipHM)
         {
            
            
            
            bool vIsTypeAFreeboardShip_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (srvice)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            }
            
            HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed=true;
            // Only freeboardType equal to 1 counts as a Type A freeboard ship. Every other value,
            // including 0, is treated as not Type A.
            vIsTypeAFreeboardShip_OK = (shipHM.GeneralShipData.freeboardType == 1);            
            
            if (vIsTypeAFreeboardShip_OK)
            {

                  if (srvice)
                  {
                      this._TrueLog ();

                  }


            }
            else if (!vIsTypeAFreeboardShip_OK)
            {

                  if (srvice)
                  {
                      this._FalseLog ();

                  }


                    vIsTypeAFreeboardShip_OK = false;



            }



            if (srvice)
            {
                rts.ExitPredicate(new string[0], new object[0]);

            }
            
            return vIsTypeAFreeboardShip_OK;
         }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
private bool xLL_OK (Ship shipHM, double dist_AP, out double xLL)
         {
            
            
            
            bool vxLL_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (srvice)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP" }, new object[] { shipHM, dist_AP });

            }
            
            xLL = 0;
            double Lll_t; 
            double lgCitLinex_t; 
            
            HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed=true;
            // The predicate is unconditional, so xLL is always computed. If MainDimensions throws,
            // the exception is logged and xLL stays 0.
            vxLL_OK = true;            
            
            if (vxLL_OK)
            {

                  if (srvice)
                  {
                      this._TrueLog ();

                  }

                  try
                  {

                
                    Lll_t = shipHM.MainDimensions.Lll;                                              
                    lgCitLinex_t = shipHM.MainDimensions.FwdEndFreeboardLength;                                         
                    // This converts a distance from the aft perpendicular to a position on the
                    // freeboard length, shifted by the difference between Lll and the forward-end
                    // freeboard length. Example: dist_AP 10, Lll 200 and FwdEndFreeboardLength 205
                    // give xLL = 5.
                    xLL = dist_AP + (Lll_t - lgCitLinex_t);                    

                

                    }
                    catch (Exception ex)
                    {

                        this._TrueActionExceptionLog(ex);

                    }

            }
            else if (!vxLL_OK)
            {

                  if (srvice)
                  {
                      this._FalseLog ();

                  }


                    vxLL_OK = false;



            }

            if (srvice)
            {
                rts.ExitPredicate(new string[] { "xLL" }, new object[] { xLL });

            }
            
            return vxLL_OK;
         }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
public bool pExdyn_OK (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pExdyn)
         {
            
            
            
            bool vpExdyn_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (srvice)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            }
            
            pExdyn = 0;
            short vtmpLC = 0;
            double pxWL; 
            
            HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed=true;
            try
            {

            
            // The caller's load case number is saved, because the envelope below overwrites
            // rlsdef.dynLoadCaseNo in place on the shared scenario object.
            vtmpLC = rlsdef.dynLoadCaseNo;            
            pExdyn = 0;            

            }
            catch (Exception ex)
            {

                this._PreActionExceptionLog(ex);

            }
            // The predicate is always true, so the envelope branch always runs.
            vpExdyn_OK = true;            
            
            if (vpExdyn_OK)
            {

                  if (srvice)
                  {
                      this._TrueLog ();

                  }

                  try
                  {

                
                    // This envelopes pW over load cases 1 to 22. Each step sets the case on rlsdef
                    // and keeps the running maximum. The boolean result of pW_OK is ignored, so a
                    // case that fails contributes the pW value it left.
                    rlsdef.dynLoadCaseNo = 1;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    // The running maximum starts at 0, so the envelope is never negative. Example:
                    // case pressures of -5, 12 and 9 give 12.
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 2;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 3;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 4;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 5;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 6;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 7;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 8;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 9;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 10;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 11;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 12;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 13;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 14;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 15;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 16;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 17;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 18;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 19;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 20;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 21;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 22;                                              
                    pW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdyn = Math.Max (pExdyn, pxWL);                                              
                    // The caller's load case is restored only after all 22 cases. Code that reads
                    // rlsdef.dynLoadCaseNo inside pW_OK sees the case being enveloped, not the
                    // caller's.
                    rlsdef.dynLoadCaseNo = vtmpLC;                                              

                

                    }
                    catch (Exception ex)
                    {

                        this._TrueActionExceptionLog(ex);

                    }

            }
            else if (!vpExdyn_OK)
            {

                  if (srvice)
                  {
                      this._FalseLog ();

                  }

                  try
                  {

                

                    rlsdef.dynLoadCaseNo = vtmpLC;                    

                
                  }
                  catch (Exception ex)
                  {

                      this._FalseActionExceptionLog(ex);

                  }

                    vpExdyn_OK = false;



            }

            if (srvice)
            {
                rts.ExitPredicate(new string[] { "pExdyn" }, new object[] { pExdyn });

            }
            
            return vpExdyn_OK;
         }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
public bool pExdynWL_OK (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExdynWL)
         {
            
            
            
            bool vpExdynWL_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (srvice)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });

            }
            
            pExdynWL = 0;
            short vtmpLC = 0;
            double pxWL; 
            
            HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed=true;
            try
            {

            
            // The caller's load case is saved before the waterline envelope overwrites
            // rlsdef.dynLoadCaseNo.
            vtmpLC = rlsdef.dynLoadCaseNo;            
            pExdynWL = 0;            

            }
            catch (Exception ex)
            {

                this._PreActionExceptionLog(ex);

            }
            vpExdynWL_OK = true;            
            
            if (vpExdynWL_OK)
            {

                  if (srvice)
                  {
                      this._TrueLog ();

                  }

                  try
                  {

                
                    // This is the same 22-case envelope as pExdyn, but it uses the waterline
                    // pressure pWWL_OK, so there is no zl argument. stiffener and bucklinginf are
                    // only passed through to tracing.
                    rlsdef.dynLoadCaseNo = 1;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    // The running maximum starts at 0, so a negative waterline pressure in every
                    // case gives 0.
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 2;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 3;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 4;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 5;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 6;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 7;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 8;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 9;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 10;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 11;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 12;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 13;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 14;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 15;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 16;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 17;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 18;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 19;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 20;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 21;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    rlsdef.dynLoadCaseNo = 22;                                              
                    pWWL_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pxWL);                                              
                    pExdynWL = Math.Max (pExdynWL, pxWL);                                              
                    // This restores the caller's load case after the waterline envelope.
                    rlsdef.dynLoadCaseNo = vtmpLC;                                              

                

                    }
                    catch (Exception ex)
                    {

                        this._TrueActionExceptionLog(ex);

                    }

            }
            else if (!vpExdynWL_OK)
            {

                  if (srvice)
                  {
                      this._FalseLog ();

                  }

                  try
                  {

                

                    rlsdef.dynLoadCaseNo = vtmpLC;                    

                
                  }
                  catch (Exception ex)
                  {

                      this._FalseActionExceptionLog(ex);

                  }

                    vpExdynWL_OK = false;



            }

            if (srvice)
            {
                rts.ExitPredicate(new string[] { "pExdynWL" }, new object[] { pExdynWL });

            }
            
            return vpExdynWL_OK;
         }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
public bool pExmax_OK (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExmax)
         {
            
            
            
            bool vpExmax_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            


            
            
            // The three alternatives follow the same first-success rule as pW_OK. Under dbg, the
            // last alternative run decides pExmax.
            vpExmax_OK = this.pExmax_OK_Sub1 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExmax);
            if (!vpExmax_OK || dbg)
            {
               vpExmax_OK = this.pExmax_OK_Sub2 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExmax) | vpExmax_OK;
            }

            if (!vpExmax_OK || dbg)
            {
               vpExmax_OK = this.pExmax_OK_Sub3 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExmax) | vpExmax_OK;
            }


            return vpExmax_OK;
         }
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
public bool pExternalPressureStatic_OK (Ship shipHM, HSRCommonType HSRCommon, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE)
         {
            
            
            
            bool vpExternalPressureStatic_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            


            
            
            // The four alternatives give the static external pressure. The first that returns true
            // wins unless dbg is set, in which case pE comes from the last alternative.
            vpExternalPressureStatic_OK = this.pExternalPressureStatic_OK_Sub1 (shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out pE);
            if (!vpExternalPressureStatic_OK || dbg)
            {
               vpExternalPressureStatic_OK = this.pExternalPressureStatic_OK_Sub2 (shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out pE) | vpExternalPressureStatic_OK;
            }

            if (!vpExternalPressureStatic_OK || dbg)
            {
               vpExternalPressureStatic_OK = this.pExternalPressureStatic_OK_Sub3 (shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out pE) | vpExternalPressureStatic_OK;
            }

            if (!vpExternalPressureStatic_OK || dbg)
            {
               vpExternalPressureStatic_OK = this.pExternalPressureStatic_OK_Sub4 (shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, out pE) | vpExternalPressureStatic_OK;
            }


            return vpExternalPressureStatic_OK;
         }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
private bool fxl_OK (Ship shipHM, double x_pos, out double fxl)
         {
            
            
            
            bool vfxl_OK = false;
            bool dbg = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool srvice = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (srvice)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_pos" }, new object[] { shipHM, x_pos });

            }
            
            fxl = 0;
            double xl_m; 
            
            HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed=true;
            // fxl is computed only when x_OK succeeds. Otherwise it stays 0 and the method returns
            // false.
            vfxl_OK = x_OK (shipHM, x_pos, out xl_m);            
            
            if (vfxl_OK)
            {

                  if (srvice)
                  {
                      this._TrueLog ();

                  }

                  try
                  {

                
                    // The longitudinal position is expressed as a fraction of L and clamped to the
                    // range 0 to 1. Example: xl 330 with L 300 gives 1.1, which becomes 1.0; a
                    // point aft of the origin gives 0.
                    fxl = xl_m / shipHM.MainDimensions.L;                                              
                    fxl = Math.Max (fxl, 0.0);                                              
                    fxl = Math.Min (fxl, 1.0);                                              

                

                    }
                    catch (Exception ex)
                    {

                        this._TrueActionExceptionLog(ex);

                    }

            }
            else if (!vfxl_OK)
            {

                  if (srvice)
                  {
                      this._FalseLog ();

                  }


                    vfxl_OK = false;



            }

            if (srvice)
            {
                rts.ExitPredicate(new string[] { "fxl" }, new object[] { fxl });

            }
            
            return vfxl_OK;
         }
#endif




   }
}
