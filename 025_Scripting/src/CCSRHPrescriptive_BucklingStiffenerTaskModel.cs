/*
 * Runs a prescriptive buckling check of one longitudinal stiffener and its two neighbouring plate
 * panels for one load case. The entry point is RunLinkCompiled, which calls the other static steps
 * in a fixed order and passes every value between them through ref locals. For each still-water
 * shear sign it derives hull-girder stresses and the joint shear flow. Then, for each plate
 * thickness and each of two stress combinations, it either reads stored plate buckling results or
 * runs the plate check to get C_x and b for each panel. Finally it builds the net section, fills
 * one IBucklingStiffener per buckling mode, runs the interaction check, and records the results
 * and the governing utilisation on the stiffener.
 */
namespace Scripting
{
    public class CCSRHPrescriptive_BucklingStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
    
    			    /// <summary>
    	/// Gets the static all rule bases which can be accessed from any script in here.
    	/// </summary>
        public static Scripting.AllRuleBases Rules
        {
    		// Every access returns the same AllRuleBases.Instance, so all steps in this class work
    		// against one rule-base object.
    		get { return Scripting.AllRuleBases.Instance; }
    	}
	
        /// <summary>
        /// Sets the fixed inputs shared by the whole run. The two-entry sign list, Positive then
        /// Negative, drives the outer loop. E = 206e3 and nu = 0.3 are later passed to both the
        /// plate and stiffener checks. thkIdx = -1 makes the first Get_effective_thickness call
        /// land on index 0. The enum and loading condition values are turned into strings once here
        /// because later steps compare and store text; for example, C_x1_and_b1 matches stored
        /// plate results by sagHogString.
        /// </summary>
        public static bool Variablesf93a59bb_c665_4688_bd05_7925164144f6(ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray, ref RuleInterfaces.CSRH.ListEnumStiffenerBucklingMode bucklingModeArray, ref RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double E, ref double nu, ref double t_eff_current, ref int thkIdx, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref string endConstraintString, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            /// <msg id="3614514" />.
            posNegSWSFArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum();
            posNegSWSFArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Positive);
            posNegSWSFArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Negative);
            /// <msg id="3593810" />.
            bucklingModeArray = null;
            bucklingMode = RuleInterfaces.CSRH.EnumStiffenerBucklingMode.SI;
            IBST = null;
            
            /// <msg id="3574162" />.
            E = 206e3;
            /// <msg id="3574164" />.
            nu = 0.3;
            t_eff_current = 0.0;
            thkIdx = -1;
            
            ///<msg id="3070898" />
            loadingConditionString =
                loadingCondition.Name;
            ///<msg id="3070897" />
            loadScenarioString = loadScenario.ToString();
            ///<msg id="3070896" />
            loadCaseString = loadCase.ToString();
            ///<msg id="3070895" />
            sagHogString = sagHog.ToString();
            ///<msg id="3070899" />
            endConstraintString = endConstraint.ToString();

return true;
        }


        /// <summary>
        /// Zeroes the panel factors and widths, takes the net web thickness as the unreduced
        /// t_w_org, and fills a missing panel from the other one.
        /// </summary>
        public static bool Get_flatbar_t_w(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double C_x1, ref double C_x2, ref double b_1, ref double b_2, ref double t_w_org, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Updates values for cases of flatbar. </summary>
            /// <msg id="3573021" />.
            C_x1 = 0.0;
            C_x2 = 0.0;
            b_1 = 0.0;
            b_2 = 0.0;

            /// <msg id="3603066" />.
            t_w_org = prStiffener.WebThicknessNet;
            /// <msg id="3603067" />.
            if ( prEPP1 == null )
            {
                // In RunLinkCompiled at least one panel is non-null when this runs, so after these
                // two assignments both refs point to an object. Later steps dereference both
                // panels without checks. With a single panel, both sides use that panel's data;
                // for example, R_eH_plate becomes that panel's yield.
                prEPP1 = prEPP2;
            }
            /// <msg id="3603068" />.
            if ( prEPP2 == null )
            {
                prEPP2 = prEPP1;
            }

return true;
        }

        /// <summary>
        /// Picks the still-water shear for the current sign and adds the wave shear. Example:
        /// Q_sw_pos = 1200, Q_sw_neg = -900 and Q_wv_LC = 500 with sign Negative give Q_v_tot = 500
        /// + (-900) = -400. Any sign value other than Positive takes the negative branch.
        /// </summary>
        public static bool Calculate_total_shear_forceaf24a76d_bd90_4015_bf98_8c36cac79f4d(ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref double Q_sw, ref double Q_v_tot, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Calculates total shear force (per NDS 501.A (4))
            /// <para>Q_v_tot = Q_v_LC + Q_sw</para></summary>
            /// <msg id="3573303" />.
            Q_sw = 0.0;
            Q_v_tot = 0.0;

            /// <msg id="3574321" />.
            if ( posNegSWSF == GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Positive )
            {
                Q_sw = Q_sw_pos;
            }
            else
            {
                Q_sw = Q_sw_neg;
            }

            Q_v_tot = Q_wv_LC + Q_sw;

return true;
        }

        /// <summary>
        /// Hull-girder bending stresses at the stiffener points and at the ends of both
        /// neighbouring panels, for the current still-water shear sign. The results feed the PI
        /// stress and q_v_2 and, unless a plate branch overwrites it, psi.
        /// </summary>
        public static bool Calculate_Stress(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double sigma_hg_11, ref double sigma_hg_12, ref double sigma_hg_21, ref double sigma_hg_22, ref double temp_min_1, ref double temp_min_2, ref double sigma_hg_SI, ref double sigma_hg_PI, ref double sigma_hg_1, ref double sigma_hg_2, ref double max_sigma_hg, ref double min_sigma_hg, ref double psi, ref double tau_temp, ref double q_v_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Calculates stress per load scenario</summary>
            /// <msg id="3614499" />.
            sigma_hg_11 = 0.0;
            sigma_hg_12 = 0.0;
            sigma_hg_21 = 0.0;
            sigma_hg_22 = 0.0;
            temp_min_1 = 0.0;
            temp_min_2 = 0.0;
            sigma_hg_SI = 0.0;
            sigma_hg_PI = 0.0;

            /// <msg id="3477186" />.
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prStiffener.ReferencePointY / 1000, prStiffener.ReferencePointZ / 1000, out sigma_hg_SI);
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prStiffener.LCP.Position.Y / 1000, prStiffener.LCP.Position.Z / 1000, out sigma_hg_PI);

            ///<msg id="2815283" />
            sigma_hg_SI = sigma_hg_SI * prStiffener.AttacedPlating.BendingEfficiency / 100;
            ///<msg id="2815284" />
            sigma_hg_PI = sigma_hg_PI * prStiffener.AttacedPlating.BendingEfficiency / 100;

            ///<msg id="2366208" />
            sigma_hg_SI = sigma_hg_SI * -1;
            ///<msg id="2366209" />
            sigma_hg_PI = sigma_hg_PI * -1;

            ///<msg id="3477188" />
            sigma_hg_11 = 0;
            // Each panel end stress goes through the same three steps as SI and PI. First the rule
            // stress is taken at the point. Then it is scaled by the attached plating's
            // BendingEfficiency read as a percent, so 80 turns 100 into 80. Finally its sign is
            // flipped, so the max and min below compare values in that flipped convention.
            sigma_hg_12 = 0;
            ///<msg id="3477187" />
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP1.StartPoint.Y / 1000, prEPP1.StartPoint.Z / 1000, out sigma_hg_11);
            ///<msg id="3477189" />
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP1.EndPoint.Y / 1000, prEPP1.EndPoint.Z / 1000, out sigma_hg_12);
            ///<msg id="3477228" />
            sigma_hg_21 = 0;
            sigma_hg_22 = 0;
            ///<msg id="3477227" />
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP2.StartPoint.Y / 1000, prEPP2.StartPoint.Z / 1000, out sigma_hg_21);
            ///<msg id="3477229" />
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP2.EndPoint.Y / 1000, prEPP2.EndPoint.Z / 1000, out sigma_hg_22);

            ///<msg id="1469519" />
            sigma_hg_11 = sigma_hg_11 * prStiffener.AttacedPlating.BendingEfficiency / 100;
            ///<msg id="1469520" />
            sigma_hg_12 = sigma_hg_12 * prStiffener.AttacedPlating.BendingEfficiency / 100;

            ///<msg id="2803915" />
            sigma_hg_21 = sigma_hg_21 * prStiffener.AttacedPlating.BendingEfficiency / 100;
            ///<msg id="2803916" />
            sigma_hg_22 = sigma_hg_22 * prStiffener.AttacedPlating.BendingEfficiency / 100;
            ///<msg id="1469521" />
            sigma_hg_11 = sigma_hg_11 * -1;
            ///<msg id="1469522" />
            sigma_hg_12 = sigma_hg_12 * -1;

            ///<msg id="3609185" />
            sigma_hg_21 = sigma_hg_21 * -1;
            ///<msg id="3609186" />
            sigma_hg_22 = sigma_hg_22 * -1;
            ///<msg id="3477193" />
            sigma_hg_1 = System.Math.Max(sigma_hg_11, sigma_hg_12);
            ///<msg id="3477194" />
            sigma_hg_2 = System.Math.Max(sigma_hg_21, sigma_hg_22);

            // The smaller end of each panel is kept separately so that the overall minimum can be
            // taken across both panels.
            temp_min_1 = System.Math.Min(sigma_hg_11, sigma_hg_12);
            temp_min_2 = System.Math.Min(sigma_hg_21, sigma_hg_22);

            ///<msg id="3477195" />
            max_sigma_hg = System.Math.Max(sigma_hg_1, sigma_hg_2);

            ///<msg id="3477196" />
            min_sigma_hg = System.Math.Min(temp_min_1, temp_min_2);

            ///<msg id="3477197" />
            psi = 0.0;
	        ///<msg id="1466957" />
            if ( max_sigma_hg != 0 )
            {
                // psi is the smallest of the four end stresses over the largest. Example: ends 100
                // and 80 on the first panel and 90 and 60 on the second give max 100, min 60 and
                // psi 0.6. A zero maximum leaves psi at 0 instead of dividing by zero.
                psi = min_sigma_hg / max_sigma_hg;
            }

            // tau_temp is only reset here; the stiffener shear stress is computed later from q_v_2
            // in the PI stress step.
            tau_temp = 0.0;
            q_v_2 = 0.0;

            /// <msg id="3614512" />.
            if ( System.Math.Abs(prStiffener.LCP.Position.Z - prEPP1.EndPoint.Z ) < 0.001 && System.Math.Abs(prStiffener.LCP.Position.Y - prEPP1.EndPoint.Y ) < 0.001 )
            {
                // q_v_2 is the larger-magnitude unit shear force at the joint between the two
                // panels. When the LCP lies within 0.001 of prEPP1's end point, prEPP1's end is
                // compared with prEPP2's start; otherwise prEPP1's start is compared with prEPP2's
                // end. On equal magnitudes the prEPP2 value wins with its own sign, so 3.0 against
                // -3.0 from prEPP2 gives -3.0.
                if ( System.Math.Abs(prEPP1.UnitShearForceZEnd ) > System.Math.Abs(prEPP2.UnitShearForceZStart ) )
                {
                    q_v_2 = prEPP1.UnitShearForceZEnd;
                }
                else
                {
                    q_v_2 = prEPP2.UnitShearForceZStart;
                }
            }
            else
            {
                if ( System.Math.Abs(prEPP1.UnitShearForceZStart ) > System.Math.Abs(prEPP2.UnitShearForceZEnd ) )
                {
                    q_v_2 = prEPP1.UnitShearForceZStart;
                }
                else
                {
                    q_v_2 = prEPP2.UnitShearForceZEnd;
                }
            }

return true;
        }

        /// <summary>
        /// Fills a two-entry list with combination codes 1 and 2, the same codes
        /// Initialize__EPP_Loops derives from the loop index.
        /// </summary>
        public static bool Initialize_Stress_Combination_array1560a3b4_4064_4637_960d_a66af0411c00(ref ListInt stressCombinationArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Hard coded stress combination. 
            /// <para>1 : sigma_x max & sigma_y = 0</para>
            /// <para>2 : sigma_x = 0.7 sigma_x max & sigma_y = 0</para></summary>
            /// <msg id="3614350" />.
            stressCombinationArray = new ListInt();
            stressCombinationArray.Add((int)1);
            stressCombinationArray.Add((int)2);

return true;
        }

        /// <summary>
        /// Runs before each pass of the thickness loop. Get_effective_thickness increments before
        /// it reads, so without this reset the second shear-sign pass would start after the first
        /// pass's indices and read past the end of the list.
        /// </summary>
        public static bool Initialize_thickness_index(ref int thkIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>t_p_current is overwritten with new thickness along the stiffener length</summary>
            /// <msg id="2829663" />.
            thkIdx = -1;

return true;
        }

        /// <summary>
        /// Advances thkIdx and then reads that entry, keeping the effective thickness in step with
        /// the plate thickness taken from plateThicknessArray at the same loop position.
        /// plateThicknessEffectiveArray therefore needs at least as many entries as
        /// plateThicknessArray; for example, three thicknesses read indices 0, 1 and 2.
        /// </summary>
        public static bool Get_effective_thickness(ref ListDouble plateThicknessEffectiveArray, ref double t_eff_current, ref int thkIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Returns the effective plate thickness associated with the current stiffener location index </summary>
            /// <msg id="2881732" />.
            thkIdx = thkIdx + 1;

            /// <msg id="2881733" />.
            t_eff_current = plateThicknessEffectiveArray[thkIdx];

return true;
        }

        /// <summary>
        /// Resets the plate-check inputs at the start of each stress combination: S = 1, both
        /// safety-factor flags false, psi_x = psi_y = 1 and isTrvStiffener false. A panel that
        /// takes the stored-results path leaves these defaults in place. A panel that takes the
        /// plate branch overwrites S, psi_x and psi_y.
        /// </summary>
        public static bool Varibales(ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, ref double psi_x, ref double psi_y, ref bool isTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>variables for buckling plate tasks</summary>
            /// <msg id="3480576" />.
            S = 1.0;
            /// <msg id="3480577" />.
            exposedToLocalLoads = false;
            /// <msg id="3606343" />.
            specialBulkCarrierStiffener = false;
            /// <msg id="3607186" />.
            psi_x = 1.0;
            /// <msg id="3607182" />.
            psi_y = 1.0;
            /// <msg id="3606362" />.
            isTrvStiffener = false;

return true;
        }

        /// <summary>
        /// Prepares one stress combination. C_x1, C_x2, b_1 and b_2 are zeroed so that a panel with
        /// no matching stored result passes on zeros rather than the previous combination's values.
        /// Each index starts at the count of stored results because the scan steps decrement before
        /// reading, so a list of 4 is read at 3, 2, 1 and 0. Index 0 maps to combination 1 and any
        /// other index to 2.
        /// </summary>
        public static bool Initialize__EPP_Loops(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref int stressCombination, ref double C_x1, ref double C_x2, ref double b_1, ref double b_2, ref int stressCombinationIndex, ref int EPP1Index, ref int EPP2Index, ref bool outOfLoop1, ref bool outOfLoop2, ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP, ref RuleInterfaces.CSRH.IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Initializations to do before loops over eppNumber and stressCombinations
            /// <para>Note: In C# script, the indices always starts from 0; as, foreach (int i in indexArray).</para></summary>
            /// <msg id="3606714" />.
            C_x1 = 0.0;
            C_x2 = 0.0;
            b_1 = 0.0;
            b_2 = 0.0;
            EPP1Index = prEPP1.BucklingResults.Count;
            EPP2Index = prEPP2.BucklingResults.Count;
            
            ///<msg id="3570937" />
            outOfLoop1 = false;
            ///<msg id="3612762" />
            outOfLoop2 = false;
            ///<msg id="3608364" />
	        if ( stressCombinationIndex == 0 )
	        {
	            stressCombination = 1;
	        }
	        else
	        {
	            stressCombination = 2;
	        }
	        
            IBPP = null;
            IBCP = null;

return true;
        }

        /// <summary>
        /// Reads one stored plate result per call, scanning backward from the end of
        /// prEPP1.BucklingResults. A result with the current sag/hog text and combination sets C_x1
        /// and b_1 from its C_x and s. The scan continues after a match, so the match nearest the
        /// start of the trailing run wins. The first result with a different sag/hog stops the loop
        /// through outOfLoop1. Example, Hog and combination 1 over [Sag c1, Hog c1, Hog c2, Hog
        /// c1]: index 3 sets the values, index 2 is skipped, index 1 sets them again, and index 0
        /// stops the loop.
        /// </summary>
        public static bool C_x1_and_b1(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref int stressCombination, ref string sagHogString, ref double C_x1, ref double b_1, ref int EPP1Index, ref bool outOfLoop1, ref RuleInterfaces.CSRH.PlateBucklingResults resultsEPP1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
             /// <summary>C_x and s_eff are calculated for flatbar and they are transferred to the stiffenerTask.
             /// C_x is calculated for plate loaded in x direction and s_eff is calculated for plate loaded in y direction.</summary> 
             /// <msg id="3479545" />.
             EPP1Index = EPP1Index - 1;

             	///<msg id="3479547" />
             	resultsEPP1 = (RuleInterfaces.CSRH.PlateBucklingResults)prEPP1.BucklingResults[EPP1Index];
             	///<msg id="3479548" />
             	if ( resultsEPP1.SagHog == sagHogString )
             	{
             		///<msg id="3479549" />
             		if ( resultsEPP1.stressCombinationCase == stressCombination )
             		{
             			///<msg id="3479550" />
             			C_x1 = resultsEPP1.C_x;
             			///<msg id="3479551" />
             			b_1 = resultsEPP1.s;
             		}

             	}
             	else
             	{
             		///<msg id="3573641" />
             		outOfLoop1 = true;
             	}

return true;
        }

        /// <summary>
        /// Plate stresses for the first panel when no stored result is used. These stresses are not
        /// scaled by bending efficiency, unlike Calculate_Stress. The shared sigma_hg_1/2, max/min
        /// and psi are overwritten, so the psi passed to the stiffener check comes from here when
        /// this branch runs. Its q_v_2 is the panel edge value, kept apart from the stiffener one.
        /// </summary>
        public static bool Calculate_Stresses2e36b3da_eadc_4c6c_b966_794726b880fd(ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref double t_eff_current, ref double Q_v_tot, ref double sigma_hg_1, ref double sigma_hg_2, ref double max_sigma_hg, ref double min_sigma_hg, ref double psi, ref double q_v_2, ref double psi_x, ref double psi_y, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double tau_1, ref double tau_2, ref double q_v_1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

        	// prEPP is returned to the caller so that the plate task call afterwards receives the
        	// same panel that these stresses were taken on.
        	prEPP = prEPP1;
             /// <summary>Calculates stress per loading condition (T&V and H)
             /// <para>Calculates shear stress per loading condition (T&V)</para></summary>
             /// <msg id="3573224" />.
             sigma_hg_1 = 0.0;
             sigma_hg_2 = 0.0;

            /// <msg id="3477202" />.
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.StartPoint.Y / 1000, prEPP.StartPoint.Z / 1000, out sigma_hg_1);
            ///<msg id="3477203" />
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.EndPoint.Y / 1000, prEPP.EndPoint.Z / 1000, out sigma_hg_2);

            ///<msg id="3573453" />
            sigma_hg_1 = sigma_hg_1 * -1;
            ///<msg id="3573454" />
            sigma_hg_2 = sigma_hg_2 * -1;

            /// <msg id="3614173" />.
            if ( prEPP.IsTransFramedEPPofSingleSideBC )
            {
                // When prEPP.IsTransFramedEPPofSingleSideBC is set, both extremes become the mean
                // of the two ends and psi is forced to 1; for example, ends 120 and 80 give max =
                // min = 100.
                max_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2.0;
                min_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2.0;
                psi = 1.00;
            }
        	else
            {
                ///<msg id="3570767" />
                max_sigma_hg = System.Math.Max(sigma_hg_1, sigma_hg_2);
                ///<msg id="3570766" />
                min_sigma_hg = System.Math.Min(sigma_hg_1, sigma_hg_2);

                psi = 0.0;
                ///<msg id="3570768" />
                if ( max_sigma_hg != 0 )
                {
                    // Otherwise psi is the smaller end over the larger, so 120 and 80 give 0.667.
                    // A zero maximum leaves psi at 0.
                    psi = min_sigma_hg / max_sigma_hg;
                }
            }

            tau_1 = 0.0;
            tau_2 = 0.0;
            // Both end shear stresses use the total shear for the current sign, the effective
            // thickness of the current thickness step, and that end's unit shear force. q_v_2 here
            // is the caller's q_v_2_EPP.
            q_v_1 = prEPP.UnitShearForceZStart;
            q_v_2 = prEPP.UnitShearForceZEnd;
            
            /// <msg id="3606709" />.
            Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);

            Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);

            // psi_x stays at 1 and the edge stress ratio is passed to the plate task as psi_y.
            psi_x = 1.0;
            psi_y = psi;

return true;
        }

        /// <summary>
        /// Example: max_sigma_hg 150 with tau_1 40 and tau_2 60 gives sigma_x 150 and tau 35 for
        /// combination 1, and sigma_x 105 and tau 50 otherwise. Any code other than 1 takes the
        /// second branch. The results are used only by the plate task that follows.
        /// </summary>
        public static bool Specify_Stress_Combination834e095d_3e40_4119_afa2_0f641b0bcd06(ref int stressCombination, ref double max_sigma_hg, ref double sigma_x, ref double sigma_y, ref double tau, ref double tau_1, ref double tau_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Distributes the stress combination based on hard coded stress combination.
            /// <para>stressCombination 1: 
            /// sigma_x = sigma_x max, sigma_y = 0, tau = 0.7 (tau_max_1 + tau_max_2)/2</para>
            /// <para>stressCombination 2: 
            /// sigma_x = 0.7 sigma_x max, sigma_y = 0, tau = (tau_max_1 + tau_max_2)/2</para></summary>
            /// <msg id="3477237" />.
            if ( stressCombination == 1 )
            {
                sigma_x = max_sigma_hg;
                sigma_y = 0;
                ///<msg id="3611240" />
                tau = 0.7 * (tau_1 + tau_2) / 2;

            }
            else
            {
                ///<msg id="2349640" />
                sigma_x = 0.7 * max_sigma_hg;
                ///<msg id="3477239" />
                sigma_y = 0;
                ///<msg id="2349638" />
                tau = (tau_1 + tau_2) / 2;
            }

return true;
        }

        /// <summary>
        /// Both flags are forced to false before the rule call, so the plate check gets the factor
        /// for a non-exposed, non-special member whatever was passed in. The stiffener's own factor
        /// is worked out separately in the interface step.
        /// </summary>
        public static bool Calculate_Partial_safety_factor(ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Calculates partial safety factor, S</summary>
            /// <msg id="3607171" />.
            S = 1.0;

            exposedToLocalLoads = false;
            /// <msg id="3614255" />.
            specialBulkCarrierStiffener = false;

            ///<msg id="3096997" />
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);

return true;
        }

        /// <summary>
        /// Runs the plate buckling task for the chosen panel at t_p_current. C_x and b come back by
        /// ref into C_x1 and b_1, which later feed the effective widths and the spacing fields of
        /// IBST.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001(ref double E, ref double nu, ref double sigma_x, ref double sigma_y, ref double tau, ref double S, ref double psi_x, ref double psi_y, ref bool isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double t_p, ref double C_x, ref double b, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
             /// <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel []</summary>
             /// <msg id="3480573" />.
             CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);


return true;
        }

        /// <summary>
        /// Same backward scan as C_x1_and_b1, but over prEPP2's stored results; it writes C_x2 and
        /// b_2 and stops through outOfLoop2.
        /// </summary>
        public static bool C_x2_and_b2(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref int stressCombination, ref string sagHogString, ref double C_x2, ref double b_2, ref int EPP2Index, ref bool outOfLoop2, ref RuleInterfaces.CSRH.PlateBucklingResults resultsEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
             /// <summary>C_x and s_eff are calculated for flatbar and they are transferred to the stiffenerTask.
             /// C_x is calculated for plate loaded in x direction and s_eff is calculated for plate loaded in y direction.</summary> 
             /// <msg id="3479869" />.
             EPP2Index = EPP2Index - 1;

             	///<msg id="3479871" />
             	resultsEPP2 = (RuleInterfaces.CSRH.PlateBucklingResults)prEPP2.BucklingResults[EPP2Index];
             	///<msg id="3479872" />
             	if ( resultsEPP2.SagHog == sagHogString )
             	{
             		///<msg id="3479873" />
             		if ( resultsEPP2.stressCombinationCase == stressCombination )
             		{
             			///<msg id="3479874" />
             			C_x2 = resultsEPP2.C_x;
             			///<msg id="3479875" />
             			b_2 = resultsEPP2.s;
             		}

             	}
             	else
             	{
             		///<msg id="3613214" />
             		outOfLoop2 = true;
             	}

return true;
        }

        /// <summary>
        /// Same steps as the first-panel version but for prEPP2. It overwrites the same shared
        /// stresses and psi, so when both branches run the second panel's values are the ones
        /// that remain.
        /// </summary>
        public static bool Calculate_Stresses1aa9c888_de6f_44e8_916e_53d227dfb72a(ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double t_eff_current, ref double Q_v_tot, ref double sigma_hg_1, ref double sigma_hg_2, ref double max_sigma_hg, ref double min_sigma_hg, ref double psi, ref double q_v_2, ref double psi_x, ref double psi_y, ref double q_v_1, ref double tau_2, ref double tau_1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

        	// The parameter order differs from the first-panel version, with q_v_1, tau_2, tau_1
        	// and prEPP last, so the call site must match arguments by position against this list.
        	prEPP = prEPP2;
             /// <summary>Calculates stress per loading condition (T&V and H)
             /// <para>Calculates shear stress per loading condition (T&V)</para></summary>
             /// <msg id="3611350" />.
             sigma_hg_1 = 0.0;
             sigma_hg_2 = 0.0;

            /// <msg id="3482409" />.
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.StartPoint.Y / 1000, prEPP.StartPoint.Z / 1000, out sigma_hg_1);
            ///<msg id="3482410" />
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.EndPoint.Y / 1000, prEPP.EndPoint.Z / 1000, out sigma_hg_2);

            ///<msg id="3573873" />
            sigma_hg_1 = sigma_hg_1 * -1;
            ///<msg id="3573874" />
            sigma_hg_2 = sigma_hg_2 * -1;

            /// <msg id="3614171" />.
            if ( prEPP.IsTransFramedEPPofSingleSideBC )
            {
                max_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2.0;
                min_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2.0;
                psi = 1.00;
            }
        	else
            {
                ///<msg id="3570816" />
                max_sigma_hg = System.Math.Max(sigma_hg_1, sigma_hg_2);
                ///<msg id="3570817" />
                min_sigma_hg = System.Math.Min(sigma_hg_1, sigma_hg_2);

                psi = 0.0;
                ///<msg id="3570818" />
                if ( max_sigma_hg != 0 )
                {
                    psi = min_sigma_hg / max_sigma_hg;
                }
            }
            tau_1 = 0.0;
            tau_2 = 0.0;
            q_v_1 = prEPP.UnitShearForceZStart;
            q_v_2 = prEPP.UnitShearForceZEnd;
            /// <msg id="3573225" />.
            Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);
            ///<msg id="3477209" />
            Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);

            psi_x = 1.0;
            psi_y = psi;

return true;
        }

        /// <summary>
        /// Takes tau_2 before tau_1, unlike the first-panel version. Both formulas use their sum,
        /// so the order does not change tau.
        /// </summary>
        public static bool Specify_Stress_Combinationffb7380c_76dc_4e66_ad59_5617032867a2(ref int stressCombination, ref double max_sigma_hg, ref double sigma_x, ref double sigma_y, ref double tau, ref double tau_2, ref double tau_1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Distributes the stress combination based on hard coded stress combination.
            /// <para>stressCombination 1: 
            /// sigma_x = sigma_x max, sigma_y = 0, tau = 0.7 (tau_max_1 + tau_max_2)/2</para>
            /// <para>stressCombination 2: 
            /// sigma_x = 0.7 sigma_x max, sigma_y = 0, tau = (tau_max_1 + tau_max_2)/2</para></summary>
            /// <msg id="3477215" />.
            if ( stressCombination == 1 )
            {
                sigma_x = max_sigma_hg;
                sigma_y = 0;
                ///<msg id="3679295" />
                tau = 0.7 * (tau_1 + tau_2) / 2;
            }
            else
            {
                ///<msg id="2803917" />
                sigma_x = 0.7 * max_sigma_hg;
                ///<msg id="3477217" />
                sigma_y = 0;
                ///<msg id="2803918" />
                tau = (tau_1 + tau_2) / 2;
            }

return true;
        }

        public static bool Calculate_Partial_safety_factor303c273d_044d_4be6_ad2d_e76783b714bb(ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>Calculates partial safety factor, S</summary>
            /// <msg id="3614251" />.
            S = 1.0;

            exposedToLocalLoads = false;
            /// <msg id="3614252" />.
            specialBulkCarrierStiffener = false;

            ///<msg id="3096998" />
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);

return true;
        }

        /// <summary>
        /// Outputs go to b_2 and C_x2. The parameter order here is b, C_x, t_p, unlike the first
        /// call, and the caller passes its arguments in that order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001a902e4d9_340c_4654_8f05_d954ce1debbd(ref double E, ref double nu, ref double sigma_x, ref double sigma_y, ref double tau, ref double S, ref double psi_x, ref double psi_y, ref bool isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double b, ref double C_x, ref double t_p, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
             /// <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel []</summary>
             /// <msg id="3481191" />.
             CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);


return true;
        }

        /// <summary>
        /// Sets the stresses for the stiffener check, replacing whatever the plate branches left in
        /// sigma_x, sigma_y and tau. Shear uses the joint q_v_2 from Calculate_Stress, not the
        /// panel edge values, scaled by ShearEfficiency as a percent, so 90 turns 50 into 45. A
        /// negative sigma_hg_PI gives sigma_x = 0. Example: sigma_hg_PI 120 and tau_temp 50 give
        /// sigma_x 120 and tau 35 for combination 1, and sigma_x 84 and tau 50 otherwise.
        /// </summary>
        public static bool Specify_Stress_Combination8172aa64_c2a1_4c2e_8e3f_9470939bf12c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref int stressCombination, ref double t_eff_current, ref double Q_v_tot, ref double sigma_hg_PI, ref double tau_temp, ref double q_v_2, ref double sigma_x, ref double sigma_y, ref double tau, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>For PI, According to Common Comments CommonStructuralRulesHullBulkCarriersAndTankers/Common_Structural_Rules_for_Hull_Girder_for_Bulk_Carriers_(IACS)_2015_July_2019_Edition 
            /// <para>(c) sigma_hg = (M_sw + M_wv)/I_s +/- 200(Ipi - Iso)(M_sw + M_wv + M_wh)/(Ipi * Iso)</para>
            /// <para>s_o and I_s are calculated at neutral axis, while s_pi and Ipi at point 'I'(centre of attached plate)</para></summary>
            /// <msg id="2803917" />.
            /// <msg id="3477212" />.
            Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_temp);
            tau_temp = tau_temp * prStiffener.AttacedPlating.ShearEfficiency / 100;

            if ( stressCombination == 1 )
            {
                if ( sigma_hg_PI < 0 )
                {
                    sigma_x = 0;
                }
                else
                {
                    sigma_x = sigma_hg_PI;
                }
                sigma_y = 0;
                tau = 0.7 * tau_temp;
            }
            else
            {
                if ( sigma_hg_PI < 0 )
                {
                    sigma_x = 0;
                }
                else
                {
                    sigma_x = 0.7 * sigma_hg_PI;
                }
                sigma_y = 0;
                tau = tau_temp;
            }

return true;
        }

        /// <summary>
        /// Derives the stiffener section for the current plate thickness and stress combination.
        /// The effective widths use the panel factors and widths from the plate step together with
        /// the stiffener sigma_x. The net section is taken with plate thickness t_p_current over
        /// width b_eff. Besides returning areas, moduli and flange sizes for IBST, it writes the
        /// web deformation addition, the plate net thickness and the plate effective width onto
        /// prStiffener.
        /// </summary>
        public static bool Stiffener_sectional_properties(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_eff, ref double C_x1, ref double C_x2, ref double b_1, ref double b_2, ref double t_w_org, ref double t_p_current, ref double sigma_x, ref double b_eff, ref double b_eff_1, ref double I, ref double h_w, ref double Z_top, ref double Z_bott, ref double b_f, ref double t_f, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, ref double angleWebToPl, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp, ref double w_na, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            /// <summary>netProp.UpdateEffectiveWidthMinimumFromShipRulesAfterInitialEffectiveWidthCaclulations() is not being called here, because it is calling both ship rules buckling and PULS buckling checks in a loop.</summary>

            /// <msg id="3477127" />.
            b_eff = 0.0;
            b_eff_1 = 0.0;
            I = 0.0;
            h_w = 0.0;
            Z_top = 0.0;
            Z_bott = 0.0;
            b_f = 0.0;
            t_f = 0.0;

            ///<msg id="2841023" />
            Rules.b_eff_sc_OK(C_x1, C_x2, l_eff, prStiffener.Spacing, b_1, b_2, sigma_x, out b_eff);

            /// <msg id="2350648" />.
            Rules.b_eff_1_sc_OK(C_x1, C_x2, prStiffener.Spacing, b_1, b_2, sigma_x, out b_eff_1);

            /// <msg id="2840958" />.
            Rules.h_w_OK(prStiffener.StiffenerType, prStiffener.Height, prStiffener.FlangeThickness, prStiffener.CorrosionAdditionFlange, prStiffener.CorrosionAdditionPlate, out h_w);

            // Profiles other than L keep the unreduced web thickness. The deformation addition is
            // reset to 0 first so that no value from an earlier iteration remains.
            t_w_red = t_w_org;
            ///<msg id="3094003" />
            prStiffener.LateralDeformationAdditionWeb = 0.0;
            if ( prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.L )
            {
                ///<msg id="3093167" />
                Rules.t_w_reduced_sc_OK(t_w_org, h_w, prStiffener.Spacing, b_eff_1, 3.0, out t_w_red);
                ///<msg id="3135363" />
                if ( t_w_red > t_w_org )
                {
                    // The reduced thickness is capped at the original. Example with t_w_org 10: a
                    // rule value of 11.2 gives 10 and no addition, while 8.5 gives an addition of
                    // 1.5.
                    t_w_red = t_w_org;
                }

                ///<msg id="3094004" />
                if ( (t_w_org - t_w_red) > 0.00001 )
                {
                    prStiffener.LateralDeformationAdditionWeb = t_w_org - t_w_red;
                }
            }

            angleWebToPl = prStiffener.WebSlopeAngleInDegrees;

            netSectProp = prStiffener.GetNetPropertiesWithPlate(t_p_current, b_eff, angleWebToPl, false);

            // All three areas are the section's values multiplied by 100, and A_s equals A_w plus
            // A_f by construction.
            A_w = 100 * netSectProp.NetWebArea;
            A_f = 100 * (netSectProp.NetArea - netSectProp.NetWebArea);
            A_s = 100 * netSectProp.NetArea;
            w_na = (netSectProp.NetNeutralAxisPlateEffectiveWidth);

            prStiffener.PlateNetThickness = t_p_current;
            prStiffener.PlateEffectiveWidth = b_eff;
            /// <msg id="3607160" />.
            Rules.NetElasticMomentOfInertiaOfStiffener(prStiffener, out I);

            Z_top = netSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            Z_bott = netSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;

            if ( prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.B )
            {
                // Bulb profiles use the equivalent flange breadth and thickness; all other types
                // take the net flange values.
                b_f = prStiffener.EquivalentBulbFlangeBreadthNet;
                t_f = prStiffener.EquivalentBulbFlangeThicknessNet;
            }
            else
            {
                b_f = prStiffener.FlangeBreadthNet;
                t_f = prStiffener.FlangeThicknessNet;
            }

return true;
        }


        /// <summary>
        /// Index 0 maps to SI and any other index to PI. The string form goes into the result
        /// record.
        /// </summary>
        public static bool Set_Buckling_Mode(ref RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, ref string bucklingModeString, ref int bucklingModeIndex, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            /// <summary>Set buckling mode</summary>           
            /// <msg id="3594421" />.
            if ( bucklingModeIndex == 0 )
            {
                bucklingMode = RuleInterfaces.CSRH.EnumStiffenerBucklingMode.SI;
                bucklingModeString = "SI";
            }
            else
            {
                bucklingMode = RuleInterfaces.CSRH.EnumStiffenerBucklingMode.PI;
                bucklingModeString = "PI";
            }

return true;
        }

        /// <summary>
        /// Builds a new IBucklingStiffener for one buckling mode from the section data, stresses
        /// and panel values, then classifies the stiffener to get its safety factor. A new object
        /// is created on every call, so an instance kept as the governing result in
        /// Add_Result_Object is not changed by later iterations.
        /// </summary>
        public static bool Initialize_interface_objectd45bceff_3eeb_486f_a5e2_1105fb7ecdb6(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double l_stf, ref double l_eff, ref double p_tot, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double E, ref double nu, ref double C_x1, ref double C_x2, ref double b_1, ref double b_2, ref double t_w_org, ref double psi, ref double t_p_current, ref double sigma_x, ref double sigma_y, ref double tau, ref double b_eff, ref double b_eff_1, ref double I, ref double h_w, ref double Z_top, ref double Z_bott, ref double b_f, ref double t_f, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, ref double w_na, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector direction, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompdata, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currCompdata, ref bool specialBulkCarrierStiffener, ref bool exposedToLocalLoads, ref double S, ref string stiffCategoryString, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            			/// <summary>stiffCategory - type of stiffener</summary>
            /// <msg id="3573857" />.
            IBST = new RuleInterfaces.CSRH.IBucklingStiffener();
            IBST.stiffCategory =
                RuleInterfaces.CSRH.EnumStiffenerCategory.Longitudinal;
            stiffCategoryString = "Longitudinal";

            /// <msg id="2840966" />.
            IBST.profileType = prStiffener.StiffenerType;
            ///<msg id="1664374" />
            IBST.bucklingMode = bucklingMode;

            IBST.endConstraint = endConstraint;
            /// <msg id="3664263" />.
            IBST.l_stf = l_stf;
            IBST.l_eff = l_eff;
            IBST.b_eff = b_eff;
            IBST.b_eff_1 = b_eff_1;
            IBST.h_w = h_w;
            IBST.b_f = b_f;
            IBST.t_f = t_f;
            IBST.A_w = A_w;
            IBST.A_f = A_f;
            ///<msg id="3564817" />
            IBST.t_w = t_w_org;
            ///<msg id="3094005" />
            IBST.t_w_red = t_w_red;
            ///<msg id="2760557" />
            IBST.A_s = A_s;
            IBST.P = p_tot;

            /// <msg id="1664292" />.
            if ( bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.SI )
            {
                // SI takes the top section modulus and PI takes the bottom one.
                IBST.Z = Z_top;
            }
            else
            {
                IBST.Z = Z_bott;
            }

            ///<msg id="3564814" />
            IBST.E = E;
            IBST.nu = nu;
            // b_1 and b_2 from the plate step become spacPrev and spacNext. R_eH_plate below is
            // the mean of both panels' yields; for example, 315 and 355 give 335.
            IBST.spacPrev = b_1;
            IBST.spacNext = b_2;
            IBST.spacing = prStiffener.Spacing;
            IBST.t_p = t_p_current;
            IBST.R_eH_stiff = prStiffener.Yield;
            ///<msg id="2774234" />
            IBST.R_eH_plate = (prEPP1.Yield + prEPP2.Yield) / 2;
            IBST.sigma_x = sigma_x;
            IBST.sigma_x_cor = sigma_x;
            IBST.psi = psi;
            IBST.sigma_y = sigma_y;
            IBST.sigma_y_cor = sigma_y;
            IBST.tau = tau;
            ///<msg id="1692501" />
            IBST.C_x1 = C_x1;
            ///<msg id="1692502" />
            IBST.C_x2 = C_x2;

            ///<msg id="3094008" />
            IBST.I = I;
            ///<msg id="1424794" />
            IBST.w_na = w_na;

            /// <msg id="2840956" />.
            IBST.t_f_req = 0.0;
            IBST.h_w_req = 0.0;
            IBST.Z_req = 0.0;
            IBST.t_p_req = 0.0;

            /// <msg id="3607169" />.
            S = 1.0;

            /// <msg id="3480578" />.
            exposedToLocalLoads = false;
            /// <msg id="3606344" />.
            specialBulkCarrierStiffener = false;

            /// <msg id="3573861" />.
            currCompdata = new GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData(Ship, prStiffener.GetCurrentCsisCompartment(), false);
            // Both compartment data objects are built whatever the ship type, but only the
            // bulk-carrier path below reads them.
            adjCompdata = new GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData(Ship, prStiffener.GetAdjacentCsisCompartment(), false);

            // The flag can only become true on a bulk carrier. With a cargo hold on either side: a
            // single-sided bulk carrier's side stiffener counts if it is in the cargo hold;
            // otherwise hopper, inner side, inner bottom and longitudinal bulkhead stiffeners
            // count, and a topside tank bottom stiffener counts when its panel direction is
            // sloped. With no cargo hold on either side, only hatch coamings count.
            // exposedToLocalLoads stays false.
            if ( prCrossSection.IsBulkCarrier )
            {
                if ( currCompdata.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHold || adjCompdata.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHold )
                {
                    if ( prCrossSection.IsSingleSidedBulkCarrier && prStiffener.IsSide )
                    {
                        if ( prStiffener.IsInCargoHold )
                        {
                            specialBulkCarrierStiffener = true;
                        }
                    }
                    else
                    {
                        if ( prStiffener.IsHopperTankTop ||
                             prStiffener.IsInnerSide || prStiffener.IsInnerBottom || prStiffener.IsLongitudinalBulkhead )
                        {
                            specialBulkCarrierStiffener = true;
                        }
                        else
                        {
                            ///<msg id="1446485" />
                            if ( prStiffener.IsTopSideTankBottom )
                            {
                                ///<msg id="3094036" />
                                direction = prPanel.GetDirectionVector(prStiffener.LCP.Position);
                                ///<msg id="3094039" />
                                if ( System.Math.Abs(direction.y) > 0.001 && System.Math.Abs(direction.y - 1) > 0.001 )
                                {
                                    // The direction's y must differ from both 0 and 1 by more than
                                    // 0.001. So y = 0.7 sets the flag, while y = 0.0005 or y =
                                    // 0.9995 does not.
                                    specialBulkCarrierStiffener = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if ( prStiffener.IsHatchCoaming )
                    {
                        specialBulkCarrierStiffener = true;
                    }
                }
            }
            ///<msg id="3096999" />
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);

            // S and the flags here come from the caller's stiffener-only locals, so the
            // plate-check values of this combination are left as they were.
            IBST.S = S;
            IBST.exposed_local_loads = exposedToLocalLoads;
            IBST.bulk_carrier_stiffener = specialBulkCarrierStiffener;
            IBST.isTransFramedEPPofSingleSideBC = false;

return true;
        }

        /// <summary>
        /// Runs the stiffener interaction task on IBST in place. Fields read afterwards, such as
        /// eta_act, y_w, I_P and sigma_b, are not set by the initialization step, so this call must
        /// come before Create_Results_Object.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
             /// <summary>Call CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel []</summary>
             /// <msg id="2840895" />.
             CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);

return true;
        }

        /// <summary>
        /// Copies IBST's inputs and outputs into a main and an intermediate result record tagged
        /// with position, load case, mode and combination. Boolean flags become 1 or 0 and the
        /// required-dimension fields are set to 0. eta_all comes from the rule for a stiffener
        /// under this load scenario. It is also written back onto IBST because Add_Result_Object
        /// divides eta_act by IBST.eta_all.
        /// </summary>
        public static bool Create_Results_Object8c147701_0df8_4d88_9ecd_acce9eff10e8(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_stf, ref double l_eff, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref string designLoadSet, ref string p_displayString, ref double draught, ref int stressCombination, ref RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double E, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref string endConstraintString, ref double C_x1, ref double C_x2, ref double b_1, ref double b_2, ref double psi, ref double sigma_x, ref double sigma_y, ref double tau, ref double b_eff, ref double b_eff_1, ref double I, ref double h_w, ref double b_f, ref double t_f, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, ref double w_na, ref RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB, ref double eta_all, ref double S, ref string stiffCategoryString, ref string bucklingModeString, ref RuleInterfaces.CSRH.StiffenerIntermediateBucklingResults resultsSBI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            /// <msg id="3477241" />.
            eta_all = 0.0;

            /// <msg id="3607175" />.
            resultsSB = new RuleInterfaces.CSRH.StiffenerBucklingResults();
            /// <msg id="3607173" />.
            resultsSBI = new RuleInterfaces.CSRH.StiffenerIntermediateBucklingResults();
            /// <msg id="3473179" />.
            resultsSB.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            /// <msg id="3500014" />.
            resultsSB.Name = prStiffener.Stiffener.Name;
            /// <msg id="3500016" />.
            resultsSBI.Name = prStiffener.Stiffener.Name;
            resultsSB.XPos = XPositionInmm;
            resultsSBI.XPos = XPositionInmm;
            resultsSB.YPos = prStiffener.LCP.Position.Y;
            resultsSB.ZPos = prStiffener.LCP.Position.Z;
            resultsSB.profileType = prStiffener.ProfileTypeName;
            resultsSB.Dimension = prStiffener.DimensionsString;
            resultsSB.stiffCategory = stiffCategoryString;
            resultsSB.bucklingMode = bucklingModeString;
            resultsSBI.endConstraint = endConstraintString;
            resultsSB.loadScenario = loadScenarioString;
            resultsSB.loadCondition = loadingConditionString;
            resultsSB.loadCase = loadCaseString;
            resultsSB.SagHog = sagHogString;
            resultsSB.designLoadSet = designLoadSet;
            resultsSB.LoadType = p_displayString;
            resultsSB.Draught = draught;
            resultsSB.stressCombinationCase = stressCombination;

            if ( IBST.bulk_carrier_stiffener )
            {
                resultsSBI.bulk_carrier_stiffener = 1;
            }
            else
            {
                resultsSBI.bulk_carrier_stiffener = 0;
            }
            resultsSBI.h_w = IBST.h_w;
            resultsSBI.b_f = IBST.b_f;
            resultsSBI.t_w = IBST.t_w;
            ///<msg id="3094007" />
            resultsSBI.t_w_red = IBST.t_w_red;
            resultsSBI.t_f = IBST.t_f;
            resultsSBI.A_w = IBST.A_w;
            resultsSBI.A_f = IBST.A_f;
            resultsSBI.A_s = IBST.A_s;
            resultsSB.l_stf = IBST.l_stf;
            resultsSB.P = IBST.P;
            resultsSBI.E = IBST.E;
            resultsSBI.spacPrev = IBST.spacPrev;
            resultsSBI.spacNext = IBST.spacNext;
            resultsSB.spacing = IBST.spacing;
            ///<msg id="3503936" />
            resultsSB.t_p = IBST.t_p;
            resultsSB.R_eH_stiff = IBST.R_eH_stiff;
            resultsSB.R_eH_plate = IBST.R_eH_plate;
            resultsSBI.y_w = IBST.y_w;
            resultsSBI.e_f = IBST.e_f;
            resultsSBI.l_eff = IBST.l_eff;
            ///<msg id="3653684" />
            resultsSB.b_eff = IBST.b_eff;
            ///<msg id="3653685" />
            resultsSB.b_eff_1 = IBST.b_eff_1;

            ///<msg id="2476624" />
            resultsSB.Z_act = IBST.Z;
            resultsSBI.I_P = IBST.I_P;
            resultsSBI.I_T = IBST.I_T;
            resultsSB.I_w = IBST.I_w;
            resultsSBI.I_used = IBST.I_used;
            resultsSBI.C_x1 = IBST.C_x1;
            resultsSBI.C_x2 = IBST.C_x2;
            // b_1 and b_2 come from the caller's locals rather than from IBST; they hold the same
            // values as spacPrev and spacNext set during initialization.
            resultsSBI.b_1 = b_1;
            resultsSBI.b_2 = b_2;
            resultsSBI.w_0 = IBST.w_0;
            resultsSBI.w_na = IBST.w_na;
            resultsSBI.w_1 = IBST.w_1;
            resultsSBI.epsilon = IBST.epsilon;
            resultsSB.sigma_warping = IBST.sigma_warping;
            resultsSB.sigma_b = IBST.sigma_b;
            resultsSB.I_minReq = IBST.I_minReq;
            resultsSB.I_act = IBST.I;
            resultsSB.sigma_x = IBST.sigma_x;
            resultsSBI.R_eH = IBST.R_eH;
            resultsSB.sigma_a = IBST.sigma_a;
            resultsSBI.M_0 = IBST.M_0;
            resultsSBI.M_1 = IBST.M_1;
            resultsSBI.C_i = IBST.C_i;
            resultsSBI.F_E = IBST.F_E;
            resultsSBI.P_z = IBST.P_z;
            resultsSBI.c_f = IBST.c_f;
            resultsSBI.psi = IBST.psi;
            resultsSB.sigma_y = IBST.sigma_y;
            resultsSB.tau = IBST.tau;
            resultsSBI.tau_1 = IBST.tau_1;
            resultsSBI.sigma_xl = IBST.sigma_xl;
            resultsSBI.sigma_ET = IBST.sigma_ET;
            resultsSBI.S = IBST.S;
            resultsSBI.gamma_c = IBST.gamma_c;
            resultsSB.eta_act = IBST.eta_act;
            resultsSBI.alpha = IBST.alpha;
            resultsSBI.iterations = IBST.iterations;

            if ( IBST.validState )
            {
                resultsSB.validState = 1;
            }
            else
            {
                resultsSB.validState = 0;
            }

            resultsSB.t_f_req = 0.0;
            resultsSB.h_w_req = 0.0;
            resultsSB.t_w_req = 0.0;
            resultsSB.b_f_req = 0.0;
            resultsSB.Z_req = 0.0;
            resultsSB.t_p_req = 0.0;

            ///<msg id="1450750" />
            Rules.eta_allowable_OK(RuleInterfaces.CSRH.EnumStructuralComponent.Stiffener, loadScenario, out eta_all);
            resultsSB.eta_all = eta_all;
            IBST.eta_all = eta_all;

return true;
        }

        /// <summary>
        /// Appends both records to the stiffener, then updates its governing utilisation u =
        /// eta_act / eta_all. A larger u replaces the stored one. When u is within 0.0001 of the
        /// stored maximum, the new case wins if no governing object is stored yet or if its tau is
        /// higher. Example: stored 0.85 with tau 40 and a new 0.84995 with tau 60 replaces it,
        /// while the same u with tau 40 keeps the old case. A replacement stores u, IBST and
        /// resultsSB together.
        /// </summary>
        public static bool Add_Result_Object60e4da7b_727f_4eba_b558_35fe36dae6bb(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double tau, ref RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB, ref double eta_all, ref RuleInterfaces.CSRH.StiffenerIntermediateBucklingResults resultsSBI, ref RuleInterfaces.CSRH.IBucklingStiffener IBSTMax, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            /// <msg id="3477242" />.
            prStiffener.AddBucklingResult(resultsSB);
            prStiffener.AddBucklingIntermediateResult(resultsSBI);

            // Set the design line
            /// <msg id="3573862" />.
            if ( ((IBST.eta_act / IBST.eta_all) > prStiffener.MaxBucklingUtilisation) || (System.Math.Abs((IBST.eta_act / IBST.eta_all) - prStiffener.MaxBucklingUtilisation) < 0.0001) )
            {
                if ( System.Math.Abs((IBST.eta_act / IBST.eta_all) - prStiffener.MaxBucklingUtilisation) < 0.0001 )
                {
                    if ( prStiffener.MaxBucklingUtilisationRuleInterfaceObject != null )
                    {
                        IBSTMax = (RuleInterfaces.CSRH.IBucklingStiffener)prStiffener.MaxBucklingUtilisationRuleInterfaceObject;
                        ///<msg id="3614193" />
                        if ( IBST.tau > IBSTMax.tau )
                        {
                            prStiffener.MaxBucklingUtilisation = IBST.eta_act / IBST.eta_all;
                            prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
                            prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
                        }
                    }
                    else
                    {
                        prStiffener.MaxBucklingUtilisation = IBST.eta_act / IBST.eta_all;
                        prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
                        prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
                    }
                }
                else
                {
                    prStiffener.MaxBucklingUtilisation = IBST.eta_act / IBST.eta_all;
                    prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
                    prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
                }
            }

return true;
        }

/// <summary>
/// Nests the loops as shear sign, plate thickness, stress combination and buckling mode. Each loop
/// makes two passes except the thickness loop, which follows plateThicknessArray. With two
/// thicknesses this gives 2 × 2 × 2 × 2 = 16 stiffener checks when b_eff is non-zero.
/// </summary>
public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double l_stf, ref double l_eff, ref double p_tot, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref int StiffenerRowId, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref ListDouble plateThicknessEffectiveArray, ref string p_displayString, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// A null Service falls back to the base class's GlobalService, and the resolved service is what
// every step receives.
GALDALOR.ShipRules.Common.IRuleService fb = Service;
if(Service == null)
{
fb = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
}
Service = fb;

 /// <msg id="3128704" />.
             if ( (designLoadSet != "BC-9") && (designLoadSet != "BC-10") && (loadingCondition.Condition != GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.BallastWater) )
            {

             	///<msg id="2840972" />
             	if ( (prEPP1 != null && prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.GeneralDirected) || (prEPP2 != null && prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.GeneralDirected) )
             	{
             	// The check runs only when the load set is neither BC-9 nor BC-10, the condition
             	// is not ballast water, and at least one panel is present and general directed.
             	// Otherwise nothing is recorded and true is returned.
             	GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray = null;
ListInt stressCombinationArray = null;
int stressCombination = 0;
RuleInterfaces.CSRH.ListEnumStiffenerBucklingMode bucklingModeArray = null;
RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode = RuleInterfaces.CSRH.EnumStiffenerBucklingMode.SI;
RuleInterfaces.CSRH.IBucklingStiffener IBST = null;
double E = 0.0;
double nu = 0.0;
double t_eff_current = 0.0;
int thkIdx = 0;
string loadingConditionString = "";
string loadScenarioString = "";
string loadCaseString = "";
string sagHogString = "";
string endConstraintString = "";

Variablesf93a59bb_c665_4688_bd05_7925164144f6(ref sagHog, ref loadingCondition, ref loadCase, ref loadScenario, ref endConstraint, ref posNegSWSFArray, ref bucklingModeArray, ref bucklingMode, ref IBST, ref E, ref nu, ref t_eff_current, ref thkIdx, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref endConstraintString, Service);
double C_x1 = 0.0;
double C_x2 = 0.0;
double b_1 = 0.0;
double b_2 = 0.0;
double t_w_org = 0.0;

// Runs once before the loops, so the panel substitution and t_w_org hold for every iteration.
Get_flatbar_t_w(ref prStiffener, ref prEPP1, ref prEPP2, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, Service);
int posNegSWSFCount = posNegSWSFArray.Count;
for(int loop_counter = 0 ; loop_counter < posNegSWSFCount; loop_counter ++)
{
GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF = GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Positive;
posNegSWSF = posNegSWSFArray[loop_counter];
double Q_sw = 0.0;
double Q_v_tot = 0.0;

// Q_v_tot is the only value that changes with the sign, and it reaches the shear stress steps
// further down.
Calculate_total_shear_forceaf24a76d_bd90_4015_bf98_8c36cac79f4d(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref posNegSWSF, ref Q_sw, ref Q_v_tot, Service);
double sigma_hg_11 = 0.0;
double sigma_hg_12 = 0.0;
double sigma_hg_21 = 0.0;
double sigma_hg_22 = 0.0;
double temp_min_1 = 0.0;
double temp_min_2 = 0.0;
double sigma_hg_SI = 0.0;
double sigma_hg_PI = 0.0;
double sigma_hg_1 = 0.0;
double sigma_hg_2 = 0.0;
double max_sigma_hg = 0.0;
double min_sigma_hg = 0.0;
double psi = 0.0;
double tau_temp = 0.0;
double q_v_2 = 0.0;

// Calculate_Stress does not use Q_v_tot or the thickness, so its stresses, psi and q_v_2 are
// computed once per sign pass and reused for each thickness and combination.
Calculate_Stress(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sigma_hg_11, ref sigma_hg_12, ref sigma_hg_21, ref sigma_hg_22, ref temp_min_1, ref temp_min_2, ref sigma_hg_SI, ref sigma_hg_PI, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref tau_temp, ref q_v_2, Service);

Initialize_Stress_Combination_array1560a3b4_4064_4637_960d_a66af0411c00(ref stressCombinationArray, Service);

Initialize_thickness_index(ref thkIdx, Service);
int listCount1_t_eff2 = plateThicknessArray.Count;
for(int thicknessCounter = 0 ; thicknessCounter < listCount1_t_eff2 ; thicknessCounter ++)
{
double t_p_current = 0.0;
t_p_current = plateThicknessArray[thicknessCounter];
ListInt arrayCount = null;

Get_effective_thickness(ref plateThicknessEffectiveArray, ref t_eff_current, ref thkIdx, Service);
// Builds the combination index list [0, 1] once per thickness, wrapped in the base class's task
// notifications under a fixed identifier.
TaskStarted("28df956e-2606-4ef6-bc39-efd0343714f9");
arrayCount = new ListInt();
for(int loopCounter = 0 ; loopCounter <= 2-1; loopCounter ++)
{
arrayCount.Add(loopCounter);
}
TaskCompleted("28df956e-2606-4ef6-bc39-efd0343714f9");
int stressCombinationCount = arrayCount.Count;
for(int stressCombinationCounter = 0 ; stressCombinationCounter < stressCombinationCount; stressCombinationCounter ++)
{
int stressCombinationIndex = 0;
stressCombinationIndex = arrayCount[stressCombinationCounter];
double sigma_x = 0.0;
double sigma_y = 0.0;
double tau = 0.0;
double S = 0.0;
bool exposedToLocalLoads = false;
bool specialBulkCarrierStiffener = false;
double psi_x = 0.0;
double psi_y = 0.0;
bool isTrvStiffener = false;
RuleInterfaces.CSRH.IBucklingPlanePlate IBPP = null;
RuleInterfaces.CSRH.IBucklingCurvedPlate IBCP = null;
int EPP1Index = 0;
int EPP2Index = 0;
bool outOfLoop1 = false;
bool outOfLoop2 = false;

Varibales(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, ref psi_x, ref psi_y, ref isTrvStiffener, Service);

Initialize__EPP_Loops(ref prEPP1, ref prEPP2, ref stressCombination, ref C_x1, ref C_x2, ref b_1, ref b_2, ref stressCombinationIndex, ref EPP1Index, ref EPP2Index, ref outOfLoop1, ref outOfLoop2, ref IBPP, ref IBCP, Service);
             	// Both panels are non-null here because of the earlier substitution. A general
             	// directed panel takes C_x1 and b_1 from its stored results. Any other panel runs
             	// its own stress, combination, safety factor and plate task steps.
             	if ( prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.GeneralDirected )
             	{
while ( (EPP1Index > 0) && (!outOfLoop1) )
{
RuleInterfaces.CSRH.PlateBucklingResults resultsEPP1 = null;

C_x1_and_b1(ref prEPP1, ref stressCombination, ref sagHogString, ref C_x1, ref b_1, ref EPP1Index, ref outOfLoop1, ref resultsEPP1, Service);
}
}
else
{
// sigma_x, sigma_y and tau set in this branch feed only the plate task; they are replaced by the
// PI stress step before the stiffener section is built.
GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
double tau_1 = 0.0;
double tau_2 = 0.0;
double q_v_1 = 0.0;
double q_v_2_EPP = 0.0;

             	///<msg id="3607961" />
             	Calculate_Stresses2e36b3da_eadc_4c6c_b966_794726b880fd(ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref t_eff_current, ref Q_v_tot, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref q_v_2_EPP, ref psi_x, ref psi_y, ref prEPP, ref tau_1, ref tau_2, ref q_v_1, Service);
             	///<msg id="3607962" />
             	Specify_Stress_Combination834e095d_3e40_4119_afa2_0f641b0bcd06(ref stressCombination, ref max_sigma_hg, ref sigma_x, ref sigma_y, ref tau, ref tau_1, ref tau_2, Service);
             	///<msg id="3480574" />
             	Calculate_Partial_safety_factor(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
             	///<msg id="3480575" />
             	Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref prEPP, ref t_p_current, ref C_x1, ref b_1, Service);
             	}
             	// If prEPP2 was filled from prEPP1, this branch repeats the first panel's work on
             	// the same object and writes its results to C_x2 and b_2.
             	if ( prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.GeneralDirected )
             	{
while ( (EPP2Index > 0) && (!outOfLoop2) )
{
RuleInterfaces.CSRH.PlateBucklingResults resultsEPP2 = null;

C_x2_and_b2(ref prEPP2, ref stressCombination, ref sagHogString, ref C_x2, ref b_2, ref EPP2Index, ref outOfLoop2, ref resultsEPP2, Service);
}
}
else
{
GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
double tau_1 = 0.0;
double tau_2 = 0.0;
double q_v_1 = 0.0;
double q_v_2_EPP = 0.0;

             	///<msg id="3607963" />
             	Calculate_Stresses1aa9c888_de6f_44e8_916e_53d227dfb72a(ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wv_LC, ref M_wh_LC, ref prEPP2, ref t_eff_current, ref Q_v_tot, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref q_v_2_EPP, ref psi_x, ref psi_y, ref q_v_1, ref tau_2, ref tau_1, ref prEPP, Service);
             	///<msg id="3607964" />
             	Specify_Stress_Combinationffb7380c_76dc_4e66_ad59_5617032867a2(ref stressCombination, ref max_sigma_hg, ref sigma_x, ref sigma_y, ref tau, ref tau_2, ref tau_1, Service);
             	///<msg id="3607971" />
             	Calculate_Partial_safety_factor303c273d_044d_4be6_ad2d_e76783b714bb(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
             	///<msg id="3607172" />
             	Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001a902e4d9_340c_4654_8f05_d954ce1debbd(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref prEPP, ref b_2, ref C_x2, ref t_p_current, Service);
             	}
             	///<msg id="2616830" />
             	Specify_Stress_Combination8172aa64_c2a1_4c2e_8e3f_9470939bf12c(ref prStiffener, ref stressCombination, ref t_eff_current, ref Q_v_tot, ref sigma_hg_PI, ref tau_temp, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, Service);
             	///<msg id="3164061" />
double b_eff = 0.0;
double b_eff_1 = 0.0;
double I = 0.0;
double h_w = 0.0;
double Z_top = 0.0;
double Z_bott = 0.0;
double b_f = 0.0;
double t_f = 0.0;
double t_w_red = 0.0;
double A_w = 0.0;
double A_f = 0.0;
double A_s = 0.0;
double angleWebToPl = 0.0;
OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp = null;
double w_na = 0.0;

// Must run after the PI stress step, because the effective widths use the stiffener sigma_x, and
// after both panel steps, because they use C_x1, C_x2, b_1 and b_2.
Stiffener_sectional_properties(ref prStiffener, ref l_eff, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, ref t_p_current, ref sigma_x, ref b_eff, ref b_eff_1, ref I, ref h_w, ref Z_top, ref Z_bott, ref b_f, ref t_f, ref t_w_red, ref A_w, ref A_f, ref A_s, ref angleWebToPl, ref netSectProp, ref w_na, Service);
         		///<msg id="2839333" />
         		if ( !(System.Math.Abs(b_eff ) < 0.001) )
         		{
         		// An effective width under 0.001 in magnitude skips the stiffener check for this
         		// thickness and combination, and nothing is added to the stiffener.
         		ListInt stressCombArray = null;

TaskStarted("eca059f8-9cab-4da2-a50f-69eb5a6b1122");
stressCombArray = new ListInt();
for(int loopCounter = 0 ; loopCounter <= 2-1; loopCounter ++)
{
stressCombArray.Add(loopCounter);
}
TaskCompleted("eca059f8-9cab-4da2-a50f-69eb5a6b1122");
int stressCombArrayCount = stressCombArray.Count;
for(int bucklingModeCounter = 0 ; bucklingModeCounter < stressCombArrayCount; bucklingModeCounter ++)
{
int bucklingModeIndex = 0;
bucklingModeIndex = stressCombArray[bucklingModeCounter];
string bucklingModeString = "";
string stiffCategoryString = "";
double stiffenerS = 0.0;
bool stiffenerExposedToLocalLoads = false;
bool stiffenerSpecialBulkCarrier = false;
GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currCompdata = null;
GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompdata = null;
GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector direction = null;
double eta_all = 0.0;
RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB = null;
RuleInterfaces.CSRH.StiffenerIntermediateBucklingResults resultsSBI = null;
RuleInterfaces.CSRH.IBucklingStiffener IBSTMax = null;

Set_Buckling_Mode(ref bucklingMode, ref bucklingModeString, ref bucklingModeIndex, Service);
// The safety factor and flags go into stiffener-only locals, so S and the plate flags of this
// combination stay as the plate steps left them.
Initialize_interface_objectd45bceff_3eeb_486f_a5e2_1105fb7ecdb6(ref prStiffener, ref prEPP1, ref prEPP2, ref l_stf, ref l_eff, ref p_tot, ref endConstraint, ref prCrossSection, ref prPanel, ref Ship, ref bucklingMode, ref IBST, ref E, ref nu, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, ref psi, ref t_p_current, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref b_eff_1, ref I, ref h_w, ref Z_top, ref Z_bott, ref b_f, ref t_f, ref t_w_red, ref A_w, ref A_f, ref A_s, ref w_na, ref direction, ref adjCompdata, ref currCompdata, ref stiffenerSpecialBulkCarrier, ref stiffenerExposedToLocalLoads, ref stiffenerS, ref stiffCategoryString, Service);
             			///<msg id="3573864" />
             			Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001(ref IBST, Service);
             			///<msg id="3573863" />
             			Create_Results_Object8c147701_0df8_4d88_9ecd_acce9eff10e8(ref prStiffener, ref l_stf, ref l_eff, ref XPositionInmm, ref loadCase, ref loadScenario, ref endConstraint, ref designLoadSet, ref p_displayString, ref draught, ref stressCombination, ref bucklingMode, ref IBST, ref E, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref endConstraintString, ref C_x1, ref C_x2, ref b_1, ref b_2, ref psi, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref b_eff_1, ref I, ref h_w, ref b_f, ref t_f, ref t_w_red, ref A_w, ref A_f, ref A_s, ref w_na, ref resultsSB, ref eta_all, ref stiffenerS, ref stiffCategoryString, ref bucklingModeString, ref resultsSBI, Service);
             			///<msg id="3573860" />
             			Add_Result_Object60e4da7b_727f_4eba_b558_35fe36dae6bb(ref prStiffener, ref IBST, ref tau, ref resultsSB, ref eta_all, ref resultsSBI, ref IBSTMax, Service);
             			}
         		}
}
}
}
}
}
// true is returned whether or not any check ran.
return true;
}
public CCSRHPrescriptive_BucklingStiffenerTaskModel()
{
}
    }
}
