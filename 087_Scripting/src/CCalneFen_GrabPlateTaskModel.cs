/*
 * Checks a plate against a grab-loading thickness requirement and records the governing result on
 * the plate. RunLinkCompiled drives the steps: it reads the grab weight, prepares one
 * PlateGrabResults for the plate, then walks the plate's rectangular panels. For each panel
 * flagged for calculation, a check chosen by rule edition decides whether the panel type and
 * height qualify. The compartments on both sides are then tested for bulk cargo, and the net
 * thickness comes from the inner bottom formula or the side formula. Set_results keeps only a
 * strictly larger gross requirement, and the result object is attached to the plate only if some
 * panel reached the material factor step.
 */
using System;
using Allegro.TaskExecution;
using OBBEBEX.Hull.ShipModel.Panels;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Utilities.ShipPropertyReader;
using GALDALOR.ShipRules.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Models;
using MELVENIX.RuleBase.RV3.Enums;
using Ship = GALDALOR.Nauticus.Hull.Model.Ship;
using IPcShip = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.IPcShip;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using Coordinate = GALDALOR.MOLE.M3D.IntegrationInterfaces.Coordinate;
using M3DVector = GALDALOR.MOLE.M3D.Implementation.M3DVector;
using CCompartment = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment;
using CSRHCompartmentData = GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData;


namespace Scripting
{
	public class CCalneFen_GrabPlateTaskModel :GALDALOR.ShipRules.Common.TaskDiagramBase
	{

#region data
		/// <summary>
		/// Static shortcut to AllRuleBases.Instance, through which every rule formula in this class
		/// is called.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
#endregion 

		/// <summary>
		/// Sets up two values that outlive the panel loop: the flag that later decides whether a
		/// result is stored, cleared to false here, and the grab weight Mgr from the ship's
		/// applicable rules, which every later check and thickness formula reads.
		/// </summary>
		public static bool Variables_for_grab (ref Ship Ship, ref bool isGrabCalculated, ref double Mgr, IRuleService Service=null)
		{
			#line 287 "CCalneFen_GrabPlateTask.task"
			isGrabCalculated = false;
			#line 288 "CCalneFen_GrabPlateTask.task"
			Mgr = Ship.ApplicableRules.GrabWeight;
			#line 289 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Creates the single result object for the plate and fills its identity, position,
		/// material and actual thickness fields from the plate; the required thickness fields are
		/// left for Set_results to fill when a panel governs.
		/// </summary>
		public static bool Initialize_Results_object0cedaeaa_0c83_4088_8c2c_50bbf3e39f5b (ref IPcPlate pcPlate, ref double XPositionInmm, ref PlateGrabResults resultsPG, IRuleService Service=null)
		{
			#line 266 "CCalneFen_GrabPlateTask.task"
			resultsPG = new PlateGrabResults();
			#line 267 "CCalneFen_GrabPlateTask.task"
			resultsPG.Panel = pcPlate.PcPanel.Name;
			#line 268 "CCalneFen_GrabPlateTask.task"
			resultsPG.PlateScriptID = pcPlate.ScriptId;
			#line 269 "CCalneFen_GrabPlateTask.task"
			resultsPG.Name = pcPlate.Name;

			#line 271 "CCalneFen_GrabPlateTask.task"
			resultsPG.XPos = XPositionInmm;
			#line 272 "CCalneFen_GrabPlateTask.task"
			resultsPG.StartY = pcPlate.StartPoint_forReportingOnly.Y;
			#line 273 "CCalneFen_GrabPlateTask.task"
			resultsPG.StartZ = pcPlate.StartPoint_forReportingOnly.Z;
			#line 274 "CCalneFen_GrabPlateTask.task"
			resultsPG.EndY = pcPlate.EndPoint_forReportingOnly.Y;
			#line 275 "CCalneFen_GrabPlateTask.task"
			resultsPG.EndZ = pcPlate.EndPoint_forReportingOnly.Z;

			#line 277 "CCalneFen_GrabPlateTask.task"
			resultsPG.Steel = pcPlate.Steel;
			#line 278 "CCalneFen_GrabPlateTask.task"
			resultsPG.R_eH = pcPlate.Yield;
			#line 280 "CCalneFen_GrabPlateTask.task"
			// Required net thickness starts at zero; Set_results replaces it together with the
			// gross value, s, k and tc.
			resultsPG.t_min_net = 0;
			#line 281 "CCalneFen_GrabPlateTask.task"
			resultsPG.t_act_net = pcPlate.NetThickness;
			#line 282 "CCalneFen_GrabPlateTask.task"
			resultsPG.t_act_gr = pcPlate.GrossThickness;
			#line 284 "CCalneFen_GrabPlateTask.task"
			resultsPG.isOK = "";
			#line 285 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Clears calcGrab before each panel's check; the check methods only ever set it to true,
		/// so without this reset a qualifying earlier panel would make every later panel qualify
		/// too.
		/// </summary>
		public static bool Init_loop_variables (ref bool calcGrab, IRuleService Service=null)
		{
			#line 292 "CCalneFen_GrabPlateTask.task"
			calcGrab = false;
			#line 293 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		public static bool Get_rule_edition (ref Ship Ship, ref int ruleEdition, IRuleService Service=null)
		{
			#line 295 "CCalneFen_GrabPlateTask.task"
			ruleEdition = Ship.ApplicableRules.RuleEdition;
			#line 296 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Decides whether a panel needs the grab check for rule editions from 202007 onward, and
		/// only when the grab weight exceeds 0.001. An inner bottom panel always qualifies. The
		/// inner side, hopper tank top and bulkhead types listed qualify only near the inner
		/// bottom: minZ must lie within 1500 above the centreline inner bottom height when
		/// GrabLoadingDischarging is 2, or within 3000 when it is 3. Any other value leaves
		/// calcGrab false.
		/// </summary>
		public static bool Check_valid_case168a361d_a0b8_45dc_a360_5387b11e40ff (ref Ship Ship, ref IPcPlate pcPlate, ref IPcStructurePart structurePart, ref double Mgr, ref bool calcGrab, ref IPcRectPanel pcEpp, ref double ibZ, ref double minZ, IRuleService Service=null)
		{
			#line 300 "CCalneFen_GrabPlateTask.task"
			if (Mgr > 0.001)
			{
				#line 302 "CCalneFen_GrabPlateTask.task"
				if (pcEpp.IsInnerBottom)
				{
					#line 304 "CCalneFen_GrabPlateTask.task"
					calcGrab = true;
				}
				else if (pcEpp.IsInnerSide || pcEpp.IsHopperTankTop || pcEpp.IsLongitudinalBulkhead || pcEpp.IsTransverseBulkhead || pcEpp.IsLowerStoolTransverseBhd || pcEpp.IsLowerStoolTopTransverseBhd)
				{
					#line 309 "CCalneFen_GrabPlateTask.task"
					ibZ = structurePart.GetInnerBottomHeightCL();
					#line 310 "CCalneFen_GrabPlateTask.task"
					// The larger of the two lowest Z values is compared, so a panel passes only if
					// both its own and the plate's lower edge lie within the limit.
					minZ= Math.Max(pcEpp.MinZ, pcPlate.MinZ); 
					#line 311 "CCalneFen_GrabPlateTask.task"
					if(Ship.ApplicableRules.GrabLoadingDischarging == 2)
					{
						#line 313 "CCalneFen_GrabPlateTask.task"
						// Example: with ibZ 1800 and minZ 4000, 4000 is above 3300, so a value of
						// 2 skips the panel, while a value of 3 accepts it because 4000 is at most
						// 4800.
						if(minZ <= ibZ + 1500) calcGrab = true;
					}
					else if(Ship.ApplicableRules.GrabLoadingDischarging == 3)
					{
						#line 317 "CCalneFen_GrabPlateTask.task"
						if(minZ <= ibZ + 3000) calcGrab = true;
					}	
				}				

			}
			#line 322 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Decision used for rule editions before 202007, again only when the grab weight exceeds
		/// 0.001. Inner bottom panels always qualify. Inner side, hopper tank top and longitudinal
		/// bulkhead panels qualify only when GrabLoadingDischarging is 3, and transverse bulkhead
		/// and lower stool panels qualify when it is 2 or 3. Both groups then use the 3000 limit
		/// above the centreline inner bottom height, and there is no 1500 limit. Its minZ and ibZ
		/// parameters come in the reverse order of the newer check.
		/// </summary>
		public static bool Check_valid_casef933a6d7_de35_43dc_ae74_8fdab7eb9dc6 (ref Ship Ship, ref IPcPlate pcPlate, ref IPcStructurePart structurePart, ref double Mgr, ref bool calcGrab, ref IPcRectPanel pcEpp, ref double minZ, ref double ibZ, IRuleService Service=null)
		{
			#line 325 "CCalneFen_GrabPlateTask.task"
			if (Mgr > 0.001)
			{
				#line 342 "CCalneFen_GrabPlateTask.task"
				if (pcEpp.IsInnerBottom)
				{
					#line 344 "CCalneFen_GrabPlateTask.task"
					calcGrab = true;
				}
				else if (pcEpp.IsInnerSide || pcEpp.IsHopperTankTop || pcEpp.IsLongitudinalBulkhead)
				{
					#line 346 "CCalneFen_GrabPlateTask.task"
					if(Ship.ApplicableRules.GrabLoadingDischarging == 3)
					{
						#line 348 "CCalneFen_GrabPlateTask.task"
						ibZ = structurePart.GetInnerBottomHeightCL();
						#line 349 "CCalneFen_GrabPlateTask.task"
						minZ= Math.Max(pcEpp.MinZ, pcPlate.MinZ); 
						#line 351 "CCalneFen_GrabPlateTask.task"
						if(minZ <= ibZ + 3000) 
						{ 
							#line 353 "CCalneFen_GrabPlateTask.task"
							calcGrab = true;
						}
					}
				}	
				else if (pcEpp.IsTransverseBulkhead || pcEpp.IsLowerStoolTransverseBhd || pcEpp.IsLowerStoolTopTransverseBhd)
				{
					#line 359 "CCalneFen_GrabPlateTask.task"
					if(Ship.ApplicableRules.GrabLoadingDischarging == 3 || Ship.ApplicableRules.GrabLoadingDischarging == 2)
					{
						#line 361 "CCalneFen_GrabPlateTask.task"
						ibZ = structurePart.GetInnerBottomHeightCL();
						#line 362 "CCalneFen_GrabPlateTask.task"
						minZ= Math.Max(pcEpp.MinZ, pcPlate.MinZ); 
						#line 364 "CCalneFen_GrabPlateTask.task"
						if(minZ <= ibZ + 3000) 
						{ 
							#line 366 "CCalneFen_GrabPlateTask.task"
							calcGrab = true;
						}
					}
				}	
			}
			#line 371 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Marks the panel for the grab calculation only if the compartment on either side of it,
		/// current or adjacent, is flagged as bulk cargo. Both sides are looked up unconditionally
		/// and handed back through ref parameters, though the caller reads only isBulkCargoHold.
		/// </summary>
		public static bool search_bulk_cargo_compartment (ref Ship Ship, ref IPcRectPanel pcEpp, ref CCompartment curCompartment, ref CCompartment adjCompartment, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref bool isBulkCargoHold, IRuleService Service=null)
		{
			#line 373 "CCalneFen_GrabPlateTask.task"
isBulkCargoHold = false;
			#line 374 "CCalneFen_GrabPlateTask.task"
 curCompartment = (CCompartment) (pcEpp.GetCurrentCsisCompartment());
			#line 375 "CCalneFen_GrabPlateTask.task"
curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);	

			#line 378 "CCalneFen_GrabPlateTask.task"
adjCompartment = (CCompartment)(pcEpp.GetAdjacentCsisCompartment());
			#line 379 "CCalneFen_GrabPlateTask.task"
adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);

			#line 381 "CCalneFen_GrabPlateTask.task"
			if(curCompData.IsCompartmentBulkCargo || adjCompData.IsCompartmentBulkCargo){isBulkCargoHold = true;}
			#line 382 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Resets the thickness and material factor for this panel and takes the spacing s from the
		/// panel, which feeds the thickness formula directly.
		/// </summary>
		public static bool Variables09691551_b7df_4f88_bc4d_4ab095e35347 (ref IPcRectPanel pcEpp, ref double t_net_grab, ref double k, ref double s, IRuleService Service=null)
		{
			#line 389 "CCalneFen_GrabPlateTask.task"
			t_net_grab = 0;
			#line 390 "CCalneFen_GrabPlateTask.task"
			k = 0;
			#line 392 "CCalneFen_GrabPlateTask.task"
			s = pcEpp.GetSpacing();
			#line 393 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Gets the material factor k from the plate's steel type, yield stress, tensile strength
		/// and material name. Setting isGrabCalculated here, before any thickness is computed, is
		/// what makes RunLinkCompiled attach the result: any panel that reaches this step counts.
		/// </summary>
		public static bool Material_factor_k (ref IPcPlate pcPlate, ref bool isGrabCalculated, ref double k, ref MEnumSteelType steelType, ref double tensileRm, ref string materialName, IRuleService Service=null)
		{
			#line 396 "CCalneFen_GrabPlateTask.task"
			steelType = pcPlate.MaterialTypeId;
			#line 397 "CCalneFen_GrabPlateTask.task"
			tensileRm = pcPlate.TensileStrength;
			#line 398 "CCalneFen_GrabPlateTask.task"
			materialName = pcPlate.MaterialName;
			#line 399 "CCalneFen_GrabPlateTask.task"
			Rules.MaterialFactor_k_OK(steelType, pcPlate.Yield, tensileRm, materialName, out k);
			#line 401 "CCalneFen_GrabPlateTask.task"
			isGrabCalculated = true;
			#line 403 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		public static bool Calc_inner_bottom (ref double Mgr, ref double t_net_grab, ref double k, ref double s, IRuleService Service=null)
		{
			#line 405 "CCalneFen_GrabPlateTask.task"
			Rules.t_net_Grab_InnerBottomPlates_OK(Mgr, s, k, out t_net_grab);     
			#line 406 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Side formula, which RunLinkCompiled uses for every qualifying panel that is not inner
		/// bottom, so hopper, inner side and all bulkhead types share it.
		/// </summary>
		public static bool Calc_Hopper_side_transverse (ref double Mgr, ref double t_net_grab, ref double k, ref double s, IRuleService Service=null)
		{
			#line 408 "CCalneFen_GrabPlateTask.task"
			Rules.t_net_Grab_SidePlates_OK(Mgr, s, k, out t_net_grab); 
			#line 409 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		/// <summary>
		/// Turns the net requirement into a gross one with the panel's corrosion addition,
		/// honouring an overridden addition. It keeps this panel's values only if its gross
		/// requirement is strictly larger than the one already stored. Example: panels giving 14.5
		/// and then 13.0 leave 14.5 with that panel's s and k; on a tie the first panel stays.
		/// </summary>
		public static bool Set_results (ref IPcPlate pcPlate, ref PlateGrabResults resultsPG, ref IPcRectPanel pcEpp, ref double t_net_grab, ref double k, ref double s, ref double tmp_t_min_gr, IRuleService Service=null)
		{
			#line 411 "CCalneFen_GrabPlateTask.task"
			Rules.GetGrossRequiredThickness(t_net_grab, pcEpp.CorrosionAddition, pcEpp.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			#line 412 "CCalneFen_GrabPlateTask.task"
			if(tmp_t_min_gr > resultsPG.t_min_gr)
			{
				#line 414 "CCalneFen_GrabPlateTask.task"
				resultsPG.s = s;
				#line 415 "CCalneFen_GrabPlateTask.task"
				resultsPG.k = k;
				#line 416 "CCalneFen_GrabPlateTask.task"
				resultsPG.t_min_net = t_net_grab;
				#line 417 "CCalneFen_GrabPlateTask.task"
				resultsPG.t_min_gr = tmp_t_min_gr;
				#line 418 "CCalneFen_GrabPlateTask.task"
				// tc is taken from the plate, while the gross calculation above used the panel's
				// corrosion addition.
				resultsPG.tc = pcPlate.CorrosionAddition;
			}
			#line 419 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		public static bool Add_Results_Objecta3d1d42e_b675_4f3d_872f_2b4a9f3eafec (ref IPcPlate pcPlate, ref PlateGrabResults resultsPG, IRuleService Service=null)
		{
			#line 423 "CCalneFen_GrabPlateTask.task"
			// The result is attached to the plate, not to a panel, so each run adds at most one
			// grab result per plate.
			pcPlate.AddGrabResult(resultsPG);
			#line 425 "CCalneFen_GrabPlateTask.task"
			return true;

		}

		public static bool RunLinkCompiled (ref Ship Ship, ref IPcPlate pcPlate, ref double XPositionInmm, ref IPcStructurePart structurePart, IRuleService Service=null)
		{
// Falls back to the global rule service when none is passed; every step method then receives the
// resolved one.
Service = Service ?? TaskDiagramBase.GlobalService;
			var isGrabCalculated = default(bool);
			var Mgr = default(double);
			var calcGrab = default(bool);
			var resultsPG = default(PlateGrabResults);
			// The stored-result flag is set once, before the loop, so any qualifying panel turns
			// it on for the whole plate.
			Variables_for_grab( ref Ship, ref isGrabCalculated, ref Mgr, Service );
			Initialize_Results_object0cedaeaa_0c83_4088_8c2c_50bbf3e39f5b( ref pcPlate, ref XPositionInmm, ref resultsPG, Service );
			{
				// The panel count is read once, before iterating.
				var pcEpp_ite_1 = ( pcPlate.RectPanels ).Count;
				for( int pcEpp_ite_0 = 0; pcEpp_ite_0 < pcEpp_ite_1; pcEpp_ite_0++ )
				{
					var pcEpp = default(IPcRectPanel);
					pcEpp = pcPlate.RectPanels[ pcEpp_ite_0 ];
					if( pcEpp.CalculateThisEPP )
					{
						var ruleEdition = default(int);
						Init_loop_variables( ref calcGrab, Service );
						Get_rule_edition( ref Ship, ref ruleEdition, Service );
						// Editions at or above 202007 use the newer qualification rules, including
						// the 1500 limit for GrabLoadingDischarging 2.
						if( ( ruleEdition >= 202007 ) )
						{
							var ibZ = default(double);
							var minZ = default(double);
							Check_valid_case168a361d_a0b8_45dc_a360_5387b11e40ff( ref Ship, ref pcPlate, ref structurePart, ref Mgr, ref calcGrab, ref pcEpp, ref ibZ, ref minZ, Service );
						}
						else
						{
							var minZ = default(double);
							var ibZ = default(double);
							Check_valid_casef933a6d7_de35_43dc_ae74_8fdab7eb9dc6( ref Ship, ref pcPlate, ref structurePart, ref Mgr, ref calcGrab, ref pcEpp, ref minZ, ref ibZ, Service );
						}
						if( calcGrab )
						{
							var curCompartment = default(CCompartment);
							var adjCompartment = default(CCompartment);
							var curCompData = default(CSRHCompartmentData);
							var adjCompData = default(CSRHCompartmentData);
							var isBulkCargoHold = default(bool);
							search_bulk_cargo_compartment( ref Ship, ref pcEpp, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, ref isBulkCargoHold, Service );
							if( isBulkCargoHold )
							{
								var t_net_grab = default(double);
								var k = default(double);
								var s = default(double);
								var steelType = default(MEnumSteelType);
								var tensileRm = default(double);
								var materialName = default(string);
								var tmp_t_min_gr = default(double);
								Variables09691551_b7df_4f88_bc4d_4ab095e35347( ref pcEpp, ref t_net_grab, ref k, ref s, Service );
								Material_factor_k( ref pcPlate, ref isGrabCalculated, ref k, ref steelType, ref tensileRm, ref materialName, Service );
								// The same IsInnerBottom flag that qualified the panel selects the
								// formula; every other panel type that passed uses the side
								// formula.
								if( pcEpp.IsInnerBottom )
								{
									Calc_inner_bottom( ref Mgr, ref t_net_grab, ref k, ref s, Service );
								}
								else
								{
									Calc_Hopper_side_transverse( ref Mgr, ref t_net_grab, ref k, ref s, Service );
								}
								Set_results( ref pcPlate, ref resultsPG, ref pcEpp, ref t_net_grab, ref k, ref s, ref tmp_t_min_gr, Service );
							}
						}
					}
				}
			}
			// Stored only when at least one panel passed the type, height and bulk cargo checks;
			// otherwise the plate gets no grab result.
			if( isGrabCalculated )
			{
				Add_Results_Objecta3d1d42e_b675_4f3d_872f_2b4a9f3eafec( ref pcPlate, ref resultsPG, Service );
			}

			return true;
		}


	}
}
