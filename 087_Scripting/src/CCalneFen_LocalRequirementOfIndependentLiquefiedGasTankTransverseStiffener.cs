using OBBEBEX.ShipRules.PanelCalcComponent.Extensions;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Data.Utilities.Extensions;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Auto generated class by BriXSrv from Brix RuleTask ClassName=CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener, ExtName_en-US=Transverse Stiffener
    /// </summary>
	public class CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener : TaskDiagramBase
    {
        /// <summary>
        /// Scripting+MELVENIX_RV5.CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener gets access to Base_AllRuleBases through Rules.BriXSrvCore_MethodsCs tool object
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                // All rule calls go through this single shared instance.
                return AllRuleBases.Instance;
            }
        }

        #region local static methods for each diagram value reference
        /// <summary>
        /// Get compartment load(839aa090-aa5b-454d-93fa-e10d0f9fc305) 
        /// </summary>
        /// <param name="compartmentData">input 91fd6b35-5706-40b4-b165-5693adf944ee</param>
        /// <param name="loadingCondition">input 5d3a75b2-6be9-4029-a493-1bcd2ec9f58f</param>
        /// <param name="compartmentLoad">output df5a5a7e-d2f5-4d31-a1b0-586c1d2a5770</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Get_compartment_load839aa090_aa5b_454d_93fa_e10d0f9fc305(ref DNVRV5CompartmentData compartmentData, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentLoad compartmentLoad, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			compartmentLoad = loadingCondition.CompartmentLoadFromCompData(compartmentData);
 
			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Initialize Yielding Results object(4fed70eb-1c75-4958-aefa-33e8ee1d9bdb) 
        /// </summary>
        /// <param name="theShip">input de18c437-f7c5-4cb7-8aa4-c9b0c336399d</param>
        /// <param name="pcStiffenerSpan">input 1ef3e06c-e9c7-4813-83c2-309f938f7815</param>
        /// <param name="loadScenario">input 7cb2b1cc-f953-42c6-b264-95dff79c257d</param>
        /// <param name="loadingCondition">input 5d3a75b2-6be9-4029-a493-1bcd2ec9f58f</param>
        /// <param name="xPos">input 6380d08b-a2fc-4389-9441-369f41ef77e4</param>
        /// <param name="compartmentLoad">input df5a5a7e-d2f5-4d31-a1b0-586c1d2a5770</param>
        /// <param name="resultSY">output 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Initialize_Yielding_Results_object4fed70eb_1c75_4958_aefa_33e8ee1d9bdb(ref Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref double xPos, ref DNVRV5CompartmentLoad compartmentLoad, ref StiffenerYieldingResults resultSY, IRuleService Service = null)
        {
        
			// A new result object is created for each call. Its fields are filled from the span so
			// that the stored result identifies the span and its geometry.
			resultSY = new StiffenerYieldingResults();
			resultSY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
			resultSY.Name = pcStiffenerSpan.Name;
			resultSY.SpanId = pcStiffenerSpan.SpanId;
			resultSY.StartY = pcStiffenerSpan.pcStartPoint.Y;
			resultSY.StartZ = pcStiffenerSpan.pcStartPoint.Z;
			resultSY.EndY = pcStiffenerSpan.pcEndPoint.Y;
			resultSY.EndZ = pcStiffenerSpan.pcEndPoint.Z;
			resultSY.XPos = xPos;
			resultSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
			resultSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;

			resultSY.profileType = pcStiffenerSpan.ProfileTypeName;
			resultSY.Dimension = pcStiffenerSpan.ProfileDimensionString;

			// The category is always reported as Ordinary, whatever the stiffener type.
			resultSY.stiffCategory = EnumStiffenerCategory.Ordinary.ToString();
			resultSY.Steel = pcStiffenerSpan.Steel;
			resultSY.R_eH = pcStiffenerSpan.Yield;
			resultSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
			resultSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
			resultSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
			resultSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
			resultSY.loadScenario = loadScenario.ToString();
			if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Sea_contact)
			{
				// Offshore rules report the sea-contact scenario under the label "Transit_SD".
				// Every other combination keeps the enum name set just above.
				resultSY.loadScenario = "Transit_SD";
			}

			resultSY.loadCondition = loadingCondition.Name;
			resultSY.loadCase = "-";
			resultSY.SagHog = "-";
			// Both branches report under the IGC design load set, and the connection-strength step
			// passes this value on.
			resultSY.DesignLoadSet = "IGC";
			resultSY.LoadType = compartmentLoad.LoadTypeString;
			resultSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
 
			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Set harbour load scenario(c8b9f617-b309-488b-9965-2638b2159dc3) 
        /// </summary>
        /// <param name="loadScenario">output 8b92f3e4-c289-4027-9ebc-10cc558ea866</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Set_harbour_load_scenarioc8b9f617_b309_488b_9965_2638b2159dc3(ref CSRHLoadScenarioEnum loadScenario, ref StiffenerYieldingResults resultSY, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			resultSY.loadScenario = CSRHLoadScenarioEnum.Harbour_condition.ToString();
			// This overwrites the scenario and load case set during initialization. It runs only
			// on the longitudinal bulkhead path, so that path is always reported as a static
			// harbour case.
			resultSY.loadCase = "Static";

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// One side overfilling pressure(667c7a86-5e6c-41a4-ba44-2f873dec3415) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="compartmentLoad">input df5a5a7e-d2f5-4d31-a1b0-586c1d2a5770</param>
        /// <param name="p">output 7d989a29-aa1a-4352-b010-323abe7ffe77</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool One_side_overfilling_pressure667c7a86_5e6c_41a4_ba44_2f873dec3415(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref DNVRV5CompartmentLoad compartmentLoad, ref StiffenerYieldingResults resultSY, ref double p, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			Rules.OneSideOverfillingPressure(
				compartmentLoad.Density,
				compartmentLoad.FillingHeight,
				pcStiffenerSpan.PcLCP.pcPosition.Z / 1000,
				out p);

			// All three pressure fields hold the same one-side overfilling pressure. The
			// connection-strength step later reads resultSY.P, so it sees this value on the
			// longitudinal bulkhead path. The pressure call above divides the load point Z by 1000
			// to convert millimetres to metres, for example 8400 mm becomes 8.4 m.
			resultSY.P_s = p;
			resultSY.P_ls = p;
			resultSY.P = p;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Calculate Minimum Section Modulus(f9140add-670e-4c13-89a8-34d336f465d5) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="isCurrentCompartment">input 9a9e40e3-491b-4427-93be-ee986694cdcc</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="p">input 7d989a29-aa1a-4352-b010-323abe7ffe77</param>
        /// <param name="l_bdg">output 8c2a64a2-aecc-4a54-8882-2cc80e5a7799</param>
        /// <param name="f_bdg">output 9e148de9-718d-418b-9b1e-e93a11d101bc</param>
        /// <param name="f_m">output 6c1f2dbc-e18e-4ffc-9c1b-48e13a12a949</param>
        /// <param name="alpha_s">output 28306fb3-1537-4df6-8398-c40dc8497236</param>
        /// <param name="beta_s">output 2d17429d-4994-413a-913f-cc0f51681910</param>
        /// <param name="C_s_max">output 9c17f535-d54a-4ee3-a1c0-bdbf951d1a3a</param>
        /// <param name="C_s">output eb8e53d5-e1a0-4f18-ba05-3cf580ad05d9</param>
        /// <param name="f_u">output 7ac5f37b-7bfc-40d1-a789-e9640423a9ed</param>
        /// <param name="Z_min_net">output a1c60324-30b6-406c-9e11-179aff73f274</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Calculate_Minimum_Section_Modulusf9140add_670e_4c13_89a8_34d336f465d5(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isCurrentCompartment, ref StiffenerYieldingResults resultSY, ref double p, ref double l_bdg, ref double f_bdg, ref double f_m, ref double alpha_s, ref double beta_s, ref double C_s_max, ref double C_s, ref double f_u, ref double Z_min_net, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			Rules.EffectiveBendingSpanParams(
				pcStiffenerSpan.EffectiveBendingSpan,
				pcStiffenerSpan.Span,
				out l_bdg);

			// The effective bending span is stored before the acceptance criteria are looked up,
			// because the required modulus below depends on it.
			resultSY.l_bdg = l_bdg;

			// The acceptance criteria set is fixed here, so the coefficients do not vary with the
			// ship's rule settings.
			Rules.BendingMomentCoefficientsForTransverseStiffener(
				EnumAcceptanceCriteriaSet.UR_S11_S15_S17_First_Loading_Condition_Approach,
				pcStiffenerSpan.Slope,
				pcStiffenerSpan.EndFixity,
				pcStiffenerSpan.IsLowerEnd,
				out f_bdg,
				out f_m);

			if (pcStiffenerSpan.IsFbdgOverridden)
			{
				// The override is applied after the coefficient lookup, so it replaces only f_bdg.
				// The f_m value from the lookup is kept.
				f_bdg = pcStiffenerSpan.FbdgOverridden;    // override
			}
			resultSY.f_bdg = f_bdg;

			resultSY.f_m = f_m;

			// The stiffener acceptance factors come from the same fixed criteria set as the
			// bending coefficients.
			Rules.StiffeningAcceptanceCriteria_OK(
				EnumAcceptanceCriteriaSet.UR_S11_S15_S17_First_Loading_Condition_Approach,
				false,
				out alpha_s,
				out beta_s,
				out C_s_max);

			resultSY.beta_s = beta_s;
			resultSY.alpha_s = alpha_s;
			resultSY.C_s_max = C_s_max;

			// The first flag is the negation of isCurrentCompartment, so a span loaded from the
			// adjacent compartment passes true. The fixed 0.0 argument is passed unchanged for
			// every span.
			Rules.C_s_OK(
				!isCurrentCompartment,
				alpha_s,
				beta_s,
				0.0,
				pcStiffenerSpan.Yield,
				C_s_max,
				f_m,
				pcStiffenerSpan.EndFixity,
				out C_s);

			resultSY.C_s = C_s;

			// The f_u factor depends only on the stiffener type.
			Rules.f_u_OK(pcStiffenerSpan.StiffenerType, out f_u);
			resultSY.fu = f_u;

			Rules.Z_min_net_OK(
					f_u,
					p,
					pcStiffenerSpan.Spacing,
					l_bdg,
					f_bdg,
					C_s,
					pcStiffenerSpan.Yield,
					out Z_min_net);

			resultSY.Z_min_net = Z_min_net;

			// The actual net modulus is stored next to the requirement so the two can be compared.
			resultSY.Z_act_net = pcStiffenerSpan.ActualNetSectionModulusYielding;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Calculate C_m factor(85ade571-9aa4-46dc-a29c-8b896c08de21) 
        /// </summary>
        /// <param name="theShip">input de18c437-f7c5-4cb7-8aa4-c9b0c336399d</param>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="C_s">input eb8e53d5-e1a0-4f18-ba05-3cf580ad05d9</param>
        /// <param name="Z_min_net">input a1c60324-30b6-406c-9e11-179aff73f274</param>
        /// <param name="c_m">output c3bdc7e8-d1e2-4cb0-9b6e-47404dca9c56</param>
        /// <param name="hw">output 32e84a13-9eb2-4446-be2b-093131a20a41</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Calculate_C_m_factor85ade571_9aa4_46dc_a29c_8b896c08de21(ref Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultSY, ref double C_s, ref double Z_min_net, ref double c_m, ref double hw, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			hw = pcStiffenerSpan.GetNetPropertiesWithPlate(0.0, 0.0, 90.0, false).WebHeightNet;

			// This reads C_s, R_eH and both section moduli from resultSY, not from the C_s and
			// Z_min_net parameters. It must therefore run after the section modulus step has
			// filled those fields.
			Rules.C_m_Ex_OK(
					theShip,
					hw,
					pcStiffenerSpan.StiffenerType,
					pcStiffenerSpan.WebThicknessNet,
					resultSY.C_s,
					resultSY.R_eH,
					resultSY.Z_min_net,
					resultSY.Z_act_net,
					out c_m);

			resultSY.C_m = c_m;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Calculate Minimum Web/Plating Thickness(da5e2382-9b40-4411-a797-bd5a1eb9adaf) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="p">input 7d989a29-aa1a-4352-b010-323abe7ffe77</param>
        /// <param name="f_shr">output fdddd860-2793-4feb-8b62-0879734b853c</param>
        /// <param name="l_shr">output 13953822-e689-4b41-8a95-846ce7beeb4d</param>
        /// <param name="d_shr">output fc4502b8-c7e5-4cbe-82a9-5c9fa204cd05</param>
        /// <param name="C_t">output 4d4f139e-8b2e-4b55-a17f-365e681e4c0f</param>
        /// <param name="tau_eH">output 42b2be40-301d-4951-9a90-0f146e09749b</param>
        /// <param name="t_w_min_ye">output 1f8f0b4b-d3a4-49e8-8892-6edb9505fc70</param>
        /// <param name="t_w_min_ye_gr">output e032d0f9-6942-46f8-9df2-f669376ab3c8</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Calculate_Minimum_Web_Plating_Thicknessda5e2382_9b40_4411_a797_bd5a1eb9adaf(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultSY, ref double p, ref double f_shr, ref double l_shr, ref double d_shr, ref double C_t, ref double tau_eH, ref double t_w_min_ye, ref double t_w_min_ye_gr, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			if (pcStiffenerSpan.Slope > 45.0)
			{
				// For slopes above 45 degrees the shear coefficient depends on whether this is the
				// lower end. At 45 degrees or less both flags are false, so only end fixity
				// matters.
				Rules.f_shr_OK(
					true,
					pcStiffenerSpan.IsLowerEnd,
					pcStiffenerSpan.EndFixity,
					out f_shr);
			}
			else
			{
				Rules.f_shr_OK(
					false,
					false,
					pcStiffenerSpan.EndFixity,
					out f_shr);
			}

			resultSY.f_shr = f_shr;

			Rules.EffectiveShearSpanParams(
				pcStiffenerSpan.EffectiveShearSpan,
				pcStiffenerSpan.Span,
				pcStiffenerSpan.Spacing,
				out l_shr);

			resultSY.l_shr = l_shr;

			Rules.d_shr_OK(
				pcStiffenerSpan.Height,
				pcStiffenerSpan.AttachedPlating.NetThickness,
				pcStiffenerSpan.AngleBetweenWebAndPlate,
				out d_shr);

			resultSY.d_shr = d_shr;

			Rules.C_t_OK(
				EnumAcceptanceCriteriaSet.UR_S11_S15_S17_First_Loading_Condition_Approach,
				out C_t);

			resultSY.C_t = C_t;

			Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);
			resultSY.tau_eH = tau_eH;

			// C_m comes from resultSY, so the C_m factor step must run before this one. Otherwise
			// the thickness is computed with an unset factor.
			Rules.t_w_min_ye_OK(
				resultSY.C_m,
				f_shr,
				p,
				pcStiffenerSpan.Spacing,
				l_shr,
				d_shr,
				C_t,
				tau_eH,
				out t_w_min_ye);

			resultSY.t_w_min_net = t_w_min_ye;

			// The gross requirement adds the web corrosion addition stored on resultSY to the net
			// thickness. The override flag is passed so that an overridden corrosion addition can
			// be treated separately.
			Rules.GetGrossRequiredThickness(
				t_w_min_ye,
				resultSY.t_c_w,
				pcStiffenerSpan.IsCorrosionAdditionWebOverridden,
				out t_w_min_ye_gr);

			resultSY.t_w_min_gross = t_w_min_ye_gr;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Initialize Detailed Result object(d3ce22ee-9741-4df9-816f-7d44453ec54a) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="detailedResult">output bd5d1942-e37e-4557-acfd-cffc2bc1415a</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Initialize_Detailed_Result_objectd3ce22ee_9741_4df9_816f_7d44453ec54a(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerOfIndependentGasTankResult detailedResult, IRuleService Service = null)
        {
        
			// The detailed result is created only on the non-longitudinal path. It is added to the
			// span's results container at the end of that path.
			detailedResult = new StiffenerOfIndependentGasTankResult();

			detailedResult.StiffenerScriptID = pcStiffenerSpan.ScriptId;
			detailedResult.Name = pcStiffenerSpan.Name;
			detailedResult.SpanId = pcStiffenerSpan.SpanId;
 
			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Accelerations due to ship motions(1a8d8eb8-1259-44b5-acdd-404974a23894) 
        /// </summary>
        /// <param name="theShip">input de18c437-f7c5-4cb7-8aa4-c9b0c336399d</param>
        /// <param name="compartmentData">input 91fd6b35-5706-40b4-b165-5693adf944ee</param>
        /// <param name="loadingCondition">input 5d3a75b2-6be9-4029-a493-1bcd2ec9f58f</param>
        /// <param name="rlsdef">input 44893d1a-51a0-4839-b0f0-7207712e21ec</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="accelerationVector">output 7805aee4-e55c-47bc-ab8d-c274911c188e</param>
        /// <param name="distanceVector">output 76e4c2e4-00de-4164-9e3a-989dea88b883</param>
        /// <param name="detailedResult">input bd5d1942-e37e-4557-acfd-cffc2bc1415a</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Accelerations_due_to_ship_motions1a8d8eb8_1259_44b5_acdd_404974a23894(ref Ship theShip, ref DNVRV5CompartmentData compartmentData, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, ref StiffenerYieldingResults resultSY, ref Vector accelerationVector, ref Vector distanceVector, ref StiffenerOfIndependentGasTankResult detailedResult, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			resultSY.Draught = loadingCondition.TlcMid;
			// The draught and GM stored here are passed straight into the acceleration call below.
			// They must be set before that call.
			detailedResult.Draught = loadingCondition.TlcMid;
			detailedResult.GM = loadingCondition.GM;

			// This returns both the distance of the tank centre of gravity from the reference
			// point and its acceleration. Both are copied into the detailed result and the
			// yielding result.
			Rules.DistanceAndAccelerationOfTankCG(
				theShip,
				compartmentData.xCg,
				compartmentData.yCg,
				compartmentData.zCg,
				detailedResult.Draught,
				detailedResult.GM,
				loadingCondition,
				rlsdef,
				out distanceVector,
				out accelerationVector);

			detailedResult.xDistance = distanceVector.x;
			detailedResult.yDistance = distanceVector.y;
			detailedResult.zDistance = distanceVector.z;

			resultSY.x_0 = distanceVector.x;
			resultSY.y_0 = distanceVector.y;
			resultSY.z_0 = distanceVector.z;

			detailedResult.a_x = accelerationVector.x;
			detailedResult.a_y = accelerationVector.y;
			detailedResult.a_z = accelerationVector.z;

			resultSY.a_x = accelerationVector.x;
			resultSY.a_y = accelerationVector.y;
			resultSY.a_z = accelerationVector.z;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Get pressure head(e12e63c6-54cb-4d1f-95de-6dda20d00a1e) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="compartmentData">input 91fd6b35-5706-40b4-b165-5693adf944ee</param>
        /// <param name="xPos">input 6380d08b-a2fc-4389-9441-369f41ef77e4</param>
        /// <param name="pressureHeadResult">output 73b101e9-86f6-4106-926c-05d4503dea70</param>
        /// <param name="pressureHeadCalculator">output ea44caa9-170f-40d1-a176-360367f7a0ed</param>
        /// <param name="accelerationVector">input 7805aee4-e55c-47bc-ab8d-c274911c188e</param>
        /// <param name="detailedResult">input bd5d1942-e37e-4557-acfd-cffc2bc1415a</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Get_pressure_heade12e63c6_54cb_4d1f_95de_6dda20d00a1e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref DNVRV5CompartmentData compartmentData, ref double xPos, ref OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult pressureHeadResult, ref OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator pressureHeadCalculator, ref Vector accelerationVector, ref StiffenerOfIndependentGasTankResult detailedResult, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			detailedResult.XPos = xPos;
			detailedResult.y_l = pcStiffenerSpan.PcLCP.pcPosition.Y;
			detailedResult.z_l = pcStiffenerSpan.PcLCP.pcPosition.Z;

			// A new calculator is built for each span from the acceleration vector of this loading
			// condition and the compartment geometry.
			pressureHeadCalculator = new OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator(
				accelerationVector,
				compartmentData.GetGeometryPoints());
			// The stiffener position is converted from millimetres to metres before the lookup, to
			// match the tank geometry points. For example, xPos 12500 gives x = 12.5. The result
			// is the largest liquid head at that point under the given acceleration.
			pressureHeadResult = pressureHeadCalculator.GetMaxPressureHeadAt(
										new Point3D(
											detailedResult.XPos / 1000,
											detailedResult.y_l / 1000,
											detailedResult.z_l / 1000));

			detailedResult.Pitch = pressureHeadResult.PitchAngle;
			detailedResult.Roll = pressureHeadResult.RollAngle;
			detailedResult.DimensionlessAcceleration = pressureHeadResult.DimensionlessAcceleration;
			detailedResult.LargestLiquidHeight = pressureHeadResult.LiquidHeight;
 
			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Dynamic liquid pressure(c8a43ded-71dc-4585-a6d5-57b42aae1d00) 
        /// </summary>
        /// <param name="compartmentLoad">input df5a5a7e-d2f5-4d31-a1b0-586c1d2a5770</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Peq">output c02193c8-b72e-4c58-a52a-71307bb47f01</param>
        /// <param name="Pgd">output d5104634-de16-488e-82bd-d34f62f254fc</param>
        /// <param name="detailedResult">input bd5d1942-e37e-4557-acfd-cffc2bc1415a</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Dynamic_liquid_pressurec8a43ded_71dc_4585_a6d5_57b42aae1d00(ref DNVRV5CompartmentLoad compartmentLoad, ref StiffenerYieldingResults resultSY, ref double Peq, ref double Pgd, ref StiffenerOfIndependentGasTankResult detailedResult, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			detailedResult.density = compartmentLoad.Density;

			Rules.InternalLiquidPressureForLiquefiedGasTank(
				detailedResult.density,
				detailedResult.DimensionlessAcceleration,
				detailedResult.LargestLiquidHeight,
				out Pgd);

			detailedResult.P_gd = Pgd;

			detailedResult.P_0 = compartmentLoad.PressureValveSettingS;

			Rules.InternalPressureForLiquefiedGasTank(
				detailedResult.P_0,
				Pgd,
				out Peq);
			detailedResult.P_eq = Peq;

			// The equivalent pressure replaces resultSY.P. The connection-strength step reads
			// resultSY.P, so on this path it uses P_eq.
			resultSY.P = Peq;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Section Modulus(3f0e9691-5b80-4f52-a3ad-aaeac29227e2) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Z_min_net">output 33e1f57b-a8dd-4cec-b5ec-b41272fc8f87</param>
        /// <param name="sigma_all">output 70efba60-3e18-4630-b1a6-23b2f520c6f2</param>
        /// <param name="l_bdg">output 90501321-053c-465c-8841-4a866de9938c</param>
        /// <param name="detailedResult">input bd5d1942-e37e-4557-acfd-cffc2bc1415a</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Section_Modulus3f0e9691_5b80_4f52_a3ad_aaeac29227e2(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultSY, ref double Z_min_net, ref double sigma_all, ref double l_bdg, ref StiffenerOfIndependentGasTankResult detailedResult, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			detailedResult.R_m = pcStiffenerSpan.TensileStrength;
			// The yield and tensile strengths read here feed the allowable stress below.
			detailedResult.R_eH = pcStiffenerSpan.Yield;
			detailedResult.s = pcStiffenerSpan.Spacing;
			resultSY.s = detailedResult.s;

			Rules.EffectiveBendingSpanParams(
				pcStiffenerSpan.EffectiveBendingSpan,
				pcStiffenerSpan.Span,
				out l_bdg);

			detailedResult.l_bdg = l_bdg;
			resultSY.l_bdg = l_bdg;

			// The bending coefficient is fixed at 10 unless the span carries an override. This
			// path does not use the end-fixity based coefficients of the longitudinal bulkhead
			// path. With f_bdg = 10, a user override of 12 is used as 12.
			detailedResult.f_bdg = (pcStiffenerSpan.IsFbdgOverridden) ? pcStiffenerSpan.FbdgOverridden : 10;
			resultSY.f_bdg = detailedResult.f_bdg;

			Rules.AllowableStressForIndependentGasTankStiffener(
				detailedResult.R_m,
				detailedResult.R_eH,
				out sigma_all);

			detailedResult.sigma_all = sigma_all;
			resultSY.sigma_all = sigma_all;

			// P_eq is read from detailedResult, so the dynamic liquid pressure step must run
			// first. Otherwise the required modulus is based on the default pressure.
			Rules.NetSectionModulusOfIndependentGasTankStiffener(
				detailedResult.s,
				detailedResult.l_bdg,
				detailedResult.f_bdg,
				detailedResult.P_eq,
				detailedResult.sigma_all,
				out Z_min_net);

			detailedResult.Z_min_net = Z_min_net;
			resultSY.Z_min_net = detailedResult.Z_min_net;

			detailedResult.Z_act_net = pcStiffenerSpan.ActualNetSectionModulusYielding;
			resultSY.Z_act_net = detailedResult.Z_act_net;

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Add Detailed Result object(c9ee20e2-0021-4b5b-b650-bf44b63370ec) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="detailedResult">input bd5d1942-e37e-4557-acfd-cffc2bc1415a</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Add_Detailed_Result_objectc9ee20e2_0021_4b5b_b650_bf44b63370ec(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerOfIndependentGasTankResult detailedResult, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			pcStiffenerSpan.ResultsContainer.AddResult(detailedResult);

			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// Add Yielding Result object(5fd06ff3-4139-4872-921d-260268ced835) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool Add_Yielding_Result_object5fd06ff3_4139_4872_921d_260268ced835(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerYieldingResults resultSY, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			pcStiffenerSpan.YieldingResults.Add(resultSY);
 
			//// EndCode:
			
            return true;
        }

        /// <summary>
        /// StiffenerSpan_ConnStrength(13746f2c-85e8-43a4-898b-0135e361dd27) 
        /// </summary>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="pcStructurePart">input 876f030b-7419-4149-b392-5a30a188af77</param>
        /// <param name="isCurrentCompartment">input 9a9e40e3-491b-4427-93be-ee986694cdcc</param>
        /// <param name="resultSY">input 665328a5-e216-4fc1-85c6-de0e7b4f1a11</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool StiffenerSpan_ConnStrength13746f2c_85e8_43a4_898b_0135e361dd27(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref bool isCurrentCompartment, ref StiffenerYieldingResults resultSY, IRuleService Service = null)
        {
        
			//// MissingCode:
			//// StartCode:

			if (pcStructurePart.IsTranverseBulkHead)
			{

				// Connection strength is recorded only for spans on transverse bulkheads, using
				// the final resultSY.P of whichever branch ran. The design load set "IGC" is
				// passed for both load-set arguments.
				pcStiffenerSpan.AddConnectionStrengthData(
					resultSY.P,
					isCurrentCompartment,
					resultSY.DesignLoadSet,
					resultSY.DesignLoadSet,
					0.0,
					ConnectionStrengthStiffenerEnd.TheOnlyEnd);
			}

			//// EndCode:
			
            return true;
        }
        #endregion

        #region Main BriX action
        /// <summary>
        /// RunLinkCompiled
        /// </summary>
        /// <param name="theShip">input de18c437-f7c5-4cb7-8aa4-c9b0c336399d</param>
        /// <param name="pcStiffenerSpan">input 0d4d1cd0-7512-4e9e-ac8a-7cd31f43e658</param>
        /// <param name="compartmentData">input 91fd6b35-5706-40b4-b165-5693adf944ee</param>
        /// <param name="loadScenario">input 7cb2b1cc-f953-42c6-b264-95dff79c257d</param>
        /// <param name="loadingCondition">input 5d3a75b2-6be9-4029-a493-1bcd2ec9f58f</param>
        /// <param name="xPos">input 6380d08b-a2fc-4389-9441-369f41ef77e4</param>
        /// <param name="pcStructurePart">input 876f030b-7419-4149-b392-5a30a188af77</param>
        /// <param name="isLongitudinalBulkhead">input 6ba2f0d7-41a9-4c26-865f-46e53f628694</param>
        /// <param name="isCurrentCompartment">input 9a9e40e3-491b-4427-93be-ee986694cdcc</param>
        /// <param name="rlsdef">input 44893d1a-51a0-4839-b0f0-7207712e21ec</param>
        /// <param name="Service">The service to access DiagramResults on current diagram execution</param>
        public static bool RunLinkCompiled(ref Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref DNVRV5CompartmentData compartmentData, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref double xPos, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref bool isLongitudinalBulkhead, ref bool isCurrentCompartment, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
			// Without an explicit service, the global service is used for all steps of this run.
			if (Service == null)
			{
				Service = GlobalService;
			}

			//Start of node 839aa090-aa5b-454d-93fa-e10d0f9fc305 
			DNVRV5CompartmentLoad compartmentLoad = null;
			Get_compartment_load839aa090_aa5b_454d_93fa_e10d0f9fc305(
				ref compartmentData, 
				ref loadingCondition, 
				ref compartmentLoad, Service);
			// If the loading condition has no load for this compartment, nothing is calculated or
			// stored for the span. The method still returns true.
			if (compartmentLoad != null)
			{ 
            //Start of node 4fed70eb-1c75-4958-aefa-33e8ee1d9bdb 
			StiffenerYieldingResults resultSY = null;
			Initialize_Yielding_Results_object4fed70eb_1c75_4958_aefa_33e8ee1d9bdb(
				ref theShip, 
				ref pcStiffenerSpan, 
				ref loadScenario, 
				ref loadingCondition, 
				ref xPos, 
				ref compartmentLoad, 
				ref resultSY, Service);
				// Longitudinal bulkheads use the one-side overfilling pressure with the section
				// modulus and web thickness checks. All other spans use motion-based internal
				// pressure with the independent-tank section modulus.
				if (isLongitudinalBulkhead)
				{ 
				//Start of node c8b9f617-b309-488b-9965-2638b2159dc3 
				Set_harbour_load_scenarioc8b9f617_b309_488b_9965_2638b2159dc3(
					ref loadScenario, 
					ref resultSY, Service);
				//Start of node 667c7a86-5e6c-41a4-ba44-2f873dec3415 
				double p = 0d;
				One_side_overfilling_pressure667c7a86_5e6c_41a4_ba44_2f873dec3415(
					ref pcStiffenerSpan, 
					ref compartmentLoad, 
					ref resultSY, 
					ref p, Service);
				//Start of node f9140add-670e-4c13-89a8-34d336f465d5 
				double l_bdg = 0d, f_bdg = 0d, f_m = 0d, alpha_s = 0d, beta_s = 0d, C_s_max = 0d, C_s = 0d, f_u = 0d, Z_min_net = 0d;
				Calculate_Minimum_Section_Modulusf9140add_670e_4c13_89a8_34d336f465d5(
					ref pcStiffenerSpan, 
					ref isCurrentCompartment, 
					ref resultSY, 
					ref p, 
					ref l_bdg, 
					ref f_bdg, 
					ref f_m, 
					ref alpha_s, 
					ref beta_s, 
					ref C_s_max, 
					ref C_s, 
					ref f_u, 
					ref Z_min_net, Service);
				//Start of node 85ade571-9aa4-46dc-a29c-8b896c08de21 
				double c_m = 0d, hw = 0d;
				Calculate_C_m_factor85ade571_9aa4_46dc_a29c_8b896c08de21(
					ref theShip, 
					ref pcStiffenerSpan, 
					ref resultSY, 
					ref C_s, 
					ref Z_min_net, 
					ref c_m, 
					ref hw, Service);
				//Start of node da5e2382-9b40-4411-a797-bd5a1eb9adaf 
				double f_shr = 0d, l_shr = 0d, d_shr = 0d, C_t = 0d, tau_eH = 0d, t_w_min_ye = 0d, t_w_min_ye_gr = 0d;
				Calculate_Minimum_Web_Plating_Thicknessda5e2382_9b40_4411_a797_bd5a1eb9adaf(
					ref pcStiffenerSpan, 
					ref resultSY, 
					ref p, 
					ref f_shr, 
					ref l_shr, 
					ref d_shr, 
					ref C_t, 
					ref tau_eH, 
					ref t_w_min_ye, 
					ref t_w_min_ye_gr, Service);
				}
				else
				{ 
				//Start of node d3ce22ee-9741-4df9-816f-7d44453ec54a 
				StiffenerOfIndependentGasTankResult detailedResult = null;
				Initialize_Detailed_Result_objectd3ce22ee_9741_4df9_816f_7d44453ec54a(
					ref pcStiffenerSpan, 
					ref detailedResult, Service);
				//Start of node 1a8d8eb8-1259-44b5-acdd-404974a23894 
				Vector accelerationVector = null; 
				// Both vectors are outputs of the acceleration step and start as null. The
				// pressure head step needs the acceleration vector, so it must run after that
				// step.
				Vector distanceVector = null;
				Accelerations_due_to_ship_motions1a8d8eb8_1259_44b5_acdd_404974a23894(
					ref theShip, 
					ref compartmentData, 
					ref loadingCondition, 
					ref rlsdef, 
					ref resultSY, 
					ref accelerationVector, 
					ref distanceVector, 
					ref detailedResult, 
					Service);
				//Start of node e12e63c6-54cb-4d1f-95de-6dda20d00a1e 
				OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult pressureHeadResult = null; OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator pressureHeadCalculator = null;
				Get_pressure_heade12e63c6_54cb_4d1f_95de_6dda20d00a1e(
					ref pcStiffenerSpan, 
					ref compartmentData, 
					ref xPos, 
					ref pressureHeadResult, 
					ref pressureHeadCalculator, 
					ref accelerationVector, 
					ref detailedResult, Service);
				//Start of node c8a43ded-71dc-4585-a6d5-57b42aae1d00 
				double Peq = 0d, Pgd = 0d;
				Dynamic_liquid_pressurec8a43ded_71dc_4585_a6d5_57b42aae1d00(
					ref compartmentLoad, 
					ref resultSY, 
					ref Peq, 
					ref Pgd, 
					ref detailedResult, Service);
				//Start of node 3f0e9691-5b80-4f52-a3ad-aaeac29227e2 
				double Z_min_net = 0d, sigma_all = 0d, l_bdg = 0d;
				Section_Modulus3f0e9691_5b80_4f52_a3ad_aaeac29227e2(
					ref pcStiffenerSpan, 
					ref resultSY, 
					ref Z_min_net, 
					ref sigma_all, 
					ref l_bdg, 
					ref detailedResult, Service);
				//Start of node c9ee20e2-0021-4b5b-b650-bf44b63370ec 
				Add_Detailed_Result_objectc9ee20e2_0021_4b5b_b650_bf44b63370ec(
					ref pcStiffenerSpan, 
					ref detailedResult, Service);
				}
				//Start of node 5fd06ff3-4139-4872-921d-260268ced835 
				Add_Yielding_Result_object5fd06ff3_4139_4872_921d_260268ced835(
					ref pcStiffenerSpan, 
					ref resultSY, Service);
				//Start of node 13746f2c-85e8-43a4-898b-0135e361dd27 
				StiffenerSpan_ConnStrength13746f2c_85e8_43a4_898b_0135e361dd27(
					ref pcStiffenerSpan, 
					ref pcStructurePart, 
					ref isCurrentCompartment, 
					ref resultSY, Service);
			}
			
            // True is returned on every path, including when no compartment load exists, so the
            // return value does not signal whether results were added.
            return true;
        }
        #endregion
    }
}
