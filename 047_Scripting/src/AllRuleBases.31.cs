#pragma warning disable 1591
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Common.MessageHandler.ExtensionMethods.MH;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Components.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSection.SingleHullParts;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Brix.Units.BasicQuantities;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CrossSection.ExtensionMethods;
using GALDALOR.Common.MessageHandler.ExtensionMethods;
using GALDALOR.Nauticus.Hull.CsisModel.DesignCase;
using GALDALOR.Nauticus.Hull.CsisModel.Properties;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool EffectiveBendingSpan_EffBendingSpanDoubleSkin_Executed = false;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool EffectiveBendingSpan_EffBendingSpanHS1andHS2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool EffectiveBendingSpan_GetConnTypeNo_Executed = false;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool WarpingSpan_GetWarpingSpan_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = false;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetStiffener_tC(double tC1, out double tC)
        {
            bool	returnvalue			= false;
            // ExhaustiveEvaluation is read in every method but never used in the code shown.
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "tC1" }, new object[] { tC1 });
            }
            
            // Initialize out variables
            tC = 0;
            
            // Declare local variables
            double	_tC	= 0;
            

            // The executed flag is set before evaluation, so it stays true even when a later step
            // fails or throws.
            HSR_TotalCorrosionAddition_GetStiffener_TC_Executed	= true;

            try
            {
            	// The fixed 0.5 is added to twice tC1 below.
            	_tC = 0.5;
            }
            catch(Exception ex)
            {
            	// Exceptions are only logged and never rethrown. The out values keep whatever was
            	// assigned before the failure, and the return value is unaffected.
            	_PreActionExceptionLog(ex);
            }
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                		// Stiffener addition is twice the one-side value plus a fixed 0.5.
                		// Example: tC1 = 1.0 gives 2.5. This assumes both faces corrode at the
                		// one-side rate.
                		tC = 2 * tC1 + _tC;
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "tC" }, new object[]{ tC });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetGrossThickness(double t_net, double t_c, out double t_gr)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "t_net", "t_c" }, new object[] { t_net, t_c });
            }
            
            // Initialize out variables
            t_gr = 0;
            
            // Declare local variables
            double	nominatedTC	= 0;
            

            HSR_TotalCorrosionAddition_GetGrossThickness_Executed	= true;

            try
            {
            	// The cap is seeded with t_c, so thicknesses above the last band add t_c
            	// unchanged.
            	nominatedTC = t_c;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                		// The bands are 2 mm wide and start at 0.75, and the cap rises by 0.5 per
                		// band. Every comparison is strict, so t_net exactly 0.75 already gets a
                		// cap of 0.5.
                		if(t_net < 0.75)
                		{
                			nominatedTC = 0.0;
                		}
                		else if(t_net < 2.75)
                		{
                			nominatedTC = 0.5;
                		}
                		else if(t_net < 4.75)
                		{
                			nominatedTC = 1.0;
                		}
                		else if(t_net < 6.75)
                		{
                			nominatedTC = 1.5;
                		}
                		else if(t_net < 8.75)
                		{
                			nominatedTC = 2.0;
                		}
                		else if(t_net < 10.75)
                		{
                			nominatedTC = 2.5;
                		}
                		else if(t_net < 12.75)
                		{
                			nominatedTC = 3.0;
                		}
                		else if(t_net < 14.75)
                		{
                			nominatedTC = 3.5;
                		}
                		else if(t_net < 16.75)
                		{
                			nominatedTC = 4.0;
                		}
                		else if(t_net < 18.75)
                		{
                			nominatedTC = 4.5;
                		}
                		else if(t_net < 20.75)
                		{
                			nominatedTC = 5.0;
                		}
                		// Gross thickness adds the smaller of the given corrosion addition and a
                		// stepped cap taken from the net thickness. Example: t_net = 9, t_c = 3.0
                		// falls in the 8.75 to 10.75 band, so the cap is 2.5 and t_gr = 11.5. With
                		// t_net of 20.75 or more, no band matches and the cap stays at t_c, so the
                		// full t_c is added.
                		t_gr = t_net + System.Math.Min(t_c, nominatedTC);
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t_gr" }, new object[]{ t_gr });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool Get_tC1side(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
            }
            
            // Initialize out variables
            tC1side = 0;
            HSR_TotalCorrosionAddition_Get_TC1side_Executed	= true;
            // The value comes entirely from the tabulated lookup. This method's return value is
            // the lookup's success flag, so a compartment type that is not in the table gives
            // false and leaves tC1side at 0.
            returnvalue = Get_tC1sideTableJul2019(
                compType,
                isLowerPart,
                isIB3Notation,
                isUpperSurfaceOfDeck,
                out tC1side
            );

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "tC1side" }, new object[]{ tC1side });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool Get_tC1sideS11A(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
            }
            
            // Initialize out variables
            tC1side = 0;

            HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed	= true;
            // This variant delegates to the S11A table. Its success and failure follow that
            // lookup, the same as in Get_tC1side.
            returnvalue = Get_tC1sideS11ATableJul2018(
                compType,
                isLowerPart,
                isIB3Notation,
                isUpperSurfaceOfDeck,
                out tC1side
            );

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "tC1side" }, new object[]{ tC1side });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetGrossRequiredThickness(double t, double tC, bool tcOverridden, out double t_gr)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "t", "tC", "tcOverridden" }, new object[] { t, tC, tcOverridden });
            }
            
            // Initialize out variables
            t_gr = 0;

            HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed	= true;

            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                		// An overridden corrosion addition skips the 25 percent cap.
                		if(tcOverridden)
                		{
                			t_gr = t + tC;
                		}
                		else
                		{
                			// Without an override, the corrosion addition may raise the gross
                			// thickness by at most 25 percent of t. Example: t = 6, tC = 2 gives
                			// min(8, 7.5) = 7.5. An overridden tC is added in full.
                			t_gr = System.Math.Min(t + tC, 1.25 * t);
                		}
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t_gr" }, new object[]{ t_gr });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetMax_tC(double t_gr_off, out double tCmax)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "t_gr_off" }, new object[] { t_gr_off });
            }
            
            // Initialize out variables
            tCmax = 0;

            HSR_TotalCorrosionAddition_GetMax_TC_Executed	= true;

            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                		// The applied corrosion addition is limited to 20 percent of the gross
                		// thickness given. Example: 10 mm gross allows at most 2 mm.
                		tCmax = 0.2 * t_gr_off;
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "tCmax" }, new object[]{ tCmax });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetAppliedCorrAddForStiffener_OK(bool isFlatbar, double t_w_gross, double t_f_gross, double t_c, out double t_c_w_applied, out double t_c_f_applied)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "isFlatbar", "t_w_gross", "t_f_gross", "t_c" }, new object[] { isFlatbar, t_w_gross, t_f_gross, t_c });
            }
            
            // Initialize out variables
            t_c_w_applied = 0;
            t_c_f_applied = 0;
            
            // Declare local variables
            double	t_c_w_max	= 0;
            double	t_c_f_max	= 0;
            
            HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed	= true;

            try
            {
            	t_c_w_max = 0.0;
            	t_c_f_max = 0.0;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            // The web and flange limits are each computed from that member's own gross thickness.
            // The && short-circuits, so if the web call fails the flange limit is never computed
            // and stays 0.
            returnvalue = GetMax_tC(t_w_gross, out t_c_w_max) &&GetMax_tC(t_f_gross, out t_c_f_max);

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // Each applied value is the rule addition clipped to 20 percent of that part's
                // gross thickness.
                t_c_w_applied = System.Math.Min(t_c, t_c_w_max);
                		t_c_f_applied = System.Math.Min(t_c, t_c_f_max);
                		
                		if(isFlatbar)
                		{
                			// A flat bar has no separate flange, so the flange takes the web's
                			// applied addition. This makes the flange value depend on the web
                			// thickness rather than t_f_gross.
                			t_c_f_applied = t_c_w_applied;
                		}
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t_c_w_applied", "t_c_f_applied" }, new object[]{ t_c_w_applied, t_c_f_applied });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetAppliedCorrAdd_OK(double t_bracket_gross, double t_c, out double t_c_bracket_applied)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "t_bracket_gross", "t_c" }, new object[] { t_bracket_gross, t_c });
            }
            
            // Initialize out variables
            t_c_bracket_applied = 0;
            
            // Declare local variables
            double	t_c_bracket_max	= 0;
            
            HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed	= true;

            try
            {
            	t_c_bracket_max = 0.0;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            returnvalue = GetMax_tC(t_bracket_gross, out t_c_bracket_max);

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // Brackets get the same 20 percent gross cap that is used for stiffener webs and
                // flanges.
                t_c_bracket_applied = System.Math.Min(t_c, t_c_bracket_max);
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t_c_bracket_applied" }, new object[]{ t_c_bracket_applied });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetCorrZoneBelowDeck(Ship theShip, out double corrZoneBelowDeck)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });
            }
            
            // Initialize out variables
            corrZoneBelowDeck = 0;
            GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed	= true;

            try
            {
            	corrZoneBelowDeck = 0.0;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // The flags are tested in this order, so a ship flagged both Is1A1 and IsCSR gets
                // 1.5. If none of the three flags is set, the zone stays 0 and the method still
                // returns true.
                if(theShip.ApplicableRules.Is1A1)
                		{
                			corrZoneBelowDeck = 1.5;
                		}
                		else if(theShip.ApplicableRules.IsCSR)
                		{
                			corrZoneBelowDeck = 3.0;
                		}
                		else if (theShip.ApplicableRules.IsMELVENIX_RV5) 
                		{
                            corrZoneBelowDeck = 3.0;
                        }
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "corrZoneBelowDeck" }, new object[]{ corrZoneBelowDeck });
            }
            return returnvalue;
        }
#endif

        public bool EffBendingSpanDoubleSkin(int typeID, bool bMirrored, bool bUseAft, MEndConnection endConn, double Hstf, out double dL, out double Xdist)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "typeID", "bMirrored", "bUseAft", "endConn", "Hstf" }, new object[] { typeID, bMirrored, bUseAft, endConn, Hstf });
            }
            
            // Initialize out variables
            dL = 0;
            Xdist = 0;
            
            // Declare local variables
            double	dLstf	= 0;
            EffectiveBendingSpan_EffBendingSpanDoubleSkin_Executed	= true;
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // Mirrored end connections use a separate factor routine. bMirrored must match
                // what GetConnTypeNo reported for this typeID. dLstf is produced but never
                // returned.
                if(bMirrored)
                {
                    GetBendSpanFactorsMirrored(typeID, bMirrored, bUseAft, endConn, Hstf, out dL, out Xdist, out dLstf);
                }
                else
                {
                    GetBendSpanFactors(typeID, bMirrored, bUseAft, endConn, Hstf, out dL, out Xdist, out dLstf);
                }
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "dL", "Xdist" }, new object[]{ dL, Xdist });
            }
            return returnvalue;
        }

        public bool EffBendingSpanHS1andHS2(bool isDoubleSkin, double WebDist, double dLaftA, double dLaftB, double dLfwdA, double dLfwdB, double HS1dL, double HS2dL, double X_HS1_in, double X_HS2_in, out double X_HS1, out double X_HS2, out double Lbdg_HS1, out double Lbdg_HS2)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "isDoubleSkin", "WebDist", "dLaftA", "dLaftB", "dLfwdA", "dLfwdB", "HS1dL", "HS2dL", "X_HS1_in", "X_HS2_in" }, new object[] { isDoubleSkin, WebDist, dLaftA, dLaftB, dLfwdA, dLfwdB, HS1dL, HS2dL, X_HS1_in, X_HS2_in });
            }
            
            // Initialize out variables
            X_HS1 = 0;
            X_HS2 = 0;
            Lbdg_HS1 = 0;
            Lbdg_HS2 = 0;
            
            // Declare local variables
            double	minHS12dL	= 0;
            EffectiveBendingSpan_EffBendingSpanHS1andHS2_Executed	= true;

            try
            {
            	// The X outputs start from their inputs, and only the single-skin branch adjusts
            	// them.
            	X_HS1 = X_HS1_in;
            	X_HS2 = X_HS2_in;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // For a double skin, HS1 uses only the aft B reduction and HS2 uses only the
                // forward A reduction, and the X positions pass through unchanged.
                if(isDoubleSkin)
                		{					
                			Lbdg_HS1 = WebDist - (dLaftB + HS1dL);
                			Lbdg_HS2 = WebDist - (HS2dL + dLfwdA);
                		}
                		else
                		{
                			// For a single skin, both spans share the smaller of the two HS
                			// reductions, and the smaller of each end's A and B reductions is
                			// taken.
                			minHS12dL = System.Math.Min(HS1dL, HS2dL);
                			
                			// Example: WebDist = 800, dLaftA = 40, dLaftB = 60, minimum = 30 gives
                			// Lbdg_HS1 = 800 - (40 + 30) = 730.
                			Lbdg_HS1 = WebDist - (System.Math.Min(dLaftA, dLaftB) + minHS12dL);
                			// Whatever HS1 deducts beyond the shared minimum is shifted into its X
                			// offset so the span geometry stays consistent. Example: HS1dL = 50,
                			// HS2dL = 30 gives a minimum of 30 and moves X_HS1 by 20.
                			X_HS1 = X_HS1 + HS1dL - minHS12dL;
                			
                			Lbdg_HS2 = WebDist - (minHS12dL + System.Math.Min(dLfwdA, dLfwdB));
                			X_HS2 = X_HS2 + HS2dL - minHS12dL;
                		}
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "X_HS1", "X_HS2", "Lbdg_HS1", "Lbdg_HS2" }, new object[]{ X_HS1, X_HS2, Lbdg_HS1, Lbdg_HS2 });
            }
            return returnvalue;
        }

        public bool GetConnTypeNo(MEndConnection endConn, out int connTypeID, out bool bMirrored)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "endConn" }, new object[] { endConn });
            }
            
            // Initialize out variables
            connTypeID = 0;
            bMirrored = false;
            
            // Declare local variables
            int	tmpConnTypeID	= 0;
            EffectiveBendingSpan_GetConnTypeNo_Executed	= true;
            try
            {
            	tmpConnTypeID = 0;
            	bMirrored = false;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // The normal table is tried first, and the mirrored table only if that fails. If
                // neither matches, connTypeID stays 0 and bMirrored stays false while the method
                // still returns true.
                if(GetConnTypeNormal(endConn, out tmpConnTypeID))
                {
                }
                else if (GetConnTypeMirrored(endConn, out tmpConnTypeID))
                {
                    bMirrored = true;
                }
                
                connTypeID = tmpConnTypeID;
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "connTypeID", "bMirrored" }, new object[]{ connTypeID, bMirrored });
            }
            return returnvalue;
        }

        public bool GetWarpingSpan(double webDist, double dLbdg_aft, double x_aft, double dLbdg_fwd, double x_fwd, out double Lwarp)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "webDist", "dLbdg_aft", "x_aft", "dLbdg_fwd", "x_fwd" }, new object[] { webDist, dLbdg_aft, x_aft, dLbdg_fwd, x_fwd });
            }
            
            // Initialize out variables
            Lwarp = 0;
            
            // Declare local variables
            double	tmpLwarp	= 0;
            WarpingSpan_GetWarpingSpan_Executed	= true;

            try
            {
            	// The warping span is the web distance less both end reductions and their offsets.
            	// Example: 800 - (40 + 20) - (50 + 10) = 680.
            	tmpLwarp = webDist - (dLbdg_aft + x_aft) - (dLbdg_fwd + x_fwd);
            	Lwarp = 0;
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            // A span that is zero or negative fails the check and leaves Lwarp at 0.
            returnvalue = tmpLwarp > 0;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                Lwarp = tmpLwarp;
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "Lwarp" }, new object[]{ Lwarp });
            }
            return returnvalue;
        }

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure_deck_OK(Ship shipHM, bool isExposedDeck, int tierNumber, out double t)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "isExposedDeck", "tierNumber" }, new object[] { shipHM, isExposedDeck, tierNumber });
            }
            
            // Initialize out variables
            t = 0;
            
            // Declare local variables
            double	tmpTreq	= 0;
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed	= true;
            // tmpTreq comes from L_2_minThk_OK on the rule length L. A false result there fails
            // this check before any thickness is set.
            returnvalue = L_2_minThk_OK(shipHM.MainDimensions.L, out tmpTreq);

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                t = 4.5;

                    // Only an exposed deck in the first tier, and only when noDecksAbove07D is
                    // exactly 1, adds 0.01 times the length term. Every other deck keeps the flat
                    // 4.5.
                    if (isExposedDeck && tierNumber == 1 && shipHM.GeneralShipData.noDecksAbove07D == 1)
                    {
                        t = 4.5 + 0.01 * tmpTreq;
                    }
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t" }, new object[]{ t });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure_end_OK(Ship shipHM, int tierNumber, MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead, out double t)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "tierNumber", "level1Pos", "isProtectedFrontBulkhead" }, new object[] { shipHM, tierNumber, level1Pos, isProtectedFrontBulkhead });
            }
            
            // Initialize out variables
            t = 0;
            
            // Declare local variables
            double	tmpTreq1	= 0;
            double	tmpLLL		= 0;
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed	= true;
            // Both the length term and the load-line length must be obtained. The &&
            // short-circuits, so Lll_OK is skipped if the first call fails.
            returnvalue = L_2_minThk_OK(shipHM.MainDimensions.L, out tmpTreq1) && Lll_OK(shipHM, out tmpLLL);

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // At 65 or more in load-line length, the minimum depends on the tier. Tier 1 or
                // lower is 4 plus 0.01 times the length term, tiers 2 and 3 are 3 plus 0.01 times
                // the length term, and tier 4 and above is a flat 4.0.
                if (tmpLLL >= 65)
                		{
                			if (tierNumber <= 1)
                			{
                				t = 4 + 0.01 * tmpTreq1;
                			}
                			else if (tierNumber < 4)
                			{
                				t = 3 + 0.01 * tmpTreq1;
                			}
                			else
                			{
                				t = 4.0;
                			}
                		}
                		else
                		{
                			// Below 65, the base is 3.0. It rises to 4.0 only for an unprotected
                			// aft bulkhead or double-skin wall in tier 1 or lower.
                			t = 3.0;
                			if (tierNumber <= 1)
                			{
                                if( (level1Pos == MEnumLevel1.aft_bulkhead) || (level1Pos == MEnumLevel1.double_skin_wall))
                				{
                					if( !(isProtectedFrontBulkhead))
                					{
                						t = 4.0;
                					}
                				}
                			}
                		}
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t" }, new object[]{ t });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool Dll_OK(Ship shipHM, out double Dll)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            
            // Initialize out variables
            Dll = 0;
            HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed	= true;
            // A negative Dll fails the check and Dll is reported as 0. A value of zero is
            // accepted.
            returnvalue = shipHM.MainDimensions.Dll >= 0;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                Dll = shipHM.MainDimensions.Dll;
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "Dll" }, new object[]{ Dll });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure(double p, double b, double alpha_p, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double Ca, out double t)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "p", "b", "alpha_p", "steelType", "ReH", "tensileRm", "materialName", "Ca" }, new object[] { p, b, alpha_p, steelType, ReH, tensileRm, materialName, Ca });
            }
            
            // Initialize out variables
            t = 0;
            
            // Declare local variables
            double	Rp	= 0;
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed	= true;
            // Rp comes from c_rp_OK, and this check fails if that call fails.
            returnvalue = c_rp_OK(out Rp);

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                // Net thickness is 0.0158 · alpha_p · b · sqrt(Rp·|p| / (Ca·ReH)). The absolute
                // value lets suction pressure size the plate the same way as positive pressure.
                // With Ca or ReH equal to 0, the division yields infinity or NaN instead of
                // throwing.
                t = 0.0158 * alpha_p * b * System.Math.Sqrt(Rp * System.Math.Abs(p) / (Ca * ReH));
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t" }, new object[]{ t });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure_internal_wall_OK(Ship shipHM, PrPlate prPlate, out double t)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "prPlate" }, new object[] { shipHM, prPlate });
            }
            
            // Initialize out variables
            t = 0;
            
            // Declare local variables
            ListCSRCompartmentTypeEnum	compartmentTypeList	= null;
            HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed	= true;
            try
            {
            // If GetCompartmentTypes throws, the list stays null. The Contains call below then
            // throws inside the try, so t stays 0 while the method still returns true.
            compartmentTypeList = prPlate.GetCompartmentTypes();
            }
            catch(Exception ex)
            {
            	_PreActionExceptionLog(ex);
            }
            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                    // Any cofferdam among the plate's compartments raises the minimum from 4.5 to
                    // 5.0.
                    if(compartmentTypeList.Contains(CSRCompartmentTypeEnum.Cofferdam)){
                    t = 5.0;
                    }
                    else{
                       t= 4.5;
                   }
                    
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[]{ "t" }, new object[]{ t });
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool SetSuperstructureAndDeckHouseCode(IPcLocalScantlings prLoacalScantling, HSRDesignLoadsType HSRDesignLoads)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "prLoacalScantling", "HSRDesignLoads" }, new object[] { prLoacalScantling, HSRDesignLoads });
            }
            
            HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed	= true;

            returnvalue = true;

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                try
                {
                    // The codes are 0 for structure not above the freeboard deck, 1 for structure
                    // above it that contributes to longitudinal strength, and 2 for structure
                    // above it that does not contribute. IsSuperstructureSide treats any code
                    // above 0 as superstructure.
                    if (prLoacalScantling.IsStructureAboveFreeboardDeck)
                    {
                        if (prLoacalScantling.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength)
                        {
                            HSRDesignLoads.SuperstructureAndDeckHouse = 2;
                        }
                        else
                        {
                            HSRDesignLoads.SuperstructureAndDeckHouse = 1;
                        }
                    }
                    else
                    {
                        HSRDesignLoads.SuperstructureAndDeckHouse = 0;
                    }
                }
                catch(Exception ex)
                {
                	_TrueActionExceptionLog(ex);
                }
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[0], new object[0]);
            }
            return returnvalue;
        }
#endif

#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool IsSuperstructureSide(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool	returnvalue			= false;
            bool	ExhaustiveEvaluation	= (rts != default(IRuleRuntimeServices)) && (rts.ExhaustiveEvaluation);
            bool	debug;
            
            debug = ((rts != default(IRuleRuntimeServices)))&&(rts.ServiceLevel == RuntimeServiceLevel.Debug);
            
            if(debug)
            {
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
            }
            
            HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed	= true;

            // A side shell counts as a superstructure side only after
            // SetSuperstructureAndDeckHouseCode has set a non-zero code. A superstructure_side
            // position always counts.
            returnvalue = (level1Pos == MEnumLevel1.side_shell && HSRDesignLoads.SuperstructureAndDeckHouse > 0) || (level1Pos == MEnumLevel1.superstructure_side);

            if(returnvalue)
            {
            	if(debug)
            	{
            		_TrueLog();
            	}
                
            }
            else if(!returnvalue)
            {
            	if(debug)
            	{
            		_FalseLog();
            	}
                
                returnvalue = false;
            }
            if(debug)
            {
            	rts.ExitPredicate(new string[0], new object[0]);
            }
            return returnvalue;
        }
#endif
    }
}
