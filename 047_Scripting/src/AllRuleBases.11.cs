/*
 * Computes fatigue inputs for hull stiffeners: the position of the top of a stiffener web,
 * external and internal pressure components, the geometric stress factors Ka and Kb, the stress
 * from relative deflection aft of a transverse bulkhead, a load-case label and a water head. Most
 * methods follow one predicate pattern: outputs are zeroed, an "_Executed" flag is set, a
 * preparation step runs inside a try block, a chained && condition decides success, and a true or
 * false branch fills the outputs. Exceptions in either branch are logged and not rethrown, so the
 * returned success can be true while the outputs are only partly computed. When the runtime
 * service rts is at Trace level, each call's argument and result names and values are recorded on
 * entry and exit. The two pressure calculations and the water-head calculation first call a
 * private Convert2Struct4... helper, which builds the common values, load scenario and design-load
 * structures that the pressure calculators then read.
 */
using System.Reflection;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;

using MTuple = GALDALOR.Nauticus.Hull.Model.Tank;
using MDimension = GALDALOR.Nauticus.Hull.Model.Dimension;
using MPosition = GALDALOR.Nauticus.Hull.Model.Position;
using MDomain = GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition;
using MSolutionPoint = GALDALOR.Nauticus.Hull.Model.Dimension;
using MConfiguration = System.Int32;
using MEnumShipRegion = GALDALOR.Nauticus.Hull.Model.Enums.EnumShipRegion;
using MEnumLimitState = GALDALOR.Nauticus.Hull.Model.Enums.EnumLimitState;
using MLCType = GALDALOR.Nauticus.Hull.Model.EnumHullLoadCaseType;
using MResultLevel = System.Int32;
using MEnumCalcType = System.Int32;
using MResponseVars = System.Int32;
using MDescription = System.String;
using MMSF = System.Double;
using MApplicability = System.Boolean;
using MRuleDisplayResult = GALDALOR.BRIX.Rules.RuleResult;

using MTestCase = System.String;
using MComponent = GALDALOR.Nauticus.Hull.Model.Component;
using MNumber = System.Double;
using MEnknown = System.Double;
using MExternal = System.Double;
using MCapability = System.Double;
using MDemand = System.Double;
using MText = System.String;
using MClassNotation = System.Int32;
using MPowerUnit = Allegro.Core.PowerUnit;
using ModelClass = GALDALOR.Nauticus.Hull.Model.Ship;
using ExceptionMessage = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.LibFatigue.ExceptionMessage;
using MAssessmentType = GALDALOR.Nauticus.Hull.Model.Enums.EnumHullResultCategory;
using MBeta = System.String;
using MStiffener = GALDALOR.Nauticus.Hull.CrossSection.MStiffener;
using MSuppStiff = GALDALOR.Nauticus.Hull.CrossSection.MStiffener;




namespace Scripting 
{
	public partial class AllRuleBases
	{

/// <summary>
/// Returns the top of the stiffener web as y and z in metres, found by projecting a height along
/// the web angle from the stiffener position. Success is set to true unconditionally, so a caller
/// cannot tell from the return value whether the coordinates were computed.
/// </summary>
public bool TopOfStiffener_m (GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral, out double y, out double z)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		// The name array and the value array are matched by position, so adding a parameter means
		// extending both in the same order.
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "theStiffener","endConn","hotSpotGeneral"}, new object[]{ theStiffener,endConn,hotSpotGeneral}); }



		y = 0.0;
		z = 0.0;
		double cf = 0.0;
		double hStiff = 0.0;
		double distZ = 0.0;
		double distY = 0.0;

		// The executed flag is set before any calculation, so it reads true even when a later step
		// throws.
		CSRHFatigue_Evaluation_Ch9Sec3_TopOfStiffener_M_Executed = true;
		try
		{
	// cf converts degrees to radians: an angle of 180 times cf gives π.
	cf = System.Math.PI / System.Convert.ToDouble(180);
	// The default height is the stiffener profile height. If reading it throws, the exception is
	// only logged and hStiff stays 0, so the result falls on the stiffener position itself.
	hStiff = theStiffener.Properties.h;
		}
		catch (System.Exception e)
		{
			_PreActionExceptionLog(e);
		}

		// Success is forced to true here, so only the true branch below ever runs in this method.
		success = true;

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				// For a web-stiffener connection whose hot-spot heights are set, the larger of the
				// forward and aft hot-spot heights replaces the profile height.
				if (hotSpotGeneral.ConnectionType == (int)GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumExternalConnection.WebStiffener
					&& endConn.h_HS_IsSet)
				{
					hStiff = System.Math.Max(endConn.h_HS_Fwd, endConn.h_HS_Aft);
				}
				
				// Example: Ang_web 90 and hStiff 300 give distZ 300 and distY close to 0. With
				// Position.Z 5000 the result is z = 5.3. The position and the height are in
				// millimetres and are divided by 1000 to give metres.
				distZ = hStiff * System.Math.Sin(theStiffener.Ang_web * cf);
				distY = hStiff * System.Math.Cos(theStiffener.Ang_web * cf);
				z = (theStiffener.Position.Z + distZ) / 1000.0;
				y = (theStiffener.Position.Y + distY) / 1000.0;
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }

			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "y","z"}, new object[]{ y,z}); }

		return success;
}
/// <summary>
/// Prepares the inputs for the external pressure calculation. The &amp;&amp; chain short-circuits,
/// so if an early step fails the later out values, such as rlsdef and HSRDesignLoads, stay null. If
/// constructing HSRCommon throws, the exception is logged and null is passed on to CommonValues_OK.
/// </summary>
private bool Convert2Struct4ExternalPressure (GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, int k, double xPosInmmPressure, out RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double dist_AP, out RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "loadCondition","loadCase","crossSection","k","xPosInmmPressure"}, new object[]{ loadCondition,loadCase,crossSection,k,xPosInmmPressure}); }



		HSRCommon = null;
		dist_AP = 0.0;
		rlsdef = null;
		HSRDesignLoads = null;
		// DES is only a starting value; Convert_LoadCaseKGV2EJenum overwrites it from loadCase and
		// k before the scenario is initialised.
		GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum CSRHLoadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.DES;

		CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4ExternalPressure_Executed = true;
		try
		{
			
			HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
		}
		catch (System.Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
		success = CommonValues_OK(HSRCommon)
		&& Convert_LoadCaseKGV2EJenum (loadCase, k, out CSRHLoadCase)
		&& Initialize_RLOAD_SCENARIO_ForFatigue (crossSection, loadCondition, CSRHLoadCase, out rlsdef)
		&& InitializeHSRDesignLoads (out HSRDesignLoads);

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				
				// Converts the longitudinal position from millimetres to metres, for example
				// 120000 to 120.0. It is assigned only on success, so dist_AP stays 0 when any
				// preparation step fails.
				dist_AP = xPosInmmPressure / 1000.0;
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "HSRCommon","dist_AP","rlsdef","HSRDesignLoads"}, new object[]{ HSRCommon,dist_AP,rlsdef,HSRDesignLoads}); }

		return success;
}


/// <summary>
/// Splits the external fatigue pressure into a wave part PW and a static part PS. Both are 0 when
/// preparation or the pressure calculation fails, or when the point is a deck position whose
/// pressure is to be zeroed.
/// </summary>
public bool PressureExternalFatigue (GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, int k, double xPos, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, out double PW, out double PS)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "shipHM","loadCondition","loadCase","crossSection","k","xPos","yl","zl","level1Pos","level2Pos"}, new object[]{ shipHM,loadCondition,loadCase,crossSection,k,xPos,yl,zl,level1Pos,level2Pos}); }



		PW = 0.0;
		PS = 0.0;
		RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
		double dist_AP = 0.0;
		RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
		RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
		double pExternalPressure = 0.0;
		double pGZd = 0.0;
		double pWgz = 0.0;
		double pWd = 0.0;

		CSRHFatigue_Evaluation_Ch9Sec3_PressureExternalFatigue_Executed = true;

		// The conversion must succeed first because its outputs are the inputs of
		// pExternalPressure_OK; when it fails the pressure calculation is not called. The call
		// always uses the fatigue assessment type with the flag false.
		success = Convert2Struct4ExternalPressure (loadCondition, loadCase, crossSection, k, xPos,
		out HSRCommon, out dist_AP, out rlsdef, out HSRDesignLoads)
		
		&& 
		
		pExternalPressure_OK (shipHM, HSRCommon, dist_AP, yl, zl, level1Pos,  level2Pos, 
		rlsdef, HSRDesignLoads,
				(RuleInterfaces.MELVENIX_RV5.AssessmentType)MAssessmentType.AssTypeFatigue,
				false, 
				out pExternalPressure, out pGZd, out pWgz, out pWd);

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				// Example: pWgz 20 and pGZd 50 give PW = max(20, -50) = 20. pWgz -60 and pGZd 40
				// give PW = -40.
				PW = System.Math.Max(pWgz, -pGZd); //Pw = max (Pwgz , -PGZd)
				PS = pGZd; //PS = PGZd
				// Both external flags are passed as true here, while the internal-pressure method
				// passes the compartment's own flags.
				if (IsPressureToBeZeroForDeck(level1Pos, level2Pos, true, true))
				{
					PW = 0;
					PS = 0;
				}

				
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			try
			{
			    PW = 0;
				PS = 0;
			}
			catch (System.Exception e)
			{
				_FalseActionExceptionLog(e);
			}
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "PW","PS"}, new object[]{ PW,PS}); }

		return success;
}
/// <summary>
/// Splits the internal fatigue pressure into four outputs. After success at most one static value
/// and one dynamic value are non-zero, and which pair is used depends on the compartment load type.
/// All four are 0 on failure or for a deck position whose pressure is to be zeroed.
/// </summary>
public bool PressureInternalFatigue (GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,  RuleInterfaces.MELVENIX_RV5.PressureData pressureData, int k, bool isCurrentTank, double xPos, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, bool adjacentCompartmentIsExternal, out double Pls, out double Pbs, out double Pld, out double Pbd)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "shipHM","loadCondition","loadCase","compLoad","compartment","crossSection","pressureData","k","isCurrentTank","xPos","yl","zl","isWaterTight","level1Pos","slope","level2Pos","adjacentCompartmentIsExternal"}, new object[]{ shipHM,loadCondition,loadCase,compLoad,compartment,crossSection,pressureData,k,isCurrentTank,xPos,yl,zl,isWaterTight,level1Pos,slope,level2Pos,adjacentCompartmentIsExternal}); }



		Pls = 0.0;
		Pbs = 0.0;
		Pld = 0.0;
		Pbd = 0.0;
		double distToContent = 0.0;
		RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
		RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
		RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
		RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions = null;
		double pInternalPressure = 0.0;
		double pBot = 0.0;
		double pTop = 0.0;

		CSRHFatigue_Evaluation_Ch9Sec3_PressureInternalFatigue_Executed = true;

		// The conversion runs first and supplies the common values, the distance, the scenario,
		// the design loads and the cross-section dimensions. A failure skips pInternalPressure_OK.
		success = Convert2Struct4InternalPressure (loadCondition, loadCase, compLoad, compartment, crossSection, k, xPos,
		out HSRCommon, out distToContent, out rlsdef, out HSRDesignLoads, out csDimensions)

		&& 
		
		pInternalPressure_OK (shipHM, compartment, compLoad, csDimensions, distToContent, yl, zl, isWaterTight, level1Pos, slope, level2Pos, 
		HSRCommon, rlsdef, HSRDesignLoads, 
				pressureData, (RuleInterfaces.MELVENIX_RV5.AssessmentType)MAssessmentType.AssTypeFatigue,
				k, isCurrentTank, 
				out pInternalPressure, out pBot, out pTop);

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				// Liquid, tank-test, cargo-location and cargo-oil loads go to Pbs and Pbd; every
				// other load type goes to Pls and Pld. Example: pTop 15 and pBot -30 give a
				// dynamic value of max(15, 30) = 30 and a static value of -30. If compLoad is
				// null, the exception is logged, the outputs stay 0 and success is still true.
				if (compLoad.LoadTypeInt == (int)GALDALOR.Nauticus.Hull.Model.MLoadType.LiquidInternal
					|| compLoad.LoadTypeInt == (int)GALDALOR.Nauticus.Hull.Model.MLoadType.TankTestInternal
				||  compLoad.LoadTypeInt == (int)GALDALOR.Nauticus.Hull.Model.MLoadType.CargoLocation
				||  compLoad.LoadTypeInt == (int)GALDALOR.Nauticus.Hull.Model.MLoadType.CargoOil)
				{
					Pbd = System.Math.Max(pTop, -pBot);
					Pld = 0;
					Pls = 0;
					Pbs = pBot;
				}
				else
				{
					Pbd = 0;
					Pld = System.Math.Max(pTop, -pBot); 
					Pls = pBot;
					Pbs = 0;
				}

				// Zeroing uses whether the compartment and its adjacent compartment are external,
				// and when it applies all four outputs are cleared.
				if (IsPressureToBeZeroForDeck(level1Pos, level2Pos, compartment.IsExternal, adjacentCompartmentIsExternal))
				{
					Pbd = 0;
					Pld = 0;
					Pls = 0;
					Pbs = 0;
				}
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			try
			{
			    Pbd = 0;
				Pld = 0;
				Pls = 0;
				Pbs = 0;
			}
			catch (System.Exception e)
			{
				_FalseActionExceptionLog(e);
			}
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "Pls","Pbs","Pld","Pbd"}, new object[]{ Pls,Pbs,Pld,Pbd}); }

		return success;
}
/// <summary>
/// Does the same preparation as the external-pressure helper and also fills a
/// CrossSectionDimensions object from the cross section. csDimensions is allocated before the
/// condition chain but is filled only when the chain succeeds.
/// </summary>
private bool Convert2Struct4InternalPressure (GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, int k, double xPosInmmPressure, out RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double dist_AP, out RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "loadCondition","loadCase","compLoad","compartment","crossSection","k","xPosInmmPressure"}, new object[]{ loadCondition,loadCase,compLoad,compartment,crossSection,k,xPosInmmPressure}); }



		HSRCommon = null;
		dist_AP = 0.0;
		rlsdef = null;
		HSRDesignLoads = null;
		csDimensions = null;
		GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum CSRHLoadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.DES;
		double hdDist = 0.0;
		double tdDist = 0.0;
		double wingyMax = 0.0;
		double wingyMin = 0.0;
		double wingzMax = 0.0;
		double wingzMin = 0.0;

		CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4InternalPressure_Executed = true;
		try
		{
			
			HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
			csDimensions = new RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions();
		}
		catch (System.Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
		success = CommonValues_OK(HSRCommon)
		&& Convert_LoadCaseKGV2EJenum (loadCase, k, out CSRHLoadCase)
		&& Initialize_RLOAD_SCENARIO_ForFatigue (crossSection, loadCondition, CSRHLoadCase, out rlsdef)
		&& InitializeHSRDesignLoads (out HSRDesignLoads);

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				// Any value that HSRCommon.C held after CommonValues_OK is replaced by zero before
				// the internal pressure calculation reads it.
				HSRCommon.C = 0.0;

				dist_AP = xPosInmmPressure / 1000.0;

				// The hopper distances are written through ref and copied without scaling, unlike
				// the inner-bottom height and breadth below, which are multiplied by 1000.
				crossSection.GetHopperData (ref hdDist, ref tdDist);

				csDimensions.ZBotHopper = hdDist;
				csDimensions.ZTopHopper = tdDist;

				// The argument order is yMax, zMax, yMin, zMin. The maximum values map to the
				// topside top and the minimum values to the topside bottom.
				crossSection.GetTopWingData (ref wingyMax, ref wingzMax, ref wingyMin, ref wingzMin);
				csDimensions.ZTopsideTop = wingzMax;
				csDimensions.ZTopsideBottom = wingzMin;
				csDimensions.YTopsideTop = wingyMax;
				csDimensions.YTopsideBottom = wingyMin;

				// The inner-bottom or hopper height is taken at y = 0 and multiplied by 1000;
				// zDeckHatch is stored as returned. If any of these calls throws, the remaining
				// fields keep their defaults while success stays true.
				csDimensions.InnerBottomHeightCL = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionInnerBottomOrHopperHeight (crossSection, 0.0) * 1000.0;
				csDimensions.zDeckHatch = crossSection.FindDeckHeightAtCL ();
				csDimensions.InnerBottomBreadth = crossSection.BreadthOfInnerBottom () * 1000.0;
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "HSRCommon","dist_AP","rlsdef","HSRDesignLoads","csDimensions"}, new object[]{ HSRCommon,dist_AP,rlsdef,HSRDesignLoads,csDimensions}); }

		return success;
}
/// <summary>
/// Chooses between the Pa and Pb stress-factor pairs by hot spot and mirroring, then scales both
/// factors by the footnote-2 factor. On failure Ka and Kb stay 0 and a diagnostic line is written
/// to the console.
/// </summary>
public bool Ka_Kb_factor (GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection, global::MEnumStiffenerGroup  stiffenerType, int connTypeID, bool isMirrored, int hotSpot, out double Ka, out double Kb)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "theEndConnection","stiffenerType","connTypeID","isMirrored","hotSpot"}, new object[]{ theEndConnection,stiffenerType,connTypeID,isMirrored,hotSpot}); }



		Ka = 0.0;
		Kb = 0.0;
		double Ka_Pa = 0.0;
		double Kb_Pa = 0.0;
		double Ka_Pb = 0.0;
		double Kb_Pb = 0.0;
		double footnote2factor = 0.0;

		CSRHFatigue_Evaluation_Ch9Sec3_Ka_Kb_FactorGeometricalStressFactors_Executed = true;
		try
		{
			
			Ka = 0.0;
			Kb = 0.0;
		}
		catch (System.Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
		// Both lookups must succeed. The first gives the factor pairs for the connection type and
		// supporting stiffener height, and the second gives the scaling factor from the distance
		// between the stiffener edge and the face end.
		success = FatigueStressConcentrationFactorsRules (connTypeID, theEndConnection.SuppStiffHeight, 
		out Ka_Pa, out Kb_Pa, out Ka_Pb, out Kb_Pb)
		&& DistStiffEdgeAttachmentFootNote2 (stiffenerType, connTypeID, theEndConnection.DistStiffEdgeAndFaceEnd, out footnote2factor);
		
		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				// Hot spot 1 uses Pa unless mirrored, and hot spot 2 uses Pb unless mirrored;
				// mirroring swaps the pair. Any other hotSpot value leaves Ka and Kb at 0, and the
				// scaling keeps them at 0. Example: hotSpot 2, mirrored, Ka_Pa 1.3 and footnote
				// factor 1.1 give Ka = 1.43.
				if(hotSpot == 1)
				{
					if (!isMirrored)
					{
						Ka = Ka_Pa;
						Kb = Kb_Pa;
					}
					else
					{
						Ka = Ka_Pb;
						Kb = Kb_Pb;
					}
				}
				else if (hotSpot == 2 )
				{
					if (!isMirrored)
					{
						Ka = Ka_Pb;
						Kb = Kb_Pb;
					}
					else
					{
						Ka = Ka_Pa;
						Kb = Kb_Pa;
					}
				}
				Ka = footnote2factor * Ka;
				Kb = footnote2factor * Kb;
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			try
			{
				// Ka and Kb appear here as 0, because they are assigned only in the success
				// branch.
				System.Console.WriteLine("FALSE Ka_factor. HS=" + hotSpot + 
				" connTypeID=" + connTypeID + 
				" isMirrored=" + isMirrored.ToString() + 
				" SuppStiffHeight=" + theEndConnection.SuppStiffHeight.ToString()+ 
				" Ka_Pa=" + Ka_Pa.ToString() + 
				" Kb_Pa=" + Kb_Pa.ToString()+ 
				" Ka_Pb=" + Ka_Pb.ToString() + 
				" Kb_Pb=" + Kb_Pb.ToString()+ 
				" Ka=" + Ka.ToString() + 
				" Kb=" + Kb.ToString());
			}
			catch (System.Exception e)
			{
				_FalseActionExceptionLog(e);
			}
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "Ka","Kb"}, new object[]{ Ka,Kb}); }

		return success;
}

/// <summary>
/// Records no trace and sets no executed flag; it only combines the two alternative sub-rules into
/// one factor.
/// </summary>
public bool DistStiffEdgeAttachmentFootNote2 (global::MEnumStiffenerGroup stiffenerType, int connTypeID, double DistStiffEdgeAndFaceEnd, out double footnote2factor)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;




		// Sub2 is tried only when Sub1 fails, or always under exhaustive evaluation. When both
		// run, the factor stays with Sub1 if it succeeded, and the result is true if either succeeded.
		success = DistStiffEdgeAttachmentFootNote2_Sub1 (stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd, out footnote2factor);
		if (!success || exhaustiveEvaluation)
		{
			if (DistStiffEdgeAttachmentFootNote2_Sub2(stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd, out var footnote2factor2) && !success) { footnote2factor = footnote2factor2; success = true; }
		}

		return success;
}

/// <summary>
/// Computes the hot-spot stress from the relative deflections at the forward and aft ends. Two
/// terms, one driven by Delta_Fwd and one by Delta_Aft, are summed and multiplied by Kb.
/// </summary>
public bool StressDueToRelDef_FEMethod_AftOfTBHD (double I_Aft_n50, double I_Fwd_n50, double Z_Aft_n50, double x_eAft, double l_aft, double l_fwd, double E, double Kb, double Delta_Fwd, double Delta_Aft, out double sigma_dD_ikj)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "I_Aft_n50","I_Fwd_n50","Z_Aft_n50","x_eAft","l_aft","l_fwd","E","Kb","Delta_Fwd","Delta_Aft"}, new object[]{ I_Aft_n50,I_Fwd_n50,Z_Aft_n50,x_eAft,l_aft,l_fwd,E,Kb,Delta_Fwd,Delta_Aft}); }



		sigma_dD_ikj = 0.0;
		double sigma_dD_ikj_LinMembr = 0.0;
		double sigma_dD_ikj_QuadTerm = 0.0;

		CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodAftOfTBHD4_2_6_Executed = true;
		try
		{
			
			sigma_dD_ikj_LinMembr = 0.0;
			sigma_dD_ikj_QuadTerm = 0.0;
		}
		catch (System.Exception e)
		{
			_PreActionExceptionLog(e);
		}

		// Guards the divisors l_fwd, l_aft and Z_Aft_n50. If any of them is 0, the result stays 0
		// and false is returned.
		success = l_aft != 0 && l_fwd != 0 && Z_Aft_n50 != 0;

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				// The factor (1 - 1.15|x_eAft|/l_aft) reduces the term with distance from the end,
				// and the sign of x_eAft is ignored. Example: x_eAft 200 and l_aft 2000 give 1 -
				// 0.115 = 0.885. Both terms are scaled by 0.00001.
				sigma_dD_ikj_LinMembr = 3.9 * Delta_Fwd * E * I_Aft_n50 * I_Fwd_n50
				/ (Z_Aft_n50 * l_fwd * (l_aft * I_Fwd_n50 + l_fwd * I_Aft_n50))
				* (1.0 - 1.15 * System.Math.Abs(x_eAft) / l_aft)
				* 0.00001;

				// Has the same form as the first term but uses Delta_Aft and l_aft. From it is
				// subtracted 0.9·Delta_Aft·E·I_Aft·|x_eAft| / (Z_Aft·l_aft³), which grows with
				// distance from the end.
				sigma_dD_ikj_QuadTerm = (3.9 * Delta_Aft * E * I_Aft_n50 * I_Fwd_n50
				/ (Z_Aft_n50 * l_aft * (l_aft * I_Fwd_n50 + l_fwd * I_Aft_n50)) * (1.0 - 1.15 * System.Math.Abs(x_eAft) / l_aft)
				- 0.9 * Delta_Aft * E * I_Aft_n50 * System.Math.Abs(x_eAft) / (Z_Aft_n50 * System.Math.Pow(l_aft, 3.0))) * 0.00001;

				sigma_dD_ikj = Kb * (sigma_dD_ikj_LinMembr + sigma_dD_ikj_QuadTerm);
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "sigma_dD_ikj"}, new object[]{ sigma_dD_ikj}); }

		return success;
}




/// <summary>
/// Builds a label such as "HSM-1" or "BSR-2P" from the fatigue load case and k. The S or P suffix
/// follows the enum member's side.
/// </summary>
public bool Convert_EnumCSRHFatLoadCases_ToString (GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, int k, out string loadCaseString)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "loadCase","k"}, new object[]{ loadCase,k}); }



		loadCaseString = null;

		CSRHFatigue_Evaluation_Ch9Sec3_Convert_EnumCSRHFatLoadCases_ToString_Executed = true;

		// Only k values of 1 and 2 succeed; k = 3, for example, gives "Unknown k" and false. An
		// unlisted load case with a valid k gives "Error" while success stays true.
		success = k == 1
		|| k == 2;

		if (success)
		{
			if (traceenabled) { _TrueLog(); }
			try
			{
				
if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.HSM)
				loadCaseString = "HSM-" + k.ToString();
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.FSM)
				loadCaseString = "FSM-" + k.ToString();
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BSR_S)
				loadCaseString = "BSR-" + k.ToString() + "S";
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BSR_P)
				loadCaseString = "BSR-" + k.ToString() + "P";
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BSP_S)
				loadCaseString = "BSP-" + k.ToString() + "S";
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BSP_P)
				loadCaseString = "BSP-" + k.ToString() + "P";
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.OST_S)
				loadCaseString = "OST-" + k.ToString() + "S";
				else if(loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.OST_P)
				loadCaseString = "OST-" + k.ToString() + "P";
				else loadCaseString = "Error";
			}
			catch (System.Exception e)
			{
				_TrueActionExceptionLog(e);
			}
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			try
			{
				loadCaseString = "Unknown k";
			}
			catch (System.Exception e)
			{
				_FalseActionExceptionLog(e);
			}
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "loadCaseString"}, new object[]{ loadCaseString}); }

		return success;
}

/// <summary>
/// Reuses the external-pressure preparation and then hW_OK to obtain the water head at the
/// waterline; the H3 output is discarded. If the preparation fails, hW_OK is not called and hW
/// stays 0; otherwise hW is whatever hW_OK assigned, even when it returns false.
/// </summary>
public bool WaterheadEqToPressureAtWaterline (GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, int k, double xPos, double yl, out double hW)
{
		bool success = false;
		bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
		bool traceenabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace; if (traceenabled) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{ "shipHM","loadCondition","loadCase","crossSection","k","xPos","yl"}, new object[]{ shipHM,loadCondition,loadCase,crossSection,k,xPos,yl}); }



		hW = 0.0;
		RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
		double dist_AP = 0.0;
		RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
		RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
		double H3 = 0.0;

		CSRHFatigue_Evaluation_Ch9Sec3_WaterheadEqToPressureAtWaterline_Executed = true;

		success = Convert2Struct4ExternalPressure (loadCondition, loadCase, crossSection, k, xPos,
		out HSRCommon, out dist_AP, out rlsdef, out HSRDesignLoads)
		
		&& 
		
		hW_OK (shipHM, HSRCommon, dist_AP, yl, rlsdef, HSRDesignLoads, (RuleInterfaces.MELVENIX_RV5.AssessmentType)MAssessmentType.AssTypeFatigue, out hW, out H3);
		
		if (success)
		{
			if (traceenabled) { _TrueLog(); }
		}
		else if(!success)
		{
			if (traceenabled) { _FalseLog(); }
			
			success = false;
		}

		
		if (traceenabled) { rts.ExitPredicate(new string[]{ "hW"}, new object[]{ hW}); }

		return success;
}


	}
}
