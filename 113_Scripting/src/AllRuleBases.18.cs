      using System;
      using System.Linq;
      using System.Runtime.InteropServices;
      
      using GALDALOR.BRIX.Rules;
      using GALDALOR.BRIX.Rules.Tasks;
      using GALDALOR.BRIX.Rules.Runtime;
      using RuleInterfaces.CSRH;
      using GALDALOR.Nauticus.Hull.Model;
      using GALDALOR.Nauticus.Hull.CsisModel;

      namespace Scripting
      {
        public partial class AllRuleBases
        {

		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.Mwt aft.OK.AftTorsionalWaveBendingMoment

		/// <summary>
		/// Aft torsional wave bending moment [kNm]
		/// </summary>
		public bool Mwt_aft_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double Mwt_aft
		)
		{
			// Control helpers
			bool flag = false;
			// The property is read only for its side effect on the runtime service. The value
			// itself is discarded.
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","assessment" }, shipHM, HSRCommon, rlsdef, assessment ); }
			

			Mwt_aft = 0d;
			double rho_sw = 0d;
			double g = 0d;
			double Cw_prime = 0d;
			double Cwp = 0d;
			double L = 0d;
			double T = 0d;
			double B = 0d;
			double Cw = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_Mwt_Aft_OKAftTorsionalWaveBendingMoment_Executed = true;
   
        
			try		//end action
			{
				T = rlsdef.Tlc;
				L_OK(shipHM, out L);
				// Cw here depends on the ratio L/T, unlike the shear-force methods, where it
				// depends on Cwp. Example: L/T = 20 gives 375 * 20^0.3 ≈ 375 * 2.456 ≈ 921.
				Cw = 375d * Math.Pow(L / T, 0.3);
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

			// The && chain short-circuits. After the first failing lookup, the later outputs keep
			// their zero start values and the moment is not computed.
			flag = rho_seawater_OK( HSRCommon, out rho_sw)
				&& g_OK( HSRCommon, out g)
				&& B_OK( shipHM, out B)
				&& Cw_IACS_OK( shipHM, Cw, assessment, out Cw_prime)
				&& Cwp_LC_OK( shipHM, rlsdef, out Cwp);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
                                // Mwt_aft is only assigned when every lookup succeeded. Otherwise
                                // the method returns false and Mwt_aft stays 0.
                                Mwt_aft = 1.43 * rho_sw * g * Cw_prime * Math.Pow(L, 0.6) * Math.Pow(B, 1.4) * T * Cwp;
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"Mwt_aft" }, Mwt_aft ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.Mwt aft.OK.AftTorsionalWaveBendingMoment


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.Fax.OK.WaveShearForce.Function.Fa(X)

		/// <summary>
		/// Function Fa(X)
		/// </summary>
		public bool fax_waveShearForce_OK
		(
			 double x_marked     // a parameter from the IACS paragraph
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			, out double fax
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"x_marked","HSRCommon" }, x_marked, HSRCommon ); }
			

			fax = 0d;
			double pi = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = true;
   
        
			try		//end action
			{
                fax = 0;
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

			flag = pi_OK( HSRCommon, out pi);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
                // Fa is non-zero only for 0 <= x < 0.5. It peaks at x = 0.25, where sin(pi/2)^2 =
                // 1, and falls to 0 at x = 0 and x = 0.5. For x >= 0.5 the value set before this
                // block (0) is kept.
                if (x_marked < 0.5) { if (x_marked < 0) { fax = 0; } else { fax = Math.Pow(Math.Sin(2 * pi * x_marked), 2); } }
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"fax" }, fax ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.Fax.OK.WaveShearForce.Function.Fa(X)


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.Ffx.OK.WaveShearForce.Function.Ff(X)

		/// <summary>
		/// Function Ff(X)
		/// </summary>
		public bool ffx_waveShearFore_OK
		(
			 double x_marked     // a parameter from the IACS paragraph
			, RuleInterfaces.CSRH.HSRCommonType HSRCommon
			, out double ffx
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"x_marked","HSRCommon" }, x_marked, HSRCommon ); }
			

			ffx = 0d;
			double pi = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = true;
   
        
			try		//end action
			{
                ffx = 0;
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

			flag = pi_OK( HSRCommon, out pi);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
                // Ff is non-zero only for 0.5 < x <= 1. It peaks at x = 0.75, where sin(1.5*pi)^2
                // = 1. At or below 0.5, and above 1, fax keeps its value of 0.
                if (x_marked > 0.5) 
				{
					if (x_marked > 1) {
						ffx = 0;
						}
					else 
					{
						ffx = Math.Pow(Math.Sin(2 * pi * x_marked), 2);
					}
				}
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"ffx" }, ffx ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.Ffx.OK.WaveShearForce.Function.Ff(X)


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.Fmx.OK.WaveShearForce.Function.Fm(X)

		/// <summary>
	///	There is no limit what so ever for the value of X.
	///	But, X should presumably be between 0 and 1, where
	///	0 represent at the aft end of the ship and
	///	1 represent at the forward end of the ship.
	///	And since a shipboard is morn likely to have a
	///	slope on the shear force than a leap, we will
	///	say that the shear force 'tails off' 0.25 toward
	///	both ends of the ship.
	///	Therefore, all x below 0.25 and above 0.75 is given value zero.
		/// </summary>
		public bool fmx_waveShearForce_OK
		(
			 double x_marked     // a parameter from the IACS paragraph
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			, out double fmx
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"x_marked","HSRCommon" }, x_marked, HSRCommon ); }
			

			fmx = 0d;
			double pi = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = true;
   
        
			try		//end action
			{
                fmx = 0;
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

			flag = pi_OK( HSRCommon, out pi);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
                // The argument is shifted by 0.25, so Fm peaks at x = 0.5: sin(pi/2)^2 = 1. It is
                // 0 at both open bounds. Together, Fa, Fm and Ff split the hull into aft, mid and
                // fore humps.
                if ((x_marked > 0.25) && (x_marked < 0.75)) { fmx = Math.Pow(Math.Sin(2 * pi * (x_marked - 0.25)), 2); }
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"fmx" }, fmx ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.Fmx.OK.WaveShearForce.Function.Fm(X)


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.VSF aft.OK.AftWaveShearForce

		/// <summary>
		/// Aft wave shear force at section [kN]
		/// </summary>
		public bool VSF_aft_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double VSF_aft
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","assessment" }, shipHM, HSRCommon, rlsdef, assessment ); }
			

			VSF_aft = 0d;
			double rho_sw = 0d;
			double g = 0d;
			double Cw_prime = 0d;
			double L = 0d;
			double Cwp = 0d;
			double B = 0d;
			double Cw = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = true;
   
        
			try		//end action
			{
L_OK(shipHM, out L);


				Cwp_OK(shipHM, out Cwp);
		
				// This pre-step uses the ship's own waterplane coefficient. Example: Cwp = 0.8
				// gives 375 * 0.8^-1.3 ≈ 375 * 1.336 ≈ 501.
				Cw =375* Math.Pow(Cwp ,-1.3);

			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

				flag = rho_seawater_OK(HSRCommon, out rho_sw)
					&& g_OK(HSRCommon, out g)
					&& B_OK( shipHM,out B)
					&& Cw_IACS_OK(shipHM, Cw, assessment, out Cw_prime);
			
			

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
				// For a loading-condition assessment, the loading-condition Cwp replaces the ship
				// value. Cw and Cw_prime are then rebuilt in the same order, so that the formula
				// below uses consistent coefficients.
				if (assessment== AssessmentType.LC)
				{	
				Cwp_LC_OK(shipHM, rlsdef, out Cwp);
				Cw =375* Math.Pow(Cwp ,-1.3);
				Cw_IACS_OK(shipHM, Cw, assessment, out Cw_prime);
				}

				// Cwp enters twice here: once through Cw_prime and once directly as Cwp^1.1. So
				// the LC branch above must run before this line.
				VSF_aft= 0.395  * rho_sw * g * Cw_prime  * Math.Pow(L, 1.3) * Math.Pow(B, 0.7) * Math.Pow(Cwp, 1.1);
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"VSF_aft" }, VSF_aft ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.VSF aft.OK.AftWaveShearForce


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.VSF mid.OK.MidWaveShearForce

		/// <summary>
		/// Mid Wave shear force at section [kN]
		/// </summary>
		public bool VSF_mid_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double VSF_mid
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","assessment" }, shipHM, HSRCommon, rlsdef, assessment ); }
			

			VSF_mid = 0d;
			double rho_sw = 0d;
			double g = 0d;
			double Cw_prime = 0d;
			double L = 0d;
			double Cwp = 0d;
			double B = 0d;
			double Cw = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = true;
   
        
			try		//end action
			{
L_OK(shipHM, out L);


				Cwp_OK(shipHM, out Cwp);
		
				// Same Cw derivation as the aft force: 375 * Cwp^-1.3.
				Cw =375*Math.Pow( Cwp ,-1.3);
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

				flag = rho_seawater_OK(HSRCommon, out rho_sw)
					&& g_OK(HSRCommon, out g)
					&& B_OK( shipHM,out B)
					&& Cw_IACS_OK(shipHM, Cw, assessment, out Cw_prime);

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
				// As for the aft force, an LC assessment recomputes Cwp, Cw and Cw_prime before
				// the formula.
				if (assessment== AssessmentType.LC)
				{	
				Cwp_LC_OK(shipHM, rlsdef, out Cwp);
				Cw =375* Math.Pow(Cwp ,-1.3);
				Cw_IACS_OK(shipHM, Cw, assessment, out Cw_prime);
				}

				// The exponents lean on L more than on B (1.7 against 0.3), in contrast to the aft
				// force (1.3 against 0.7).
				VSF_mid =0.09 * rho_sw * g * Cw_prime * Math.Pow(L, 1.7) * Math.Pow(B, 0.3) * Math.Pow(Cwp, 1.2);
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"VSF_mid" }, VSF_mid ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.VSF mid.OK.MidWaveShearForce


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.VSF fore.OK.ForeWaveShearForce

		/// <summary>
		/// Fore Wave shear force at section [kN]
		/// </summary>
		public bool VSF_fore_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double VSF_fore
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","assessment" }, shipHM, HSRCommon, rlsdef, assessment ); }
			

			VSF_fore = 0d;
			double rho_sw = 0d;
			double g = 0d;
			double Cw_prime = 0d;
			double L = 0d;
			double Cwp = 0d;
			double B = 0d;
			double Cw = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = true;
   
        
			try		//end action
			{
L_OK(shipHM, out L);


				Cwp_OK(shipHM, out Cwp);
		
				// Same Cw derivation as the aft and mid forces.
				Cw =375* Math.Pow(Cwp ,-1.3);
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

				flag = rho_seawater_OK(HSRCommon, out rho_sw)
					&& g_OK(HSRCommon, out g)
					&& B_OK( shipHM,out B)
					&& Cw_IACS_OK(shipHM, Cw, assessment, out Cw_prime);

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
				// As for the other shear forces, an LC assessment swaps in the loading-condition
				// Cwp first.
				if (assessment== AssessmentType.LC)
				{	
				Cwp_LC_OK(shipHM, rlsdef, out Cwp);
				Cw =375* Math.Pow(Cwp ,-1.3);
				Cw_IACS_OK(shipHM, Cw, assessment, out Cw_prime);
				}
				// L and B enter linearly here, and Cwp enters with exponent 0.9.
				VSF_fore=0.718 * rho_sw * g * Cw_prime * L * B * Math.Pow(Cwp, 0.9);
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"VSF_fore" }, VSF_fore ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.VSF fore.OK.ForeWaveShearForce


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.Qwvh.OK.WaveShearForceHogging

		/// <summary>
		/// Wave Shear Force in Hogging condition [kN]
		/// </summary>
		public bool Qwvh_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			, RuleInterfaces.CSRH.HSRCommonType HSRCommon
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, double dist_AP
			, out double Qwvh
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","dist_AP" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP  ); }
			

			Qwvh = 0d;
			double x_marked = 0d;
			double VSF_aft = 0d;
			double VSF_mid = 0d;
			double VSF_fore = 0d;
			double fax = 0d;
			double fmx = 0d;
			double ffx = 0d;
			double fp = 0d;
			double fn_lvh = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = true;
   
			// x_marked is the hogging X' and must be computed first, because the three shape
			// functions below read it. Any failure in the chain stops evaluation and leaves Qwvh
			// at 0.
			flag = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, CSRHSagHogEnum.HOG, out x_marked)
				&& VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft)
				&& VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid)
				&& VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore)
				&& fax_waveShearForce_OK(x_marked, HSRCommon, out fax)
				&& fmx_waveShearForce_OK(x_marked, HSRCommon, out fmx)
				&& ffx_waveShearFore_OK(x_marked, HSRCommon, out ffx)
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Qwh, out fp)
				&& fnlvh_OK(shipHM, assessment, out fn_lvh);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
				// The aft and fore parts are scaled by terms linear in fn_lvh. With fn_lvh = 1 the
				// aft factor is 1.06 and the fore factor is 1.08; with fn_lvh = 0 they are 0.53
				// and -0.27. The mid part is unscaled.
				Qwvh = fp * (VSF_aft * fax * (0.53 + 0.53 * fn_lvh) + VSF_mid * fmx + VSF_fore * ffx * (-0.27 + 1.35 * fn_lvh));
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"Qwvh" }, Qwvh ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.Qwvh.OK.WaveShearForceHogging


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.Qwvs.OK.WaveShearForceSagging

		/// <summary>
		/// Wave shear Force in Sagging condition [kN]
		/// </summary>
		public bool Qwvs_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			, RuleInterfaces.CSRH.HSRCommonType HSRCommon
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, double dist_AP
			, out double Qwvs
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","dist_AP" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP  ); }
			

			Qwvs = 0d;
			double x_marked = 0d;
			double VSF_aft = 0d;
			double VSF_mid = 0d;
			double VSF_fore = 0d;
			double fax = 0d;
			double fmx = 0d;
			double ffx = 0d;
			double fp = 0d;
			double fn_lvs = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = true;
   
			// x_marked is evaluated for the sagging case, so it can differ from the hogging X' at
			// the same dist_AP.
			flag = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, CSRHSagHogEnum.SAG, out x_marked)
				&& VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft)
				&& VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid)
				&& VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore)
				&& fax_waveShearForce_OK(x_marked, HSRCommon, out fax)
				&& fmx_waveShearForce_OK(x_marked, HSRCommon, out fmx)
				&& ffx_waveShearFore_OK(x_marked, HSRCommon, out ffx)
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Qwh, out fp)
				&& fnlvs_OK(shipHM, assessment, out fn_lvs);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
				// Sagging uses different scaling: with fn_lvs = 1 the aft factor is 0.97 and the
				// fore factor is 1.02; with fn_lvs = 0 they are 0.12 and 0.38.
				Qwvs = fp * (VSF_aft * fax * (0.12 + 0.85 * fn_lvs) + VSF_mid * fmx + VSF_fore * ffx * (0.38 + 0.64 * fn_lvs));
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"Qwvs" }, Qwvs ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.Qwvs.OK.WaveShearForceSagging


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_vwsf.OK
		/// <summary>
		/// can be used by wave torsional moment, can be used by wave vertical shear force too
		/// Combining the four paragraphs about X' gives the background for the first paragraph.
		/// x_prime_vwsf is covered under: 4-3 Vertical wave shear force: Value of X'
		/// </summary>
		public bool xPrime_vwsf_OK(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM
			, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, double dist_AP     // 
			, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog     // 
			,out double xPrime_vwsf
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Sub1 is tried first. Sub2 runs when Sub1 fails, or always in exhaustive evaluation.
			// Sub2's output is used only when Sub1 failed. The result is true if either sub-rule
			// held.
			flag = xPrime_vwsf_OK_Sub1(shipHM, rlsdef, assessment, dist_AP, sagHog, out xPrime_vwsf);

			if (!flag || flagExhaustive)
			{
				if (xPrime_vwsf_OK_Sub2(shipHM, rlsdef, assessment, dist_AP, sagHog, out var xPrime_vwsf2) && !flag) { xPrime_vwsf = xPrime_vwsf2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_vwsf.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_vwbm.OK
		/// <summary>
		/// Covered by the back-ground
		/// </summary>
		public bool xPrime_vwbm_OK(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			, double dist_AP     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog     // 
			,out double xPrime_vwbm
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same Sub1/Sub2 fallback as xPrime_vwsf_OK. In exhaustive mode too, Sub2's value is
			// returned only when Sub1 failed.
			flag = xPrime_vwbm_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, out xPrime_vwbm);

			if (!flag || flagExhaustive)
			{
				if (xPrime_vwbm_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, out var xPrime_vwbm2) && !flag) { xPrime_vwbm = xPrime_vwbm2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_vwbm.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_wtm.OK
		/// <summary>
		/// Value of X' to be used in the computation of Mwt
		/// </summary>
		public bool xPrime_wtm_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			, double dist_AP     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			, out double xPrime_wtm
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","dist_AP","rlsdef" }, shipHM, dist_AP, rlsdef ); }
			

			xPrime_wtm = 0d;
			double L = 0d;
			double minimum = 0d;
			double maximum = 0d;
			double distAP = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = true;
   
        
			try		//end action
			{
                // The bounds stretch the range from -0.05 L to 1.07 L onto 0..1 for X'.
                minimum = -0.05;
				maximum = 1.07;
			}
			catch( Exception e_actionexception)
			{
				_PreActionExceptionLog( e_actionexception);
			}

			flag = L_OK(shipHM, out L)
				&& x_OK(shipHM, dist_AP, out distAP);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
                
				// Example: distAP / L = 0.5 gives (0.5 + 0.05) / 1.12 ≈ 0.491. Positions aft of
				// -0.05 L or forward of 1.07 L fall outside 0..1, and this method does not clamp
				// them.
				xPrime_wtm = (distAP / L - minimum) / (maximum - minimum);
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"xPrime_wtm" }, xPrime_wtm ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_wtm.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_hwbm.OK
		/// <summary>
		/// x_prime_hwbm, xPrime_hwbmHorizontalWaveBendingMoment(long method)
		/// HorizontalWaveBendingMomentXPrime
		/// Value of X' to be used in the computation of the horizontal wave bending moment
		/// </summary>
		public bool xPrime_hwbm_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			, double dist_AP     // 
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			, out double xPrime_hwbm
		)
		{
			// Control helpers
			bool flag = false;
			if (rts!=null) {var aux = rts.ExhaustiveEvaluation; }
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
                
			if (flagRuntimeServiceLevelFull) {rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM","dist_AP","rlsdef" }, shipHM, dist_AP, rlsdef ); }
			

			xPrime_hwbm = 0d;
			double des_cb = 0d;
			double L = 0d;
			double distAP = 0d;
			double Min = 0d;
			double Max = 0d;
        
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = true;
   
			flag = Cb_LC_OK(shipHM, rlsdef, out des_cb)
				&& L_OK(shipHM, out L)
				&& x_OK(shipHM, dist_AP, out distAP);

				

			if (flag) 
			{
			// Optional true log entry
				if (flagRuntimeServiceLevelFull){ _TrueLog(); }
			
				try		//end action
				{
				Max = 1;
				// The lower bound depends on the loading-condition block coefficient. Example: Cb
				// = 0.6 gives Min = -0.07.
				Min = -0.31 + 0.4* des_cb;
				// With Cb = 0.6 and distAP / L = 0.5: (0.5 + 0.07) / 1.07 ≈ 0.533. The result is
				// not clamped.
				xPrime_hwbm = (distAP / L -Min)/(Max-Min);
				}
				catch(Exception e_actionexception)
				{
					_TrueActionExceptionLog(e_actionexception);
				}				
			}
			else if (flag == false) 
			{
				// Optional false log entry
				if (flagRuntimeServiceLevelFull) {_FalseLog();}
				flag = false;
			}

			// Exit point
			if (flagRuntimeServiceLevelFull) { rts.ExitPredicate( new string[] {"xPrime_hwbm" }, xPrime_hwbm ); }
			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.XPrime_hwbm.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CXG.OK

		public bool CXG_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CXG
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Sub1 is tried first, with Sub2 as the fallback or the exhaustive re-evaluation.
			// Sub2's value is used only when Sub1 failed.
			flag = CXG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);

			if (!flag || flagExhaustive)
			{
				if (CXG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CXG2) && !flag) { CXG = CXG2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CXG.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CXP.OK

		public bool CXP_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CXP
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same two-step evaluation as CXG_OK. The result is true if either sub-rule held.
			flag = CXP_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXP);

			if (!flag || flagExhaustive)
			{
				if (CXP_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out var CXP2) && !flag) { CXP = CXP2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CXP.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CXS.OK

		public bool CXS_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CXS
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same two-step evaluation. In exhaustive mode too, CXS comes from the first that holds.
			flag = CXS_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXS);

			if (!flag || flagExhaustive)
			{
				if (CXS_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out var CXS2) && !flag) { CXS = CXS2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CXS.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CYG.OK

		public bool CYG_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CYG
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same Sub1/Sub2 fallback pattern as the other C coefficients.
			flag = CYG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);

			if (!flag || flagExhaustive)
			{
				if (CYG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYG2) && !flag) { CYG = CYG2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CYG.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CYR.OK

		public bool CYR_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CYR
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same Sub1/Sub2 fallback pattern. The flag is the OR of both results.
			flag = CYR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);

			if (!flag || flagExhaustive)
			{
				if (CYR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYR2) && !flag) { CYR = CYR2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CYR.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CYS.OK

		public bool CYS_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CYS
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same Sub1/Sub2 fallback pattern. Sub2 runs only on failure or in exhaustive mode.
			flag = CYS_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);

			if (!flag || flagExhaustive)
			{
				if (CYS_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CYS2) && !flag) { CYS = CYS2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CYS.OK


		///  Begin method: HSR Ch.4 Sc.3 HullGirderLoads.CZP.OK

		public bool CZP_OK
		(
			 GALDALOR.Nauticus.Hull.Model.Ship shipHM     // HullGenericDataInterface:3276
			,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef     // 
			,RuleInterfaces.CSRH.HSRCommonType HSRCommon     // 
			,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads     // 
			,RuleInterfaces.CSRH.AssessmentType assessment     // 
			, out double CZP
		)
		{
			bool flag = false;
			bool flagExhaustive = rts!=null ? rts.ExhaustiveEvaluation : false;
			bool flagRuntimeServiceLevelFull = rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Full;
			// Same Sub1/Sub2 fallback pattern as the other coefficient dispatchers.
			flag = CZP_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);

			if (!flag || flagExhaustive)
			{
				if (CZP_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out var CZP2) && !flag) { CZP = CZP2; flag = true; }
			}

			return flag;
		}
		///  End method: HSR Ch.4 Sc.3 HullGirderLoads.CZP.OK
	}
}
