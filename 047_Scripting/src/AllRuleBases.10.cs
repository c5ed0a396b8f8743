using System;
using GALDALOR.Nauticus.Hull.Model;
using MEnumEndConnectsStiffener = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumEndConnectsStiffener;
using MEnumEndConnectsStiffenerClosedCollar = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumEndConnectsStiffenerClosedCollar;
using MEnumMatlYieldPt = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumMatlYieldPt;
using MEnumFatClassPanelEdge = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumFatClassPanelEdge;
using MEnumFatClassPanelEdgeWeld = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumFatClassPanelEdgeWeld;
using MEnumPanelLocation = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumPanelLocation;
using MStiffener = GALDALOR.Nauticus.CrossSectionComponent.Model.Stiffener;
using MFatigueProperties = GALDALOR.Nauticus.CrossSectionComponent.Model.FatigueProperties;
using MBracket = GALDALOR.Nauticus.CrossSectionComponent.Model.Bracket;
using MMatlMech = GALDALOR.Nauticus.CrossSectionComponent.Model.MaterialMechanical;
using MCollarPlate = GALDALOR.Nauticus.CrossSectionComponent.Model.CollarPlate;
using MEnumCollarPlacementStiffener = GALDALOR.Nauticus.CrossSectionComponent.Model.EnumCollarPlacementStiffener;
namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_WavePressureCorrection_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_FA_OffsetFactor_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HPEquivalentGeneral_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_HotSpotLoadCase_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_HotSpotLoadCase_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_HotSpotLoadCase_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_C_Ht_Fatigue_OKReductionCoeffDueToCombWithWarpingStress_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJ_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCase_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_Evaluation_Ch9Sec3_SigmaGDStress_HullGirderWaveMoment_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_ToStruct_Executed;
#endif
/// <summary>
/// Nonlinear correction factor for wave pressure near the waterline, piecewise in (z - T_LC) / h_w.
/// The pieces join without jumps: at 2h_w above T_LC the value is 1, it falls to 0.5 at 1.8h_w,
/// reaches its minimum 0.4 between 1.6h_w and 1.2h_w, rises to 1.15 at 0.2h_w below T_LC, and is
/// back to 1 at h_w below. Example: z - T_LC = h_w gives 0.7 - 0.25 = 0.45. The result is always
/// true.
/// </summary>
public bool WavePressureCorrection(System.Double z, System.Double h_w, System.Double T_LC, out System.Double f_NL)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"z","h_w","T_LC"}, new System.Object[]{z,h_w,T_LC});
	}
	f_NL = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_WavePressureCorrection_Executed = true;
	returnValue = true;
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	// The bands are tested from the top down, and each boundary belongs to the lower band. If h_w
	// is 0, only the first and last branches can match, so the division is never reached. If z is
	// NaN, no branch matches and f_NL keeps its default of 0.
	if (z > T_LC + 2 * h_w) 
	{
f_NL = 1;
} 
else if (z <= T_LC + 2 * h_w && z > T_LC + 1.8 * h_w) 
{
// This band runs from 0.5 at 1.8h_w up to 1.0 at 2h_w.
f_NL = 2.5 * (z - T_LC) / h_w - 4;
} 
else if (z <= T_LC + 1.8 * h_w && z > T_LC + 1.6 * h_w) 
{
f_NL = 0.5 * (z - T_LC) / h_w - 0.4;
} 
else if (z <= T_LC + 1.6 * h_w && z > T_LC + 1.2 * h_w) 
{
f_NL = 0.4;
} 
else if (z <= T_LC + 1.2 * h_w && z > T_LC + 0.6 * h_w) 
{
// This band runs from 0.4 at 1.2h_w down to 0.55 at 0.6h_w.
f_NL = 0.7 - 0.25 * (z - T_LC) / h_w;
} 
else if (z <= T_LC + 0.6 * h_w && z > T_LC - 0.2 * h_w) 
{
// This band peaks at 1.15 at 0.2h_w below the draught.
f_NL = 1 - 0.75 * (z - T_LC) / h_w;
} 
else if (z <= T_LC - 0.2 * h_w && z > T_LC - h_w) 
{
// This band falls back from 1.15 to 1.0 at h_w below the draught.
f_NL = 0.1875 * (z - T_LC) / h_w + 1.1875;
} 
else if (z <= T_LC - h_w) 
{
f_NL = 1;
}
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"f_NL"},new System.Object[]{f_NL});
	}
	return returnValue;
}

/// <summary>
/// Stiffener offset factor f_A. It is 0.5 for a flat bar of either side with end connection 32, 0.7
/// for an inside symmetrical flat bar with end connection 1 or 2 and an offset of at least 8, and
/// 1.0 otherwise. isClosedCollar is only passed to the log. The result is always true.
/// </summary>
private bool fA_offsetFactor_OK(MEnumStiffenerGroup stGroup, MEnumStiffenerManufact stManufact, System.Double offset, System.Boolean isClosedCollar, System.Int32 endConnNo, out System.Double f_A)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"stGroup","stManufact","offset","isClosedCollar","endConnNo"}, new System.Object[]{stGroup,stManufact,offset,isClosedCollar,endConnNo});
	}
	f_A = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_FA_OffsetFactor_OK_Executed = true;
	returnValue = true;
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	// This check must stay first. A flat bar with end connection 32 gets 0.5 even if it would also
	// meet the 0.7 condition below.
	if(endConnNo == 32 && (stGroup == MEnumStiffenerGroup.FlatBarInside||stGroup==MEnumStiffenerGroup.FlatBarOutside))
{
	f_A = 0.5;
}
else if (stGroup == MEnumStiffenerGroup.FlatBarInside && stManufact == MEnumStiffenerManufact.SymmetricalStiffener && (endConnNo == 1 || endConnNo == 2) && offset >= 8)
{
	f_A = 0.7;
}
else
{
	f_A = 1.0;
}
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"f_A"},new System.Object[]{f_A});
	}
	return returnValue;
}

/// <summary>
/// Equivalent flange width bf, flange thickness tf and bg for a bulb profile, found by linear fits
/// in the stiffener height and the gross web thickness. Example: h_stf = 200 and tw_gr = 10 give bf
/// = 34.78, tf = 22.77 and bg = 5.44. For h_stf below about 27.1, tf turns negative. The result is
/// always true.
/// </summary>
private bool HPEquivalentGeneral(System.Double h_stf, System.Double tw_gr, out System.Double bf, out System.Double tf, out System.Double bg)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"h_stf","tw_gr"}, new System.Object[]{h_stf,tw_gr});
	}
	bf = default(System.Double);
	tf = default(System.Double);
	bg = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HPEquivalentGeneral_Executed = true;
	returnValue = true;
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	bf =   tw_gr			+  .1345 * h_stf - 2.1216 ;
					tf = .1317 * h_stf - 3.5726;
					// bg is half of the web thickness plus a small height-dependent term.
					bg = (tw_gr + 0.006 * h_stf - 0.3139)/2.0;
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"bf","tf","bg"},new System.Object[]{bf,tf,bg});
	}
	return returnValue;
}

/// <summary>
/// Copies the six dynamic stress components of the two load cases i1 and i2 from the load case
/// object and passes them to HotSpotStressRange. The stress range is written back only when that
/// call returns true.
/// </summary>
public bool HotSpotStressRange_HotSpotLoadCase(RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"hotSpotLoadCase"}, new System.Object[]{hotSpotLoadCase});
	}
	System.Double sigma_GD_i1j = default(System.Double);
	System.Double sigma_GD_i2j = default(System.Double);
	System.Double sigma_LD_i1j = default(System.Double);
	System.Double sigma_LD_i2j = default(System.Double);
	System.Double sigma_dD_i1j = default(System.Double);
	System.Double sigma_dD_i2j = default(System.Double);
	System.Double delta_sigma_HS_ij = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_HotSpotLoadCase_Executed = true;
	// If reading a member throws, the exception is logged and the remaining inputs keep their
	// default of 0. The calculation still runs with those values.
	try {
	sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
										sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
										sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
										sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
										sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
										sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
}
	catch(System.Exception exc) {
	_PreActionExceptionLog(exc);
	}
	returnValue = HotSpotStressRange(sigma_GD_i1j,sigma_GD_i2j,sigma_LD_i1j,sigma_LD_i2j,sigma_dD_i1j,sigma_dD_i2j,out delta_sigma_HS_ij);
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	hotSpotLoadCase.delta_sigma_HS_ij = delta_sigma_HS_ij;
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{},new System.Object[]{});
	}
	return returnValue;
}

/// <summary>
/// Gives the mean stress components and the total mean stress from the static values (GS, LS, dS)
/// and the dynamic pairs. All four outputs are written back only when HotSpotMeanStress succeeds.
/// </summary>
public bool HotSpotMeanStress_HotSpotLoadCase(RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"hotSpotLoadCase"}, new System.Object[]{hotSpotLoadCase});
	}
	System.Double sigma_GS_j = default(System.Double);
	System.Double sigma_LS_j = default(System.Double);
	System.Double sigma_dS_j = default(System.Double);
	System.Double sigma_LD_i1j = default(System.Double);
	System.Double sigma_LD_i2j = default(System.Double);
	System.Double sigma_GD_i1j = default(System.Double);
	System.Double sigma_GD_i2j = default(System.Double);
	System.Double sigma_dD_i1j = default(System.Double);
	System.Double sigma_dD_i2j = default(System.Double);
	System.Double sigma_mLD_ij = default(System.Double);
	System.Double sigma_mGD_ij = default(System.Double);
	System.Double sigma_mdD_ij = default(System.Double);
	System.Double sigma_mean_ij = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_HotSpotLoadCase_Executed = true;
	try {
	sigma_GS_j = hotSpotLoadCase.sigma_GS_j;
										sigma_LS_j = hotSpotLoadCase.sigma_LS_j;
										sigma_dS_j = hotSpotLoadCase.sigma_dS_j;
										sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
										sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
										sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
										sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
										sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
										sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
}
	catch(System.Exception exc) {
	_PreActionExceptionLog(exc);
	}
	// The argument order must match HotSpotMeanStress: the static terms come first, then the LD,
	// GD and dD pairs in that order. This differs from the order in which they are read above.
	returnValue = HotSpotMeanStress(sigma_GS_j,sigma_LS_j,sigma_dS_j,sigma_LD_i1j,sigma_LD_i2j,sigma_GD_i1j,sigma_GD_i2j,sigma_dD_i1j,sigma_dD_i2j,out sigma_mLD_ij,out sigma_mGD_ij,out sigma_mdD_ij,out sigma_mean_ij);
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	hotSpotLoadCase.sigma_mLD_ij = sigma_mLD_ij;
										hotSpotLoadCase.sigma_mGD_ij = sigma_mGD_ij;
										hotSpotLoadCase.sigma_mdD_ij = sigma_mdD_ij;
										hotSpotLoadCase.sigma_mean_ij = sigma_mean_ij;
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{},new System.Object[]{});
	}
	return returnValue;
}

/// <summary>
/// Static hull girder stress for one load case. The fields of hotSpotLoadCase are changed only
/// after StressDueToSWHullGirderBM returns true. If it fails, earlier values stay.
/// </summary>
public bool StressDueToSWHullGirderBM_HotSpotLoadCase(Ship theShip, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond, RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase, RuleInterfaces.MELVENIX_RV5.GlobalData globalData, System.Double M_sw_sag, System.Double M_sw_hog, System.Double M_sw_h_min_container, System.Double y, System.Double z, System.Double Ka, System.Double f_NA)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"theShip","loadCond","hotSpotLoadCase","globalData","M_sw_sag","M_sw_hog","M_sw_h_min_container","y","z","Ka","f_NA"}, new System.Object[]{theShip,loadCond,hotSpotLoadCase,globalData,M_sw_sag,M_sw_hog,M_sw_h_min_container,y,z,Ka,f_NA});
	}
	System.Double beta_j = default(System.Double);
	System.Double M_SW = default(System.Double);
	System.Double M_sw_beta_j = default(System.Double);
	System.Double sigma_GS_j = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_HotSpotLoadCase_Executed = true;
	returnValue = StressDueToSWHullGirderBM(theShip,loadCond,globalData,M_sw_sag,M_sw_hog,M_sw_h_min_container,y,z,Ka,f_NA,out beta_j,out M_SW,out M_sw_beta_j,out sigma_GS_j);
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	hotSpotLoadCase.beta_j = beta_j;
										hotSpotLoadCase.M_SW = M_SW;
										hotSpotLoadCase.M_sw_beta_j = M_sw_beta_j;
										hotSpotLoadCase.sigma_GS_j = sigma_GS_j;
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{},new System.Object[]{});
	}
	return returnValue;
}

/// <summary>
/// Reduction coefficient for horizontal wave bending when it is combined with warping stress. It is
/// 0.85 for load cases KGV5_4 and KGV5_5 and 1.0 for all others. The result is always true.
/// </summary>
public bool C_ht_fatigue_OK(Ship ship, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, out System.Double C_ht)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"ship","loadCase"}, new System.Object[]{ship,loadCase});
	}
	C_ht = default(System.Double);
	CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_C_Ht_Fatigue_OKReductionCoeffDueToCombWithWarpingStress_Executed = true;
	try {
	// Default that every load case other than the two named below keeps.
	C_ht =1.0;
}
	catch(System.Exception exc) {
	_PreActionExceptionLog(exc);
	}
	returnValue = true;
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	// The enums are compared through their integer values, so a match depends on both having the
	// same underlying number.
	if((int)loadCase==(int)EnumCSRHFatLoadCases.KGV5_4 || (int)loadCase==(int)EnumCSRHFatLoadCases.KGV5_5)
{
	C_ht = 0.85 ;
}
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"C_ht"},new System.Object[]{C_ht});
	}
	return returnValue;
}

/// <summary>
/// Maps a fatigue load case and its sub-case k (1 or 2) to a zero-based load case index. The
/// sequence is KGV3_1 to 0/1, KGV3_2 to 4/5, KGV3_3 to 8/9, KGV5_1 to 6/7, KGV5_2 to 12/13, KGV5_3
/// to 10/11, KGV5_4 to 16/17 and KGV5_5 to 14/15. Index + 1 equals the LCn number in
/// Convert_LoadCase, so the two tables must stay in step.
/// </summary>
public bool Convert_LoadCaseKGV2EJ(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, System.Int32 k, out System.Int32 LC)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"loadCase","k"}, new System.Object[]{loadCase,k});
	}
	LC = default(System.Int32);
	CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJ_Executed = true;
	// Any k other than 1 or 2 returns false and leaves LC at 0, not at -1.
	returnValue = k == 1 || k == 2;
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_1)
{
	LC = -1+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_2)
{
	LC = 3+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_3)
{
	LC = 7+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_1)
{
	LC = 5+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_2)
{
	LC = 11+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_3)
{
	LC = 9+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_4)
{
	LC = 15+k;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_5)
{
	LC = 13+k;
}
else
{
	// A load case not in the table still returns true, with LC = -1.
	LC = -1;
}
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"LC"},new System.Object[]{LC});
	}
	return returnValue;
}

/// <summary>
/// Same mapping as Convert_LoadCaseKGV2EJ, but it returns the named enum member. For example,
/// KGV5_1 with k = 2 gives LC8. Any unknown load case or k yields the value -1 cast to the enum,
/// yet the method still returns true.
/// </summary>
private bool Convert_LoadCase(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, System.Int32 k, out GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2 LC)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"loadCase","k"}, new System.Object[]{loadCase,k});
	}
	LC = default(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2);
	CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCase_Executed = true;
	returnValue = true;
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	if(k == 1) 
{
	if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_1)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC1;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_2)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC5;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_3)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC9;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_1)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC7;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_2)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC13;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_3)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC11;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_4)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC17;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_5)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC15;
}
else
{
	LC = (GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2)(-1);
}
} 
else if(k == 2) 
{
	if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_1)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC2;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_2)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC6;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV3_3)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC10;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_1)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC8;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_2)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC14;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_3)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC12;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_4)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC18;
}
else if(loadCase==GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.KGV5_5)
{
	LC = GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2.LC16;
}
else
{
	LC = (GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2)(-1);
}
} 
else 
{
	LC = (GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases2)(-1);
}
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"LC"},new System.Object[]{LC});
	}
	return returnValue;
}

/// <summary>
/// Dynamic hull girder stress for one load case and sub-case k. It is the sum of vertical bending,
/// horizontal bending and warping terms at (y, z) for the section at xPos, which is given in mm.
/// </summary>
public bool sigmaGD(Ship Ship, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, System.Double scalingFactorSagMwv, System.Double scalingFactorHogMwv, System.Boolean userSpecifiedBiMoment, System.Double M_sig_wt_LC_user_ik, System.Double omega_i_n50, System.Int32 k, System.Double xPos, System.Double y, System.Double z, RuleInterfaces.MELVENIX_RV5.GlobalData globalData, System.Double Ka, System.Double f_NA, out System.Double sigma_GD_ikj, out System.Double sigma_GD_wv_ikj, out System.Double sigma_GD_wh_ikj, out System.Double sigma_GD_wt_ikj, out System.Double M_wv_LC_ik, out System.Double M_wh_LC_ik, out System.Double M_sig_wt_LC_ik, out System.Double M_wt_LC_max)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"Ship","loadCondition","loadCase","scalingFactorSagMwv","scalingFactorHogMwv","userSpecifiedBiMoment","M_sig_wt_LC_user_ik","omega_i_n50","k","xPos","y","z","globalData","Ka","f_NA"}, new System.Object[]{Ship,loadCondition,loadCase,scalingFactorSagMwv,scalingFactorHogMwv,userSpecifiedBiMoment,M_sig_wt_LC_user_ik,omega_i_n50,k,xPos,y,z,globalData,Ka,f_NA});
	}
	sigma_GD_ikj = default(System.Double);
	sigma_GD_wv_ikj = default(System.Double);
	sigma_GD_wh_ikj = default(System.Double);
	sigma_GD_wt_ikj = default(System.Double);
	M_wv_LC_ik = default(System.Double);
	M_wh_LC_ik = default(System.Double);
	M_sig_wt_LC_ik = default(System.Double);
	M_wt_LC_max = default(System.Double);
	CSRHLoadCaseEnum LC_EJ = default(CSRHLoadCaseEnum);
	System.Double C_ht = default(System.Double);
	System.Double fp = default(System.Double);
	System.Double zs = default(System.Double);
	RuleInterfaces.MELVENIX_RV5.RLOADS lo = default(RuleInterfaces.MELVENIX_RV5.RLOADS);
	RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = default(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO);
	RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = default(RuleInterfaces.MELVENIX_RV5.HSRCommonType);
	RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = default(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType);
	CSRHFatigue_Evaluation_Ch9Sec3_SigmaGDStress_HullGirderWaveMoment_Executed = true;
	// The calls are joined with &&, so the first one that fails stops the rest. When that happens,
	// the remaining outputs such as C_ht or zs stay at 0. Convert_ToStruct must run first, because
	// it builds the structures the later calls read. xPos is converted from mm to m for the moment
	// lookups.
	returnValue = Convert_ToStruct(Ship,loadCondition,loadCase,k,xPos,out HSRCommon,out lo,out rlsdef,out HSRDesignLoads) && MwvLC_FA_OK(Ship,lo,rlsdef,HSRCommon,HSRDesignLoads,loadCondition,scalingFactorSagMwv,scalingFactorHogMwv,out M_wv_LC_ik) && MwhLC_OK(Ship,HSRCommon,xPos/1000.0,rlsdef,HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,out M_wh_LC_ik) && fp_OK(Ship,HSRCommon,rlsdef,HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,RuleInterfaces.MELVENIX_RV5.fpEnum.speciallyDesignToWithstand,out fp) && C_ht_fatigue_OK(Ship,loadCase,out C_ht) && StressCorrectionFactor(out zs);
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	// A user-given bimoment is only scaled by fp. In that case M_wt_LC_max is not computed and
	// stays 0.
	if(userSpecifiedBiMoment) 
{
	M_sig_wt_LC_ik = fp * M_sig_wt_LC_user_ik;
} 
else 
{
	// The rule bimoment needs the load case in the EJ enumeration, along with the maximum
	// torsional moment found just before it.
	Convert_LoadCaseKGV2EJenum(loadCase,k,out LC_EJ);
	MwtLC_max_OK(Ship,HSRCommon,rlsdef,HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,out M_wt_LC_max);
	M_sig_wt_LC_OK(Ship,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,globalData.I_tau,globalData.I_omega,LC_EJ,xPos/1000.0,M_wt_LC_max,out M_sig_wt_LC_ik);
}
	// Navier bending stress about the neutral axis height zn. The factor 0.001 brings the units of
	// moment, inertia and distance to the stress unit. Ka and zs apply to all three terms.
	sigma_GD_wv_ikj = zs * Ka * (M_wv_LC_ik / globalData.I_Y) * (z-globalData.zn) * f_NA * 0.001 ;
										// The minus sign makes a positive horizontal moment give
										// compression on the positive y side. C_ht reduces only
										// this term.
										sigma_GD_wh_ikj = -zs * Ka * C_ht * (M_wh_LC_ik /globalData.I_Z) * y*0.001;
										// Warping stress is the bimoment times the sectorial
										// coordinate, divided by the warping constant I_omega.
										sigma_GD_wt_ikj = zs * Ka * (M_sig_wt_LC_ik * omega_i_n50 /globalData.I_omega)*0.001;
										sigma_GD_ikj = sigma_GD_wv_ikj + sigma_GD_wh_ikj + sigma_GD_wt_ikj;
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	try {
	// On failure, only the total stress gets this large negative marker so that callers can see
	// it. The component outputs stay at 0.
	sigma_GD_ikj = -9999999999.9999;
	}
	catch(System.Exception exc) {
	_FalseActionExceptionLog(exc);
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"sigma_GD_ikj","sigma_GD_wv_ikj","sigma_GD_wh_ikj","sigma_GD_wt_ikj","M_wv_LC_ik","M_wh_LC_ik","M_sig_wt_LC_ik","M_wt_LC_max"},new System.Object[]{sigma_GD_ikj,sigma_GD_wv_ikj,sigma_GD_wh_ikj,sigma_GD_wt_ikj,M_wv_LC_ik,M_wh_LC_ik,M_sig_wt_LC_ik,M_wt_LC_max});
	}
	return returnValue;
}

/// <summary>
/// Builds fresh load structures for the rule load functions from the loading condition. The
/// structures are allocated before the load case is mapped, so they are never null even when this
/// method returns false.
/// </summary>
private bool Convert_ToStruct(Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, System.Int32 k, System.Double xPos, out RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out RuleInterfaces.MELVENIX_RV5.RLOADS lo, out RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
{
	System.Boolean returnValue = false;
	if (rts != null) {
	System.Boolean _exhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	System.Boolean performTransparentLogging = (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TransparentLogging));
	if (performTransparentLogging) {
	rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new System.String[]{"shipHM","loadCondition","loadCase","k","xPos"}, new System.Object[]{shipHM,loadCondition,loadCase,k,xPos});
	}
	HSRCommon = default(RuleInterfaces.MELVENIX_RV5.HSRCommonType);
	lo = default(RuleInterfaces.MELVENIX_RV5.RLOADS);
	rlsdef = default(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO);
	HSRDesignLoads = default(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType);
	System.Int32 LC = default(System.Int32);
	CSRHFatigue_Evaluation_Ch9Sec3_Convert_ToStruct_Executed = true;
	try {
	lo = new RuleInterfaces.MELVENIX_RV5.RLOADS();
										rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
										HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
										HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
}
	catch(System.Exception exc) {
	_PreActionExceptionLog(exc);
	}
	returnValue = Convert_LoadCaseKGV2EJ(loadCase,k,out LC);
	if (returnValue) {
	if (performTransparentLogging) {
_TrueLog();
	}
	try {
	rlsdef.TlcMid = loadCondition.TlcMid;
										// Tlc takes the midship draught as well, so both draught
										// fields hold the same value.
										rlsdef.Tlc = loadCondition.TlcMid;
										rlsdef.displacement = loadCondition.Displacement;
										rlsdef.waterPlaneArea = loadCondition.WaterplaneArea;
										// The dynamic load case number is one-based, which is why
										// the zero-based index from Convert_LoadCaseKGV2EJ has 1
										// added.
										rlsdef.dynLoadCaseNo = (short)(LC + 1);
										rlsdef.loadScenario = (short)0;
										rlsdef.ballastCond = (short)0;
										rlsdef.heavyBallastCond = (short)0;
										// At most one of the two ballast flags is set. Any other
										// condition leaves both flags at 0.
										if (loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Ballast)
										{
										    rlsdef.ballastCond = (short)1;
										}
										if (loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.HeavyBallast)
										{
										    rlsdef.heavyBallastCond = (short)1;
										}
										HSRCommon.C = 0.0;
										// The gravity constant is in m/s², and the seawater
										// density of 1.025 is in t/m³.
										HSRCommon.g = 9.81;
										HSRCommon.pi = 3.141592653589793;
										HSRCommon.rho_seawater = 1.025;
										// The distance from AP is stored in metres, while xPos is
										// in mm.
										lo.dist_AP = xPos / 1000.0;
	}
	catch(System.Exception exc) {
	_TrueActionExceptionLog(exc);
	}
	}
	else if(!returnValue) {
	if (performTransparentLogging) {
_FalseLog();
	}
	returnValue = false;
	}
	if (performTransparentLogging) {
	rts.ExitPredicate(new System.String[]{"HSRCommon","lo","rlsdef","HSRDesignLoads"},new System.Object[]{HSRCommon,lo,rlsdef,HSRDesignLoads});
	}
	return returnValue;
}
    }
}
