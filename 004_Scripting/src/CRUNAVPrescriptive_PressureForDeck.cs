using RuleInterfaces.RU_NAV;
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting
{
	public class CRUNAVPrescriptive_PressureForDeck : TaskDiagramBase
	{
		
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		
		
		public static bool Premise(ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref string p_displayString, ref string designLoadSet, ref RUNAVLoadScenarioEnum loadScenario, ref bool isDistributedLoadToBeApplied, ref bool isUDL, IRuleService Service = null )
		{
				// Is Task Applicable?
				// Returns true if the panel is a normal deck area and the load scenario is UDL
				// --> pressure due to distributed load should be calculated.
				if( PrUtils.IsDeckRUNAV( level1Pos, level2Pos ) && level2Pos == MEnumLevel2.DeckAreaNormal )
				{
					// Only normal deck areas get a UDL flag; isUDL otherwise keeps the value the
					// caller passed in.
					isUDL = loadScenario == RUNAVLoadScenarioEnum.UDL ;
					isDistributedLoadToBeApplied = isUDL ;
				}
				else
				{
					isDistributedLoadToBeApplied = false ; // no distributed load to deck (only pl and csf) --> skip.
				}
				     
				// Both strings are reset to "-" whatever the premise finds, so a skipped panel
				// never carries a previous name into the load set.
				p_displayString = "-" ;
				designLoadSet = "-" ;
				// Applicability is signalled through isDistributedLoadToBeApplied; the return
				// value is always true.
				return true;
		}

		public static bool Initializeeed0251e_869e_4da8_b649_46d80c84fc3b(ref double XPositionInmm, ref PrLocalScantling prLocalScantling, ref HSRDesignLoadsType locHSRDesignLoads, ref double XPositionInm, IRuleService Service = null )
		{
				
				if( prLocalScantling.DeckLoad != null ) 
				{
					// Static pressure as g * rate * height / 1000; e.g. rate 1000 and height 1.5
					// give 9.81 * 1000 * 1.5 / 1000 = 14.715. Left unchanged when there is no deck
					// load.
					locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = 9.81 * prLocalScantling.DeckLoad.StowageRate * prLocalScantling.DeckLoad.StowageHeight / 1000 ;
				}
			

				locHSRDesignLoads.IsDistributedLoad = 1;
				// XPositionInmm is in mm, so dividing by 1000 gives metres; 45000 mm becomes 45.0
				// m.
				locHSRDesignLoads.xCg_DistributedLoad = XPositionInmm / 1000.0 ; //in m
				// Y is copied as stored, without the mm to m scaling applied to x.
				locHSRDesignLoads.yCg_DistributedLoad = prLocalScantling.LCP.Position.Y;
				XPositionInm = XPositionInmm / 1000.0;
		
				return true;
		}

		public static bool Calculate_pressure_due_to_distributed_load(ref PrLocalScantling prLocalScantling, ref Ship shipHM, ref double XPositionInm, ref double Pdeck, ref double Pdeck_min, ref double g0, ref int xType, ref int xfq, ref int xN_years, ref double xMeanDeckHeight, ref double xPD, ref double xPDstat, ref double xPDdyn, ref double xAz, ref int xNumErr, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, IRuleService Service = null )
		{
				// This script computes the primary pressure due to deck load
				// based on MELVENIX-RU-NAV-Pt3-Ch1 2011-07 July 1, (based on USTREL dated 2012-06)
				
				g0 = 9.81;
				// Get Simple Inputs
				xType = 0;
				// Accommodation is tested first, so a panel flagged as both accommodation and
				// tween deck gets type 3; any other deck keeps type 0.
				if( prLocalScantling.IsAccommodationDeck ) 
				{
					xType = 3;
				}
				else if( prLocalScantling.IsTweenDeck ) 
				{
					xType = 4;
				}
				
				// Get Ship Data
	
				xfq = 2;
				// Convert.ToInt32 rounds a fractional design life to the nearest integer
				// (midpoints to even).
				xN_years = System.Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
				// Fixed at 45/21 (about 2.143) rather than taken from the deck, so PDstat from the
				// rule call does not vary with the actual deck height.
				xMeanDeckHeight = 45.0/21.0; // 2.1428571428571428571428571428571
				
		// If p_stat not given, then it can be computed as per clause 4.3.2 (in 5.5.1)
				// Call Rule Code
				Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat( 0, xType, xMeanDeckHeight, out xPDstat, out xNumErr , prLocalScantling.prPanel.prCrossSection.Messages ); 
					
				// Call Rule Code
				
				if (prLocalScantling.DeckLoad != null)
				{
					// A stowage rate on the deck load raises the rule static pressure but never
					// lowers it; e.g. a rate of 1.0 gives 9.81 * 1.0 = 9.81, used only if larger
					// than the rule value.
					xPDstat = Math.Max(xPDstat, g0 * prLocalScantling.DeckLoad.StowageRate);
				}
				
				// The position along the ship is passed as x/L, so L must be non-zero; Z is scaled
				// from mm to m by 0.001.
				Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PD( 0, shipHM, shipHM.MainDimensions.L, XPositionInm/shipHM.MainDimensions.L, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), 0.001 * prLocalScantling.LCP.Position.Z, xfq, shipHM.MainDimensions.DisplacementHSLC, xN_years, xPDstat, out xPD, out xPDdyn, out xAz, out xfQ, out xGammaS, out xGammaW, out xGammaM, out xNumErr , prLocalScantling.prPanel.prCrossSection.Messages ); 
				
				
				// The floor pressure reported as p_min is the static part after the stowage-rate
				// maximum, not the full PD.
				Pdeck_min = xPDstat;
				Pdeck = xPD;
				return true;
		}

		public static bool P___pressure_due_to_distributed_load(ref double p_tot_loc, ref string p_displayString, ref PrLocalScantling prLocalScantling, ref double p_position_loc, ref double Pdeck, IRuleService Service = null )
		{
				// Set primary pressure
				p_tot_loc = Pdeck;
				// The pressure at the load point equals the total primary pressure here.
				p_position_loc = p_tot_loc;
				
				// Parse flags
				if( prLocalScantling.IsDeckForCargo || prLocalScantling.IsWeatherDeck  ) 
				{
					p_displayString = "Cargo deck";
				}
				else
				{
					p_displayString = "Internal deck";
				}
				return true;
		}

		public static bool Design_Load_Set(ref double p_tot_loc, ref string p_displayString, ref string designLoadSet, ref double p_position_loc, ref DesignLoadSet curDesignLoadSet, ref bool isUDL, ref double Pdeck_min, ref double xPDstat, ref double xPDdyn, ref double xAz, ref double xfQ, ref double xGammaS, ref double xGammaW, ref double xGammaM, IRuleService Service = null )
		{
				// A zero pressure (either sign counts as non-zero) writes no results and names the
				// set "-".
				if( Math.Abs( p_tot_loc ) > 0 )
				{
					
					// Non-UDL panels with pressure keep the "-" name set by the premise.
					if( isUDL ) 
					{
						designLoadSet = "UDL-1";
					}
					
					// Display the result in the table
					curDesignLoadSet.p_tot = p_tot_loc;
					
					
					curDesignLoadSet.p_min = Pdeck_min;

					curDesignLoadSet.p_position = p_position_loc;
					// Load origin and horizontal accelerations are zeroed; only the vertical
					// acceleration from the rule call is kept.
					curDesignLoadSet.x_0 = 0;
					curDesignLoadSet.y_0 = 0;
					curDesignLoadSet.z_0 = 0;
					curDesignLoadSet.a_x = 0;
					curDesignLoadSet.a_y = 0;
					curDesignLoadSet.a_z = xAz;

					curDesignLoadSet.fQ = xfQ;
					
					curDesignLoadSet.GammaS = xGammaS;
					curDesignLoadSet.Pstat = xPDstat ;

					curDesignLoadSet.GammaW = xGammaW;
					curDesignLoadSet.Pdyn = xPDdyn ;
					curDesignLoadSet.GammaM = xGammaM;
				}
				else
				{
					designLoadSet = "-" ;
				}
				// Name and load type are written in both branches so the table always shows the
				// current state.
				curDesignLoadSet.Name = designLoadSet;
				curDesignLoadSet.LoadType = p_displayString;
				return true;
		}

		/// <summary>
		/// Used when no distributed load applies; only the "-" labels from the premise are stored,
		/// and pressures are left untouched.
		/// </summary>
		public static bool Design_Load_Set5557a3ec_8bee_4467_b6b5_8aed89bad216(ref string p_displayString, ref string designLoadSet, ref DesignLoadSet curDesignLoadSet, IRuleService Service = null )
		{
				curDesignLoadSet.Name = designLoadSet;
				curDesignLoadSet.LoadType = p_displayString;
				
				return true;
		}

		public static bool RunLinkCompiled(ref double XPositionInmm, ref RUNAVLoadingCondition loadingCondition, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double p_tot_loc, ref string p_displayString, ref string designLoadSet, ref PrLocalScantling prLocalScantling, ref bool isExternal, ref double p_position_loc, ref RUNAVLoadScenarioEnum loadScenario, ref RUNAVCompartmentLoad curCompLoad, ref HSRDesignLoadsType locHSRDesignLoads, ref Ship shipHM, ref double p_sea_deck, ref DesignLoadSet curDesignLoadSet, IRuleService Service = null )
		{
				// Falls back to the shared service when the caller gives none.
				if( Service is null ) Service = GlobalService;
				//param isDistributedLoadToBeApplied
				// Flag for distributedload (placeholder for critera in the premise)
				//param isUDL
				// Flag for UDL (placeholder for critera in the premise)
				
	// Premise that governs whether the script will be applied
		bool isDistributedLoadToBeApplied = false ;
		bool isUDL = false ;

		// The premise must run first because it sets the flag that chooses the branch and resets
		// the display strings.
		Premise(ref level1Pos, ref level2Pos, ref p_displayString, ref designLoadSet, ref loadScenario, ref isDistributedLoadToBeApplied, ref isUDL, Service );

		if( isDistributedLoadToBeApplied )
		{
			// Filled by the initialize step from the mm position before the pressure calculation
			// reads it.
			double XPositionInm = 0.0;
				// ExistingTask
				Initializeeed0251e_869e_4da8_b649_46d80c84fc3b(ref XPositionInmm, ref prLocalScantling, ref locHSRDesignLoads, ref XPositionInm, Service );
				
				//param PD
				// Resulting variables will be determined
				double Pdeck = 0.0;
				double Pdeck_min = 0.0;
				//param pg
				double g0 = 0.0 ;
				//param pdeck_type
				// xtype computed based on deck location as per clause 5.1
				int xType = 0 ;
				//param iratio
				// set as 2 for ship with U shaped moment of inertia.
				int xfq = 0 ;
				//param n_years
				int xN_years = 0 ;
				//param Deck_height
				double xMeanDeckHeight = 0.0 ;
				//param PD
				// Resulting variables will be determined
				double xPD = 0.0 ;
				//param PDstat
				// Resulting variables will be determined
				double xPDstat = 0.0 ;
				//param PDdyn
				// Resulting variables will be determined
				double xPDdyn = 0.0 ;
				//param Az
				// Resulting variables will be determined
				double xAz = 0.0 ;
				//param NumErr
				// Resulting variables will be determined
				int xNumErr = 0 ;
				//param fQ
				// Resulting variables will be determined
				double xfQ = 0.0 ;
				//param GammaS
				// Resulting variables will be determined
				double xGammaS = 0.0 ;
				//param GammaW
				// Resulting variables will be determined
				double xGammaW = 0.0 ;
				//param GammaM
				// Resulting variables will be determined
				double xGammaM = 0.0 ;
				// ExistingTask
				Calculate_pressure_due_to_distributed_load(ref prLocalScantling, ref shipHM, ref XPositionInm, ref Pdeck, ref Pdeck_min, ref g0, ref xType, ref xfq, ref xN_years, ref xMeanDeckHeight, ref xPD, ref xPDstat, ref xPDdyn, ref xAz, ref xNumErr, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, Service );
				
				//param p_tot
				// Placeholder for total pressure, which rolls up to variables in the UI
				//param P_position
				// hidden output
				// ExistingTask
				P___pressure_due_to_distributed_load(ref p_tot_loc, ref p_displayString, ref prLocalScantling, ref p_position_loc, ref Pdeck, Service );
				
				//param p_min
				// hidden output.
				// ExistingTask
				Design_Load_Set(ref p_tot_loc, ref p_displayString, ref designLoadSet, ref p_position_loc, ref curDesignLoadSet, ref isUDL, ref Pdeck_min, ref xPDstat, ref xPDdyn, ref xAz, ref xfQ, ref xGammaS, ref xGammaW, ref xGammaM, Service );
		}
		else
		{
				// ExistingTask
				Design_Load_Set5557a3ec_8bee_4467_b6b5_8aed89bad216(ref p_displayString, ref designLoadSet, ref curDesignLoadSet, Service );
				
		}
		return true;
		}
	}
}
