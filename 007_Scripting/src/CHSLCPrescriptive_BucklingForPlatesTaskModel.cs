/*
 * Works out the plate thickness needed against hull girder compression and shear for one
 * elementary plate panel (prEPP) under one load case, and records the result on that panel.
 * RunLinkCompiled is the entry point: it declares every intermediate value as a local and passes
 * them by ref through a fixed chain of static steps, so each step reads what earlier steps wrote.
 * Geometry and material set-up comes first, then an applicability check and creation of the result
 * object. Applicable panels go through the stress, critical-stress and thickness steps and get a
 * full result; other panels get a result marked "spec". All shared state lives in those ref
 * locals, so the call order in RunLinkCompiled must be kept.
 */
using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using System;

namespace Scripting
{

	/// <summary>
	/// Holds only static steps that take and return all their data through ref parameters; every
	/// step returns true, so callers never branch on the return value.
	/// </summary>
	public class CHSLCPrescriptive_BucklingForPlatesTaskModel : TaskDiagramBase
    {

		/// <summary>
		/// Every rule formula below is reached through this one shared AllRuleBases instance.
		/// </summary>
		public static AllRuleBases Rules
        {
			get
            {
				return AllRuleBases.Instance;
			}
		}

        /// <summary>
        /// Fills the geometry and material inputs for the later steps: converts lengths and
        /// coordinates from millimetres to metres, sets the elastic modulus and yield stress,
        /// settles the stiffening direction and clips the panel's vertical extent to its plate.
        /// </summary>
        public static bool Variables31c2a76e_9712_4af2_b27d_7ff1274c45b9(ref PrEPP prEPP, ref double XPositionInmm, ref PrPlate prPlate, ref bool isAluminium, ref double XPositionInm, ref double E, ref double sLength, ref double lLength, ref double Ztop, ref double Zbot, ref double Ytop, ref double Ybot, ref string desc, ref bool doLoop, ref double t_act, ref bool isBottom, ref bool isDeck, ref double f1, ref double yield, ref bool isTransverselyStiffened, ref double MAX_SLOPE, ref double pZtop, ref double pYtop, ref double pZbot, ref double pYbot, ref double eZtop, ref double eYtop, ref double eZbot, ref double eYbot, IRuleService Service = null)
        {
			desc = "";

			doLoop = true;

			t_act = 0.0;

			// Bitwise | evaluates all four position checks; the panel counts as bottom if any one
			// of them is true for its two level positions.
			isBottom = ((PrUtils.IsBottom(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position) | PrUtils.IsInnerBottom(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position)) | PrUtils.IsBottomLongitudinal(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position)) | PrUtils.IsFloor(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position);

			isDeck = (((((PrUtils.IsWeatherDeck(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position) | PrUtils.IsStrengthDeck(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position)) | PrUtils.IsDeckBetweenHatches(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position)) | PrUtils.IsForcastleDeck(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position)) | PrUtils.IsPoopDeck(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position)));

			// Example: 45000 mm becomes 45.0 m.
			XPositionInm = (((double) XPositionInmm) / 1000.0);

			f1 = ((double) prEPP.prPlate.MaterialLib.Factor_f1_welded);

			// Yield scales linearly with the welded material factor; f1 = 1.0 gives 235.0.
			yield = (235.0 * f1);

			// 206000 is the usual steel modulus in N/mm²; aluminium plates get 69000 instead.
			E = 206000.0;

			if (isAluminium)
            {
				E = 69000.0;
			}

			// Starts from the panel's own flag; the long-side direction, when it is one of the two
			// known values, overrides it. Any other value leaves the flag unchanged.
			isTransverselyStiffened = prEPP.IsTransverselyStiffened;

			if (prEPP.LongSideDirection == LongSideDirectionEnum.StiffenerFollowsLongSideDirection)
            {
				isTransverselyStiffened = false;
			}
			else if (prEPP.LongSideDirection == LongSideDirectionEnum.StiffenerFollowsShortSideDirection)
            {
				isTransverselyStiffened = true;
			}

			MAX_SLOPE = 20.0;

			// Panel sides in metres, e.g. 800 mm gives 0.8; sLength is the width used by the
			// stress strip and thickness formulas further on.
			sLength = (((double) prEPP.ShortSideLength) / 1000.0);

            lLength = (((double)prEPP.LongSideLength) / 1000.0);

            // Sorts the plate's end points so the p*top values belong to the higher Z; when both Z
            // values are equal the EndPoint is taken as top.
            if (((double)((MPanelObject)prEPP.prPlate.Plate).StartPoint.Z) > ((double)((MPanelObject)prEPP.prPlate.Plate).EndPoint.Z))
            {
                pZtop = (((double)((MPanelObject)prEPP.prPlate.Plate).StartPoint.Z) / 1000.0);
                pYtop = (((double)((MPanelObject)prEPP.prPlate.Plate).StartPoint.Y) / 1000.0);
                pZbot = (((double)((MPanelObject)prEPP.prPlate.Plate).EndPoint.Z) / 1000.0);
                pYbot = (((double)((MPanelObject)prEPP.prPlate.Plate).EndPoint.Y) / 1000.0);
            }
            else
            {
                pZtop = (((double)((MPanelObject)prEPP.prPlate.Plate).EndPoint.Z) / 1000.0);
                pYtop = (((double)((MPanelObject)prEPP.prPlate.Plate).EndPoint.Y) / 1000.0);
                pZbot = (((double)((MPanelObject)prEPP.prPlate.Plate).StartPoint.Z) / 1000.0);
                pYbot = (((double)((MPanelObject)prEPP.prPlate.Plate).StartPoint.Y) / 1000.0);
            }

            // Same ordering for the panel's own end points, giving the e*top and e*bot values.
            if (((double)((PrLocalScantling)prEPP).StartPoint.Z) > ((double)((PrLocalScantling)prEPP).EndPoint.Z))
            {
                eZtop = (((double)((PrLocalScantling)prEPP).StartPoint.Z) / 1000.0);
                eYtop = (((double)((PrLocalScantling)prEPP).StartPoint.Y) / 1000.0);
                eZbot = (((double)((PrLocalScantling)prEPP).EndPoint.Z) / 1000.0);
                eYbot = (((double)((PrLocalScantling)prEPP).EndPoint.Y) / 1000.0);
            }
            else
            {
                eZtop = (((double)((PrLocalScantling)prEPP).EndPoint.Z) / 1000.0);
                eYtop = (((double)((PrLocalScantling)prEPP).EndPoint.Y) / 1000.0);
                eZbot = (((double)((PrLocalScantling)prEPP).StartPoint.Z) / 1000.0);
                eYbot = (((double)((PrLocalScantling)prEPP).StartPoint.Y) / 1000.0);
            }


            // Ztop is the lower of the two top points and Zbot (below) the higher of the two
            // bottom points, so the range used is the overlap of panel and plate. Example: plate Z
            // 2.0–6.0 m, panel 1.5–5.0 m gives Ztop 5.0 and Zbot 2.0. On a tie the panel's own
            // point is used.
            if (eZtop > pZtop)
            {
                Ztop = pZtop;
                Ytop = pYtop;
            }
            else
            {
                Ztop = eZtop;
                Ytop = eYtop;
            }


            if (eZbot < pZbot)
            {
                Zbot = pZbot;
                Ybot = pYbot;
            }
            else
            {
                Zbot = eZbot;
                Ybot = eYbot;
            }



            return true;
        }

        /// <summary>
        /// Decides whether the calculation applies: the panel must be flat (smallest radius at
        /// least 5000), must not sit at flange level, and must not be bilge plating without
        /// longitudinal stiffening. All three flags are returned to the caller.
        /// </summary>
        public static bool Premise409762aa_74b3_4862_8d30_0b38d6350c1d(ref PrEPP prEPP, ref bool isFlat, ref bool isFlange, ref bool isBucklingApplicable, IRuleService Service = null)
        {
			isFlat = ((double) prEPP.GetMinRadius()) >= 5000.0;
			isFlange = ((PrLocalScantling) prEPP).Level2Position == MEnumLevel2.Flange;
			isBucklingApplicable = ((isFlat && !isFlange) && !prEPP.IsBilgePlatingWithoutLongStiffening());
			return true;
		}

        /// <summary>
        /// Creates a new result object and fills its identification and load data: panel and plate
        /// script IDs and names, the panel ID, the X position and end points (kept in millimetres,
        /// not converted), side lengths, the load enums as text, the bending moments and shear
        /// forces, and f1 read again from the plate material.
        /// </summary>
        public static bool Create_results_object(ref PrEPP prEPP, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref HSLCLoadingCondition loadingCondition, ref PrPlate prPlate, ref double Msw, ref double Mw, ref double Qsw, ref double Qw, ref double f1, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
			resultsPB = new PlateBucklingResults();
			resultsPB.PanelScriptID = ((MPilotObject) ((PrLocalScantling) prEPP.prPlate).prPanel.Panel).ScriptId;
			resultsPB.PlateScriptID = prEPP.prPlate.ScriptId;
			resultsPB.Panel = ((PrLocalScantling) prEPP.prPlate).prPanel.Name;
			resultsPB.Plate = prEPP.prPlate.Name;
			resultsPB.EPPId = prEPP.Id;
			resultsPB.XPos = XPositionInmm;
			resultsPB.StartY = ((PrLocalScantling) prEPP).StartPoint.Y;
			resultsPB.StartZ = ((PrLocalScantling) prEPP).StartPoint.Z;
			resultsPB.EndY = ((PrLocalScantling) prEPP).EndPoint.Y;
			resultsPB.EndZ = ((PrLocalScantling) prEPP).EndPoint.Z;
			resultsPB.long_length = prEPP.LongSideLength;
			resultsPB.short_length = prEPP.ShortSideLength;
			resultsPB.loadScenario = loadScenario.ToString();
			// The loading condition is cast to LoadingCondition so its Name can be stored.
			resultsPB.loadingCondition = ((LoadingCondition) loadingCondition).Name;
			resultsPB.loadCase = loadCase.ToString();
			resultsPB.SagHogCreHol = sagHogCreHol.ToString();
			resultsPB.Msw = Msw;
			resultsPB.Mw = Mw;
			resultsPB.Qsw = Qsw;
			resultsPB.Qw = Qw;
			resultsPB.f1 = ((double) prEPP.prPlate.MaterialLib.Factor_f1_welded);
			return true;
		}

        /// <summary>
        /// The sign of Mtot picks the branches in the stress step: positive and negative moments
        /// take different blocks.
        /// </summary>
        public static bool Get_vertical_BM(ref double Msw, ref double Mw, ref double Mtot, IRuleService Service = null)
        {
			Mtot = (Msw + Mw);
			return true;
		}

        public static bool Calculate_total_vertical_SFa393d30a_c318_4023_bda2_fea5199e51e9(ref double Qsw, ref double Qw, ref double Qtot, IRuleService Service = null)
        {
			Qtot = (Qsw + Qw);
			return true;
		}

        /// <summary>
        /// Reads the unit shear force at the panel's start and end and lets the rule combine them
        /// into qv; the caller checks qv1 and qv2, not qv, for NaN.
        /// </summary>
        public static bool Get_unit_shear_forces(ref PrEPP prEPP, ref double qv, ref double qv1, ref double qv2, IRuleService Service = null)
        {
			qv1 = prEPP.UnitShearForceZStart;
			qv2 = prEPP.UnitShearForceZEnd;
			Rules.qv_OK(qv1, qv2, out qv);
			return true;
		}

        /// <summary>
        /// Ps and Pd are set to 1.0 only for the shear usage factor; the stress step later sets the
        /// same shared variables to 0.0 before it works out eta.
        /// </summary>
        public static bool Calculate_eta_tau(ref PrEPP prEPP, ref double sLength, ref double lLength, ref double k_factor_tau, ref double eta_tau, ref double Ps, ref double Pd, IRuleService Service = null)
        {
			Ps = 1.0;
			Pd = 1.0;
			Rules.eta_tau_Pt3_Ch2_Sc10_422_OK(((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position, Ps, Pd, out eta_tau);
			// The shear k factor depends only on the two side lengths in metres.
			Rules.k_factor_Pt3_Ch2_Sc10_421_OK(sLength, lLength, out k_factor_tau);
			return true;
		}

        /// <summary>
        /// The applied shear stress uses the plate's actual gross thickness, the total shear force
        /// and the unit shear flow.
        /// </summary>
        public static bool Calculate_tau_a_for_actual_thickness(ref PrEPP prEPP, ref PrPlate prPlate, ref double qv, ref double tau_a, ref double Qtot, IRuleService Service = null)
        {
			Rules.tau_a_Pt3_Ch2_Sc10_422_OK(Qtot, qv, prEPP.prPlate.GrossThickness, out tau_a);
			return true;
		}

        /// <summary>
        /// Adds a warning naming panel, plate and panel ID. In this chain it runs only after
        /// RunLinkCompiled has replaced a null Service with the global one. The shear values stay
        /// at their initial 0.0 and the later shear steps run with them.
        /// </summary>
        public static bool Warning(ref PrEPP prEPP, ref PrPlate prPlate, IRuleService Service = null)
        {
			Service.ErrorList.AddWarning("Shearflow calculation error: ", (((((PrLocalScantling) prEPP.prPlate).prPanel.Name + " ") + prEPP.prPlate.Name + " ") + prEPP.Id + " unit shear force is NaN!"));
			return true;
		}

        /// <summary>
        /// Picks the governing compressive stress sigma_al, the stress ratio psi_factor and the
        /// point (YPos, ZPos in millimetres) where it acts. It compares Ztop and Zbot, or a strip
        /// end Z_s, with the neutral axis z_N and checks the sign of Mtot. The stiffening cases are
        /// a series of separate if blocks, so when several match, the last one's values stand. If
        /// none matches, sigma_al and psi_factor keep their incoming values. Last, eta is computed
        /// and sigma_al is scaled by bending efficiency.
        /// </summary>
        public static bool Calculate_sigma_al__psi_factor_and_eta(ref PrEPP prEPP, ref PrCrossSection prCrossSection, ref PrPlate prPlate, ref double I_y, ref double z_N, ref double sLength, ref double sigma_al, ref double eta, ref double Ztop, ref double Zbot, ref double Ytop, ref double Ybot, ref double psi_factor, ref double YPos, ref double ZPos, ref bool isTransverselyStiffened, ref double eZtop, ref double eZbot, ref double Mtot, ref double znT, ref double zaT, ref double znB, ref double zaB, ref double sigmaT, ref double sigmaB, ref double Ps, ref double Pd, ref double Z_s, IRuleService Service = null)
        {

            if (isTransverselyStiffened)
            {

                // For transverse stiffening only a strip one short side wide is checked; this
                // first strip starts at the bottom edge and reaches sLength upwards.
                Z_s = (Zbot + sLength);

                // Whole bottom strip below the neutral axis with positive moment. Example: z_N
                // 8.0, Zbot 2.0, sLength 0.8 gives Z_s 2.8, so this block runs when Mtot > 0.
                if ((((Z_s < z_N) & (Zbot < z_N)) & (Mtot > 0.0)))
                {

                    znT = z_N;

                    zaT = Z_s;

                    znB = z_N;

                    zaB = Zbot;

                    // Both stress points use z_N as the first distance argument and the actual
                    // height as the second; the rule turns Mtot and I_y into a stress at each.
                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    if ((sigmaB >= sigmaT))
                    {

                        // The bottom point governs only when its stress is at least the top one;
                        // otherwise nothing from this block is kept except sigmaT and sigmaB.
                        sigma_al = sigmaB;

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                        // Linear drop of stress across the strip, relative to the peak and the
                        // strip width, floored at 0. Example: sigmaB 100, sigmaT 80, eZtop − Zbot
                        // 0.8, sLength 0.8 gives 1 − 0.2 = 0.8.
                        psi_factor = Math.Max((1.0 - ((((sigmaB - sigmaT) * (eZtop - Zbot)) / sigmaB) / sLength)), 0.0);

                    }

                }

                Z_s = (Zbot + sLength);

                // Strip entirely above the neutral axis under negative moment; distances are then
                // measured from DistanceNaToDeckline rather than from z_N.
                if ((((Ztop > z_N) & (Z_s > z_N)) & (Mtot < 0.0)))
                {

                    znT = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    // Subtracts the point's height above the neutral axis. Example:
                    // DistanceNaToDeckline 10.0, Z_s 15.0, z_N 8.0 gives zaT 3.0.
                    zaT = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Z_s - z_N));

                    znB = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaB = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Zbot - z_N));

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    // The top point is recorded before the comparison, so it stays set even when
                    // sigmaT is below sigmaB and sigma_al is not updated.
                    YPos = (Ytop * 1000.0);

                    ZPos = (Ztop * 1000.0);

                    if ((sigmaT >= sigmaB))
                    {

                        sigma_al = sigmaT;

                        psi_factor = Math.Max((1.0 - ((((sigmaT - sigmaB) * (eZtop - Zbot)) / sigmaT) / sLength)), 0.0);

                    }

                }

                // Bottom strip straddling the neutral axis with positive moment: the top uses the
                // deck-line distance, the bottom uses z_N.
                if ((((Z_s > z_N) & (Zbot < z_N)) & (Mtot > 0.0)))
                {

                    znT = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaT = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Z_s - z_N));

                    znB = z_N;

                    zaB = Zbot;

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    // The first branch also requires Mtot < 0 while the block requires Mtot > 0,
                    // so with a positive moment only the bottom-governed branch below can set
                    // values.
                    if (((sigmaT >= sigmaB) & (Mtot < 0.0)))
                    {

                        sigma_al = sigmaT;

                        YPos = (Ytop * 1000.0);

                        ZPos = (Ztop * 1000.0);

                        psi_factor = Math.Max((1.0 - ((((sigmaB - sigmaT) * (eZtop - Zbot)) / sigmaB) / sLength)), 0.0);

                    }
                    else if (((sigmaB > sigmaT) & (Mtot > 0.0)))
                    {

                        sigma_al = sigmaB;

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                        // When the bottom point governs here, the stress is treated as uniform
                        // (psi 1.0).
                        psi_factor = 1.0;

                    }

                }

                // Z_s is redefined for the second strip, which hangs one short side down from the
                // top edge; every later transverse block uses this value.
                Z_s = (Ztop - sLength);

                // Top strip entirely above the neutral axis under negative moment.
                if ((((Ztop > z_N) & (Z_s > z_N)) & (Mtot < 0.0)))
                {

                    znT = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaT = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Ztop - z_N));

                    znB = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaB = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Z_s - z_N));

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    YPos = (Ytop * 1000.0);

                    ZPos = (Ztop * 1000.0);

                    if ((sigmaT >= sigmaB))
                    {

                        sigma_al = sigmaT;

                        // Uses Ztop − eZbot as the strip offset, the mirror of the bottom-strip
                        // formula, and is also floored at 0.
                        psi_factor = Math.Max((1.0 - ((((sigmaT - sigmaB) * (Ztop - eZbot)) / sigmaT) / sLength)), 0.0);

                    }

                }

                // Top strip straddling the neutral axis with positive moment; it can override
                // results from the bottom-strip blocks.
                if ((((Ztop > z_N) & (Z_s < z_N)) & (Mtot > 0.0)))
                {

                    znT = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaT = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Ztop - z_N));

                    znB = z_N;

                    zaB = Z_s;

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    if (((sigmaT >= sigmaB) & (Mtot < 0.0)))
                    {

                        sigma_al = sigmaT;

                        YPos = (Ytop * 1000.0);

                        ZPos = (Ztop * 1000.0);

                        psi_factor = Math.Max((1.0 - ((((sigmaT - sigmaB) * (Ztop - eZbot)) / sigmaT) / sLength)), 0.0);

                    }
                    else if (((sigmaB > sigmaT) & (Mtot > 0.0)))
                    {

                        sigma_al = sigmaB;

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                        psi_factor = 1.0;

                    }

                }

                // Top strip entirely below the neutral axis with positive moment; being last, this
                // block's values win whenever it runs.
                if ((((Ztop < z_N) & (Z_s < z_N)) & (Mtot > 0.0)))
                {

                    znT = z_N;

                    zaT = Ztop;

                    znB = z_N;

                    zaB = Z_s;

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    if ((sigmaB >= sigmaT))
                    {

                        sigma_al = sigmaB;

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                        psi_factor = Math.Max((1.0 - ((((sigmaB - sigmaT) * (Ztop - eZbot)) / sigmaB) / sLength)), 0.0);

                    }

                }

            }
            else
            {

                // Longitudinal stiffening checks the whole clipped height; this block covers a
                // panel wholly above the neutral axis under negative moment.
                if ((((Ztop > z_N) & (Zbot > z_N)) & (Mtot < 0.0)))
                {

                    znT = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaT = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Ztop - z_N));

                    znB = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaB = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Zbot - z_N));

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    // The larger stress governs; on a tie, the location below is the bottom point.
                    sigma_al = Math.Max(sigmaT, sigmaB);

                    if ((sigmaT > sigmaB))
                    {

                        YPos = (Ytop * 1000.0);

                        ZPos = (Ztop * 1000.0);

                    }
                    else
                    {

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                    }

                }

                // Whole panel below the neutral axis with positive moment.
                if ((((Ztop < z_N) & (Zbot < z_N)) & (Mtot > 0.0)))
                {

                    znT = z_N;

                    zaT = Ztop;

                    znB = z_N;

                    zaB = Zbot;

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    sigma_al = Math.Max(sigmaT, sigmaB);

                    if ((sigmaT > sigmaB))
                    {

                        YPos = (Ytop * 1000.0);

                        ZPos = (Ztop * 1000.0);

                    }
                    else
                    {

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                    }

                }

                // Ratio of smaller to larger stress from whichever block ran last. Example: sigmaT
                // 60, sigmaB 100 gives 0.6. If neither block ran, both are 0.0 from the caller and
                // the double division gives NaN.
                psi_factor = (Math.Min(sigmaT, sigmaB) / Math.Max(sigmaT, sigmaB));

                // Panel straddling the neutral axis with positive moment; this block resets
                // psi_factor to 0.0 after setting the stress, replacing the ratio just computed.
                if ((((Ztop > z_N) & (Zbot < z_N)) & (Mtot > 0.0)))
                {

                    znT = ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline;

                    zaT = (((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection.DistanceNaToDeckline - (Ztop - z_N));

                    znB = z_N;

                    zaB = Zbot;

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znT, zaT, out sigmaT);

                    Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot, I_y, znB, zaB, out sigmaB);

                    if (((sigmaT > sigmaB) & (Mtot < 0.0)))
                    {

                        sigma_al = sigmaT;

                        YPos = (Ytop * 1000.0);

                        ZPos = (Ztop * 1000.0);

                    }
                    else if (((sigmaB > sigmaT) & (Mtot > 0.0)))
                    {

                        sigma_al = sigmaB;

                        YPos = (Ybot * 1000.0);

                        ZPos = (Zbot * 1000.0);

                    }

                    psi_factor = 0.0;

                }

            }

            // Ps and Pd are reset to 0.0 for the compressive usage factor eta, replacing the 1.0
            // used for eta_tau.
            Ps = 0.0;

            Pd = 0.0;

            Rules.eta_Pt3_Ch2_Sc10_412_OK(prEPP, Ps, Pd, out eta);

            // Bending efficiency is a percentage; 80 gives sigma_al × 0.8. It scales the stress
            // only, after the governing point has been chosen.
            sigma_al = (sigma_al * (((double) prEPP.prPlate.BendingEfficiency) / 100.0));

            return true;
        }

        /// <summary>
        /// Turns the applied stresses into required critical values: sigma_c from sigma_al and eta,
        /// then sigma_el from sigma_c and yield; the shear pair follows the same order with tau_a
        /// and eta_tau. Each output feeds the next call.
        /// </summary>
        public static bool Calculate_sigmas_tau(ref double sigma_al, ref double sigma_c, ref double sigma_el, ref double eta, ref double tau_c, ref double eta_tau, ref double tau_a, ref double tau_el, ref double yield, IRuleService Service = null)
        {
			Rules.sigma_c_Pt3_Ch2_Sc10_412_and_512_OK(sigma_al, eta, out sigma_c);
			Rules.sigma_el_Pt3_Ch2_Sc10_112_OK(sigma_c, yield, out sigma_el);
			Rules.tau_c_Pt3_Ch2_Sc10_422_OK(tau_a, eta_tau, out tau_c);
			Rules.tau_el_Pt3_Ch2_Sc10_112_OK(tau_c, yield, out tau_el);
			return true;
		}

        /// <summary>
        /// First gets c_factor and k_factor from psi_factor, the side lengths, stiffener type,
        /// cross-section and position. It then derives the thickness needed for the compressive and
        /// shear critical stresses. Finally it works the other way, from the actual gross thickness
        /// to the elastic and critical stresses the plate offers.
        /// </summary>
        public static bool Calculate_thickness(ref PrEPP prEPP, ref PrCrossSection prCrossSection, ref PrPlate prPlate, ref double E, ref double sLength, ref double lLength, ref double sigma_el, ref double sigma_ep, ref double sigma_c_ep, ref double t_req, ref double t_req_tau, ref double c_factor, ref double k_factor, ref double k_factor_tau, ref double psi_factor, ref double tau_el, ref double tau_ep, ref double tau_c_ep, ref double yield, ref bool isTransverselyStiffened, IRuleService Service = null)
        {
			Rules.k_factor_Pt3_Ch2_Sc10_411_OK(psi_factor, lLength, sLength, prEPP.TransverseStiffenerType, ((PrLocalScantling) prEPP.prPlate).prPanel.prCrossSection, ((PrLocalScantling) prEPP).Level1Position, ((PrLocalScantling) prEPP).Level2Position, isTransverselyStiffened, out c_factor, out k_factor);
			// Same thickness rule for both checks, fed with the compressive pair here and the
			// shear pair on the next line.
			Rules.buc_t_Pt3_Ch2_Sc10_411_OK(sigma_el, k_factor, E, sLength, out t_req);
			Rules.buc_t_Pt3_Ch2_Sc10_411_OK(tau_el, k_factor_tau, E, sLength, out t_req_tau);
			Rules.sigma_el_Pt3_Ch2_Sc10_411_OK(E, k_factor, prEPP.prPlate.GrossThickness, sLength, out sigma_ep);
			Rules.sigma_c_Pt3_Ch2_Sc10_112_OK(sigma_ep, yield, out sigma_c_ep);
			Rules.tau_ep_Pt3_Ch2_Sc10_421_OK(E, k_factor_tau, prEPP.prPlate.GrossThickness, sLength, out tau_ep);
			Rules.tau_el_Pt3_Ch2_Sc10_112_OK(tau_ep, yield, out tau_c_ep);
			return true;
		}

        /// <summary>
        /// Keeps the larger of the two required thicknesses in t_req and labels which check
        /// governs. A NaN shear thickness is ignored, and a tie counts as compression. Example:
        /// t_req 9.2, t_req_tau 10.1 gives t_req 10.1 and "shear".
        /// </summary>
        public static bool Choose_biggest_thickness(ref double t_req, ref double t_req_tau, ref string desc, IRuleService Service = null)
        {
			desc = "compr";
			if (!PrUtils.isNaN(t_req_tau))
            {
				if ((t_req >= t_req_tau))
                {
					desc = "compr";
				}
				else
                {
					t_req = t_req_tau;
					desc = "shear";
				}
			}
			return true;
		}

        /// <summary>
        /// Copies the stresses, factors and thicknesses into the result object made earlier, then
        /// attaches it to the panel.
        /// </summary>
        public static bool Add_results_object(ref PrEPP prEPP, ref PrPlate prPlate, ref double sigma_al, ref double sigma_c, ref double sigma_el, ref double sigma_ep, ref double sigma_c_ep, ref double eta, ref double t_req, ref double c_factor, ref double k_factor, ref double k_factor_tau, ref double psi_factor, ref double tau_c, ref double eta_tau, ref double qv, ref double tau_a, ref double tau_el, ref double tau_ep, ref double tau_c_ep, ref string desc, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
			resultsPB.eta_all = eta;
			// The actual usage factor is stored only for a positive critical stress; otherwise
			// that field keeps whatever value the new object had.
			if ((sigma_c_ep > 0.0))
            {
				resultsPB.eta_act = (sigma_al / sigma_c_ep);
			}
			resultsPB.sigma_a = sigma_al;
			resultsPB.sigma_ep = sigma_ep;
			resultsPB.sigma_c_ep = sigma_c_ep;
			resultsPB.sigma_c = sigma_c;
			resultsPB.sigma_el = sigma_el;
			resultsPB.c_factor = c_factor;
			// psi_factor is stored under the phi_calc field.
			resultsPB.phi_calc = psi_factor;
			resultsPB.k_factor = k_factor;
			resultsPB.kt_factor = k_factor_tau;
			resultsPB.tau_a = tau_a;
			resultsPB.q_v = qv;
			resultsPB.description = desc;
			resultsPB.tau_c = tau_c;
			resultsPB.tau_el = tau_el;
			resultsPB.tau_ep = tau_ep;
			resultsPB.tau_c_ep = tau_c_ep;
			resultsPB.eta_tau = eta_tau;
			// Both the actual gross thickness and the governing required thickness are stored, so
			// the two can be compared.
			resultsPB.t_p = prEPP.prPlate.GrossThickness;
			resultsPB.t_buc = t_req;
			prEPP.AddBucklingResult(resultsPB);
			return true;
		}

        /// <summary>
        /// For panels outside the calculation: the result holds only the identification and load
        /// data set at creation, plus the "spec" label, and is still attached to the panel.
        /// </summary>
        public static bool To_be_specially_considered(ref PrEPP prEPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
			resultsPB.description = "spec";
			prEPP.AddBucklingResult(resultsPB);
			return true;
		}

        /// <summary>
        /// Runs the whole chain for one panel, plate and load case. Plates that do not contribute
        /// to hull girder strength are skipped and get no result at all. The return value is always
        /// true.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship shipHM, ref PrEPP prEPP, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref HSLCLoadingCondition loadingCondition, ref PrPlate prPlate, ref double Msw, ref double Mw, ref double Qsw, ref double Qw, ref bool isAluminium, ref double I_y, ref double z_N, IRuleService Service = null)
        {
            // Steps that report warnings need a service, so a missing one falls back to the global
            // service.
            Service = (Service ?? TaskDiagramBase.GlobalService);
            if (Rules.IsPlateContributingToHullGirderStrength(prPlate))
            {
                // Every intermediate value starts at zero, false, empty or null and is then shared
                // by ref; a step that skips an assignment leaves the value from these lines or
                // from an earlier step.
                double XPositionInm = 0.0;
                double E = 0.0;
                double sLength = 0.0;
                double lLength = 0.0;
                double Ztop = 0.0;
                double Zbot = 0.0;
                double Ytop = 0.0;
                double Ybot = 0.0;
                string desc = "";
                bool doLoop = false;
                double t_act = 0.0;
                bool isBottom = false;
                bool isDeck = false;
                double f1 = 0.0;
                double yield = 0.0;
                bool isTransverselyStiffened = false;
                double MAX_SLOPE = 0.0;
                double pZtop = 0.0;
                double pYtop = 0.0;
                double pZbot = 0.0;
                double pYbot = 0.0;
                double eZtop = 0.0;
                double eYtop = 0.0;
                double eZbot = 0.0;
                double eYbot = 0.0;
                bool isFlat = false;
                bool isFlange = false;
                bool isBucklingApplicable = false;
                double Mtot = 0.0;
                double znT = 0.0;
                double zaT = 0.0;
                double znB = 0.0;
                double zaB = 0.0;
                double sigmaT = 0.0;
                double sigmaB = 0.0;
                double Ps = 0.0;
                double Pd = 0.0;
                double YPos = 0.0;
                double ZPos = 0.0;
                double psi_factor = 0.0;
                double Z_s = 0.0;
                double Qtot = 0.0;
                double qv = 0.0;
                double qv1 = 0.0;
                double qv2 = 0.0;
                double k_factor_tau = 0.0;
                double eta_tau = 0.0;
                double tau_a = 0.0;
                PlateBucklingResults resultsPB = null;
                double sigma_al = 0.0;
                double sigma_c = 0.0;
                double sigma_el = 0.0;
                double sigma_ep = 0.0;
                double sigma_c_ep = 0.0;
                double eta = 0.0;
                double t_req = 0.0;
                double c_factor = 0.0;
                double k_factor = 0.0;
                double tau_c = 0.0;
                double t_req_tau = 0.0;
                double tau_el = 0.0;
                double tau_ep = 0.0;
                double tau_c_ep = 0.0;
                Variables31c2a76e_9712_4af2_b27d_7ff1274c45b9(ref prEPP,
                                         ref XPositionInmm,
                                         ref prPlate,
                                         ref isAluminium,
                                         ref XPositionInm,
                                         ref E,
                                         ref sLength,
                                         ref lLength,
                                         ref Ztop,
                                         ref Zbot,
                                         ref Ytop,
                                         ref Ybot,
                                         ref desc,
                                         ref doLoop,
                                         ref t_act,
                                         ref isBottom,
                                         ref isDeck,
                                         ref f1,
                                         ref yield,
                                         ref isTransverselyStiffened,
                                         ref MAX_SLOPE,
                                         ref pZtop,
                                         ref pYtop,
                                         ref pZbot,
                                         ref pYbot,
                                         ref eZtop,
                                         ref eYtop,
                                         ref eZbot,
                                         ref eYbot,
                                         Service);
                Premise409762aa_74b3_4862_8d30_0b38d6350c1d(ref prEPP,
                                                            ref isFlat,
                                                            ref isFlange,
                                                            ref isBucklingApplicable,
                                                            Service);
                // The result object is created before the applicability check so both branches
                // below have one to fill and attach.
                Create_results_object(ref prEPP,
                                      ref XPositionInmm,
                                      ref loadCase,
                                      ref loadScenario,
                                      ref sagHogCreHol,
                                      ref loadingCondition,
                                      ref prPlate,
                                      ref Msw,
                                      ref Mw,
                                      ref Qsw,
                                      ref Qw,
                                      ref f1,
                                      ref resultsPB,
                                      Service);
                if (isBucklingApplicable)
                {
                    Get_vertical_BM(ref Msw,
                                    ref Mw,
                                    ref Mtot,
                                    Service);
                    Calculate_total_vertical_SFa393d30a_c318_4023_bda2_fea5199e51e9(ref Qsw,
                                                                                    ref Qw,
                                                                                    ref Qtot,
                                                                                    Service);
                    Get_unit_shear_forces(ref prEPP,
                                          ref qv,
                                          ref qv1,
                                          ref qv2,
                                          Service);
                    // Shear quantities are computed only when both unit shear forces are real
                    // numbers; otherwise a warning is logged and the compression path still runs.
                    if ((!PrUtils.isNaN(qv1) & !PrUtils.isNaN(qv2)))
                    {
                        Calculate_eta_tau(ref prEPP,
                                          ref sLength,
                                          ref lLength,
                                          ref k_factor_tau,
                                          ref eta_tau,
                                          ref Ps,
                                          ref Pd,
                                          Service);
                        Calculate_tau_a_for_actual_thickness(ref prEPP,
                                                             ref prPlate,
                                                             ref qv,
                                                             ref tau_a,
                                                             ref Qtot,
                                                             Service);
                    }
                    else
                    {
                        Warning(ref prEPP,
                                ref prPlate,
                                Service);
                    }

                    // Must follow the set-up step, which provides Ztop, Zbot, the e-points and the
                    // stiffening flag, and the moment sum, which provides Mtot.
                    Calculate_sigma_al__psi_factor_and_eta(ref prEPP,
                                                           ref prCrossSection,
                                                           ref prPlate,
                                                           ref I_y,
                                                           ref z_N,
                                                           ref sLength,
                                                           ref sigma_al,
                                                           ref eta,
                                                           ref Ztop,
                                                           ref Zbot,
                                                           ref Ytop,
                                                           ref Ybot,
                                                           ref psi_factor,
                                                           ref YPos,
                                                           ref ZPos,
                                                           ref isTransverselyStiffened,
                                                           ref eZtop,
                                                           ref eZbot,
                                                           ref Mtot,
                                                           ref znT,
                                                           ref zaT,
                                                           ref znB,
                                                           ref zaB,
                                                           ref sigmaT,
                                                           ref sigmaB,
                                                           ref Ps,
                                                           ref Pd,
                                                           ref Z_s,
                                                           Service);
                    Calculate_sigmas_tau(ref sigma_al,
                                         ref sigma_c,
                                         ref sigma_el,
                                         ref eta,
                                         ref tau_c,
                                         ref eta_tau,
                                         ref tau_a,
                                         ref tau_el,
                                         ref yield,
                                         Service);
                    // Needs psi_factor from the stress step and k_factor_tau from the shear step;
                    // in the NaN case the latter is still 0.0.
                    Calculate_thickness(ref prEPP,
                                        ref prCrossSection,
                                        ref prPlate,
                                        ref E,
                                        ref sLength,
                                        ref lLength,
                                        ref sigma_el,
                                        ref sigma_ep,
                                        ref sigma_c_ep,
                                        ref t_req,
                                        ref t_req_tau,
                                        ref c_factor,
                                        ref k_factor,
                                        ref k_factor_tau,
                                        ref psi_factor,
                                        ref tau_el,
                                        ref tau_ep,
                                        ref tau_c_ep,
                                        ref yield,
                                        ref isTransverselyStiffened,
                                        Service);
                    // Must run after the thickness step and before the results are stored, because
                    // it overwrites t_req and sets desc.
                    Choose_biggest_thickness(ref t_req,
                                             ref t_req_tau,
                                             ref desc,
                                             Service);
                    Add_results_object(ref prEPP,
                                       ref prPlate,
                                       ref sigma_al,
                                       ref sigma_c,
                                       ref sigma_el,
                                       ref sigma_ep,
                                       ref sigma_c_ep,
                                       ref eta,
                                       ref t_req,
                                       ref c_factor,
                                       ref k_factor,
                                       ref k_factor_tau,
                                       ref psi_factor,
                                       ref tau_c,
                                       ref eta_tau,
                                       ref qv,
                                       ref tau_a,
                                       ref tau_el,
                                       ref tau_ep,
                                       ref tau_c_ep,
                                       ref desc,
                                       ref resultsPB,
                                       Service);
                }
                else
                {
                    // Panels that are curved, at flange level or bilge plating without
                    // longitudinal stiffening end here.
                    To_be_specially_considered(ref prEPP,
                                               ref resultsPB,
                                               Service);
                }
            }
            return true;
        }
    }
}
