using System;
using System.Linq;
using System.Reflection;

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;



using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Persistent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Purpose: Obtaining the plate's angle according to less stringent view from CSR 1-Compartment, page 31.
		/// Comments: Obs: Only for ships built on or after January 1st 2016. Doesn't apply to the cases of 'partially filled ballast tanks' or 'hopper tanks with slope>30'.
		/// 
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool GetPanelAlpha(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha)
		{
			
			
			
			
			bool success = false;
			// Sub-variants are tried in order. A later one runs only if every earlier one failed,
			// or if exhaustive evaluation is on, in which case all three run.
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;



			// A later sub's PanelAlpha is used only when no earlier sub succeeded.
			success = GetPanelAlpha_Sub1(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out PanelAlpha);
			
			if((!success) || ExhaustiveEvaluationTempValue)
			{
				// The result is ORed with the earlier success so a failing later variant cannot
				// turn an earlier success back to false. PanelAlpha still takes this sub's value.
				if (GetPanelAlpha_Sub2(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out var PanelAlpha2) && !success) { PanelAlpha = PanelAlpha2; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (GetPanelAlpha_Sub3(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out var PanelAlpha3) && !success) { PanelAlpha = PanelAlpha3; success = true; }
			}

			// Under exhaustive evaluation the returned angle still comes from the first sub that
			// succeeded.
			return success;
		}// end of GetPanelAlpha
#endif

		/// <summary>
		/// Purpose: To find height of the deck at centreline for height of compartment (hC).
		/// 
		/// Assumptions:
		///   1) the height of the deck at centerline above base line for upper load point.
		///   2) In case of water and other liquids in tanks, the height of the tank at centreline.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		public bool hC_OK(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double hC)
		{
			
			
			
			
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;



			// Sub2 is the fallback variant. It runs when Sub1 fails or when exhaustive evaluation
			// is on, and its hC replaces Sub1's only when Sub1 failed.
			success = hC_OK_Sub1(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC);
			
			if((!success) || ExhaustiveEvaluationTempValue)
			{
				// The success flags are ORed, so the method reports success if either variant
				// succeeded. hC holds Sub2's value only when Sub1 failed.
				if (hC_OK_Sub2(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out var hC2) && !success) { hC = hC2; success = true; }
			}

			return success;
		}// end of hC_OK
#endif

	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsBallastTank_OK(CSRCompartmentTypeEnum compDataType)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			// EnterPredicate and ExitPredicate are only called at refinement service level, and
			// always as a pair around the evaluation.
			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"compDataType"}, compDataType);


			// The executed flag is set before the test, so it records that the predicate was
			// evaluated, not that it passed.
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = true;
			success = (compDataType == CSRCompartmentTypeEnum.BallastTank);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsBallastTank_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsTransverseStiffener_OK(RLOADS lo)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"lo"}, lo);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed = true;
			// This is true only for the one stiffener element code. Any other element, including
			// other stiffener codes, yields false.
			success = (lo.element == (int)RULEST.RULEST_HSR_ITEM3_1STIF3_V);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsTransverseStiffener_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsHatchCoaming_OK(RLOADS lo)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"lo"}, lo);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed = true;
			// Either of the two hatch-coaming position codes satisfies this check.
			success = (lo.position == (int)RULEPO.RULEPO_HSR11_HC || lo.position == (int)RULEPO.RULEPO_HSR12_HCLAT);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsHatchCoaming_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsBulkCargoHold_OK(CSRCompartmentTypeEnum compDataType)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"compDataType"}, compDataType);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = true;
			// This is an exact match on the bulk cargo hold compartment type. Other hold-like
			// types do not qualify.
			success = (compDataType == CSRCompartmentTypeEnum.BulkCargoHoldCompartment);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsBulkCargoHold_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsNotBulkCargoHold_OK(CSRCompartmentTypeEnum compDataType)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"compDataType"}, compDataType);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = true;
			// This is the exact complement of IsBulkCargoHold_OK for the same compartment type.
			success = (!(compDataType == CSRCompartmentTypeEnum.BulkCargoHoldCompartment));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsNotBulkCargoHold_OK
#endif
	
		/// <summary>
		/// Purpose:To calculate static pressure in tank.
		/// 
		/// Assumptions:
		///   The method used for calculating static pressure is based on the different calculation methodology on
		///   page 130-21 and page 130-44.
		///   
		///   The ---hoppered--- calculation is on reference to CSR Tankers p.130-21, sec. 4.10.3. \"-pressure acting at hopper... unit= N/mm2\".
		///   Default calculation of static pressure is based on CSR Tankers 4.10.2 "Static heads".The "Static Pressure" denotes to the unit kN/m2.
		///   
		///   Without considering if any of the tanks are ballast, cargo, octopus bracing or petroleum coke tanks.
		/// 
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		public bool pInternalPressureStatic_OK(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
		{
			
			
			
			
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;



			// Five static-pressure variants are tried in order, Sub1 to Sub5. The first success
			// stops the chain unless exhaustive evaluation is on.
			success = pInternalPressureStatic_OK_Sub1(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out pI);
			
			if((!success) || ExhaustiveEvaluationTempValue)
			{
				// A later sub sets pI only when no earlier sub succeeded. The success flag only
				// accumulates.
				if (pInternalPressureStatic_OK_Sub2(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI2) && !success) { pI = pI2; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (pInternalPressureStatic_OK_Sub3(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI3) && !success) { pI = pI3; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (pInternalPressureStatic_OK_Sub4(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI4) && !success) { pI = pI4; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (pInternalPressureStatic_OK_Sub5(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI5) && !success) { pI = pI5; success = true; }
			}

			// With exhaustive evaluation on, pI is the value from Sub5 regardless of which
			// variants succeeded.
			return success;
		}// end of pInternalPressureStatic_OK
#endif
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool zDeckHatch_OK(double zDeckHatch, out double zDH)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"zDeckHatch"}, zDeckHatch);

			// zDH is preset to 0 so it has a defined value when the input is rejected or the
			// division throws.
			zDH = (double) 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = true;
			// Only strictly positive heights are accepted. For zero or a negative value the
			// predicate fails and zDH stays 0.
			success = (zDeckHatch > 0);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
				//I[0] x / 1000
				
				try 
				{

// The input is divided by 1000, for example 2500 becomes 2.5.
zDH = (zDeckHatch / 1000);
				}
				catch(Exception _exc_)
				{
					// A failure here is logged but does not change success, so the predicate can
					// return true with zDH still 0.
					this._TrueActionExceptionLog(_exc_);
				}
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {"zDH"}, zDH);

			return success;
		}// end of zDeckHatch_OK
#endif
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool BreadthOfHatch_OK(double bHatch_in, out double BHatch)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"bHatch_in"}, bHatch_in);

			// BHatch is preset to 0 for the rejected case and for the case where the division
			// throws.
			BHatch = (double) 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = true;
			// A breadth of zero or less is rejected and leaves BHatch at 0.
			success = (bHatch_in > 0);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
				//I[0] x / 1000
				
				try 
				{

// The breadth is divided by 1000, for example 18000 becomes 18.
BHatch = (bHatch_in / 1000);
				}
				catch(Exception _exc_)
				{
					this._TrueActionExceptionLog(_exc_);
				}
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {"BHatch"}, BHatch);

			return success;
		}// end of BreadthOfHatch_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsHorizontallyCorrugated_OK(RULEPL rpldef)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"rpldef"}, rpldef);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = true;
			// This is true only for the horizontally corrugated stiffening code. Vertical
			// corrugation is tested separately.
			success = (rpldef.stiffening == (int)RULEST.RULEST_DS_HCB);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsHorizontallyCorrugated_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
		private bool IsVerticallyCorrugated_OK(RULEPL rpldef)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"rpldef"}, rpldef);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = true;
			// This is true only for the vertically corrugated stiffening code.
			success = (rpldef.stiffening == (int)RULEST.RULEST_DS_VCB);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsVerticallyCorrugated_OK
#endif
	
		/// <summary>
		/// Purpose: To find out load at end load point of cargo.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		public bool M_OK(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double M)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"shipHM", "compData", "compLoad", "rlsdef", "HSRDesignLoads"}, shipHM, compData, compLoad, rlsdef, HSRDesignLoads);

			// M is preset to 0 so the out value is defined whenever the predicate fails.
			M = (double) 0;
			double BulkCargoMass_1 = (double) 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = true;
			
			try 
			{

// Catching pre action exception and setting out variables to default value.
BulkCargoMass_1 = ((CompartmentLoad)compLoad).BulkCargoMass;	}			
			catch(Exception _exc_)
			{
				this._PreActionExceptionLog(_exc_);
			}
			
			// The check requires a section-scantlings load scenario and a non-negative mass. A
			// mass of exactly 0 is accepted.
			success = (IsSectionScantlings_OK(HSRDesignLoads) && (BulkCargoMass_1 >= 0));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
				
				try 
				{

M = BulkCargoMass_1;
				}
				catch(Exception _exc_)
				{
					this._TrueActionExceptionLog(_exc_);
				}
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {"M"}, M);

			return success;
		}// end of M_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsVerticalTransverseUpperStoolPlate_OK(MEnumLevel1 level1Pos, double slope)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"level1Pos", "slope"}, level1Pos, slope);

			double slopeDeg_1 = (double) 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = true;
			// The slope must first convert through Slope_OK. The resulting angle must then lie
			// between 70 and 90 inclusive, for example 70 passes and 69.9 fails.
			success = (IsTransverseUpperStoolPlate_OK(level1Pos) && Slope_OK(slope, out slopeDeg_1) && (slopeDeg_1 >= 70) && (slopeDeg_1 <= 90));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsVerticalTransverseUpperStoolPlate_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsTransverseUpperStoolPlate_OK(MEnumLevel1 level1Pos)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"level1Pos"}, level1Pos);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = true;
			// The upper stool plate is identified solely by the top level-1 position.
			success = (level1Pos == MEnumLevel1.LEVEL1_TOP);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsTransverseUpperStoolPlate_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsTransverseUpperStoolBottomPlate_OK(MEnumLevel1 level1Pos)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"level1Pos"}, level1Pos);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = true;
			// The upper stool bottom plate is identified by the stool-top level-1 position.
			success = (level1Pos == MEnumLevel1.LEVEL1_STOOL_TOP);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsTransverseUpperStoolBottomPlate_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsTransverseLowerStoolTopPlate_OK(MEnumLevel1 level1Pos)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"level1Pos"}, level1Pos);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = true;
			// The lower stool top plate is identified by the collar-top level-1 position.
			success = (level1Pos == MEnumLevel1.LEVEL1_COLLAR_TOP);
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsTransverseLowerStoolTopPlate_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsZeroPressureForLowerStoolTopPlate_OK(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"level1Pos", "HSRDesignLoads"}, level1Pos, HSRDesignLoads);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = true;
			// The position must be the lower stool top plate, and the shedder arrangement must be
			// either none or single open end. Any other arrangement makes this false.
			success = (IsTransverseLowerStoolTopPlate_OK(level1Pos) && ((HSRDesignLoads.shedderArr == (int)PIPESHEDDER.PIPESHEDDER_NO_HEDDER) || (HSRDesignLoads.shedderArr == (int)PIPESHEDDER.PIPESHEDDER_SINGLE_OPEN_END)));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsZeroPressureForLowerStoolTopPlate_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsTopOfTank_OK(double zl, double fillingHeight, RULEST stiffener)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"zl", "fillingHeight", "stiffener"}, zl, fillingHeight, stiffener);

			double zl_1 = (double) 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = true;
			// The filling height is divided by 1000 before comparison, so 12000 compares as 12.
			// The point must lie strictly above it.
			success = (z_OK(zl, out zl_1) && (zl_1 > ((double) fillingHeight / (double) 1000)) && ((stiffener.ang_plate < 40) || (stiffener.ang_plate > 140)));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsTopOfTank_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsCargoTank_OK(CSRCompartmentTypeEnum compDataType, CompLoadTypeEnum compLoadType)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"compDataType", "compLoadType"}, compDataType, compLoadType);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = true;
			// The oil tank variants and slop tanks always count as cargo tanks. A bulk cargo hold
			// counts only under one of the two water-ballast jetty scantling load case types.
			success = ((((compDataType == CSRCompartmentTypeEnum.OilTankCompartment) || (compDataType == CSRCompartmentTypeEnum.OilTankCompartmentLh) || (compDataType == CSRCompartmentTypeEnum.OilTankCompartmentRh) || (compDataType == CSRCompartmentTypeEnum.OilTankCompartmentLower) || (compDataType == CSRCompartmentTypeEnum.OilTankCompartmentCentre) || (compDataType == CSRCompartmentTypeEnum.OilTankCompartmentUpper) || (compDataType == CSRCompartmentTypeEnum.SlopTankCompartment)) || ((compDataType == CSRCompartmentTypeEnum.BulkCargoHoldCompartment) && (compLoadType == CompLoadTypeEnum.WaterBallast_Jetty_ScantlingDesignLoadcase_t))) || ((compDataType == CSRCompartmentTypeEnum.BulkCargoHoldCompartment) && (compLoadType == CompLoadTypeEnum.WaterBallast_ScantlingDesignLoadcase_t_Jetty)));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsCargoTank_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool IsNotCargoTank_OK(CSRCompartmentTypeEnum compDataType, CompLoadTypeEnum compLoadType)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"compDataType", "compLoadType"}, compDataType, compLoadType);


			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = true;
			// This is the negation of IsCargoTank_OK. That nested call also sets its own executed
			// flag and writes its own trace entries inside this predicate's trace.
			success = (!IsCargoTank_OK(compDataType, compLoadType));
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {});

			return success;
		}// end of IsNotCargoTank_OK
#endif
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		public bool full_l_OK(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
		{
			
			
			
			
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;



			// Four variants are tried in order. All three out values, l_fs, phi and full_l, come
			// together from the first sub that succeeds.
			success = full_l_OK_Sub1(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out l_fs, out phi, out full_l);
			
			// Later subs run only if the earlier ones failed or exhaustive evaluation is on.
			// Success is the OR of all subs that ran.
			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (full_l_OK_Sub2(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var l_fs2, out var phi2, out var full_l2) && !success) { l_fs = l_fs2; phi = phi2; full_l = full_l2; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (full_l_OK_Sub3(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var l_fs3, out var phi3, out var full_l3) && !success) { l_fs = l_fs3; phi = phi3; full_l = full_l3; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (full_l_OK_Sub4(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var l_fs4, out var phi4, out var full_l4) && !success) { l_fs = l_fs4; phi = phi4; full_l = full_l4; success = true; }
			}

			return success;
		}// end of full_l_OK
#endif
	
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		public bool full_t_OK(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
		{
			
			
			
			
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;



			// Four variants are tried in order. b_top, theta and full_t all come from the first sub
			// that succeeds.
			success = full_t_OK_Sub1(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out b_top, out theta, out full_t);
			
			// With exhaustive evaluation on, the returned values still come from the first success
			// while success reflects any variant.
			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (full_t_OK_Sub2(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var b_top2, out var theta2, out var full_t2) && !success) { b_top = b_top2; theta = theta2; full_t = full_t2; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (full_t_OK_Sub3(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var b_top3, out var theta3, out var full_t3) && !success) { b_top = b_top3; theta = theta3; full_t = full_t3; success = true; }
			}

			if((!success) || ExhaustiveEvaluationTempValue)
			{
				if (full_t_OK_Sub4(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var b_top4, out var theta4, out var full_t4) && !success) { b_top = b_top4; theta = theta4; full_t = full_t4; success = true; }
			}

			return success;
		}// end of full_t_OK
#endif
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
		private bool P_drop_2_OK(double dpDyn, out double P_drop_2)
		{
			bool success = false;
			bool ExhaustiveEvaluationTempValue = this.rts!=null? this.rts.ExhaustiveEvaluation: false;
			bool refinementserviceLevelDoneTempValue = this.rts!=null? this.rts.ServiceLevel==RuntimeServiceLevel.Refinement: false;

			if(refinementserviceLevelDoneTempValue)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"dpDyn"}, dpDyn);

			P_drop_2 = (double) 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = true;
			// This predicate has no precondition and always succeeds.
			success = true;
			
			if(success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._TrueLog();
				
				try 
				{

// Negative dynamic overpressure is clamped to zero, for example -3 gives 0 and 5 gives 5.
P_drop_2 = Math.Max(dpDyn, 0);
				}
				catch(Exception _exc_)
				{
					this._TrueActionExceptionLog(_exc_);
				}
			}
			else if(!success)
			{
				if(refinementserviceLevelDoneTempValue)
					this._FalseLog();
				
				success = false;
			}
			
			if(refinementserviceLevelDoneTempValue)
				this.rts.ExitPredicate(new String[] {"P_drop_2"}, P_drop_2);

			return success;
		}// end of P_drop_2_OK
#endif
	}// end of class AllRuleBases
}// end of namespace Scripting
