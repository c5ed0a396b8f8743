using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;
using Algo = GALDALOR.BRIX.Rules.Tasks.Algo;

namespace Scripting
{
  //szoltar az osszes szukseges scriptnyelvi rulebase-hez
  public partial class AllRuleBases
  {
    #region Variables

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    IRuleRuntimeServices rts;
#endif
    #endregion
    #region Predicate implementation
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    private bool IsTankForLiquifiedGas_OK(CSRCompartmentTypeEnum CSRCompType)
    {
      bool __Success = false;


      // doControlFlow is computed in every predicate but never read in the code shown.
      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      // Tracing calls run only when rts is set to FULL service level. The _Executed flag is set
      // whatever the level.
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"CSRCompType"}, new object[]{  CSRCompType        });
      }

      // Local variables.

      HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed = true;

      // If non-streaming rule body.

      __Success = (CSRCompType == CSRCompartmentTypeEnum.LNGCompHold);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {}, new object[] {});
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    public bool zST_FromTable_OK(Ship ship, DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"ship","compData","pressureValveSettingS"}, new object[]{  ship,  compData,  pressureValveSettingS        });
      }

      z_ST = 0;

      // Local variables.
      double zBulkheadDeck = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed = true;

      // If non-streaming rule body.

      __Success = zBulkheadDeck_OK(ship, out zBulkheadDeck) && z_ST_OK_Jan2017(zBulkheadDeck, compData, pressureValveSettingS, out z_ST);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "z_ST     := (TestingLoadHeightUserInp IS DEFINED) ? TestingLoadHeightUserInp"
          // A testing height entered by the user overrides the table value, but only after both
          // lookups have succeeded.
          if (compData.IsmTestHeightUserInpDefined)
            z_ST = compData.TestingLoadHeightUserInp;
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          // An exception in the action is logged, not thrown, so the predicate still returns true
          // with the z_ST value it had.
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"z_ST"}, new object[] {  z_ST        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    public bool P_0_OK(Ship shipHM, DNVRV5CompartmentData compData, out double P_0)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"shipHM","compData"}, new object[]{  shipHM,  compData        });
      }

      P_0 = 0;

      // Local variables.
      double L = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed = true;

      // If non-streaming rule body.
      try
      {// "L        := Ship.MainDimensions.L"
        { L = shipHM.MainDimensions.L; }
      }
      catch (Exception _PreActionExceptionVariable)
      {
        _PreActionExceptionLog(_PreActionExceptionVariable);
      }

      // The result is always true, so a failure to read L is only logged, and P_0 then falls into
      // the L <= 50 band with 10.00 as long as no earlier branch applies.
      __Success = true;

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_0      := (IsTankDesignedForEmptyingWithAirOverpressure, P0_TanksDesignedForEmptyingWithAirOverpressure, IsBulkCargoHold_OK(compData.Type) || IsCargoHold_OK(compData.Type), 0.0, L <= 50.00, 10.00, L < 100.00, 0.3*L - 5.00, default, 25.00)"
          // Order matters. The air overpressure setting takes priority even for cargo holds, and
          // the length bands apply only to other compartments.
          if (compData.IsTankDesignedForEmptyingWithAirOverpressure)
            P_0 = compData.P0_TanksDesignedForEmptyingWithAirOverpressure;
          else if (IsBulkCargoHold_OK(compData.Type) || IsCargoHold_OK(compData.Type))
            P_0 = 0.0;
          else if (L <= 50.00)
            P_0 = 10.00;
          else if (L < 100.00)
            P_0 = 0.3 * L - 5.00;
          else
            P_0 = 25.00;
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_0"}, new object[] {  P_0        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    public bool P_ls_4_OK(
      RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double zl, 
      bool isWaterTight, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_4)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"HSRCommon","compData","compLoad","zl","isWaterTight","assessment"}, new object[]{  HSRCommon,  compData,  compLoad,  zl,  isWaterTight,  assessment        });
      }

      P_ls_4 = 0;

      // Local variables.
      double hair = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed = true;

      // If non-streaming rule body.
      try
      {// "hair     := 1000 * compLoad.FillingHeight"
        { hair = 1000 * compLoad.FillingHeight; }
      }
      catch (Exception _PreActionExceptionVariable)
      {
        _PreActionExceptionLog(_PreActionExceptionVariable);
      }

      //Variables: HSRCommon,compData,compLoad,zl,isWaterTight,assessment,hair
      //Parameters: ['HSRCommon', 'compData', 'compLoad', 'zl', 'isWaterTight', 'assessment', 'hair']
      __Success = P_ls_4_Param_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, hair, out P_ls_4);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_ls_4"}, new object[] {  P_ls_4        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    private bool h_fs_OK(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double xPosInmm, double yl, double zl, out double h_fs)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"shipHM","compData","compLoad","xPosInmm","yl","zl"}, new object[]{  shipHM,  compData,  compLoad,  xPosInmm,  yl,  zl        });
      }

      h_fs = 0;

      // Local variables.
      double Dll = 0;
      double deepestCLWLabove50 = 0;
      double abs_gd = 0;
      double abs_z = 0;
      double heelAngleInRadians = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed = true;

      // If non-streaming rule body.

      __Success = y_OK(yl, out abs_gd) && z_OK(zl, out abs_z);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "Dll      := (IsPassenger == true, GeneralShipData.ZBulkheadDeck, default, MainDimensions.Dll)"
          // Passenger ships measure from the bulkhead deck, and all other ships from Dll.
          if (shipHM.ApplicableRules.IsPassenger)
            Dll = shipHM.GeneralShipData.ZBulkheadDeck;
          else
            Dll = shipHM.MainDimensions.Dll;

          // "deepestCLWLabove50 := ship.GetDeepestEqWLDamageInCL(xPosInmm, yl)  // Line 2.12.8.1.3
          deepestCLWLabove50 = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetDeepestEqWLDamageInCL(shipHM, xPosInmm, yl);

          // "heelAngleInRadians := ship.GetHeelAngle(xPosInmm, yl) * Math.PI / 180       // Radians"
          heelAngleInRadians = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetHeelAngle(shipHM, xPosInmm, yl) * Math.PI / 180;

          // "h_fs     := Math.Max(Dll - z, abs(gd) * Math.Sin(heelAngleInRadians) + (deepestCLWLabove50 - z) * Math.Cos(heelAngleInRadians))  // Line 2.21.1            Line 8.2.18.2"
          h_fs = Math.Max(Dll - abs_z, Math.Abs(abs_gd) * Math.Sin(heelAngleInRadians) + (deepestCLWLabove50 - abs_z) * Math.Cos(heelAngleInRadians));
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"h_fs"}, new object[] {  h_fs        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    public bool P_int_OK(CompLoadTypeEnum loadType, bool isWaterTight, out double P_int)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"loadType","isWaterTight"}, new object[]{  loadType,  isWaterTight        });
      }

      P_int = 0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed = true;

      // If non-streaming rule body.

      __Success = IsLiquidLoad_OK(loadType) && IsSegmentOpen_OK(isWaterTight);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_int    := 12"
          { P_int = 12; }
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_int"}, new object[] {  P_int        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
    private bool P_drop_1_OK(double P_drop_1_in, out double P_drop_1)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"P_drop_1_in"}, new object[]{  P_drop_1_in        });
      }

      P_drop_1 = 0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed = true;

      // If non-streaming rule body.

      __Success = true;

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_drop_1 := Math.Max(P_drop_1_in,25.00)"
          { P_drop_1 = Math.Max(P_drop_1_in, 25.00); }
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_drop_1"}, new object[] {  P_drop_1        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    private bool h_drop_OK(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double h_drop)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"compData","compLoad","assessment"}, new object[]{  compData,  compLoad,  assessment        });
      }

      h_drop = 0;

      // Local variables.
      double zTop = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = true;

      // If non-streaming rule body.

      __Success = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LOCAL_STRENGTH && zTop_OK(compData, compLoad, out zTop));

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "h_drop := (IsBulkCargoHold_OK(compData.Type), 0.00, Math.Max(compData.TopOfFlowThroughBWE - zTop, 0.00))   Line 2.24.1"
          if (IsBulkCargoHold_OK(compData.Type))
            h_drop = 0.00;
          else
            h_drop = Math.Max(compData.TopOfFlowThroughBWE - zTop, 0.00);
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"h_drop"}, new object[] {  h_drop        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    private bool IsCargoHold_OK(CSRCompartmentTypeEnum compDataType)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"compDataType"}, new object[]{  compDataType        });
      }

      // Local variables.

      HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = true;

      // If non-streaming rule body.

      __Success = (compDataType == CSRCompartmentTypeEnum.CargoHold);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {}, new object[] {});
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    public bool zBulkheadDeck_OK(Ship ship, out double zBulkheadDeck)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"ship"}, new object[]{  ship        });
      }

      zBulkheadDeck = 0;

      // Local variables.

      HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = true;

      // If non-streaming rule body.
      try
      {// "zBulkheadDeck := ship.MainDimensions.Dll"
        { zBulkheadDeck = ship.MainDimensions.Dll; }
      }
      catch (Exception _PreActionExceptionVariable)
      {
        _PreActionExceptionLog(_PreActionExceptionVariable);
      }

      // This is always true, so z values are returned even when reading Dll threw and left 0.
      __Success = true;

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "zBulkheadDeck := (IsPassenger == true, GeneralShipData.ZBulkheadDeck, default)"
          // Passenger ships replace the Dll default with the bulkhead deck height. For all other
          // ships the Dll value set before stays.
          if (ship.ApplicableRules.IsPassenger)
            zBulkheadDeck = ship.GeneralShipData.ZBulkheadDeck;
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"zBulkheadDeck"}, new object[] {  zBulkheadDeck        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    public bool P_fs_Param_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double z_DAM, double zl, bool isWatertight, 
      DNVRV5CompartmentLoad compLoad, out double P_fs)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"HSRCommon","z_DAM","zl","isWatertight","compLoad"}, new object[]{  HSRCommon,  z_DAM,  zl,  isWatertight,  compLoad        });
      }

      P_fs = 0;

      // Local variables.
      double g = 0;
      double rhoL = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = true;

      // If non-streaming rule body.

      __Success = RhoL_OK(compLoad.Density, out rhoL) && g_OK(HSRCommon, out g);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_fs     := (IsSegmentWatertight_OK(isWatertight), Math.Max(rhoL * g * (z_DAM - (zl / 1000.0)), 0.00), 0.00)   // CHG: Line 2.24.1        Line 8.2.18.3"
          // zl is in millimetres and z_DAM in metres, hence the division by 1000. Example: rhoL
          // 1.025, g 9.81, z_DAM 10, zl 4000 gives 60.3. A point above the damage waterline gives
          // 0.
          if (IsSegmentWatertight_OK(isWatertight))
            P_fs = Math.Max(rhoL * g * (z_DAM - (zl / 1000.0)), 0.00);
          else
            P_fs = 0.00;
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_fs"}, new object[] {  P_fs        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    public bool P_ls_1_Param_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double zl, 
      bool isWaterTight, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, double Ppv, out double P_ls_1)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"HSRCommon","compData","compLoad","zl","isWaterTight","assessment","zTop","Ppv"}, new object[]{  HSRCommon,  compData,  compLoad,  zl,  isWaterTight,  assessment,  zTop,  Ppv        });
      }

      P_ls_1 = 0;

      // Local variables.
      double rhoL = 0;
      double g = 0;
      double ztk = 0;
      double m_tc = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = true;

      // If non-streaming rule body.
      try
      {// "m_tc     := 1.00"
        { m_tc = 1.00; }
      }
      catch (Exception _PreActionExceptionVariable)
      {
        _PreActionExceptionLog(_PreActionExceptionVariable);
      }

      // The conditions run left to right and stop at the first false one, so rhoL, g and ztk keep
      // their defaults of zero when an earlier check fails, and P_ls_1 stays zero.
      __Success =
        IsSegmentWatertight_OK(isWaterTight) && 
        IsLiquidLoad_OK(compLoad.LoadType) && 
        assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LOCAL_STRENGTH &&
        compLoad.FillingHeight > 0 &&
        DensityForLiquidPressure(compData, compLoad, out rhoL) &&
        RhoL_OK(rhoL, out rhoL) &&
        g_OK(HSRCommon, out g) && 
        ztk_OK(zl, zTop, out ztk);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_ls_1   := (compData.IsPressureValveApplicable == True AND compData.IsPressureValveEnabled == True, m_tc*rhoL*g*ztk + Ppv, rhoL*g*ztk, 0.00)   // Line 2.24.1        Line 8.2.18.3"
          if (compData.IsPressureValveApplicable && compData.IsPressureValveEnabled)
          {
            // m_tc is 1.00 on entry and is replaced by the load's density factor only when a
            // pressure valve is applicable and enabled. The plain branch leaves the factor out.
            m_tc = compLoad.DensityFactorFcd;
            P_ls_1 = m_tc * rhoL * g * ztk + Ppv;
          }
          else
            P_ls_1 = rhoL * g * ztk;

          // This clamp keeps a negative height, with the load point above zTop, from giving a
          // suction pressure. Example: with rhoL 1.025, g 9.81 and ztk -0.5, the result is -5.03,
          // which is raised to 0.
          P_ls_1 = Math.Max(P_ls_1, 0.00);
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_ls_1"}, new object[] {  P_ls_1        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    public bool Pld_Param_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM, DNVRV5CompartmentData compartment, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, 
      double x_dist, double yl, double zl, double aX, double aY, double aZ, double xRef, double yRef, double zRef, 
      double xG, double yG, bool isWatertight, 
      RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isCurrentTank, bool isPartiallyFilled, 
      out double Pld, out double out_rhoL, out double out_full_l, out double out_full_t, out double out_l_fs, out double out_b_top, out double out_phi, out double out_theta)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"shipHM","compartment","HSRCommon","compLoad","x_dist","yl","zl","aX","aY","aZ","xRef","yRef","zRef","xG","yG","isWatertight","rlsdef","HSRDesignLoads","assessment","isCurrentTank","isPartiallyFilled"}, new object[]{  shipHM,  compartment,  HSRCommon,  compLoad,  x_dist,  yl,  zl,  aX,  aY,  aZ,  xRef,  yRef,  zRef,  xG,  yG,  isWatertight,  rlsdef,  HSRDesignLoads,  assessment,  isCurrentTank,  isPartiallyFilled        });
      }

      Pld = 0;
      out_rhoL = 0;
      out_full_l = 0;
      out_full_t = 0;
      out_l_fs = 0;
      out_b_top = 0;
      out_phi = 0;
      out_theta = 0;

      // Local variables.
      double rhoL = 0;
      double x = 0;
      double y = 0;
      double z = 0;
      double full_l = 0;
      double full_t = 0;
      double l_fs = 0;
      double b_top = 0;
      double phi = 0;
      double theta = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = true;

      // If non-streaming rule body.

      __Success = IsLiquidLoad_OK(compLoad.LoadType) && IsSegmentWatertight_OK(isWatertight) && DensityForLiquidPressure(compartment, compLoad, out rhoL) && RhoL_OK(rhoL, out rhoL) && x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && z_OK(zl, out z) && full_l_OK(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, zRef, isPartiallyFilled, out l_fs, out phi, out full_l) && full_t_OK(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, zRef, isPartiallyFilled, out b_top, out theta, out full_t);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "xRef     := (LoadType == Map(RuleInterfaces.MELVENIX_RV5.""CompLoadTypeEnum"".""EquivalentDensity""), xG, default)"
          // For equivalent density loads the reference point moves to the centre of gravity and
          // the filling height. Both factors are forced to 1.00, which overrides what full_l_OK
          // and full_t_OK returned.
          if (compLoad.LoadType == CompLoadTypeEnum.EquivalentDensity)
          {
            xRef = xG;
        
            // "yRef     := (LoadType == Map(RuleInterfaces.MELVENIX_RV5.""CompLoadTypeEnum"".""EquivalentDensity""), yG, default)"
            yRef = yG;
        
            // "zRef     := (LoadType == Map(RuleInterfaces.MELVENIX_RV5.""CompLoadTypeEnum"".""EquivalentDensity""), FillingHeight, default)"
            zRef = compLoad.FillingHeight;
        
            // "full_l   := (LoadType == Map(RuleInterfaces.MELVENIX_RV5.""CompLoadTypeEnum"".""EquivalentDensity""), 1.00, default)"
            full_l = 1.00;
        
            // "full_t   := (LoadType == Map(RuleInterfaces.MELVENIX_RV5.""CompLoadTypeEnum"".""EquivalentDensity""), 1.00, default)"
            full_t = 1.00;
          }
        
          // "Pld      := rhoL*(aZ*(zRef - z) + full_l * aX*(xRef - x) + full_t * aY*(yRef - y))  // Line 2.17.1"
          Pld = rhoL * (aZ * (zRef - z) + full_l * aX * (xRef - x) + full_t * aY * (yRef - y));
        
          // "out_rhoL := rhoL"
          out_rhoL = rhoL;
        
          // "out_full_l := full_l"
          out_full_l = full_l;
        
          // "out_full_t := full_t"
          out_full_t = full_t;
        
          // "out_l_fs := l_fs"
          out_l_fs = l_fs;
        
          // "out_b_top := b_top"
          out_b_top = b_top;
        
          // "out_phi  := phi"
          out_phi = phi;
        
          // "out_theta := theta"
          out_theta = theta;
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"Pld","out_rhoL","out_full_l","out_full_t","out_l_fs","out_b_top","out_phi","out_theta"}, new object[] {  Pld,  out_rhoL,  out_full_l,  out_full_t,  out_l_fs,  out_b_top,  out_phi,  out_theta        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    public bool P_ls_3_Param_OK(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double zl, 
      bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, double Ppv, 
      out double P_ls_3)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"shipHM","compData","compLoad","zl","isWaterTight","HSRCommon","rlsdef","assessment","zTop","Ppv"}, new object[]{  shipHM,  compData,  compLoad,  zl,  isWaterTight,  HSRCommon,  rlsdef,  assessment,  zTop,  Ppv        });
      }

      P_ls_3 = 0;

      // Local variables.
      double rhoL = 0;
      double g = 0;
      double ztk = 0;
      double P_0 = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = true;

      // If non-streaming rule body.

      __Success =
        IsSegmentWatertight_OK(isWaterTight) && 
        IsLiquidLoad_OK(compLoad.LoadType) && 
        assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LOCAL_STRENGTH &&
        IsHarbourCondition_OK(rlsdef) && 
        compLoad.FillingHeight > 0 &&
        DensityForLiquidPressure(compData, compLoad, out rhoL) &&
        RhoL_OK(rhoL, out rhoL) &&
        g_OK(HSRCommon, out g) && 
        ztk_OK(zl, zTop, out ztk) &&
        P_0_OK(shipHM, compData, out P_0);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_ls_3   := (compData.IsPressureValveApplicable == True AND compData.IsPressureValveEnabled == True, rhoL*g*ztk + Ppv, rhoL*g*ztk + P_0)                // Line 8.3.1.3"
          // Without an active pressure valve the basic static pressure P_0 is used in place of
          // Ppv. Unlike P_ls_1, no density factor is applied here.
          if (compData.IsPressureValveApplicable && compData.IsPressureValveEnabled)
            P_ls_3 = rhoL * g * ztk + Ppv;
          else
            P_ls_3 = rhoL * g * ztk + P_0;

          P_ls_3 = Math.Max(P_ls_3, 0.00);
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_ls_3"}, new object[] {  P_ls_3        });
      }

      return __Success;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
    public bool P_ls_4_Param_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double zl, 
      bool isWaterTight, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, out double P_ls_4)
    {
      bool __Success = false;


      bool doControlFlow = rts != null ? rts.ExhaustiveEvaluation : false;
      bool runtimeServices = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FULL;
      if (runtimeServices)
      {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
            new []{"HSRCommon","compData","compLoad","zl","isWaterTight","assessment","zTop"}, new object[]{  HSRCommon,  compData,  compLoad,  zl,  isWaterTight,  assessment,  zTop        });
      }

      P_ls_4 = 0;

      // Local variables.
      double rhoL = 0;
      double g = 0;
      double ztk = 0;
      double hair = 0;
      double P_drop_2 = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = true;

      // If non-streaming rule body.

      __Success =
        IsSegmentWatertight_OK(isWaterTight) && 
        IsLiquidLoad_OK(compLoad.LoadType) && 
        assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LOCAL_STRENGTH &&
        (compData.Type == CSRCompartmentTypeEnum.DoubleBottom || compData.Type == CSRCompartmentTypeEnum.DeepTank) &&
        compLoad.FillingHeight > 0 &&
        RhoL_OK(compLoad.Density, out rhoL) &&
        g_OK(HSRCommon, out g) && 
        ztk_OK(zl, zTop, out ztk) &&
        hair_OK(compData, compLoad, assessment, out hair) &&
        P_drop_2_OK(compData.OverpumpingPressure, out P_drop_2);

      if (__Success)
      {
        if (runtimeServices)
        {
          _TrueLog();
        }

        try
        {// "P_ls_4   := rhoL*g*(ztk + hair) + P_drop_2                // Line 2.25.1        Line 8.3.1.1"
          // Example: rhoL 1.025, g 9.81, ztk 2, hair 1, P_drop_2 25 gives 30.17 + 25 = 55.17. The
          // result is clamped at 0.
          P_ls_4 = rhoL * g * (ztk + hair) + P_drop_2;
          P_ls_4 = Math.Max(P_ls_4, 0.00);
        }
        catch (Exception _TrueActionExceptionVariable)
        {
          _TrueActionExceptionLog(_TrueActionExceptionVariable);
        }
      }
      else if (!__Success)
      {
        if (runtimeServices)
        {
          _FalseLog();
        }

        __Success = false;
      }

      if (runtimeServices)
      {
        rts.ExitPredicate(new string[] {"P_ls_4"}, new object[] {  P_ls_4        });
      }

      return __Success;
    }
#endif

    #endregion
  }
}
