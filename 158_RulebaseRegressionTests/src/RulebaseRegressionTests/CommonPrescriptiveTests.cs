/*
 * Shared regression checks that load a rule client for one rulebase and edition, wrap the given
 * CsisShip in an initialized Ship, call single rule functions with fixed inputs and assert the
 * outputs with NUnit. The two private factories choose between a precompiled tasks assembly, when
 * RuleService.IsPrecompileMode is set, and a rule project built from its exported startup and
 * task-model scripts. Every public method calls one of them first, then builds the Ship and calls
 * Init before any rule call. Several methods change ship data between calls, so the order of calls
 * inside each method matters.
 */
using System;
using System.Diagnostics;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.RuleInprocService.RuleLibrary.Helpers;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Clients;
using GALDALOR.ShipRules.Common.Compiler;
using NUnit.Framework;
using RuleInterfaces.CSRH;
using RuleInterfaces.MELVENIX_RV5;
using EnumPlateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation;

namespace RulebaseRegressionTests
{
	/// <summary>
	/// Holds no fields; each public method builds its own client and Ship per call, and a failing
	/// check ends the method with an NUnit assertion exception.
	/// </summary>
	public static class CommonPrescriptiveTests
	{
		/// <summary>
		/// Builds the client for the MELVENIX_RV5 CalneFen project of the given edition. In
		/// precompile mode the client is created directly, so RuleEdition is set here, and the
		/// assembly name comes from GetPrecompiledTasksAssemblyName using the project name and
		/// edition. Otherwise RuleCalculationsClientBase builds the client from the project folder,
		/// the .ruleproj file and the two exported scripts, all as relative paths.
		/// </summary>
		private static RuleInprocClient MELVENIX_RV5_GetRuleClient(int ruleEditionYYYYMM)
		{
			RuleInprocClient ric;
			if (RuleService.IsPrecompileMode)
			{
				ric = new RuleInprocClient {RuleEdition = ruleEditionYYYYMM};
				var precompiledProjectName = RuleServiceCompiler.GetPrecompiledTasksAssemblyName("CalneFen", ruleEditionYYYYMM);
				Console.WriteLine("Load precompiled " + precompiledProjectName);
				ric.LoadPrecompiledProject(precompiledProjectName,"Rulebase\\bin");
			}
			else
			{
				ric = RuleCalculationsClientBase.GetRuleInprocClient(
				 "Rulebase\\MELVENIX_RV5", ruleEditionYYYYMM, "CalneFen.ruleproj",
				 "Exported\\CalculateCalneFen_Startup.jsx",
				 "Exported\\CalculateCalneFen_TaskModel.jsx");
			}
			return ric;
		}

		/// <summary>
		/// Same two paths as MELVENIX_RV5_GetRuleClient, but for the CSRHPrescriptive project under
		/// Rulebase\CSRH; both helpers load precompiled assemblies from the same Rulebase\bin
		/// folder.
		/// </summary>
		private static RuleInprocClient CSRH_GetRuleClient(int ruleEditionYYYYMM)
		{
			RuleInprocClient ric;
			if (RuleService.IsPrecompileMode)
			{
				ric = new RuleInprocClient { RuleEdition = ruleEditionYYYYMM };
				var precompiledProjectName = RuleServiceCompiler.GetPrecompiledTasksAssemblyName("CSRHPrescriptive", ruleEditionYYYYMM);
				Console.WriteLine("Load precompiled " + precompiledProjectName);
				ric.LoadPrecompiledProject(precompiledProjectName, "Rulebase\\bin");
			}
			else
			{
				ric = RuleCalculationsClientBase.GetRuleInprocClient(
				 "Rulebase\\CSRH", ruleEditionYYYYMM, "CSRHPrescriptive.ruleproj",
				 "Exported\\CalculateCSR-H_Prescriptive_Startup.jsx",
				 "Exported\\CalculateCSR-H_Prescriptive_TaskModel.jsx");
			}
			return ric;
		}

		/// <summary>
		/// Checks that the static pressure of a distributed deck load is floored at a minimum and
		/// passed through unchanged above it. The floor is 3 for an accommodation deck and 10 for
		/// any other deck. For example, an input of 2 on an accommodation deck must give exactly 3,
		/// 7 on another deck must give 10, and 12 on another deck must give 12. Comparisons use
		/// exact equality, so the rule must return the floor or the input itself, not a recomputed
		/// value.
		/// </summary>
		public static void CSRH_StaticPressureInternal(CsisShip csisShip, int ruleEditionYYYYMM, bool isAccommodationDeck, double staticPressureOfDistributedLoadCarriedOnDeck)
		{
			var ric = CSRH_GetRuleClient(ruleEditionYYYYMM);
			var ship = new Ship() { CsisShip = csisShip };
			ship.Init();

			var designLoad = new RuleInterfaces.CSRH.HSRDesignLoadsType();
			// Uses the first row of the load condition table, so the ship data must hold at least
			// one loading condition.
			var cond = new CSRHLoadingCondition(csisShip.CompAndLoads.DataSet.CLoadConditionTable[0], ship);

			// The rule condition is built from that loading condition together with the vessel
			// breadth attribute mB.
			var hsrRuleCondition = RuleInterfaceHelperCSRH.Getrlsdef(ric, cond, csisShip.ShipData.CVesselPrincipleDataAttr.mB);
			var hsrCommon = RuleInterfaceHelperOBBEBEX.GetHSRCommon(ric);
			var ass = AssessmentType.Global;

			// Fixed load description: the flag is set to 1 and the centre of gravity to 12 and 10,
			// so only the static pressure varies between calls.
			designLoad.IsDistributedLoad = 1;
			designLoad.xCg_DistributedLoad = 12;
			designLoad.yCg_DistributedLoad = 10;
			designLoad.StaticPressureOfDistributedLoadCarriedOnExposedDeck = staticPressureOfDistributedLoadCarriedOnDeck;

			// Of the five outputs only staticpressure is checked; the others are discarded.
			ric.Rules.pInternalDeckDistributedLoad_OK(ship, hsrCommon, hsrRuleCondition, designLoad, isAccommodationDeck, ass,
			 out double x0, out double xmin, out double x1, out double staticpressure, out double pmintotalpressureafterarea);

			if (isAccommodationDeck)
			{
				// An input equal to the floor falls in this branch and expects the floor, which is
				// the same value.
				if (staticPressureOfDistributedLoadCarriedOnDeck <= 3)
					Assert.IsTrue(staticpressure == 3, "Error: Static pressure for accommodation deck below minimum");
				else 
					Assert.IsTrue(staticpressure == staticPressureOfDistributedLoadCarriedOnDeck, "Error: Wrong static pressure for accommodation deck.");
			}
			else
			{
				if (staticPressureOfDistributedLoadCarriedOnDeck <= 10)
					Assert.IsTrue(staticpressure == 10, "Error: Static pressure for non accommodation deck below minimum");
				else
					Assert.IsTrue(staticpressure == staticPressureOfDistributedLoadCarriedOnDeck, "Error: Wrong static pressure for non accommodation deck.");
			}
		}

		/// <summary>
		/// Checks steel coil rule functions against fixed expected values. The n2 results from the
		/// GetN2 calls feed the GetLlp calls below, so a wrong count fails at its own assertion
		/// before GetLlp runs with it.
		/// </summary>
		public static void MELVENIX_RV5_SteelCoils(CsisShip csisShip, int ruleEditionYYYYMM)
		{
			var ric = MELVENIX_RV5_GetRuleClient(ruleEditionYYYYMM);
			var ship = new Ship { CsisShip = csisShip }; 
			ship.Init();

			Console.WriteLine("Get some steel coil n2 values.");
			// Flushes trace listeners so anything written so far is emitted before the rule calls
			// start.
			Trace.Flush();

			//	single frame ends, transverse framing
			ric.Rules.GetN2(true, 4, 1.2, 1.8, 1.8, false, out int n2_1); Assert.IsTrue(n2_1 == 6);	//	type B
			ric.Rules.GetN2(false, 4, 1.2, 1.8, 2.4, false, out int n2_2); Assert.IsTrue(n2_2 == 8);	//	transverse at bottom, type A
			ric.Rules.GetN2(true, 6, 1.2, 1.8, 1.8, false, out int n2_3); Assert.IsTrue(n2_3 == 8);		//	transverse under upper stool, type B
			ric.Rules.GetN2(true, 11, 1.2, 1.8, 1.8, true, out int n2_4); Assert.IsTrue(n2_4 == 11);    //  type A

			Console.WriteLine("Get some steel coil l_lp values.");
			ric.Rules.GetLlp(0.15, 1.2, n2_1, 4, 0.0, 1.8, false, out double llp); Assert.That(llp, Is.EqualTo(1.74).Within(0.0001));
			ric.Rules.GetLlp(0.15, 1.2, n2_2, 4, 0.0, 1.8, false, out llp); Assert.That(llp, Is.EqualTo(2.34).Within(0.0001));
			ric.Rules.GetLlp(0.15, 1.2, n2_3, 6, 0.0, 1.8, false, out llp); Assert.That(llp, Is.EqualTo(1.644).Within(0.0001));
			// In these three cases the expected values show the last flag deciding the result.
			// With true the result equals the fifth argument (1.3, then 2.3). With false and
			// otherwise the same inputs as the line before, it falls to the first argument, 0.15.
			ric.Rules.GetLlp(0.15, 1.2, n2_4, 8, 1.3, 1.8, true, out llp); Assert.That(llp, Is.EqualTo(1.300).Within(0.0001));
			ric.Rules.GetLlp(0.15, 1.2, 1, 4, 2.3, 1.8, true, out llp); Assert.That(llp, Is.EqualTo(2.300).Within(0.0001));
			ric.Rules.GetLlp(0.15, 1.2, 1, 4, 2.3, 1.8, false, out llp); Assert.That(llp, Is.EqualTo(0.150).Within(0.0001));

			Console.WriteLine("Get some steel coil Ks,  Msc_ib values.");
			// Both outputs of Msc_ib are checked. ks is expected at 1.4 only in this first case,
			// where the fourth argument is 1, and at 1.0 in the others, where it is 0.
			ric.Rules.Msc_ib(1, 5, 3, 1, 1.2, 1.8, 1.8, 25.0, out double ks, out double msc_ib); Assert.That(ks, Is.EqualTo(1.4).Within(0.0001)); Assert.That(msc_ib, Is.EqualTo(58.333).Within(0.001));  //  type B
			ric.Rules.Msc_ib(2, 5, 4, 0, 1.2, 1.8, 1.8, 25.0, out ks, out msc_ib); Assert.That(ks, Is.EqualTo(1.0).Within(0.0001)); Assert.That(msc_ib, Is.EqualTo(62.5).Within(0.001));  //  transverse at bottom, type A
			ric.Rules.Msc_ib(2, 11, 5, 0, 1.2, 1.8, 1.8, 25.0, out ks, out msc_ib); Assert.That(ks, Is.EqualTo(1.0).Within(0.0001)); Assert.That(msc_ib, Is.EqualTo(75).Within(0.001));  //  type B
			ric.Rules.Msc_ib(2, 10, 6, 0, 1.2, 1.8, 1.8, 25.0, out ks, out msc_ib); Assert.That(ks, Is.EqualTo(1.0).Within(0.0001)); Assert.That(msc_ib, Is.EqualTo(83.333).Within(0.001));  //  transverse under upper stool, type B
			ric.Rules.Msc_ib(3, 11, 6, 0, 1.2, 1.8, 1.8, 25.0, out ks, out msc_ib); Assert.That(ks, Is.EqualTo(1.0).Within(0.0001)); Assert.That(msc_ib, Is.EqualTo(112.5).Within(0.001));  //  type B

			Console.WriteLine("Get some steel coil Ck,  Msc_hs values.");
			// Msc_hs takes one argument fewer than Msc_ib. ck is expected at 3.2 in every case
			// except the third, which expects 2.0.
			ric.Rules.Msc_hs(1, 5, 3, 2, 1.2, 1.8, 25, out double ck, out double msc_hs); Assert.That(ck, Is.EqualTo(3.2).Within(0.0001)); Assert.That(msc_hs, Is.EqualTo(133.333).Within(0.001));  //  type B
			ric.Rules.Msc_hs(2, 5, 4, 0, 1.2, 1.8, 25, out ck, out msc_hs); Assert.That(ck, Is.EqualTo(3.2).Within(0.0001)); Assert.That(msc_hs, Is.EqualTo(100).Within(0.001));  //  transverse at bottom, type A
			ric.Rules.Msc_hs(1, 11, 5, 1, 1.2, 1.8, 25, out ck, out msc_hs); Assert.That(ck, Is.EqualTo(2.0).Within(0.0001)); Assert.That(msc_hs, Is.EqualTo(75).Within(0.001));  //  type A
			ric.Rules.Msc_hs(2, 10, 6, 0, 1.2, 1.8, 25, out ck, out msc_hs); Assert.That(ck, Is.EqualTo(3.2).Within(0.0001)); Assert.That(msc_hs, Is.EqualTo(133.333).Within(0.001));  //  transverse under upper stool, type B
			ric.Rules.Msc_hs(4, 11, 6, 0, 1.2, 1.8, 25, out ck, out msc_hs); Assert.That(ck, Is.EqualTo(3.2).Within(0.0001)); Assert.That(msc_hs, Is.EqualTo(120).Within(0.001));  //  type B
		}

		/// <summary>
		/// Checks minimum thickness coefficients and Z_R_min under two dry cargo notations,
		/// changing the notation on the ship data between rule calls. Each expected result depends
		/// on which notation is set when its rule runs, and the method leaves the notation at _5.
		/// </summary>
		public static void MELVENIX_RV5_GreatLake(CsisShip csisShip, int ruleEditionYYYYMM)
		{
			var ric = MELVENIX_RV5_GetRuleClient(ruleEditionYYYYMM);
			var ship = new Ship { CsisShip = csisShip };
			ship.Init();

			Console.WriteLine("Get t_min coefficients, XCarrier, inner bottom.");	//	great lake bulk carriers are an exception
			// The notation is set to _4 only for this inner-bottom check and set to _5 right after
			// it, so the checks that follow run under _5.
			ship.CsisShip.ShipData.CVesselClassNotationsAttr.mDryCargo = (int)EnumNotationsDryCargoType._4;
			ric.Rules.coeff_t_min_net_plating_OK(ship, EnumPlateLocation.InnerBtm_Under_Hatch, true, false, false, 0.0, 0.0, out double cMin, out double xcarr);
			Assert.That(cMin, Is.EqualTo(5.5).Within(0.0001));
			Assert.That(xcarr, Is.EqualTo(0.025).Within(0.0001));
			ship.CsisShip.ShipData.CVesselClassNotationsAttr.mDryCargo = (int)EnumNotationsDryCargoType._5;

			Console.WriteLine("Test a, b, #591391 - great lake (bottom + keel are equal)");
			// Under notation _5, both this location and the inner-bottom location below must yield
			// the same pair, 4.5 and 0.035.
			ric.Rules.coeff_t_min_net_plating_OK(ship, EnumPlateLocation.Bottom, true, false, false, 0.0, 0.0, out cMin, out xcarr);
			Assert.That(cMin, Is.EqualTo(4.5).Within(0.0001));
			Assert.That(xcarr, Is.EqualTo(0.035).Within(0.0001));
			ric.Rules.coeff_t_min_net_plating_OK(ship, EnumPlateLocation.Inner_bottom_and_Below_Transverse_Under_Hatch, true, false, false, 0.0, 0.0, out cMin, out xcarr);
			Assert.That(cMin, Is.EqualTo(4.5).Within(0.0001));
			Assert.That(xcarr, Is.EqualTo(0.035).Within(0.0001));

			Console.WriteLine("Calculate Z_R_min.");
			// Z_R_OK runs twice with identical inputs and only the notation changes between the
			// runs: under _4 the expected minimum is 16.061, under _5 it is 0.
			csisShip.ShipData.CVesselClassNotationsAttr.mDryCargo = (int)EnumNotationsDryCargoType._4;
			ric.Rules.Z_R_OK(ship, 0.72, 120000.0, out double Z_Rmin_Bottom);
			Assert.That(Z_Rmin_Bottom, Is.EqualTo(16.061).Within(0.001));
			csisShip.ShipData.CVesselClassNotationsAttr.mDryCargo = (int)EnumNotationsDryCargoType._5;
			ric.Rules.Z_R_OK(ship, 0.72, 120000.0, out Z_Rmin_Bottom);
			Assert.That(Z_Rmin_Bottom, Is.EqualTo(0).Within(0.001));
		}

		/// <summary>
		/// Forces L to 63 and Lll to 64 so the rule sees a length under 65 m, runs six cases of the
		/// superstructure end minimum thickness, then restores both values. Each case changes one
		/// input from the first call, which uses second argument 1, level 133 and flag false and
		/// expects 4.0.
		/// </summary>
		public static void MELVENIX_RV5_SuperStructure(CsisShip csisShip, int ruleEditionYYYYMM)
		{
			var ric = MELVENIX_RV5_GetRuleClient(ruleEditionYYYYMM);
			var ship = new Ship { CsisShip = csisShip };
			ship.Init();

			Console.WriteLine("Calculate superstructure tmin LLL<65m");
			// Saved before the overrides so they can be written back at the end.
			var l = ship.MainDimensions.L;
			var lll = ship.MainDimensions.Lll;
			ship.MainDimensions.L = 63;
			ship.MainDimensions.Lll = 64;

			ric.Rules.t_net_min_superstructure_end_OK(ship, 1, (MEnumLevel1)133, false, out double tSnet);
			Assert.That(tSnet, Is.EqualTo(4.0).Within(0.001));
			ric.Rules.t_net_min_superstructure_end_OK(ship, 1, (MEnumLevel1)133, true, out tSnet);
			Assert.That(tSnet, Is.EqualTo(3.0).Within(0.001));
			ric.Rules.t_net_min_superstructure_end_OK(ship, 2, (MEnumLevel1)133, false, out tSnet);
			Assert.That(tSnet, Is.EqualTo(3.0).Within(0.001));
			ric.Rules.t_net_min_superstructure_end_OK(ship, 1, (MEnumLevel1)138, false, out tSnet);
			Assert.That(tSnet, Is.EqualTo(4.0).Within(0.001));
			ric.Rules.t_net_min_superstructure_end_OK(ship, 1, (MEnumLevel1)135, false, out tSnet);
			Assert.That(tSnet, Is.EqualTo(3.0).Within(0.001));
			ric.Rules.t_net_min_superstructure_end_OK(ship, 1, (MEnumLevel1)134, false, out tSnet);
			Assert.That(tSnet, Is.EqualTo(3.0).Within(0.001));

			// The restore runs only if every assertion passed; a failed assertion throws before
			// reaching here.
			ship.MainDimensions.L = l;
			ship.MainDimensions.Lll = lll;
		}

		/// <summary>
		/// Checks double bottom centre and side girder heights for a container ship, using the
		/// ship's breadth B and fixed values for the other inputs. One input changes at a time from
		/// the base case 35.7, 2000.0, 0.72. The expected heights fall as the fourth argument grows
		/// (15.12, 14.4, 13.15 for 2000, 2100, 2300) and rise with the third and fifth arguments.
		/// </summary>
		public static void MELVENIX_RV5_ContainerBottomGirder(CsisShip csisShip, int ruleEditionYYYYMM)
		{
			var ric = MELVENIX_RV5_GetRuleClient(ruleEditionYYYYMM);
			var ship = new Ship { CsisShip = csisShip };
			ship.Init();

			Console.WriteLine("Calculate height of double bottom center girder, container");
			double Girder_Height;
			int atr1;
			// The first argument 0 and the trailing null stay the same in every call, and only the
			// output named in each assertion is checked.
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(0, ship.MainDimensions.B, 35.7, 2000.0, 0.72, false, out double tmc, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(15.12).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(0, ship.MainDimensions.B, 35.7, 2100.0, 0.72, false, out tmc, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(14.4).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(0, ship.MainDimensions.B, 35.7, 2100.0, 0.78, false, out tmc, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(14.99).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(0, ship.MainDimensions.B, 41.7, 2100.0, 0.72, false, out tmc, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(16.85).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(0, ship.MainDimensions.B, 35.7, 2300.0, 0.72, false, out tmc, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(13.15).Within(0.01));

			// Same inputs as the last height case but with the flag set to true; here the check
			// moves from the girder height to tmc.
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(0, ship.MainDimensions.B, 35.7, 2300.0, 0.72, true, out tmc, out Girder_Height, out atr1, null);
			Assert.That(tmc, Is.EqualTo(1.314).Within(0.01));


			Console.WriteLine("Calculate height of double bottom side girder, container");
			// The side girder rule has no flag argument and returns no tmc. Its cases reuse the
			// five input sets of the centre girder and expect a smaller height each time, for
			// example 11.49 against 15.12 for the base case.
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(0, ship.MainDimensions.B, 35.7, 2000.0, 0.72, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(11.49).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(0, ship.MainDimensions.B, 35.7, 2100.0, 0.72, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(10.94).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(0, ship.MainDimensions.B, 35.7, 2100.0, 0.78, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(11.39).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(0, ship.MainDimensions.B, 41.7, 2100.0, 0.72, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(13.2).Within(0.01));
			ric.Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(0, ship.MainDimensions.B, 35.7, 2300.0, 0.72, out Girder_Height, out atr1, null);
			Assert.That(Girder_Height, Is.EqualTo(9.99).Within(0.01));
		}
	}
}
