using System;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using Allegro.TaskExecution;

#nullable disable

namespace Scripting
{  
    public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts = null;
#endif
		/// <summary>
		/// These flags record that a rule was entered. Each one is set to true before its
		/// prerequisites are checked, so it stays true even when the rule fails, and nothing shown
		/// here resets it.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, double y, out double aZ)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
// Entry, exit and true/false logging happen only when a runtime service is present and running at
// Runtime level. Otherwise the rule evaluates silently.
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y );
 }
// The output is reset to 0 before any check, so a failed rule always hands back 0 rather than a
// stale value.
aZ = 0;

// declare local variable for return value of internal sub routine calls
double CZHR=0;

double CZRR=0;

double CZPR=0;

double aHeaveR=0;

double aRollR=0;

double aPitchR=0;

double fBetaR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = true;
// All seven components must succeed. The first failure stops the chain and aZ stays 0.
ReturnValue=CZH_OK(shipHM,  rlsdef,  HSRCommon, HSRDesignLoads, assessment, out CZHR)&&CZR_OK(shipHM,  rlsdef,  HSRCommon, HSRDesignLoads, assessment, out CZRR)&&CZP_OK(shipHM,  rlsdef,  HSRCommon, HSRDesignLoads, assessment, out CZPR)&&aHeave_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeaveR)&&aRoll_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRollR)&&aPitch_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitchR)&&fBeta_OK(shipHM,  rlsdef, assessment, out fBetaR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // This sums the heave, roll and pitch terms, scaled by fBeta. The pitch lever is
          // measured from 0.523L, so the pitch term vanishes at x = 0.523L. For example, with L =
          // 200, x = 104.6 gives a zero pitch contribution.
          aZ = (fBetaR * (CZHR * aHeaveR + CZRR * aRollR * y - CZPR * aPitchR * (x - 0.523 * shipHM.MainDimensions.L)));
      }
	 catch (Exception ex1)
	{
		_TrueActionExceptionLog(ex1);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aZ"}, 
     aZ);
}
// The result is true only when every prerequisite succeeded. An exception in the formula is logged
// but does not turn the result false.
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool R_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double R)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "rlsdef" },
          shipHM, rlsdef );
 }
R = 0;
double DR=0;

double TlcR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = true;
// D is checked before Tlc. If D fails, Tlc is not read and R stays 0.
ReturnValue=D_OK(shipHM, out DR)&&Tlc_OK(rlsdef, out TlcR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // For example, D = 20 and Tlc = 10 give 10^0.3 of about 1.995. That makes R = 3.41 +
          // 0.17 * 20 * 1.995, which is about 10.19.
          R = (3.41 + 0.17 * DR * Math.Pow(TlcR, 0.3));
      }
	 catch (Exception ex2)
	{
		_TrueActionExceptionLog(ex2);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "R"}, 
     R);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aPitchX_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aPitchX)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z );
 }
aPitchX = 0;

// declare local variable for return value of internal sub routine calls
double aPitchR=0;

double RR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = true;
ReturnValue=aPitch_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitchR)&&R_OK(shipHM,  rlsdef, out RR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // This is the longitudinal pitch acceleration, proportional to the height above the
          // rotation centre R. It is 0 at z = R and changes sign below R.
          aPitchX = (aPitchR * (z - RR));
      }
	 catch (Exception ex3)
	{
		_TrueActionExceptionLog(ex3);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aPitchX"}, 
     aPitchX);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aRollY_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aRollY)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z );
 }
aRollY = 0;

// declare local variable for return value of internal sub routine calls
double RR=0;

double aRollR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = true;
ReturnValue=aRoll_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRollR)&&R_OK(shipHM,  rlsdef, out RR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // This is the transverse roll acceleration, proportional to the height relative to R, in
          // the same way as the pitch case.
          aRollY = (aRollR * (z - RR));
      }
	 catch (Exception ex4)
	{
		_TrueActionExceptionLog(ex4);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aRollY"}, 
     aRollY);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aRollZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double y, out double aRollZ)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "y" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y );
 }
aRollZ = 0;

// declare local variable for return value of internal sub routine calls
double aRollR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = true;
ReturnValue=aRoll_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRollR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // This is the vertical roll acceleration, linear in the transverse coordinate y. It is 0
          // on the centreline.
          aRollZ = (aRollR * y);
      }
	 catch (Exception ex5)
	{
		_TrueActionExceptionLog(ex5);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aRollZ"}, 
     aRollZ);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aPitchZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, out double aPitchZ)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x );
 }
aPitchZ = 0;

// declare local variable for return value of internal sub routine calls
double aPitchR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = true;
ReturnValue=aPitch_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitchR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // The pitch lever is 1.08x - 0.45L. It is 0 at x of about 0.417L, so aPitchZ changes
          // sign there.
          aPitchZ = (aPitchR * (1.08 * x - 0.45 * shipHM.MainDimensions.L));
      }
	 catch (Exception ex6)
	{
		_TrueActionExceptionLog(ex6);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aPitchZ"}, 
     aPitchZ);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
bool IsNotShipWithBilgeKeel_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM" },
          shipHM );
 }
HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = true;
// This is true when the ship has no bilge keel, so a ship with a bilge keel makes the predicate
// fail.
ReturnValue= !shipHM.GeneralShipData.BilgeKeel;
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[0], 
     new object[0]);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
bool Ts_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Ts)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM" },
          shipHM );
 }
Ts = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = true;
// The scantling draught is accepted only when it is strictly positive. A zero or negative T fails
// the check and leaves Ts at 0, which is what stops fT from dividing by zero.
ReturnValue=shipHM.MainDimensions.T > 0;
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          Ts = shipHM.MainDimensions.T;
      }
	 catch (Exception ex7)
	{
		_TrueActionExceptionLog(ex7);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "Ts"}, 
     Ts);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool GM_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double GM)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "rlsdef" },
          rlsdef );
 }
GM = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = true;
// A metacentric height of zero or less fails the check, and GM is then left at 0.
ReturnValue=rlsdef.GM > 0;
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          GM = rlsdef.GM;
      }
	 catch (Exception ex8)
	{
		_TrueActionExceptionLog(ex8);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "GM"}, 
     GM);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool fT_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fT)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "rlsdef" },
          shipHM, rlsdef );
 }
fT = 0;

// declare local variable for return value of internal sub routine calls
double TlcR=0;

double TsR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = true;
ReturnValue=Ts_OK(shipHM, out TsR)&&Tlc_OK(rlsdef, out TlcR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // The draught ratio is clamped to the range [0.5, 1]. For example, Tlc 8 and Ts 10 give
          // 0.8, Tlc 3 gives 0.3, which is raised to 0.5, and Tlc 12 gives 1.2, which is capped at
          // 1. Ts_OK has already ensured Ts > 0.
          fT = (Math.Min((Math.Max((TlcR / TsR), 0.5)), 1));
      }
	 catch (Exception ex9)
	{
		_TrueActionExceptionLog(ex9);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "fT"}, 
     fT);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aRoll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double aRoll)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment );
 }
aRoll = 0;

// declare local variable for return value of internal sub routine calls
double fpR=0;

double fBKR=0;

double CwpLCR=0;

double TrR=0;

double BR=0;

double LrefR=0;

double fx_shipOperationFactorR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = true;
// Each prerequisite is evaluated in order and the chain stops at the first one that returns false.
// The values after it stay 0, and aRoll is then left at 0 with a false result.
ReturnValue=fp_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.alpha4, out fpR)&&fBK_OK(shipHM, out fBKR)&&B_OK(shipHM, out BR)&&Cwp_LC_OK(shipHM,  rlsdef, out CwpLCR)&&Tr_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, out TrR)&&Lref_OK(shipHM,  rlsdef, HSRCommon, HSRDesignLoads, out LrefR)&&fx_shipOperationFactor_OK(shipHM,  LrefR, assessment, out fx_shipOperationFactorR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // fp is scaled by the ship operation factor before any branch, so the offshore
          // adjustment of a user value below also uses the scaled fp. For example, fp 1.0 with a
          // factor of 0.1 gives 1.1.
          fpR *= 1 + fx_shipOperationFactorR;
// A user roll acceleration counts as entered only when it is greater than -1000. Any value at or
// below that takes the rule or direct-load route.
if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration > -1000)
{
    // User overwrites standard load calculation
    aRoll = shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration;
    // Adjust for user entered fp
    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore &&
       (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))
    {
       aRoll *= fpR;
    }
}
else  if (  shipHM.DirectCalculatedLoads.HasData  &&
     assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StrengthAssessment )
{
    // Direct calculated loads for strength assessment
    aRoll =  shipHM.DirectCalculatedLoads.aRoll( (int)rlsdef.dynLoadCaseNo  );
      }
else
{
            // This is the rule formula. Tr and Cwp come back from their OK checks, but nothing
            // here guards against a zero Tr or Cwp, or B equal to -16. In those cases the result
            // is not finite and no exception is thrown.
            aRoll = 136 * (1 - TrR / 53) * fpR * fBKR / (Math.Pow(TrR, 1.2) * Math.Pow(CwpLCR, 1.3) * (BR + 16));
		  }
	 }
	 catch (Exception ex10)
	{
		_TrueActionExceptionLog(ex10);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aRoll"}, 
     aRoll);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aPitch_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double aPitch)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment );
 }
aPitch = 0;

// declare local variable for return value of internal sub routine calls
double fpR=0;

double CwL0R=0;

double CwR=0;

double g0R=0;

double LR=0;

double BR=0;

double CwpLCR=0;

double FrRR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = true;
// CwL0 is computed before the prerequisite chain because Cw_OK takes it as an input. The boolean
// results of L_OK and B_OK do not gate this step.
try
	{
          L_OK(shipHM, out LR);
          B_OK(shipHM, out BR);
// For example, L/B = 6 gives 132 * 6^0.8, which is about 132 * 4.19, or roughly 553.
CwL0R = 132 * Math.Pow(LR / BR, 0.8);
}
	 catch (Exception ex11)
	{
		// A failure here is logged as a pre-action exception, and evaluation continues with CwL0
		// left at 0.
		_PreActionExceptionLog(ex11);
	 } 
ReturnValue=fp_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.alpha2, out fpR)&&Cw_OK(shipHM,  CwL0R, assessment, out CwR)&&g_OK(HSRCommon, out g0R)&&Cwp_LC_OK(shipHM,  rlsdef, out CwpLCR)&&Fr1_OK(shipHM,  HSRCommon, out FrRR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // A user pitch value is honoured when it is greater than -1000. Offshore scenarios 3 and
          // 16 scale it by fp, just as for roll.
          if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration > -1000)
{
    // User overwrites standard load calculation
    aPitch = shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration;
    // Adjust for user entered fp
    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore &&
       (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))
    {
       aPitch *= fpR;
    }
}
else  if (  shipHM.DirectCalculatedLoads.HasData  &&
     assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StrengthAssessment )
{
    // Direct calculated loads for strength assessment
    aPitch =  shipHM.DirectCalculatedLoads.aPitch( (int)rlsdef.dynLoadCaseNo  );
      }
else
{
            // This is the rule formula. It uses the negative powers of L, B and Cwp, so a zero
            // value in any of them gives an infinite result rather than an exception.
            aPitch = 182 * fpR * CwR * g0R * Math.Pow(LR, -1.4) * Math.Pow(BR, -0.6) * Math.Pow(CwpLCR, -1.4) * Math.Pow(FrRR, 0.3);
		  }
	 }
	 catch (Exception ex12)
	{
		_TrueActionExceptionLog(ex12);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aPitch"}, 
     aPitch);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aXenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double T_LC, out double aXenv)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "T_LC" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, T_LC );
 }
aXenv = 0;

// declare local variable for return value of internal sub routine calls
double aSurgeR=0;

double LR=0;

double g0R=0;

double PsiR=0;

double aPitchR=0;

double phiperR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = true;
// PitchAmplitude_OK is called with false for its flag argument. aPitch is evaluated again here
// rather than taken from a caller.
ReturnValue=aSurge_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSurgeR)&&L_OK(shipHM, out LR)&&g_OK(HSRCommon, out g0R)&&PitchAmplitude_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out PsiR)&&aPitch_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitchR)&&DegreesToRadians_OK(HSRCommon,  PsiR, out phiperR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // Pitch amplitude is converted to radians first because Math.Sin expects radians. Surge
          // enters with a negative sign, and the factor 0.87 + L/2700 grows with length; for
          // example, L = 270 gives 0.97.
          aXenv = (-aSurgeR + (0.87 + LR / 2700) * (g0R * Math.Sin(phiperR) + aPitchR * z));
      }
	 catch (Exception ex13)
	{
		_TrueActionExceptionLog(ex13);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aXenv"}, 
     aXenv);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aYenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aYenv)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z );
 }
aYenv = 0;

// declare local variable for return value of internal sub routine calls
double aSwayR=0;

double g0R=0;

double PhiplusR=0;

double aRollR=0;

double phiperR=0;

double RR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = true;
ReturnValue=aSway_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSwayR)&&g_OK(HSRCommon, out g0R)&&RollAmplitude_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out PhiplusR)&&aRoll_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRollR)&&DegreesToRadians_OK(HSRCommon,  PhiplusR, out phiperR)&&R_OK(shipHM,  rlsdef, out RR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // The roll amplitude in degrees is converted to radians before Sin. The roll lever uses
          // 1.66R, so that term is 0 at z = 1.66R.
          aYenv = (0.48 * aSwayR + g0R * Math.Sin(phiperR) + 0.9 * aRollR * (z - 1.66 * RR));
      }
	 catch (Exception ex14)
	{
		_TrueActionExceptionLog(ex14);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aYenv"}, 
     aYenv);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool aZenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, double y, out double aZenv)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y" },
          shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y );
 }
aZenv = 0;

// declare local variable for return value of internal sub routine calls
double aHeaveR=0;

double LR=0;

double aPitchR=0;

double aRollR=0;

HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = true;
// Heave, L, pitch and roll must all succeed before the envelope is formed. Otherwise aZenv stays
// 0.
ReturnValue=aHeave_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeaveR)&&L_OK(shipHM, out LR)&&aPitch_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitchR)&&aRoll_OK(shipHM,  HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRollR);
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // This combines the components as a root sum of squares, so aZenv is never negative. For
          // example, heave 2, pitch term 1.5 and roll term 0 give sqrt(4 + 2.25) = 2.5.
          aZenv =  Math.Sqrt(Math.Pow(aHeaveR, 2) + Math.Pow(0.92 * aPitchR * (x - 0.47 * LR), 2) + Math.Pow(1.43 * aRollR * y, 2) );
      }
	 catch (Exception ex15)
	{
		_TrueActionExceptionLog(ex15);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "aZenv"}, 
     aZenv);
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
public bool fps_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fps)
{
bool ReturnValue = false;
// This is initialised to false so that a missing runtime service means the sub-rules stop at the
// first success.
bool ExhaustiveEvaluation = false;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
fps = 0;
// Each sub-rule is tried in turn, and only the first one that succeeds is kept. With exhaustive
// evaluation all three run, fps still comes from the first success, and the result is true
// if any of them succeeded.
ReturnValue = fps_OK_Sub1(shipHM, rlsdef, out fps);
if (!ReturnValue || ExhaustiveEvaluation)
{
if (fps_OK_Sub2(shipHM, rlsdef, out var fps2) && !ReturnValue) { fps = fps2; ReturnValue = true; }
}
if (!ReturnValue || ExhaustiveEvaluation)
{
if (fps_OK_Sub3(shipHM, rlsdef, out var fps3) && !ReturnValue) { fps = fps3; ReturnValue = true; }
}
return ReturnValue;
}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
bool ffa_OK(out double ffa)
{
bool ReturnValue = false;
bool ExhaustiveEvaluation;
if (rts != null)
{
ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
}
bool ActEntranceExitLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
if (ActEntranceExitLogging)
{
    rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
         new string[0],
          new object[0]);
 }
ffa = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = true;
ReturnValue=true;
if (ReturnValue)
	{
	if (ActEntranceExitLogging)
	{
		_TrueLog();
	}
	 try
	{
          // The fatigue coefficient is a fixed 0.85, and this predicate always returns true.
          ffa = 0.85;
      }
	 catch (Exception ex16)
	{
		_TrueActionExceptionLog(ex16);
	 } 
	}
else if (!ReturnValue )
	{
	if (ActEntranceExitLogging)
	 {
		_FalseLog();
	 }
	 ReturnValue = false;
	}
if (ActEntranceExitLogging)
{
 rts.ExitPredicate(new string[]{ "ffa"}, 
     ffa);
}
return ReturnValue;
}
#endif
	}
}
