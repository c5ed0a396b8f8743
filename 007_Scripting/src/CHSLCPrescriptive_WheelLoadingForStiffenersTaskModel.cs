using System;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Reflection;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using Allegro.Core;
using RuleInterfaces;
using RuleInterfaces.HSLC;
using Math = System.Math;


namespace Scripting
{
	/// <summary> 
	/// The task multi diagram class.
	/// The task diagram is a model for defining the work flow of a task. It specifies the tasks to execute, 
	/// their execution order and the data flow between the tasks. The data flow denotes how the output of one task is used as input to another task.
	/// This is the interconnected task diagram for classification of sections.
	/// Interconnected means that the diagram is not visualized as a flow chart.
	/// It contains a top level task and various rule base tasks. 
	/// The tasks performs a certain action within the choreography, and it lists modules that are invoked,
	/// in which order, and how data flows between the modules.
	/// 
	/// </summary>
	public class CHSLCPrescriptive_WheelLoadingForStiffenersTaskModel: TaskDiagramBase
	{
		/// <summary>
		/// Every rule call goes through this one shared instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


        public static bool Is_wheel_loading_applicable258b194d_e53f_4e08_b3dc_1864d59cdf22(
            ref HSLCLoadCaseEnum loadCase,
            ref HSLCLoadScenarioEnum loadScenario,
            ref string designLoadSet,
            IRuleService Service = null)
        {
             // Reset to empty first, so any scenario other than tank testing with F1 or Other
             // leaves it empty. The caller reads that as "not applicable", even though this method
             // always returns true.
             designLoadSet = "";
            
            // WL-1 needs both the tank-testing scenario and load case F1. Tank testing with any
            // other load case falls through and stays empty.
            if (loadScenario == HSLCLoadScenarioEnum.TankTestingOfCargoSystem && loadCase == HSLCLoadCaseEnum.F1) // [TankTestingOfCargoSystem]
            {
                designLoadSet = "WL-1";
            }
            else if (loadScenario == HSLCLoadScenarioEnum.Other) // [Other] 
            {
                designLoadSet = "WL-2";                
            }
            
            return true;
		}

        public static bool Variablesc46725ff_2691_438f_9f8f_0ff23c1647f7(
            ref double XPositionInmm,
            ref PrStiffener prStiffener,
            ref StiffenerYieldingResults resultsSY,
            ref double XPositionInm,
            ref PrLCP prLCP,
            ref double tau_eH,
            ref double f1,
            IRuleService Service = null)
        {
            // Cleared here and created fresh in the initialize step, so each wheel load gets its
            // own results object.
            resultsSY = null;
            // Millimetres to metres for the rule calls, so 12500 becomes 12.5. XPositionInmm
            // itself stays in millimetres and is what the results object records.
            XPositionInm = XPositionInmm/1000;
            // The load calculation point supplies the z position used for the allowable stress.
            prLCP = prStiffener.LCP;
            tau_eH = 0;
            // The welded material factor is taken for every stiffener. The aluminium branch later
            // passes this same f1 to its own stress rule.
            f1 = prStiffener.MaterialLib.Factor_f1_welded;
            return true;
		}

        public static bool Stillwater_bending_moments_sag_hog(
            ref Ship shipHM,
            ref HSLCLoadingCondition loadingCondition,
            ref HSLCLoadScenarioEnum loadScenario,
            ref double XPositionInm,
            ref double Mswh,
            ref double Msws,
            ref double Mswh_mid,
            ref double Msws_mid,
            ref double Mwh,
            ref double Mws,
            ref double Mwh_mid,
            ref double Mws_mid,
            ref double Msws_user,
            ref double Mswh_user,
            IRuleService Service = null)
        {
            Mswh = 0;Msws = 0;Mswh_mid = 0;Msws_mid = 0;
			Mwh = 0;Mws = 0;Mwh_mid = 0;Mws_mid = 0;
						
			// Each rule call fills four outputs, the stillwater and wave moments at midship and at
			// XPositionInm. These overwrite the zeros set just above.
			Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Mswh_mid, out Mswh, out Mwh_mid, out Mwh);//hog
			Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Msws_mid, out Msws, out Mws_mid, out Mws);//sag
        	      
            Msws_user = 0;
            Mswh_user = 0;            
            // Both user moments come from the loading condition for this scenario at the
            // stiffener's x-position in metres. They are the sag and hog values that the rule
            // values are compared against below.
            Msws_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.Sag, XPositionInm);
			Mswh_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.Hog, XPositionInm);
                        
            // The user's sag value replaces the rule value only when it is lower. For example, a
            // rule value of -200 and a user value of -250 give -250, while a user value of -150
            // keeps -200.
            if (Msws_user < Msws)
            {
                Msws = Msws_user;
            }
            else
            {
                Msws = Msws;
            }
            
            // Hog is the mirror of sag: the user value replaces the rule value only when it is
            // higher. A rule value of 300 and a user value of 350 give 350.
            if (Mswh_user > Mswh)
            {
                Mswh = Mswh_user;
            }
            else
            {
                Mswh = Mswh;
            }
            
            // This halving runs after the comparison above, so Msws has already taken the unhalved
            // user value. Only Msws_user itself changes here, and only when it is positive; a user
            // sag of 100 becomes 50.
            if (Msws_user > 0)
            {
                Msws_user = 0.5 * Msws_user;
            }
            
            return true;
		}

        public static bool Wave_bending_moments_sag_hog_cre_hol(
            ref Ship shipHM,
            ref double XPositionInm,
            ref double Mswh,
            ref double Msws,
            ref double Mswh_mid,
            ref double Msws_mid,
            ref double Mwh,
            ref double Mws,
            ref double Mwh_mid,
            ref double Mws_mid,
            ref double Mbc_mid,
            ref double Mbh_mid,
            ref double Mbc,
            ref double Mbh,
            IRuleService Service = null)
        {
            Mwh = 0;Mws = 0;			
			// The hog and sag rule calls run again here with the same ship and position, then the
			// crest and hollow moments are added. The next step chooses which pair to use.
			double Mswh_rule = 0, Msws_rule = 0;
			Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Mswh_mid, out Mswh_rule, out Mwh_mid, out Mwh);//hog
			Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Msws_mid, out Msws_rule, out Mws_mid, out Mws);//sag

			Mbc_mid = 0;Mbh_mid = 0;Mbc = 0;Mbh = 0;
			// Crest and hollow give only a midship value and a local value. Neither has a
			// stillwater part.
			Rules.MB_crest_Pt3_Ch1_Sc4_123_OK(shipHM, XPositionInm, out Mbc_mid, out Mbc);   //crest wave
			Rules.MB_hollow_Pt3_Ch1_Sc4_133_OK(shipHM, XPositionInm, out Mbh_mid, out Mbh);	
        	      
            return true;
		}

        public static bool Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hol(
            ref HSLCSagHogCreHolEnum sagHogCreHol,
            ref double Mswh,
            ref double Msws,
            ref double Mwh,
            ref double Mws,
            ref double Mbc,
            ref double Mbh,
            ref double Msw,
            ref double Mw,
            IRuleService Service = null)
        {
            Msw = 0;Mw = 0;
             
            // Only one of the four cases feeds the later steps. An enum value that matches none of
            // them leaves both Msw and Mw at zero.
            if (sagHogCreHol == HSLCSagHogCreHolEnum.Sag)//sag
            {
                Msw = Msws;
                Mw = Mws;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.Hog)//hog
            {             
              	Msw = Mswh;
              	Mw = Mwh;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.Crest)//crest
            {
                // For crest and hollow the stillwater moment is set to zero, so f2b and f2d later
                // come from the wave moment alone.
                Msw = 0;
              	Mw = Mbc;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.Hollow)//hollow
            {
                Msw = 0;
              	Mw = Mbh;
            }
             
            return true;
		}

        public static bool Call_CHSLCPrescriptive_WheelLoadPressureTaskModele6d59c5d_0900_4399_a865_e94c470aff6d(
            ref Ship shipHM,
            ref HSLCLoadCaseEnum loadCase,
            ref PrWheelLoad prWheelLoad,
            ref double p_tot,
            ref double XPositionInm,
            IRuleService Service = null)
        {
            // The wheel pressure task takes its arguments in a different order from this method's
            // parameters, with XPositionInm before p_tot. p_tot comes back by reference and
            // becomes the wheel pressure used in the section modulus check.
            CHSLCPrescriptive_WheelLoadPressureTaskModel.RunLinkCompiled(
                ref shipHM,
                ref loadCase,
                ref XPositionInm,
                ref p_tot,
                ref prWheelLoad,
                Service);
            // This always reports success; the pressure itself comes back only through p_tot.
            return true;
        }

        public static bool Initialize_results_object8d592451_0a89_420c_8752_acc8e0b09cac(
            ref Ship shipHM,
            ref double XPositionInmm,
            ref HSLCLoadCaseEnum loadCase,
            ref HSLCLoadingCondition loadingCondition,
            ref HSLCLoadScenarioEnum loadScenario,
            ref HSLCSagHogCreHolEnum sagHogCreHol,
            ref PrStiffener prStiffener,
            ref double l_bdg,
            ref string designLoadSet,
            ref PrWheelLoad prWheelLoad,
            ref StiffenerYieldingResults resultsSY,
            ref double p_tot,
            ref double a_z,
            ref double f1,
            ref double Msw,
            ref double Mw,
            ref double s,
            ref double sigma_all,
            ref double Z_min,
            IRuleService Service = null)
        {
            // A new object is made for every wheel load, because the results list keeps a
            // reference to each one. Reusing one object would make all entries show the last
            // load's values.
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            // The category is always recorded as Normal for wheel loading results.
            resultsSY.stiffCategory = EnumStiffenerCategory.Normal.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.f1 = f1;
            resultsSY.loadScenario = loadScenario.ToString();
            resultsSY.loadingCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHogCreHol = sagHogCreHol.ToString();
            resultsSY.DesignLoadSet = designLoadSet;
            resultsSY.LoadType = prWheelLoad.WheelLoad.Name;
            resultsSY.Draught = shipHM.MainDimensions.T;
            // Only a_z is carried over from the task, and it is never assigned in this flow, so it
            // stays at its starting zero. The other accelerations and reference coordinates are
            // recorded as zero.
            resultsSY.a_x = 0;
            resultsSY.a_y = 0;
            resultsSY.a_z = a_z;
            resultsSY.x_0 = 0;
            resultsSY.y_0 = 0;
            resultsSY.z_0 = 0;
            // Pressure and bending moments are stored as they stand at this point. That is before
            // the allowable stress step takes the absolute values of Msw and Mw, so sign is kept
            // here.
            resultsSY.P = p_tot;
            resultsSY.Msw = Msw;
            resultsSY.Mw = Mw;
            resultsSY.l_bdg = l_bdg;
            // The actual section modulus comes straight from the stiffener, so the required and
            // actual values sit side by side in one record.
            resultsSY.Z_act = prStiffener.ActualGrossSectionModulusYielding;
            // Left as zero here; the allowable stress and section modulus steps fill these in
            // afterwards.
            resultsSY.Z_min = 0;
            resultsSY.sigma_all = 0;            
            return true;
		}

        public static bool Allowable_stress37640d14_fe42_4439_ab0a_bd185e177a73(
            ref Ship shipHM,
            ref HSLCLoadCaseEnum loadCase,
            ref PrCrossSection prCrossSection,
            ref bool isAluminium,
            ref StiffenerYieldingResults resultsSY,
            ref double XPositionInm,
            ref PrLCP prLCP,
            ref double f1,
            ref double Msw,
            ref double Mw,
            ref double z,
            ref double zB,
            ref double yDC,
            ref double zDC,
            ref double zNA,
            ref double Zd,
            ref double Zb,
            ref bool isLongitudinal,
            ref double f2b,
            ref double f2d,
            ref double sigma_all,
            IRuleService Service = null)
        {
            isLongitudinal = true;
            Zb = prCrossSection.SectionModulusAtBottom_HSLC;
            Zd = prCrossSection.SectionModulusAtDeck;          

            z = prLCP.Position.Z;
            zB = prCrossSection.GetMinBottomHeight();
            zNA = prCrossSection.Zn;            
            prCrossSection.GetDeckCorner(ref yDC, ref zDC);
            // Only magnitudes are used, so a sagging and a hogging moment of the same size give
            // the same f2 factors. The absolute values also replace Msw and Mw for the steps after
            // this one.
            Msw = Math.Abs(Msw);
            Mw = Math.Abs(Mw);
            // f2b and f2d apply the same moment sum to the bottom and to the deck section modulus.
            // For example, Msw 300, Mw 500 and Zb 2 give 5.7*800/(2*10^6) = 0.00228. A zero
            // section modulus gives an infinite factor, not an exception, because this is
            // floating-point division.
            f2b = 5.7*((Msw+Mw)/(Math.Pow(10,6)*Zb));
            f2d = 5.7*((Msw+Mw)/(Math.Pow(10,6)*Zd));            
            // The general allowable stress depends on where the load calculation point sits
            // relative to the bottom, the deck corner and the neutral axis, through z, zB, zDC and
            // zNA. yDC is read from the deck corner but is not passed on.
            Rules.sigma_Pt5_Ch2_Sc3_131_OK(shipHM, XPositionInm,z, zB, zDC, zNA, f1, f2b, f2d, isLongitudinal, loadCase, out sigma_all);                        
			
			// For aluminium this second rule call replaces the stress from the general rule. It
			// uses only the ship, f1 and the load case, not the position or the hull girder
			// factors.
			if (isAluminium == true)
			{
			    Rules.sigma_Pt5_Ch2_Sc3_161_OK(shipHM, f1, loadCase, out sigma_all);			    
			    // This writes the same f1 again, so resultsSY must already exist here. That is why
			    // the results object is created before the allowable stress step.
			    resultsSY.f1 = f1;
			}

			// The stored allowable stress is whichever value the steel or aluminium branch
			// produced last.
			resultsSY.sigma_all = sigma_all;
            return true;
		}
        
        public static bool Calculate_Minimum_Section_Modulus4178f18d_a397_4ea2_ab93_0c46548c347d(
            ref Ship shipHM,
            ref double l_bdg,
            ref PrWheelLoad prWheelLoad,
            ref StiffenerYieldingResults resultsSY,
            ref double p_tot,
            ref double s,
            ref double l,
            ref double a,
            ref double b,
            ref double m,
            ref double sigma_all,
            ref double Z_min,
            ref bool isRigidlySupported,
            ref bool axleParallelToStiffener,
            IRuleService Service = null)
        {
            // The section modulus rule is always run as a rigidly supported stiffener with the
            // axle not parallel to it. These flags are fixed here, not read from the wheel load.
            isRigidlySupported = true;
            axleParallelToStiffener = false;
            Z_min = 0;
            // The spacing is read back from the results object, where it is stored in millimetres.
            // It is converted to metres here, so 600 becomes 0.6.
            s = resultsSY.s/1000;
            // The bending span is also converted from millimetres to metres, so 2400 becomes 2.4.
            l = l_bdg/1000;
            a = prWheelLoad.LoadAreaParallelToStiffeners;
            b = prWheelLoad.LoadAreaPerpendicularToStiffeners;            
            // Z_min needs the allowable stress from the previous step. Running this step first
            // would pass the zero it starts with.
            Rules.Z_Pt5_Ch2_Sc3_131_OK(shipHM, p_tot, sigma_all, s, l, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.MaximumTyrePressure, a, b, prWheelLoad.WheelLoad.LoadAreasPerAxle, prWheelLoad.WheelLoad.WheelsInGroup, prWheelLoad.WheelLoad.CargoHandlingVehicle, axleParallelToStiffener, isRigidlySupported, out m, out Z_min);
            // Z_min and m are written into the results object only after the rule call. Until then
            // the object holds the zeros set when it was created.
            resultsSY.Z_min = Z_min;					
			resultsSY.m = m;

            return true;
		}

        public static bool Add_Results_Object9d3107d2_0709_4819_acce_e8737c2c219a(
            ref PrStiffener prStiffener,
            ref StiffenerYieldingResults resultsSY,
            IRuleService Service = null)
        {
            // The result is added only after Z_min and m are set, so each stored record is
            // complete. Each wheel load that passes the filter adds exactly one record.
            prStiffener.AddYieldingResult((object)resultsSY);
            return true;
		}

        
        public static bool RunLinkCompiled(ref Ship shipHM, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrStiffener prStiffener, ref PrCrossSection prCrossSection, ref double l_bdg, ref double l_stf, ref bool isAluminium, ref bool isWelded, IRuleService Service = null)
		{
		    // A null service falls back to the global service, so every step below receives a
		    // non-null Service.
		    Service = Service ?? GlobalService;

		    string designLoadSet = "";
		    Is_wheel_loading_applicable258b194d_e53f_4e08_b3dc_1864d59cdf22( ref loadCase, ref loadScenario, ref designLoadSet, Service);

		    // An empty design load set means this load scenario and case need no wheel loading
		    // check. The stiffener then gets no yielding results at all from this task.
		    if (designLoadSet != "")
            {
                // Wheel loads are handled one by one in list order. An empty list produces no
                // results.
                for (int i = 0; i < prStiffener.WheelLoads.Count; i++)
                {
                    PrWheelLoad prWheelLoad = prStiffener.WheelLoads[i];

                    // A harbour-only wheel load is skipped only under design load set WL-1. Under
                    // WL-2 every wheel load on the stiffener is checked, harbour-only or not.
                    if (!(prWheelLoad.WheelLoad.HarbourOnly) || (designLoadSet != "WL-1")) //Wheel load for stiffener is added
                    {
			            
			 // All working values are declared inside the loop. Each wheel load therefore starts
			 // from zero and from no results object, and nothing carries over from the previous
			 // load.
			 StiffenerYieldingResults resultsSY = null;
			double p_tot = 0;
			double a_z = 0;
			double XPositionInm = 0;
			PrLCP prLCP = null;
			double tau_eH = 0;
			double f1 = 0;
			double Mswh = 0;
			double Msws = 0;
			double Mswh_mid = 0;
			double Msws_mid = 0;
			double Mwh = 0;
			double Mws = 0;
			double Mwh_mid = 0;
			double Mws_mid = 0;
			double Msws_user = 0;
			double Mswh_user = 0;
			double Mbc_mid = 0;
			double Mbh_mid = 0;
			double Mbc = 0;
			double Mbh = 0;
			double Msw = 0;
			double Mw = 0;
			double z = 0;
			double zB = 0;
			double yDC = 0;
			double zDC = 0;
			double zNA = 0;
			double Zd = 0;
			double Zb = 0;
			bool isLongitudinal = false;
			double f2b = 0;
			double f2d = 0;
			double s = 0;
			double l = 0;
			double a = 0;
			double b = 0;
			double m = 0;
			double sigma_all = 0;
			double Z_min = 0;
			bool isRigidlySupported = false;
			bool axleParallelToStiffener = false;

			    /// <summary> Variables block document sc46725ff-2691-438f-9f8f-0ff23c1647f7.
                /// <br/>
			    /// <br/>prStiffener: CTask input function variable
			    /// <br/>resultsSY: 
			    /// <br/>XPositionInm: XPositionInmm/1000
			    /// <br/>prLCP: 
			    /// <br/>tau_eH: 
			    /// <br/>f1: prStiffener.MaterialLib.Factor_f1_welded
			    /// </summary>
			    /// <param name="XPositionInmm">Input type: double, Description: </param>
			    /// <param name="prStiffener">Input type: PrStiffener, Description: </param>
			       /// <param name="resultsSY">Type: StiffenerYieldingResults.</param>
			    /// <param name="XPositionInm">Type: double.</param>
			    /// <param name="prLCP">Type: PrLCP.</param>
			    /// <param name="tau_eH">Type: double.</param>
			    /// <param name="f1">Type: double.</param>
			    Variablesc46725ff_2691_438f_9f8f_0ff23c1647f7( ref XPositionInmm, ref prStiffener, ref resultsSY, ref XPositionInm, ref prLCP, ref tau_eH, ref f1, Service);
			    /// <summary> Stillwater bending moments (sag, hog) document sc1b0a749-c7f4-42e6-bdc1-7244142a152f.
			    /// <br/>
			    /// <br/>Scope: Stillwater bending moments (sag, hog)
			    /// <br/>Set Mswh: =0
			    /// <br/>Set Msws: =0
			    /// <br/>Set Mswh_mid: =0
			    /// <br/>Set Msws_mid: =0
			    /// <br/>Set Mwh: =0
			    /// <br/>Set Mws: =0
			    /// <br/>Set Mwh_mid: =0
			    /// <br/>Set Mws_mid: =0
			    /// <br/>Execute Task [Missing name]  BRIX Execute task
			    /// <br/>Execute Task MB_hog_Pt3_Ch1_Sc4_151_A-D aefbdee2f800459a9b2960983885b24b.a5c64f859761400b8002f83e94d486db
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm]
			    /// <br/>    <br/>Outputs: Object: [Mswh_mid=Mswh_mid, Mswh=Mswh, Mwh_mid=Mwh_mid, Mwh=Mwh]
			    /// <br/>    <br/>NOTE: Execute task 'MB_hog_Pt3_Ch1_Sc4_151_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Execute Task MB_sag_Pt3_Ch1_Sc4_151_A-E aefbdee2f800459a9b2960983885b24b.a5c64f859761400b8002f83e94d486db
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm]
			    /// <br/>    <br/>Outputs: Object: [Msws_mid=Msws_mid, Msws=Msws, Mws_mid=Mws_mid, Mws=Mws]
			    /// <br/>    <br/>NOTE: Execute task 'MB_sag_Pt3_Ch1_Sc4_151_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Endscope
			    /// </summary>
			    /// <param name="shipHM">Input type: Ship, Description: Ship object from the BRIX input class Ship. Ship Hull model.</param>
			    /// <param name="loadingCondition">Input type: HSLCLoadingCondition, Description: </param>
			    /// <param name="loadScenario">Input type: HSLCLoadScenarioEnum, Description: </param>
			    /// <param name="XPositionInm">Input type: double, Description: </param>
			    /// <param name="Mswh">Input type: double, Description: </param>
			    /// <param name="Msws">Input type: double, Description: </param>
			    /// <param name="Mswh_mid">Input type: double, Description: </param>
			    /// <param name="Msws_mid">Input type: double, Description: </param>
			    /// <param name="Mwh">Input type: double, Description: </param>
			    /// <param name="Mws">Input type: double, Description: </param>
			    /// <param name="Mwh_mid">Input type: double, Description: </param>
			    /// <param name="Mws_mid">Input type: double, Description: </param>
			    /// <param name="Msws_user">Input type: double, Description: </param>
			       /// <param name="Mswh_user">Type: double.</param>
			    Stillwater_bending_moments_sag_hog( ref shipHM, ref loadingCondition, ref loadScenario, ref XPositionInm, ref Mswh, ref Msws, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Msws_user, ref Mswh_user, Service);
			    /// <summary> Wave bending moments (sag, hog, cre/hol) document scc1b72310-3cfc-463d-af75-7f71d9b0de49.
			    /// <br/>
			    /// <br/>Scope: Wave bending moments (sag, hog, cre/hol)
			    /// <br/>Set Mwh: =0
			    /// <br/>Set Mws: =0
			    /// <br/>Execute Task [Missing name]  BRIX Execute task
			    /// <br/>Execute Task MB_hog_Pt3_Ch1_Sc4_151_A-D aefbdee2f800459a9b2960983885b24b.a5c64f859761400b8002f83e94d486db
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm]
			    /// <br/>    <br/>Outputs: Object: [Mswh_mid=Mswh_mid, Mswh=Mswh, Mwh_mid=Mwh_mid, Mwh=Mwh]
			    /// <br/>    <br/>NOTE: Execute task 'MB_hog_Pt3_Ch1_Sc4_151_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Execute Task MB_sag_Pt3_Ch1_Sc4_151_A-E aefbdee2f800459a9b2960983885b24b.a5c64f859761400b8002f83e94d486db
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm]
			    /// <br/>    <br/>Outputs: Object: [Msws_mid=Msws_mid, Msws=Msws, Mws_mid=Mws_mid, Mws=Mws]
			    /// <br/>    <br/>NOTE: Execute task 'MB_sag_Pt3_Ch1_Sc4_151_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Set Mbc_mid: =0
			    /// <br/>Set Mbh_mid: =0
			    /// <br/>Set Mbc: =0
			    /// <br/>Set Mbh: =0
			    /// <br/>Execute Task MB_crest_Pt3_Ch1_Sc4_123_A-C aefbdee2f800459a9b2960983885b24b.a5c64f859761400b8002f83e94d486db
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm]
			    /// <br/>    <br/>Outputs: Object: [Mbc_mid=Mbc_mid, Mbc=Mbc]
			    /// <br/>    <br/>NOTE: Execute task 'MB_crest_Pt3_Ch1_Sc4_123_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Execute Task MB_hollow_Pt3_Ch1_Sc4_133_A-C aefbdee2f800459a9b2960983885b24b.a5c64f859761400b8002f83e94d486db
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm]
			    /// <br/>    <br/>Outputs: Object: [Mbh_mid=Mbh_mid, Mbh=Mbh]
			    /// <br/>    <br/>NOTE: Execute task 'MB_hollow_Pt3_Ch1_Sc4_133_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Endscope
			    /// </summary>
			    /// <param name="shipHM">Input type: Ship, Description: Ship object from the BRIX input class Ship. Ship Hull model.</param>
			    /// <param name="XPositionInm">Input type: double, Description: </param>
			    /// <param name="Mswh">Input type: double, Description: </param>
			    /// <param name="Msws">Input type: double, Description: </param>
			    /// <param name="Mswh_mid">Input type: double, Description: </param>
			    /// <param name="Msws_mid">Input type: double, Description: </param>
			    /// <param name="Mwh">Input type: double, Description: </param>
			    /// <param name="Mws">Input type: double, Description: </param>
			    /// <param name="Mwh_mid">Input type: double, Description: </param>
			    /// <param name="Mws_mid">Input type: double, Description: </param>
			    /// <param name="Mbc_mid">Input type: double, Description: </param>
			    /// <param name="Mbh_mid">Input type: double, Description: </param>
			    /// <param name="Mbc">Input type: double, Description: </param>
			       /// <param name="Mbh">Type: double.</param>
			    Wave_bending_moments_sag_hog_cre_hol( ref shipHM, ref XPositionInm, ref Mswh, ref Msws, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Mbc_mid, ref Mbh_mid, ref Mbc, ref Mbh, Service);
			    /// <summary> Set stillwater and wave bending moments:  sag,  hog,  cre or  hol document s5c17cfb9-639f-4a61-bf5c-0101458cd596.
			    /// <br/>
			    /// <br/>Scope: Set stillwater and wave bending moments:  sag,  hog,  cre or  hol
			    /// <br/>Set Msw: =0
			    /// <br/>Set Mw: =0
			    /// <br/>If  sagHogCreHol == HSLCSagHogCreHolEnum.Sag   [sag]   /
			    /// <br/>    and  stillwater and wave bending moments:  sag document scb9da8034-da03-490b-b0a9-a97506bb302d.
			    /// <br/>    <br/>Scope: stillwater and wave bending moments:  sag
			    /// <br/>    <br/>Set Msw: =Msws
			    /// <br/>    <br/>Set Mw: =Mws
			    /// <br/>    <br/>Endscope
			    /// <br/>else If  sagHogCreHol == HSLCSagHogCreHolEnum.Hog   [hog] 
			    /// <br/>    and  stillwater and wave bending moments:  hog document sf22dd1a1-8ce5-44c1-b967-9dcc1686cb04.
			    /// <br/>    <br/>Scope: stillwater and wave bending moments:  hog
			    /// <br/>    <br/>Set Msw: =Mswh
			    /// <br/>    <br/>Set Mw: =Mwh
			    /// <br/>    <br/>Endscope
			    /// <br/>else If  sagHogCreHol == HSLCSagHogCreHolEnum.Crest   [crest]   /
			    /// <br/>    and  stillwater and wave bending moments:  crest document s9ac1b021-b07f-43a0-b036-f46591464192.
			    /// <br/>    <br/>Scope: stillwater and wave bending moments:  crest
			    /// <br/>    <br/>Set Msw: =0
			    /// <br/>    <br/>Set Mw: =Mbc
			    /// <br/>    <br/>Endscope
			    /// <br/>else If  sagHogCreHol == HSLCSagHogCreHolEnum.Hollow   [hollow]   /
			    /// <br/>    and  stillwater and wave bending moments:  hollow document sc2e9bb4d-4315-4e3a-bc8f-c624799cf1af.
			    /// <br/>    <br/>Scope: stillwater and wave bending moments:  hollow
			    /// <br/>    <br/>Set Msw: =0
			    /// <br/>    <br/>Set Mw: =Mbh
			    /// <br/>    <br/>Endscope
			    /// <br/>Endif
			    /// <br/>Endscope
			    /// </summary>
			    /// <param name="sagHogCreHol">Input type: HSLCSagHogCreHolEnum, Description: </param>
			    /// <param name="Mswh">Input type: double, Description: </param>
			    /// <param name="Msws">Input type: double, Description: </param>
			    /// <param name="Mwh">Input type: double, Description: </param>
			    /// <param name="Mws">Input type: double, Description: </param>
			    /// <param name="Mbc">Input type: double, Description: </param>
			    /// <param name="Mbh">Input type: double, Description: </param>
			    /// <param name="Msw">Input type: double, Description: </param>
			       /// <param name="Mw">Type: double.</param>
			    Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hol( ref sagHogCreHol, ref Mswh, ref Msws, ref Mwh, ref Mws, ref Mbc, ref Mbh, ref Msw, ref Mw, Service);
			    /// <summary> Call CHSLCPrescriptive_WheelLoadPressureTask 
			    /// <br/>   |
			    /// <br/>   v
			    /// <br/>(CHSLCPrescriptive_WheelLoadPressureTask) document se6d59c5d-0900-4399-a865-e94c470aff6d.
			    /// </summary>
			    /// <param name="shipHM">Input type: Ship, Description: Ship object from the BRIX input class Ship. Ship Hull model.</param>
			    /// <param name="loadCase">Input type: HSLCLoadCaseEnum, Description: </param>
			    /// <param name="prWheelLoad">Input type: PrWheelLoad, Description: </param>
			       /// <param name="p_tot">Type: double.</param>
			    Call_CHSLCPrescriptive_WheelLoadPressureTaskModele6d59c5d_0900_4399_a865_e94c470aff6d( ref shipHM, ref loadCase, ref prWheelLoad, ref p_tot, ref XPositionInm, Service);
			    /// <summary> Initialize results object 
			    /// <br/>Variables document s8d592451-0a89-420c-8752-acc8e0b09cac.
			    /// <br/>
			    /// <br/>resultsSY:  resultsSY.StiffenerScriptID:prStiffener.Stiffener.ScriptId,  resultsSY.Name:prStiffener.Stiffener.Name,  resultsSY.profileType:prStiffener.ProfileTypeName,  resultsSY.Dimension:prStiffener.DimensionsString,  resultsSY.stiffCategory:" Normal", resultsSY.XPos: XPositionInmm, resultsSY.YPos: prStiffener.Stiffener.Position.Y, resultsSY.ZPos: prStiffener.Stiffener.Position.Z, 
			    /// <br/>    resultsSY.s: prStiffener.Spacing,
			    /// <br/>
			    /// <br/>    resultsSY.f1: f1, resultsSY.loadScenario: loadScenario.ToString(),  resultsSY.loadingCondition: loadingCondition.Name,  resultsSY.loadCase: loadCase.ToString(),  resultsSY.SagHogCreHol: sagHogCreHol.ToString(),  resultsSY.DesignLoadSet: designLoadSet,  resultsSY.LoadType: prWheelLoad.WheelLoad.Name,  resultsSY.Draught: shipHM.MainDimensions.T, resultsSY.a_x: 0, resultsSY.a_y: 0,  resultsSY.a_z: a_z, resultsSY.x_0: 0, resultsSY.y_0: 0, resultsSY.z_0: 0,  resultsSY.P: p_tot,  resultsSY.Msw: Msw,  resultsSY.Mw: Mw, 
			    /// <br/>    resultsSY.l_bdg: l_bdg,
			    /// <br/>
			    /// <br/>    resultsSY.Z_act: prStiffener.ActualGrossSectionModulusYielding, 
			    /// <br/>    resultsSY.Z_min: 0, 
			    /// <br/>    resultsSY.sigma_all: 0, 
			    /// </summary>
			    /// <param name="shipHM">Input type: Ship, Description: Ship object from the BRIX input class Ship. Ship Hull model.</param>
			    /// <param name="XPositionInmm">Input type: double, Description: </param>
			    /// <param name="loadCase">Input type: HSLCLoadCaseEnum, Description: </param>
			    /// <param name="loadingCondition">Input type: HSLCLoadingCondition, Description: </param>
			    /// <param name="loadScenario">Input type: HSLCLoadScenarioEnum, Description: </param>
			    /// <param name="sagHogCreHol">Input type: HSLCSagHogCreHolEnum, Description: </param>
			    /// <param name="prStiffener">Input type: PrStiffener, Description: </param>
			    /// <param name="l_bdg">Input type: double, Description: </param>
			    /// <param name="designLoadSet">Input type: string, Description: </param>
			    /// <param name="prWheelLoad">Input type: PrWheelLoad, Description: </param>
			    /// <param name="resultsSY">Input type: StiffenerYieldingResults, Description: </param>
			    /// <param name="p_tot">Input type: double, Description: </param>
			    /// <param name="a_z">Input type: double, Description: </param>
			    /// <param name="f1">Input type: double, Description: </param>
			    /// <param name="Msw">Input type: double, Description: </param>
			    /// <param name="Mw">Input type: double, Description: </param>
			    /// <param name="s">Input type: double, Description: </param>
			    /// <param name="sigma_all">Input type: double, Description: </param>
			       /// <param name="Z_min">Type: double.</param>
			    Initialize_results_object8d592451_0a89_420c_8752_acc8e0b09cac( ref shipHM, ref XPositionInmm, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref prStiffener, ref l_bdg, ref designLoadSet, ref prWheelLoad, ref resultsSY, ref p_tot, ref a_z, ref f1, ref Msw, ref Mw, ref s, ref sigma_all, ref Z_min, Service);
			    /// <summary> Allowable stress document s37640d14-fe42-4439-ab0a-bd185e177a73.
			    /// <br/>
			    /// <br/>Scope: Allowable stress
			    /// <br/>Set isLongitudinal: =true
			    /// <br/>Set Zb: =prCrossSection.SectionModulusAtBottom_HSLC
			    /// <br/>Set Zd: =prCrossSection.SectionModulusAtDeck
			    /// <br/>Set z: =prLCP.Position.Z
			    /// <br/>Set zB: =prCrossSection.GetMinBottomHeight()
			    /// <br/>Set zNA: =prCrossSection.Zn
			    /// <br/>Set  prCrossSection.GetDeckCorner( yDC, zDC)
			    /// <br/>Set Msw: =Abs(Msw)
			    /// <br/>Set Mw: =Abs(Mw)
			    /// <br/>Set f2b: =5.7*((Msw+Mw)/(Pow(10,6)*Zb))
			    /// <br/>Set f2d: =5.7*((Msw+Mw)/(Pow(10,6)*Zd))
			    /// <br/>Execute Task [Missing name]  BRIX Execute task
			    /// <br/>Execute Task sigma_Pt5_Ch2_Sc3_131_A-D aefbdee2f800459a9b2960983885b24b.a639d4e6c29c4f2e9bc4b6f980b17541
			    /// <br/>    <br/>Inputs: Object [shipHM, XPositionInm, z, zB, zDC, zNA, f1, f2b, f2d, isLongitudinal, loadCase]
			    /// <br/>    <br/>Outputs: Object: [sigma_all=sigma_all]
			    /// <br/>    <br/>NOTE: Execute task 'sigma_Pt5_Ch2_Sc3_131_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>If  isAluminium == true
			    /// <br/>    and  Allowable stress document sda8924d0-17aa-4b6e-b401-2a7b3a7fd0a7.
			    /// <br/>    <br/>Scope: Allowable stress
			    /// <br/>    <br/>Execute Task [Missing name]  BRIX Execute task
			    /// <br/>    <br/>Execute Task sigma_Pt5_Ch2_Sc3_161_A-C aefbdee2f800459a9b2960983885b24b.a639d4e6c29c4f2e9bc4b6f980b17541
			    /// <br/>    <br/>    <br/>Inputs: Object [shipHM, f1, loadCase]
			    /// <br/>    <br/>    <br/>Outputs: Object: [sigma_all=sigma_all]
			    /// <br/>    <br/>    <br/>NOTE: Execute task 'sigma_Pt5_Ch2_Sc3_161_A' has no parameters and data inputs.
			    /// <br/>    <br/>End Task
			    /// <br/>    <br/>Set  resultsSY.f1 = f1
			    /// <br/>    <br/>Endscope
			    /// <br/>Endif
			    /// <br/>Endscope
			    /// </summary>
			    /// <param name="shipHM">Input type: Ship, Description: Ship object from the BRIX input class Ship. Ship Hull model.</param>
			    /// <param name="loadCase">Input type: HSLCLoadCaseEnum, Description: </param>
			    /// <param name="prCrossSection">Input type: PrCrossSection, Description: </param>
			    /// <param name="isAluminium">Input type: bool, Description: </param>
			    /// <param name="resultsSY">Input type: StiffenerYieldingResults, Description: </param>
			    /// <param name="XPositionInm">Input type: double, Description: </param>
			    /// <param name="prLCP">Input type: PrLCP, Description: </param>
			    /// <param name="f1">Input type: double, Description: </param>
			    /// <param name="Msw">Input type: double, Description: </param>
			    /// <param name="Mw">Input type: double, Description: </param>
			    /// <param name="z">Input type: double, Description: </param>
			    /// <param name="zB">Input type: double, Description: </param>
			    /// <param name="yDC">Input type: double, Description: </param>
			    /// <param name="zDC">Input type: double, Description: </param>
			    /// <param name="zNA">Input type: double, Description: </param>
			    /// <param name="Zd">Input type: double, Description: </param>
			    /// <param name="Zb">Input type: double, Description: </param>
			    /// <param name="isLongitudinal">Input type: bool, Description: </param>
			    /// <param name="f2b">Input type: double, Description: </param>
			       /// <param name="f2d">Type: double.</param>
			    Allowable_stress37640d14_fe42_4439_ab0a_bd185e177a73( ref shipHM, ref loadCase, ref prCrossSection, ref isAluminium, ref resultsSY, ref XPositionInm, ref prLCP, ref f1, ref Msw, ref Mw, ref z, ref zB, ref yDC, ref zDC, ref zNA, ref Zd, ref Zb, ref isLongitudinal, ref f2b, ref f2d, ref sigma_all, Service);
			    /// <summary> Calculate Minimum Section Modulus document s4178f18d-a397-4ea2-ab93-0c46548c347d.
			    /// <br/>
			    /// <br/>Scope: Calculate Minimum Section Modulus
			    /// <br/>Set isRigidlySupported: =true
			    /// <br/>Set axleParallelToStiffener: =false
			    /// <br/>Set Z_min: =0
			    /// <br/>Set s: =resultsSY.s/1000
			    /// <br/>Set l: =l_bdg/1000
			    /// <br/>Set a: =prWheelLoad.LoadAreaParallelToStiffeners
			    /// <br/>Set b: =prWheelLoad.LoadAreaPerpendicularToStiffeners
			    /// <br/>Execute Task [Missing name]  BRIX Execute task
			    /// <br/>Execute Task Z_Pt5_Ch2_Sc3_131_A-F aefbdee2f800459a9b2960983885b24b.a639d4e6c29c4f2e9bc4b6f980b17541
			    /// <br/>    <br/>Inputs: Object [shipHM, p_tot, sigma_all, s, l, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.MaximumTyrePressure, a, b, prWheelLoad.WheelLoad.LoadAreasPerAxle, prWheelLoad.WheelLoad.WheelsInGroup, prWheelLoad.WheelLoad.CargoHandlingVehicle, axleParallelToStiffener, isRigidlySupported]
			    /// <br/>    <br/>Outputs: Object: [m=m, Z_min=Z_min]
			    /// <br/>    <br/>NOTE: Execute task 'Z_Pt5_Ch2_Sc3_131_A' has no parameters and data inputs.
			    /// <br/>End Task
			    /// <br/>Set  resultsSY.Z_min = Z_min
			    /// <br/>Set  resultsSY.m = m
			    /// <br/>Endscope
			    /// </summary>
			    /// <param name="shipHM">Input type: Ship, Description: Ship object from the BRIX input class Ship. Ship Hull model.</param>
			    /// <param name="l_bdg">Input type: double, Description: </param>
			    /// <param name="prWheelLoad">Input type: PrWheelLoad, Description: </param>
			    /// <param name="resultsSY">Input type: StiffenerYieldingResults, Description: </param>
			    /// <param name="p_tot">Input type: double, Description: </param>
			    /// <param name="s">Input type: double, Description: </param>
			    /// <param name="l">Input type: double, Description: </param>
			    /// <param name="a">Input type: double, Description: </param>
			    /// <param name="b">Input type: double, Description: </param>
			    /// <param name="m">Input type: double, Description: </param>
			    /// <param name="sigma_all">Input type: double, Description: </param>
			    /// <param name="Z_min">Input type: double, Description: </param>
			    /// <param name="isRigidlySupported">Input type: bool, Description: </param>
			       /// <param name="axleParallelToStiffener">Type: bool.</param>
			    Calculate_Minimum_Section_Modulus4178f18d_a397_4ea2_ab93_0c46548c347d( ref shipHM, ref l_bdg, ref prWheelLoad, ref resultsSY, ref p_tot, ref s, ref l, ref a, ref b, ref m, ref sigma_all, ref Z_min, ref isRigidlySupported, ref axleParallelToStiffener, Service);
			    /// <summary> Add Results Object 
			    /// <br/>-ResultsObject
			    /// </summary>
			    /// <param name="prStiffener">Input type: PrStiffener, Description: </param>
			       /// <param name="resultsSY">Type: StiffenerYieldingResults.</param>
			    Add_Results_Object9d3107d2_0709_4819_acce_e8737c2c219a( ref prStiffener, ref resultsSY, Service);

                }
              }
            }
	
 
			// True is returned even when no wheel load was checked.
			return true;
		}	

    }
}
