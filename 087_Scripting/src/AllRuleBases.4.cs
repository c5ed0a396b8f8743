namespace Scripting
{
	using System;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Linq;
	using GALDALOR.BRIX.Rules.Runtime;
	using Microsoft.CSharp.RuntimeBinder;
	using GALDALOR.BRIX.Rules;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using GALDALOR.ShipRules.Generic;

	public partial class AllRuleBases
	{
		/// <summary>
		/// Computes Fr2 from length, speed and g. It returns false and leaves Fr2 at 0 if any input
		/// predicate fails. Example: V = 30, g = 9.81, L = 20 gives 0.386 * 30 / sqrt(196.2), about
		/// 0.827.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Fr2_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double Fr2 )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			// The name is misleading: this flag is true only in Debugging service level. It gates
			// every trace call, so EnterPredicate and ExitPredicate always come in pairs.
			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon" }, shipHM, HSRCommon );
			}

			// signal output not emitted
			Fr2 = 0.0;

			// input parameters
			double L = 0.0;
			double V = 0.0;
			double g = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = true;
			try
			{
				Fr2	=	0.0;
			}
			catch( Exception _e ) { this._PreActionExceptionLog( _e ); }

			// The && chain short-circuits, so inputs after the first failing predicate are never
			// evaluated and keep their 0.0 initial value.
			retVal = L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && V_OK(shipHM, out V);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				// An exception here is logged and swallowed. retVal stays true while Fr2 keeps its
				// pre-set 0.0.
				try
				{
					Fr2	=	0.386*V/Math.Sqrt( g*L );
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"Fr2"}, new object [] {Fr2} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// Fr1 depends only on L and g. Example: g = 9.81 and L = 20 give 2.572 / 14.007, about
		/// 0.184.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Fr1_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double Fr1 )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon" }, shipHM, HSRCommon );
			}

			// signal output not emitted
			Fr1 = 0.0;

			// input parameters
			double L = 0.0;
			double g = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = true;
			try
			{
				Fr1	=	0.0;
			}
			catch( Exception _e ) { this._PreActionExceptionLog( _e ); }

			retVal = L_OK(shipHM, out L) && g_OK(HSRCommon, out g);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					Fr1	=	2.572/Math.Sqrt( g*L );
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"Fr1"}, new object [] {Fr1} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// aX combines surge, pitch and the rotational term about the height R. The whole sum is
		/// scaled by fBeta. A failure in any of the nine chained predicates returns false with aX =
		/// 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool aX_Param_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double aSurge, out double aX )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSurge" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSurge );
			}

			// signal output not emitted
			aX = 0.0;

			// input parameters
			double g = 0.0;
			double msurge = 0.0;
			double msway = 0.0;
			double mroll = 0.0;
			double R = 0.0;
			double sinTheta = 0.0;
			double thetaPitch = 0.0;
			double theta0 = 0.0;
			double fBeta = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = true;
			// The pitch amplitude comes in degrees and must be converted to radians before
			// Math.Sin uses it as theta0.
			retVal = CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out msurge) && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out msway) && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out mroll) && g_OK(HSRCommon, out g) && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out sinTheta) && R_OK(shipHM, rlsdef, out R) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out thetaPitch) && DegreesToRadians_OK(HSRCommon, thetaPitch, out theta0);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					// The surge coefficient term enters with a negative sign. aY uses the opposite
					// signs for the g and rotational terms.
					aX	=	fBeta*(-msurge*g*Math.Sin(theta0) + msway*aSurge + mroll*sinTheta*(z - R));
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"aX"}, new object [] {aX} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// This mirrors aX_Param_OK with the transverse coefficient predicates. thetaPitch here
		/// holds the roll amplitude, not pitch.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool aY_Param_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double aSway, out double aY )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSway" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSway );
			}

			// signal output not emitted
			aY = 0.0;

			// input parameters
			double g = 0.0;
			double msurge = 0.0;
			double msway = 0.0;
			double mroll = 0.0;
			double R = 0.0;
			double sinTheta = 0.0;
			double thetaPitch = 0.0;
			double theta0 = 0.0;
			double fBeta = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = true;
			// CYG, CYS and CYR fill the variables named msurge, msway and mroll. The names are
			// kept from the longitudinal version.
			retVal = CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out msurge) && CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out msway) && CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out mroll) && g_OK(HSRCommon, out g) && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out sinTheta) && R_OK(shipHM, rlsdef, out R) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out thetaPitch) && DegreesToRadians_OK(HSRCommon, thetaPitch, out theta0);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					aY	=	fBeta*(msurge*g*Math.Sin(theta0) + msway*aSway - mroll*sinTheta*(z - R));
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"aY"}, new object [] {aY} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// Hogging moment amidships is evaluated at xp = L / 2. This predicate always returns true.
		/// The Boolean result of Mswhmin_OK is not used, so Mswh is whatever that call leaves in
		/// its out value.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Mswh_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mswh )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment );
			}

			// signal output not emitted
			Mswh = 0.0;

			// input parameters
			double xp = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;
			retVal = true;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					xp	=	(shipHM.MainDimensions.L)/2.0;
					Mswhmin_OK(shipHM, HSRCommon, xp, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"Mswh"}, new object [] {Mswh} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// Sagging counterpart of Mswh_OK, also at xp = L / 2. It always returns true regardless of
		/// whether Mswhmin_OK succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Msws_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msws )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment );
			}

			// signal output not emitted
			Msws = 0.0;

			// input parameters
			double xp = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;
			retVal = true;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					xp	=	(shipHM.MainDimensions.L)/2.0;
					Mswsmin_OK(shipHM, HSRCommon, xp, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws);
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"Msws"}, new object [] {Msws} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// The hogging wave moment at dist_AP is chosen by priority. A user curve (ULS only) comes
		/// first, then direct calculated loads, then the container-specific rule, then the generic
		/// formula.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Mwvh_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mwvh )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment );
			}

			// signal output not emitted
			Mwvh = 0.0;

			// input parameters
			double TL = 0.0;
			double Cwp = 0.0;
			double Cw = 0.0;
			double B = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			double fp_inp = 0.0;
			double fm_inp = 0.0;
			double fnlvh_inp = 0.0;
			CSRHLoadScenarioEnum loadScenario = 0;
			double f_R_inp = 0.0;
			double f_r_inp = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;
			try
			{
				// These pre-steps run before the input chain. If they throw, the exception is only
				// logged and TL stays 0 when passed to Cw_OK.
				loadScenario	=	(CSRHLoadScenarioEnum) rlsdef.loadScenario;
				Cwp_OK(shipHM, out Cwp);
				// Example: Cwp = 0.8 gives TL = 358 * 0.8^-1.3, about 358 * 1.337, which is 479.
				TL	=	358 * Math.Pow( Cwp, -1.3 );
			}
			catch( Exception _e ) { this._PreActionExceptionLog( _e ); }
			
			retVal = Cw_OK(shipHM, TL, assessment, out Cw) && B_OK(shipHM, out B) && rho_seawater_OK(HSRCommon, out rho_seawater) && g_OK(HSRCommon, out g) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, (RuleInterfaces.MELVENIX_RV5.fpEnum)7, out fp_inp) && fm_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.HOG, out fm_inp) && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh_inp) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_inp) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r_inp);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					// A user curve is used only with a current loading condition, an applicable
					// scenario, an existing HOG curve at dist_AP, and a ULS assessment.
					if (shipHM.Loads.CurrentLoadingCondition != null
					&& shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(loadScenario)
					&& shipHM.HullGirderLoads.WaveBendingMomentUserCurveExist(shipHM, loadScenario, CSRHSagHogEnum.HOG, dist_AP)
					&& assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS)
					{
						// get the user specified bending moment curve
						Mwvh = fp_inp / f_r_inp * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(loadScenario, CSRHSagHogEnum.HOG, dist_AP);
					}

					else if (shipHM.DirectCalculatedLoads.HasData)
					{
						// The condition type is switched on the shared ship model before Mwv is
						// queried. This is a side effect visible to later rules.
						shipHM.Loads.CurrentCondition = LoadingTypeEnum.DesignOther;
						Mwvh = shipHM.DirectCalculatedLoads.Mwv(HSRLoadCaseEnum.Seagoing, dist_AP);

					}
					else if (shipHM.ApplicableRules.IsContainerWithS11A)
					{
						int XM_enum_hog = 0;
						double CwAdj = 0.0;
						x_OK(shipHM, dist_AP, out CwAdj);
						// Converts the position to a fraction of the rule length for the container
						// rule.
						double distFromAmidshipSection = CwAdj / shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
						int RetVal=0;
						OBBEBEX_Pt5_Ch2_Sec3_2_2_3(XM_enum_hog, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000.0, distFromAmidshipSection, assessment, fp_inp, out Mwvh, out double Cw_Final_YZ, out RetVal, null);
					}
                    else
                    {
						// For FLS, Cwp, TL and Cw are recomputed for the load scenario. The
						// formula below then uses the FLS Cwp in its Cwp^1.4 factor as well.
						if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FLS)
						{
							Cwp_LC_OK(shipHM, rlsdef, out Cwp);
							TL = 358 * Math.Pow(Cwp, -1.30);
							Cw_OK(shipHM, TL, assessment, out Cw);
						}

						// The formula scales with L^2.3, B^0.7 and Cwp^1.4, so doubling L
						// multiplies Mwvh by about 4.92.
						Mwvh = Mwvh = 0.118 * fnlvh_inp * fm_inp * fp_inp * rho_seawater * g * Cw * Math.Pow(shipHM.MainDimensions.L, 2.30) * Math.Pow(B, 0.70) * Math.Pow(Cwp, 1.40);
                    }
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"Mwvh"}, new object [] {Mwvh} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// AFQ is a function of the block coefficient only. Example: Cb = 0.5 gives 190 * 0.5 / 110
		/// / 1.2, about 0.720.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool AFQ_OK( Ship shipHM, out double AFQ )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM" }, shipHM );
			}

			// signal output not emitted
			AFQ = 0.0;

			// input parameters
			double Cb = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = true;
			retVal = Cb_OK(shipHM, out Cb);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					AFQ	=	190*Cb/110/(Cb+0.7);
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"AFQ"}, new object [] {AFQ} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// Sub1 is tried first. Sub2 runs when Sub1 fails or in exhaustive mode. Because the call
		/// sits left of &&, it is always evaluated in those cases.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool QWV_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qwv )
		{
			bool retVal = false;
			bool redundant_dupchildren = ( this.rts != null ) ? this.rts.ExhaustiveEvaluation : false;
			bool childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			retVal = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);
			// evaluate the other child rules because of Debug/Exhaustive mode
			if (!retVal || redundant_dupchildren)
			{
				// Sub2's Qwv is used only when Sub1 did not succeed, in exhaustive mode too.
				if (QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Qwv2) && !retVal) { Qwv = Qwv2; retVal = true; }
			}
			return retVal;
		}
#endif

		/// <summary>
		/// Horizontal wave moment at dist_AP. A user curve applies only in ULS with a loading
		/// condition. Otherwise the rule curve applies, with optional offshore factors.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Mwh_OK( Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mwh )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment );
			}

			// signal output not emitted
			Mwh = 0.0;

			// input parameters
			double fp_inp = 0.0;
			double xPrime = 0.0;
			double Mwh_PT7Ch1Sec3_2_Or_PT7Ch1Sec4 = 0.0;
			double pi = 0.0;
			CSRHLoadScenarioEnum loadScenario = 0;
			bool useHWBMCurveSWS_6June2017 = false;
			double rwv = 0.0;

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;
			try
			{
				loadScenario	=	(CSRHLoadScenarioEnum) rlsdef.loadScenario;
				// The flag records that the rule curve path was taken. It selects how the offshore
				// scaling below is applied.
				useHWBMCurveSWS_6June2017	=	false;
			}
			catch( Exception _e ) { this._PreActionExceptionLog( _e ); }
			
			retVal = xPrime_hwbm_OK(shipHM, dist_AP, rlsdef, out xPrime) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, (RuleInterfaces.MELVENIX_RV5.fpEnum)8, out fp_inp) && Mwh_max_OK(shipHM, HSRCommon, rlsdef, assessment, out Mwh_PT7Ch1Sec3_2_Or_PT7Ch1Sec4) && pi_OK(HSRCommon, out pi);
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

				try
				{
					if (shipHM.Loads.CurrentLoadingCondition != null
					&& shipHM.HullGirderLoads.IsUserSpecifiedHorizontallWaveBendingMomentApplicable(loadScenario) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS)
					{
						// get the user specified bending moment curve
						Mwh = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveHorizontalMomentSA(loadScenario, dist_AP);
					}
					else
					{
						// Positions outside the normalised range 0 to 1 carry no moment.
						if (xPrime < 0.0 || xPrime > 1.0)
						{
							Mwh = 0.0;
						}
						else
						{
							// sin squared peaks at xPrime = 0.5. xPrime = 0.25 gives half of
							// fp_inp * Mwh_max.
							Mwh = fp_inp * Mwh_PT7Ch1Sec3_2_Or_PT7Ch1Sec4 * Math.Pow(Math.Sin(pi * xPrime), 2.0);
						}
						useHWBMCurveSWS_6June2017	=	true;
					}
					// Offshore factors are capped at 1 by Math.Min, so they can only reduce Mwh.
					if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
					{
						if (useHWBMCurveSWS_6June2017)
						{
							// For FLS the stress range is used in WP6, not the amplitude as for the jack-up.
							if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS)
							{
								Mwh *= Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
							}
							else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FLS && shipHM.Loads.CurrentLoadingCondition != null)
							{
								rwv = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentFA(dist_AP);
								Mwh *= rwv * Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
							}
							else
							{
								Mwh *= Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
							}
						}
						else
						{
							// Reached only after the user curve branch, which already required
							// CurrentLoadingCondition to be non-null. Mwh is recomputed from the
							// rule curve and scaled by the user-to-rule ratio rwv.
							rwv = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentSA(loadScenario, dist_AP);
							if (xPrime < 0.0 || xPrime > 1.0)
							{
								Mwh = 0.0;
							}
							else
							{
								Mwh = fp_inp * Mwh_PT7Ch1Sec3_2_Or_PT7Ch1Sec4 * Math.Pow(Math.Sin(pi * xPrime), 2.0);
							}
							Mwh *= rwv * Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
						}
					}
				}
				catch( Exception _e ) { this._TrueActionExceptionLog( _e ); }
				

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {"Mwh"}, new object [] {Mwh} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// The sagging state is identified by swBendingState 10. IsHoggingCondition_OK uses 20, so
		/// no scenario satisfies both.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsSaggingCondition_OK( RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "rlsdef" }, rlsdef );
			}

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;
			retVal = rlsdef.swBendingState == 10;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {}, new object []{} );
			}

				return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsHoggingCondition_OK( RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "rlsdef" }, rlsdef );
			}

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;
			retVal = rlsdef.swBendingState == 20;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {}, new object []{} );
			}

				return retVal;
		}
#endif

		/// <summary>
		/// The intact, flooded and harbour scenario code sets shown here do not overlap. A code
		/// outside all three sets makes all three predicates false.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsIntactCondition_OK( RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "rlsdef" }, rlsdef );
			}

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;
			retVal = rlsdef.loadScenario == 2 || rlsdef.loadScenario == 3 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 16;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {}, new object []{} );
			}

				return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsFloodedCondition_OK( RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "rlsdef" }, rlsdef );
			}

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;
			retVal = rlsdef.loadScenario == 4 || rlsdef.loadScenario == 6 || rlsdef.loadScenario == 18;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {}, new object []{} );
			}

				return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsHarbourCondition_OK( RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef )
		{
			// predicate result
			bool retVal = false;

			// some flags about current BRIX execution
			if ( this.rts != null )
			{
				bool ExhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
			}

			bool  childFailed = ( this.rts != null ) ? this.rts.ServiceLevel == RuntimeServiceLevel.Debugging : false;
			if ( childFailed )
			{
				this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "rlsdef" }, rlsdef );
			}

			// signal predicate evaluated
			this.HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;
			retVal = rlsdef.loadScenario == 1 || rlsdef.loadScenario == 5 || rlsdef.loadScenario == 14 || rlsdef.loadScenario == 17;
			if( retVal )
			{
				if ( childFailed ) { this._TrueLog(); }	

			}
			else if( !retVal )
			{
				if ( childFailed ) { this._FalseLog(); }

				// backward compatible, just in case some other rule references the value returned by this predicate
				retVal = false;
			}

			if ( childFailed )
			{
				this.rts.ExitPredicate( new string[] {}, new object []{} );
			}

				return retVal;
		}
#endif
	}
}
