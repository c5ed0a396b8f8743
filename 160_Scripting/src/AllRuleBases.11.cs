namespace Scripting
{
    #region Using directives

    using System;
    using System.Linq;

    using System.Reflection;

    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Plugins;
    using GALDALOR.BRIX.Rules.Runtime;

    using System = global::System;

    using RuleInterfaces.MELVENIX_RV5;

    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.FESYS;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.CsisModel.Extents;
    using inf = GALDALOR.Nauticus.Hull.CsisModel.Interfaces;
    using GALDALOR.Nauticus.Hull.CsisModel.Cargos;
    using GALDALOR.Nauticus.Hull.CsisModel.Loads;
    using GALDALOR.Nauticus.Hull.CsisModel.Topology;
    using GALDALOR.Nauticus.Hull.CsisModel.Compartments;
    using csism = GALDALOR.Nauticus.Hull.CsisModel;

    using rls = RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull.CsisModel.CompartmentPlates;
    using hminf = GALDALOR.Nauticus.Hull.Model.Interfaces;

    using GALDALOR.Common.MessageHandler;
    using System.Diagnostics;

    using HM = GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponentInterface;
    using logUtil = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.LogUtil;

    using GALDALOR.ShipRules.RuleServiceLibrary;

    using bm = GALDALOR.Nauticus.Hull.CrossSectionComponent;

    #endregion Using directives

    public partial class AllRuleBases
    {
        /// <summary>
        /// Rule body - C<sub>wp</sub> shall be taken as follows:
        /// <br>For cargo ship:</br>
        /// 
        /// <ul><li> <i>C<sub>wp</sub></i> = 0.95 in ballast condition</li>. 
        /// <li> <i>C<sub>wp</sub></i> = 1.05 in full load condition.</li></ul>
        /// 
        /// <br/>
        /// Anywhere between maximum draught and ballast draught:
        /// <br/>
        /// <p class="Eqn"><img src="36914e58418cf15b34fee97e4cd1aad3.gif" alt=""/></p>
        /// 
        /// <br/>Reference is made to 1.4.2 for the required extent of hull structure.
        /// 
        /// </summary>
        /// 
        /// <param name="shipHM">Ship Hull Model</param>
        /// <param name="rlsdef">Relevant Loading scenario</param>
        /// <param name="Cwp">Cwp</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
        public bool Cwp_LC_OK(Ship shipHM, rls.RLOAD_SCENARIO rlsdef,  out double Cwp) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "shipHM","rlsdef" }, new object [] { shipHM, rlsdef } );
          Cwp = 0;
          double L =0;
          double B =0;
          HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = true;
          // Short-circuit evaluation means B is not computed when L fails; both must succeed
          // before Cwp is calculated, otherwise Cwp stays 0 and false is returned.
          retStat = L_OK(shipHM,out L) && B_OK(shipHM,out B);

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {
		            // Cwp is the waterplane area divided by L times B, e.g. 190 m² over 100 m by 2
		            // m gives 0.95. A zero L or B gives infinity or NaN, not an exception, because
		            // the division is in double precision, so the catch does not guard that case.
		            Cwp = rlsdef.waterPlaneArea / (L * B);
            } catch (Exception e) { _TrueActionExceptionLog (e); }
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { "Cwp" }, new object [] { Cwp } );
          return retStat;
        }
#endif

        /// <summary>
        /// Initialize input of panel buckling, inverted-T girder
        /// </summary>
        /// 
        /// <param name="prEPP">Plate Panel</param>
        /// <param name="t_p">Effective shell plate thickness &lt;mm&gt;</param>
        /// <param name="d_a">Distance in x-direction between supporting girders or the spacing &lt;m&gt;<sup>1</sup></param>
        /// <param name="d_b">Distance in y-direction between supporting girders or the spacing &lt;m&gt;<sup>2</sup></param>
        /// <param name="E">E</param>
        /// <param name="nu">v</param>
        /// <param name="sigma_x">Specified stress in x-direction &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="sigma_y">Specified stress in y-direction &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="tau">Specified shear stress &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="psi_x">Edge stress ratio</param>
        /// <param name="psi_y">Edge stress ratio</param>
        /// <param name="S">Average stress ratio</param>
        /// <param name="IBPP">IBPP</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool Initialize_IBucklingPlanePlate_OK(PrEPP prEPP, double t_p, double d_a, double d_b, double E, double nu, double sigma_x, double sigma_y, double tau, double psi_x, double psi_y, double S, IBucklingPlanePlate IBPP) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "prEPP","t_p","d_a","d_b","E","nu","sigma_x","sigma_y","tau","psi_x","psi_y","S","IBPP" }, new object [] { prEPP, t_p, d_a, d_b, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP } );
          bool AllSidesFixed = false;
          UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = true;
          try {
		            IBPP.t_p = t_p;
		            // Both adjacent thicknesses start equal to the plate thickness so they hold a
		            // defined value when the panel is not longitudinally framed.
		            IBPP.t_p_adj1 = t_p; //maybe updated later
		            IBPP.t_p_adj2 = t_p; //maybe updated later
		            IBPP.b = prEPP.ShortSideLengthBuckling; //this is the shortSideLengthBuckling - not description said so
		            IBPP.s = prEPP.GetSpacing();
		            // Aspect ratio is long side over buckling short side, e.g. 2.4 m over 0.8 m
		            // gives 3.0; a zero short side gives infinity rather than an exception, since
		            // this is double division.
		            IBPP.alpha = prEPP.LongSideLength / prEPP.ShortSideLengthBuckling; 
		            IBPP.d_a = d_a;
		            IBPP.d_b = d_b;
		            IBPP.AssessmentMethod = EnumAssessmentMethod.Method1;
		            IBPP.StructureTypeForReductionFactor = EnumStructureTypeForReductionFactor.OtherUnits; //Table 6 C.1.6.1
		            IBPP.StiffenedPanel = prEPP.IsStiffenedPanel;
		
		            IBPP.StiffTypeLongEdge1 = prEPP.LongSideStiffener1Type;
		            IBPP.StiffTypeLongEdge2 = prEPP.LongSideStiffener2Type;
		            IBPP.ContinuousStiffLongEdge1 = prEPP.IsLongSideStiffener1Continuous;
		            IBPP.ContinuousStiffLongEdge2 = prEPP.IsLongSideStiffener2Continuous;
		            IBPP.t_w1 = prEPP.LongSideStiffener1NetWebThickness;
		            IBPP.t_w2 = prEPP.LongSideStiffener2NetWebThickness;
		
		            IBPP.E = E;
		            IBPP.nu = nu;
		            IBPP.sigma_x = sigma_x;
		            IBPP.sigma_y = sigma_y;
		            IBPP.tau = tau;
		            IBPP.psi_x = psi_x;
		            IBPP.psi_y = psi_y;
		            if ( prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalOut ) { //EPP is a LA way - longitudinal at both edges
		                IBPP.R_eH_P = prEPP.MinYield;
						IBPP.isTransFramedEPPofSingleSideBC = false;
						IBPP.tableCase_x = EnumPlanePlateBucklingCase.Case1;
						IBPP.tableCase_y = EnumPlanePlateBucklingCase.Case2;
						IBPP.tableCase_tau = EnumPlanePlateBucklingCase.Case15;
						IBPP.numberOfMFTRB = 0;
						IBPP.shellPlateDividedByMFTRB = false;
		            }
		            else   {  // has transverse long edge stiffer - FB stiff - probably "SA" transverse
                        // Transversely framed panels use the panel's own yield, while longitudinal
                        // ones use the minimum yield of the panel and its neighbours.
                        IBPP.R_eH_P = prEPP.Yield;
                        //special cases LC9(b) and LC35(b) single side EPPs
                        IsVerticallyStiffenedPlateWithin0p7Z1_OK(prEPP, out AllSidesFixed);
                        // Cases 11, 12 and 16 apply only when neither short side carries a
                        // stiffener and the vertical-stiffening check reports all sides fixed; any
                        // stiffener on a short side falls back to the simply supported cases.
                        if ( prEPP.ShortSideStiffener1Type == StiffenerTypeEnum.NoStiffener && prEPP.ShortSideStiffener2Type == StiffenerTypeEnum.NoStiffener && AllSidesFixed) {   
                            //  single side bc, then fixed
			                IBPP.tableCase_x = EnumPlanePlateBucklingCase.Case11;
			                IBPP.tableCase_y = EnumPlanePlateBucklingCase.Case12;
			                IBPP.tableCase_tau = EnumPlanePlateBucklingCase.Case16; 
					        IBPP.isTransFramedEPPofSingleSideBC = true;
					        IBPP.numberOfMFTRB = prEPP.MainFrameTrippingBrackets;
					        IBPP.shellPlateDividedByMFTRB = prEPP.IsShellPlateDividedByMainFrameTrippingBrackets;
	                    }
		                else  {
			                IBPP.tableCase_x = EnumPlanePlateBucklingCase.Case1;
			                IBPP.tableCase_y = EnumPlanePlateBucklingCase.Case2;
			                IBPP.tableCase_tau = EnumPlanePlateBucklingCase.Case15;
					        IBPP.isTransFramedEPPofSingleSideBC = false;
					        IBPP.numberOfMFTRB = 0;
					        IBPP.shellPlateDividedByMFTRB = false;
		                }
                    }
            		
                    // The single-side flag is copied back onto the panel so later rules can read
                    // it without re-running the support check; it must be set after both branches
                    // have decided it.
                    prEPP.IsTransFramedEPPofSingleSideBCFromRuleBase = IBPP.isTransFramedEPPofSingleSideBC;

		            IBPP.S = S;

                    // Shear stress scaling is always enabled here and the user longitudinal force
                    // is always zero for this initializer.
                    IBPP.scaleShearStress = true;
                    IBPP.F_long_user = 0d;
                
          } catch (Exception e) { _PreActionExceptionLog (e); }
          // The return value reports only whether the panel has longitudinal long edges;
          // transversely framed panels return false even though every input above has been filled
          // in, so callers must not treat false as a failed initialization.
          retStat = ( prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalOut );

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {
		        //set longside type for panel buckling: 
		            IBPP.t_p_adj1 = prEPP.MinNetThicknessAdjacentEPPsp;
		            IBPP.t_p_adj2 = prEPP.MinNetThicknessAdjacentEPPep;
                
            } catch (Exception e) { _TrueActionExceptionLog (e); }
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { }, new object [] { } );
          return retStat;
        }
#endif

        /// <summary>
        /// Initialize input of panel buckling, inverted-T girder
        /// </summary>
        /// 
        /// <param name="prEPP">Plate Panel</param>
        /// <param name="t_p">Effective shell plate thickness &lt;mm&gt;</param>
        /// <param name="E">E</param>
        /// <param name="nu">v</param>
        /// <param name="sigma_ax">Specified stress in x-direction &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="sigma_tg">Specified stress in y-direction &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="tau">Specified shear stress &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="S">Average stress ratio</param>
        /// <param name="IBCP">IBCP</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool Initialize_IBucklingCurvedPlate_OK(PrEPP prEPP, double t_p, double E, double nu, double sigma_ax, double sigma_tg, double tau, double S, IBucklingCurvedPlate IBCP) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "prEPP","t_p","E","nu","sigma_ax","sigma_tg","tau","S","IBCP" }, new object [] { prEPP, t_p, E, nu, sigma_ax, sigma_tg, tau, S, IBCP } );
          UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = true;
          
          try {
		        //CURVED PLATE
		        IBCP.t_p = t_p;
		        IBCP.Radius = prEPP.MaxRadius;
		        IBCP.CurvedSingleField = prEPP.IsCurvedSingleField;
		        IBCP.E = E;
		        IBCP.nu = nu;
		        IBCP.R_eH_P = prEPP.Yield;
		        IBCP.sigma_ax = sigma_ax;
		        IBCP.tableCase_ax = EnumCurvedPlateBucklingCase.Case1;
		        IBCP.sigma_tg = sigma_tg;
		        IBCP.tableCase_tg = EnumCurvedPlateBucklingCase.Case2;
		        IBCP.tau = tau;
		        IBCP.tableCase_tau = EnumCurvedPlateBucklingCase.Case5;
		        IBCP.S = S;
		        // This overrides the yield assigned a few lines above, so the final R_eH_P depends
		        // only on the long-side direction.
		        if(prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalOut)
		        {
		            IBCP.R_eH_P = prEPP.MinYield;
		        }
		        else{
		            IBCP.R_eH_P = prEPP.Yield;
		        }
                IBCP.scaleShearStress = true;
          } catch (Exception e) { _PreActionExceptionLog (e); }
          // As with plane plates, the return value only tells whether the long side is
          // longitudinal; the false branch still completes the setup and is the normal path for
          // transverse panels.
          retStat = ( prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalOut );

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {

		            // For longitudinal long edges the long side runs along d and the short side
		            // along g; for other panels the buckling short side is used as d and the long
		            // side as g, so the axes swap with framing direction.
		            IBCP.d = prEPP.LongSideLength;
		            IBCP.g = prEPP.ShortSideLength;

            } catch (Exception e) {
			    _TrueActionExceptionLog(e);
		    }
          }
          else if (!retStat) {
		    if (debugEnabled)
		        _FalseLog();
		    try {

				IBCP.d = prEPP.ShortSideLengthBuckling;
				IBCP.g = prEPP.LongSideLength;

		    } catch (Exception e) {
				_FalseActionExceptionLog (e);
			}
		    retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { }, new object [] { } );
          return retStat;
        }
#endif

        /// <summary>
        /// Initialize input of panel buckling, inverted-T girder
        /// </summary>
        /// 
        /// <param name="prEPP">Plate Panel</param>
        /// <param name="t_p">Effective shell plate thickness &lt;mm&gt;</param>
        /// <param name="E">E</param>
        /// <param name="nu">v</param>
        /// <param name="tau">Specified shear stress &lt;N/mm<sup>2</sup>&gt;</param>
        /// <param name="IBVCB">IBVCB</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool Initialize_IBucklingVertCorrBhd_OK(PrEPP prEPP, double t_p, double E, double nu, double tau, IBucklingVertCorrBhd IBVCB) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "prEPP","t_p","E","nu","tau","IBVCB" }, new object [] { prEPP, t_p, E, nu, tau, IBVCB } );
          UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed = true;
          
          try {
		        IBVCB.t_p = t_p;
		        IBVCB.b = prEPP.ShortSideLengthBuckling;
		        // The panel length a is taken as twice the buckling short side, fixing the aspect
		        // ratio at 2 regardless of the real panel length.
		        IBVCB.a = prEPP.ShortSideLengthBuckling*2.0;
		        IBVCB.E = E;
		        IBVCB.nu = nu;
		        IBVCB.R_eH_P = prEPP.Yield;
		        IBVCB.tau = tau;
		        // tableCase == Case15 for all other cases
		        IBVCB.tableCase_tau = EnumPlanePlateBucklingCase.Case15;
          }
          catch (Exception e) { _PreActionExceptionLog (e); }
          // This initializer cannot report failure; exceptions while filling inputs are only
          // logged.
          retStat = true;

          if (retStat) {
            if (debugEnabled) _TrueLog();
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { }, new object [] { } );
          return retStat;
        }
#endif

        /// <summary>
        /// Table 2 Buckling cases
        /// <br/>
        /// Table B.2 - Buckling cases
        /// </summary>
        ///  /// <remarks><span class ="changed">(IACS Rec. 144 Rev.2 Oct2018 - B.1.3.4 - Table B.2)</span>
        /// <br>Corrections:</br>
        /// <ul>
        /// <li/>-
        /// </ul></remarks>
        /// 
        /// <param name="rotationBoundLeft">rotationBoundLeft</param>
        /// <param name="rotationBoundRight">rotationBoundRight</param>
        /// <param name="rotationBoundLower">rotationBoundLower</param>
        /// <param name="rotationBoundUpper">rotationBoundUpper</param>
        /// <param name="sigmaX1Lower">The sigma x1 Lower</param>
        /// <param name="sigmaX2Upper">The sigma x2 Upper</param>
        /// <param name="sigmaY1Left">The sigma y1 Left</param>
        /// <param name="sigmaY2Right">The sigma y2 Right</param>
        /// <param name="openingDimLongSide">The opening dim long side, 0 if no opening</param>
        /// <param name="openingDimShortSide">The opening dim short side, 0 if no opening</param>
        /// <param name="tableCase_x">The table case_x</param>
        /// <param name="tableCase_y">The table case_y</param>
        /// <param name="tableCase_tau">The table case_tau</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool Initialize_Table2_BucklingCases_OK(EnumPlateBoundary rotationBoundLeft, EnumPlateBoundary rotationBoundRight, EnumPlateBoundary rotationBoundLower, EnumPlateBoundary rotationBoundUpper, double sigmaX1Lower, double sigmaX2Upper, double sigmaY1Left, double sigmaY2Right, double openingDimLongSide, double openingDimShortSide, out EnumPlanePlateBucklingCase tableCase_x, out EnumPlanePlateBucklingCase tableCase_y, out EnumPlanePlateBucklingCase tableCase_tau) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "rotationBoundLeft","rotationBoundRight","rotationBoundLower","rotationBoundUpper","sigmaX1Lower","sigmaX2Upper","sigmaY1Left","sigmaY2Right","openingDimLongSide","openingDimShortSide" }, new object [] { rotationBoundLeft, rotationBoundRight, rotationBoundLower, rotationBoundUpper, sigmaX1Lower, sigmaX2Upper, sigmaY1Left, sigmaY2Right, openingDimLongSide, openingDimShortSide } );
          tableCase_x = EnumPlanePlateBucklingCase.Unknown;
          tableCase_y = EnumPlanePlateBucklingCase.Unknown;
          tableCase_tau = EnumPlanePlateBucklingCase.Unknown;
          UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed = true;
          // If there is a cut out or opening in the panel, the case of having a long slender cut out (only simply supported and free edges are considered relevant)
          // applies for shear stress
          retStat = true;

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {
		// Any opening, detected as a summed dimension above 1E-06 to tolerate floating-point
		// noise, forces shear Case17 before the edge supports are examined; later branches for
		// free edges may still overwrite tableCase_tau with Case18 or Case19.
		if (openingDimLongSide + openingDimShortSide > 1E-06) {
			tableCase_tau = EnumPlanePlateBucklingCase.Case17;
						}
		else if ( rotationBoundLeft == EnumPlateBoundary.Fixed && rotationBoundRight == EnumPlateBoundary.Fixed ) {
			tableCase_tau = EnumPlanePlateBucklingCase.Case16;
						}
		else { 
			tableCase_tau = EnumPlanePlateBucklingCase.Case15;
						}

		// Branch order matters: all four edges fixed must be tested before the left-right pair and
		// the upper-lower pair, otherwise a fully fixed panel would match a partial case.
		if ( ( rotationBoundLeft == EnumPlateBoundary.Fixed && rotationBoundRight == EnumPlateBoundary.Fixed ) && ( rotationBoundUpper == EnumPlateBoundary.Fixed && rotationBoundLower == EnumPlateBoundary.Fixed ) ) {
			tableCase_x = EnumPlanePlateBucklingCase.Case13;
			tableCase_y = EnumPlanePlateBucklingCase.Case14;
						}
		else if ( rotationBoundLeft == EnumPlateBoundary.Fixed && rotationBoundRight == EnumPlateBoundary.Fixed  ) {
			tableCase_x = EnumPlanePlateBucklingCase.Case11;
			tableCase_y = EnumPlanePlateBucklingCase.Case12;
						}
		else if ( rotationBoundUpper == EnumPlateBoundary.Fixed && rotationBoundLower == EnumPlateBoundary.Fixed ) {
			tableCase_x = EnumPlanePlateBucklingCase.Case9;
			tableCase_y = EnumPlanePlateBucklingCase.Case10;
						}
		else if ( rotationBoundUpper == EnumPlateBoundary.Fixed && rotationBoundLower == EnumPlateBoundary.Free 
             || rotationBoundUpper == EnumPlateBoundary.Free && rotationBoundLower == EnumPlateBoundary.Fixed ) {
			tableCase_x = EnumPlanePlateBucklingCase.Case5;
			tableCase_y = EnumPlanePlateBucklingCase.Case2;
						}
		else if ( rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Free ) {
			// With the upper edge simple and the lower edge free, Case4 is used when the free-edge
			// stress is at least the upper stress, otherwise Case3; equal stresses select Case4.
			if ( sigmaX1Lower >= sigmaX2Upper) {
				//sigmaX1 is the stress on "Lower" side
                tableCase_x = EnumPlanePlateBucklingCase.Case4;
							}
			else tableCase_x = EnumPlanePlateBucklingCase.Case3;

			tableCase_y = EnumPlanePlateBucklingCase.Case2;
			tableCase_tau = EnumPlanePlateBucklingCase.Case18;
						}
		else if ( rotationBoundUpper == EnumPlateBoundary.Free && rotationBoundLower == EnumPlateBoundary.Simple ) {
			// Mirror of the previous branch: here the upper edge is free, so the comparison is
			// reversed to keep Case4 for the larger stress at the free edge.
			if ( sigmaX2Upper >= sigmaX1Lower ) {
				//sigmaX2 is the stress on the "Upper" side
                tableCase_x = EnumPlanePlateBucklingCase.Case4;
							}
			else tableCase_x = EnumPlanePlateBucklingCase.Case3;

			tableCase_y = EnumPlanePlateBucklingCase.Case2;
			tableCase_tau = EnumPlanePlateBucklingCase.Case18;
						}						
						// SE and TE
		else if ( rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Simple && rotationBoundLeft == EnumPlateBoundary.Simple && rotationBoundRight == EnumPlateBoundary.Free) {
			//sigmaY1 is the stress on the "Left" side
			if (sigmaY2Right >= sigmaY1Left) {
                tableCase_y = EnumPlanePlateBucklingCase.Case7;
							}
			else tableCase_y = EnumPlanePlateBucklingCase.Case6;
			tableCase_x = EnumPlanePlateBucklingCase.Case1;
			tableCase_tau = EnumPlanePlateBucklingCase.Case19;                    
						}
						// SE and TE
		else if ( rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Simple && rotationBoundLeft == EnumPlateBoundary.Free && rotationBoundRight == EnumPlateBoundary.Simple) {
			//sigmaY2 is the stress on the "Right" side
			if (sigmaY2Right>=sigmaY1Left) {
                tableCase_y = EnumPlanePlateBucklingCase.Case6;
							}
			else tableCase_y = EnumPlanePlateBucklingCase.Case7;
			tableCase_x = EnumPlanePlateBucklingCase.Case1;
			tableCase_tau = EnumPlanePlateBucklingCase.Case19;      
					}					
						// (d) LC35 
		else if ( rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Simple ) {
			// One free and one fixed side edge with simple upper and lower edges gives Case8 for
			// the y stress; every other combination of these edges falls back to Cases 1 and 2,
			// and shear keeps the value chosen at the top.
			if ((rotationBoundLeft == EnumPlateBoundary.Free && rotationBoundRight == EnumPlateBoundary.Fixed)
              || (rotationBoundLeft == EnumPlateBoundary.Fixed && rotationBoundRight == EnumPlateBoundary.Free)) {
				tableCase_x   = EnumPlanePlateBucklingCase.Case1;
				tableCase_y   = EnumPlanePlateBucklingCase.Case8;
			}
			else {
				tableCase_x   = EnumPlanePlateBucklingCase.Case1;
				tableCase_y   = EnumPlanePlateBucklingCase.Case2;
				}
						}
		else {
			tableCase_x   = EnumPlanePlateBucklingCase.Case1;
			tableCase_y   = EnumPlanePlateBucklingCase.Case2;
					}

            } catch (Exception e) { _TrueActionExceptionLog (e); }
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { "tableCase_x","tableCase_y","tableCase_tau" }, new object [] { tableCase_x, tableCase_y, tableCase_tau } );
          return retStat;
        }
#endif

        /// <summary>
        /// Manual Lower Bounds <sup>BRIX:</sup>
        /// <blockquote>Stiffener location for calculation of minimum thickness
        ///  </blockquote>
        /// </summary>
        /// 
        /// <param name="ship">ship</param>
        /// <param name="isIndependentTankBulkhead"></param>
        /// <param name="isOnTankBoundary"></param>
        /// <param name="isStructureAboveFreeboardDeck"></param>
        /// <param name="isOnDryBulkCargoHoldBoundary"></param>
        /// <param name="level1Position"></param>
        /// <param name="level2Position"></param>
        /// <param name="minZ"></param>
        /// <param name="stiffenerLocation">Stiffener Location</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool StiffenerLocation_OK(Ship ship, bool isIndependentTankBulkhead, bool isOnTankBoundary, bool isStructureAboveFreeboardDeck, bool isOnDryBulkCargoHoldBoundary, MEnumLevel1 level1Position, MEnumLevel2 level2Position, double minZ, out EnumStiffenerLocation stiffenerLocation) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "ship","isIndependentTankBulkhead","isOnTankBoundary","isStructureAboveFreeboardDeck","isOnDryBulkCargoHoldBoundary","level1Position","level2Position","minZ" }, new object [] { ship, isIndependentTankBulkhead, isOnTankBoundary, isStructureAboveFreeboardDeck, isOnDryBulkCargoHoldBoundary, level1Position, level2Position, minZ } );
          stiffenerLocation = EnumStiffenerLocation.Unknown;
          UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed = true;
          retStat = true;

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {
		            // Order sets priority: an independent tank bulkhead is Remote even if it is
		            // also on a tank boundary, and tank boundaries outrank superstructure and deck
		            // placement.
		            if (isIndependentTankBulkhead) 
		                stiffenerLocation = EnumStiffenerLocation.Remote;
		
		            else if (isOnTankBoundary) 
		                stiffenerLocation = EnumStiffenerLocation.TankBoundary;
		
		            else if (PrUtils.IsSuperstructureOrDeckhouse(level1Position, level2Position) 
						      || isStructureAboveFreeboardDeck) 
		                stiffenerLocation = EnumStiffenerLocation.Superstructure_Deckhouse;
		
                    else if (ship.GeneralShipData.noDecksAbove07D > 2 && PrUtils.IsDeck(level1Position, level2Position)) 
		                stiffenerLocation = EnumStiffenerLocation.Deck;
		
		            else 
		                stiffenerLocation = EnumStiffenerLocation.Remote;

            } catch (Exception e) { _TrueActionExceptionLog (e); }
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { "stiffenerLocation" }, new object [] { stiffenerLocation } );
          return retStat;
        }
#endif

        /// <summary>
        /// Manual Lower Bounds <blockquote><i>Checks whether the relevant boundary is subjected to pressure from one side only.</i></blockquote>
        /// </summary>
        /// <remarks><span class ="changed">(2014 AUGUST - LC UPDATES)</span>
        /// <br>Implement LC changes by MSC 93/WP.6 Annex 1 paper: Implementation of the Common Structural Rules (SDTM document numbers uscg_csr_20140213 and csr_20140313, item 2 and 3 respectively)</br>
        /// </remarks>
        /// <remarks><span class ="changed">([CM2012-Q3-037])</span>
        /// <br>For boundaries between tanks and other spaces, only check the intention of the tank.</br>
        /// </remarks>
        /// <param name="curCompData">curCompData</param>
        /// <param name="adjCompData">adjCompData</param>
        /// <param name="pressureFromOneSideOnly">Pressure From One Side Only</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool PressureFromOneSideOnly_OK(DNVRV5CompartmentData curCompData, DNVRV5CompartmentData adjCompData, out bool pressureFromOneSideOnly) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "curCompData","adjCompData" }, new object [] { curCompData, adjCompData } );
          pressureFromOneSideOnly = false;
          bool curCompIsTank = false;
          bool adjCompIsTank = false;
          UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = true;
          try {
            curCompIsTank = false;
            adjCompIsTank = false;
            pressureFromOneSideOnly = false;
		
          } catch (Exception e) { _PreActionExceptionLog (e); }
          // Both compartments are classified before deciding; if either check fails, the result
          // stays false.
          retStat = IsTankIntendedForPressure_OK(curCompData, out curCompIsTank) 
		      && IsTankIntendedForPressure_OK(adjCompData, out adjCompIsTank);

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {
				    // Any boundary touching an external compartment is never one-sided here;
				    // otherwise exactly one side must be a pressure tank, so two tanks or two
				    // non-tanks both give false.
				    if (! curCompData.IsExternal && ! adjCompData.IsExternal) {
					    if (curCompIsTank && ! adjCompIsTank						    
  							    || ! curCompIsTank && adjCompIsTank) {
						    pressureFromOneSideOnly = true;
					    }
				    }

            } catch (Exception e) { _TrueActionExceptionLog (e); }
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { "pressureFromOneSideOnly" }, new object [] { pressureFromOneSideOnly } );
          return retStat;
        }
#endif

        /// <summary>
        /// Manual Lower Bounds <p><i>Checks whether the compartment is intended for storage of liquid or dry bulk cargo.</i></p>
        /// </summary>
        /// 
        /// <param name="compData">Compartment Data</param>
        /// <param name="isTankIntendedForPressure">Is the tank intended for pressure</param>
        /// <returns>A flag that tells whether the rule was executed successfully or not</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.54.cs
        public bool IsTankIntendedForPressure_OK(DNVRV5CompartmentData compData, out bool isTankIntendedForPressure) {
          bool retStat = false ;
          if (rts != null) {
            bool exhaustive = rts.ExhaustiveEvaluation;
          }
          bool debugEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
          if (debugEnabled) rts.EnterPredicate (MethodBase.GetCurrentMethod(), new string[] { "compData" }, new object [] { compData } );
          isTankIntendedForPressure = false;
          UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed = true;
          try {
				    isTankIntendedForPressure = false;

          } catch (Exception e) { _PreActionExceptionLog (e); }
          retStat = true;

          if (retStat) {
            if (debugEnabled) _TrueLog();
            try {
				    // Only the listed compartment types count as tanks intended for pressure;
				    // every other type, including dry spaces, yields false.
				    if (compData.Type == CSRCompartmentTypeEnum.CargoOilTank
                     || compData.Type == CSRCompartmentTypeEnum.FuelOilTank
					    || compData.Type == CSRCompartmentTypeEnum.LubeOilTank
					    || compData.Type == CSRCompartmentTypeEnum.VehicleFuelTank
					    || compData.Type == CSRCompartmentTypeEnum.LiquidMud
					    || compData.Type == CSRCompartmentTypeEnum.SloshingTank
					    || compData.Type == CSRCompartmentTypeEnum.Ballast
				        || compData.Type == CSRCompartmentTypeEnum.ManifoldSpaces
				        || compData.Type == CSRCompartmentTypeEnum.OilBarge
				        || compData.Type == CSRCompartmentTypeEnum.CompensationTank
				        || compData.Type == CSRCompartmentTypeEnum.FreshWater
				        || compData.Type == CSRCompartmentTypeEnum.FeedWater
					    || compData.Type == CSRCompartmentTypeEnum.Hopper) {
						
						isTankIntendedForPressure = true;
				}

            } catch (Exception e) { _TrueActionExceptionLog (e); }
          }
          else if (!retStat) {
            if (debugEnabled) _FalseLog();
            retStat = false;
          }
          if (debugEnabled) rts.ExitPredicate (new string [] { "isTankIntendedForPressure" }, new object [] { isTankIntendedForPressure } );
          return retStat;
        }
#endif
    } // Closing brace of class
} // Namespace
