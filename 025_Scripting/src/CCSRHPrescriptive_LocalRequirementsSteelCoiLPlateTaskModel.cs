/*
 * Works out the minimum net plate thickness that steel coil loads demand of one elementary plate
 * panel (prEPP) on a bulk carrier, for inner bottom plates or for hopper and inner side plates.
 * RunLinkCompiled drives the steps in a fixed order. It resets the working values, decides which
 * requirement applies, and fills a PlateYieldingResults record and a steel coil input object. It
 * then runs the steel coil load calculation, derives C_a and the thickness, and attaches the
 * record to prEPP. The methods share no fields: all state moves between them through ref
 * parameters, and each of them returns true unconditionally.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;

using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	/// Holds the individual steps as static methods, so a single RunLinkCompiled call carries out a
	/// complete evaluation for one panel under one load case.
	/// </summary>
	public class CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Gives shared access to the rule formula singleton that the C_a and thickness steps call.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		
		
		/// <summary>
		/// Resets every working value to zero, false, null or a default enum, then reads the level
		/// positions and slope from prEPP that the steel coil load call needs later.
		/// </summary>
		public static bool Variables1cdd01cb_fbf8_4702_bfe5_e7060e07b6e7(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref bool calculateInnerBottomRequirement,ref bool calculateHopperAndSideRequirement,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY,ref double alpha_p,ref double alpha,ref double beta,ref double C_a_max,ref double C_a,ref double t_min_net,ref  RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC,ref double x,ref double L,ref double Lbp,ref double b_f,ref double b_w,ref double b_fw,ref double b_p,ref double alpha_CB,ref double beta_CB,ref double C_CB_max,ref double C_CB,ref double chi,ref  GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea,ref  GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas,ref  GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,ref  GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,ref double slope, IRuleService Service = null)
		{
			// open: Variables
			calculateInnerBottomRequirement=false;
			calculateHopperAndSideRequirement=false;
			resultsPY=null;
			alpha_p=0.0;
			alpha=0.0;
			beta=0.0;
			C_a_max=0.0;
			C_a=0.0;
			t_min_net=0.0;
			AC=RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.Local;
			x=0.0;
			L=0.0;
			Lbp=0.0;
			b_f=0.0;
			b_w=0.0;
			b_fw=0.0;
			b_p=0.0;
			alpha_CB=0.0;
			beta_CB=0.0;
			C_CB_max=0.0;
			C_CB=0.0;
			chi=0.0;
			vesselArea=GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Cargo_area;
			vesselAreas=null;
			// prEPP must be a PrLocalScantling: otherwise the as-cast yields null and reading
			// Level1Position throws a NullReferenceException.
			level1Pos=(prEPP as GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling).Level1Position;
			level2Pos=(prEPP as GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling).Level2Position;
			slope=prEPP.Slope;
			
			// close: Variables
			return true;
		}
		
		/// <summary>
		/// Sets the two requirement flags. Only a bulk carrier can set either flag, and at most one
		/// of them ends up true. The inner bottom test wins over the hopper and inner side tests.
		/// innerBottomHeight and maxZOfIntrest are written only on the hopper or inner side branch.
		/// </summary>
		public static bool Check_valid_case(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad,ref bool calculateInnerBottomRequirement,ref bool calculateHopperAndSideRequirement,ref double innerBottomHeight,ref double maxZOfIntrest, IRuleService Service = null)
		{
			// open: Script
			if (theShip.ApplicableRules.IsBulkCarrier == false)
			{
				calculateInnerBottomRequirement= false;
				calculateHopperAndSideRequirement= false;	
				return true;
			}
			
			// The hard cast means prEPP has to be a PrLocalScantling here as well, or an
			// InvalidCastException is thrown.
			if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).IsInnerBottom == true)
			{
				calculateInnerBottomRequirement= true;
				calculateHopperAndSideRequirement= false;	
			}
			else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).IsHopperTankTop == true ||
					((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).IsInnerSide ==true)
			{
				calculateInnerBottomRequirement= false;
				innerBottomHeight=((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).prPanel.prCrossSection.GetInnerBottomHeightCL();
				// The top of the coil zone is the centreline inner bottom height plus dsc times
				// 1000. For example, a height of 1800 and a dsc of 1.2 give 3000.
				maxZOfIntrest=innerBottomHeight+compLoad.dsc*1000;
				//if DsC ends at hopper:
				if (maxZOfIntrest>  Math.Min(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).StartPoint.Z, ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP).EndPoint.Z)) {
					calculateHopperAndSideRequirement=true; 	
				} else {
					calculateHopperAndSideRequirement=false;
				}	
				
			}
			else 
			{
				calculateInnerBottomRequirement= false;
				calculateHopperAndSideRequirement= false;	
			}
			// close: Script
			return true;
		}
		
		/// <summary>
		/// Creates a new result record for this panel and load case. It copies identification,
		/// geometry, thickness, material and load case labels from the inputs. Pressures,
		/// accelerations, moments and rule coefficients are set to zero here and filled in by the
		/// later steps.
		/// </summary>
		public static bool Initialize_Results_Objectb3d8db74_6918_4c3b_a2d9_2188a0d418b8(ref  GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref double XPositionInmm,ref  GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref  GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref string designLoadSet,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad,ref  GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double draught,ref double sigma_hg,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY,ref double alpha_p,ref double alpha,ref double beta,ref double C_a_max,ref double C_a,ref double t_min_net,ref double chi, IRuleService Service = null)
		{
			// open: Initialize_Results_Object
			resultsPY=new RuleInterfaces.CSRH.PlateYieldingResults();
			resultsPY.Panel=prEPP.prPlate.prPanel.Name;
			resultsPY.PlateScriptID=prEPP.prPlate.ScriptId;
			resultsPY.Name=prEPP.prPlate.Name;
			resultsPY.EPPId=prEPP.Id;
			resultsPY.XPos=XPositionInmm;
			resultsPY.StartY=prEPP.StartPoint.Y;
			resultsPY.StartZ=prEPP.StartPoint.Z;
			resultsPY.EndY=prEPP.EndPoint.Y;
			resultsPY.EndZ=prEPP.EndPoint.Z;
			resultsPY.s=prEPP.ShortSideLength;
			// The long side is divided by 1000 before it is stored, while the short side s is
			// stored unchanged.
			resultsPY.l_epp=prEPP.LongSideLength/1000;
			resultsPY.y_l=prEPP.LCP.Position.Y;
			resultsPY.z_l=prEPP.LCP.Position.Z;
			resultsPY.R=0;
			resultsPY.s_b=0;
			resultsPY.t_act_gr=prEPP.prPlate.GrossThickness;
			resultsPY.t_act_net=prEPP.prPlate.NetThickness;
			resultsPY.t_c=prEPP.CorrosionAddition;
			resultsPY.Steel=prEPP.prPlate.Steel;
			resultsPY.R_eH=prEPP.Yield;
			resultsPY.Eff=prEPP.prPlate.BendingEfficiency;
			resultsPY.ShearEff=prEPP.prPlate.ShearEfficiency;
			resultsPY.loadScenario=loadScenario.ToString();
			resultsPY.loadCondition=loadingCondition.Name;
			resultsPY.loadCase=loadCase.ToString();
			resultsPY.SagHog=sagHog.ToString();
			resultsPY.DesignLoadSet=designLoadSet;
			resultsPY.LoadType=compLoad.LoadTypeString;
			resultsPY.Draught=draught;
			resultsPY.a_x=0;
			resultsPY.a_y=0;
			resultsPY.a_z=0;
			resultsPY.x_0=0;
			resultsPY.y_0=0;
			resultsPY.z_0=0;
			resultsPY.P_s=0;
			resultsPY.P_d=0;
			resultsPY.P=0;
			resultsPY.Msw=0;
			resultsPY.Mwv=0;
			resultsPY.Mwh=0;
			resultsPY.sigma_hg=sigma_hg;
			resultsPY.alpha=0;
			resultsPY.beta=0;
			resultsPY.C_a_max=0;
			resultsPY.C_a=0;
			resultsPY.chi=0;
			resultsPY.alpha_p=0;
			resultsPY.t_min_net=0;
			// An empty isOK string means no verdict has been recorded.
			resultsPY.isOK="";
			// close: Initialize_Results_Object
			return true;
		}
		
		/// <summary>
		/// Builds a fresh steel coil input and output pair. The input takes the coil and dunnage
		/// data from compLoad, the floor spacing from the compartment, and the stiffener spacing
		/// from the panel. It runs after Check_valid_case because IsInnerBottom copies the inner
		/// bottom flag.
		/// </summary>
		public static bool Init_var_for_task(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad,ref  GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment,ref bool calculateInnerBottomRequirement,ref RuleInterfaces.CSRH.ISteelCoilInput dataIn,ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut, IRuleService Service = null)
		{
			// open: Init_var_for_task
			dataIn=new RuleInterfaces.CSRH.ISteelCoilInput();
			dataOut=new RuleInterfaces.CSRH.ISteelCoilOutput();
			dataIn.Bdun=compLoad.Bdun;
			dataIn.dsc=compLoad.dsc;
			dataIn.floorSpacing=theCompartment.FloorSpacing;
			// The bending span l_bdg is given the same floor spacing value as floorSpacing.
			dataIn.l_bdg=theCompartment.FloorSpacing;
			dataIn.isBetweenFloors=compLoad.IsCoilsBetweenFloors;
			dataIn.IsInnerBottom=calculateInnerBottomRequirement;
			dataIn.l_lp_input=compLoad.DistanceBtwOutermostDunnages;
			dataIn.l_st=compLoad.lsc;
			dataIn.n1=compLoad.n1;
			dataIn.n3=compLoad.n3;
			dataIn.nKey=compLoad.nkey;
			dataIn.W=compLoad.Wsc;
			dataIn.stiffenerSpacing=prEPP.GetSpacing();
			dataIn.isPlate=true;
			// Epsilon is +1.0 only when the panel end lies at a positive Y. Y = 0 and any negative
			// Y both give -1.0.
			if (prEPP.EndPoint.Y>0)
				dataIn.Epsilon=1.0;
			else 
				dataIn.Epsilon=-1.0;

			// close: Init_var_for_task
			return true;
		}
		
		/// <summary>
		/// Passes the arguments through to the steel coil load calculation in the order it expects,
		/// with the load moved ahead of the scenario data. Afterwards the thickness steps read K1,
		/// Fsc, Fsc_s and Fsc_d from output.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_SteelCoilLoads_190001(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref  GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment,ref  RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref  RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref  RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref  RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,ref double slope,ref  GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue theLoad,ref  RuleInterfaces.CSRH.ISteelCoilInput input,ref  RuleInterfaces.CSRH.ISteelCoilOutput output, IRuleService Service = null)
		{
			// open: Call_CCSRHPrescriptive_SteelCoilLoads_190001_settings
			
			// close: Call_CCSRHPrescriptive_SteelCoilLoads_190001_settings
			// open: Call_CCSRHPrescriptive_SteelCoilLoads_190001
			CCSRHPrescriptive_SteelCoilLoads.RunLinkCompiled(ref theShip,ref theCompartment,ref theLoad,ref  rlsdef,ref  HSRCommon,ref  HSRDesignLoads,ref input,ref output,ref csDimensions,ref level1Pos,ref level2Pos,ref slope, Service: Service);
			// close: Call_CCSRHPrescriptive_SteelCoilLoads_190001
			// open: Call_CCSRHPrescriptive_SteelCoilLoads_190001_afterCall
			
			// close: Call_CCSRHPrescriptive_SteelCoilLoads_190001_afterCall
			return true;
		}
		
		/// <summary>
		/// Chooses the acceptance criteria set and derives the permissible bending stress
		/// coefficient C_a. alpha, beta and C_a_max come from PlatingAcceptanceCriteria_OK, and C_a
		/// is then computed from them together with the hull girder stress sigma_hg and the yield
		/// stress. All four values are copied into resultsPY, so this step has to run after the
		/// record is created.
		/// </summary>
		public static bool Calculate_C_a(ref  GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref  GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref double sigma_hg,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY,ref double alpha,ref double beta,ref double C_a_max,ref double C_a,ref  RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, IRuleService Service = null)
		{
			// open: Calculate_C_a
			alpha=0;
			beta=0;
			C_a_max=0;
			AC=RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.Local;
			// The set is Local unless the loading condition reports this load case as dynamic, in
			// which case Dynamic is used.
			if (loadingCondition.IsDynamicCondition(loadCase))
				AC=RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.Dynamic;
			// The third argument is true for a panel that is not transversely stiffened.
			Rules.PlatingAcceptanceCriteria_OK(AC,true,!prEPP.IsTransverselyStiffened, out alpha,out beta,out C_a_max);
			resultsPY.alpha=alpha;
			resultsPY.beta=beta;
			resultsPY.C_a_max=C_a_max;
			C_a=0;
			Rules.C_a_OK(beta,alpha,sigma_hg,prEPP.Yield,C_a_max, out C_a);
			resultsPY.C_a=C_a;
			// close: Calculate_C_a
			return true;
		}
		
		/// <summary>
		/// Computes the required net and gross thickness of an inner bottom plate from the steel
		/// coil force. Design load set "BC-9" uses the static force Fsc_s, and every other set uses
		/// Fsc. Gross thickness is the net value plus the panel's corrosion addition, so a net of
		/// 12.0 with 3.0 added records 15.0.
		/// </summary>
		public static bool Calculate_bottom_plate_req_(ref string designLoadSet,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY,ref double C_a,ref double t_min_net,ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut,ref double Fsc, IRuleService Service = null)
		{
			// open: Calculate_bottom_plate_req_
			if (designLoadSet=="BC-9")
				Fsc=dataOut.Fsc_s;
			else
				Fsc=dataOut.Fsc;
			t_min_net=0;
			// Takes C_a as computed by Calculate_C_a, so that step has to run first.
			Rules.t_net_min_coil_OK(dataOut.K1,Fsc,C_a,prEPP.Yield, out t_min_net);
			resultsPY.t_min_net=t_min_net;
			resultsPY.t_min_gr=t_min_net+prEPP.CorrosionAddition;
			resultsPY.P=Fsc;
			resultsPY.P_d=dataOut.Fsc_d;
			resultsPY.P_s=dataOut.Fsc_s;
			resultsPY.PressurePlotSide=prEPP.PressurePlotSide;
			// The plate's MinNetThickness is assigned this panel's value, not compared with any
			// value stored earlier, so the last panel evaluated on a plate is the one that
			// remains.
			prEPP.prPlate.MinNetThickness=t_min_net;
			// close: Calculate_bottom_plate_req_
			return true;
		}
		
		/// <summary>
		/// Has the same body as Calculate_bottom_plate_req_, line for line: "BC-9" selects Fsc_s,
		/// the thickness comes from K1, Fsc, C_a and yield, and the same fields and MinNetThickness
		/// are written.
		/// </summary>
		public static bool Calculate_hopper_plate_req_(ref string designLoadSet,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY,ref double C_a,ref double t_min_net,ref  RuleInterfaces.CSRH.ISteelCoilOutput dataOut,ref double Fsc, IRuleService Service = null)
		{
			// open: Calculate_hopper_plate_req_
			if (designLoadSet=="BC-9")
				Fsc=dataOut.Fsc_s;
			else
				Fsc=dataOut.Fsc;
			t_min_net=0;
			Rules.t_net_min_coil_OK(dataOut.K1,Fsc,C_a,prEPP.Yield, out t_min_net);
			resultsPY.t_min_net=t_min_net;
			resultsPY.t_min_gr=t_min_net+prEPP.CorrosionAddition;
			resultsPY.P=Fsc;
			resultsPY.P_d=dataOut.Fsc_d;
			resultsPY.P_s=dataOut.Fsc_s;
			resultsPY.PressurePlotSide=prEPP.PressurePlotSide;
			prEPP.prPlate.MinNetThickness=t_min_net;
			// close: Calculate_hopper_plate_req_
			return true;
		}
		
		/// <summary>
		/// Attaches the completed record to the panel. It runs after the thickness step so that the
		/// stored record carries the final values.
		/// </summary>
		public static bool Add_Result_Object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY, IRuleService Service = null)
		{
			// open: Add_Result_Object
			prEPP.AddYieldingResult(resultsPY);
			// close: Add_Result_Object
			return true;
		}
		
		/// <summary>
		/// Builds one row of identifiers, key results and the full steel coil input and output. The
		/// row is written to the ship's default H5 report under "/Yielding/ExtendedOutput" in the
		/// "SteelCoilPlates" table.
		/// </summary>
		public static bool Write_additional_info_to_H5(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref double XPositionInmm,ref  GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref  GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref  RuleInterfaces.CSRH.PlateYieldingResults resultsPY,ref double C_a,ref double t_min_net,ref  RuleInterfaces.CSRH.ISteelCoilInput dataIn,ref  RuleInterfaces.CSRH.ISteelCoilOutput dataOut,ref GALDALOR.Nauticus.Hull.Model.H5Row h5Row, IRuleService Service = null)
		{
			// open: Write_additional_info_to_H5
			h5Row=new GALDALOR.Nauticus.Hull.Model.H5Row();			
			h5Row.Add(XPositionInmm,"XPos");
			h5Row.Add(prEPP.prPlate.Plate.GetLongScriptID(),"PlateId");
			h5Row.Add(prEPP.Id,"EPPid");
			h5Row.Add(resultsPY.t_min_net,"t_min");
			h5Row.Add(resultsPY.t_act_net,"t_act");
			h5Row.Add(resultsPY.C_a,"C_a");
			h5Row.Add(resultsPY.R_eH,"R_eH");
			h5Row.Add(dataOut);
			h5Row.Add(dataIn);
			h5Row.Add(loadingCondition.Name,"LoadCond");
			h5Row.Add(loadCase.ToString(),"LoadCase");
			h5Row.Add(sagHog.ToString(),"SagHog");
			h5Row.Write(theShip.DefaultH5ReportFile(),"/Yielding/ExtendedOutput","SteelCoilPlates");
			// close: Write_additional_info_to_H5
			return true;
		}
		
		/// <summary>
		/// Entry point that chains the steps for one panel, loading condition and load case. A
		/// result is added to prEPP only when a design load set is given and one of the
		/// requirements applies.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref string designLoadSet,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref double draught,ref double sigma_hg,ref RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, IRuleService Service = null)
		{
			// Falls back to GlobalService when no service is passed in, and every step receives
			// the resolved one.
			IRuleService rs = Service ?? GlobalService;

			Service = rs;
			bool  calculateInnerBottomRequirement = false;
			bool  calculateHopperAndSideRequirement = false;
			RuleInterfaces.CSRH.PlateYieldingResults resultsPY = null;
			double  alpha_p = 0;
			double  alpha = 0;
			double  beta = 0;
			double  C_a_max = 0;
			double  C_a = 0;
			double  t_min_net = 0;
			RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet  AC = default(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet);
			double  x = 0;
			double  L = 0;
			double  Lbp = 0;
			double  b_f = 0;
			double  b_w = 0;
			double  b_fw = 0;
			double  b_p = 0;
			double  alpha_CB = 0;
			double  beta_CB = 0;
			double  C_CB_max = 0;
			double  C_CB = 0;
			double  chi = 0;
			GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum  vesselArea = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum);
			GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum  vesselAreas = null;
			GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
			GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
			double  slope = 0;
			// Has to run first, because the level positions and slope it reads from prEPP are
			// needed by the steel coil load call.
			Variables1cdd01cb_fbf8_4702_bfe5_e7060e07b6e7(ref prEPP, ref calculateInnerBottomRequirement, ref calculateHopperAndSideRequirement, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref AC, ref x, ref L, ref Lbp, ref b_f, ref b_w, ref b_fw, ref b_p, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref chi, ref vesselArea, ref vesselAreas, ref level1Pos, ref level2Pos, ref slope, Service: Service);
			// When designLoadSet is "-", nothing is calculated and no result is added.
			if (designLoadSet!="-")
			{
				double  innerBottomHeight = 0;
				double  maxZOfIntrest = 0;
				Check_valid_case(ref theShip, ref prEPP, ref compLoad, ref calculateInnerBottomRequirement, ref calculateHopperAndSideRequirement, ref innerBottomHeight, ref maxZOfIntrest, Service: Service);
				// When both flags are false, for example on a ship that is not a bulk carrier, the
				// panel gets no steel coil result.
				if ((calculateInnerBottomRequirement)||(calculateHopperAndSideRequirement))
				{
					RuleInterfaces.CSRH.ISteelCoilInput input = null;
					RuleInterfaces.CSRH.ISteelCoilOutput output = null;
					Initialize_Results_Objectb3d8db74_6918_4c3b_a2d9_2188a0d418b8(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref prEPP, ref compLoad, ref sagHog, ref draught, ref sigma_hg, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref chi, Service: Service);
					Init_var_for_task(ref prEPP, ref compLoad, ref theCompartment, ref calculateInnerBottomRequirement, ref input, ref output, Service: Service);
					// Each ref argument is passed through its own local and copied back
					// afterwards, so compLoad, input and output follow any object the load
					// calculation puts in its place.
					GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue loadParam = null;
					RuleInterfaces.CSRH.ISteelCoilInput inputParam = null;
					RuleInterfaces.CSRH.ISteelCoilOutput outputParam = null;
						loadParam=compLoad;
						inputParam=input;
						outputParam=output;

					Call_CCSRHPrescriptive_SteelCoilLoads_190001(ref theShip, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref csDimensions, ref level1Pos, ref level2Pos, ref slope, ref loadParam, ref inputParam, ref outputParam, Service: Service);
					// compLoad is itself a ref parameter, so this assignment also reaches the
					// caller's variable.
					compLoad=loadParam;
					input=inputParam;
					output=outputParam;

					Calculate_C_a(ref loadingCondition, ref loadCase, ref prEPP, ref sigma_hg, ref resultsPY, ref alpha, ref beta, ref C_a_max, ref C_a, ref AC, Service: Service);
					// The else branch is reached only when the hopper and side flag is true,
					// because at least one flag was checked above.
					if (calculateInnerBottomRequirement)
					{
						double  Fsc = 0;
						Calculate_bottom_plate_req_(ref designLoadSet, ref prEPP, ref resultsPY, ref C_a, ref t_min_net, ref output, ref Fsc, Service: Service);
					}
					else
					{
						double  Fsc = 0;
						Calculate_hopper_plate_req_(ref designLoadSet, ref prEPP, ref resultsPY, ref C_a, ref t_min_net, ref output, ref Fsc, Service: Service);
					}
					Add_Result_Object(ref prEPP, ref resultsPY, Service: Service);
					// The extended H5 output is written only when the ship requests it and the
					// cross section is run neither from the rule calculator nor from NEO.
					if ((theShip.Calculations.IsExtendedOutput)&&(!prEPP.prPanel.prCrossSection.IsRunningFromRuleCalculator)&&(!prEPP.prPanel.prCrossSection.IsRunningFromNEO))
					{
						GALDALOR.Nauticus.Hull.Model.H5Row h5Row = null;

					Write_additional_info_to_H5(ref loadingCondition, ref XPositionInmm, ref loadCase, ref theShip, ref prEPP, ref sagHog, ref resultsPY, ref C_a, ref t_min_net, ref input, ref output, ref h5Row, Service: Service);
					}
				}
			}
			// Returns true whichever branch was taken, so the result does not tell the caller
			// whether anything was evaluated.
			return true;
		}
	}
}
