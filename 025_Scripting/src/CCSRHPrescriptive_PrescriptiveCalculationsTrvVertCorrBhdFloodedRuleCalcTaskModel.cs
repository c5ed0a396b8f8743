#pragma warning disable CS1591

namespace Scripting
{
	using System;
	using System.Threading.Tasks;
	using GALDALOR.Nauticus.Hull.CsisModel;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.BRIX.Rules;
	using GALDALOR.BRIX.Rules.Tasks;
	using static GALDALOR.Nauticus.Hull.Model.Ship;
	using static GALDALOR.ShipRules.Common.TaskDiagramBase;

	public class CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedRuleCalcTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		/// <summary>
		/// Resets every value passed between the steps to zero or empty before the plate loop
		/// starts.
		/// </summary>
		public static bool Variables9a51aa43_5b6d_4e7b_a480_1b04031c9876(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded, ref double d , ref double low_zPos , ref double stoolTopPlateAngle , ref double h_DB , ref double zPlate , ref double zPosInmm , ref double lowest_zPosLowMidUppPart , ref double h_LS , ref double t_f_net , ref double t_w_net , ref double t_f_req_net , ref double t_w_req_net , ref string partOfCorrugation , ref double t_f_net_mid , ref double t_w_net_mid , ref double R_eH_low_mid , ref double t_c_mid , ref double P_R_plate , ref string loadCondPlate , ref bool low_plateThicknessOK , ref bool mid_plateThicknessOK , ref bool upp_plateThicknessOK , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// {Constant} An intermediate situation (fictitious plate at the deck) is used to run the rule before calculating the actual plate positions.
			zPlate = default(double);
			
						// Replaces whatever result object the caller passed, so nothing from an
						// earlier run carries over into the pass flags or required thicknesses.
						resTrvVertCorrBhdFlooded  = new RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded();
			// {Constant} To store the lowest z-coordinate for the flooded plate.
			zPosInmm = default(double);
			// {Constant} To store the lowest z-coordinate, in between the different plate positions, for the flooded plate.
			lowest_zPosLowMidUppPart = default(double);
			// {Constant} h_H from 87 for lower width: z coordinate minus the depth of double bottom plus half the stool plate width multiplied with tan of angle between stool top plate and commom tank double bottom plate in radians.
			h_LS = low_zPos - h_DB + d / 2 * System.Math.Tan(stoolTopPlateAngle * 3.141592653589793 / 180);
			// {Constant} Is the net thickness of flange plating.
			t_f_net = 0;
			// {Constant} Is the net thickness of web plating.
			t_w_net = 0;
			// {Constant} The required net flange plate thickness.
			t_f_req_net = 0;
			// {Constant} The required net web plate thickness.
			t_w_req_net = 0;
			// {Constant} To store text indicating the part of the corrugation, to be used in report.
			partOfCorrugation = "";
			// {Constant} Is the net thickness of flange plating for loading condition two.
			t_f_net_mid = 0;
			// {Constant} Is the net thickness of web plating for loading condition two.
			t_w_net_mid = 0;
			// {Constant} Lowest R_eH for loading conditions one and two.
			R_eH_low_mid = 0;
			// {Constant} Thickness of added corrosion addition for load condition two.
			t_c_mid = 0;
			// {Constant} To store the loading condition for the results per plate.
			P_R_plate = 0;
			// {Constant} Default string.
			loadCondPlate = "";
			// {Constant} Set to true if lower plate thickness above required thickness.
			low_plateThicknessOK = false;
			// {Constant} Set to true if middle plate thickness above required thickness.
			mid_plateThicknessOK = false;
			// {Constant} Set to true if upper plate thickness above required thickness.
			upp_plateThicknessOK = false;
			return true;
		}

		/// <summary>
		/// Both compartments are looked up by OID once and reused for all three plates, both for
		/// the corrosion input and for the flooded rule.
		/// </summary>
		public static bool Compartment_data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string currentCompartmentOID , ref string adjacentCompartmentOID , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// {Function} Retrieve the compartment data for the common tank.
			curCompData = Ship.Compartments.GetCSRHCompartmentDataFromOID (currentCompartmentOID);
			// {Function} Retrieve the compartment data for the adjacent tank.
			adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromOID (adjacentCompartmentOID);
			return true;
		}
		// Found on Sub-Diagram 'AddedThicknessCorrosion'.
		public static bool Corrosion_to_be_calculated(ref double low_zPos , ref bool low_isCorrosionUserDefined , ref double mid_zPos , ref bool mid_isCorrosionUserDefined , ref double upp_zPos , ref bool upp_isCorrosionUserDefined , ref bool calcCorrAdd , ref double zPlate , ref double t_c , ref int plateNo , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// {Constant} Assumption t_c to be zero.
			t_c = default(double);
			// {Constant} Plate corrosion to be calculated. Set to false if user defined corrosion to be used.
			calcCorrAdd = true;
			
			// Picks the z position of the plate in hand for the corrosion input. Any plateNo
			// outside 1 to 3 leaves zPlate as it was and keeps calcCorrAdd true.
			if (plateNo == 1)
			{
				// {Constant} Plate to be analyzed for corrosion is the flooded one and on loadcondition one.
				zPlate = low_zPos;
				if (low_isCorrosionUserDefined == true)
				{
					// {Constant} adding corrosion is not required when user defined addition of corrosion has been chosen.
					calcCorrAdd = false;
				}
			}
			else
			{
				if (plateNo == 2)
				{
					// {Constant} Plate to be analyzed for corrosion is the flooded one and on loadcondition two.
					zPlate = mid_zPos;
					if (mid_isCorrosionUserDefined == true)
					{
						// {Constant} adding corrosion is not required when user defined addition of corrosion has been chosen.
						calcCorrAdd = false;
					}
				}
				else
				{
					if (plateNo == 3)
					{
						// {Constant} Plate to be analyzed for corrosion is the flooded one and on loadcondition three.
						zPlate = upp_zPos;
						if (upp_isCorrosionUserDefined == true)
						{
							// {Constant} adding corrosion is not required when user defined addition of corrosion has been chosen.
							calcCorrAdd = false;
						}
					}
				}
			}
			return true;
		}
		// Found on Sub-Diagram 'ThicknessOfCorrosion'.
		public static bool Set_rule_inputf3a8a5d5_f526_402e_bb70_b4e0b4f27da1(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double h_DB , ref double zPlate , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData , ref double tCside1 , ref double tCside2 , ref bool thisIsAPlate , ref RuleInterfaces.CSRH.ICorrPlate iCorrPlate , ref double tCmin , ref double tCtotal , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// {Constant} Adding corrosion t_c to be calculated.
			tCside1 = default(double);
			// {Constant} Adding corrosion t_c to be calculated.
			tCside2 = default(double);
			// {Constant} Correction plate is a plate.
			thisIsAPlate = true;
			// {Constant} Corrosion plate description.
			iCorrPlate  = new RuleInterfaces.CSRH.ICorrPlate ();
			
			// {Function} Store values of compartment data into ICorrosion plate-Attributes.
			iCorrPlate.CurrentCompType = curCompData.Type;
			// {Function} Add adjacent compartment type to CPlate.
			iCorrPlate.AdjacentCompType = adjCompData.Type;
			// {Constant} Set to true if in stool top or hopper tank plate.
			iCorrPlate.isWithinCorrosionZoneBelowDeck = false;
			// {Constant} Set to true if in ballast water tank.
			iCorrPlate.isBetweenTscantAndTmin = false;
			// {Constant} Set to true if in outer shell plating plate.
			iCorrPlate.isOutershellPlate = false;
			// {Constant} Set to true if in 3 meter zone of chain locker bottom.
			iCorrPlate.isWithin3mAboveBottomInChainLocker = false;
			// {Constant} Set to true if boundary 2 heated cargo oil tank.
			iCorrPlate.isBoundary2HeatedCargoOilTank = false;
			// {Constant} Set to true when is PSM plate.
			iCorrPlate.isFacePlateOfPSM = false;
			// {Constant} Set to true when in inner bottom plate.
			iCorrPlate.isInnerBottomPlating = false;
			// {Constant} Set to true when in weather deck plating plate.
			iCorrPlate.isWeatherDeckPlating = false;
			// {Constant} Set to true when in bottom of tank plating.
			iCorrPlate.isBottomOfTankPlating = false;
			
			// From rule edition 202301 the length test uses Lll. Older editions use L. Both need
			// BC-A or BC-B and a length of at least 150 m.
			if (Ship.ApplicableRules.RuleEdition >= 202301)
			{
				// {Function} Set to true if BC-A or BC-B bulk carrier with length of at least 150m.
				iCorrPlate.isBC_AorBC_BandLge150 = ((Ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BulkType_BC_A || Ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BulkType_BC_B) && Ship.MainDimensions.Lll >= 150);
			}
			else
			{
				// {Function} Set to true if BC-A or BC-B bulk carrier with length of at least 150m.
				iCorrPlate.isBC_AorBC_BandLge150 = ((Ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BulkType_BC_A || Ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BulkType_BC_B) && Ship.MainDimensions.L >= 150);
			}
			
			// {Function} Set to true if in upper part of hold for the analyzed ship.
			iCorrPlate.isAtUpperPartOfHold = (zPlate / 1000.0 > h_DB / 1000.0 + (2.0 / 3.0) * curCompData.MaximumTankHeight);
			// {Constant} Set to true if in lower part of hold.
			iCorrPlate.isAtLowerPartOfHold = false;
			// {Constant} Set to true when next to hold with continuous side ceiling plate.
			iCorrPlate.hasContinuousWoodenCeiling = false;
			// {Constant} Set to true when is the lower hopper plate and top plate of tank is cargo hold bulkhead.
			iCorrPlate.isLowerStoolPlate = false;
			// {Constant} Set to true when in sloped hopper tank plate and top of lower stool.
			iCorrPlate.isSlopedHoppertankPlate = false;
			
			// {Function} It is a transverse bulkhead.
			iCorrPlate.isTransvBHD = true;
			// {Constant} Set to true if boundary 2 heated cargo oil tank.
			iCorrPlate.isBoundary2HeatedCargoOilTank = false;
			// {Constant} Only Boolean that is different between the TMBHD.
			iCorrPlate.isBoundary2BallastWaterTank = false;
			// {Constant} Temporary false.
			iCorrPlate.isCurrentTankHeated = false;
			// {Constant} Not side.
			iCorrPlate.isSide = false;
			// {Constant} Default sets.
			tCmin = default(double);
			tCtotal = default(double);
			return true;
		}
		// Found on Diagram 'RunService'.
		public static bool Call_CCSRHPrescriptive_GetHSRtCorr_190001c8e6d5b2_5657_4005_ad5c_abf7e9d6fee3(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType , ref double tCside1 , ref double tCside2 , ref double tCmin , ref double tCtotal , ref bool thisIsaPlate , ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate , ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener , ref GALDALOR.Nauticus.Hull.Model.Ship theShip , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Call to class model "CCSRHPrescriptive_GetHSRtCorr".
			CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled( ref tCside1 , ref tCside2 , ref thisIsaPlate , ref corrosionPlate , ref corrosionStiffener , ref tCmin , ref tCtotal , ref steelType , ref theShip , Service);
			return true;
		}

		/// <summary>
		/// On the calculated path t_c_mid is set equal to this plate's corrosion. For plate 1 this
		/// means the middle-part net thicknesses below use the lower part's computed addition.
		/// </summary>
		public static bool set_t_c(ref double t_c , ref double t_c_mid , ref double tCtotal , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// {Function} Store corrosion addition in current loading condtion.
			t_c = tCtotal;
			// {Function} Tempersturally stores corrosion addittion for load condtion two.
			t_c_mid = t_c;
			return true;
		}
		// Found on Diagram 'PlateRuleCorr'.
		public static bool Set_t_c(ref double low_t_c_tot , ref double mid_t_c_tot , ref double upp_t_c_tot , ref double t_c , ref double t_c_mid , ref int plateNo , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (plateNo == 1)
			{
				// {Function} Store corrosion value in variable to be used in corrosion addition.
				t_c = low_t_c_tot;
				// {Function} Store corrosion value in mid variable because for first load condition mid has more than lower t_c.
				t_c_mid = mid_t_c_tot;
			}
			else
			{
				if (plateNo == 2)
				{
					// {Function} Store corrosion value in variable to be used in corrosion addition.
					t_c = mid_t_c_tot;
				}
				else
				{
					if (plateNo == 3)
					{
						// {Function} Store corrosion value in variable to be used in corrosion addition.
						t_c = upp_t_c_tot;
					}
				}
			}
			return true;
		}

		public static bool Net_plate_thickness(ref double low_zPos , ref double low_t_f_gr , ref double low_t_w_gr , ref double low_R_eH , ref double mid_zPos , ref double mid_t_f_gr , ref double mid_t_w_gr , ref double mid_R_eH , ref double upp_zPos , ref double upp_t_f_gr , ref double upp_t_w_gr , ref double upp_R_eH , ref double t_SH , ref double t_c , ref double zPosInmm , ref double lowest_zPosLowMidUppPart , ref double t_f_net , ref double t_w_net , ref double R_eH , ref string partOfCorrugation , ref double t_f_net_mid , ref double t_w_net_mid , ref double R_eH_low_mid , ref double t_c_mid , ref int plateNo , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// R_eH is reset first, so a plateNo outside 1 to 3 passes a zero yield stress on to
			// the rule.
			R_eH = default(double);
			// Only plate 1 fills the load-condition-two net values and R_eH_low_mid. Plates 2 and
			// 3 pass on what plate 1 left in them.
			if (plateNo == 1)
			{
				// {Constant} Calculate the net web plate thickness based upon the lower plate.
				t_w_net = low_t_w_gr - t_c;
				// {Constant} Calculate the net flange plate thickness based upon the lower plate.
				t_f_net = low_t_f_gr - t_c;
				// {Constant} Yield stress of the lower plate.
				R_eH = low_R_eH;
				// Create a function to store copy of zPosition for intermediate height based upon lower stool.
				zPosInmm = low_zPos;
				// Create a function to store copy of zPosition for intermediate height based upon lower stool.
				lowest_zPosLowMidUppPart = low_zPos;
				// {Function} Store text information, to be used for documentation.
				partOfCorrugation = "Lower";
				// {Constant} Calculate the net web plate thickness for the lower stool at load condition two.
				t_w_net_mid = mid_t_w_gr - t_c_mid;
				// {Constant} Calculate the net flange plate thickness for the lower stool at load condition two.
				t_f_net_mid = mid_t_f_gr - t_c_mid;
				// Set to lowest yieldstress.
				R_eH_low_mid = System.Math.Min(low_R_eH, mid_R_eH);
				// Change t_SH to be used.
				t_SH = t_SH - t_c;
			}
			else
			{
				if (plateNo == 2)
				{
					// {Constant} Calculate the net web plate thickness based upon the middle plate.
					t_w_net = mid_t_w_gr - t_c;
					// {Constant} Calculate the net flange plate thickness based upon the middle plate.
					t_f_net = mid_t_f_gr - t_c;
					// {Constant} Yield stress of the middle plate.
					R_eH = mid_R_eH;
					// Create a function to store copy of zPosition for intermediate height based upon lower stool.
					zPosInmm = low_zPos;
					// Create a function to store copy of zPosition for intemediate height based upon upper stool.
					lowest_zPosLowMidUppPart = mid_zPos;
					// {Function} Store text information, to be used for documentation.
					partOfCorrugation = "Middle";
				}
				else
				{
					if (plateNo == 3)
					{
						// {Constant} Calculate the net web plate thickness based upon the upper plate.
						t_w_net = upp_t_w_gr - t_c;
						// {Constant} Calculate the net flange plate thickness based upon the upper plate.
						t_f_net = upp_t_f_gr - t_c;
						// {Constant} Yield stress of the upper plate.
						R_eH = upp_R_eH;
						// Create a function to store copy of zPosition for intermediate height based upon lower stool.
						zPosInmm = low_zPos;
						// Create a function to store copy of zPosition for intemediate height based upon upper stool.
						lowest_zPosLowMidUppPart = upp_zPos;
						// {Function} Store text information, to be used for documentation.
						partOfCorrugation = "Upper";
					}
				}
			}
			return true;
		}
		// Found on Diagram 'RunService'.
		public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedTaskModel_190001(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded , ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref double yPosInmm , ref double d , ref double a , ref double c , ref double l_c , ref bool isBuiltUpCorr , ref bool foremostCargoHold , ref bool webSupported , ref bool effectiveShedder , ref double t_SH , ref bool effectiveGusset , ref double S_GU , ref double h_G , ref double stoolTopPlateAngle , ref double h_DB , ref double zPosInmm , ref double lowest_zPosLowMidUppPart , ref double h_LS , ref double t_f_net , ref double t_w_net , ref double R_eH , ref double t_f_req_net , ref double t_w_req_net , ref string partOfCorrugation , ref double t_f_net_mid , ref double t_w_net_mid , ref double R_eH_low_mid , ref double P_R_plate , ref string loadCondPlate , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Call to class model "CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedTaskModel".
			CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedTaskModel.RunLinkCompiled( ref resTrvVertCorrBhdFlooded , ref Ship , ref yPosInmm , ref zPosInmm , ref curCompData , ref adjCompData , ref d , ref a , ref c , ref l_c , ref isBuiltUpCorr , ref lowest_zPosLowMidUppPart , ref t_f_net , ref t_w_net , ref R_eH , ref foremostCargoHold , ref webSupported , ref effectiveShedder , ref t_SH , ref effectiveGusset , ref S_GU , ref h_G , ref stoolTopPlateAngle , ref h_DB , ref h_LS , ref t_f_net_mid , ref t_w_net_mid , ref R_eH_low_mid , ref t_f_req_net , ref t_w_req_net , ref P_R_plate , ref loadCondPlate , ref partOfCorrugation , Service);
			return true;
		}

		/// <summary>
		/// This records the pressure and the load-condition text that the flooded rule returned for
		/// the current plate under that part's fields.
		/// </summary>
		public static bool Update_results_loading_condition(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded , ref double P_R_plate , ref string loadCondPlate , ref int plateNo , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (plateNo == 1)
			{
				// {Function} To display in report combination of loadingcondition and flooding orientation.
				resTrvVertCorrBhdFlooded.low_LoadCondPlate = loadCondPlate;
				// {Constant} To display in report which P_R was used for low.
				resTrvVertCorrBhdFlooded.low_P_R = P_R_plate;
			}
			else
			{
				if (plateNo == 2)
				{
					// {Function} To display in report combination of loadingcondition and flooding orientation for mid plate.
					resTrvVertCorrBhdFlooded.mid_LoadCondPlate = loadCondPlate;
					// {Constant} To display in report which P_R was used for mid.
					resTrvVertCorrBhdFlooded.mid_P_R = P_R_plate;
				}
				else
				{
					if (plateNo == 3)
					{
						// {Function} To display in report combination of loadingcondition and flooding orientation for upper plate.
						resTrvVertCorrBhdFlooded.upp_LoadCondPlate = loadCondPlate;
						// {Constant} To display in report which P_R was used for upp.
						resTrvVertCorrBhdFlooded.upp_P_R = P_R_plate;
					}
				}
			}
			return true;
		}
		// Found on Sub-Diagram 'ThicknessOfCorrosion'.
		public static bool Update_results_thickness(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded , ref double a , ref double c , ref double low_t_f_gr , ref double low_t_w_gr , ref double mid_t_f_gr , ref double mid_t_w_gr , ref double upp_t_f_gr , ref double upp_t_w_gr , ref double t_c , ref double t_f_req_net , ref double t_w_req_net , ref bool low_plateThicknessOK , ref bool mid_plateThicknessOK , ref bool upp_plateThicknessOK , ref int plateNo , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (plateNo == 1)
			{
				// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
				resTrvVertCorrBhdFlooded.low_t_gr_req = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
				// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
				resTrvVertCorrBhdFlooded.low_t_gr_req_wider = System.Math.Round(2 * t_f_req_net) / 2.0 + t_c;
				// The part flags are only ever set to true here and never back to false. They keep
				// their values across the three calls.
				if (c <= a && low_t_w_gr >= resTrvVertCorrBhdFlooded.low_t_gr_req && low_t_f_gr >= resTrvVertCorrBhdFlooded.low_t_gr_req_wider)
				{
					// {Function} Set the satisfied plate thickness check to be true.
					low_plateThicknessOK = true;
				}
				// When c is greater than a, the required values are overwritten, so the report
				// shows the swapped pair. Only the swapped pair is then tested.
				if (c > a)
				{
					// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
					resTrvVertCorrBhdFlooded.low_t_gr_req = System.Math.Round(2 * t_f_req_net) / 2.0 + t_c;
					// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
					resTrvVertCorrBhdFlooded.low_t_gr_req_wider = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
					if (low_t_f_gr >= resTrvVertCorrBhdFlooded.low_t_gr_req && low_t_w_gr >= resTrvVertCorrBhdFlooded.low_t_gr_req_wider)
					{
						// {Function} Set the satisfied plate thickness check to be true.
						low_plateThicknessOK = true;
					}
				}
				// {Function} Corrosion addition used for plate.
				resTrvVertCorrBhdFlooded.low_t_c_used = t_c;
			}
			else
			{
				if (plateNo == 2)
				{
					// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
					resTrvVertCorrBhdFlooded.mid_t_gr_req = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
					// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
					resTrvVertCorrBhdFlooded.mid_t_gr_req_wider = System.Math.Round(2 * t_f_req_net) / 2.0 + t_c;
					if (c <= a && mid_t_w_gr >= resTrvVertCorrBhdFlooded.mid_t_gr_req && mid_t_f_gr >= resTrvVertCorrBhdFlooded.mid_t_gr_req_wider)
					{
						// {Function} Set the satisfied plate thickness check to be true.
						mid_plateThicknessOK = true;
					}
					if (c > a)
					{
						// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
						resTrvVertCorrBhdFlooded.mid_t_gr_req = System.Math.Round(2 * t_f_req_net) / 2.0 + t_c;
						// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
						resTrvVertCorrBhdFlooded.mid_t_gr_req_wider = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
						if (mid_t_f_gr >= resTrvVertCorrBhdFlooded.mid_t_gr_req && mid_t_w_gr >= resTrvVertCorrBhdFlooded.mid_t_gr_req_wider)
						{
							// {Function} Set the satisfied plate thickness check to be true.
							mid_plateThicknessOK = true;
						}
					}
					// {Function} Corrosion addition used for plate.
					resTrvVertCorrBhdFlooded.mid_t_c_used = t_c;
				}
				else
				{
					if (plateNo == 3)
					{
						// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
						resTrvVertCorrBhdFlooded.upp_t_gr_req = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
						// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
						resTrvVertCorrBhdFlooded.upp_t_gr_req_wider = System.Math.Round(2 * t_f_req_net) / 2.0 + t_c;
						if (c <= a && upp_t_w_gr >= resTrvVertCorrBhdFlooded.upp_t_gr_req && upp_t_f_gr >= resTrvVertCorrBhdFlooded.upp_t_gr_req_wider)
						{
							// {Function} Set the satisfied plate thickness check to be true.
							upp_plateThicknessOK = true;
						}
						if (c > a)
						{
							// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
							resTrvVertCorrBhdFlooded.upp_t_gr_req = System.Math.Round(2 * t_f_req_net) / 2.0 + t_c;
							// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
							resTrvVertCorrBhdFlooded.upp_t_gr_req_wider = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
							if (upp_t_f_gr >= resTrvVertCorrBhdFlooded.upp_t_gr_req && upp_t_w_gr >= resTrvVertCorrBhdFlooded.upp_t_gr_req_wider)
							{
								// {Function} Set the satisfied plate thickness check to be true.
								upp_plateThicknessOK = true;
							}
						}
						// {Function} Corrosion addition used for plate.
						resTrvVertCorrBhdFlooded.upp_t_c_used = t_c;
					}
				}
			}
			// Only sets the overall flag to true and never clears it. In this method it can only
			// become true once all three part flags are true, which is first possible on plate 3.
			if (low_plateThicknessOK == true)
			{
				if (mid_plateThicknessOK == true)
				{
					if (upp_plateThicknessOK == true)
					{
						// {Function} Set the overall check to be true.
						resTrvVertCorrBhdFlooded.plateThicknessOK = true;
					}
				}
			}
			return true;
		}
		// Found on Sub-Diagram '.'.
		public static bool Update_results_thickness0c05d26e_9838_4d22_ae24_220c77866061(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded , ref double low_t_f_gr , ref double mid_t_f_gr , ref double upp_t_f_gr , ref double t_c , ref double t_w_req_net , ref bool low_plateThicknessOK , ref bool mid_plateThicknessOK , ref bool upp_plateThicknessOK , ref int plateNo , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The overall flag is cleared on every call. It is set again below only when all three
			// part flags are true, so it ends true only if the last plate call sees every part
			// passing.
			resTrvVertCorrBhdFlooded.plateThicknessOK = false;
			if (plateNo == 1)
			{
				// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
				resTrvVertCorrBhdFlooded.low_t_gr_req = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
				// {Constant} Only one test for this corrugated bulkhead with edge gussets and no shedder plates due to corrugation being built up.
				resTrvVertCorrBhdFlooded.low_t_gr_req_wider = 0.0;
				// {Function} Corrosion addition used for plate.
				resTrvVertCorrBhdFlooded.low_t_c_used = t_c;
				// The check uses the flange gross thickness against this single requirement.
				if (low_t_f_gr >= resTrvVertCorrBhdFlooded.low_t_gr_req)
				{
					// {Function} Set the satisfied plate thickness check to be true.
					low_plateThicknessOK = true;
				}
			}
			else
			{
				if (plateNo == 2)
				{
					// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
					resTrvVertCorrBhdFlooded.mid_t_gr_req = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
					// {Constant} Only one test for this corrugated bulkhead with edge gusspets and no shedder plates due to corrugation being built up.
					resTrvVertCorrBhdFlooded.mid_t_gr_req_wider = 0.0;
					// {Function} Corrosion addition used for plate.
					resTrvVertCorrBhdFlooded.mid_t_c_used = t_c;
					if (mid_t_f_gr >= resTrvVertCorrBhdFlooded.mid_t_gr_req)
					{
						// {Function} Set the satisfied plate thickness check to be true.
						mid_plateThicknessOK = true;
					}
				}
				else
				{
					if (plateNo == 3)
					{
						// {Function} Rounding result of required gross plate thickness to half prescision and adding t_corr to get to requirement.
						resTrvVertCorrBhdFlooded.upp_t_gr_req = System.Math.Round(2 * t_w_req_net) / 2.0 + t_c;
						// {Constant} Only one test for this corrugated bulkhead with edge gusspets and no shedder plates due to corrugation being built up.
						resTrvVertCorrBhdFlooded.upp_t_gr_req_wider = 0.0;
						// {Function} Corrosion addition used for plate.
						resTrvVertCorrBhdFlooded.upp_t_c_used = t_c;
						if (upp_t_f_gr >= resTrvVertCorrBhdFlooded.upp_t_gr_req)
						{
							// {Function} Set the satisfied plate thickness check to be true.
							upp_plateThicknessOK = true;
						}
					}
				}
			}
			if (low_plateThicknessOK == true)
			{
				if (mid_plateThicknessOK == true)
				{
					if (upp_plateThicknessOK == true)
					{
						// {Function} Set the overall check to be true.
						resTrvVertCorrBhdFlooded.plateThicknessOK = true;
					}
				}
			}
			return true;
		}
		// {MetaData} {"ClassName":"Scripting.CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedRuleCalcTaskModel"}
		/// <summary>
		/// Execution entry point. 
		/// </summary>
		public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double yPosInmm, ref string currentCompartmentOID, ref string adjacentCompartmentOID, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double d, ref double a, ref double c, ref double l_c, ref bool isBuiltUpCorr, ref double low_zPos, ref double low_t_f_gr, ref double low_t_w_gr, ref bool low_isCorrosionUserDefined, ref double low_t_c_tot, ref double low_R_eH, ref double mid_zPos, ref double mid_t_f_gr, ref double mid_t_w_gr, ref bool mid_isCorrosionUserDefined, ref double mid_t_c_tot, ref double mid_R_eH, ref double upp_zPos, ref double upp_t_f_gr, ref double upp_t_w_gr, ref bool upp_isCorrosionUserDefined, ref double upp_t_c_tot, ref double upp_R_eH, ref bool foremostCargoHold, ref bool webSupported, ref bool effectiveShedder, ref double t_SH, ref bool effectiveGusset, ref double S_GU, ref double h_G, ref double stoolTopPlateAngle, ref double h_DB, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Uses the caller's rule service when one is given and otherwise falls back to the
			// global one, so every helper below gets a non-null service argument.
			Service = Service ?? GlobalService;
						{
							#pragma warning restore CS1591
				bool sCalcCorrAdd = default(bool);
				double zPlate = default(double);
				double t_c = default(double);
				double zPosInmm = default(double);
				double lowest_zPosLowMidUppPart = default(double);
				double sHLS = default(double);
				double t_f_net = default(double);
				double t_w_net = default(double);
				double R_eH = default(double);
				double t_f_req_net = default(double);
				double t_w_req_net = default(double);
				string partOfCorrugation = default(string);
				double t_f_net_mid = default(double);
				double t_w_net_mid = default(double);
				double R_eH_low_mid = default(double);
				double t_c_mid = default(double);
				double P_R_plate = default(double);
				string loadCondPlate = default(string);
				bool low_plateThicknessOK = default(bool);
				bool mid_plateThicknessOK = default(bool);
				bool upp_plateThicknessOK = default(bool);
				// Found on Task: no path as of yet.
				Variables9a51aa43_5b6d_4e7b_a480_1b04031c9876(ref resTrvVertCorrBhdFlooded, ref d , ref low_zPos , ref stoolTopPlateAngle , ref h_DB , ref zPlate , ref zPosInmm , ref lowest_zPosLowMidUppPart , ref sHLS , ref t_f_net , ref t_w_net , ref t_f_req_net , ref t_w_req_net , ref partOfCorrugation , ref t_f_net_mid , ref t_w_net_mid , ref R_eH_low_mid , ref t_c_mid , ref P_R_plate , ref loadCondPlate , ref low_plateThicknessOK , ref mid_plateThicknessOK , ref upp_plateThicknessOK , Service);
				GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData);
				GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData);
				// Found on Task: no path as of yet.
				Compartment_data(ref Ship, ref currentCompartmentOID , ref adjacentCompartmentOID , ref curCompData , ref adjCompData , Service);
				TaskStarted("16a97d03-6775-4858-9d0e-534f93c1ebf3");
				// The list always holds the plates 1, 2 and 3, added in that order.
				ListInt taskArrayponts = default(ListInt);
				taskArrayponts  = new ListInt();
				// {Function} Set list of relevant plates.
				for (int index = 1; index <= 3; index++)
				{
					taskArrayponts.Add (index);
				}
				TaskCompleted("16a97d03-6775-4858-9d0e-534f93c1ebf3");
				// The plates must be handled in the order 1, 2, 3. Plate 1 sets t_c_mid and
				// reduces t_SH, and later plates reuse those values. The overall pass flag can
				// only become true once plate 3 has set its own flag.
				for (int index = taskArrayponts.Count, i = 0; i < index; i++)
				{
					int plateNo = default(int);
					plateNo = taskArrayponts[i];
					// Found on Task: no path as of yet.
					Corrosion_to_be_calculated(ref low_zPos , ref low_isCorrosionUserDefined , ref mid_zPos , ref mid_isCorrosionUserDefined , ref upp_zPos , ref upp_isCorrosionUserDefined , ref sCalcCorrAdd , ref zPlate , ref t_c , ref plateNo , Service);
					// With user-defined corrosion the stored totals are used as they are, and the
					// corrosion service is not called for this plate.
					if (sCalcCorrAdd == true)
					{
						double tCside1 = default(double);
						double tCside2 = default(double);
						bool thisIsAPlate = default(bool);
						RuleInterfaces.CSRH.ICorrPlate corrosionPlate = default(RuleInterfaces.CSRH.ICorrPlate);
						double tCmin = default(double);
						double tCtotal = default(double);
						// Found on Task: no path as of yet.
						Set_rule_inputf3a8a5d5_f526_402e_bb70_b4e0b4f27da1(ref Ship, ref h_DB , ref zPlate , ref curCompData , ref adjCompData , ref tCside1 , ref tCside2 , ref thisIsAPlate , ref corrosionPlate , ref tCmin , ref tCtotal , Service);
						bool thisIsaPlate = default(bool);
						RuleInterfaces.CSRH.ICorrPlate corrosionPlate_0 = default(RuleInterfaces.CSRH.ICorrPlate);
						RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener = default(RuleInterfaces.CSRH.ICorrStiffener);
						GALDALOR.Nauticus.Hull.Model.Ship theShip = default(GALDALOR.Nauticus.Hull.Model.Ship);
						thisIsaPlate = thisIsAPlate;
						corrosionPlate_0 = corrosionPlate;
						corrosionStiffener = null;
						theShip = Ship;
						// Found on Task: no path as of yet.
						Call_CCSRHPrescriptive_GetHSRtCorr_190001c8e6d5b2_5657_4005_ad5c_abf7e9d6fee3(ref steelType, ref tCside1 , ref tCside2 , ref tCmin , ref tCtotal , ref thisIsaPlate , ref corrosionPlate_0 , ref corrosionStiffener , ref theShip , Service);
						thisIsAPlate = thisIsaPlate;
						corrosionPlate = corrosionPlate_0;
						Ship = theShip;
						// Found on Task: no path as of yet.
						set_t_c(ref t_c , ref t_c_mid , ref tCtotal , Service);
					}
					else
					{
						// Found on Task: no path as of yet.
						Set_t_c(ref low_t_c_tot , ref mid_t_c_tot , ref upp_t_c_tot , ref t_c , ref t_c_mid , ref plateNo , Service);
					}
					// Found on Task: no path as of yet.
					Net_plate_thickness(ref low_zPos , ref low_t_f_gr , ref low_t_w_gr , ref low_R_eH , ref mid_zPos , ref mid_t_f_gr , ref mid_t_w_gr , ref mid_R_eH , ref upp_zPos , ref upp_t_f_gr , ref upp_t_w_gr , ref upp_R_eH , ref t_SH , ref t_c , ref zPosInmm , ref lowest_zPosLowMidUppPart , ref t_f_net , ref t_w_net , ref R_eH , ref partOfCorrugation , ref t_f_net_mid , ref t_w_net_mid , ref R_eH_low_mid , ref t_c_mid , ref plateNo , Service);
					// Found on Task: no path as of yet.
					Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedTaskModel_190001(ref resTrvVertCorrBhdFlooded, ref Ship, ref yPosInmm, ref d, ref a, ref c, ref l_c, ref isBuiltUpCorr, ref foremostCargoHold, ref webSupported, ref effectiveShedder, ref t_SH, ref effectiveGusset, ref S_GU, ref h_G, ref stoolTopPlateAngle, ref h_DB, ref zPosInmm, ref lowest_zPosLowMidUppPart, ref sHLS, ref t_f_net, ref t_w_net, ref R_eH, ref t_f_req_net, ref t_w_req_net, ref partOfCorrugation, ref t_f_net_mid, ref t_w_net_mid, ref R_eH_low_mid, ref P_R_plate, ref loadCondPlate, ref curCompData, ref adjCompData, Service);
					// Found on Task: no path as of yet.
					Update_results_loading_condition(ref resTrvVertCorrBhdFlooded, ref P_R_plate , ref loadCondPlate , ref plateNo , Service);
					// Selects which of the two thickness updates records this plate's required
					// gross thicknesses and pass flag.
					if (isBuiltUpCorr == true)
					{
						// Found on Task: no path as of yet.
						Update_results_thickness(ref resTrvVertCorrBhdFlooded, ref a , ref c , ref low_t_f_gr , ref low_t_w_gr , ref mid_t_f_gr , ref mid_t_w_gr , ref upp_t_f_gr , ref upp_t_w_gr , ref t_c , ref t_f_req_net , ref t_w_req_net , ref low_plateThicknessOK , ref mid_plateThicknessOK , ref upp_plateThicknessOK , ref plateNo , Service);
					}
					else
					{
						// Found on Task: no path as of yet.
						Update_results_thickness0c05d26e_9838_4d22_ae24_220c77866061(ref resTrvVertCorrBhdFlooded, ref low_t_f_gr , ref mid_t_f_gr , ref upp_t_f_gr , ref t_c , ref t_w_req_net , ref low_plateThicknessOK , ref mid_plateThicknessOK , ref upp_plateThicknessOK , ref plateNo , Service);
					}
					
				}
			}return true;
		}
	}
}

#pragma warning restore CS1591
