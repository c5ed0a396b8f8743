using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    public partial class AllRuleBases
    {
        // z_ST_OK

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.15.cs
        ///  z_ST_OK, section default Rule Version as of 2020-07
        ///  Corresponding Pt3 Ch3 Sec1 [2.2.2]
        ///  z_ST_OK_July2020 = true,
        public bool z_ST_OK_July2020(double zBulkheadDeck, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
        {
            // The cases below are tried in order and the first match wins. Each one sets z_ST, and
            // true means that some case applied.
            bool _ret_val_ = false;

            // Test if we are in exhaustive mode
            if (null != rts)
                if (rts.ExhaustiveEvaluation == true)
                { }

            // If in Predicate mode then log the entry into the predicate
            bool __logging__ = (null != rts) &&
                (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate);
            // Entry and exit are logged only when rts is non-null and runs at the Predicate
            // service level. Otherwise the method computes silently.
            if (__logging__)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS" },
                    zBulkheadDeck, compData, pressureValveSettingS);

            // The out value starts at 0.0 so that it is always assigned. When no case matches, or
            // an exception occurs, the caller receives 0.0.
            z_ST = 0.0;
            bool __OverallCriteria__ = false;


            // This marks the table as executed as soon as the method is entered, whatever the
            // outcome. It stays set even when no case applies or an exception is caught.
            TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = true;

            try
            {

                // The flag is set to true before any case is tested. If reading compData throws,
                // the catch below only logs the exception, and the method still returns true with
                // z_ST at 0.0 or at whatever was assigned before the throw.
                __OverallCriteria__ = true;

                // Predicate #0
                if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsTank) ==
                    true &&
                    ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) ==
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft_Peak_Bulkhead ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) ==
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Fore_Peak_Bulkhead) &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {

                    // Peak-bulkhead tanks are caught here before the general tank cases, which
                    // exclude those areas. Example: TopOfAirPipe 13.0, MaxZ 12000 and
                    // zBulkheadDeck 15.0 give max(13.0, 12.0 + 2.4) = 14.4, then max(14.4, 15.0) =
                    // 15.0.
                    z_ST = Math.Max(
                        Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfAirPipe,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4), zBulkheadDeck);
                }
                // Predicate #1
                else if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsTank) ==
                    true &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam &&
                    compData.IsBallastDuct ==
                        false &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft_Peak_Bulkhead &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Fore_Peak_Bulkhead &&
                    compData.IsPressureValveEnabled ==
                        true &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {

                    // MaxZ is divided by 1000 to match the scale of the other heights, and the
                    // valve setting is scaled by 0.1. Example: MaxZ 12000 with setting 25 gives
                    // 12.0 + 2.5 = 14.5, compared against max(TopOfAirPipe, 14.4).
                    z_ST = Math.Max(
                        Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfAirPipe, ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4),
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 0.1 * pressureValveSettingS);



                    // The bulkhead deck height is a floor, which has the same effect as the
                    // Math.Max used for the peak tanks.
                    if (z_ST < zBulkheadDeck)
                    {
                        z_ST = zBulkheadDeck;
                    }
                }
                // Predicate #2
                else if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsTank) ==
                    true &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam &&
                    compData.IsBallastDuct ==
                        false &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft_Peak_Bulkhead &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Fore_Peak_Bulkhead &&
                    compData.IsPressureValveEnabled ==
                        false &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {

                    // Without a pressure valve, only the air pipe top and MaxZ + 2.4 count, still
                    // floored at the bulkhead deck below.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfAirPipe,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4);



                    if (z_ST < zBulkheadDeck)
                    {
                        z_ST = zBulkheadDeck;
                    }
                }
                // Predicate #3
                else if (((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold) &&
                    compData.IsPressureValveEnabled ==
                        true)
                {

                    // Empty spaces and holds are excluded from the tank cases so that they reach
                    // this case. There is no bulkhead deck floor here. Example: MaxZ 8000 with
                    // setting 30 gives max(10.4, 11.0) = 11.0.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 0.1 * pressureValveSettingS);
                }
                // Predicate #4
                else if (((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold) &&
                    compData.IsPressureValveEnabled ==
                        false)
                {

                    // Empty space or hold without a pressure valve gives MaxZ + 2.4. Example: MaxZ
                    // 8000 gives 10.4.
                    z_ST = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4;
                }
                // Predicate #5
                else if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil)
                {

                    // The 0.9 is added after taking the larger height. Example: TopOfHatch 10.0
                    // and MaxZ 11000 give 11.0 + 0.9 = 11.9.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfHatch,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0) + 0.9;
                }
                // Predicate #6
                else if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam)
                {

                    // Cofferdams use the chain pipe top alone, with no margin and no bulkhead deck
                    // floor.
                    z_ST = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfChainPipe;
                }
                // Predicate #7
                else if (compData.IsBallastDuct ==
                    true)
                {

                    // Overpumping pressure is divided by 10, while the valve setting is used
                    // unscaled, unlike the 0.1 factor above. Example: OverpumpingPressure 30 and
                    // setting 2.5 give max(3.0, 2.5) = 3.0.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).OverpumpingPressure / 10.0, pressureValveSettingS);
                }
                else
                {
                    // No criteria are applicable!
                    __OverallCriteria__ = false;
                }

            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // False is returned only when no case matched, not when an exception occurred after
            // the flag was set.
            _ret_val_ = __OverallCriteria__;
            // Logging the return value to the log file
            if (_ret_val_ == true)
            {
                if (__logging__)
                    _TrueLog();
            }
            else if (_ret_val_ == false)
            {
                if (__logging__)
                    _FalseLog();
                _ret_val_ = false;
            }


            // If in Predicate mode then log the exit from the predicate
            if (__logging__)
                rts.ExitPredicate(new string[] { "z_ST" },
                   z_ST);

            return _ret_val_;

        }
#endif



        // z_ST_OK




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.15.cs
        ///  z_ST_OK, section 26 Par7 Ch2 Sec2 [3.2.1.10].  Rule Version. 2023-07-01
        ///  Corresponding Pt3 Ch3 Sec1 [2.2.2]
        ///  z_ST_OK_July2023 = true,
        public bool z_ST_OK_July2023(double zBulkheadDeck, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, double pressureValveSettingS, bool isTankWithLFL, bool noBoundaryToSea, out double z_ST)
        {
            bool _ret_val_ = false;

            // Test if we are in exhaustive mode
            if (null != rts)
                if (rts.ExhaustiveEvaluation == true)
                { }

            // If in Predicate mode then log the entry into the predicate
            bool __logging__ = (null != rts) &&
                (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate);
            if (__logging__)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS", "isTankWithLFL", "noBoundaryToSea" },
                    zBulkheadDeck, compData, pressureValveSettingS, isTankWithLFL, noBoundaryToSea);

            z_ST = 0.0;
            bool __OverallCriteria__ = false;


            // As in the 2020 edition, the table is marked executed on entry, before any case is
            // tested.
            TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = true;



            try
            {

                // As in the 2020 edition, an exception caught below still leaves the result true.
                __OverallCriteria__ = true;

                // Predicate #0
                if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsTank) ==
                    true &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsLiquefiedGasTank) ==
                        false &&
                    isTankWithLFL ==
                        false &&
                    ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) ==
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft_Peak_Bulkhead ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) ==
                        GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Fore_Peak_Bulkhead) &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {

                    // This edition adds two exclusions: liquefied gas tanks and tanks with LFL
                    // skip the peak-bulkhead case. Such tanks can still match the cases that
                    // follow.
                    z_ST = Math.Max(
                        Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfAirPipe,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4), zBulkheadDeck);
                }
                // Predicate #1
                else if ((
                    (
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsTank) ==
                        true &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam &&
                        compData.IsBallastDuct ==
                            false &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft_Peak_Bulkhead &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Fore_Peak_Bulkhead &&
                        compData.IsPressureValveEnabled ==
                            true &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsLiquefiedGasTank) ==
                            false &&
                        isTankWithLFL ==
                            false) ||
                            isTankWithLFL ==
                                true &&
                            noBoundaryToSea ==
                                false) &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {

                    // A tank with LFL and a sea boundary (noBoundaryToSea false) matches here
                    // regardless of IsTank, type, area or valve state, as long as it is not an
                    // empty space or hold. Because this case is tested first, such a tank never
                    // reaches the next case even though that case has the same clause.
                    z_ST = Math.Max(
                        Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfAirPipe, ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4),
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 0.1 * pressureValveSettingS);



                    if (z_ST < zBulkheadDeck)
                    {
                        z_ST = zBulkheadDeck;
                    }
                }
                // Predicate #2
                else if ((
                    (
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsTank) ==
                        true &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam &&
                        compData.IsBallastDuct ==
                            false &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Aft_Peak_Bulkhead &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).VesselArea) !=
                            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Fore_Peak_Bulkhead &&
                        compData.IsPressureValveEnabled ==
                            false &&
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsLiquefiedGasTank) ==
                            false &&
                        isTankWithLFL ==
                            false) ||
                            isTankWithLFL ==
                                true &&
                            noBoundaryToSea ==
                                false) &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) !=
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {

                    // The non-valve branch applies to a non-LFL, non-gas tank, or to an LFL tank
                    // with a sea boundary that was not already taken above. The result is floored
                    // at the bulkhead deck.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfAirPipe,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4);



                    if (z_ST < zBulkheadDeck)
                    {
                        z_ST = zBulkheadDeck;
                    }
                }
                // Predicate #3
                else if (((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold) &&
                    compData.IsPressureValveEnabled ==
                        true &&
                    isTankWithLFL ==
                        false &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsLiquefiedGasTank) ==
                        false)
                {

                    // The same as the 2020 edition, but only for spaces that are neither LFL nor
                    // liquefied gas tanks.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 0.1 * pressureValveSettingS);
                }
                // Predicate #4
                else if (((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace ||
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold) &&
                    compData.IsPressureValveEnabled ==
                        false &&
                    isTankWithLFL ==
                        false &&
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).IsLiquefiedGasTank) ==
                        false)
                {

                    // MaxZ + 2.4 applies to an empty space or hold without a valve that is neither
                    // LFL nor a gas tank.
                    z_ST = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0 + 2.4;
                }
                // Predicate #5
                else if ((
                    (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water ||
                        (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                            GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil) &&
                    isTankWithLFL ==
                        false)
                {

                    // Only isTankWithLFL is checked here. A liquefied gas tank that fell through
                    // the earlier cases can still take this case, or the cofferdam or ballast duct
                    // cases.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfHatch,
                        ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).MaxZ / 1000.0) + 0.9;
                }
                // Predicate #6
                else if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type) ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam &&
                    isTankWithLFL ==
                        false)
                {

                    // A cofferdam without LFL uses the chain pipe top directly.
                    z_ST = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).TopOfChainPipe;
                }
                // Predicate #7
                else if (compData.IsBallastDuct ==
                    true &&
                    isTankWithLFL ==
                        false)
                {

                    // The overpumping pressure is divided by 10 and the valve setting is used
                    // unscaled, as in the 2020 edition.
                    z_ST = Math.Max(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).OverpumpingPressure / 10.0, pressureValveSettingS);
                }
                else
                {
                    // No criteria are applicable!
                    __OverallCriteria__ = false;
                }

            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // An LFL tank with no boundary to sea matches no case, so the method returns false and
            // z_ST stays 0.0.
            _ret_val_ = __OverallCriteria__;
            // Logging the return value to the log file
            if (_ret_val_ == true)
            {
                if (__logging__)
                    _TrueLog();
            }
            else if (_ret_val_ == false)
            {
                if (__logging__)
                    _FalseLog();
                _ret_val_ = false;
            }


            // If in Predicate mode then log the exit from the predicate
            if (__logging__)
                rts.ExitPredicate(new string[] { "z_ST" },
                   z_ST);

            return _ret_val_;

        }
#endif



#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases_cs.cs
        ///  Get_tC1side, section default   Rule Version. 
        ///  Corresponding Pt3 Ch4 Sec3 Tab6
        public bool Get_tC1side_IACS_MELVENIX(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, bool isWithinCorrosionZone, bool isWeatherDeckPlate, bool isWatertightPlate, out double tC1side)
        {
            bool _ret_val_ = false;

            // Test if we are in exhaustive mode
            if (null != rts)
                if (rts.ExhaustiveEvaluation == true)
                { }

            // If in Predicate mode then log the entry into the predicate
            bool __logging__ = (null != rts) &&
                (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate);
            if (__logging__)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck", "isWithinCorrosionZone", "isWeatherDeckPlate", "isWatertightPlate" },
                    compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, isWithinCorrosionZone, isWeatherDeckPlate, isWatertightPlate);

            // tC1side starts at 0.0. The value 0.0 is also a real table result for some types, so
            // callers must use the return value to tell the two apart.
            tC1side = 0.0;
            bool __OverallCriteria__ = false;


            // The table is marked executed on entry, whatever the outcome.
            TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed = true;

            try
            {

                // As in the methods above, an exception during evaluation is logged and the method
                // still returns true.
                __OverallCriteria__ = true;

                // Predicate #0
                if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hold)
                {
                    // For a hold, the corrosion zone flag alone decides: 1.0 inside the zone, 0.5
                    // outside.
                    if (isWithinCorrosionZone != false)
                    {
                        tC1side = 1.0;
                    }
                    else if (isWithinCorrosionZone != true)
                    {
                        tC1side = 0.5;
                    }
                    else
                    {
                        __OverallCriteria__ = false;
                    }
                }
                // Predicate #1
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Emptyspace)
                {
                    // For an empty space, 1.0 applies only when the plate is both weather deck
                    // plate and within the corrosion zone. Any other combination gives 0.5.
                    if (isWeatherDeckPlate != false &&
                        isWithinCorrosionZone != false)
                    {
                        tC1side = 1.0;
                    }
                    else if (isWeatherDeckPlate != true ||
                        isWithinCorrosionZone != true)
                    {
                        tC1side = 0.5;
                    }
                    else
                    {
                        __OverallCriteria__ = false;
                    }
                }
                // Predicate #2
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Wash_Water ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Void ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil)
                {
                    // The lower part with the IB3 notation takes 2.5, and the lower part without
                    // it takes 1.0. The upper part always takes 0.5, whatever the notation.
                    if (isLowerPart != false &&
                        isIB3Notation != false)
                    {

                        tC1side = 2.5;
                    }
                    else if (isLowerPart != false &&
                        isIB3Notation != true)
                    {

                        tC1side = 1.0;
                    }
                    else if (isLowerPart != true)
                    {

                        tC1side = 0.5;
                    }
                    else
                    {
                        __OverallCriteria__ = false;
                    }
                }
                // Predicate #3
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast_Water ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Holdtank ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Angle_Bulb)
                {

                    // Ballast water, hold tank and angle bulb take a flat 0.5 with no dependence
                    // on the flags.
                    tC1side = 0.5;
                }
                // Predicate #4
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Tank_Bottom)
                {
                    // Inside the corrosion zone the result is 1.0 whether or not the plate is
                    // watertight. Outside the zone, watertight gives 1.0 and non-watertight gives
                    // 0.5.
                    if (isWithinCorrosionZone != false)
                    {

                        tC1side = 1.0;
                    }
                    else if (isWatertightPlate != false &&
                        isWithinCorrosionZone != true)
                    {

                        tC1side = 1.0;
                    }
                    else if (isWithinCorrosionZone != true &&
                        isWatertightPlate != true)
                    {

                        tC1side = 0.5;
                    }
                    else
                    {
                        __OverallCriteria__ = false;
                    }
                }
                // Predicate #5
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Hollow ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Framing ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Web_Plate)
                {

                    tC1side = 0.5;
                }
                // Predicate #6
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Longitudinal ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Side)
                {

                    // Longitudinal and side members get no addition on this side, but the method
                    // still returns true.
                    tC1side = 0.0;
                }
                // Predicate #7
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Bracket)
                {

                    tC1side = 0.5;
                }
                // Predicate #8
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry_Space ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Inaccessible ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Deck_plate ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Grating)
                {

                    tC1side = 1.0;
                }
                // Predicate #9
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Equipment)
                {

                    // Equipment gets 0.0 and still counts as a matched case.
                    tC1side = 0.0;
                }
                // Predicate #10
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam)
                {

                    tC1side = 1.0;
                }
                // Predicate #11
                else if (compType ==
                    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Corrugated ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Land_Strips ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Panel ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Flat_Plate ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Lining_Plate ||
                    compType ==
                        GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Gravity_Tank)
                {
                    // For these member types, only the upper surface of a deck takes 0.5, and
                    // every other surface takes 0.0.
                    if (isUpperSurfaceOfDeck != false)
                    {

                        tC1side = 0.5;
                    }
                    else if (isUpperSurfaceOfDeck != true)
                    {

                        tC1side = 0.0;
                    }
                    else
                    {
                        __OverallCriteria__ = false;
                    }
                }
                else
                {
                    // No criteria are applicable!
                    __OverallCriteria__ = false;
                }

            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // False here means the compartment type is not listed in any case, and tC1side is then
            // 0.0.
            _ret_val_ = __OverallCriteria__;
            // Logging the return value to the log file
            if (_ret_val_ == true)
            {
                if (__logging__)
                    _TrueLog();
            }
            else if (_ret_val_ == false)
            {
                if (__logging__)
                    _FalseLog();
                _ret_val_ = false;
            }


            // If in Predicate mode then log the exit from the predicate
            if (__logging__)
                rts.ExitPredicate(new string[] { "tC1side" },
                   tC1side);

            return _ret_val_;

        }
#endif
    }
}
