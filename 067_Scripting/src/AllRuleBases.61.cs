using System;
using System.Reflection;
using System.Linq;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Utility.ShipComponent;
using GALDALOR.Nauticus.Hull.Utility.RCommand;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.ScantlingCalculation;
using GALDALOR.ShipRules.RuleServiceLibrary;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Common.Util;



namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Minimum net thickness of an internal superstructure wall: 5 when the plate's compartment
		/// types include type 20, otherwise 4.5. The method returns true regardless of which branch
		/// sets t.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool t_net_min_superstructure_internal_wall_OK(Ship shipHM, PrPlate prPlate, out double t)
		{
		    bool t_net_min_superstructure_internal_wall_OK_Result = false;
		    // Tracing runs only when a runtime service exists at Trace level. Every predicate
		    // follows the same pattern: it sets its Executed flag even when its inputs fail, and
		    // any exception in a formula is logged and swallowed. So a true result can come with
		    // an output left at 0.
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"shipHM","prPlate"},new Object[]{shipHM,prPlate});
		    }
		    
		    t = default(double);
		    GALDALOR.Nauticus.Hull.Basis.ListCSRCompartmentTypeEnum  _MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Mixed2 = default(GALDALOR.Nauticus.Hull.Basis.ListCSRCompartmentTypeEnum );
		    HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = true;
		    try
		    {
		        // If GetCompartmentTypes throws, the list keeps its default value. The Contains
		        // call below then fails inside its own try, so t stays 0 while the method still
		        // reports true.
		        _MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Mixed2 = prPlate.GetCompartmentTypes();
		    }
		    catch(Exception ex)
		    {
		        _PreActionExceptionLog(ex);
		    }
		    bool _MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Logic2  = true;
		    if (_MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		if(_MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Mixed2.Contains((GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum)(20)))
		    		{
		    			t = 5;
		    		}
		    		else
		    		{
		    			t = 4.5;
		    		}
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Logic2 = false;
		    }
		    t_net_min_superstructure_internal_wall_OK_Result = _MELVENIX_RV5_Pt3_Ch6_Sc10_TuckUnderBuckling_MinNetThicknessOfSuperstructureInternalWall_t_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"t"}, new Object[]{t});
		    }
		    
		    return t_net_min_superstructure_internal_wall_OK_Result;
		}
#endif

		/// <summary>
		/// Writes a position code into HSRDesignLoads.SuperstructureAndDeckHouse: 0 when the
		/// structure is not above the freeboard deck, 1 when it is above and contributes to
		/// longitudinal strength, 2 when it is above and does not. IsSuperstructureSide reads this
		/// code, so this must run first on the same HSRDesignLoads.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool SetSuperstructureAndDeckHouseCode(IPcLocalScantlings prLoacalScantling, HSRDesignLoadsType HSRDesignLoads)
		{
		    bool SetSuperstructureAndDeckHouseCode_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"prLoacalScantling","HSRDesignLoads"},new Object[]{prLoacalScantling,HSRDesignLoads});
		    }
		    
		    HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = true;
		    bool _HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Logic2  = true;
		    if (_HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		// If prLoacalScantling is null, the exception is caught and logged, the code
		    		// is left unchanged, and the method still returns true.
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
		    else if (!_HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Logic2 = false;
		    }
		    SetSuperstructureAndDeckHouseCode_Result = _HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{},new Object[]{});
		    }
		    
		    return SetSuperstructureAndDeckHouseCode_Result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool IsSuperstructureSide(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
		{
		    bool IsSuperstructureSide_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"level1Pos","HSRDesignLoads"},new Object[]{level1Pos,HSRDesignLoads});
		    }
		    
		    HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = true;
		    // Side shell counts as superstructure side only when the code set by
		    // SetSuperstructureAndDeckHouseCode is 1 or 2. The SuperStructure position qualifies
		    // regardless of the code.
		    bool _HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Logic2  = (level1Pos == MEnumLevel1.Side_Shell && HSRDesignLoads.SuperstructureAndDeckHouse > 0) || level1Pos == MEnumLevel1.SuperStructure;
		    if (_HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    }
		    else if (!_HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Logic2 = false;
		    }
		    IsSuperstructureSide_Result = _HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{},new Object[]{});
		    }
		    
		    return IsSuperstructureSide_Result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool IsSuperstructureFrontAftBhd(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
		{
		    bool IsSuperstructureFrontAftBhd_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"level1Pos","HSRDesignLoads"},new Object[]{level1Pos,HSRDesignLoads});
		    }
		    
		    HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = true;
		    // True for the front and aft bulkheads of both superstructures and deckhouses.
		    bool _HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Logic2  = level1Pos == MEnumLevel1.FR_SS || level1Pos == MEnumLevel1.AFT_SS || level1Pos == MEnumLevel1.AFT_DH || level1Pos == MEnumLevel1.FR_DH;
		    if (_HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    }
		    else if (!_HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Logic2 = false;
		    }
		    IsSuperstructureFrontAftBhd_Result = _HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{},new Object[]{});
		    }
		    
		    return IsSuperstructureFrontAftBhd_Result;
		}
#endif

		/// <summary>
		/// Required net section modulus of a superstructure stiffener: the larger of a pressure
		/// term c_rs*|p|*s*l_bdg²/(f_bdg*C_s*ReH) and a floor 0.6*s*l_bdg²/ReH that does not depend
		/// on pressure. Example: p=50, s=0.8, l_bdg=3, f_bdg=12, C_s=0.8, ReH=235 gives
		/// 0.74*50*0.8*9/(12*0.8*235) ≈ 0.118 against a floor of 0.6*0.8*9/235 ≈ 0.018, so
		/// Z_min_net ≈ 0.118.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool Z_min_net_superstructure(double p, double s, double l_bdg, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double f_bdg, double C_s, out double Z_min_net)
		{
		    bool Z_min_net_superstructure_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"p","s","l_bdg","steelType","ReH","tensileRm","materialName","f_bdg","C_s"},new Object[]{p,s,l_bdg,steelType,ReH,tensileRm,materialName,f_bdg,C_s});
		    }
		    
		    Z_min_net = default(double);
		    double  c_rs = default(double );
		    HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = true;
		    // c_rs comes from c_rs_OK, which always sets 0.74 and returns true, so the formula
		    // branch is the only one reached.
		    bool _HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Logic2  = c_rs_OK(out c_rs);
		    if (_HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		// Abs(p) makes a negative pressure give the same demand as a positive one of
		    		// the same size. The second argument keeps Z_min_net from falling below the
		    		// floor when p is zero. ReH, f_bdg and C_s must be non-zero, since a zero
		    		// divisor yields infinity or NaN rather than an exception.
		    		Z_min_net = System.Math.Max(c_rs*System.Math.Abs(p)*s*l_bdg
		    		*l_bdg/(f_bdg*C_s*ReH), 0.6*s*l_bdg*l_bdg/ReH);
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Logic2 = false;
		    }
		    Z_min_net_superstructure_Result = _HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"Z_min_net"},new Object[]{Z_min_net});
		    }
		    
		    return Z_min_net_superstructure_Result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool IsDeckhouseSide(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
		{
		    bool IsDeckhouseSide_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"level1Pos","HSRDesignLoads"},new Object[]{level1Pos,HSRDesignLoads});
		    }
		    
		    HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = true;
		    // Only the Side_Decks position counts as a deckhouse side, and HSRDesignLoads is not
		    // consulted.
		    bool _HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Logic2  = level1Pos == MEnumLevel1.Side_Decks;
		    if (_HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    }
		    else if (!_HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Logic2 = false;
		    }
		    IsDeckhouseSide_Result = _HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{},new Object[]{});
		    }
		    
		    return IsDeckhouseSide_Result;
		}	
#endif

		/// <summary>
		/// Constant plating factor 0.64, always returned with true.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		bool c_rp_OK(out double c_rp)
		{
		    bool c_rp_OK_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{},new Object[]{});
		    }
		    
		    c_rp = default(double);
		    HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = true;
		    bool _HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Logic2  = true;
		    if (_HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		c_rp = 0.64;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Logic2 = false;
		    }
		    c_rp_OK_Result = _HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"c_rp"},new Object[]{c_rp});
		    }
		    
		    return c_rp_OK_Result;
		}
#endif

		/// <summary>
		/// Constant stiffener factor 0.74, always returned with true. Z_min_net_superstructure uses
		/// it as c_rs.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		bool c_rs_OK(out double c_rs)
		{
		    bool c_rs_OK_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{},new Object[]{});
		    }
		    
		    c_rs = default(double);
		    HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = true;
		    bool _HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Logic2  = true;
		    if (_HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		c_rs = 0.74;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Logic2 = false;
		    }
		    c_rs_OK_Result = _HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"c_rs"},new Object[]{c_rs});
		    }
		    
		    return c_rs_OK_Result;
		}
#endif

		/// <summary>
		/// Decides whether a panel spanning zStart..zEnd lies in the fender contact zone. The
		/// return value reports only whether B, T_SC and T_BAL were obtained; the answer itself is
		/// in isWithinFenderContactZone.
		/// </summary>
		public bool IsWithinFenderContactZone(Ship theShip, double zStart, double zEnd, double waterlineBreadth, out bool isWithinFenderContactZone)
		{
		    bool IsWithinFenderContactZone_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"theShip","zStart","zEnd","waterlineBreadth"},new Object[]{theShip,zStart,zEnd,waterlineBreadth});
		    }
		    
		    isWithinFenderContactZone = default(bool);
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_B = default(double );
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TSC_2_Double = default(double );
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZStart = default(double );
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZEnd = default(double );
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TBAL0 = default(double );
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Executed = true;
		    try
		    {
		        isWithinFenderContactZone = false;
		        // zStart and zEnd are divided by 1000 to match the draught values they are
		        // compared with. Min and Max make the argument order irrelevant, so a span given
		        // top-down is handled the same as one given bottom-up.
		        _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZEnd = System.Math.Max(zStart, zEnd) / 1000;
		        _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZStart = System.Math.Min(zStart, zEnd) / 1000;
		    }
		    catch(Exception ex)
		    {
		        _PreActionExceptionLog(ex);
		    }
		    // && short-circuits: if B_OK fails, T_SC_OK and T_BAL_OK are not called and their
		    // outputs stay 0. The method then returns false, with isWithinFenderContactZone left
		    // false.
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Logic2  = B_OK(theShip,out _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_B) && T_SC_OK(theShip, out _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TSC_2_Double) && T_BAL_OK(theShip, out _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TBAL0);
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		double _MELVENIX_RV5_Pt3_Ch7_Sc5_SpecialHullStructures_IsWithinFenderContactZone_ZObar_0_Double = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TBAL0;
		    		// Upper limit of the zone is the scantling draught plus a quarter of it, with
		    		// that addition capped at 2. Example: T_SC=6 gives 6+1.5=7.5; T_SC=12 gives
		    		// 12+2=14.
		    		double _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZOAR_0_Double = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TSC_2_Double + System.Math.Min(0.25 * _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_TSC_2_Double, 2);
		    		// The panel counts as inside only when the waterline breadth exceeds 90% of B
		    		// and its vertical span overlaps [T_BAL, upper limit]. Touching an end exactly
		    		// still counts, because both tests use >= and <=.
		    		isWithinFenderContactZone = (waterlineBreadth) > 0.9 * _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_B && (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZEnd) >= _MELVENIX_RV5_Pt3_Ch7_Sc5_SpecialHullStructures_IsWithinFenderContactZone_ZObar_0_Double && (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZStart) <= _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_ZOAR_0_Double;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Logic2 = false;
		    }
		    IsWithinFenderContactZone_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"isWithinFenderContactZone"},new Object[]{isWithinFenderContactZone});
		    }
		    
		    return IsWithinFenderContactZone_Result;
		}

		/// <summary>
		/// Net side plating thickness in the fender zone: 26*(b/1000+0.7)*(B*T/R_eH²)^0.25.
		/// Example: b=800, B=32, T=12, R_eH=315 gives 26*1.5*(384/99225)^0.25 ≈ 26*1.5*0.249 ≈ 9.7.
		/// </summary>
		public bool NetThicknessOfSidePlatingWithinFenderContactZone(Ship theShip, double b, double R_eH, out double t_net)
		{
		    bool NetThicknessOfSidePlatingWithinFenderContactZone_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"theShip","b","R_eH"},new Object[]{theShip,b,R_eH});
		    }
		    
		    t_net = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Executed = true;
		    // Requiring R_eH > 0 avoids division by zero. When it fails, the method returns false
		    // and t_net stays 0.
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Logic2  = R_eH > 0;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		t_net = 26*(b/1000+0.7)*System.Math.Pow((theShip.MainDimensions.B*theShip.MainDimensions.T)/(R_eH*R_eH),0.25);
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Logic2 = false;
		    }
		    NetThicknessOfSidePlatingWithinFenderContactZone_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"t_net"},new Object[]{t_net});
		    }
		    
		    return NetThicknessOfSidePlatingWithinFenderContactZone_Result;
		}
		/// <summary>
		/// Berthing impact force Pf as a piecewise function of the displacement Delta from
		/// DisplacementOfShipAtScantlingDraught.
		/// </summary>
		public bool BerthingImpactForce(Ship theShip, out double Pf)
		{
		    bool BerthingImpactForce_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"theShip"},new Object[]{theShip});
		    }
		    
		    Pf = default(double);
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta = default(double );
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_BerthingImpactForcePf_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Logic2  = DisplacementOfShipAtScantlingDraught(theShip,out _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta);
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		// Bands of Pf: Delta ≤ 2100 gives 0.08*Delta, up to 168 at Delta=2100. Delta ≤
		    		// 17000 gives a flat 170. Delta ≤ 100000 gives Delta/100, which starts at 170
		    		// so it joins the flat band. Delta above 100000 gives a constant 1000,
		    		// matching 100000/100. Example: Delta=62976 gives Pf ≈ 629.8.
		    		if (_MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta <= 2100)
		    		{
		    			Pf = 0.08 * _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta;
		    		}
		    		else if ( _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta <= 17000)
		    		{
		    			Pf = 170;
		    		}
		    		else if (_MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta <= 100000)
		    		{
		    			Pf = _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Delta / 100;
		    		}
		    		else
		    		{
		    			Pf = 1000;
		    		}
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Logic2 = false;
		    }
		    BerthingImpactForce_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_BerthingImpactForcePf_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"Pf"},new Object[]{Pf});
		    }
		    
		    return BerthingImpactForce_Result;
		}

		/// <summary>
		/// Z_net is set only to its default and never computed here, and the method returns true.
		/// </summary>
		public bool NetSectionModulusOfLongitudinalWithinFenderContactZone(double Mf, double ReH, out double Z_net)
		{
		    bool NetSectionModulusOfLongitudinalWithinFenderContactZone_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"Mf","ReH"},new Object[]{Mf,ReH});
		    }
		    
		    Z_net = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Executed = true;
		    try
		    {
		        Z_net = default(double);
		    }
		    catch(Exception ex)
		    {
		        _PreActionExceptionLog(ex);
		    }
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Logic2  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Logic2 = false;
		    }
		    NetSectionModulusOfLongitudinalWithinFenderContactZone_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"Z_net"},new Object[]{Z_net});
		    }
		    
		    return NetSectionModulusOfLongitudinalWithinFenderContactZone_Result;
		}

		/// <summary>
		/// Displacement at scantling draught, Delta = 1.025*Cb*L*B*T, where 1.025 is the seawater
		/// density factor. Example: Cb=0.8, L=200, B=32, T=12 gives 1.025*0.8*76800 = 62976. This
		/// always returns true, and if MainDimensions access throws, Delta stays 0.
		/// </summary>
		public bool DisplacementOfShipAtScantlingDraught(Ship theShip, out double Delta)
		{
		    bool DisplacementOfShipAtScantlingDraught_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"theShip"},new Object[]{theShip});
		    }
		    
		    Delta = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_DisplacementOfShipAtScantlingDraught_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_DisplacementOfShipAtScantlingDraughtDelta_Logic2  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_DisplacementOfShipAtScantlingDraughtDelta_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		Delta = 1.025 * theShip.MainDimensions.Cb * theShip.MainDimensions.L * theShip.MainDimensions.B * theShip.MainDimensions.T;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_DisplacementOfShipAtScantlingDraughtDelta_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_DisplacementOfShipAtScantlingDraughtDelta_Logic2 = false;
		    }
		    DisplacementOfShipAtScantlingDraught_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_DisplacementOfShipAtScantlingDraughtDelta_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"Delta"},new Object[]{Delta});
		    }
		    
		    return DisplacementOfShipAtScantlingDraught_Result;
		}

		/// <summary>
		/// Fender-induced bending moment M_f = Pf*(l_bdg-0.5)/f_pl. Example: Pf=630, l_bdg=2.5,
		/// f_pl=12 gives 630*2/12 = 105. With l_bdg below 0.5 the moment comes out negative.
		/// </summary>
		public bool BendingMomentInducedByFender(double Pf, double l_bdg, double f_pl, out double M_f)
		{
		    bool BendingMomentInducedByFender_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"Pf","l_bdg","f_pl"},new Object[]{Pf,l_bdg,f_pl});
		    }
		    
		    M_f = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Executed = true;
		    // Requiring f_pl > 0 keeps the division finite. When it fails, the method returns
		    // false and M_f stays 0.
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Logic2  = f_pl > 0;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		M_f = Pf * (l_bdg - 0.5) / f_pl;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Logic2 = false;
		    }
		    BendingMomentInducedByFender_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"M_f"},new Object[]{M_f});
		    }
		    
		    return BendingMomentInducedByFender_Result;
		}

		/// <summary>
		/// Net tug-zone thickness 0.65*sqrt(Pfl*k_factor). Example: Pfl=630, k=1 gives ≈ 16.3. A
		/// negative product gives NaN from Math.Sqrt, not an exception, so no error is logged.
		/// </summary>
		public bool NetReqThicknessTugContactZone(double Pfl, double k_factor, out double t_net)
		{
		    bool NetReqThicknessTugContactZone_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"Pfl","k_factor"},new Object[]{Pfl,k_factor});
		    }
		    
		    t_net = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Logic2  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		t_net = 0.65 * System.Math.Sqrt(Pfl * k_factor);
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Logic2 = false;
		    }
		    NetReqThicknessTugContactZone_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"t_net"},new Object[]{t_net});
		    }
		    
		    return NetReqThicknessTugContactZone_Result;
		}

		/// <summary>
		/// Net tug-zone section modulus 0.3*P_fl*l_bdg*k, linear in each input. Example: 630, 2.5,
		/// 1 gives 472.5.
		/// </summary>
		public bool NetReqSectionModulusTugContactZone(double P_fl, double l_bdg, double k, out double Z_net)
		{
		    bool NetReqSectionModulusTugContactZone_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"P_fl","l_bdg","k"},new Object[]{P_fl,l_bdg,k});
		    }
		    
		    Z_net = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Logic2  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		Z_net = 0.3 * P_fl * l_bdg * k;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Logic2 = false;
		    }
		    NetReqSectionModulusTugContactZone_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"Z_net"},new Object[]{Z_net});
		    }
		    
		    return NetReqSectionModulusTugContactZone_Result;
		}

		/// <summary>
		/// Tug contact force is Delta/100, clamped to the range 200..700.
		/// </summary>
		public bool TugContactForce(Ship theShip, out double P_fl)
		{
		    bool TugContactForce_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"theShip"},new Object[]{theShip});
		    }
		    
		    P_fl = default(double);
		    double  _MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Delta = default(double );
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_TugContactForceP_Fl_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Logic2  = DisplacementOfShipAtScantlingDraught(theShip,out _MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Delta);
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		P_fl = _MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Delta / 100;
		    		// Examples of the clamp: Delta=10000 gives 100, raised to 200. Delta=62976
		    		// gives 629.76, kept as is. Delta=90000 gives 900, cut to 700.
		    		if (P_fl < 200)
		    		{
		    			P_fl = 200;
		    		}
		    		else if (P_fl > 700)
		    		{
		    			P_fl = 700;
		    		}
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Logic2)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Logic2 = false;
		    }
		    TugContactForce_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_TugContactForceP_Fl_Logic2;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"P_fl"},new Object[]{P_fl});
		    }
		    
		    return TugContactForce_Result;
		}

		/// <summary>
		/// Gross thickness of the side plating: 0.85*(1/R_eH)^0.25*sqrt(Pf/(C+0.17)) + 2, where the
		/// final +2 is added on top of the strength term. Example: Pf=630, R_eH=315, C=0.27 gives
		/// 0.85*0.238*sqrt(1432) + 2 ≈ 7.65 + 2 ≈ 9.65.
		/// </summary>
		public bool GrossThicknessOfSidePSMPlatingWithinFenderContactZone(double Pf, double R_eH, double C, out double t_gr)
		{
		    bool GrossThicknessOfSidePSMPlatingWithinFenderContactZone_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"Pf","R_eH","C"},new Object[]{Pf,R_eH,C});
		    }
		    
		    t_gr = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone__Logic  = R_eH > 0;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone__Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		t_gr = 0.85 * System.Math.Pow(1 / R_eH, 0.25) * System.Math.Sqrt(Pf / (C + 0.17)) + 2;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone__Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone__Logic = false;
		    }
		    GrossThicknessOfSidePSMPlatingWithinFenderContactZone_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone__Logic;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"t_gr"},new Object[]{t_gr});
		    }
		    
		    return GrossThicknessOfSidePSMPlatingWithinFenderContactZone_Result;
		}

		/// <summary>
		/// C is 0.2 for a cutout with free edges and 0.27 otherwise, and it feeds the C+0.17 term
		/// of the gross thickness formula.
		/// </summary>
		public bool BerthingImpact_C(bool isCutoutWithFreeEdges, out double C)
		{
		    bool BerthingImpact_C_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"isCutoutWithFreeEdges"},new Object[]{isCutoutWithFreeEdges});
		    }
		    
		    C = default(double);
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_BerthingImpact_C_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BerthingImpact_C_Logic  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BerthingImpact_C_Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		if (isCutoutWithFreeEdges)
		    		{
		    			C = 0.2;
		    		}
		    		else
		    		{
		    			C = 0.27;
		    		}
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BerthingImpact_C_Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BerthingImpact_C_Logic = false;
		    }
		    BerthingImpact_C_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_BerthingImpact_C_Logic;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"C"},new Object[]{C});
		    }
		    
		    return BerthingImpact_C_Result;
		}

		/// <summary>
		/// Sea chest plating net thickness 0.012*b*sqrt(Po*k_factor). Example: b=600, Po=4, k=1
		/// gives 0.012*600*2 = 14.4.
		/// </summary>
		public bool NetReqThicknessSeaChest(double Po, double b, double k_factor, out double t_net)
		{
		    bool NetReqThicknessSeaChest_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"Po","b","k_factor"},new Object[]{Po,b,k_factor});
		    }
		    
		    t_net = default(double);
		    try
		    {
		        // Po is floored at 2 before use. Po is a value parameter, so the caller's variable
		        // is unchanged. Example: Po=0.5 is used as 2.
		        Po = System.Math.Max(2, Po);
		    }
		    catch(Exception ex)
		    {
		        _PreActionExceptionLog(ex);
		    }
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Logic  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		t_net = 0.012 * b * System.Math.Sqrt(Po * k_factor);
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Logic = false;
		    }
		    NetReqThicknessSeaChest_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Logic;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"t_net"},new Object[]{t_net});
		    }
		    
		    return NetReqThicknessSeaChest_Result;
		}

		/// <summary>
		/// Sea chest stiffener net section modulus 0.048*s*l_bdg²*Po*k. Example: s=0.6, l_bdg=2,
		/// Po=4, k=1 gives 0.048*0.6*4*4*1 ≈ 0.461.
		/// </summary>
		public bool NetReqSectionModulusSeaChest(double Po, double s, double l_bdg, double k, out double Z_net)
		{
		    bool NetReqSectionModulusSeaChest_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"Po","s","l_bdg","k"},new Object[]{Po,s,l_bdg,k});
		    }
		    
		    Z_net = default(double);
		    try
		    {
		        // Same floor of 2 on Po as for the sea chest plating, applied locally only.
		        Po = System.Math.Max(2, Po);
		    }
		    catch(Exception ex)
		    {
		        _PreActionExceptionLog(ex);
		    }
		    MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Executed = true;
		    bool _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Logic  = true;
		    if (_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		Z_net = 0.048 * s * l_bdg * l_bdg * Po * k;
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Logic = false;
		    }
		    NetReqSectionModulusSeaChest_Result = _MELVENIX_RV5_Pt3_Ch7_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Logic;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"Z_net"},new Object[]{Z_net});
		    }
		    
		    return NetReqSectionModulusSeaChest_Result;
		}

		/// <summary>
		/// Vertical acceleration at a tank centre of gravity at longitudinal x and transverse y,
		/// for the given GM and loading condition.
		/// </summary>
		public bool VerticalAccelerationOfTankCG(Ship theShip, double x, double y, double GM, DNVRV5LoadingCondition loadingCondition, RLOAD_SCENARIO rlsdef, out double az)
		{
		    bool VerticalAccelerationOfTankCG_Result = false;
		    bool _isLoggingEnabled = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Trace) : false;
		    if (_isLoggingEnabled)
		    {
		        rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"theShip","x","y","GM","loadingCondition","rlsdef"},new Object[]{theShip,x,y,GM,loadingCondition,rlsdef});
		    }
		    
		    az = default(double);
		    double  _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_L = default(double );
		    double  _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_B = default(double );
		    double  _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_Cb = default(double );
		    double  _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_K = default(double );
		    double  _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_A0 = default(double );
		    MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz_Executed = true;
		    // All five inputs must be obtained, in this order, even when the loading condition
		    // supplies its own acceleration. One failing predicate stops the chain, and the method
		    // returns false with az = 0.
		    bool _MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz__Logic  = L_OK(theShip,out _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_L) && B_OK(theShip,out _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_B) && Cb_OK(theShip,out _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_Cb) && K_AccelerationFactorOfTankCG(theShip,GM,out _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_K) && AccelerationParameterOfTankCG(theShip,loadingCondition,out _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_A0);
		    if (_MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz__Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_TrueLog();
		    	}
		    	try
		    	{
		    		// A value in VerticalAccelerationIGC overrides the formula entirely, so x, y
		    		// and the computed L, B, Cb, K and A0 are ignored.
		    		if(!(loadingCondition.VerticalAccelerationIGC.HasValue))
		    		{
		    			// az = A0*sqrt(1 + ((5.3-45/L)*(x/L+0.05))²*(0.6/Cb)^1.5 +
		    			// (0.6*y*K^1.5/B)²). The 1 inside the root keeps az ≥ A0 for any x and y,
		    			// and both x and y enter squared, so their sign does not matter.
		    			az = _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_A0 * System.Math.Sqrt(1 + System.Math.Pow((5.3 - 45 / _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_L) * (x / _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_L + 0.05), 2) * System.Math.Pow(0.6 / _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_Cb, 1.5) + System.Math.Pow(0.6 * y * (System.Math.Pow(_MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_K, 1.5)) / _MELVENIX_RV5_Pt6_Ch7_Sc17_TankTesting_VerticalAccelerationOfTankCG_B, 2));
		    		}
		    		else
		    		{
		    			az=loadingCondition.VerticalAccelerationIGC.Value;
		    		}
		    	}
		    	catch(Exception ex)
		    	{
		    		_TrueActionExceptionLog(ex);
		    	}
		    }
		    else if (!_MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz__Logic)
		    {
		    	if (_isLoggingEnabled)
		    	{
		    		_FalseLog();
		    	}
		    	_MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz__Logic = false;
		    }
		    VerticalAccelerationOfTankCG_Result = _MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz__Logic;
		    if (_isLoggingEnabled)
		    {
		    	rts.ExitPredicate(new string[]{"az"},new Object[]{az});
		    }
		    
		    return VerticalAccelerationOfTankCG_Result;
		}
	}
}
