/*
 * Checks a transverse vertically corrugated bulkhead against flooded loading conditions. It
 * produces the required net plate thickness, the lower-part bending capacity, the upper-part
 * section modulus, and the shear capacity and shear buckling results. RunLinkCompiled drives
 * everything: it seeds shared values through the *_variables helpers, collects the flooding
 * loading conditions, then runs each condition twice, once with each of the two compartments as
 * the current one. Each pass computes a resultant pressure and a plate thickness, then runs either
 * the bending and shear chain ("Lower") or the upper section modulus check ("Upper"). Working
 * state lives in RunLinkCompiled's locals and ref parameters, so running maxima and the smallest
 * bending margin persist across all passes and only the governing case reaches the outputs.
 */
#pragma warning disable
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using static System.FormattableString;
namespace Scripting
{
    /// <summary>
    /// Prescriptive calculations for flooded transverse vertically corrugated bulkhead
    /// </summary>
    public class CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedTaskModel  : TaskDiagramBase
    {
        /// <summary>
        /// Single access point for the rule routines; every helper below delegates its formulas to
        /// this one AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;
        /// <summary>
        /// Sets the geometry and material constants that later steps read. s_c adds a to the leg
        /// found by Pythagoras from c and d: for a=800, c=700, d=500 that is
        /// 800+sqrt(490000−250000)≈800+489.9=1289.9. If d exceeds c the root argument is negative
        /// and s_c becomes NaN, which then flows into the force and section modulus calls. E is
        /// fixed at 206000 for the effective-width and buckling rules, and D_1 is copied from the
        /// ship's main dimensions for every pressure and force call.
        /// </summary>
        public static bool Variablesaa1fba62_dc3f_48c6_9ff5_a83ef47301ea(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double d,ref double a,ref double c,ref double s_c,ref double E,ref double D_1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            s_c=a+Math.Sqrt(((c*c))-((d*d)));
            E=206000;
            D_1=Ship.MainDimensions.D;
            return true;
        }
        /// <summary>
        /// Resets the thickness outputs and running maxima to zero so the first positive thickness
        /// from any pass replaces them. s_N and s_CW are the smaller and larger of a and c; with
        /// a=800 and c=700, s_N=700 and s_CW=800. t_f_req_net and t_w_req_net are not reset here,
        /// so if no case yields a thickness above zero they keep the values the caller passed in.
        /// </summary>
        public static bool Thickness_variables(ref double a,ref double c,ref double P_R_plate,ref double s_N,ref double s_CW,ref double t_N,ref double t_W,ref double max_t_W,ref double t_cold_formed_net,ref double max_t_cold_formed_net, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            P_R_plate=0;
            s_N=Math.Min(a,c);
            s_CW=Math.Max(a,c);
            t_N=0;
            t_W=0;
            max_t_W=0;
            t_cold_formed_net=0;
            max_t_cold_formed_net=0;
            return true;
        }
        /// <summary>
        /// Clears the bending results and drops inputs that do not apply. t_SH is zeroed when the
        /// shedder is not effective, S_GU when the gusset is not effective, and h_G only when
        /// neither is, which moves the bending pressure point down to h_DB + h_LS. diff_bend starts
        /// at 999999.9 so the first computed bending margin is always smaller and gets recorded by
        /// Update_bending_results.
        /// </summary>
        public static bool Bending_variables(ref bool effectiveShedder,ref double t_SH,ref bool effectiveGusset,ref double S_GU,ref double h_G,ref double I_SH,ref double I_G,ref double Q_bend,ref bool BendingCapacityOK,ref bool sectModUpp,ref double diff_bend, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            I_SH=0;
            I_G=0;
            Q_bend=0;
            BendingCapacityOK=false;
            sectModUpp=false;
            if(!effectiveShedder)
            {
                t_SH=0;
            }
            if(!effectiveGusset)
            {
                S_GU=0;
            }
            if(!effectiveShedder && !effectiveGusset)
            {
                h_G=0;
            }
            diff_bend=999999.9;
            return true;
        }
        /// <summary>
        /// phi is asin(d/c) converted from radians to degrees: d=500 and c=700 give
        /// asin(0.714)≈0.796 rad≈45.6°. It depends only on geometry, so it is computed once here
        /// and reused by every shear pass. If d is larger than c, Math.Asin returns NaN.
        /// </summary>
        public static bool Shear_variables(ref double d,ref double c,ref double Q_shear,ref double phi,ref double A_shr,ref double tau,ref bool ShearCapacityOK,ref double max_tau, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Q_shear=0;
            phi=(Math.Asin(d/c))*180/(Math.PI);
            A_shr=0;
            tau=0;
            ShearCapacityOK=false;
            max_tau=0;
            return true;
        }
        /// <summary>
        /// Clears the buckling outputs before the loop; they are recomputed on each "Lower" pass.
        /// </summary>
        public static bool Buckling_variables(ref double tau_E,ref double tau_C,ref bool ShearBucklingOK, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            tau_E=0;
            tau_C=0;
            ShearBucklingOK=false;
            return true;
        }
        /// <summary>
        /// Copies the ship's flooding loading conditions for the transverse bulkhead into a new
        /// list, which fixes the loop count before any pass runs. HSRCommon is filled by the
        /// CommonValues_OK rule. HSRDesignLoads carries integer 0/1 flags: prescriptive
        /// requirements on, machinery casing off, and the foremost-corrugated-bulkhead flag
        /// following foremostCargoHold. The rlsdef created here is one object reused by every pass;
        /// later steps only overwrite its fields.
        /// </summary>
        public static bool Loading_conditions_array(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref bool foremostCargoHold,ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            loadingConditionsArray=new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition();
            loadingConditionsArray.AddRange(Ship.Loads.CSRHPrescriptive.LoadingConditionsFloodingTransverseBhd);
            HSRCommon=new RuleInterfaces.CSRH.HSRCommonType();
            Rules.CommonValues_OK(HSRCommon);
            HSRDesignLoads=new RuleInterfaces.CSRH.HSRDesignLoadsType();
            HSRDesignLoads.IsExposedPartOfMachineryCasing=0;
            HSRDesignLoads.IsPrescriptiveRuleRequirements=1;
            if(foremostCargoHold)
            {
                HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead=1;
            }
            else
            {
                HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead=0;
            }
            rlsdef=new RuleInterfaces.CSRH.RLOAD_SCENARIO();
            return true;
        }
        /// <summary>
        /// Picks which compartment is current for this pass and fetches each compartment's load
        /// from the loading condition. Pass 1 keeps curCompData as current, pass 2 swaps the two,
        /// and the *_temp variables carry that choice into the pressure and force calls.
        /// </summary>
        public static bool Loading_conditions_variables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_temp,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_temp,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref int compartmentCurOrAdj,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if(compartmentCurOrAdj==1)
            {
                curCompLoad=loadingCondition.CompartmentLoadFromCompData(curCompData);
                curCompData_temp=curCompData;
                adjCompLoad=loadingCondition.CompartmentLoadFromCompData(adjCompData);
                adjCompData_temp=adjCompData;
                // In an "Alternate" condition only one compartment keeps a load. adjCompLoad is
                // cleared, and if the current compartment has no load, the adjacent one's load
                // moves into the current slot. The condition name is matched as an exact string.
                if(loadingCondition.Condition.ToString()=="Alternate")
                {
                    if(curCompLoad!=null)
                    {
                        curCompLoad=curCompLoad;
                        adjCompLoad=null;
                    }
                    else
                    {
                        curCompLoad=adjCompLoad;
                        adjCompLoad=null;
                    }
                }
            }
            if(compartmentCurOrAdj==2)
            {
                curCompLoad=loadingCondition.CompartmentLoadFromCompData(adjCompData);
                curCompData_temp=adjCompData;
                adjCompLoad=loadingCondition.CompartmentLoadFromCompData(curCompData);
                adjCompData_temp=curCompData;
                if(loadingCondition.Condition.ToString()=="Alternate")
                {
                    // On the swapped pass of an "Alternate" condition, when the ship's general
                    // flooding list is non-empty, the current load comes from that list's first
                    // entry. If the swapped current compartment had a load, the lookup uses
                    // adjCompData, otherwise curCompData. With an empty list the pass-1 rule
                    // applies. curCompData_temp stays as set above even when the load is taken for
                    // the other compartment.
                    if(curCompLoad!=null)
                    {
                        if(Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding.Count>0)
                        {
                            curCompLoad=Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding[0].CompartmentLoadFromCompData(adjCompData);
                            adjCompLoad=null;
                        }
                        else
                        {
                            curCompLoad=curCompLoad;
                            adjCompLoad=null;
                        }
                    }
                    else
                    {
                        if(Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding.Count>0)
                        {
                            curCompLoad=Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding[0].CompartmentLoadFromCompData(curCompData);
                            adjCompLoad=null;
                        }
                        else
                        {
                            curCompLoad=adjCompLoad;
                            adjCompLoad=null;
                        }
                    }
                }
            }
            // Tlc and TlcMid of the shared scenario both take the loading condition's TlcMid, and
            // GM and the roll gyradius come from the same condition. These overwrite the previous
            // pass's values before any pressure or force call reads rlsdef.
            rlsdef.Tlc=loadingCondition.TlcMid;
            rlsdef.TlcMid=loadingCondition.TlcMid;
            rlsdef.GM=loadingCondition.GM;
            rlsdef.r_rollGyr=loadingCondition.Kr;
            return true;
        }
        /// <summary>
        /// Pressure for plate thickness, evaluated at lowest_zPosLowMidUppPart. The value lands in
        /// P_R_plate_temp and is promoted to P_R_plate only when a thickness update finds a new
        /// governing case.
        /// </summary>
        public static bool Calculate_resultant_pressure_P_R(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double yPosInmm,ref double lowest_zPosLowMidUppPart,ref double h_DB,ref double D_1,ref double P_R_plate_temp,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_temp,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_temp,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            P_R_plate_temp=0;
            Rules.P_R_OK(Ship,loadingCondition,HSRCommon,curCompData_temp,adjCompData_temp,curCompLoad,adjCompLoad,yPosInmm,lowest_zPosLowMidUppPart,h_DB,rlsdef,HSRDesignLoads,D_1,out P_R_plate_temp);
            return true;
        }
        /// <summary>
        /// The narrow plate's actual net thickness is the web's by default and the flange's when c
        /// exceeds a; with a=800, c=700 the web thickness t_w_net is used. The rule then returns
        /// t_N and t_W from s_N, s_CW, the pressure and R_eH.
        /// </summary>
        public static bool Built_up_thickness(ref double a,ref double c,ref double t_f_net,ref double t_w_net,ref double R_eH,ref double P_R_plate_temp,ref double s_N,ref double s_CW,ref double t_act_net_narrow,ref double t_N,ref double t_W, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_act_net_narrow=t_w_net;
            if(c>a)
            {
                t_act_net_narrow=t_f_net;
            }
            Rules.t_net_BuiltUp_CorrBhdFlood_OK(s_N,s_CW,P_R_plate_temp,R_eH,t_act_net_narrow,out t_N,out t_W);
            return true;
        }
        public static bool Update_thickness_results(ref double a,ref double c,ref double t_f_req_net,ref double t_w_req_net,ref double P_R_plate,ref string loadCondPlate,ref double P_R_plate_temp,ref double t_N,ref double t_W,ref double max_t_W,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Keeps only the pass with the largest t_W so far, and max_t_W persists across all
            // loading conditions in the driver. The t_W result goes to the flange when a ≥ c and
            // to the web when c > a, matching s_CW = max(a, c); for a=800, c=700 the flange gets
            // t_W and the web t_N. A tie with the current maximum does not replace the recorded
            // case.
            if(t_W>max_t_W)
            {
                t_f_req_net=t_W;
                t_w_req_net=t_N;
                if(c>a)
                {
                    t_f_req_net=t_N;
                    t_w_req_net=t_W;
                }
                max_t_W=t_W;
                P_R_plate=P_R_plate_temp;
                loadCondPlate=loadingCondition.Name;
            }
            return true;
        }
        /// <summary>
        /// For cold-formed corrugations only the larger span s_CW enters the rule, giving one net
        /// thickness for the whole section.
        /// </summary>
        public static bool Cold_formed_thickness(ref double R_eH,ref double P_R_plate_temp,ref double s_CW,ref double t_cold_formed_net, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.t_net_ColdFormed_CorrBhdFlood_OK(s_CW,P_R_plate_temp,R_eH,out t_cold_formed_net);
            return true;
        }
        public static bool Update_thickness_results21c6d859_16f5_4ae3_a359_250bea97692e(ref double t_f_req_net,ref double t_w_req_net,ref double P_R_plate,ref string loadCondPlate,ref double P_R_plate_temp,ref double t_cold_formed_net,ref double max_t_cold_formed_net,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Same governing-case logic as the built-up update but keyed on max_t_cold_formed_net.
            // Flange and web requirements are both set to the single cold-formed thickness.
            if(t_cold_formed_net>max_t_cold_formed_net)
            {
                t_f_req_net=t_cold_formed_net;
                t_w_req_net=t_f_req_net;
                max_t_cold_formed_net=t_cold_formed_net;
                P_R_plate=P_R_plate_temp;
                loadCondPlate=loadingCondition.Name;
            }
            return true;
        }
        /// <summary>
        /// Bending pressure is taken at h_DB + h_LS + h_G·1000/2, so h_G is scaled by 1000 before
        /// halving. For h_DB=1800, h_LS=2500 and h_G=1.2 that gives 1800+2500+600=4900.
        /// </summary>
        public static bool Calculate_resultant_pressure_P_R61c6bafa_e6c1_4e49_b070_516cb5dbcbde(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double yPosInmm,ref double h_G,ref double h_DB,ref double h_LS,ref double D_1,ref double P_R_bend,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_temp,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_temp,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            P_R_bend=0;
            Rules.P_R_OK(Ship,loadingCondition,HSRCommon,curCompData_temp,adjCompData_temp,curCompLoad,adjCompLoad,yPosInmm,h_DB+h_LS+(h_G*1000)/2,h_DB,rlsdef,HSRDesignLoads,D_1,out P_R_bend);
            return true;
        }
        /// <summary>
        /// s_c and h_LS are divided by 1000 while yPosInmm and h_DB go in unscaled, and the ninth
        /// argument is the literal 1000. The call matches the one in
        /// Calculate_resultant_force_F_R_shear argument for argument, so within a pass F_R_bend and
        /// F_R_shear come from identical inputs.
        /// </summary>
        public static bool Calculate_resultant_force_F_R(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double yPosInmm,ref double h_DB,ref double h_LS,ref double s_c,ref double D_1,ref double F_R_bend,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_temp,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_temp,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            F_R_bend=0;
            Rules.F_R_OK(Ship,loadingCondition,HSRCommon,curCompData_temp,adjCompData_temp,curCompLoad,adjCompLoad,yPosInmm,1000,h_DB,rlsdef,HSRDesignLoads,s_c/1000,h_LS/1000,D_1,out F_R_bend);
            return true;
        }
        /// <summary>
        /// Builds the lower-part section moduli in a fixed chain. Web efficiency and effective
        /// flange width come first, then the shedder and gusset inertias and an equivalent flange
        /// thickness. Q follows from the force, and finally W_LE_M feeds W_LE, which feeds W_M.
        /// </summary>
        public static bool Section_modulus(ref double d,ref double a,ref double t_f_net,ref double t_w_net,ref double R_eH,ref bool webSupported,ref bool effectiveShedder,ref double t_SH,ref bool effectiveGusset,ref double S_GU,ref double h_G,ref double stoolTopPlateAngle,ref double t_f_net_mid,ref double t_w_net_mid,ref double s_c,ref double E,ref double P_R_bend,ref double F_R_bend,ref double webEffCoeff,ref double beta,ref double C_E,ref double b_eff,ref double I_SH,ref double I_G,ref double t_f_equiv,ref double Q_bend,ref double W_LE_M,ref double W_LE,ref double webEffCoeff_LE_M,ref double b_eff_LE_M,ref double W_M, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.webEfficient_CorrBhdFlood_OK(stoolTopPlateAngle,out webEffCoeff);
            Rules.b_eff_corrug_OK(a,t_f_net,R_eH,E,out beta,out C_E,out b_eff);
            // With a positive stool top plate angle, a shedder counts only together with a gusset.
            // effectiveShedder is a ref reaching back to the caller, so once cleared it stays
            // false for every later pass and after the method returns.
            if(stoolTopPlateAngle>0)
            {
                if(effectiveShedder&&!effectiveGusset)
                {
                    effectiveShedder=false;
                }
            }
            Rules.I_SH_CorrBhdFlood_OK(effectiveShedder,a,t_f_net,t_SH,out I_SH);
            Rules.I_G_CorrBhdFlood_OK(effectiveGusset,h_G,S_GU,t_f_net,out I_G);
            // The shedder and gusset inertias are divided by half of (a + b_eff)/1000, then by 10,
            // and added to t_f_net. For I_SH+I_G=200, a=800, b_eff=700: 200/0.75=266.7, /10=26.7,
            // so t_f_equiv = t_f_net + 26.7. With no shedder or gusset, t_f_equiv equals t_f_net.
            t_f_equiv=((I_SH+I_G)/((a+b_eff)/1000/2))/10+t_f_net;
            Rules.Q_CorrBhdFlood_OK(F_R_bend,out Q_bend);
            // An effective shedder or gusset makes W_LE_M use full web efficiency and the whole
            // flange width a instead of the computed coefficient and b_eff. W_LE and W_M always
            // use the computed webEffCoeff and b_eff.
            if(effectiveShedder||effectiveGusset)
            {
                webEffCoeff_LE_M=1;
                b_eff_LE_M=a;
            }
            else
            {
                webEffCoeff_LE_M=webEffCoeff;
                b_eff_LE_M=b_eff;
            }
            Rules.W_LE_M_CorrBhdFlood_OK(Q_bend,h_G,s_c,P_R_bend,R_eH,webSupported,webEffCoeff_LE_M,d,t_w_net,b_eff_LE_M/2,t_f_net,a/2,out W_LE_M);
            // W_LE takes W_LE_M and uses t_f_equiv, and W_M takes W_LE and uses the mid-part net
            // thicknesses, so these three calls must stay in this order.
            Rules.W_LE_CorrBhdFlood_OK(W_LE_M,webSupported,webEffCoeff,d,t_w_net,b_eff/2,t_f_equiv,a/2,out W_LE);
            Rules.W_M_CorrBhdFlood_OK(W_LE,webSupported,webEffCoeff,d,t_w_net_mid,b_eff/2,t_f_net_mid,a/2,out W_M);
            return true;
        }
        public static bool Bending_moment(ref double l_c,ref double F_R_bend,ref double M, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // M comes from the same resultant force used for Q_bend and from the span l_c.
            Rules.M_CorrBhdFlood_OK(F_R_bend,l_c,out M);
            return true;
        }
        public static bool Bending_capacity_check(ref double R_eH_low_mid,ref double W_LE,ref double M,ref double W_M,ref double leftSideRes,ref double rightSideRes,ref bool BendingCapacityOK, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Compares W_LE and W_M against M using R_eH_low_mid. Both sides and the flag feed the
            // governing-case choice in Update_bending_results.
            Rules.BendingCapacity_CorrBhdFlood_OK(W_LE,W_M,M,R_eH_low_mid,out leftSideRes,out rightSideRes,out BendingCapacityOK);
            return true;
        }
        public static bool Update_bending_results(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded,ref double P_R_bend,ref double F_R_bend,ref double beta,ref double C_E,ref double b_eff,ref double I_SH,ref double I_G,ref double Q_bend,ref double W_LE,ref double M,ref double W_M,ref double leftSideRes,ref double rightSideRes,ref bool BendingCapacityOK,ref double diff_bend,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Keeps the pass with the smallest leftSideRes − rightSideRes, starting from the
            // 999999.9 sentinel. For left 300 and right 400 the difference −100 is recorded; a
            // later pass with 350 and 400 gives −50 and is ignored.
            if((leftSideRes-rightSideRes)<diff_bend)
            {
                diff_bend=leftSideRes-rightSideRes;
                resTrvVertCorrBhdFlooded.resultLeftSide=leftSideRes;
                resTrvVertCorrBhdFlooded.resultRightSide=rightSideRes;
                resTrvVertCorrBhdFlooded.bendingCapacityOK=BendingCapacityOK;
                resTrvVertCorrBhdFlooded.F_R_bend=F_R_bend;
                resTrvVertCorrBhdFlooded.P_R_bend=P_R_bend;
                resTrvVertCorrBhdFlooded.LoadCondBend=loadingCondition.Name;
                resTrvVertCorrBhdFlooded.W_LE=W_LE;
                resTrvVertCorrBhdFlooded.W_M=W_M;
                resTrvVertCorrBhdFlooded.M=M;
                resTrvVertCorrBhdFlooded.Q_bend=Q_bend;
            }
            // Written on every pass regardless of margin, so these reflect the last pass run, not
            // necessarily the governing one.
            resTrvVertCorrBhdFlooded.b_eff=b_eff;
            resTrvVertCorrBhdFlooded.C_E=C_E;
            resTrvVertCorrBhdFlooded.beta=beta;
            resTrvVertCorrBhdFlooded.I_SH=I_SH;
            resTrvVertCorrBhdFlooded.I_G=I_G;
            return true;
        }
        public static bool Section_modulus99c8f5ad_7643_4526_ae8f_c3df5047c709(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded,ref double d,ref double a,ref double t_f_net,ref double t_w_net,ref double W_M,ref double W_UE,ref double W_M_req,ref bool sectModUpp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // W_UE comes from the actual upper-part geometry. W_M_req is 0.75 times the W_M held
            // in the results object, not the W_M argument: for W_M=2000 it is 1500, and W_UE=1600
            // passes. On an "Upper" run the lower branch that writes resTrvVertCorrBhdFlooded.W_M
            // does not execute, so this reads whatever the passed-in results object already holds.
            Rules.W_CorrBhd_OK(true,1,d,t_w_net,a/2,t_f_net,a/2,out W_UE);
            W_M_req=0.75*resTrvVertCorrBhdFlooded.W_M;
            sectModUpp=false;
            if(W_UE>=W_M_req)
            {
                sectModUpp=true;
            }
            return true;
        }
        public static bool Update_bending_resultsfcaf2df9_3707_4c29_970f_1b8c0613f7be(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded,ref double W_UE,ref double W_M_req,ref bool sectModUpp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Written on every pass without selection; the inputs to the preceding step do not
            // vary between loading conditions.
            resTrvVertCorrBhdFlooded.W_UE=W_UE;
            resTrvVertCorrBhdFlooded.W_M_req=W_M_req;
            resTrvVertCorrBhdFlooded.sectModUppOK=sectModUpp;
            return true;
        }
        public static bool Calculate_resultant_force_F_R_shear(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double yPosInmm,ref double h_DB,ref double h_LS,ref double s_c,ref double D_1,ref double F_R_shear,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_temp,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_temp,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            F_R_shear=0;
            // Same arguments as the bending force call; the result feeds Q_shear and the shear
            // stress.
            Rules.F_R_OK(Ship,loadingCondition,HSRCommon,curCompData_temp,adjCompData_temp,curCompLoad,adjCompLoad,yPosInmm,1000,h_DB,rlsdef,HSRDesignLoads,s_c/1000,h_LS/1000,D_1,out F_R_shear);
            return true;
        }
        public static bool Shear_stress(ref double c,ref double t_w_net,ref double F_R_shear,ref double Q_shear,ref double phi,ref double A_shr,ref double tau, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.Q_CorrBhdFlood_OK(F_R_shear,out Q_shear);
            // The shear area A_shr and the stress tau come from the force, the web length c, the
            // web net thickness and the angle phi set once in Shear_variables.
            Rules.tau_CorrBhdFlood_OK(F_R_shear,c,t_w_net,phi,out A_shr,out tau);
            return true;
        }
        public static bool Shear_capacity(ref double R_eH,ref double tau,ref bool ShearCapacityOK, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Pass/fail of this pass's tau against R_eH; only the governing pass's flag is kept.
            Rules.ShearCapacity_CorrBhdFlood_OK(tau,R_eH,out ShearCapacityOK);
            return true;
        }
        public static bool Critical_shear_buckling_stress(ref double c,ref double t_w_net,ref double R_eH,ref double E,ref double tau_E,ref double tau_C, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // tau_E and tau_C depend only on R_eH, E, t_w_net and c, none of which change between
            // loading conditions, so every pass feeds the rule the same inputs.
            Rules.tau_c_CorrBhdFlood_OK(R_eH,E,t_w_net,c,out tau_E,out tau_C);
            return true;
        }
        public static bool Shear_buckling_ckeck(ref double tau,ref double tau_C,ref bool ShearBucklingOK, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Compares this pass's tau with tau_C; the result is stored only if this pass becomes
            // the governing shear case.
            Rules.ShearBucklingCheck_CorrBhdFlood_OK(tau,tau_C,out ShearBucklingOK);
            return true;
        }
        public static bool Update_shear_results(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded,ref double R_eH,ref double F_R_shear,ref double Q_shear,ref double phi,ref double A_shr,ref double tau,ref bool ShearCapacityOK,ref double max_tau,ref double tau_E,ref double tau_C,ref bool ShearBucklingOK,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Records the pass with the largest tau. max_tau starts at 0, so a tau of zero or
            // below is never recorded and the governing fields keep the values the results object
            // arrived with. half_R_eH stores R_eH/2 beside the stored tau.
            if(tau>max_tau)
            {
                max_tau=tau;
                resTrvVertCorrBhdFlooded.tau=tau;
                resTrvVertCorrBhdFlooded.half_R_eH=R_eH/2;
                resTrvVertCorrBhdFlooded.shearCapacityOK=ShearCapacityOK;
                resTrvVertCorrBhdFlooded.tau_C=tau_C;
                resTrvVertCorrBhdFlooded.shearBucklingOK=ShearBucklingOK;
                resTrvVertCorrBhdFlooded.F_R_shear=F_R_shear;
                resTrvVertCorrBhdFlooded.LoadCondShear=loadingCondition.Name;
                resTrvVertCorrBhdFlooded.Q_shear=Q_shear;
            }
            // Written on every pass, so they reflect the last pass run.
            resTrvVertCorrBhdFlooded.A_shr=A_shr;
            resTrvVertCorrBhdFlooded.phi=phi;
            resTrvVertCorrBhdFlooded.tau_E=tau_E;
            return true;
        }
        /// <summary>
        /// Results leave through ref parameters (t_f_req_net, t_w_req_net, P_R_plate,
        /// loadCondPlate, effectiveShedder) and the fields of resTrvVertCorrBhdFlooded; every other
        /// working value is a local shared with the helpers by ref. Within each pass the order is:
        /// loads, pressure, thickness, then bending or the upper check, then shear.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded,ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double yPosInmm,ref double zPosInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,ref double d,ref double a,ref double c,ref double l_c,ref bool isBuiltUpCorr,ref double lowest_zPosLowMidUppPart,ref double t_f_net,ref double t_w_net,ref double R_eH,ref bool foremostCargoHold,ref bool webSupported,ref bool effectiveShedder,ref double t_SH,ref bool effectiveGusset,ref double S_GU,ref double h_G,ref double stoolTopPlateAngle,ref double h_DB,ref double h_LS,ref double t_f_net_mid,ref double t_w_net_mid,ref double R_eH_low_mid,ref double t_f_req_net,ref double t_w_req_net,ref double P_R_plate,ref string loadCondPlate,ref string partOfCorrugation, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when the caller passes no service.
            Service ??= GlobalService;
            double s_c = 0;
            double E = 0;
            double D_1 = 0;
            double P_R_plate_temp = 0;
            double s_N = 0;
            double s_CW = 0;
            double t_act_net_narrow = 0;
            double t_N = 0;
            double t_W = 0;
            double max_t_W = 0;
            double t_cold_formed_net = 0;
            double max_t_cold_formed_net = 0;
            double F_R_bend = 0;
            double P_R_bend = 0;
            double beta = 0;
            double C_E = 0;
            double b_eff = 0;
            double webEffCoeff = 0;
            double I_SH = 0;
            double I_G = 0;
            double t_f_equiv = 0;
            double Q_bend = 0;
            double webEffCoeff_LE_M = 0;
            double b_eff_LE_M = 0;
            double W_LE_M = 0;
            double W_LE = 0;
            double W_M = 0;
            double M = 0;
            double leftSideRes = 0;
            double rightSideRes = 0;
            double diff_bend = 0;
            bool BendingCapacityOK = new Boolean();
            bool sectModUpp = new Boolean();
            double W_UE = 0;
            double W_M_req = 0;
            double F_R_shear = 0;
            double Q_shear = 0;
            double phi = 0;
            double A_shr = 0;
            double tau = 0;
            bool ShearCapacityOK = new Boolean();
            double max_tau = 0;
            double tau_E = 0;
            double tau_C = 0;
            bool ShearBucklingOK = new Boolean();
            GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_temp = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_temp = null;
            RuleInterfaces.CSRH.HSRCommonType HSRCommon = null;
            RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads = null;
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = null;
            Variablesaa1fba62_dc3f_48c6_9ff5_a83ef47301ea(ref Ship,ref d,ref a,ref c,ref s_c,ref E,ref D_1);
            Thickness_variables(ref a,ref c,ref P_R_plate,ref s_N,ref s_CW,ref t_N,ref t_W,ref max_t_W,ref t_cold_formed_net,ref max_t_cold_formed_net);
            Bending_variables(ref effectiveShedder,ref t_SH,ref effectiveGusset,ref S_GU,ref h_G,ref I_SH,ref I_G,ref Q_bend,ref BendingCapacityOK,ref sectModUpp,ref diff_bend);
            Shear_variables(ref d,ref c,ref Q_shear,ref phi,ref A_shr,ref tau,ref ShearCapacityOK,ref max_tau);
            Buckling_variables(ref tau_E,ref tau_C,ref ShearBucklingOK);
            Loading_conditions_array(ref Ship,ref foremostCargoHold,ref loadingConditionsArray,ref HSRCommon,ref HSRDesignLoads,ref rlsdef);
            // The count is read once; the list was copied in Loading_conditions_array, so the loop
            // bound is fixed for the whole run.
            int _index2575 = loadingConditionsArray.Count;
            for(int i=0;i<_index2575;i++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition curloadingCondition = null;
                curloadingCondition=loadingConditionsArray[i];
                ListInt compartmentCurOrAdj_array = null;
                // The start and completion notifications bracket only the building of the pass
                // list [1, 2]. Each pass number selects which compartment is current in
                // Loading_conditions_variables.
                TaskStarted("49bcc596-1846-4d31-8c53-f8d15e86ece3");
                compartmentCurOrAdj_array=new ListInt();
                for(var k=1;k<=2;k++)
                {
                    compartmentCurOrAdj_array.Add(k);
                }
                TaskCompleted("49bcc596-1846-4d31-8c53-f8d15e86ece3");
                int _max2576 = compartmentCurOrAdj_array.Count;
                for(int _index2576=0;_index2576<_max2576;_index2576++)
                {
                    int compartmentCurOrAdj = 0;
                    compartmentCurOrAdj=compartmentCurOrAdj_array[_index2576];
                    // Compartment loads start as null on every pass, while curCompData_temp,
                    // adjCompData_temp and rlsdef carry over and are overwritten by
                    // Loading_conditions_variables.
                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = null;
                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad = null;
                    Loading_conditions_variables(ref Ship,ref curCompData,ref adjCompData,ref curCompData_temp,ref adjCompData_temp,ref rlsdef,ref curloadingCondition,ref compartmentCurOrAdj,ref curCompLoad,ref adjCompLoad);
                    Calculate_resultant_pressure_P_R(ref Ship,ref yPosInmm,ref lowest_zPosLowMidUppPart,ref h_DB,ref D_1,ref P_R_plate_temp,ref curCompData_temp,ref adjCompData_temp,ref HSRCommon,ref HSRDesignLoads,ref rlsdef,ref curloadingCondition,ref curCompLoad,ref adjCompLoad);
                    // isBuiltUpCorr selects the thickness rule. Each branch keeps its own running
                    // maximum, so only one of max_t_W and max_t_cold_formed_net advances in a run.
                    if(isBuiltUpCorr)
                    {
                        Built_up_thickness(ref a,ref c,ref t_f_net,ref t_w_net,ref R_eH,ref P_R_plate_temp,ref s_N,ref s_CW,ref t_act_net_narrow,ref t_N,ref t_W);
                        Update_thickness_results(ref a,ref c,ref t_f_req_net,ref t_w_req_net,ref P_R_plate,ref loadCondPlate,ref P_R_plate_temp,ref t_N,ref t_W,ref max_t_W,ref curloadingCondition);
                    }
                    else
                    {
                        Cold_formed_thickness(ref R_eH,ref P_R_plate_temp,ref s_CW,ref t_cold_formed_net);
                        Update_thickness_results21c6d859_16f5_4ae3_a359_250bea97692e(ref t_f_req_net,ref t_w_req_net,ref P_R_plate,ref loadCondPlate,ref P_R_plate_temp,ref t_cold_formed_net,ref max_t_cold_formed_net,ref curloadingCondition);
                    }
                    // partOfCorrugation is compared as an exact, case-sensitive string. For any
                    // value other than "Lower" or "Upper", only the thickness check runs.
                    if(partOfCorrugation=="Lower")
                    {
                        Calculate_resultant_pressure_P_R61c6bafa_e6c1_4e49_b070_516cb5dbcbde(ref Ship,ref yPosInmm,ref h_G,ref h_DB,ref h_LS,ref D_1,ref P_R_bend,ref curCompData_temp,ref adjCompData_temp,ref HSRCommon,ref HSRDesignLoads,ref rlsdef,ref curloadingCondition,ref curCompLoad,ref adjCompLoad);
                        Calculate_resultant_force_F_R(ref Ship,ref yPosInmm,ref h_DB,ref h_LS,ref s_c,ref D_1,ref F_R_bend,ref curCompData_temp,ref adjCompData_temp,ref HSRCommon,ref HSRDesignLoads,ref rlsdef,ref curloadingCondition,ref curCompLoad,ref adjCompLoad);
                        Section_modulus(ref d,ref a,ref t_f_net,ref t_w_net,ref R_eH,ref webSupported,ref effectiveShedder,ref t_SH,ref effectiveGusset,ref S_GU,ref h_G,ref stoolTopPlateAngle,ref t_f_net_mid,ref t_w_net_mid,ref s_c,ref E,ref P_R_bend,ref F_R_bend,ref webEffCoeff,ref beta,ref C_E,ref b_eff,ref I_SH,ref I_G,ref t_f_equiv,ref Q_bend,ref W_LE_M,ref W_LE,ref webEffCoeff_LE_M,ref b_eff_LE_M,ref W_M);
                        Bending_moment(ref l_c,ref F_R_bend,ref M);
                        Bending_capacity_check(ref R_eH_low_mid,ref W_LE,ref M,ref W_M,ref leftSideRes,ref rightSideRes,ref BendingCapacityOK);
                        Update_bending_results(ref resTrvVertCorrBhdFlooded,ref P_R_bend,ref F_R_bend,ref beta,ref C_E,ref b_eff,ref I_SH,ref I_G,ref Q_bend,ref W_LE,ref M,ref W_M,ref leftSideRes,ref rightSideRes,ref BendingCapacityOK,ref diff_bend,ref curloadingCondition);
                    }
                    if(partOfCorrugation=="Upper")
                    {
                        Section_modulus99c8f5ad_7643_4526_ae8f_c3df5047c709(ref resTrvVertCorrBhdFlooded,ref d,ref a,ref t_f_net,ref t_w_net,ref W_M,ref W_UE,ref W_M_req,ref sectModUpp);
                        Update_bending_resultsfcaf2df9_3707_4c29_970f_1b8c0613f7be(ref resTrvVertCorrBhdFlooded,ref W_UE,ref W_M_req,ref sectModUpp);
                    }
                    // Shear runs after bending within the same pass and reuses that pass's
                    // compartment data and loads.
                    if(partOfCorrugation=="Lower")
                    {
                        Calculate_resultant_force_F_R_shear(ref Ship,ref yPosInmm,ref h_DB,ref h_LS,ref s_c,ref D_1,ref F_R_shear,ref curCompData_temp,ref adjCompData_temp,ref HSRCommon,ref HSRDesignLoads,ref rlsdef,ref curloadingCondition,ref curCompLoad,ref adjCompLoad);
                        Shear_stress(ref c,ref t_w_net,ref F_R_shear,ref Q_shear,ref phi,ref A_shr,ref tau);
                        Shear_capacity(ref R_eH,ref tau,ref ShearCapacityOK);
                        Critical_shear_buckling_stress(ref c,ref t_w_net,ref R_eH,ref E,ref tau_E,ref tau_C);
                        Shear_buckling_ckeck(ref tau,ref tau_C,ref ShearBucklingOK);
                        Update_shear_results(ref resTrvVertCorrBhdFlooded,ref R_eH,ref F_R_shear,ref Q_shear,ref phi,ref A_shr,ref tau,ref ShearCapacityOK,ref max_tau,ref tau_E,ref tau_C,ref ShearBucklingOK,ref curloadingCondition);
                    }
                }
            }
            return true;
        }
    }
}
