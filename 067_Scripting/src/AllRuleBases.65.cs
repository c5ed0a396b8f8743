/*
 * Structural idealization rules for stiffeners. They compute effective flange dimensions,
 * effective bending and shear spans in metres, elastic section modulus and moment of inertia
 * scaled by the web slope angle, and a plastic section modulus built from a chain of helper
 * predicates. Wrappers read properties from a PrStiffener, PrGeneralStiffener or IPcStiffenerSpan
 * and pass them to the matching "Params" method, which does the arithmetic. Each method is a bool
 * predicate with zero-initialised out values and sets its own Executed flag. When rts is at
 * DebugWithLogging, entry and exit are reported through it. Exceptions inside a body are logged,
 * not rethrown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Resources;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using Core = GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Geometry;
using GALDALOR.Nauticus.Hull.HullModel.Hierarchy;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using RulesCommon = GALDALOR.ShipRules.Common;


namespace Scripting
{
	public partial class AllRuleBases: GALDALOR.BRIX.Rules.RuleRuntime
	{
/////////////////////////////////////////////////////////
// AllRuleBases snippet:
bool EffectiveFlangeDimensions( GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, out double bf_gr, out double tf_gr)
{
	// Result of the predicate. It is forced to true below, so this method reports success whenever
	// it is reached, even if reading the stiffener throws.
	bool P__1 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	// Logging needs a runtime object at the DebugWithLogging level. With rts null, no
	// EnterPredicate or ExitPredicate call is made and the method still computes normally.
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"prStiffener" }, new [] {prStiffener });
	// Both outputs start at zero. If a property read below throws, the caller receives 0 for
	// breadth and thickness together with a true result.
	bf_gr = 0.0;
	tf_gr = 0.0;
	// Marks this rule as run on every call, before and regardless of the computation's outcome.
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveFlangeDimensions_Executed = true;
	// Unconditional, so the false branch further down is never taken in this method.
	P__1 = true;
	if (P__1) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{

		// 4.3.2   Effective flange breadth and equivalent flange breadth

		// 4.3.8.1   Stiffeners with slender sections

		// For slender sections, the gross dimensions are to be used.

		// If the stiffener is a bulb angle, the equivalent flange dimensions are used for the calculation of the net modulus.
		if (prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Bulb)
		{
			bf_gr = prStiffener.EquivalentBulbFlangeBreadth;
			tf_gr = prStiffener.EquivalentBulbFlangeThickness;
		}
		else
		{
			// Every non-bulb type takes the plain flange properties unchanged, including types
			// whose flange values may be zero.
			bf_gr = prStiffener.FlangeBreadth;
			tf_gr = prStiffener.FlangeThickness;
		}

	}
		catch (Exception P_e)
	{
        // The exception is only logged. P__1 stays true, and the outputs keep whatever was
        // assigned before the throw.
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__1)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__1 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"bf_gr", "tf_gr" }, new [] {bf_gr, tf_gr });
	return P__1;
}
/////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////

public bool EffectiveNetPlacticModulusOfTrvStiffener(IPcStiffenerSpan pcStiffenerSpan, out double Z_pl)
{
	// Holds the conjunction of the four chained steps below. It is false as soon as any step
	// fails.
	bool P__2 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"pcStiffenerSpan" }, new [] {pcStiffenerSpan });
	// Stays 0.0 whenever the chain stops before Z_pl_stiffener runs.
	Z_pl = 0.0;
	
	// The FlatBar default is overwritten by StiffenerTypeToProfileType when that succeeds. The
	// locals are intermediate results passed from GetNetParameters into Z_pl_stiffener.
	ProfileType profileType = ProfileType.FlatBar;
	double h_w = 0.0;
	double t_w = 0.0;
	double b_f = 0.0;
	double t_f = 0.0;
	double t_p = 0.0;
	double d_n = 0.0;
	double d_f = 0.0;
	double h_w_n = 0.0;
	double t_f_n = 0.0;
	double d_f_n = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveNetPlacticModulusOfTrvStiffener_Executed = true;
	// The && chain short-circuits, so each step runs only if the previous one returned true. The
	// steps run in order: the stiffener type becomes a profile type,
	// EffectiveFlangeDimensionsTrvStiff supplies b_f and t_f, GetNetParameters derives the section
	// parameters using the span's corrosion additions, and Z_pl_stiffener turns them into Z_pl.
	// The full Span is divided by 1000, for example 2400 becomes 2.4. This is not an effective
	// span. There is no try block, so an exception from any step propagates to the caller.
	P__2 = StiffenerTypeToProfileType(pcStiffenerSpan.StType, out profileType) && EffectiveFlangeDimensionsTrvStiff(pcStiffenerSpan, out b_f, out t_f) && GetNetParameters(profileType, pcStiffenerSpan.Height, pcStiffenerSpan.WebThickness, b_f, t_f, 12.0, pcStiffenerSpan.PlateGrossThickness, pcStiffenerSpan.CorrosionAdditionPlate, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.CorrosionAdditionFlange, out h_w, out t_w, out t_p, out d_n, out h_w_n, out t_f_n, out d_f_n, out d_f) && Z_pl_stiffener(profileType, false, h_w, t_w, t_p, d_n, h_w_n, t_f_n, d_f_n, d_f, pcStiffenerSpan.AngleBetweenWebAndPlate, pcStiffenerSpan.Span/1000, out Z_pl);
	if (P__2) 
	{
      if (P_LoggingEnabled) _TrueLog();
	}
	else if (!P__2)
	{
      if (P_LoggingEnabled) _FalseLog();
		// Reached when any chained step returned false. Z_pl is then whatever that step left,
		// normally its initial zero.
		P__2 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z_pl" }, new [] {Z_pl });
	return P__2;
}

// Determines the effective flange dimensions for a transverse stiffener.
// For slender sections, the gross dimensions are to be used.
private bool EffectiveFlangeDimensionsTrvStiff( IPcStiffenerSpan pcStiffenerSpan, out double bf_gr, out double tf_gr)
{
	// Always ends true, like its PrStiffener counterpart. Only the type of the input object
	// differs.
	bool P__3 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"pcStiffenerSpan" }, new [] {pcStiffenerSpan });
	bf_gr = 0.0;
	tf_gr = 0.0;
	// Set per call, so callers checking the flag see this helper as executed even when it is
	// reached only through the plastic-modulus chains.
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveFlangeDimensionsTrvStiff_Executed = true;
	P__3 = true;
	if (P__3) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{

		// If the stiffener is a bulb angle, the equivalent flange dimensions are used for the calculation of the net modulus.
		if (pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Bulb)
		{
			// For a bulb, the equivalent breadth and thickness come from the span object itself
			// rather than from a lookup here.
			bf_gr = pcStiffenerSpan.EquivalentBulbFlangeBreadth;
			tf_gr = pcStiffenerSpan.EquivalentBulbFlangeThickness;
		}
		else
		{
			bf_gr = pcStiffenerSpan.FlangeBreadth;
			tf_gr = pcStiffenerSpan.FlangeThickness;
		}
	}
		catch (Exception P_e)
	{
        // A failing property read leaves zero flange dimensions while the method still returns
        // true. Those zeros then flow into GetNetParameters.
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__3)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__3 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"bf_gr", "tf_gr" }, new [] {bf_gr, tf_gr });
	return P__3;
}

/// <summary>
/// Reads both span properties and lets EffectiveBendingSpanParams choose between them. This method
/// returns true unless reading the stiffener throws outside the try.
/// </summary>
public bool EffectiveBendingSpan(PrGeneralStiffener prStiffener, out double l_bdg)
{
	bool P__4 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"prStiffener" }, new [] {prStiffener });
	l_bdg = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveBendingSpanM_Executed = true;
	P__4 = true;
	if (P__4) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// The bool returned by EffectiveBendingSpanParams is discarded. Only its out value is
		// used, so this method's result does not depend on it.
		EffectiveBendingSpanParams(prStiffener.EffectiveBendingSpan, prStiffener.Span, out l_bdg);
				
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__4)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__4 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"l_bdg" }, new [] {l_bdg });
	return P__4;
}

/// <summary>
/// Unlike the bending span, the result here is the return value of EffectiveShearSpanParams, which
/// in turn comes from l_shr_OK.
/// </summary>
public bool EffectiveShearSpan(PrGeneralStiffener prStiffener, out double l_shr)
{
	bool P__5 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"prStiffener" }, new [] {prStiffener });
	l_shr = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveShearSpanM_Executed = true;
	// This call is outside any try block. An exception while reading the stiffener's properties
	// propagates to the caller instead of being logged.
	P__5 = EffectiveShearSpanParams(prStiffener.EffectiveShearSpan, prStiffener.Span, prStiffener.Spacing, out l_shr);
	if (P__5) 
	{
      if (P_LoggingEnabled) _TrueLog();
	}
	else if (!P__5)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__5 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"l_shr" }, new [] {l_shr });
	return P__5;
}

/// <summary>
/// Converts a user-given shear span, full span and spacing, divided by 1000 and 2000, into a
/// bounded effective shear span. Its result is always true once reached.
/// </summary>
public bool l_shr_OK(double l_shr_user, double l, double s, out double l_shr)
{
	bool P__6 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"l_shr_user", "l", "s" }, new [] {l_shr_user, l, s });
	l_shr = 0.0;
	// The cap derived from span and spacing. It never goes below zero.
	double upper_limit = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_L_Shr_OKEffectiveShearSpanM_Executed = true;
	P__6 = true;
	if (P__6) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		/*
		Check shear span
		 */
		// For beams attached to the plate, the default value for effective shear span may be taken as l*(1-s/(2*l)).
		upper_limit = Math.Max((l / 1000) - (s / 2000), 0.0);
		// Example: l = 3000 and s = 800 give a cap of 3.0 - 0.4 = 2.6. A user value of 2000 gives
		// min(2.0, 2.6) = 2.0, and a user value of 3500 is cut to 2.6. If s is at least 2*l, the
		// cap, and so the result, is 0.
		if (l_shr_user > 0)
		{
			l_shr = Math.Min(l_shr_user / 1000, upper_limit);
		}
		else
		{
			// A zero or negative user value means none was given, so the cap itself becomes the
			// shear span.
			l_shr = upper_limit;
		}
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__6)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__6 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"l_shr" }, new [] {l_shr });
	return P__6;
}

/// <summary>
/// Takes the stiffener's net section modulus perpendicular to its plate and scales it by the web
/// slope angle through NetElasticSectionModulusOfStiffenerParams.
/// </summary>
public bool NetElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener, out double Z)
{
	bool P__7 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"stiffener" }, new [] {stiffener });
	Z = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticSectionModulusOfStiffener_Executed = true;
	P__7 = true;
	if (P__7) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// The helper's return value is ignored, and an exception from the stiffener's modulus
		// method is caught below, leaving Z at 0 with a true result.
		NetElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z);
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__7)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__7 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__7;
}

/// <summary>
/// Same flow as the net version, but it starts from the gross section modulus perpendicular to the
/// attached plate.
/// </summary>
public bool GrossElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener, out double Z)
{
	bool P__8 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"stiffener" }, new [] {stiffener });
	Z = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GrossElasticSectionModulusOfStiffener_Executed = true;
	P__8 = true;
	if (P__8) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// The gross helper takes the absolute angle first, so a negative slope angle is folded the
		// same way as a positive one.
		GrossElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z);
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__8)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__8 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__8;
}

/// <summary>
/// Same flow again, using the stiffener's Tres section modulus perpendicular to the attached plate.
/// </summary>
public bool TresElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener, out double Z)
{
	bool P__9 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"stiffener" }, new [] {stiffener });
	Z = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_TresElasticSectionModulusOfStiffener_Executed = true;
	P__9 = true;
	if (P__9) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// If the Tres modulus call throws, the exception is logged and Z stays 0 while the method
		// returns true.
		TresElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.TresSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z);
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__9)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__9 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__9 ;
}

/// <summary>
/// Follows the same chain as the net transverse plastic modulus. The only difference is that 0 is
/// passed for all three corrosion-addition arguments of GetNetParameters.
/// </summary>
public bool EffectiveGrossPlacticModulusOfTrvStiffener(IPcStiffenerSpan pcStiffenerSpan, out double Z_pl)
{
	bool P__10 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"pcStiffenerSpan" }, new [] {pcStiffenerSpan });
	Z_pl = 0.0;
	ProfileType profileType = ProfileType.FlatBar;
	double h_w = 0.0;
	double t_w = 0.0;
	double b_f = 0.0;
	double t_f = 0.0;
	double t_p = 0.0;
	double d_n = 0.0;
	double d_f = 0.0;
	double h_w_n = 0.0;
	double t_f_n = 0.0;
	double d_f_n = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveGrossPlacticModulusOfTrvStiffener_Executed = true;
	// Still uses the full Span divided by 1000. A failing step leaves Z_pl at 0 and returns false,
	// and an exception in any step propagates because there is no try block.
	P__10 = StiffenerTypeToProfileType(pcStiffenerSpan.StType, out profileType) && EffectiveFlangeDimensionsTrvStiff(pcStiffenerSpan, out b_f, out t_f) && GetNetParameters(profileType, pcStiffenerSpan.Height, pcStiffenerSpan.WebThickness, b_f, t_f, 12.0, pcStiffenerSpan.PlateGrossThickness, 0, 0, 0, out h_w, out t_w, out t_p, out d_n, out h_w_n, out t_f_n, out d_f_n, out d_f) && Z_pl_stiffener(profileType, false, h_w, t_w, t_p, d_n, h_w_n, t_f_n, d_f_n, d_f, pcStiffenerSpan.AngleBetweenWebAndPlate, pcStiffenerSpan.Span / 1000, out Z_pl);
	if (P__10) 
	{
      if (P_LoggingEnabled) _TrueLog();
	}
	else if (!P__10)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__10 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z_pl" }, new [] {Z_pl });
	return P__10;
}

/// <summary>
/// Plastic modulus for a PrStiffener. It takes the profile type from the stiffener's Properties and
/// the flange dimensions from EffectiveFlangeDimensions rather than the transverse helper.
/// </summary>
public bool EffectiveGrossPlacticModulusOfStiffener(PrStiffener prStiffener, out double Z_pl)
{
	bool P__11 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"prStiffener" }, new [] {prStiffener });
	Z_pl = 0.0;
	// Same intermediate locals as the transverse variants. They are filled by GetNetParameters and
	// read only by Z_pl_stiffener.
	ProfileType profileType = ProfileType.FlatBar;
	double h_w = 0.0;
	double t_w = 0.0;
	double b_f = 0.0;
	double t_f = 0.0;
	double t_p = 0.0;
	double d_n = 0.0;
	double d_f = 0.0;
	double h_w_n = 0.0;
	double t_f_n = 0.0;
	double d_f_n = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveGrossPlacticModulusOfStiffener_Executed = true;
	// Unlike the transverse variants, this uses the effective bending span, not the full span,
	// converted to m. If EffectiveBendingSpan is zero or negative the full span is used instead,
	// as in EffectiveBendingSpanParams.
	P__11 = StiffenerTypeToProfileType(prStiffener.Stiffener.Properties.StType, out profileType) && EffectiveFlangeDimensions(prStiffener, out b_f, out t_f) && GetNetParameters(profileType, prStiffener.Height, prStiffener.WebThickness, b_f, t_f, 12.0, prStiffener.PlateGrossThickness, 0, 0, 0, out h_w, out t_w, out t_p, out d_n, out h_w_n, out t_f_n, out d_f_n, out d_f) && Z_pl_stiffener(profileType, false, h_w, t_w, t_p, d_n, h_w_n, t_f_n, d_f_n, d_f, prStiffener.AngleBetweenWebAndPlate, (prStiffener.EffectiveBendingSpan > 0 ? prStiffener.EffectiveBendingSpan : prStiffener.Span) / 1000, out Z_pl);

	if (P__11) 
	{
      if (P_LoggingEnabled) _TrueLog();
	}
	else if (!P__11)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__11 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z_pl" }, new [] {Z_pl });
	return P__11 ;
}



/// <summary>
/// Chooses between two inertia inputs by slope angle. Near 90 degrees it uses the inertia about the
/// axis parallel to the plate with effective width. Otherwise it uses the perpendicular inertia
/// scaled by sin squared.
/// </summary>
public bool NetElasticMomentOfInertiaOfStiffenerParams(double WebSlopeAngleInDegrees, double NetMomentOfInertiaNAParallelToPlateEffectiveWidth, double NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate, out double I)
{
	bool P__12 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"WebSlopeAngleInDegrees", "NetMomentOfInertiaNAParallelToPlateEffectiveWidth", "NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate" }, new [] {WebSlopeAngleInDegrees, NetMomentOfInertiaNAParallelToPlateEffectiveWidth, NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate });
	// Left at zero if either branch throws. The method still returns true.
	I = 0.0;
	double angleInDegrees = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticMomentOfInertiaOfStiffenerParams_Executed = true;
	P__12 = true;
	if (P__12) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{

		// Angles above 90 are mirrored, so 110 is handled as 70 and 180 as 0.
		angleInDegrees = WebSlopeAngleInDegrees;
		if (angleInDegrees > 90.0)
			angleInDegrees = 180.0 - angleInDegrees;
		// The window covers folded angles above 89 up to 90. At 89.5 or 90.5 the parallel-to-plate
		// value is used. At 88 the perpendicular value is used instead, through the clamp below.
		if (Math.Abs(angleInDegrees - 90.0) < 1.0)
			I = NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
		else
		{
			// For rotated radial ring stiffeners, the moment of inertia (from fem results) shall be taken as:
			//	Irr = Ii * sin^2(phi)
			// where
			// Ii Moment of inertia to the stiffener net edge, calculated around the axis parallel to the plate.
			// FEM results are needed.
			I = NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate;
			// Any folded angle from 75 up to the 89-degree window is treated as 90, so the sin
			// squared factor becomes exactly 1.
			if (angleInDegrees >= 75.0)	
				angleInDegrees = 90.0;
			// Example: at 60 degrees, sin squared is 0.75, so I = 0.75 times the perpendicular
			// inertia. At 30 degrees the factor is 0.25, and at 0 degrees it is 0.
			I = I * Math.Pow(Math.Sin(angleInDegrees * Math.PI / 180.0), 2);
		}
	}
	catch (Exception P_e)
	{
		_TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__12)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__12 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"I" }, new [] {I });
	return P__12;
}

/// <summary>
/// Picks the effective bending span when one is set and otherwise falls back to the full span,
/// converting either value by dividing by 1000. Always returns true once reached.
/// </summary>
public bool EffectiveBendingSpanParams(double EffectiveBendingSpan, double Span, out double l_bdg)
{
	bool P__13 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"EffectiveBendingSpan", "Span" }, new [] {EffectiveBendingSpan, Span });
		l_bdg = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveBendingSpanParamsM_Executed = true;
	P__13 = true;
	if (P__13) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// Example: an effective span of 0 with a span of 4500 gives 4.5. An effective span of 3200
		// gives 3.2 whatever the span is. A negative effective span also falls back to the span.
		if (EffectiveBendingSpan > 0)
			l_bdg = EffectiveBendingSpan / 1000;
		else
			l_bdg = Span / 1000;
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__13)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__13 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"l_bdg" }, new [] {l_bdg });
	return P__13;
}

/// <summary>
/// A thin pass-through that exists so the span, spacing and user shear span can be supplied as
/// plain numbers.
/// </summary>
public bool EffectiveShearSpanParams(double EffectiveShearSpan, double Span, double Spacing, out double l_shr)
{
	bool P__14 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"EffectiveShearSpan", "Span", "Spacing" }, new [] {EffectiveShearSpan, Span, Spacing });
		l_shr = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveShearSpanParamsM_Executed = true;
	// Both the result and l_shr come straight from l_shr_OK. There is no try block here, so
	// anything l_shr_OK throws propagates.
	P__14 = l_shr_OK(EffectiveShearSpan, Span, Spacing, out l_shr);
	if (P__14) 
	{
      if (P_LoggingEnabled) _TrueLog();
	}
	else if (!P__14)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__14 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"l_shr" }, new [] {l_shr });
	return P__14;
}

/// <summary>
/// Scales a net section modulus by the absolute sine of the folded web slope angle, with steep
/// angles treated as perpendicular.
/// </summary>
public bool NetElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees, double NetSectionModulusOfStiffenerPerpendicularToAttachedPlate, out double Z)
{
	bool P__15 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"WebSlopeAngleInDegrees", "NetSectionModulusOfStiffenerPerpendicularToAttachedPlate" }, new [] {WebSlopeAngleInDegrees, NetSectionModulusOfStiffenerPerpendicularToAttachedPlate });
	Z = 0.0;
	double sectionModulus = 0.0;
	double angleInDegrees = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticSectionModulusOfStiffenerParams_Executed = true;
	P__15 = true;
	if (P__15) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// Unlike the gross and Tres variants, the angle is not made absolute before folding. Only
		// angles above 90 are mirrored.
		angleInDegrees = WebSlopeAngleInDegrees;
		if (angleInDegrees > 90.0)
			angleInDegrees = 180.0 - angleInDegrees;
		sectionModulus = NetSectionModulusOfStiffenerPerpendicularToAttachedPlate;
		// For rotated radial ring stiffeners, the section modulus shall be taken as:
		//	Zrr = Zi * |sin(phi)|
		// where
		// Zi Section modulus perpendicular to the attached plate	
		if (angleInDegrees >= 75.0)	
			angleInDegrees = 90.0;
		// Example: at 60 degrees, or 120 after folding, Z = 0.866 times the input modulus. At 75
		// degrees or more, Z equals the input. At 0 degrees, Z is 0.
		Z = sectionModulus * Math.Abs(Math.Sin(angleInDegrees * Math.PI / 180.0));
	}
	catch (Exception P_e)
	{
		_TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__15)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__15 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__15 ;
}

/// <summary>
/// Same rule as the gross version, applied to the Tres section modulus. Only the input value
/// differs.
/// </summary>
public bool TresElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees, double TresSectionModulusOfStiffenerPerpendicularToAttachedPlate, out double Z)
{
	bool P__16 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"WebSlopeAngleInDegrees", "TresSectionModulusOfStiffenerPerpendicularToAttachedPlate" }, new [] {WebSlopeAngleInDegrees, TresSectionModulusOfStiffenerPerpendicularToAttachedPlate });
	Z = 0.0;
	double sectionModulus = 0.0;
	double angleInDegrees = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_TresElasticSectionModulusOfStiffenerParams_Executed = true;
	P__16 = true;
	if (P__16) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// Taking the absolute value first means -120 becomes 120 and is then folded to 60.
		angleInDegrees = Math.Abs(WebSlopeAngleInDegrees);
		if (angleInDegrees > 90.0)
			angleInDegrees = 180.0 - angleInDegrees;
		sectionModulus = TresSectionModulusOfStiffenerPerpendicularToAttachedPlate;
		// For rotated radial ring stiffeners, the section modulus shall be taken as:
		//	Zrr = Zi * |sin(phi)|
		// where
		// Zi Section modulus perpendicular to the attached plate	
		if (angleInDegrees >= 75.0)	
			angleInDegrees = 90.0;
		// Example: a folded angle of 45 gives Z = 0.707 times the Tres modulus. The clamp makes 80
		// give the full modulus.
		Z = sectionModulus * Math.Abs(Math.Sin(angleInDegrees * Math.PI / 180.0));
	}
	catch (Exception P_e)
	{
		_TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__16)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__16 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__16 ;
}

/// <summary>
/// Scales the gross section modulus perpendicular to the plate by the web slope angle. The steps
/// match the Tres version exactly.
/// </summary>
public bool GrossElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees, double GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate, out double Z)
{
	bool P__17 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"WebSlopeAngleInDegrees", "GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate" }, new [] {WebSlopeAngleInDegrees, GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate });
	Z = 0.0;
	double sectionModulus = 0.0;
	double angleInDegrees = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GrossElasticSectionModulusOfStiffenerParams_Executed = true;
	P__17 = true;
	if (P__17) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// Absolute value first, then the fold above 90, so every input lands between 0 and 90
		// before the 75-degree clamp.
		angleInDegrees = Math.Abs(WebSlopeAngleInDegrees);
		if (angleInDegrees > 90.0)
			angleInDegrees = 180.0 - angleInDegrees;
		sectionModulus = GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate;
		// For rotated radial ring stiffeners, the section modulus shall be taken as:
		//	Zrr = Zi * |sin(phi)|
		// where
		// Zi Section modulus perpendicular to the attached plate	
		if (angleInDegrees >= 75.0)	
			angleInDegrees = 90.0;
		// Example: at 30 degrees, Z is half of the gross modulus. At -30, 150 or -150, the result
		// is the same after folding.
		Z = sectionModulus * Math.Abs(Math.Sin(angleInDegrees * Math.PI / 180.0));
	}
	catch (Exception P_e)
	{
		_TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__17)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__17 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__17 ;
}

/// <summary>
/// Counterpart of the net elastic section modulus wrapper for an IPcStiffenerSpan. It shares the
/// same Params helper, so the angle handling is identical.
/// </summary>
public bool NetElasticSectionModulusOfPcStiffener(IPcStiffenerSpan stiffener, out double Z)
{
	bool P__18 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"stiffener" }, new [] {stiffener });
	Z = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticSectionModulusOfPcStiffener_Executed = true;
	P__18 = true;
	if (P__18) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// An exception from the span's modulus method is logged below, leaving Z at 0 while the
		// method returns true.
		NetElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z);
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__18)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__18 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__18;
}

/// <summary>
/// Gross counterpart for an IPcStiffenerSpan. It reuses
/// GrossElasticSectionModulusOfStiffenerParams, so negative angles are made absolute before
/// folding.
/// </summary>
public bool GrossElasticSectionModulusOfPcStiffener(IPcStiffenerSpan stiffener, out double Z)
{
	bool P__19 = false;
	if (rts != null)
	{
	var P_ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
	}
	bool P_LoggingEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DebugWithLogging;
	if (P_LoggingEnabled)
	rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"stiffener" }, new [] {stiffener });
	Z = 0.0;
	OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GrossElasticSectionModulusOfPcStiffener_Executed = true;
	P__19 = true;
	if (P__19) 
	{
      if (P_LoggingEnabled) _TrueLog();
		try
	{
		// The helper's bool result is ignored. This method's result is true regardless of what the
		// helper returns.
		GrossElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z);
	}
		catch (Exception P_e)
	{
        _TrueActionExceptionLog(P_e);
	}
	}
	else if (!P__19)
	{
      if (P_LoggingEnabled) _FalseLog();
		P__19 = false;
	}
	if (P_LoggingEnabled)
	rts.ExitPredicate(new [] {"Z" }, new [] {Z });
	return P__19;
}
 // End of ruleset
 } // End of class AllRuleBases
} // End of namespace Scripting
