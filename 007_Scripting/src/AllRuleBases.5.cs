using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.HSLC;
namespace Scripting
{
#line hidden
	// Comment: All the Task Rule base
	public partial class AllRuleBases
	{
		public bool RC_Psea_Pt3_Ch1_Sc3_351_OK(Ship shipHM, int TierFront, MEnumLevel1 level1Pos, double alpha_tier, double xR, double z, out double h0, out double Pmin, out double Psea)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double h0_ = default(double); // Squared sea pressure, in m
			double Pmin_ = default(double); // Minimum load / pressure on ship side, bottom within .1L (PCA), in kN/m^2
			double Psea_ = default(double); // Sea pressure, in kN/m^2

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM", "TierFront", "level1Pos", "alpha_tier", "xR", "z"},
					new Object[] {shipHM, TierFront, level1Pos, alpha_tier, xR, z});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_Psea_Pt3_Ch1_Sc3_351_OK_Executed = true;

			//Scantling length and temporary variables
			double T=0, L=0, a=0, T_CanoeHull=0, Cw=0, hSea=0, D=0, bottomPart=0.5;
			// Convert mm to m
			try {
				T = shipHM.MainDimensions.T;
				L = shipHM.MainDimensions.L;
				D = shipHM.MainDimensions.D;
				z /= 1000.0;
			}
			catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			calculationok=Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out Cw) && RC_a_factor_Pt3_Ch1_Sc3_351_OK(shipHM, level1Pos, TierFront, z, out a) && Cb_OK(shipHM, out T_CanoeHull) && h0_from_WL_to_loadpoint(shipHM, z, out h0_) && ks_factor_Pt3_Ch1_Sc3_351_OK(shipHM, xR, out hSea) && RC_min_sea_pressure_Pt3_Ch1_Sc3_351_OK(shipHM,level1Pos, TierFront, alpha_tier, z, out Pmin_)
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {

					#region Hard patch: use more conservative values for 'patrol craft'
					if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
					{
						// Use a new 'a-factor' that is conservative for metal and non-metal(sandwich like) panels with framespacing at location 23/28 (PCA.1)
						if (xR<=0.5*L)
						{
							a = 1.25;
						}
						else
						{
							if (xR>L)
							{
								a=2;
							}
							else
							{
								a= (1.5*(xR/L))+0.5;
							}
						}

						if (level1Pos == MEnumLevel1.HSLC_FreeDeckzone || level1Pos == MEnumLevel1.HSLC_DeckHouse || level1Pos== MEnumLevel1.HSLC_FreeDeckZone_Drainage|| level1Pos== MEnumLevel1.HSLC_PassengerDeckCentreCanoe|| level1Pos == MEnumLevel1.HSLC_DeckHouseCentreCanoe || level1Pos == MEnumLevel1.HSLC_HullDeckTuckDeck || level1Pos == MEnumLevel1.HSLC_HullDeckTuckDeck_Drainage)
						{
							if (z>(D+bottomPart) || z<(D-bottomPart))
							{
								Pmin_=5;
							}
							if (z >= D)
							{
								a=1;
							}
						}
						else if (level1Pos == MEnumLevel1.HSLC_HullDeckHssCanoe
						|| level1Pos == MEnumLevel1.HSLC_GlobalBendingLM|| level1Pos == MEnumLevel1.HSLC_GlobalBendingLM_Foredeck) 
						{
							Pmin_= 10;
						}

						if (TierFront== 1 && (level1Pos== MEnumLevel1.HSLC_HullBottom_FORE || level1Pos ==MEnumLevel1.HSLC_HullBottom_AFT))
						{
							a =3;
						}
						else if (TierFront!= 1  && (level1Pos== MEnumLevel1.HSLC_HullBottom_FORE || level1Pos== MEnumLevel1.HSLC_HullBottom_AFT))
						{
							a =2.3;
						}
						else if (level1Pos== MEnumLevel1.HSLC_HullBottomSwatharea || level1Pos== MEnumLevel1.HSLC_HullBottomSwatharea_OverlappingMix || level1Pos== MEnumLevel1.HSLC_DeckHouse_Centre_26 || level1Pos== MEnumLevel1.HSLC_DeckHouse_Sides_27)
						{
							a =1.5;
						}
					}
					#endregion


					if (z<= T)
					{
						Psea_=(a)*((10*h0_ + (hSea- 1.5*h0_/T)*Cw));
					}
					else if (z>T)
					{
						Psea_=(a)*(hSea*(Cw-0.67*h0_));
					}

					 //Of the two loads that are calculated, the higher value is the area of actual concern
					if (Psea_< Pmin_)
					{
						Psea_= Pmin_;
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

h0 = h0_;
Pmin = Pmin_;
Psea = Psea_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"h0", "Pmin", "Psea"},
					new Object[] {h0, Pmin, Psea});
			}
			return calculationok;
		}
#if HSLC_TABLES // 007's HSLC form: its tables on HSLC locations and service codes are in no part; the HSLC build keeps 004's
		public bool RC_min_sea_pressure_Pt3_Ch1_Sc3_351_OK(Ship shipHM,MEnumLevel1 level1Pos,int TierFront, double alpha_tier, double z, out double Pmin)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double Pmin_ = default(double); // Minimum load / pressure on ship side, bottom within .1L (PCA), in kN/m^2

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM","level1Pos","TierFront", "alpha_tier", "z"},
					new Object[] {shipHM,level1Pos,TierFront, alpha_tier, z});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed = true;

			//Scantling length and temporary variables
			HSLCRestrictedServiceTypes HSLCServiceCode=0;
			double L=0;
			EnumPlateLocation plateLocation=0;
			
			try {
				HSLCServiceCode = shipHM.ApplicableRules.HSLCServiceCode;
				L = shipHM.MainDimensions.L;
			}
			catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			calculationok=RC_Location_a_and_min_sea_pressure_factor_OK(shipHM, level1Pos, z, out plateLocation)  && Get_minSeaPressureTable( plateLocation, TierFront, HSLCServiceCode, alpha_tier,  L,  out Pmin_)
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				
				// The calculation is ok - no need to do anything
			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

Pmin = Pmin_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"Pmin"},
					new Object[] {Pmin});
			}
			return calculationok;
		}
#endif
#if HSLC_TABLES // 007's HSLC form: its tables on HSLC locations and service codes are in no part; the HSLC build keeps 004's
		public bool RC_a_factor_Pt3_Ch1_Sc3_351_OK(Ship shipHM, MEnumLevel1 level1Pos, int TierFront, double z, out double a)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double a_ = default(double); // Calculation factor, as per Pt.3, Ch.1, Section 3, E.200

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM", "level1Pos", "TierFront", "z"},
					new Object[] {shipHM, level1Pos, TierFront, z});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed = true;

//Scantling length and temporary variables
			EnumPlateLocation plateLocation=0;
			
            calculationok=RC_Location_a_and_min_sea_pressure_factor_OK(shipHM, level1Pos, z, out plateLocation) && Get_a_factorsTable(plateLocation, TierFront, out a_)
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				
				// The calculation is ok - no need to do anything
			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

a = a_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"a"},
					new Object[] {a});
			}
			return calculationok;
		}
#endif
		public bool RC_Pdeck_Pt3_Ch1_Sc3_371_OK(Ship shipHM, MEnumLevel1 level1Position, double xR, out double q, out double Pdeck)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double q_ = default(double); // Height factor
			double Pdeck_ = default(double); // Minimum load on deck surface (kN/m2)

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM", "level1Position", "xR"},
					new Object[] {shipHM, level1Position, xR});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed = true;

			double g_n=0, a_v=0;

			try {
				g_n = 9.81;
			}
			catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			calculationok=av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out a_v
			);

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					if (level1Position==MEnumLevel1.HSLC_PassengerDeckCentreCanoe)
					{
						q_ =1;
					}
					else
					{
						q_ =.25;
					}
					Pdeck_=q_*(g_n+.5*a_v);

				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

q = q_;
Pdeck = Pdeck_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"q", "Pdeck"},
					new Object[] {q, Pdeck});
			}
			return calculationok;
		}
		public bool p_Pt5_Ch2_Sc3_111_OK(Ship shipHM, HSLCLoadCaseEnum loadCase, double xR, double Q, double a, double b, int n0, out double p)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double p_ = default(double); // Contact presure on contact area, in t/m^2

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM", "loadCase", "xR", "Q", "a", "b", "n0"},
					new Object[] {shipHM, loadCase, xR, Q, a, b, n0});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_111_OK_Executed = true;

			double g_n=0;
			
			calculationok=av_Pt5_Ch2_Sc3_111_OK(shipHM, xR, Q, loadCase, out g_n
				) && n0 > 0 && a * b > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					p_=Q * (9.81+0.5 * g_n) / (n0 * a * b);
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

p = p_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"p"},
					new Object[] {p});
			}
			return calculationok;
		}
		public bool p_Pt5_Ch2_Sc3_112_OK(Ship shipHM, HSLCLoadCaseEnum loadCase, double xR, double p0_user, double Q, int n0, int nWheels, bool cargoHandlingVehicles, out double p)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double p_ = default(double); // p: Contact presure, in t/m^2

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM", "loadCase", "xR", "p0_user", "Q", "n0", "nWheels", "cargoHandlingVehicles"},
					new Object[] {shipHM, loadCase, xR, p0_user, Q, n0, nWheels, cargoHandlingVehicles});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_112_OK_Executed = true;

			double g_n=0, p0=0, w=0;
			
			calculationok=av_Pt5_Ch2_Sc3_111_OK(shipHM, xR, Q, loadCase, out g_n) && p0_Pt5_Ch2_Sc3_112_OK(p0_user, Q, cargoHandlingVehicles, out p0) && w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) && n0 > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					p_=p0 * (9.81+0.5 * g_n) / ( 9.81* w);
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

p = p_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"p"},
					new Object[] {p});
			}
			return calculationok;
		}
		public bool p0_Pt5_Ch2_Sc3_112_OK(double p0_user, double Q, bool cargoHandlingVehicles, out double p0)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double p0_ = default(double); // p0: Static wheelload, in t/m^2

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"p0_user", "Q", "cargoHandlingVehicles"},
					new Object[] {p0_user, Q, cargoHandlingVehicles});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_P0_Pt5_Ch2_Sc3_112_OK_Executed = true;

			calculationok=true
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					if (p0_user > 0)
					{
						p0_=p0_user;
					}
					else if (cargoHandlingVehicles)
					{
						p0_=1000;
					}
					else if (Q > 0)
					{
						p0_=120 * Math.Pow((Q+3),.5);
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

p0 = p0_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"p0"},
					new Object[] {p0});
			}
			return calculationok;
		}
		public bool w_Pt5_Ch2_Sc3_112_OK(int nWheels, out double w)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double w_ = default(double); // wheelbase factor

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"nWheels"},
					new Object[] {nWheels});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_W_Pt5_Ch2_Sc3_112_OK_Executed = true;

			calculationok=nWheels > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					if (nWheels==2)
					{
						w_=1.2;
					}
					else if (nWheels==3)
					{
						w_=1.27;
					}
					else
					{
						w_=1;
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

w = w_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"w"},
					new Object[] {w});
			}
			return calculationok;
		}
		public bool t_Pt5_Ch2_Sc3_121_OK(Ship shipHM, double p, double sigma, double s, double l, double Q, double p0_user, double a_user, double b_user, int n0, int nWheels, bool cargoHandlingVehicles, bool axleParallelToStiff, out double ka, out double m, out double t)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double ka_ = default(double); // short span calculation factor, Unitless
			double m_ = default(double); // m: Calculation factor. Uniless.
			double t_ = default(double); // Required plate thickness, in mm

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"shipHM", "p", "sigma", "s", "l", "Q", "p0_user", "a_user", "b_user", "n0", "nWheels", "cargoHandlingVehicles", "axleParallelToStiff"},
					new Object[] {shipHM, p, sigma, s, l, Q, p0_user, a_user, b_user, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_T_Pt5_Ch2_Sc3_121_OK_Executed = true;

			double a=0, b=0, w=0, k=0;
			bool isPlating=false;

			try
			{
				isPlating=true;
			}
			catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			calculationok=sigma > 0 && a_Pt5_Ch2_Sc3_112_OK(a_user, Q, p0_user, s, n0, nWheels,isPlating, cargoHandlingVehicles, axleParallelToStiff, out a) && b_Pt5_Ch2_Sc3_112_OK(b_user,Q, p0_user, s, n0, nWheels,isPlating, cargoHandlingVehicles, axleParallelToStiff, out b) && ka_Pt5_Ch2_Sc3_121_OK(s, l, out ka_) && kw_Pt5_Ch2_Sc3_121_OK(s, a, out w) && c_Pt5_Ch2_Sc3_121_OK(s, b, out k) && m_Pt5_Ch2_Sc3_121_OK(s, b, out m_) && m_ > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					t_=77.4 * ka_ * Math.Pow((w * k * s * p),.5) / Math.Pow((m_ * sigma),.5);
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

ka = ka_;
m = m_;
t = t_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"ka", "m", "t"},
					new Object[] {ka, m, t});
			}
			return calculationok;
		}
		public bool a_Pt5_Ch2_Sc3_112_OK(double a_user, double Q, double p0_user, double s, int n0, int nWheels,bool isPlating, bool cargoHandlingVehicles, bool axleParallelToStiff, out double a)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double a_ = default(double); // a: parallel to width, in m, short side

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"a_user", "Q", "p0_user", "s", "n0", "nWheels", "isPlating","cargoHandlingVehicles", "axleParallelToStiff"},
					new Object[] {a_user, Q, p0_user, s, n0, nWheels, isPlating, cargoHandlingVehicles, axleParallelToStiff});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_A_Pt5_Ch2_Sc3_112_OK_Executed = true;

			double w=0, k=0, A=0;

			calculationok=w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) && k_Pt5_Ch2_Sc3_112_OK(Q, p0_user, s, w, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff, isPlating, out k) && A_area_Pt5_Ch2_Sc3_112_OK(Q, p0_user, n0, nWheels, cargoHandlingVehicles, out A
				) && k * A > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					if (a_user>0)
					{
						a_=a_user;
					}
					else
					{
						a_=Math.Pow((k*A),.5);
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

a = a_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"a"},
					new Object[] {a});
			}
			return calculationok;
		}
		public bool b_Pt5_Ch2_Sc3_112_OK(double b_user, double Q, double p0_user, double s, int n0, int nWheels, bool isPlating, bool cargoHandlingVehicles, bool axleParallelToStiff, out double b)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double b_ = default(double); // b: parallel to s, in m, long side

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"b_user", "Q", "p0_user", "s", "n0", "nWheels", "isPlating","cargoHandlingVehicles", "axleParallelToStiff"},
					new Object[] {b_user, Q, p0_user, s, n0, nWheels, isPlating,cargoHandlingVehicles, axleParallelToStiff});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_B_Pt5_Ch2_Sc3_112_OK_Executed = true;

			double w=0, k=0, A=0;

			 calculationok=b_user > 0 || w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) && k_Pt5_Ch2_Sc3_112_OK(Q, p0_user, s, w, n0, nWheels,cargoHandlingVehicles, axleParallelToStiff, isPlating, out k) && A_area_Pt5_Ch2_Sc3_112_OK(Q, p0_user, n0, nWheels, cargoHandlingVehicles, out A) && k * A > 0 && k > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					if (b_user>0)
					{
						b_=b_user;
					}
					else
					{
						b_=Math.Pow((A/k),.5);
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

b = b_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"b"},
					new Object[] {b});
			}
			return calculationok;
		}
		public bool k_Pt5_Ch2_Sc3_112_OK(double Q, double p0_user, double s, double w, int n0, int nWheels, bool cargoHandlingVehicles, bool axleParallelToStiff, bool isPlating, out double k)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double k_ = default(double); // k: Calculation factor, combining w, width and length

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"Q", "p0_user", "s", "w", "n0", "nWheels", "cargoHandlingVehicles", "axleParallelToStiff", "isPlating"},
					new Object[] {Q, p0_user, s, w, n0, nWheels, cargoHandlingVehicles, axleParallelToStiff, isPlating});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_K_Pt5_Ch2_Sc3_112_OK_Executed = true;

			double k1=0, k2=0, k2_factor=0;

			calculationok=n0 > 0 && s > 0 && k1_Pt5_Ch2_Sc3_112_OK(nWheels, axleParallelToStiff, out k1) && k2_Pt5_Ch2_Sc3_112_OK(Q, p0_user, s, n0, nWheels, cargoHandlingVehicles, out k2_factor, out k2);

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					k_=k1;
					if (isPlating && k2 < k1 && k2_factor > 100)
					{
						k_=k2;
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

k = k_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"k"},
					new Object[] {k});
			}
			return calculationok;
		}
		public bool k1_Pt5_Ch2_Sc3_112_OK(int nWheels, bool axleParallelToStiff, out double k1)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double k1_ = default(double); // k factor for plating, based on number of wheels

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"nWheels", "axleParallelToStiff"},
					new Object[] {nWheels, axleParallelToStiff});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_K1_Pt5_Ch2_Sc3_112_OK_Executed = true;

			calculationok=nWheels > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					if (nWheels == 1)
					{
						k1_ = 2;
					}
					else if (nWheels > 1 & axleParallelToStiff)
					{
						k1_ = 2;
					}
					else if (nWheels == 2 && !axleParallelToStiff)
					{
						k1_ = .8;
					}
					else if (nWheels == 3 && !axleParallelToStiff)
					{
						k1_ = .5;
					}
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

k1 = k1_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"k1"},
					new Object[] {k1});
			}
			return calculationok;
		}
		public bool k2_Pt5_Ch2_Sc3_112_OK(double Q, double p0_user, double s, int n0, int nWheels, bool cargoHandlingVehicles, out double k2_factor, out double k2)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double k2_factor_ = default(double); // k2 factor for plating, equals w * P0 / (n0 * s^2)
			double k2_ = default(double); // k2 factor for plating, based on length, width, number of wheels

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"Q", "p0_user", "s", "n0", "nWheels", "cargoHandlingVehicles"},
					new Object[] {Q, p0_user, s, n0, nWheels, cargoHandlingVehicles});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_K2_Pt5_Ch2_Sc3_112_OK_Executed = true;

			double w=0, A=0;

			calculationok=w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) && A_area_Pt5_Ch2_Sc3_112_OK(Q, p0_user, n0, nWheels, cargoHandlingVehicles, out A
				) && A > 0 && n0 > 0 && w * Q > 0 && s > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					k2_factor_=w * Q / (n0 * s * s);
					k2_=Math.Pow(A,.5) / (2 * s);
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

k2_factor = k2_factor_;
k2 = k2_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"k2_factor", "k2"},
					new Object[] {k2_factor, k2});
			}
			return calculationok;
		}
		public bool A_area_Pt5_Ch2_Sc3_112_OK(double Q, double p0_user, int n0, int nWheels, bool cargoHandlingVehicles, out double A)
		{
			bool calculationok = false;
			// Declare local variables for all out-parameters, since we cannot assign to the out-parameters directly inside lambdas
			double A_ = default(double); // Approximate contact area, uncertain {t in consistent{m,kN}

			if (rts != null && rts.ExhaustiveEvaluation)
			{
				// do nothing
			}
			bool isEntered = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
			if (isEntered)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
					new String[] {"Q", "p0_user", "n0", "nWheels", "cargoHandlingVehicles"},
					new Object[] {Q, p0_user, n0, nWheels, cargoHandlingVehicles});
			}




// Set the calculation result to true if no assumptions found needing to be confirmed.
HSLC_Pt5_Ch2_Wheelloads_A_Area_Pt5_Ch2_Sc3_112_OK_Executed = true;

			double w=0, p0=0;

			calculationok=w_Pt5_Ch2_Sc3_112_OK(nWheels, out w) && p0_Pt5_Ch2_Sc3_112_OK(p0_user, Q, cargoHandlingVehicles, out p0) && n0 * p0 > 0
			;

			if (calculationok) {
				if(isEntered)
				{
					_TrueLog();
				}
				try {
					A_=(9.81) * w * Q / ((n0) * (p0)) ;
				}
				catch (Exception ex) {
				_TrueActionExceptionLog(ex);
				}

			}

else if (!calculationok)
			{
				if(isEntered)
				{
					_FalseLog();
				}
				
				// Set the calculation result to false.
				calculationok = false;
			}

// Write out the calculated value to any out-parameters

A = A_;


			if (isEntered)
			{
				rts.ExitPredicate(new String[] {"A"},
					new Object[] {A});
			}
			return calculationok;
		}
	}
}
