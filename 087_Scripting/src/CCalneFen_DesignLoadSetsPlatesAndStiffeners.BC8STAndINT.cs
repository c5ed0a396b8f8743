/*
 * Builds rule design load sets for a plate or stiffener that lies between a current compartment
 * and an adjacent compartment, and appends them to the caller's designLoadSets list. BC_8 and
 * INT_1 act only in the Hold1 and Hold2 scenarios, and ST acts only in Tank1 and Tank2; in any
 * other scenario they add nothing. Each method gets its pressure from a Rules routine, creates a
 * new DesignLoadSet and fills its fields. Afterwards designLoadSet and the pressure ref parameters
 * hold the last set and value produced. All three methods return true, so the caller learns what
 * was added only from the list.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Commands.ExecutionState;
using GALDALOR.Brix.Rules.Tasks;
using GALDALOR.Brix.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5.Commands;
using GALDALOR.BRIX.Rules;
using Allegro.TaskExecution;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Brix.Units;
using Allegro.Core.CatoConversion;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Rule.GALRETO;
using GALDALOR.Nauticus.Hull.Rule.GALRETO.Commands;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Rule.GALRETO.RL_PM;
using RuleInterfaces.MELVENIX_RV5.RL_PM;


namespace Scripting{
		public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
		{

		/// <summary>
		/// Adds up to two BC-8 sets for homogeneous loading at bulk-cargo density, one for the
		/// current compartment and one for the adjacent compartment. Each is added only when that
		/// compartment is a ballast tank or bulk-carrier cargo hold and carries bulk cargo, other
		/// cargo, dry uniform load or water ballast. When both qualify, P_bs and designLoadSet end
		/// up holding the adjacent compartment's values.
		/// </summary>
		public static bool BC_8 ( ref GALDALOR.Nauticus.Hull.Model.Ship ship , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData , ref double y_l , ref double z_l , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , ref bool isStiffener , ref double hIB , ref double slope , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad , ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet , ref double P_bs , 
		IRuleService Service = null)
		{
			if(loadScenario == CSRHLoadScenarioEnum.Hold1 || loadScenario == CSRHLoadScenarioEnum.Hold2)
			{
				if(loadingCondition.Condition == LoadingTypeEnum.Homogeneous_Loading && loadingCondition.DensityType == HSRDensityTypeEnum.Bulk_Cargo)
				{
					if(curCompData.Type == CSRCompartmentTypeEnum.BallastTank || curCompData.Type == CSRCompartmentTypeEnum.CargoForBulkCarrier)
					{
						if(curCompLoad != null)
						{
							if(curCompLoad.LoadType == CompLoadTypeEnum.BulkCargo || curCompLoad.LoadType == CompLoadTypeEnum.AllOtherCargoes || curCompLoad.LoadType == CompLoadTypeEnum.DryUniformLoad || curCompLoad.LoadType == CompLoadTypeEnum.WaterBallast)
							{
								// Pbs_OK writes P_bs from the current compartment's data and load
								// at the load point (y_l, z_l). The same P_bs variable is reused
								// for the adjacent compartment below.
								Rules.Pbs_OK(ship,curCompData, curCompLoad ,level1Pos ,level2Pos ,slope,hIB,y_l , z_l , HSRCommon,rlsdef , HSRDesignLoads ,out P_bs);
								designLoadSet=new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
								designLoadSets.Add(designLoadSet);
								designLoadSet.Name = @"BC-8";
								designLoadSet.Draught = loadingCondition.TlcMid;
								// The sign depends on which side of the member the pressure acts.
								// A stiffener takes the current compartment's pressure as negative
								// and a plate takes it as positive. For example, P_bs = 120 gives
								// p_s = p_tot = p_s_in = -120 for a stiffener and +120 for a
								// plate. The pressure is all internal static, so the dynamic and
								// external parts are zero.
								if(isStiffener)
								{
									designLoadSet.p_s = -P_bs ;
									designLoadSet.p_d = 0;
									designLoadSet.p_tot = -P_bs ;
									designLoadSet.p_s_in = -P_bs ;
									designLoadSet.p_s_ex =0;
									designLoadSet.p_d_in =0;
									designLoadSet.p_d_ex =0;
								}
								else
								{
									designLoadSet.p_s = P_bs ;
									designLoadSet.p_d = 0;
									designLoadSet.p_tot = P_bs ;
									designLoadSet.p_s_in = P_bs ;
									designLoadSet.p_s_ex =0;
									designLoadSet.p_d_in =0;
									designLoadSet.p_d_ex =0;
								}

								designLoadSet.p_position = 0;
								designLoadSet.LoadType = curCompLoad.LoadTypeString;
								designLoadSet.AC = EnumAcceptanceCriteriaSet.NOT;
								designLoadSet.x_0 = 0.0;
								designLoadSet.y_0 = 0.0;
								designLoadSet.z_0 = 0.0;
								designLoadSet.a_x = 0.0;
								designLoadSet.a_y = 0.0;
								designLoadSet.a_z = 0.0;
								// PressurePlotSide -1 marks pressure coming from the current
								// compartment; the adjacent set below uses +1.
								designLoadSet.PressurePlotSide = -1;
							}
						}
					}
					// Checked independently of the current-compartment branch, so both sets, one
					// set or neither may be added.
					if(adjCompData.Type == CSRCompartmentTypeEnum.BallastTank || adjCompData.Type == CSRCompartmentTypeEnum.CargoForBulkCarrier)
					{
						if(adjCompLoad != null)
						{
							if(adjCompLoad.LoadType == CompLoadTypeEnum.BulkCargo || adjCompLoad.LoadType == CompLoadTypeEnum.AllOtherCargoes || adjCompLoad.LoadType == CompLoadTypeEnum.DryUniformLoad || adjCompLoad.LoadType == CompLoadTypeEnum.WaterBallast)
							{
								Rules.Pbs_OK(ship, adjCompData, adjCompLoad ,level1Pos ,level2Pos ,slope,hIB,y_l , z_l , HSRCommon,rlsdef , HSRDesignLoads ,out P_bs);
								designLoadSet=new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
								designLoadSets.Add(designLoadSet);
								designLoadSet.Name = @"BC-8";
								designLoadSet.Draught = loadingCondition.TlcMid;
								// Adjacent-compartment pressure is always recorded as positive,
								// whether the member is a stiffener or a plate.
								designLoadSet.p_s = P_bs ;
								designLoadSet.p_d = 0;
								designLoadSet.p_tot = P_bs ;
								designLoadSet.p_s_in = P_bs ;
								designLoadSet.p_s_ex =0;
								designLoadSet.p_d_in =0;
								designLoadSet.p_d_ex =0;
								designLoadSet.LoadType = adjCompLoad.LoadTypeString;
								designLoadSet.AC = EnumAcceptanceCriteriaSet.NOT;
								designLoadSet.x_0 = 0.0;
								designLoadSet.y_0 = 0.0;
								designLoadSet.z_0 = 0.0;
								designLoadSet.a_x = 0.0;
								designLoadSet.a_y = 0.0;
								designLoadSet.a_z = 0.0;
								designLoadSet.p_position = 0;
								designLoadSet.PressurePlotSide = 1;
							}
						}
					}
				}
			}

			// Returns true whether or not any set was added.
			return (true	);
		}

		/// <summary>
		/// Adds ST sets in the Tank1 and Tank2 scenarios, one for the current compartment and one
		/// for the adjacent compartment when each is a WingTankWithSHAccess. Each set combines the
		/// tank pressure P_ls_ST with the sea pressure P_S when the member is external shell or a
		/// sea chest. The adjacent part sits inside the same scenario test, so outside Tank1 and
		/// Tank2 nothing is added.
		/// </summary>
		public static bool ST ( ref GALDALOR.Nauticus.Hull.Model.Ship ship , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData , ref double z_l , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref bool isStiffener , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad , ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet , ref double P_S , ref double P_ls_ST , ref bool isExternalShell , ref bool isSeaChest  , ref double pressureValveSettingS , ref CompLoadTypeEnum loadType , IRuleService Service = null) 
		{
			if(loadScenario == CSRHLoadScenarioEnum.Tank1 || loadScenario == CSRHLoadScenarioEnum.Tank2)
			{
				// P_S stays zero unless the member faces the sea, in which case the combined
				// pressures below reduce to the tank pressure alone.
				P_S = 0.0;
				if(isExternalShell  | isSeaChest)
				{
					// The sea pressure is taken at a draught of max(Tm, 0.25·T); for example, Tm =
					// 2.0 and T = 12.0 give 3.0. Tlc and TlcMid in rlsdef hold this draught only
					// for the external-pressure call.
					rlsdef.Tlc = Math.Max(ship.GeneralShipData.Tm, 0.25*ship.MainDimensions.T) ;
					rlsdef.TlcMid = Math.Max(ship.GeneralShipData.Tm, 0.25*ship.MainDimensions.T) ;

					if(isExternalShell)
					{
						// When both flags are true, this external-shell branch is the one taken.
						Rules.pExternalPressureStatic_OK(ship,HSRCommon,z_l,level1Pos,level2Pos,rlsdef, out  P_S);
					}
					else if(isSeaChest)
					{
						// A sea chest uses the Sea_Chest position with NotApplicable as the second
						// level, instead of the member's own positions.
						Rules.pExternalPressureStatic_OK(ship,HSRCommon,z_l, MEnumLevel1.Sea_Chest , MEnumLevel2.NotApplicable,rlsdef, out  P_S);
					}
					// Both fields end as the loading condition's TlcMid. That is the draught the
					// P_ls_ST_OK calls below see, and the caller sees it too through the ref
					// rlsdef.
					rlsdef.Tlc = loadingCondition.TlcMid ;
					rlsdef.TlcMid = loadingCondition.TlcMid ;
				}
				// Reset before each compartment, so a null load gives an Unknown type and a zero
				// valve setting, and P_ls_ST_OK is still called and a set still added.
				loadType = CompLoadTypeEnum.Unknown;
				pressureValveSettingS = 0.0;
				if(curCompData.Type == CSRCompartmentTypeEnum.WingTankWithSHAccess)
				{
				if(curCompLoad != null)
				{
						loadType = curCompLoad.LoadType; 
						pressureValveSettingS = curCompLoad.PressureValveSettingS;
				}

				Rules.P_ls_ST_OK(ship, curCompData,loadType,pressureValveSettingS,z_l,true,rlsdef,AssessmentType.ShipCondition,out P_ls_ST);
				designLoadSet=new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
				designLoadSets.Add(designLoadSet);
				designLoadSet.Name = @"ST";
				// The recorded draught is the same max(Tm, 0.25·T) used for the sea pressure, not
				// the loading condition's TlcMid.
				designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25*ship.MainDimensions.T) ;
				 // On the stiffener side, sea pressure counts as positive and tank pressure as
				 // negative. For example, P_S = 50 and P_ls_ST = 80 give p_s = p_tot = -30, p_s_in
				 // = -80 and p_s_ex = 50, and the set is named Sea-ST because P_S > 0.
				 if(isStiffener == true)
				 {
				 	designLoadSet.p_s = P_S - P_ls_ST;
					designLoadSet.p_d = 0;
					designLoadSet.p_tot = P_S - P_ls_ST;
					designLoadSet.p_s_in = -P_ls_ST;
					designLoadSet.p_s_ex = P_S;
					designLoadSet.p_d_in =0;
					designLoadSet.p_d_ex =0;

					if(P_S > 0)
					{
						designLoadSet.LoadType = @"Sea-ST";
					}
					else
					{
						designLoadSet.LoadType = @"ST";
					}
				 }
				 else
				 {
				 	// The plate side reverses the signs. With the same numbers, p_s = p_tot = 30,
				 	// p_s_in = 80 and p_s_ex = -50, and the set is named ST-Sea.
				 	designLoadSet.p_s = P_ls_ST - P_S;
					designLoadSet.p_d = 0;
					designLoadSet.p_tot = P_ls_ST - P_S;
					designLoadSet.p_s_in = P_ls_ST;
					designLoadSet.p_s_ex =-P_S;
					designLoadSet.p_d_in =0;
					designLoadSet.p_d_ex =0;
					if(P_S > 0)
					{
						designLoadSet.LoadType = @"ST-Sea";
					}
					else
					{
						designLoadSet.LoadType = @"ST";
					}
				 }
				designLoadSet.p_position = 0;
				designLoadSet.AC = EnumAcceptanceCriteriaSet.ST;
				designLoadSet.x_0 = 0.0;
				designLoadSet.y_0 = 0.0;
				designLoadSet.z_0 = 0.0;
				designLoadSet.a_x = 0.0;
				designLoadSet.a_y = 0.0;
				designLoadSet.a_z = 0.0;
			}

			// Still inside the Tank1/Tank2 test but independent of the current-compartment check.
			// When the adjacent compartment is processed, loadType and pressureValveSettingS end
			// holding its values.
			loadType = CompLoadTypeEnum.Unknown;
			pressureValveSettingS = 0.0;
			if(adjCompData.Type == CSRCompartmentTypeEnum.WingTankWithSHAccess)
			{
				if(adjCompLoad != null)
					{
						loadType = adjCompLoad.LoadType; 
						pressureValveSettingS = adjCompLoad.PressureValveSettingS;
					}
				Rules.P_ls_ST_OK(ship, adjCompData,loadType,pressureValveSettingS,z_l,true,rlsdef,AssessmentType.ShipCondition,out P_ls_ST);
				designLoadSet=new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
				designLoadSets.Add(designLoadSet);
				designLoadSet.Name = @"ST";
				designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25*ship.MainDimensions.T) ;
				// The adjacent set always uses the plate-side signs and reuses the member's P_S
				// computed above. The same sea pressure is therefore subtracted here whenever the
				// member faces the sea.
				designLoadSet.p_s = P_ls_ST - P_S;
				designLoadSet.p_d = 0;
				designLoadSet.p_tot = P_ls_ST - P_S;
				designLoadSet.p_s_in = P_ls_ST ;
				designLoadSet.p_s_ex =-P_S ;
				designLoadSet.p_d_in =0;
				designLoadSet.p_d_ex =0;
				if(P_S > 0)
				{
					designLoadSet.LoadType = @"ST-Sea"  ;
				}
				else
				{
					designLoadSet.LoadType = @"ST";
				}
				designLoadSet.p_position = 0;
				designLoadSet.AC = EnumAcceptanceCriteriaSet.ST;
				designLoadSet.x_0 = 0.0;
				designLoadSet.y_0 = 0.0;
				designLoadSet.z_0 = 0.0;
				designLoadSet.a_x = 0.0;
				designLoadSet.a_y = 0.0;
				designLoadSet.a_z = 0.0;
			}
			}

			// Returns true whether or not any set was added.
			return (true 	);
		}

		/// <summary>
		/// Adds one INT-1 set in the Hold1 and Hold2 scenarios when the current compartment has a
		/// load and the two compartments are either both tanks or both carry one of the "in other
		/// tank" flags. Only the current compartment's load type feeds the pressure; the adjacent
		/// load is not an input.
		/// </summary>
		public static bool INT_1 ( ref GALDALOR.Nauticus.Hull.Model.Ship ship , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad , ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet , ref double P_int , ref bool isCurCompBallastTankorHoldInOtherTank , ref bool isAdjCompBallastTankorHoldInOtherTank , ref bool isCurCompOtherTankThanBallastTankInOtherTank , ref bool isAdjCompOtherTankThanBallastTankInOtherTank , 
		IRuleService Service = null)
		{
			if(loadScenario == CSRHLoadScenarioEnum.Hold1 || loadScenario == CSRHLoadScenarioEnum.Hold2)
			{
				// For the flag alternative, the current compartment needs
				// isCurCompBallastTankorHoldInOtherTank or
				// isCurCompOtherTankThanBallastTankInOtherTank, and the adjacent compartment needs
				// one of its matching pair. Both alternatives require curCompLoad to be non-null
				// so that its load type can be read below.
				if(( curCompData.IsTank && adjCompData.IsTank && curCompLoad != null) || (( isCurCompBallastTankorHoldInOtherTank |isCurCompOtherTankThanBallastTankInOtherTank) && (isAdjCompBallastTankorHoldInOtherTank | isAdjCompOtherTankThanBallastTankInOtherTank) && curCompLoad != null ))
				{
					 // P_int depends on the load type alone, with the second argument fixed to
					 // false.
					 Rules.P_int_OK( curCompLoad.LoadType, false, out P_int);
				designLoadSet=new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
						designLoadSets.Add(designLoadSet);
						designLoadSet.Name = @"INT-1";
						// The draught is the ship's main-dimension T rather than a
						// loading-condition draught. Only p_s, p_d and p_tot are filled; the
						// inside and outside split fields keep whatever the new DesignLoadSet
						// starts with.
						designLoadSet.Draught = ship.MainDimensions.T;
						designLoadSet.p_s = P_int ;
						designLoadSet.p_d = 0;
						designLoadSet.p_tot = P_int ;
						designLoadSet.p_position = 0;
						designLoadSet.AC = EnumAcceptanceCriteriaSet.NOT;
						designLoadSet.x_0 = 0.0;
						designLoadSet.y_0 = 0.0;
						designLoadSet.z_0 = 0.0;
						designLoadSet.a_x = 0.0;
						designLoadSet.a_y = 0.0;
						designLoadSet.a_z = 0.0;
						designLoadSet.LoadType = curCompLoad.LoadTypeString;

				}
			}

			// Returns true whether or not a set was added.
			return (true	);
		}
	}
}
