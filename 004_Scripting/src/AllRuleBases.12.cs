using GALDALOR.BRIX.Rules.Runtime;
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.RU_NAV;
// ReSharper disable All

//*** Generated verion 6.0 ***
namespace Scripting
{
	public partial class AllRuleBases
	{
		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [1.2.1]
		/// For wheel loads on unsupported decks. 
		/// xR shall be within 0.1 L to 0.9 L away from the side and width of the deck is greater than 0.2 L. 
		/// If xR is outside these limits or if the width of the deck is less than 0.2 L, sigmaUsd shall be taken as specified in Sc.6.
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="xR">Longitudinal coordinate of the considered area of wheel(s)</param>
		/// <param name="z">Vertical coordinate of the strength member to be considered (see also Sc.6)</param>
		/// <param name="zB">The vertical coordinate of the lower end of the active sloping bulwark, if applicable, otherwise zB shall be set equal to zDC</param>
		/// <param name="zDC">The vertical coordinate of the actual weather deck</param>
		/// <param name="zNA">The vertical coordinate of the neutral axis of the deck stiffened plating alone</param>
		/// <param name="f1">Material factor for normal stress, f1</param>
		/// <param name="f2b">Material factor for normal stress, f2, in the sloping bulwark plates, if applicable</param>
		/// <param name="f2d">Material factor for normal stress, f2, in the main deck or sea deck plates as applicable</param>
		/// <param name="isTransverselyStiffened"></param>
		/// <param name="loadCase"></param>
		/// <param name="sigma"></param>
		/// <returns></returns>
		public bool sigma_Pt5_Ch2_Sc3_121_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, double z, double zB, double zDC, double zNA, double f1, double f2b, double f2d, bool isTransverselyStiffened, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, out double sigma)
		{
			bool predResult = false;
			// Tracing happens only at the DetailedMonitoring level. Every Enter is matched by an
			// Exit at the end, with output names listed in the same order as their values.
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				// The name array and the value array must keep the same order and length for the
				// trace to pair them correctly.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "xR", "z", "zB", "zDC", "zNA", "f1", "f2b", "f2d", "isTransverselyStiffened", "loadCase"}, new object[] {shipHM, xR, z, zB, zDC, zNA, f1, f2b, f2d, isTransverselyStiffened, loadCase});
			}
			sigma = default; 
			double L = 0; 
			double sigmaOffset = 0; 
			double sigmaOffset90 = 0; 
			double sigmaUsd = 0; 
			double Min_f2bf2d = 0; 
			double zBDC = 0; 
			RUNAVRestrictedServiceTypes serviceCode = default; 
			// The executed flag is set before any check, so it records a call even when the
			// predicate later fails.
			RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_121_OK_Executed = true; 
			//*** Pre-condition formula work
			try { 
				L = shipHM.MainDimensions.L; 
				serviceCode = shipHM.ApplicableRules.RUNAVServiceCode; 
				// z, zDC and zB are divided by 1000 so that they are in the same unit as L and xR.
				// zNA is left unscaled.
				z = z / 1000; zDC = zDC / 1000; zB = zB / 1000; 
			} 
			catch (Exception _exception) { 
				// A failure in the pre-action step is only logged. The calculation then proceeds
				// with L = 0 and the default service code.
				_PreActionExceptionLog(_exception); 
			} 
			predResult = true; 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					// The Combined load case allows 370 * f1; every other case allows 320 * f1.
					if (loadCase == RUNAVLoadCaseEnum.Combined)
					{ 
						sigmaOffset = 370 * f1; 
					} 
					else 
					{ 
						sigmaOffset = 320 * f1; 
					}
					// Below the neutral axis the bulwark end and its material factor govern; at or
					// above it the weather deck does.
					if (z < zNA)
					{ 
						Min_f2bf2d = f2b; 
						zBDC = zB; 
					} 
					else 
					{ 
						Min_f2bf2d = f2d; 
						zBDC = zDC; 
					}
					// Each branch caps the midship value at sigmaOffset through Math.Min. A
					// service code outside the DK and DKN groups leaves sigmaOffset90 at 0.
					if (isTransverselyStiffened == true)
					{ 
						if (loadCase != RUNAVLoadCaseEnum.Combined && (serviceCode == RUNAVRestrictedServiceTypes.DK || serviceCode == RUNAVRestrictedServiceTypes.DKC || serviceCode == RUNAVRestrictedServiceTypes.DKS || serviceCode == RUNAVRestrictedServiceTypes.DKSH)) 
						{ 
							sigmaOffset90 = Math.Min(185 * f1 + 135 * (f1 - Min_f2bf2d), sigmaOffset); 
						} 
						else if (serviceCode == RUNAVRestrictedServiceTypes.DKN || serviceCode == RUNAVRestrictedServiceTypes.DKNC || serviceCode == RUNAVRestrictedServiceTypes.DKNS) 
						{ 
							sigmaOffset90 = Math.Min(285 * f1 + 85 * (f1 - Min_f2bf2d), sigmaOffset); 
						} 
					} 
					else 
					{ 
						if (loadCase != RUNAVLoadCaseEnum.Combined && (serviceCode == RUNAVRestrictedServiceTypes.DK || serviceCode == RUNAVRestrictedServiceTypes.DKC || serviceCode == RUNAVRestrictedServiceTypes.DKS || serviceCode == RUNAVRestrictedServiceTypes.DKSH)) 
						{ 
							sigmaOffset90 = Math.Min(280 * f1 + 60 * (f1 - Min_f2bf2d), sigmaOffset); 
						}
						else if (serviceCode == RUNAVRestrictedServiceTypes.DKN || serviceCode == RUNAVRestrictedServiceTypes.DKNC || serviceCode == RUNAVRestrictedServiceTypes.DKNS) 
						{ 
							sigmaOffset90 = Math.Min(355 * f1 + 20 * (f1 - Min_f2bf2d), sigmaOffset); 
						} 
					}
					// xR = 0.7 L matches the middle band first. The next band would give the same
					// value there, because (0.9 L - 0.7 L) / 0.2 L = 1.
					if (xR <= 0.1 * L || xR >= 0.9 * L)
					{ 
						sigmaUsd = sigmaOffset; 
					} 
					else if (0.1 * L < xR && xR < 0.3 * L) 
					{ 
						// Linear blend from sigmaOffset at 0.1 L down to sigmaOffset90 at 0.3 L.
						// Example: L = 100, xR = 20, sigmaOffset = 320, sigmaOffset90 = 200 gives
						// 320 - 120 * 10 / 20 = 260.
						sigmaUsd = sigmaOffset - (sigmaOffset - sigmaOffset90) * (xR - 0.1 * L) / (0.2 * L); 
					} 
					else if (0.3 * L <= xR && xR <= 0.7 * L) 
					{ 
						sigmaUsd = sigmaOffset90; 
					} 
					else if (0.7 * L <= xR && xR <= 0.9 * L) 
					{ 
						// Mirror of the forward blend. It reaches sigmaOffset at 0.9 L and
						// sigmaOffset90 at 0.7 L.
						sigmaUsd = sigmaOffset - (sigmaOffset - sigmaOffset90) * (0.9 * L - xR) / (0.2 * L); 
					} 
					// Linear in z: equals sigmaOffset at the neutral axis (z = zNA) and sigmaUsd
					// at zBDC. zNA is not divided by 1000 like z, zB and zDC, so the caller must
					// pass it already in the scaled unit. If zBDC equals zNA the double division
					// gives infinity or NaN rather than an exception, so the catch below does not
					// fire.
					sigma = sigmaOffset - (sigmaOffset - sigmaUsd) * (z - zNA) / (zBDC - zNA); 
				} 
				catch (Exception _exception) { 
					// A failure here is logged, and sigma keeps whatever was assigned before the
					// throw. The method still returns true.
					_TrueActionExceptionLog(_exception); 
				} 
			} 
			else if (!predResult) 
			{ 
				if (enterExitService) { 
					_FalseLog(); 
				} 
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"sigma"}, new object [] {sigma});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [1.3.1]
		/// For wheel load(s) on supported decks. For other decks see also Sc.3 [1.2.1] and Sc.6.
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="p">The design wheel load of one or more interconnected wheels</param>
		/// <param name="sigma">The allowable bending normal stress sigma as given in Sc.3 [1.2.1] or [1.2.2]. This shall not be taken as specified in Sc.6.</param>
		/// <param name="s">Stiffener spacing or half the spacing between non-interconnected wheels [m]</param>
		/// <param name="l">The girder span [m] This value is found according to Sc6.B200</param>
		/// <param name="Q">Vertical dynamic load on one wheel according to Sc.2 [1.1.2]</param>
		/// <param name="p0_user">alternative unit ground pressure (user input)</param>
		/// <param name="a_user">User input a value</param>
		/// <param name="b_user">User input b value</param>
		/// <param name="n0"></param>
		/// <param name="nWheels">Number of wheels interconnected</param>
		/// <param name="cargoHandlingVehicles"></param>
		/// <param name="axleParallelToStiff"></param>
		/// <param name="isRigidlySupported">Condition of deck stiffener supports that is either rigidly supported (zero slope at girder support) or not</param>
		/// <param name="m">In Sigma only</param>
		/// <param name="Z"></param>
		/// <returns></returns>
		public bool Z_Pt5_Ch2_Sc3_131_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double p, double sigma, double s, double l, double Q, double p0_user, double a_user, double b_user, int n0, int nWheels, bool cargoHandlingVehicles, bool axleParallelToStiff, bool isRigidlySupported, out double m, out double Z)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "p", "sigma", "s", "l", "Q", "p0_user", "a_user", "b_user", "n0", "nWheels", "cargoHandlingVehicles", "axleParallelToStiff", "isRigidlySupported"}, new object[] {shipHM, p, sigma, s, l, Q, p0_user, a_user, b_user, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff, isRigidlySupported});
			}
			m = default; Z = default; 
			double a = 0; 
			double b = 0; 
			double kz = 0; 
			double c = 0; 
			double d = 0; 
			bool beta3 = false; 
			RUNAV_Pt5_Ch2_Wheelloads_Z_Pt5_Ch2_Sc3_131_OK_Executed = true; 
			//*** Pre-condition formula work
			try { 
				beta3 = false; 
			}	catch (Exception _exception) { 
				_PreActionExceptionLog(_exception); 
			} 
			// Sub-results are evaluated in order and the chain stops at the first false. m and Z
			// then stay at their defaults of 0. Requiring sigma > 0 and m > 0 here keeps the
			// division below from dividing by zero or flipping sign.
			predResult = sigma > 0 && a_Pt5_Ch2_Sc3_112_OK(a_user, Q, p0_user, s, n0, nWheels, beta3, cargoHandlingVehicles, axleParallelToStiff, out a) 
					&& b_Pt5_Ch2_Sc3_112_OK(b_user, Q, p0_user, s, n0, nWheels, beta3, cargoHandlingVehicles, axleParallelToStiff, out b) 
					&& kz_Pt5_Ch2_Sc3_131_OK(s, b, out kz) 
					&& c_Pt5_Ch2_Sc3_131_OK(s, b, out c) 
					&& d_Pt5_Ch2_Sc3_131_OK(l, a, out d) 
					&& m_Pt5_Ch2_Sc3_131_OK(l, a, isRigidlySupported, out m) 
					&& m > 0; 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					// Z scales with kz, c, d, span and load, divided by m * sigma. Example: kz =
					// 1, l = 2, c = 0.6, d = 0.5, p = 50, m = 10, sigma = 200 gives 1000 * 30 /
					// 2000 = 15.
					Z = 1000 * kz * l * c * d * p / (m * sigma);
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"m", "Z"}, new object [] {m, Z});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [1.3.1]
		/// For wheel load(s) on supported decks. For other decks see also Sc.3 [1.2.1] and Sc.6.
		/// </summary>
		/// <param name="s">Stiffener spacing or half the spacing between non-interconnected wheels [m]</param>
		/// <param name="b">Spence of ortogonal wheel loads along the girder, In Sigma only = width of the area of contact of the assignment</param>
		/// <param name="kz"></param>
		/// <returns></returns>
		public bool kz_Pt5_Ch2_Sc3_131_OK(double s, double b, out double kz)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "b"}, new object[] {s, b});
			}
			kz = default; 
			double svalue; 
			RUNAV_Pt5_Ch2_Wheelloads_Kz_Pt5_Ch2_Sc3_131_OK_Executed = true;			
			//*** Pre-condition formula work 
			predResult = s > 0;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{ 
					// b / s selects the kz band. Example: 0.8 gives 1.15 - 0.2 = 0.95. 2 gives
					// (1.15 - 0.5) * 2 = 1.3. Below 0.6, or at 3.4 and above, kz is 1.
					svalue = b / s; 
					if (0.6 <= svalue && svalue < 1)
					{ 
						kz = 1.15 - 0.25 * svalue; 
					} 
					else if (1 <= svalue && svalue < 3.4)
					{ 
						kz = (1.15 - 0.25 * svalue) * svalue; 
					} 
					else 
					{ 
						kz = 1; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"kz"}, new object [] {kz});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [1.3.1]
		/// For wheel load(s) on supported decks. For other decks see also Sc.3 [1.2.1] and Sc.6.
		/// </summary>
		/// <param name="s">Stiffener spacing or half the spacing between non-interconnected wheels [m]</param>
		/// <param name="b">Spence of ortogonal wheel loads along the girder, In Sigma only = width of the area of contact of the assignment</param>
		/// <param name="c"></param>
		/// <returns></returns>
		public bool c_Pt5_Ch2_Sc3_131_OK(double s, double b, out double c)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "b"}, new object[] {s, b});
			}
			c = default; 
			double bprime = 0; 
			RUNAV_Pt5_Ch2_Wheelloads_C_Pt5_Ch2_Sc3_131_OK_Executed = true;
			//*** Pre-condition Rule Calls
			predResult = c_Pt5_Ch2_Sc3_121_OK(s, b, out bprime); 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					c = bprime;
				} 
				catch (Exception _exception) { 
					_TrueActionExceptionLog(_exception); 
				} 
			} 
			else if (!predResult) 
			{ 
				if (enterExitService) { 
					_FalseLog(); 
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"c"}, new object [] {c});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo DecksSc.3 [1.3.1]For wheel load(s) on supported decks. For other decks see also Sc.3 [1.2.1] and Sc.6.
		/// </summary>
		/// <param name="l">In sigma is the girder span [m] This value is found according to Sc6.B200</param>
		/// <param name="a">Unit ground pressure of a wheel or group of wheels</param>
		/// <param name="d"></param>
		/// <returns></returns>
		public bool d_Pt5_Ch2_Sc3_131_OK(double l, double a, out double d)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"l", "a"}, new object[] {l, a});
			}
			d = default; 
			RUNAV_Pt5_Ch2_Wheelloads_D_Pt5_Ch2_Sc3_131_OK_Executed = true; 
			predResult = true;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				} 
				try 
				{ 
					// d is the smaller of a and l. When they are equal, l is used.
					if (a < l)
					{ 
						d = a; 
					} 
					else 
					{ 
						d = l; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"d"}, new object [] {d});
			}
			return predResult;
		}
		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [1.3.1]
		/// For wheel load(s) on supported decks. For other decks see also Sc.3 [1.2.1] and Sc.6.
		/// </summary>
		/// <param name="l">In sigma: The girder span [m] This value is found according to Sc6.B200</param>
		/// <param name="a">In sigma: Unit ground pressure of a wheel or group of wheels</param>
		/// <param name="isRigidlySupported">Condition of deck stiffener supports that is either rigidly supported (zero slope at girder support) or not</param>
		/// <param name="m"></param>
		/// <returns></returns>
		public bool m_Pt5_Ch2_Sc3_131_OK(double l, double a, bool isRigidlySupported, out double m)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"l", "a", "isRigidlySupported"}, new object[] {l, a, isRigidlySupported});
			}
			m = default; 
			double ratio; 
			double M0; 
			double m1; 
			double m2; 
			RUNAV_Pt5_Ch2_Wheelloads_M_Pt5_Ch2_Sc3_131_OK_Executed = true;
			// l must be positive because it divides a. A failure here leaves m at 0, which
			// Z_Pt5_Ch2_Sc3_131_OK also rejects through m > 0.
			predResult = l > 0;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{ 
					ratio = a / l; 
					// A rigid support (zero slope at the girder) raises M0 from 29 to 38, which
					// raises m and lowers the required Z.
					if (isRigidlySupported)
					{ 
						M0 = 38; 
					} 
					else 
					{ 
						M0 = 29; 
					} 
					if (ratio <= 1) 
					{ 
						// First segment of the m curve for a / l up to 1. At ratio 0 this gives M0
						// / 6.5 (38 gives about 5.85). At ratio 1 it gives M0 / 2.8 (about 13.57
						// rigid, 10.36 not rigid), which is why m1 below is M0 / 2.8. A negative a
						// also lands here.
						m = M0 / (ratio * ratio - 4.7 * ratio + 6.5); 
					} 
					else if (1 < ratio && ratio <= 1.2) 
					{ 
						// Straight line from M0 / 2.8 at ratio 1 to 12.639 at ratio 1.2. 12.639 is
						// the value the next segment gives at 1.2: 87 / (1.44 * 4.78).
						m1 = M0 / 2.8; 
						m2 = 12.639;
						m = m1 - (m1 - m2) * (ratio - 1) / 0.2; 
					} 
					else if (1.2 < ratio && ratio <= 2.5) 
					{ 
						// At ratio 2.5 this gives 87 / (6.25 * 1.4), about 9.943. This is the
						// start value m1 of the next interpolation, so the curve stays continuous.
						m = 87 / (ratio * ratio * (ratio * ratio - 6.3 * ratio + 10.9)); 
					} 
					else if (2.5 < ratio && ratio <= 3.5) 
					{ 
						m1 = 9.942; 
						m2 = 12.0;
						// Straight line from 9.942 at ratio 2.5 to 12 at ratio 3.5. Above 3.5, m
						// is held at 12.
						m = m1 - (m1 - m2) * (ratio - 2.5) / (3.5 - 2.5); 
					} 
					else 
					{ 
						m = 12; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"m"}, new object [] {m});
			}
			return predResult;
		}
		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [2.1.1]
		/// Bending moment and stress for the bottom and deck of stiffened plating supporting a deck loaded by wheel loads
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="xR">Longitudinal coordinate of the considered area of wheel(s)</param>
		/// <param name="z">....</param>
		/// <param name="zB">The vertical coordinate of the lower end of the active sloping bulwark, if applicable, otherwise zB shall be set equal to zDC</param>
		/// <param name="zDC">The vertical coordinate of the actual weather deck</param>
		/// <param name="zNA">the neutral axis of the deck stiffened plating alone</param>
		/// <param name="f1">Material factor for normal stress, f1</param>
		/// <param name="f2b">Material factor for normal stress, f2, in the sloping bulwark plates, if applicable</param>
		/// <param name="f2d">Material factor for normal stress, f2, in the main deck or sea deck plates as applicable</param>
		/// <param name="isLongitudinal">Stiffeners are longitudinal = true ot transverse = false</param>
		/// <param name="loadCase"></param>
		/// <param name="sigma">Stress [N/mm2]</param>
		/// <returns></returns>
		public bool sigma_Pt5_Ch2_Sc3_131_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, double z, double zB, double zDC, double zNA, double f1, double f2b, double f2d, bool isLongitudinal, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, out double sigma)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "xR", "z", "zB", "zDC", "zNA", "f1", "f2b", "f2d", "isLongitudinal", "loadCase"}, new object[] {shipHM, xR, z, zB, zDC, zNA, f1, f2b, f2d, isLongitudinal, loadCase});
			}
			sigma = default; 
			double L = 0; 
			double sigmaOffset45 = 0; 
			double sigmSingleWheelLoad = 0; 
			double Min_f2bf2d = 0; 
			double zNAzBDC = 0; 
			double zzBDC = 0; 
			RUNAVRestrictedServiceTypes serviceCode = default; 
			RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_131_OK_Executed = true;
			//*** Pre-condition formula work
			try 
			{ 
				L = shipHM.MainDimensions.L; 
				serviceCode = shipHM.ApplicableRules.RUNAVServiceCode; 
				z = z / 1000; zDC = zDC / 1000; zB = zB / 1000; 
			}	
			catch (Exception _exception) { 
				_PreActionExceptionLog(_exception); 
			} 
			// The single-wheel maximum is both the cap for sigmaOffset45 and the end value of the
			// longitudinal blend, so it is computed before anything else.
			predResult = sigma_max_Pt5_Ch2_Sc3_131_OK(f1, loadCase, out sigmSingleWheelLoad); 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog();
				}
				try
				{
					if (isLongitudinal == true)
					{
						if (z < zNA)
						{
							Min_f2bf2d = f2b; 
							zNAzBDC = zNA - zB; 
							zzBDC = z - zB; 
						} 
						else
						{
							Min_f2bf2d = f2d; 
							zNAzBDC = zDC - zNA; 
							zzBDC = zDC - z; 
						} 
						// A Combined load case with a DK, DKC, DKS or DKSH code matches neither
						// branch, so sigmaOffset45 keeps 0.
						if (loadCase != RUNAVLoadCaseEnum.Combined && (serviceCode == RUNAVRestrictedServiceTypes.DK || serviceCode == RUNAVRestrictedServiceTypes.DKC || serviceCode == RUNAVRestrictedServiceTypes.DKS || serviceCode == RUNAVRestrictedServiceTypes.DKSH)) 
						{ 
							// The ratio runs from 1 at zB or zDC to 0 at the neutral axis, so the
							// 135 * f2 reduction is largest at the deck or bulwark edge. zNAzBDC
							// is zero when zNA coincides with zB or zDC, and the division then
							// yields a non-finite value.
							sigmaOffset45 = Math.Min(225 * f1 - 135 * Min_f2bf2d * (zNAzBDC - zzBDC) / zNAzBDC, sigmSingleWheelLoad); 
						} 
						else if (serviceCode == RUNAVRestrictedServiceTypes.DKN || serviceCode == RUNAVRestrictedServiceTypes.DKNC || serviceCode == RUNAVRestrictedServiceTypes.DKNS) 
						{ 
							sigmaOffset45 = Math.Min(225 * f1 - 18 * Min_f2bf2d * (zNAzBDC - zzBDC) / zNAzBDC, sigmSingleWheelLoad); 
						} 

						// Same longitudinal banding as [1.2.1]: full single-wheel stress within
						// 0.1 L of either end, sigmaOffset45 between 0.3 L and 0.7 L, linear
						// blends in between.
						if (xR <= 0.1 * L || xR >= 0.9 * L) 
						{ 
							sigma = sigmSingleWheelLoad; 
						} 
						else if (0.1 * L < xR && xR < 0.3 * L) 
						{ 
							sigma = sigmSingleWheelLoad - (sigmSingleWheelLoad - sigmaOffset45) * (xR - 0.1 * L) / (0.2 * L); 
						} 
						else if (0.3 * L <= xR && xR <= 0.7 * L) 
						{ 
							sigma = sigmaOffset45; 
						} 
						else if (0.7 * L <= xR && xR <= 0.9 * L) 
						{ 
							sigma = sigmSingleWheelLoad - (sigmSingleWheelLoad - sigmaOffset45) * (0.9 * L - xR) / (0.2 * L); 
						} 
					}
					else 
					{ 
						// For transverse stiffeners there is no position or height dependence,
						// only the single-wheel maximum.
						sigma = sigmSingleWheelLoad; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"sigma"}, new object [] {sigma});
			}
			return predResult;
		}
		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [2.1.1]
		/// Bending moment and stress for the bottom and deck of stiffened plating supporting a deck loaded by wheel loads
		/// </summary>
		/// <param name="f1"></param>
		/// <param name="loadCase"></param>
		/// <param name="sigma_max">Stress [N/mm2]</param>
		/// <returns></returns>
		public bool sigma_max_Pt5_Ch2_Sc3_131_OK(double f1, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, out double sigma_max)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"f1", "loadCase"}, new object[] {f1, loadCase});
			}
			sigma_max = default;
			RUNAV_Pt5_Ch2_Wheelloads_Sigma_Max_Pt5_Ch2_Sc3_131_OK_Executed = true;
			predResult = true;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					if (loadCase == RUNAVLoadCaseEnum.Combined)
					{ 
						// These are the same 180 / 160 limits as [6.1.1]. Changing one without the
						// other makes the two rules differ.
						sigma_max = 180 * f1; 
					} 
					else 
					{ 
						sigma_max = 160 * f1; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"sigma_max"}, new object [] {sigma_max});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [3.1.1]
		/// Wheel pressure factor
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="Q">Vertical dynamic load on one wheel according to Sc.2 [1.1.2]</param>
		/// <param name="xR">Longitudinal coordinate of the considered area of wheel(s)</param>
		/// <param name="loadCase"></param>
		/// <param name="av">Wheel pressure factor</param>
		/// <returns></returns>
		public bool av_Pt5_Ch2_Sc3_111_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Q, double xR, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, out double av)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "Q", "xR", "loadCase"}, new object[] {shipHM, Q, xR, loadCase});
			}
			av = default; 
			double avValue; 
			RUNAV_Pt5_Ch2_Wheelloads_Av_Pt5_Ch2_Sc3_111_OK_Executed = true; 
			predResult = true;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog();
				}
				try
				{
					if (loadCase == RUNAVLoadCaseEnum.Combined)
					{ 
						// The Q > 0 guard avoids a square root of a non-positive value. Example: Q
						// = 9 gives 6 / 3 = 2. A Q of zero or less gives av = 0.
						if (Q > 0) 
						{ 
							av = 6 / Math.Sqrt(Q); 
						} 
						else 
						{ 
							av = 0; 
						} 
					} 
					else if (av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out avValue)) 
					{ 
						av = avValue; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"av"}, new object [] {av});
			}
			return predResult;
		}
		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [6.1.1]
		/// Allowable normal stress in the deck structural system for the combined action of dry/refrigerated containers on chassis and supplementary cargoes
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="f1">Material factor for normal stress, f1</param>
		/// <param name="loadCase"></param>
		/// <param name="sigma">Hull girder normal stress [N/mm2]</param>
		/// <returns></returns>
		public bool sigma_Pt5_Ch2_Sc3_161_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double f1, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, out double sigma)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "f1", "loadCase"}, new object[] {shipHM, f1, loadCase});
			}
			sigma = default; 
			RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_161_OK_Executed = true; 
			predResult = true;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{ 
					if (loadCase == RUNAVLoadCaseEnum.Combined) 
					{ 
						// The two separate conditions together cover every load case, so sigma is
						// always assigned.
						sigma = 180 * f1; //*** term 1
					} 
					if (loadCase != RUNAVLoadCaseEnum.Combined) 
					{ 
						sigma = 160 * f1; //*** term 2
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"sigma"}, new object [] {sigma});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.5 Ch.2 Wheel Loads on Cargo Decks Sc.3 [5.1]
		/// Allowable normal stress in the deck structural system for the combined action of dry/refrigerated containers on chassis and supplementary cargoes
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="f1">Material factor for normal stress, f1</param>
		/// <param name="loadCase"></param>
		/// <param name="sigma">Hull girder normal stress [N/mm2]</param>
		/// <returns></returns>
		public bool sigma_Pt5_Ch2_Sc3_151_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double f1, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, out double sigma)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "f1", "loadCase"}, new object[] {shipHM, f1, loadCase});
			}
			sigma = default; 
			RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_151_OK_Executed = true; 
			predResult = true; 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{ 
					if (loadCase == RUNAVLoadCaseEnum.Combined) 
					{ 
						// Same split as [6.1.1] but with higher limits: 210 * f1 for Combined, 180
						// * f1 otherwise.
						sigma = 210 * f1; //*** term 1
					} 
					if (loadCase != RUNAVLoadCaseEnum.Combined) 
					{ 
						sigma = 180 * f1; //*** term 2
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"sigma"}, new object [] {sigma});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.3 Ch.2 Sc.5 [3.1.1]
		/// Calculation of required plate thickness (local load caused by sea pressure)
		/// </summary>
		/// <param name="m"></param>
		/// <param name="l">The evaluation point to support structure in (mm)</param>
		/// <param name="s">The spacing of the stiffeners (mm)</param>
		/// <param name="p">The area pressure (kN/m2)</param>
		/// <param name="sigma">Allowable bending stress (N/mm2)</param>
		/// <param name="Z"></param>
		/// <returns></returns>
		public bool Z_Pt3_Ch2_Sc5_311_OK(double m, double l, double s, double p, double sigma, out double Z)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"m", "l", "s", "p", "sigma"}, new object[] {m, l, s, p, sigma});
			}
			Z = default; 
			RUNAV_Pt3_Ch2_Sc5_Plating_Z_Pt3_Ch2_Sc5_311_OK_Executed = true; 
			predResult = true;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					// l and s are given in mm and converted to m. Example: m = 10, l = 2000, s =
					// 600, p = 50, sigma = 200 gives 10 * 4 * 0.6 * 50 / 200 = 6. A sigma of 0
					// gives infinity rather than an exception.
					Z = m * Math.Pow(l * 1e-3, 2) * s * 1e-3 * p / sigma; 
					// Negative pressure or stress gives the same magnitude of Z as positive input.
					Z = Math.Abs(Z); 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"Z"}, new object [] {Z});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.3 Ch.2 Sc.5 [3.1.5] Calculation of weldless design (local load caused by sea pressure)
		/// Flat bar or weld on flat bar
		/// </summary>
		/// <param name="stiffenerType">Select appropriate stiffener type</param>
		/// <param name="t_fl">Required flange length (mm)</param>
		/// <param name="t_pl">Required thickness (mm)</param>
		/// <param name="h_tot">The profile height (mm)</param>
		/// <param name="h_w">Web height (mm)</param>
		/// <returns></returns>
		public bool h_w_Pt3_Ch2_Sc5_315_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double t_fl, double t_pl, double h_tot, out double h_w)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"stiffenerType", "t_fl", "t_pl", "h_tot"}, new object[] {stiffenerType, t_fl, t_pl, h_tot});
			}
			h_w = default; 
			RUNAV_Pt3_Ch2_Sc5_Plating_Flat_And_WebDepth_Pt3_Ch2_Sc5_315_OK_Executed = true; 
			try { 
				// This value covers flat bars and any type not listed below: only the plate
				// thickness is subtracted.
				h_w = h_tot - t_pl; 
			}	catch (Exception _exception) { 
				_PreActionExceptionLog(_exception); 
			} 
			predResult = true; 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					switch (stiffenerType) // StiffenerProfilType: //*** term 17 
					{ 
                        case StiffenerTypeEnum.L: 
                        case StiffenerTypeEnum.T: 
						case StiffenerTypeEnum.HP:
						case StiffenerTypeEnum.BuiltInBulbBarStiffener: 
						case StiffenerTypeEnum.BuiltInTStiffener: 
							// Flanged and bulb profiles also subtract the flange thickness.
							// Example: h_tot = 200, t_fl = 12, t_pl = 10 gives 178.
							h_w = h_tot - t_fl - t_pl; 
							break; 
					} 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"h_w"}, new object [] {h_w});
			}
			return predResult;
		}

		//*** formula info
		/// <summary>
		/// Pt.3 Ch.2 Sc.5 [3.1.1]
		/// Calculation of required plate thickness (local load caused by sea pressure)
		/// </summary>
		/// <param name="m"></param>
		/// <param name="l">The span of the stiffeners (mm)</param>
		/// <param name="s">The spacing of the stiffeners (mm)</param>
		/// <param name="p_sl"></param>
		/// <param name="sigma">Allowable bending stress (N/mm2)</param>
		/// <param name="Z"></param>
		/// <returns></returns>
		public bool Z_Pt3_Ch2_Sc5_311slamming_OK(double m, double l, double s, double p_sl, double sigma, out double Z)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"m", "l", "s", "p_sl", "sigma"}, new object[] {m, l, s, p_sl, sigma});
			}
			Z = default; 
			RUNAV_Pt3_Ch2_Sc5_Plating_Z_Pt3_Ch2_Sc5_311Slamming_OK_Executed = true; 
			predResult = true;
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog(); 
				}
				try
				{
					// Same form as [3.1.1] with the slamming pressure. The sign of Z follows p_sl
					// and sigma here.
					Z = m * Math.Pow(1e-3 * l, 2) * s * 1e-3 * p_sl / sigma; 
				}
				catch (Exception _exception) {
					_TrueActionExceptionLog(_exception);
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"Z"}, new object [] {Z});
			}
			return predResult;
		}
		//*** formula info
		/// <summary>
		/// Pt.3 Ch.2 Sc.5 [3.1.1]
		/// Calculation of required plate thickness (local load caused by sea pressure)
		/// Determine the m-value
		/// </summary>
		/// <param name="shipHM"></param>
		/// <param name="prLocalScantling"></param>
		/// <param name="IsWatertight"></param>
		/// <param name="Vertical"></param>
		/// <param name="Longitudinal"></param>
		/// <param name="Fixed"></param>
		/// <param name="FixedOneEndUpper"></param>
		/// <param name="FixedOneEndLower"></param>
		/// <param name="m">m-values</param>
		/// <returns></returns>
		public bool mValueForStiffeners(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, bool IsWatertight, bool Vertical, bool Longitudinal, bool Fixed, bool FixedOneEndUpper, bool FixedOneEndLower, out double m)
		{
			bool predResult = false;
			bool enterExitService = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DetailedMonitoring);
			if (enterExitService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "prLocalScantling", "IsWatertight", "Vertical", "Longitudinal", "Fixed", "FixedOneEndUpper", "FixedOneEndLower"}, new object[] {shipHM, prLocalScantling, IsWatertight, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower});
			}
			m = default; 
			EnumStiffenerLocation stiffenerLocation; 
			RUNAV_Pt3_Ch2_Sc5_Plating_MValueForStiffenerst_Pt3_Ch2_Sc5_311_OK_Executed = true; 
			// The stiffener location must be resolved first, because it selects the row used from
			// the m table. If resolving it fails, the table lookup is skipped and m stays 0.
			predResult = StiffenerLocation_m_OK(shipHM, prLocalScantling, IsWatertight, Vertical, Longitudinal, out stiffenerLocation) 
					&& Get_mTable(stiffenerLocation, Longitudinal, Vertical, Fixed, FixedOneEndUpper, FixedOneEndLower, out m); 
			if (predResult)
			{
				if (enterExitService)
				{
					_TrueLog();
				}
			}
			else if (!predResult)
			{
				if (enterExitService) {
					_FalseLog();
				}
				predResult = false;
			}
			if (enterExitService)
			{
				rts.ExitPredicate (new string[] {"m"}, new object [] {m});
			}
			return predResult;
		}
	}
}
