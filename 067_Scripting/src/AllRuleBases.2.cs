namespace Scripting
{
    using System;
    using System.Reflection; // use reflection for simple tracing support
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Runtime;

    public partial class AllRuleBases
    {
        /// <summary>
        /// With no runtime services set, evaluation still runs, but nothing is traced.
        /// </summary>
        public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices { get { return rts; } set { rts = value; } }
    
        /// <summary>
        /// Corrosion addition for one side depending on compartment type
        /// </summary>
        public  bool Get_tC1sideTable(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
        {
            bool _tb_ret = false;

            // The field is read once, so the null test and the trace calls below all use the same
            // reference, even if RuntimeServices is reassigned during the call.
            var rts = this.rts;
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            // Tracing happens only at the Trace service level. A null RuntimeServices turns all
            // tracing off.
            bool traceEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
            // The name array and the value array are matched by position and follow the parameter
            // order, so a new parameter must be added to both at the same index.
            if (traceEnabled)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
            
            // The default makes tC1side assigned on every path, including the catch. With no match
            // or an exception it reads 0.0.
            tC1side = default(double);
            
            bool tableResult = false;
            // The flag is set before the try, so it is true even when no row matches or the block
            // throws.
            TableHSR_CorrAddTable_Tablerule_Executed = true; // mark first rule block as executed
	      {
    		 // tableResult is set true before the branches, and only the final else clears it. An
    		 // exception is logged and not rethrown, and the outputs keep whatever they held when
    		 // it was thrown.
    		 try
    		 {
    			// execute first rule block
    			tableResult = true;
                    // Each compartment type appears in exactly one branch, so the order of the
                    // branches does not change the result. isLowerPart and isIB3Notation are read
                    // only for the ballast group, and isUpperSurfaceOfDeck only for the last
                    // group. In both of those groups, the inner branches cover every combination
                    // of their flags, so the group always sets a value.
                    if ((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelTankLiquid) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterAsBallast))
      		      {
                        // ROW_6
                        // tC1side = 1.0
                        tC1side = 1.0d;
                    }
                    else if (((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SWBS)) 
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DWBS))
                    {
                        // ROW_10
                        // if isLowerPart == true && isIB3Notation == true
                        if ((isLowerPart == true) && (isIB3Notation == true))
                        {
                            // ROW_7
                            // tC1side = 2.5
                            tC1side = 2.5d;
                        }
                        else if ((isLowerPart == true) && (isIB3Notation == false))
                        {
                            // ROW_8
                            // tC1side = 1.0
                            tC1side = 1.0d;
                        }
                        else if (isLowerPart == false)
                        {
                            // ROW_9
                            // tC1side = 0.5
                            tC1side = 0.5d;
                        }
                    }
                    else if (((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoDryBulk) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoDryUnit)) 
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoDry))
                    {
                        // ROW_13
                        // tC1side = 0.5
                        tC1side = 0.5d;
                    }
                    else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam)
                    {
                        // tC1side = 1.0
                        tC1side = 1.0d;
                    }
                    else if (((((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.RWBS) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PWBS)) 
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ProtectiveCoffer_liquidGeneral)) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.AccommodationSpace))
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.EngineRoom))
                    {
                        // tC1side = 0.5
                        tC1side = 0.5d;
                    }
                    else if ((((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleBottomLightBallast) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleBottomDifferentWater)) 
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleSideDifferentWater)) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CofferDam_liquidGeneral))
                    {
                        // ROW_14
                        // tC1side = 1.0
                        tC1side = 1.0d;
                    }
                    else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidSpace)
                    {
                        // ROW_15
                        // tC1side = 0.0
                        tC1side = 0.0d;
                    }
                    else if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ShipType)
                    {
                        // ROW_16
                        // tC1side = 1.0
                        tC1side = 1.0d;
                    }
                    else if ((((((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.UndefinedSpace) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TransverseBulkhead))
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))
                        || ((compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OBO_CARGO_HOLD) || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WeatherDeck)))
                        || (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PumpRoom))
                    {
                        // ROW_17
                        // if isUpperSurfaceOfDeck == true
                        if (isUpperSurfaceOfDeck == true)
                        {
                            // ROW_18
                            // tC1side = 0.5
                            tC1side = 0.5d;
                        }
                        else if (isUpperSurfaceOfDeck == false)
                        {
                            // ROW_19
                            // tC1side = 0.0
                            tC1side = 0.0d;
                        }
                    }
                    else
                    {
                        // A compartment type not listed above returns false with tC1side still
                        // 0.0. VoidSpace returns the same 0.0 with true, so only the return value
                        // shows whether a row matched.
                        tableResult = false;
                    }
		      }
		      catch (Exception ex)
		      {
			     // The exception ends the table here, and the method still returns normally with
			     // the current tableResult.
			     _PreActionExceptionLog(ex);
		      }
		  } // rule block is done, next step will check if hit policy is satisfied
		  
		  _tb_ret = tableResult;

            if (_tb_ret)
            {
                if (traceEnabled)
                    _TrueLog();
            }
            else if (!_tb_ret)
            {
                if (traceEnabled)
                    _FalseLog();

                // the block returned false set the return value to false
                 _tb_ret = false;
            }
            // The outputs are reported even when the table returns false, so a failed lookup
            // traces as 0.0.
            if (traceEnabled)
                rts.ExitPredicate(new[] { "tC1side" }, new object[] { tC1side });
            return _tb_ret;
        }
        
        
        /// <summary>
        /// Tabular rule to set tCmin for each plate or stiffener depending on type of memmber
        /// </summary>
        public  bool GetMemTypeAndtCmin(bool thisIsaPlate, RuleInterfaces.MELVENIX_RV5.ICorrPlate thePlate, RuleInterfaces.MELVENIX_RV5.ICorrStiffener theStiffener, out double tCmin)
        {
            bool _tb_ret = false;

            var rts = this.rts;
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool traceEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
            if (traceEnabled)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "thisIsaPlate", "thePlate", "theStiffener" }, new object[] { thisIsaPlate, thePlate, theStiffener });
            
            tCmin = default(double);
            
            bool tableResult = false;
            // Set before the try, so it records that the table ran, not that a row matched.
            TableHSR_CorrosionMinCorrosion_Tablerule_Executed = true; // mark first rule block as executed
	      {
    		 try
    		 {
    			// execute first rule block
    			tableResult = true;
                    if (thisIsaPlate == false)
                    {
                        // Short-circuit evaluation means only thePlate is read when thisIsaPlate
                        // is true, and only theStiffener when it is false. The unused member may
                        // therefore be null. This condition and the next are exact complements, so
                        // one always matches, and tCmin is 0.0 in every row.
                        if ((((thisIsaPlate) && (thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) || ((thisIsaPlate) && (thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))) || (((!(thisIsaPlate)) && (theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) || ((!(thisIsaPlate)) && (theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))))
                        {
                            // ROW_4
                            // tCmin = 0.0
                            tCmin = 0.0d;
                        }
                        else if ((((!(thisIsaPlate)) || (thePlate.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) && ((!(thisIsaPlate)) || (thePlate.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))) && (((thisIsaPlate) || (theStiffener.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) && ((thisIsaPlate) || (theStiffener.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))))
                        {
                            // ROW_1_3_5_7_9_11
                            // tCmin = 0.0
                            tCmin = 0.0d;
                        }
                        else
                        {
                            tableResult = false;
                        }
                    }
                    else if (thisIsaPlate == true)
                    {
                        // This branch repeats the conditions of the thisIsaPlate == false branch
                        // word for word. Any row change has to be made in both places.
                        if ((((thisIsaPlate) && (thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) || ((thisIsaPlate) && (thePlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))) || (((!(thisIsaPlate)) && (theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) || ((!(thisIsaPlate)) && (theStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))))
                        {
                            // ROW_4
                            // tCmin = 0.0
                            tCmin = 0.0d;
                        }
                        else if ((((!(thisIsaPlate)) || (thePlate.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) && ((!(thisIsaPlate)) || (thePlate.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))) && (((thisIsaPlate) || (theStiffener.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank)) && ((thisIsaPlate) || (theStiffener.CurrentCompType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BULK_CARRIER_CARGO_HOLD))))
                        {
                            // ROW_1_3_5_7_9_11
                            // tCmin = 0.0
                            tCmin = 0.0d;
                        }
                        else
                        {
                            tableResult = false;
                        }
                    }
		      }
		      catch (Exception ex)
		      {
			     // If the member selected by thisIsaPlate is null, reading CurrentCompType throws
			     // here. The exception is logged, not rethrown, and tableResult is already true at
			     // that point. The method then returns true with tCmin at 0.0.
			     _PreActionExceptionLog(ex);
		      }
		  } // rule block is done, next step will check if hit policy is satisfied

            	_tb_ret = tableResult;

            if (_tb_ret)
            {
                if (traceEnabled)
                    _TrueLog();
            }
            else if (!_tb_ret)
            {
                if (traceEnabled)
                    _FalseLog();

                // the block returned false set the return value to false
                 _tb_ret = false;
            }
            if (traceEnabled)
                rts.ExitPredicate(new[] { "tCmin" }, new object[] { tCmin });
            return _tb_ret;
        }
        
        
        /// <summary>
        /// Table SSL_LC_OK generates Coefficients as per Load Case LC and flp factor  
        /// </summary>
        public  bool LCF_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
        {
            bool _tb_ret = false;

            var rts = this.rts;
            bool exhaustive = rts?.ExhaustiveEvaluation ?? false;
            bool traceEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace;
            if (traceEnabled)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "LC", "flp", "flp_OST", "flp_OSA", "fT" }, new object[] { LC, flp, flp_OST, flp_OSA, fT });
            
            // Every output gets 0.0 first, so all of them are definitely assigned on every path,
            // including the catch and the no-match branch.
            CWV = default(double);
            CQW = default(double);
            CWH = default(double);
            CWT = default(double);
            CXS = default(double);
            CXP = default(double);
            CXG = default(double);
            CYS = default(double);
            CYR = default(double);
            CYG = default(double);
            CZH = default(double);
            CZR = default(double);
            CZP = default(double);
            
            bool tableResult = false;
            LCF_OK_Tablerule_Executed = true; // mark first rule block as executed
	      {
    		 try
    		 {
    			// execute first rule block
    			tableResult = true;
                    // Valid LC values are -1 through 21. Each odd LC row is the exact sign
                    // reversal of the even row before it, in every one of the thirteen
                    // coefficients. For example, LC 0 gives CWV = -1.0 and CXP = -0.7, and LC 1
                    // gives 1.0 and 0.7. Any change to one row of a pair must be mirrored in the
                    // other.
                    if (LC == 0)
                    {
                        // ROW_1
                        // CWV = -1.0; CQW = -1.0 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.3 - 0.2 * fT; CXP = -0.7; CXG = 0.6; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.5 * fT - 0.15; CZR = 0.0; CZP = -0.7
                        CWV = -1.0d;
                        CQW = -1.0d * flp;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        // With fT = 1, CXS = 0.1 and CZH = 0.35. With fT = 0, they are 0.3 and
                        // -0.15.
                        CXS = 0.3d - 0.2d * fT;
                        CXP = -0.7d;
                        CXG = 0.6d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = 0.5d * fT - 0.15d;
                        CZR = 0.0d;
                        CZP = -0.7d;
                    }
                    else if (LC == 1)
                    {
                        // ROW_2
                        // CWV = 1.0; CQW = 1.0 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.2 * fT - 0.3; CXP = 0.7; CXG = -0.6; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.15 - 0.5 * fT; CZR = 0.0; CZP = 0.7
                        CWV = 1.0d;
                        CQW = 1.0d * flp;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        CXS = 0.2d * fT - 0.3d;
                        CXP = 0.7d;
                        CXG = -0.6d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = 0.15d - 0.5d * fT;
                        CZR = 0.0d;
                        CZP = 0.7d;
                    }
                    else if (LC == 2)
                    {
                        // ROW_3
                        // CWV = -0.7; CQW = -0.6 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.2; CXP = -1.0; CXG = 0.4 * fT + 0.4; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.4; CZR = 0.0; CZP = -1.0
                        CWV = -0.7d;
                        // CQW uses 0.6 while CWV is -0.7, so CQW is not CWV * flp in this row or
                        // in LC 3.
                        CQW = -0.6d * flp;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        CXS = 0.2d;
                        CXP = -1.0d;
                        // With fT = 1, CXG = 0.8. With fT = 0, CXG = 0.4.
                        CXG = 0.4d * fT + 0.4d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = 0.4d;
                        CZR = 0.0d;
                        CZP = -1.0d;
                    }
                    else if (LC == 3)
                    {
                        // ROW_4
                        // CWV = 0.7; CQW = 0.6 * flp; CWH = 0.0; CWT = 0.0; CXS = -0.2; CXP = 1.0; CXG = -0.4 * fT - 0.4; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = -0.4; CZR = 0.0; CZP = 1.0
                        CWV = 0.7d;
                        CQW = 0.6d * flp;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        CXS = -0.2d;
                        CXP = 1.0d;
                        CXG = -0.4d * fT - 0.4d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = -0.4d;
                        CZR = 0.0d;
                        CZP = 1.0d;
                    }
                    else if (LC == 4)
                    {
                        // ROW_5
                        // CWV = -0.4 * fT - 0.6; CQW = -1.0 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.2 - 0.4 * fT; CXP = 0.15; CXG = -0.2; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.0; CZR = 0.0; CZP = 0.15
                        CWV = -0.4d * fT - 0.6d;
                        // CQW depends only on flp here, not on fT. With fT = 0.5, CWV = -0.8 while
                        // CQW = -flp.
                        CQW = -1.0d * flp;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        CXS = 0.2d - 0.4d * fT;
                        CXP = 0.15d;
                        CXG = -0.2d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = 0.0d;
                        CZR = 0.0d;
                        CZP = 0.15d;
                    }
                    else if (LC == 5)
                    {
                        // ROW_6
                        // CWV = 0.4 * fT + 0.6; CQW = 1.0 * flp; CWH = 0.0; CWT = 0.0; CXS = 0.4 * fT - 0.2; CXP = -0.15; CXG = 0.2; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.0; CZR = 0.0; CZP = -0.15
                        CWV = 0.4d * fT + 0.6d;
                        CQW = 1.0d * flp;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        CXS = 0.4d * fT - 0.2d;
                        CXP = -0.15d;
                        CXG = 0.2d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = 0.0d;
                        CZR = 0.0d;
                        CZP = -0.15d;
                    }
                    else if (LC == 6)
                    {
                        // ROW_7
                        // CWV = 0.1 - 0.2 * fT; CQW = (0.1 - 0.2 * fT) * flp; CWH = 1.2 - 1.1 * fT; CWT = 0.0; CXS = 0.0; CXP = 0.0; CXG = 0.0; CYS = 0.2 - 0.2 * fT; CYR = 1.0; CYG = -1.0; CZH = 0.7 - 0.4 * fT; CZR = 1.0; CZP = 0.0
                        CWV = 0.1d - 0.2d * fT;
                        // For LC 6 to 13, CQW is CWV multiplied by flp. With fT = 1 and flp = 0.8,
                        // CWV = -0.1 and CQW = -0.08.
                        CQW = (0.1d - 0.2d * fT) * flp;
                        // With fT = 1, CWH = 0.1 and CWV = -0.1. With fT = 0, they are 1.2 and
                        // 0.1.
                        CWH = 1.2d - 1.1d * fT;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.0d;
                        CXG = 0.0d;
                        CYS = 0.2d - 0.2d * fT;
                        CYR = 1.0d;
                        CYG = -1.0d;
                        CZH = 0.7d - 0.4d * fT;
                        CZR = 1.0d;
                        CZP = 0.0d;
                    }
                    else if (LC == 7)
                    {
                        // ROW_8
                        // CWV = 0.2 * fT - 0.1; CQW = (0.2 * fT - 0.1) * flp; CWH = 1.1 * fT - 1.2; CWT = 0.0; CXS = 0.0; CXP = 0.0; CXG = 0.0; CYS = 0.2 * fT - 0.2; CYR = -1.0; CYG = 1.0; CZH = 0.4 * fT - 0.7; CZR = -1.0; CZP = 0.0
                        CWV = 0.2d * fT - 0.1d;
                        CQW = (0.2d * fT - 0.1d) * flp;
                        CWH = 1.1d * fT - 1.2d;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.0d;
                        CXG = 0.0d;
                        CYS = 0.2d * fT - 0.2d;
                        CYR = -1.0d;
                        CYG = 1.0d;
                        CZH = 0.4d * fT - 0.7d;
                        CZR = -1.0d;
                        CZP = 0.0d;
                    }
                    else if (LC == 8)
                    {
                        // ROW_9
                        // CWV = 0.1 - 0.2 * fT; CQW = (0.1 - 0.2 * fT) * flp; CWH = 1.1 * fT - 1.2; CWT = 0.0; CXS = 0.0; CXP = 0.0; CXG = 0.0; CYS = 0.2 * fT - 0.2; CYR = -1.0; CYG = 1.0; CZH = 0.7 - 0.4 * fT; CZR = -1.0; CZP = 0.0
                        CWV = 0.1d - 0.2d * fT;
                        CQW = (0.1d - 0.2d * fT) * flp;
                        CWH = 1.1d * fT - 1.2d;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.0d;
                        CXG = 0.0d;
                        CYS = 0.2d * fT - 0.2d;
                        CYR = -1.0d;
                        CYG = 1.0d;
                        CZH = 0.7d - 0.4d * fT;
                        CZR = -1.0d;
                        CZP = 0.0d;
                    }
                    else if (LC == 9)
                    {
                        // ROW_10
                        // CWV = 0.2 * fT - 0.1; CQW = (0.2 * fT - 0.1) * flp; CWH = 1.2 - 1.1 * fT; CWT = 0.0; CXS = 0.0; CXP = 0.0; CXG = 0.0; CYS = 0.2 - 0.2 * fT; CYR = 1.0; CYG = -1.0; CZH = 0.4 * fT - 0.7; CZR = 1.0; CZP = 0.0
                        CWV = 0.2d * fT - 0.1d;
                        CQW = (0.2d * fT - 0.1d) * flp;
                        CWH = 1.2d - 1.1d * fT;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.0d;
                        CXG = 0.0d;
                        CYS = 0.2d - 0.2d * fT;
                        CYR = 1.0d;
                        CYG = -1.0d;
                        CZH = 0.4d * fT - 0.7d;
                        CZR = 1.0d;
                        CZP = 0.0d;
                    }
                    else if (LC == 10)
                    {
                        // ROW_11
                        // CWV = 0.3 - 0.8 * fT; CQW = (0.3 - 0.8 * fT) * flp; CWH = 0.7 - 0.7 * fT; CWT = 0.0; CXS = 0.0; CXP = 0.1 - 0.3 * fT; CXG = 0.3 * fT - 0.1; CYS = -0.9; CYR = 0.3; CYG = -0.2; CZH = 1.0; CZR = 0.3; CZP = 0.1 - 0.3 * fT
                        CWV = 0.3d - 0.8d * fT;
                        CQW = (0.3d - 0.8d * fT) * flp;
                        CWH = 0.7d - 0.7d * fT;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.1d - 0.3d * fT;
                        CXG = 0.3d * fT - 0.1d;
                        CYS = -0.9d;
                        CYR = 0.3d;
                        CYG = -0.2d;
                        CZH = 1.0d;
                        CZR = 0.3d;
                        CZP = 0.1d - 0.3d * fT;
                    }
                    else if (LC == 11)
                    {
                        // ROW_12
                        // CWV = 0.8 * fT - 0.3; CQW = (0.8 * fT - 0.3) * flp; CWH = 0.7 * fT - 0.7; CWT = 0.0; CXS = 0.0; CXP = 0.3 * fT - 0.1; CXG = 0.1 - 0.3 * fT; CYS = 0.9; CYR = -0.3; CYG = 0.2; CZH = -1.0; CZR = -0.3; CZP = 0.3 * fT - 0.1
                        CWV = 0.8d * fT - 0.3d;
                        CQW = (0.8d * fT - 0.3d) * flp;
                        CWH = 0.7d * fT - 0.7d;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.3d * fT - 0.1d;
                        CXG = 0.1d - 0.3d * fT;
                        CYS = 0.9d;
                        CYR = -0.3d;
                        CYG = 0.2d;
                        CZH = -1.0d;
                        CZR = -0.3d;
                        CZP = 0.3d * fT - 0.1d;
                    }
                    else if (LC == 12)
                    {
                        // ROW_13
                        // CWV = 0.3 - 0.8 * fT; CQW = (0.3 - 0.8 * fT) * flp; CWH = 0.7 * fT - 0.7; CWT = 0.0; CXS = 0.0; CXP = 0.1 - 0.3 * fT; CXG = 0.3 * fT - 0.1; CYS = 0.9; CYR = -0.3; CYG = 0.2; CZH = 1.0; CZR = -0.3; CZP = 0.1 - 0.3 * fT
                        CWV = 0.3d - 0.8d * fT;
                        CQW = (0.3d - 0.8d * fT) * flp;
                        CWH = 0.7d * fT - 0.7d;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.1d - 0.3d * fT;
                        CXG = 0.3d * fT - 0.1d;
                        CYS = 0.9d;
                        CYR = -0.3d;
                        CYG = 0.2d;
                        CZH = 1.0d;
                        CZR = -0.3d;
                        CZP = 0.1d - 0.3d * fT;
                    }
                    else if (LC == 13)
                    {
                        // ROW_14
                        // CWV = 0.8 * fT - 0.3; CQW = (0.8 * fT - 0.3) * flp; CWH = 0.7 - 0.7 * fT; CWT = 0.0; CXS = 0.0; CXP = 0.3 * fT - 0.1; CXG = 0.1 - 0.3 * fT; CYS = -0.9; CYR = 0.3; CYG = -0.2; CZH = -1.0; CZR = 0.3; CZP = 0.3 * fT - 0.1
                        CWV = 0.8d * fT - 0.3d;
                        CQW = (0.8d * fT - 0.3d) * flp;
                        CWH = 0.7d - 0.7d * fT;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.3d * fT - 0.1d;
                        CXG = 0.1d - 0.3d * fT;
                        CYS = -0.9d;
                        CYR = 0.3d;
                        CYG = -0.2d;
                        CZH = -1.0d;
                        CZR = 0.3d;
                        CZP = 0.3d * fT - 0.1d;
                    }
                    else if (LC == 14)
                    {
                        // ROW_15
                        // CWV = -0.3 - 0.2 * fT; CQW = (-0.35 - 0.2 * fT) * flp; CWH = -0.9; CWT = -flp_OST; CXS = 0.1 * fT - 0.15; CXP = 0.7 - 0.3 * fT; CXG = 0.2 * fT - 0.45; CYS = 0.0; CYR = 0.4 * fT - 0.25; CYG = 0.1 - 0.2 * fT; CZH = 0.2 * fT - 0.05; CZR = 0.4 * fT - 0.25; CZP = 0.7 - 0.3 * fT
                        CWV = -0.3d - 0.2d * fT;
                        // In LC 14 to 17 the constant in CQW is 0.35 while CWV uses 0.3, so CQW is
                        // not CWV * flp. With fT = 1 and flp = 1, CWV = -0.5 and CQW = -0.55.
                        CQW = (-0.35d - 0.2d * fT) * flp;
                        CWH = -0.9d;
                        // flp_OST is read only in LC 14 to 17, and only for CWT. In LC 0 to 13,
                        // CWT is always 0.0.
                        CWT = -flp_OST;
                        CXS = 0.1d * fT - 0.15d;
                        CXP = 0.7d - 0.3d * fT;
                        CXG = 0.2d * fT - 0.45d;
                        CYS = 0.0d;
                        CYR = 0.4d * fT - 0.25d;
                        CYG = 0.1d - 0.2d * fT;
                        CZH = 0.2d * fT - 0.05d;
                        CZR = 0.4d * fT - 0.25d;
                        CZP = 0.7d - 0.3d * fT;
                    }
                    else if (LC == 15)
                    {
                        // ROW_16
                        // CWV = 0.3 + 0.2 * fT; CQW = (0.35 + 0.2 * fT) * flp; CWH = 0.9; CWT = flp_OST; CXS = 0.15 - 0.1 * fT; CXP = 0.3 * fT - 0.7; CXG = 0.45 - 0.2 * fT; CYS = 0.0; CYR = 0.25 - 0.4 * fT; CYG = 0.2 * fT - 0.1; CZH = 0.05 - 0.2 * fT; CZR = 0.25 - 0.4 * fT; CZP = 0.3 * fT - 0.7
                        CWV = 0.3d + 0.2d * fT;
                        CQW = (0.35d + 0.2d * fT) * flp;
                        CWH = 0.9d;
                        CWT = flp_OST;
                        CXS = 0.15d - 0.1d * fT;
                        CXP = 0.3d * fT - 0.7d;
                        CXG = 0.45d - 0.2d * fT;
                        CYS = 0.0d;
                        CYR = 0.25d - 0.4d * fT;
                        CYG = 0.2d * fT - 0.1d;
                        CZH = 0.05d - 0.2d * fT;
                        CZR = 0.25d - 0.4d * fT;
                        CZP = 0.3d * fT - 0.7d;
                    }
                    else if (LC == 16)
                    {
                        // ROW_17
                        // CWV = -0.3 - 0.2 * fT; CQW = (-0.35 - 0.2 * fT) * flp; CWH = 0.9; CWT = flp_OST; CXS = 0.1 * fT - 0.15; CXP = 0.7 - 0.3 * fT; CXG = 0.2 * fT - 0.45; CYS = 0.0; CYR = 0.25 - 0.4 * fT; CYG = 0.2 * fT - 0.1; CZH = 0.2 * fT - 0.05; CZR = 0.25 - 0.4 * fT; CZP = 0.7 - 0.3 * fT
                        CWV = -0.3d - 0.2d * fT;
                        CQW = (-0.35d - 0.2d * fT) * flp;
                        CWH = 0.9d;
                        CWT = flp_OST;
                        CXS = 0.1d * fT - 0.15d;
                        CXP = 0.7d - 0.3d * fT;
                        CXG = 0.2d * fT - 0.45d;
                        CYS = 0.0d;
                        CYR = 0.25d - 0.4d * fT;
                        CYG = 0.2d * fT - 0.1d;
                        CZH = 0.2d * fT - 0.05d;
                        CZR = 0.25d - 0.4d * fT;
                        CZP = 0.7d - 0.3d * fT;
                    }
                    else if (LC == 17)
                    {
                        // ROW_18
                        // CWV = 0.3 + 0.2 * fT; CQW = (0.35 + 0.2 * fT) * flp; CWH = -0.9; CWT = -flp_OST; CXS = 0.15 - 0.1 * fT; CXP = 0.3 * fT - 0.7; CXG = 0.45 - 0.2 * fT; CYS = 0.0; CYR = 0.4 * fT - 0.25; CYG = 0.1 - 0.2 * fT; CZH = 0.05 - 0.2 * fT; CZR = 0.4 * fT - 0.25; CZP = 0.3 * fT - 0.7
                        CWV = 0.3d + 0.2d * fT;
                        CQW = (0.35d + 0.2d * fT) * flp;
                        CWH = -0.9d;
                        CWT = -flp_OST;
                        CXS = 0.15d - 0.1d * fT;
                        CXP = 0.3d * fT - 0.7d;
                        CXG = 0.45d - 0.2d * fT;
                        CYS = 0.0d;
                        CYR = 0.4d * fT - 0.25d;
                        CYG = 0.1d - 0.2d * fT;
                        CZH = 0.05d - 0.2d * fT;
                        CZR = 0.4d * fT - 0.25d;
                        CZP = 0.3d * fT - 0.7d;
                    }
                    else if (LC == 18)
                    {
                        // ROW_19
                        // CWV = 0.75 - 0.5 * fT; CQW = (0.6 - 0.4 * fT) * flp; CWH = 0.55 + 0.2 * fT; CWT = -flp_OSA; CXS = 0.1 * fT - 0.45; CXP = 1.0; CXG = -1.0; CYS = -0.2 - 0.1 * fT; CYR = 0.3 - 0.2 * fT; CYG = 0.1 * fT - 0.2; CZH = -0.2 * fT; CZR = 0.3 - 0.2 * fT; CZP = 1.0
                        CWV = 0.75d - 0.5d * fT;
                        // With fT = 1 and flp = 1, this row gives CWV = 0.25 and CQW = 0.2, so
                        // here too CQW differs from CWV * flp.
                        CQW = (0.6d - 0.4d * fT) * flp;
                        CWH = 0.55d + 0.2d * fT;
                        // flp_OSA is read only in LC 18 to 21, and only for CWT.
                        CWT = -flp_OSA;
                        CXS = 0.1d * fT - 0.45d;
                        CXP = 1.0d;
                        CXG = -1.0d;
                        CYS = -0.2d - 0.1d * fT;
                        CYR = 0.3d - 0.2d * fT;
                        CYG = 0.1d * fT - 0.2d;
                        CZH = -0.2d * fT;
                        CZR = 0.3d - 0.2d * fT;
                        CZP = 1.0d;
                    }
                    else if (LC == 19)
                    {
                        // ROW_20
                        // CWV = -0.75 + 0.5 * fT; CQW = (-0.6 + 0.4 * fT) * flp; CWH = -0.55 - 0.2 * fT; CWT = flp_OSA; CXS = 0.45 - 0.1 * fT; CXP = -1.0; CXG = 1.0; CYS = 0.2 + 0.1 * fT; CYR = 0.2 * fT - 0.3; CYG = 0.2 - 0.1 * fT; CZH = 0.2 * fT; CZR = 0.2 * fT - 0.3; CZP = -1.0
                        CWV = -0.75d + 0.5d * fT;
                        CQW = (-0.6d + 0.4d * fT) * flp;
                        CWH = -0.55d - 0.2d * fT;
                        CWT = flp_OSA;
                        CXS = 0.45d - 0.1d * fT;
                        CXP = -1.0d;
                        CXG = 1.0d;
                        CYS = 0.2d + 0.1d * fT;
                        CYR = 0.2d * fT - 0.3d;
                        CYG = 0.2d - 0.1d * fT;
                        CZH = 0.2d * fT;
                        CZR = 0.2d * fT - 0.3d;
                        CZP = -1.0d;
                    }
                    else if (LC == 20)
                    {
                        // ROW_21
                        // CWV = 0.75 - 0.5 * fT; CQW = (0.6 - 0.4 * fT) * flp; CWH = -0.55 - 0.2 * fT; CWT = flp_OSA; CXS = -0.45 + 0.1 * fT; CXP = 1.0; CXG = -1.0; CYS = 0.2 + 0.1 * fT; CYR = 0.2 * fT - 0.3; CYG = 0.2 - 0.1 * fT; CZH = -0.2 * fT; CZR = 0.2 * fT - 0.3; CZP = 1.0
                        CWV = 0.75d - 0.5d * fT;
                        CQW = (0.6d - 0.4d * fT) * flp;
                        CWH = -0.55d - 0.2d * fT;
                        CWT = flp_OSA;
                        CXS = -0.45d + 0.1d * fT;
                        CXP = 1.0d;
                        CXG = -1.0d;
                        CYS = 0.2d + 0.1d * fT;
                        CYR = 0.2d * fT - 0.3d;
                        CYG = 0.2d - 0.1d * fT;
                        CZH = -0.2d * fT;
                        CZR = 0.2d * fT - 0.3d;
                        CZP = 1.0d;
                    }
                    else if (LC == 21)
                    {
                        // ROW_22
                        // CWV = -0.75 + 0.5 * fT; CQW = (-0.6 + 0.4 * fT) * flp; CWH = 0.55 + 0.2 * fT; CWT = -flp_OSA; CXS = 0.45 - 0.1 * fT; CXP = -1.0; CXG = 1.0; CYS = -0.2 - 0.1 * fT; CYR = 0.3 - 0.2 * fT; CYG = 0.1 * fT - 0.2; CZH = 0.2 * fT; CZR = 0.3 - 0.2 * fT; CZP = -1.0
                        CWV = -0.75d + 0.5d * fT;
                        CQW = (-0.6d + 0.4d * fT) * flp;
                        CWH = 0.55d + 0.2d * fT;
                        CWT = -flp_OSA;
                        CXS = 0.45d - 0.1d * fT;
                        CXP = -1.0d;
                        CXG = 1.0d;
                        CYS = -0.2d - 0.1d * fT;
                        CYR = 0.3d - 0.2d * fT;
                        CYG = 0.1d * fT - 0.2d;
                        CZH = 0.2d * fT;
                        CZR = 0.3d - 0.2d * fT;
                        CZP = -1.0d;
                    }
                    else if (LC == -1)
                    {
                        // ROW_23
                        // CWV = 0.0; CQW = 0.0; CWH = 0.0; CWT = 0.0; CXS = 0.0; CXP = 0.0; CXG = 0.0; CYS = 0.0; CYR = 0.0; CYG = 0.0; CZH = 0.0; CZR = 0.0; CZP = 0.0
                        CWV = 0.0d;
                        CQW = 0.0d;
                        CWH = 0.0d;
                        CWT = 0.0d;
                        CXS = 0.0d;
                        CXP = 0.0d;
                        CXG = 0.0d;
                        CYS = 0.0d;
                        CYR = 0.0d;
                        CYG = 0.0d;
                        CZH = 0.0d;
                        CZR = 0.0d;
                        CZP = 0.0d;
                    }
                    else
                    {
                        // Any LC outside -1..21 returns false and leaves all thirteen outputs at
                        // 0.0. That is the same set of values LC -1 returns with true, so callers
                        // must tell the two apart by the return value only.
                        tableResult = false;
                    }
		      }
		      catch (Exception ex)
		      {
			     _PreActionExceptionLog(ex);
		      }
		  } // rule block is done, next step will check if hit policy is satisfied
		  
		  _tb_ret = tableResult;

            if (_tb_ret)
            {
                if (traceEnabled)
                    _TrueLog();
            }
            else if (!_tb_ret)
            {
                if (traceEnabled)
                    _FalseLog();

                // the block returned false set the return value to false
                 _tb_ret = false;
            }
            // The names must stay in the same order as the values and the out parameters. A
            // reordering would attach values to the wrong names in the trace.
            if (traceEnabled)
                rts.ExitPredicate(new[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
            return _tb_ret;
        }
        
        
        
        public AllRuleBases(){ }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The instance is created on first access and then shared. Setting RuntimeServices on it
        /// changes tracing for every caller that uses Instance.
        /// </summary>
        public static AllRuleBases Instance { get { if (_instance == null) { _instance = new AllRuleBases(); } return _instance; } }
#endif
    }
}
