using System;
using System.Reflection;
using Allegro.RuleFramework.CSharp;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CSIS.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules.Enums;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ShipRules.RuleServiceLibrary.Context;
using GALDALOR.ShipRules.RuleServiceLibrary.Text;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ContextObjects.Common;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ContextObjects.Prescriptive;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.RuleBases;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.RuleBases.MELVENIX_RV5.MELVENIX_RV5_Ch4_CargoCarryingSpaces;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;        
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = false;
#endif

        /// <summary>
        /// This step succeeds only when the load's permeability is strictly positive. Zero or
        /// negative permeability returns false with perm left at 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool Permeability_OK_Sub2(
        	DNVRV5CompartmentLoad compLoad ,
        	out double perm
        )
        {
            bool returnVal = false;
            // Tracing runs only when runtime services are attached and set to the instrumented
            // level. A null rts means every step runs without writing a trace.
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"compLoad"},new Object[] {compLoad});
            }
            perm = default(double);
            // The executed flag is set before the predicate is evaluated. It records that the step
            // was tried, not that it matched.
            HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = true;
            returnVal = compLoad.Permeability > 0.0;
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                // An exception in the then-action is logged and swallowed, so the method still
                // returns true. Any out value not yet assigned keeps its default of 0.
                try
                {
	                perm = compLoad.Permeability;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"perm"},new Object[] {perm});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Internal pressure for a liquid load in the ballast water exchange scenario. The total is
        /// the static part Pls plus the dynamic part Pld.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub1(
        	Ship shipHM ,
        	DNVRV5CompartmentData compartment ,
        	DNVRV5CompartmentLoad compLoad ,
        	CrossSectionDimensions prCSDimensions ,
        	double x ,
        	double yl ,
        	double zl ,
        	bool isWaterTight ,
        	MEnumLevel1 level1Pos ,
        	double slope ,
        	MEnumLevel2 level2Pos ,
        	HSRCommonType HSRCommon ,
        	RLOAD_SCENARIO rlsdef ,
        	HSRDesignLoadsType HSRDesignLoads ,
        	PressureData pressureData ,
        	RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
        	int k ,
        	bool isCurrentTank ,
        	out double pI ,
        	out double pStatic ,
        	out double pDynamic
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","compartment","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","pressureData","assessment","k","isCurrentTank"},new Object[] {shipHM,compartment,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank});
            }
            pI = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            double Pls = default(double);
            double Pld = default(double);
            double hDB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = true;
            // If the inner bottom height cannot be read, the exception is logged and hDB stays 0.
            // Evaluation then continues with that value.
            try
            {
            	hDB = prCSDimensions.InnerBottomHeightCL;
            } catch (Exception exThen) {
                _PreActionExceptionLog(exThen);
            }
            // The && chain short-circuits left to right. Pls is computed only for a ballast water
            // exchange scenario with a liquid load, and Pld only when Pls succeeded. Any earlier
            // failure leaves all three outputs at 0.
            returnVal =
            	  IsBallastWaterExchange_OK(rlsdef) &&
            	  IsLiquidLoad_OK(compLoad.LoadType) &&
            	  P_ls_2_OK(HSRCommon,compartment,compLoad,zl,isWaterTight,rlsdef,assessment,out Pls) && 
            	  Pld_OK(shipHM,compartment,HSRCommon,compLoad,x,yl,zl,hDB,isWaterTight,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank,out Pld);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
					// Only the total is clamped at zero; pStatic and pDynamic keep their signed
					// parts. For example, Pls = 20 and Pld = -25 give pI = 0, pStatic = 20 and
					// pDynamic = -25.
					pI = Math.Max(Pls + Pld, 0.0);
					pStatic = Pls;
					pDynamic = Pld;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"pI", "pStatic", "pDynamic"},new Object[] {pI, pStatic, pDynamic});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Internal pressure for a liquid load in the extreme seagoing condition, or in any
        /// scenario under a Design assessment.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub2(
        	Ship shipHM ,
        	DNVRV5CompartmentData compartment ,
        	DNVRV5CompartmentLoad compLoad ,
        	CrossSectionDimensions prCSDimensions ,
        	double x ,
        	double yl ,
        	double zl ,
        	bool isWaterTight ,
        	MEnumLevel1 level1Pos ,
        	double slope ,
        	MEnumLevel2 level2Pos ,
        	HSRCommonType HSRCommon ,
        	RLOAD_SCENARIO rlsdef ,
        	HSRDesignLoadsType HSRDesignLoads ,
        	PressureData pressureData ,
        	RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
        	int k ,
        	bool isCurrentTank ,
        	out double pI ,
        	out double pStatic ,
        	out double pDynamic
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","compartment","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","pressureData","assessment","k","isCurrentTank"},new Object[] {shipHM,compartment,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank});
            }
            pI = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            double Pls = default(double);
            double Pld = default(double);
            double Pls_1 = default(double);
            double hDB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = true;
            try
            {
            	hDB = prCSDimensions.InnerBottomHeightCL;
            } catch (Exception exThen) {
                _PreActionExceptionLog(exThen);
            }
            // The static part is not in this predicate. Success depends only on the condition, the
            // load type and Pld, and Pls is filled in by the then-action.
            returnVal =
            	  (IsSeagoingExtremeCondition_OK(rlsdef) || assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Design) &&
            	  IsLiquidLoad_OK(compLoad.LoadType) &&
            	  Pld_OK(shipHM,compartment,HSRCommon,compLoad,x,yl,zl,hDB,isWaterTight,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank,out Pld);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
					// The extreme seagoing formula takes precedence, even under a Design
					// assessment. The boolean results of P_ls_1_OK and Pls_OK are not checked, so
					// Pls takes whatever out value the call leaves.
					if (IsSeagoingExtremeCondition_OK(rlsdef))
					{
					P_ls_1_OK(HSRCommon,compartment,compLoad,zl,isWaterTight,rlsdef,assessment,out Pls_1);
					Pls = Pls_1;
					}
					else
					{
					// This branch is reached only under a Design assessment, because the predicate
					// requires either the extreme condition or Design.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Design) 
					{	
					Pls_OK(shipHM,compartment,compLoad,zl,isWaterTight,HSRCommon,rlsdef,assessment,out Pls);
					}
					}
					pI = Math.Max(Pls + Pld, 0.0);
					pStatic = Pls;
					pDynamic = Pld;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"pI", "pStatic", "pDynamic"},new Object[] {pI, pStatic, pDynamic});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Internal pressure for a dry bulk load in the extreme seagoing condition, or under a
        /// Design assessment. The static part is Pbs and the dynamic part is Pbd.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub3(
        	Ship shipHM ,
        	DNVRV5CompartmentData compartment ,
        	DNVRV5CompartmentLoad compLoad ,
        	CrossSectionDimensions prCSDimensions ,
        	double x ,
        	double yl ,
        	double zl ,
        	bool isWaterTight ,
        	MEnumLevel1 level1Pos ,
        	double slope ,
        	MEnumLevel2 level2Pos ,
        	HSRCommonType HSRCommon ,
        	RLOAD_SCENARIO rlsdef ,
        	HSRDesignLoadsType HSRDesignLoads ,
        	PressureData pressureData ,
        	RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
        	int k ,
        	bool isCurrentTank ,
        	out double pI ,
        	out double pStatic ,
        	out double pDynamic
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","compartment","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","pressureData","assessment","k","isCurrentTank"},new Object[] {shipHM,compartment,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank});
            }
            pI = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            double Pbs = default(double);
            double Pbd = default(double);
            double hDB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = true;
            try
            {
            	hDB = prCSDimensions.InnerBottomHeightCL;
            } catch (Exception exThen) {
                _PreActionExceptionLog(exThen);
            }
            // Pbs is evaluated before Pbd. If the static part fails, the dynamic part is never
            // computed and the outputs stay 0.
            returnVal =
            	  (IsSeagoingExtremeCondition_OK(rlsdef) || assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Design) &&
            	  IsDryBulkCargo_OK(compLoad.LoadType) &&
            	  Pbs_OK(shipHM,compartment,compLoad,level1Pos,level2Pos,slope,hDB,yl,zl,HSRCommon,rlsdef,HSRDesignLoads,out Pbs) &&  
            	  Pbd_OK(shipHM,compartment,compLoad,level1Pos,level2Pos,slope,hDB,x,yl,zl,HSRCommon,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank,out Pbd);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
					// As with liquid loads, only the sum is clamped at zero. The static and
					// dynamic outputs keep their own signs.
					pI = Math.Max(Pbs + Pbd, 0.0);
					pStatic = Pbs;
					pDynamic = Pbd;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"pI", "pStatic", "pDynamic"},new Object[] {pI, pStatic, pDynamic});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Internal pressure for the empty hold case.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub4(
        	Ship shipHM ,
        	DNVRV5CompartmentData compartment ,
        	DNVRV5CompartmentLoad compLoad ,
        	CrossSectionDimensions prCSDimensions ,
        	double x ,
        	double yl ,
        	double zl ,
        	bool isWaterTight ,
        	MEnumLevel1 level1Pos ,
        	double slope ,
        	MEnumLevel2 level2Pos ,
        	HSRCommonType HSRCommon ,
        	RLOAD_SCENARIO rlsdef ,
        	HSRDesignLoadsType HSRDesignLoads ,
        	PressureData pressureData ,
        	RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
        	int k ,
        	bool isCurrentTank ,
        	out double pI ,
        	out double pStatic ,
        	out double pDynamic
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","compartment","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","pressureData","assessment","k","isCurrentTank"},new Object[] {shipHM,compartment,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,pressureData,assessment,k,isCurrentTank});
            }
            pI = default(double);
            pStatic = default(double);
            pDynamic = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = true;
            // The predicate is always true. This step matches any input and returns zero for
            // total, static and dynamic pressure.
            returnVal =
            	  true;
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
					pI = 0.0;
					pStatic = 0.0;
					pDynamic = 0.0;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"pI", "pStatic", "pDynamic"},new Object[] {pI, pStatic, pDynamic});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Scales zTopsideBottom by 1/1000, so 1500 becomes 1.5. Zero or negative input is rejected
        /// and zTSB is left at 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool zTopsideBottom_OK_Sub1(
        	double zTopsideBottom ,
        	out double zTSB
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"zTopsideBottom"},new Object[] {zTopsideBottom});
            }
            zTSB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = true;
            returnVal = zTopsideBottom > 0.0;
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
	                zTSB = zTopsideBottom / 1000.0;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"zTSB"},new Object[] {zTSB});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Unlike the step above, zero is accepted here and gives zTB = 0. Only negative input is
        /// rejected.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool zTopsideBottom_OK_Sub2(
        	double zTopsideBottom ,
        	out double zTB
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"zTopsideBottom"},new Object[] {zTopsideBottom});
            }
            zTB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = true;
            returnVal = zTopsideBottom >= 0.0;
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
	                zTB = zTopsideBottom / 1000.0;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"zTB"},new Object[] {zTB});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Inclination in degrees of a hopper tank top panel, worked out from the hopper height and
        /// the difference between the bounding breadth and the inner bottom breadth.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool GetPanelAlpha_Sub1(
        	Ship shipHM ,
        	HSRCommonType HSRCommon ,
        	DNVRV5CompartmentData compData ,
        	DNVRV5CompartmentLoad compLoad ,
        	MEnumLevel1 level1Pos ,
        	MEnumLevel2 level2Pos ,
        	double slope ,
        	double zBotHopper ,
        	double zTopHopper ,
        	double innerBottomBreadth ,
        	out double PanelAlpha
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","HSRCommon","compData","compLoad","level1Pos","level2Pos","slope","zBotHopper","zTopHopper","innerBottomBreadth"},new Object[] {shipHM,HSRCommon,compData,compLoad,level1Pos,level2Pos,slope,zBotHopper,zTopHopper,innerBottomBreadth});
            }
            PanelAlpha = default(double);
            double Bib = default(double);
            double Bh = default(double);
            double horOut = default(double);
            double pi = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = true;
            // The level check comes first, so the breadth and height helpers run only for a hopper
            // tank top panel. Requiring Bh > Bib keeps the denominator below strictly positive and
            // prevents a division by zero.
            returnVal =
            	  IsHopperTankTop_OK(level1Pos) &&
            	  Bib_OK(innerBottomBreadth,out Bib) &&
            	  Bh_OK(compData.BoundingBreadth*1000.0,out Bh) &&
            	  hHPL_OK(zBotHopper,zTopHopper,out horOut) &&
            	  Bh > Bib;
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
					// 4 * atan(1) equals pi, so 180 / pi converts the arctangent from radians to
					// degrees.
					pi = 4.0 * Math.Atan(1.0);
					// The inclination is taken from the hopper height over half the breadth
					// difference, atan(2 * horOut / (Bh - Bib)). For example, horOut = 3, Bh = 30
					// and Bib = 24 give atan(6 / 6) = 45 degrees.
					PanelAlpha = 180.0 / pi * Math.Atan((2.0 * horOut)/(Bh - Bib));
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"PanelAlpha"},new Object[] {PanelAlpha});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Panels on bulkheads, inner sides, side shell and vertical upper stool plates are given
        /// an inclination of 90 degrees. The checks are joined with ||, so the first match ends
        /// evaluation.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool GetPanelAlpha_Sub2(
        	Ship shipHM ,
        	HSRCommonType HSRCommon ,
        	DNVRV5CompartmentData compData ,
        	DNVRV5CompartmentLoad compLoad ,
        	MEnumLevel1 level1Pos ,
        	MEnumLevel2 level2Pos ,
        	double slope ,
        	double zBotHopper ,
        	double zTopHopper ,
        	double innerBottomBreadth ,
        	out double PanelAlpha
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","HSRCommon","compData","compLoad","level1Pos","level2Pos","slope","zBotHopper","zTopHopper","innerBottomBreadth"},new Object[] {shipHM,HSRCommon,compData,compLoad,level1Pos,level2Pos,slope,zBotHopper,zTopHopper,innerBottomBreadth});
            }
            PanelAlpha = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = true;
            returnVal =
            	  IsTransverseBulkhead_OK(level1Pos) ||
            	  IsLongitudinalBulkhead_OK(level1Pos) ||
            	  IsVerticalUpperStoolPlate_OK(level1Pos,slope) ||
            	  IsInnerSidePlate_OK(level1Pos) ||
            	  IsSideShellPlating_OK(level1Pos,level2Pos);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
	                PanelAlpha = 90.0;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"PanelAlpha"},new Object[] {PanelAlpha});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Inner bottom plating is given an inclination of 0 degrees.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool GetPanelAlpha_Sub3(
        	Ship shipHM ,
        	HSRCommonType HSRCommon ,
        	DNVRV5CompartmentData compData ,
        	DNVRV5CompartmentLoad compLoad ,
        	MEnumLevel1 level1Pos ,
        	MEnumLevel2 level2Pos ,
        	double slope ,
        	double zBotHopper ,
        	double zTopHopper ,
        	double innerBottomBreadth ,
        	out double PanelAlpha
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","HSRCommon","compData","compLoad","level1Pos","level2Pos","slope","zBotHopper","zTopHopper","innerBottomBreadth"},new Object[] {shipHM,HSRCommon,compData,compLoad,level1Pos,level2Pos,slope,zBotHopper,zTopHopper,innerBottomBreadth});
            }
            PanelAlpha = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = true;
            returnVal =
            	  IsInnerBottomPlating_OK(level1Pos);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
	                PanelAlpha = 0.0;
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"PanelAlpha"},new Object[] {PanelAlpha});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Cargo filling height for a hold that is not loaded to the upper deck. Beyond a quarter
        /// of the bounding breadth from the centreline, the height is cut along a slope of half the
        /// angle of repose.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool hC_OK_Sub1(
        	Ship shipHM ,
        	HSRCommonType HSRCommon ,
        	DNVRV5CompartmentData compData ,
        	DNVRV5CompartmentLoad compLoad ,
        	double innerBottomHeightAtCL ,
        	double yl ,
        	RLOAD_SCENARIO rlsdef ,
        	HSRDesignLoadsType HSRDesignLoads ,
        	out double hC
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","HSRCommon","compData","compLoad","innerBottomHeightAtCL","yl","rlsdef","HSRDesignLoads"},new Object[] {shipHM,HSRCommon,compData,compLoad,innerBottomHeightAtCL,yl,rlsdef,HSRDesignLoads});
            }
            hC = default(double);
            double hDB = default(double);
            double Bh = default(double);
            double y = default(double);
            double angleOfRepose = default(double);
            double angleOfReposeInRadians = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = true;
            // Every input is checked in order before the then-action runs. A missing angle of
            // repose, or a failed conversion to radians, returns false with hC at 0.
            returnVal =
            	  IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) && 
            	  hDB_OK(innerBottomHeightAtCL,out hDB) &&
            	  Bh_OK(compData.BoundingBreadth*1000.0,out Bh) &&
            	  y_OK(yl,out y) &&
            	  AngleOfRepose_OK(compLoad,out angleOfRepose) &&
            	  DegreesToRadians_OK(HSRCommon,angleOfRepose,out angleOfReposeInRadians);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
	                // The cargo height is measured from the inner bottom, so the double bottom
	                // height is subtracted from the filling height.
	                hC = compLoad.FillingHeight - hDB;
					// The height is reduced only outside the middle half of the bounding breadth.
					// Math.Abs makes the reduction the same on both sides of the centreline.
					if (Math.Abs(y)>Bh/4.0)
					{
					   // The slope used is half the angle of repose. For example, FillingHeight -
					   // hDB = 10, Bh = 40, y = 15 and a 30 degree repose angle give 10 - (15 -
					   // 10) * tan(15°) ≈ 10 - 5 * 0.268 = 8.66.
					   hC  = hC - (Math.Abs(y) - Bh/ 4.0) * Math.Tan(angleOfReposeInRadians/2.0);
					}
					// The result is clamped so a low filling height or a large side reduction
					// never gives a negative cargo height.
					hC = Math.Max(hC,0);
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"hC"},new Object[] {hC});
            }
            return returnVal;
        }
#endif
        /// <summary>
        /// Cargo filling height for a hold loaded to the upper deck. It is the filling height above
        /// the inner bottom with no side reduction, clamped at zero.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool hC_OK_Sub2(
        	Ship shipHM ,
        	HSRCommonType HSRCommon ,
        	DNVRV5CompartmentData compData ,
        	DNVRV5CompartmentLoad compLoad ,
        	double innerBottomHeightAtCL ,
        	double yl ,
        	RLOAD_SCENARIO rlsdef ,
        	HSRDesignLoadsType HSRDesignLoads ,
        	out double hC
        )
        {
            bool returnVal = false;
            bool writeRuleTraceInstr = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Instrumented;
            if (writeRuleTraceInstr)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM","HSRCommon","compData","compLoad","innerBottomHeightAtCL","yl","rlsdef","HSRDesignLoads"},new Object[] {shipHM,HSRCommon,compData,compLoad,innerBottomHeightAtCL,yl,rlsdef,HSRDesignLoads});
            }
            hC = default(double);
            double hDB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = true;
            returnVal =
            	  IsCargoHoldLoadedToUpperDeck_OK(shipHM,compLoad.LoadType,HSRDesignLoads) &&
            	  hDB_OK(innerBottomHeightAtCL,out hDB);
            if (returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _TrueLog();
                }
                try
                {
	                hC = compLoad.FillingHeight - hDB;
					// A filling height below the double bottom height gives 0, not a negative
					// value.
					hC = Math.Max(hC,0);
	            } catch (Exception exThenAction) {
                    _TrueActionExceptionLog(exThenAction);
                }
            }
            else if (!returnVal)
            {
                if (writeRuleTraceInstr)
                {
                    _FalseLog();
                }
                returnVal = false;
            }
            if (writeRuleTraceInstr)
            {
                rts.ExitPredicate(new string[] {"hC"},new Object[] {hC});
            }
            return returnVal;
        }
#endif
    }
}
