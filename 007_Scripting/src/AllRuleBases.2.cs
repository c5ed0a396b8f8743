/*
 * Computes hull plating requirements as recorded rule predicates. These cover the ka and kr panel
 * coefficients, plate thickness with and without slamming pressure, minimum-thickness coefficients
 * for a classified plate location, and allowable stress from a table with longitudinal and
 * vertical interpolation. Every method follows one pattern: outputs start at 0, a recording
 * session in rts gets EnterPredicate, a per-rule Executed flag is set, and RC is either true or a
 * short-circuit conjunction of sub-predicates. The action then runs in a try whose exceptions are
 * logged rather than rethrown, and ExitPredicate records the outputs before RC is returned. Stress
 * requests flow from AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131 through
 * AllowableStresses_fromTableWithInterpolation into one or more AllowableStresses_fromTable calls,
 * each querying Get_Stress_sigmaTable.
 */
using System;
using Allegro.Core;
using Allegro.TaskExecution;
using System.Linq;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleMetadata.EntitySets;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.DomainModels.Vessel.Equipment;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Provider;
using RuleInterfaces.HSLC;
using GALDALOR.ShipRules.RuleInterfaces.Tasks;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Extensions;
using RuleServiceLibrary;
using RuleServiceLibrary.Data.IACS.UR_S11;
using RuleServiceLibrary.Utils.Ship;
using RuleServiceLibrary.Extensions;

using System.Runtime.Serialization.Json;


using GALDALOR.Brix.Units;


using GALDALOR.BRIX.Rules.ConditionCoverage;
using GALDALOR.BRIX.Rules.Runtime;

# pragma warning disable
namespace Scripting
{
    public partial class AllRuleBases
    {
		/// <summary>
		/// Returns the aspect-ratio coefficient ka = (1.1 - 0.25*s/l)^2 clamped to [0.72, 1]; the
		/// 0.001 factors on s and l cancel, so only their ratio matters. Example: s = 600, l = 1200
		/// gives 1.1 - 0.125 = 0.975, squared 0.9506, inside the range; s/l = 2 gives 0.36, raised
		/// to 0.72; s = 0 gives 1.21, lowered to 1.
		/// </summary>
		public bool ka_Pt3_Ch2_Sc5_222ka_OK(double s, double l, out double ka)
        {
//--- setup
            bool RC = false;
			ka = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			// Entry, outcome and exit logging all key on this one flag, so with no rts, or with
			// any other service level, the method only computes.
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "l", }, s, l );
			}
		double temp = 0;
		// The Executed flag is set before any computation, so it marks that the rule was reached
		// even when the formula throws.
		HSLC_Pt3_Ch2_Sc5_Plating_Ka_Pt3_Ch2_Sc5_222Ka_OK_Executed = true;
			try 
			{
			// If this throws, the exception is logged and temp stays 0, which the clamp below
			// turns into ka = 0.72. A zero l with nonzero s makes the ratio infinite; the square
			// is then infinite and clamps to 1.
			temp = Math.Pow(1.1-0.25*(s*0.001)/(l*0.001), 2);
			}
			catch (Exception ArgEx) 
			{
					_PreActionExceptionLog(ArgEx);
			}
			// RC is set unconditionally, so the predicate reports success whatever temp holds.
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//--- ka = (1.1 - 0.25*s/l)^2, subject to 0.72 <= ka <= 1.0
	ka = Math.Min(Math.Max(temp, 0.72), 1);
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				// ExitPredicate runs after the action, so the recording shows the clamped ka, or 0
				// if the action threw.
				rts.ExitPredicate(new string[] { "ka" }, ka );
			}
			return RC;
        }

		/// <summary>
		/// Plate thickness t = 15.8*s*sqrt(p/sigma), with s used unscaled. Example: s = 0.5, p =
		/// 20, sigma = 160 gives 15.8*0.5*0.35355 = 2.79. A negative p or sigma makes Math.Pow
		/// return NaN rather than throw, so RC is still true.
		/// </summary>
		public bool t_Pt3_Ch2_Sc5_221_OK(double s, double p, double sigma, out double t)
        {
//--- setup
            bool RC = false;
			t = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "p", "sigma", }, s, p, sigma );
			}
			HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221_OK_Executed = true;
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//--- t = 15.8*s*sqrt(p/sigma)
	t = 15.8*s*Math.Pow(p, 0.5)/Math.Pow(sigma, 0.5);
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "t" }, t );
			}
			return RC;
        }

		/// <summary>
		/// Curvature coefficient kr = 1 - 0.5*s/r for a positive r; the 0.001 factors cancel.
		/// Example: s = 600, r = 3000 gives 1 - 0.5*0.2 = 0.9.
		/// </summary>
		public bool kr_Pt3_Ch2_Sc5_222kr_OK(double s, double r, out double kr)
        {
//--- setup
            bool RC = false;
			kr = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "r", }, s, r );
			}
			HSLC_Pt3_Ch2_Sc5_Plating_Kr_Pt3_Ch2_Sc5_222Kr_OK_Executed = true;
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//--- kr = 1 - 0.5*s/r for r > 0, otherwise 1
if(r > 0)
{
	kr = 1 - 0.5*(s*0.001)/(0.001*r);
}
else
{
	// Any r that is zero or negative takes this branch, so no division by zero occurs and kr is 1.
	kr = 1;
}
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "kr" }, kr );
			}
			return RC;
        }

		/// <summary>
		/// Thickness with both corrections: ka from s and l, kr from s and r, then t =
		/// 15.8*ka*kr*(s*0.001)*sqrt(P/sigma). Example: s = 600, l = 1200, r = 3000, P = 20, sigma
		/// = 160 gives ka = 0.9506, kr = 0.9 and t = 15.8*0.9506*0.9*0.6*0.35355, about 2.87.
		/// </summary>
		public bool t_Pt3_Ch2_Sc5_222_OK(double s, double l, double r, double P, double sigma, out double t, out double ka, out double kr)
        {
//--- setup
            bool RC = false;
			t = 0;
			ka = 0;
			kr = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "l", "r", "P", "sigma", }, s, l, r, P, sigma );
			}
			HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222_OK_Executed = true;
			// The && short-circuits, so a false from the ka predicate would skip kr and leave it
			// at 0. Each nested predicate records its own enter and exit inside this one's, so the
			// trace is nested.
			RC = ka_Pt3_Ch2_Sc5_222ka_OK(s, l, out ka) && kr_Pt3_Ch2_Sc5_222kr_OK(s, r, out kr);
			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//---     t = 15.8*ka_Pt3_Ch2_Sc5_222ka_OK*kr_Pt3_Ch2_Sc5_222kr_OK*s*sqrt(P/sigma)  ( s is in [m] )
	t = 15.8*ka*kr*s*0.001*Math.Pow(P,0.5) / (Math.Sqrt(sigma));
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				// All three outputs are recorded, so the trace shows the ka and kr that went into
				// t.
				rts.ExitPredicate(new string[] { "t", "ka", "kr" }, t, ka, kr );
			}
			return RC;
        }

		/// <summary>
		/// Slamming-pressure variant of the plain thickness rule, with s scaled: t =
		/// 15.8*(s*0.001)*sqrt(Psl/sigma). Example: s = 600, Psl = 40, sigma = 160 gives
		/// 15.8*0.6*0.5 = 4.74.
		/// </summary>
		public bool t_Pt3_Ch2_Sc5_221slamming_OK(double s, double Psl, double sigma, out double t)
        {
//--- setup
            bool RC = false;
			t = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "Psl", "sigma", }, s, Psl, sigma );
			}
			HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221Slamming_OK_Executed = true;
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//---     t = 15.8*s*sqrt(Psl/sigma)
	t = 15.8*s*0.001*Math.Pow(Psl, 0.5)/Math.Pow(sigma, 0.5);
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "t" }, t );
			}
			return RC;
        }

		/// <summary>
		/// Slamming variant with both coefficients: t = 15.8*ka*kr*(s*0.001)*sqrt(Psl/sigma), with
		/// ka and kr also returned so the caller and the trace see them.
		/// </summary>
		public bool t_Pt3_Ch2_Sc5_222slamming_OK(double s, double l, double Psl, double sigma, out double t, out double ka, out double kr)
        {
//--- setup
            bool RC = false;
			t = 0;
			ka = 0;
			kr = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "l", "Psl", "sigma", }, s, l, Psl, sigma );
			}
			HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222Slamming_OK_Executed = true;
			RC = ka_Pt3_Ch2_Sc5_222ka_OK(s, l, out ka) && kr_Pt3_Ch2_Sc5_222kr_OK(s, l, out kr);
			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//---     t = 15.8*ka_Pt3_Ch2_Sc5_222ka_OK*kr_Pt3_Ch2_Sc5_222kr_OK*s*sqrt(Psl/sigma)    ( s is in [m] )
	t = 15.8*ka*kr* s*0.001*Math.Pow(Psl, 0.5)/Math.Pow(sigma, 0.5);
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "t", "ka", "kr" }, t, ka, kr );
			}
			return RC;
        }

		/// <summary>
		/// Classifies the plate with PlateLocation_mint_OK and looks up t_0 and k for that location
		/// in Get_MinThickness_tTable; there is no action block, so the outputs come only from the
		/// table lookup.
		/// </summary>
		public bool MinimumThicknessCoefficientsForPlating(PrPlate prPlate , double z , int tierNumber , out double t_0 , out double k)
        {
//--- setup
            bool RC = false;
			t_0 = 0;
			k = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"prPlate", "z", "tierNumber", }, prPlate, z, tierNumber );
			}
			EnumPlateLocation plateLocation = default(EnumPlateLocation);
			HSLC_Pt3_Ch2_Sc5_Plating_MinimumThicknessCoefficientsForPlatingt_Pt3_Ch2_Sc5_211_OK_Executed = true;
			// If classification returns false, the table is not consulted and t_0 and k stay 0; a
			// false from either call takes the false branch.
			RC = PlateLocation_mint_OK(prPlate, z, tierNumber, out plateLocation) && Get_MinThickness_tTable(plateLocation,out t_0,out k);
			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "t_0", "k" }, t_0, k );
			}
			return RC;
        }

		/// <summary>
		/// Builds the allowable stress for one longitudinal position xR. It scales limits by the
		/// material factor f1, sets flags for midship, ZA/ZR ratio and height band, and takes a
		/// base value from Get_Stress_sigmaTable. It then applies fallbacks and, at midship without
		/// slamming, linear ramps over height that replace the table value. neutralaxisHeight and D
		/// are multiplied by 1000 wherever they meet ZPos, bottomHeight or maindeckHeight.
		/// </summary>
		public bool AllowableStresses_fromTable(Ship shipHM , EnumPlateLocation location , double f1 , bool isPlate , bool SeaPressure , bool Slamming , bool LongitudinalStiffening , double bottomHeight , double neutralaxisHeight , double maindeckHeight , double ZA , double ZR , double xR , double ZPos , out double sigma)
        {
//--- setup
            bool RC = false;
			sigma = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "location", "f1", "isPlate", "SeaPressure", "Slamming", "LongitudinalStiffening", "bottomHeight", "neutralaxisHeight", "maindeckHeight", "ZA", "ZR", "xR", "ZPos", }, shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos );
			}
			double L = 0;
			double D = 0;
			double A1_120 = 0;
			double A2_180 = 0;
			double sigma1 = 0;
			double sigma2 = 0;
			double exP1_160 = 0;
			double exB1_95 = 0;
			double exP2_160 = 0;
			double exB2_160 = 0;
			double b1_120 = 0;
			double b2_140 = 0;
			double b3_120 = 0;
			double Cs = 0;
			double Cl = 0;
			double W0 = 0;
			double db2 = 0;
			double db3 = 0;
			
			bool zwCheck = false;
			bool WTattanksideshell = false;
			bool SideShellAtWT = false;
			bool xMiddle = false;
			bool IsStrengthMember = false;
			bool xLim_ZA_360 = false;
			double z0_100 = 0;
			
			HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_FromTable_Executed = true;
			try
			{
				// An exception here is logged and leaves L, D and every limit below at 0 for the
				// rest of the method.
				L = shipHM.MainDimensions.L;
				D = shipHM.MainDimensions.D;
				
//--- Define all the stress limits
A1_120 = 120*f1;
// Each limit is a base stress times f1; for f1 = 1 the side-plate ramp runs from 120 at bottom and
// deck to 180 at the neutral axis.
A2_180 = 180*f1;
sigma1 = 95*f1;
sigma2 = 160*f1;
exP1_160 = 160*f1;
exP2_160 = 160*f1;
exB1_95 = 95*f1;
exB2_160 = 160*f1;
b1_120 = 120*f1;
b2_140 = 140*f1;
b3_120 = 120*f1;
// Half-width of the bands around the neutral axis, bottom and main deck tested below.
z0_100 = 100;
// Scaling by 1000 puts the neutral axis in the same units as ZPos; W0 is the reference height for
// every vertical test below.
W0 = neutralaxisHeight*1000;
//--- stop
			}
			catch (Exception ArgEx)
			{
				_PreActionExceptionLog(ArgEx);
			}
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				// xMiddle starts false and becomes true only for 0.3 <= xR/L <= 0.7; positions
				// between 0.1 and 0.3 or between 0.7 and 0.9 match neither test and stay false,
				// e.g. xR/L = 0.2.
				try 
				{
//--- Define longitudinal location
if(xR / L <= 0.1 || xR / L >= 0.9) xMiddle = false;
else if(xR / L <= 0.7 && xR / L >= 0.3) xMiddle = true; 
//--- Define ZA/ZR ratio limits for interpolation
Cs = 1;
// Cs and Cl are the ZA/ZR ratios between which stiffener stress is interpolated: ratio 1 gives
// 95*f1 and ratio 2 gives 160*f1.
Cl = 2;
//--- Define ZA and ZR criteria
xLim_ZA_360 = false;
IsStrengthMember = false;

// With both moduli above 0.001, a ratio strictly between 0.9 and 1.1 sets xLim_ZA_360, a ratio of
// 2 or more marks a strength member, and anything else sets neither and leads to ratio
// interpolation. Example: ZA = 3, ZR = 2 gives 1.5, neither flag.
if(ZA > 0.001 && ZR > 0.001)
{
	if(ZA / ZR > 0.9 && ZA / ZR < 1.1)
	{
		xLim_ZA_360 = true;
	}
	else if(ZA / ZR >= 2.0)
	{
		IsStrengthMember = true;
	}
}
else if(ZA > 0.001 && ZR < 0.001)
{
	// A positive ZA with ZR below 0.001 also counts as a strength member; ZR of exactly 0.001
	// matches no branch.
	IsStrengthMember = true;
}
//--- Define vertical zones: at neutral axis, at bottom or main deck, and within 0.25D of neutral axis
zwCheck = false;
WTattanksideshell = false;
SideShellAtWT = false;

// Bands are tested in order and the first match wins: within 100 of W0, else within 100 of bottom
// or main deck, else within 0.25*D*1000 of W0. Example: W0 = 2000, D = 5, bottom 0, deck 5000,
// ZPos = 3000 is 1000 from W0, under 1250, so only SideShellAtWT is set.
if(Math.Abs(ZPos - W0) < z0_100)
{
	zwCheck = true;
}
else if(Math.Abs(ZPos - bottomHeight) < z0_100 || Math.Abs(ZPos - maindeckHeight) < z0_100)
{
	WTattanksideshell = true;
}
else if(Math.Abs(ZPos - W0) <= 0.25 * D * 1000)
{
	SideShellAtWT = true;
}
//--- Get stress sigmaTable
Get_Stress_sigmaTable(isPlate, xMiddle, location, f1, SeaPressure, Slamming, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, zwCheck, WTattanksideshell, SideShellAtWT, out sigma);
//--- If no stress is found outside midship, use the value at the neutral axis.
if(!xMiddle && sigma < 0.00001 && !zwCheck && !WTattanksideshell)
{
	// Outside midship, a near-zero table value away from the neutral-axis and bottom/deck bands is
	// replaced by a lookup with the neutral-axis flag forced true and the other two band flags
	// false.
	Get_Stress_sigmaTable(isPlate, xMiddle, location, f1, SeaPressure, Slamming, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, true, false, false, out sigma);
}
//--- If it is side shell, get the stresses below and above for vertical interpolation.
if(!isPlate && location == EnumPlateLocation.Singledeckside && !zwCheck && !WTattanksideshell && !SideShellAtWT)
{
	// Side-shell stiffeners outside all three bands get two reference stresses, both looked up
	// without slamming. sigma2 comes from the side table at the 0.25D band, and sigma1 from the
	// bottom table below W0 or the doubledeck54 table above it. They are the end points of the
	// vertical ramp further down.
	if(ZPos < W0)
	{
		Get_Stress_sigmaTable(isPlate, xMiddle, location, f1, SeaPressure, false, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, zwCheck, WTattanksideshell, true, out sigma2);
        Get_Stress_sigmaTable(isPlate, xMiddle, EnumPlateLocation.bottom, f1, SeaPressure, false, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, zwCheck,WTattanksideshell, SideShellAtWT, out sigma1);
		// Unless the member is a strength member or in the 0.9 to 1.1 ratio band, sigma1 is
		// replaced by the ZA/ZR interpolation; with f1 = 1 and ZA/ZR = 1.5, sigma1 = 95 + 0.5*65 =
		// 127.5.
		if(!IsStrengthMember && !xLim_ZA_360)
		{
			//Interpolation of sigma1
			sigma1 = exB1_95+(ZA / ZR - Cs)*(exP2_160 - exB1_95)/ (Cl - Cs);
			// ZA and ZR both 0 make the ratio NaN, so this check after the formula sets sigma1 to
			// 160*f1 instead.
			if(ZA == 0 && ZR == 0)
			{
				sigma1 = exP2_160;
			}
		}			
	}
	else
	{
		Get_Stress_sigmaTable(isPlate, xMiddle, location, f1, SeaPressure, false, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, zwCheck, WTattanksideshell, true, out sigma2);
		Get_Stress_sigmaTable(isPlate, xMiddle, EnumPlateLocation.doubledeck54, f1, SeaPressure, false, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, zwCheck, WTattanksideshell, SideShellAtWT, out sigma1);
		if(!IsStrengthMember && !xLim_ZA_360)
		{
			//Interpolation of sigma1
			sigma1 = exB1_95+(ZA / ZR - Cs)*(exP2_160 - exB1_95)/ (Cl - Cs);
			if(ZA == 0 && ZR == 0)
			{
				sigma1 = exP2_160;
			}
		}	
	}
}
//--- If no stress is found, use the value at the neutral axis
if(!isPlate && location == EnumPlateLocation.tripleside && sigma < 0.001)
{
	// Triple-side stiffeners with a table value below 0.001 fall back to the neutral-axis row;
	// unlike the earlier fallback this applies at any longitudinal position and keeps the other
	// band flags.
	Get_Stress_sigmaTable(isPlate, xMiddle, location, f1, SeaPressure, Slamming, xLim_ZA_360, IsStrengthMember, LongitudinalStiffening, true, WTattanksideshell, SideShellAtWT, out sigma);
}
//- Basic requirements for plates and longitudinal stiffening
if(!Slamming & xMiddle)
{
    // The overrides from here on apply only without slamming and with xMiddle true; elsewhere the
    // table value, after the fallbacks above, is the result.
    if (location == EnumPlateLocation.Singledeckside)
	{
		if (isPlate)
		{
			if (LongitudinalStiffening)
			{
				if (!zwCheck && !WTattanksideshell)
				{
					if (ZPos > W0)
					{
						// Longitudinally stiffened side plate above W0 falls linearly from 180*f1
						// at W0 to 120*f1 at the main deck, with ZPos capped at deck height.
						// Example: f1 = 1, W0 = 2000, deck 5000, ZPos = 3500 gives 180 -
						// 1500*60/3000 = 150.
						sigma = A2_180 - (Math.Min(ZPos, maindeckHeight) - W0) * ((A2_180 - A1_120) / Math.Abs(maindeckHeight - W0));
					}
					else
					{
						// Below W0 it rises from 120*f1 at bottomHeight to 180*f1 at W0, with ZPos
						// floored at 0. Example: bottom 0, W0 = 2000, ZPos = 1000 gives 120 +
						// 1000*60/2000 = 150.
						sigma = A1_120 + (Math.Max(0.0, ZPos) - bottomHeight) * ((A2_180 - A1_120) / Math.Abs(W0 - bottomHeight));
					}
				}
			}
			else
			{
				if (!zwCheck && !WTattanksideshell)
				{
					if (ZPos > W0)
					{
						// Transversely stiffened side plate uses the same ramps but with 160*f1 at
						// the neutral axis instead of 180*f1.
						sigma = exP1_160 - (Math.Min(ZPos, maindeckHeight) - W0) * ((exP1_160 - A1_120) / Math.Abs(maindeckHeight - W0));
					}
					else
					{
						sigma = A1_120 + (Math.Max(0.0, ZPos) - bottomHeight) * ((exP1_160 - A1_120) / Math.Abs(W0 - bottomHeight));
					}
				}
			}
		}
		else
		{
			if (LongitudinalStiffening)
			{
				// Inside any of the three bands the table value is kept; outside them the stress
				// runs between the two reference values found above.
				if (!zwCheck && !WTattanksideshell && !SideShellAtWT)
				{
					if (ZPos > W0)
					{
						// Above W0 the ramp equals sigma2 at the upper band edge, or at the deck
						// if that is lower, and reaches sigma1 at the deck. Example: W0 = 2000, D
						// = 5, deck 5000 gives db2 = 3250, db3 = 5000, and ZPos = 4125 gives the
						// mean of sigma1 and sigma2.
						db2 = Math.Min(maindeckHeight,W0 + 0.25 * D * 1000);
						db3 = maindeckHeight;
						sigma = sigma2 - (Math.Min(ZPos, db3) - db2 )* ( (sigma2 - sigma1) / Math.Abs(db3 - db2));
					}
					else
					{
						// Below W0 the ramp runs from sigma1 at bottomHeight to sigma2 at the
						// lower band edge W0 - 0.25*D*1000, floored at the bottom.
						db2 = bottomHeight;
						db3 = Math.Max(bottomHeight, W0 - 0.25 * D * 1000);
						sigma = sigma1 + (Math.Max(bottomHeight, ZPos) - db2)*((sigma2-sigma1)/Math.Abs(db3 - db2));
					}
				}
			}
			else
			{
				// Transversely stiffened side stiffeners take a flat 160*f1.
				sigma = 160*f1;
			}
		}
	}
    if (location == EnumPlateLocation.doubledeck54 || location == EnumPlateLocation.bottom || location == EnumPlateLocation.wingbunkers_d__b_singleside_side)
	{
		// For these locations only stiffeners are overridden and plates keep the table value;
		// longitudinals use the same ZA/ZR interpolation as the side-shell reference stress, with
		// 160*f1 when both moduli are 0.
		if (!isPlate & LongitudinalStiffening) 
		{
			if (!IsStrengthMember &&  !xLim_ZA_360)
			{
				sigma = exB1_95 + (ZA / ZR - Cs)*(exP2_160 - exB1_95)/ (Cl - Cs);
				if (ZA == 0 && ZR == 0)
				{
					sigma = exP2_160;
				}
			}
		}
		else if(!isPlate && !LongitudinalStiffening)
		{
			// Transverse stiffeners here take a flat 160*f1.
			sigma = 160*f1;
		}
		

	}
	if (location == EnumPlateLocation.tripleside)
	{
		if (isPlate)
		{
			if (LongitudinalStiffening)
			{
				if (!zwCheck && !WTattanksideshell)
				{
					// Longitudinally stiffened triple-side plates ramp from 160*f1 at the neutral
					// axis to 120*f1 at the main deck and at the bottom.
					if (ZPos > W0)
					{
						sigma = exB2_160 - (Math.Min(ZPos, maindeckHeight) - W0) * ((exB2_160 - b1_120) / Math.Abs(maindeckHeight - W0));
					}
					else
					{
						sigma = b1_120 + (Math.Max(0.0, ZPos) - bottomHeight) * ((exB2_160 - b1_120) / Math.Abs(W0 - bottomHeight));
					}
				}
			}
			else
			{
				if (!zwCheck && !WTattanksideshell)
				{
					if (ZPos > W0)
					{
						// Transversely stiffened triple-side plates ramp from 140*f1 at W0 to
						// 120*f1 at deck and bottom. ZPos exactly at W0 matches neither branch,
						// but that point lies in the neutral-axis band and is already excluded
						// above.
						sigma = b2_140 - (Math.Min(ZPos, maindeckHeight) - W0) * ((b2_140 - b3_120) / Math.Abs(maindeckHeight - W0));
					}
					else if(ZPos < W0)
					{
						sigma = b3_120 + (Math.Max(0.0, ZPos) - bottomHeight) * ((b2_140 - b3_120) / Math.Abs(W0 - bottomHeight));
					}
				}
			}
		}
		else
		{
			if (LongitudinalStiffening)
			{
				// Triple-side stiffeners take fixed values: 150*f1 when longitudinal, 160*f1 when
				// transverse.
				sigma = 150*f1;
			}
			else
			{
				sigma = 160*f1;
			}
		}
	}
}
				}
				catch ( Exception exp ) 
				{
					// An exception in the action is logged and RC stays true, so sigma keeps
					// whatever value it held when the exception occurred.
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "sigma" }, sigma );
			}
			return RC;
        }

		/// <summary>
		/// Entry point for an allowable stress at a plate: classify the plate location, derive f1
		/// from the yield stress, then run the longitudinally interpolated table rule. Any false
		/// stops the chain and leaves sigma at 0.
		/// </summary>
		public bool AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131(Ship shipHM , PrPlate prPlate , bool isPlate , bool SeaPressure , bool Slamming , bool LongitudinalStiffening , double bottomHeight , double neutralaxisHeight , double maindeckHeight , double xR , double Yield , double ZA , double ZR , double ZPos , out double sigma)
        {
//--- setup
            bool RC = false;
			sigma = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "prPlate", "isPlate", "SeaPressure", "Slamming", "LongitudinalStiffening", "bottomHeight", "neutralaxisHeight", "maindeckHeight", "xR", "Yield", "ZA", "ZR", "ZPos", }, shipHM, prPlate, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, xR, Yield, ZA, ZR, ZPos );
			}
			double f1 = 0;
			string solution = null;
			EnumPlateLocation plateLocation = default(EnumPlateLocation);

			HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Plate_At_Location_Pt3_Ch2_Sc5_131_Executed = true;
			RC = PlateLocation_sigma_OK(shipHM, prPlate, out plateLocation) && Get_f1(Yield, out f1, out solution) && AllowableStresses_fromTableWithInterpolation(shipHM, plateLocation, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos, out sigma);
			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//--- For patrol vessels, sigma is multiplied by 1.1.
if(shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
{
	// Patrol-vessel rule sets raise the final stress by 10%, e.g. 150 becomes 165, after all
	// interpolation.
	sigma = 1.1*sigma;
} 
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "sigma" }, sigma );
			}
			return RC;
        }

		/// <summary>
		/// Resolves how stress varies along the ship: in the midship zone and at the ends it makes
		/// one table call at xR, and in the two transition zones it blends a midship value with an
		/// end value.
		/// </summary>
		public bool AllowableStresses_fromTableWithInterpolation(Ship shipHM , EnumPlateLocation location , double f1 , bool isPlate , bool SeaPressure , bool Slamming , bool LongitudinalStiffening , double bottomHeight , double neutralaxisHeight , double maindeckHeight , double ZA , double ZR , double xR , double ZPos , out double sigma)
        {
//--- setup
            bool RC = false;
			sigma = 0;
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "location", "f1", "isPlate", "SeaPressure", "Slamming", "LongitudinalStiffening", "bottomHeight", "neutralaxisHeight", "maindeckHeight", "ZA", "ZR", "xR", "ZPos", }, shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos );
			}
			double L = 0;
			double sigma2 = 0;
			double sigma3 = 0;
			HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_FromTableWithInterpolation_Executed = true;
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//--- compare stress-midship(ms) and stress fore/aft (fa)
//   ms:     xR /L > 0.3 and xR / L < 0.7 
//   fa:     0.9 > xR / L > 0.7 or xR / L < 0.3
L = shipHM.MainDimensions.L;
// && binds tighter than ||, so this reads (0.3 <= xR/L <= 0.7) or (xR/L <= 0.1 or xR/L >= 0.9),
// with all boundaries inclusive.
if(xR / L <= 0.7 && xR / L >= 0.3 || (xR / L <= 0.1 || xR / L >= 0.9))
{
	AllowableStresses_fromTable(shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos, out sigma);
}
//--- calculate two seperate stresses, first meet midship, second fore/aft
else
{
	// sigma2 is the midship value, obtained by evaluating at 0.5L, where the table rule sets
	// xMiddle.
	AllowableStresses_fromTable(shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, 0.5 * L, ZPos, out sigma2);
	//-----xR / L interpolation between 0.1L - 0.3L
	if(xR / L < 0.5)
	{
		AllowableStresses_fromTable(shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, 0.1 * L, ZPos, out sigma3);
		// Between 0.1L and 0.3L the stress goes linearly from the 0.1L end value to the midship
		// value. Example: xR/L = 0.2, sigma3 = 100, sigma2 = 150 gives 100 + 0.5*50 = 125.
		sigma = sigma3 + (xR / L - 0.1) / (0.3 - 0.1) * (sigma2 - sigma3);
	}
	else//--- xR / L interpolation between 0.7L - 0.9L
	{
		AllowableStresses_fromTable(shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, 0.9 * L, ZPos, out sigma3);
		// Between 0.7L and 0.9L it goes from the midship value at 0.7L to the 0.9L end value; xR/L
		// = 0.8 gives the mean of the two.
		sigma = sigma2 + (xR / L - 0.7) / (0.9 - 0.7) * (sigma3 - sigma2);
	}
	
}
//--- stop
				}
				catch ( Exception exp ) 
				{
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "sigma" }, sigma );
			}
			return RC;
        }

		/// <summary>
		/// Maps the plate's structural flags to one EnumPlateLocation for the minimum-thickness
		/// table. Branches are tested in order and the first true one wins, so a plate flagged both
		/// keel and bottom is classified as Keel.
		/// </summary>
		public bool PlateLocation_mint_OK(PrPlate prPlate, double z, int tierNumber, out EnumPlateLocation plateLocation)
        {
//--- setup
            bool RC = false;
			plateLocation = default(EnumPlateLocation);
			
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool rtsNotNull = (rts != null);
			bool recordingRuntimeSession = rtsNotNull && (rts.ServiceLevel == RuntimeServiceLevel.RecordingRuntimeSession);
			
			
			if (recordingRuntimeSession) 
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"prPlate", "z", "tierNumber", }, prPlate, z, tierNumber );
			}
			UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = true;
			try 
			{
// Any exception while reading the plate geometry is logged, and the classification below still
// runs.
z = Math.Max(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);
tierNumber = prPlate.prPanel.prCrossSection.SuperstructureTier(z);
			}
			catch (Exception ArgEx) 
			{
					_PreActionExceptionLog(ArgEx);
			}
			RC = true;

			if (RC) 
			{
				if (recordingRuntimeSession) { _TrueLog(); }					
				try 
				{
//---------------Keel plates

if(prPlate.IsKeel)
{
	plateLocation = EnumPlateLocation.Keel;
}
//---------------Bottom plating/Bottom longitudinals/Other girders/Centre girder
else if(prPlate.IsBottom || prPlate.IsOtherBottomGirder || prPlate.IsBottomCentreGider)
{
	plateLocation = EnumPlateLocation.bottom;
}
//---------------Bilge strakes
else if(prPlate.IsBilge)
{
	plateLocation = EnumPlateLocation.Bilge;
}
//---------------Side shell, transom and sheer strake below freeboard deck
else if((prPlate.IsSide || prPlate.IsTransom || prPlate.IsSheerStrake) && prPlate.IsStructureAboveFreeboardDeck == false)
{
	// Side, transom or sheer strake plates count as single-deck side only when not above the
	// freeboard deck; side and sheer strake plates above it fall through to the superstructure
	// branch.
	plateLocation = EnumPlateLocation.Singledeckside;
}
//---------------Deck plating for strength
else if(prPlate.IsStrengthDeck || prPlate.IsForcastleDeck || prPlate.IsWetDeck || prPlate.IsWeatherDeck)
{
	plateLocation = EnumPlateLocation.upperdeck;
}
//---------------Decks under upper deck
else if(prPlate.IsAccommodationDeck || prPlate.IsDeckForCargo || prPlate.IsSuperstructureDeck || prPlate.IsDeckhouseTop || prPlate.IsInnerDeck || prPlate.IsPoopDeck || prPlate.IsTrunkDeckHSLC || prPlate.IsStringerDeckHSLC || prPlate.IsDeckhouseTop || prPlate.IsInnerBottom)
{
	// Inner bottom plating is grouped here with the decks below the upper deck.
	plateLocation = EnumPlateLocation.Decksunderupperdeck;
}
//---------------Superstructure
else if(prPlate.IsSuperstructureSide || prPlate.IsSuperstructureEndBulkhead || ((prPlate.IsSide || prPlate.IsSheerStrake) && prPlate.IsStructureAboveFreeboardDeck))
{
	plateLocation = EnumPlateLocation.superstructure;
}
//---------------Watertight Bulkheads, Platforms
else if(prPlate.IsWatertight == true && (prPlate.IsLongitudinalBulkhead || prPlate.IsTransverseBulkhead))
{
	//---------------Watertight Bulkheads above freeboard
	if(prPlate.IsStructureAboveFreeboardDeck)
	{
		// Only watertight longitudinal or transverse bulkheads reach this split on freeboard-deck
		// position.
		plateLocation = EnumPlateLocation.wt_Bhds_above_freeboard_deck;
	}
	//---------------Watertight Bulkheads below freeboard
	else
	{
		plateLocation = EnumPlateLocation.wt_Bhds;
	}
}
//---------------Unclear situation
else
{
	// Any plate matching none of the flags, including non-watertight bulkheads, is classified as a
	// watertight bulkhead above the freeboard deck.
	plateLocation = EnumPlateLocation.wt_Bhds_above_freeboard_deck;
}
//--- stop
				}
				catch ( Exception exp ) 
				{
					// If a property read throws, plateLocation keeps the value it held at that
					// point, its default if no branch assigned it, and RC is still true.
					_TrueActionExceptionLog(exp);
				}
			}
        else if ( !RC ) 
			{
				if (recordingRuntimeSession) { _FalseLog(); }
				RC = false;
			}

			if (recordingRuntimeSession) 
			{
				rts.ExitPredicate(new string[] { "plateLocation" }, plateLocation );
			}
			return RC;
        }
    }
}
