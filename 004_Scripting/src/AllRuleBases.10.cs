using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RUNAV = global::RuleInterfaces.RU_NAV;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;


namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Predicate

        #region array

        #endregion array

        #region value

        /// <summary>
        /// Minimum wet-deck pressure by position: 20 at xR = 0, rising linearly to 40 at 0.5 L,
        /// then 40 forward of that. Example: xR = 0.25 L gives 20 + 40 × 0.25 = 30.
        /// </summary>
        public bool Pwet_min_factor_Pt3_Ch1_Sc3_341_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double Pwetmin)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            // Entry, branch and exit are logged only at the Rule service level. Without a runtime
            // service nothing is logged, but the calculation still runs.
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "xR" },
                      new object[] { shipHM, xR }
                );
            }
            #endregion VarDef

            #region Initialization
            Pwetmin = 0;
            
            double L_ = 0;


            // The executed flag is set before any input is read, so it records entry even when
            // reading the inputs fails.
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pwetmin_Factor_Pt3_Ch1_Sc3_341_OK_Executed=true;


            try
            {
L_ = shipHM.MainDimensions.L;

            }
            catch (Exception vbException)
            {
                // A failure to read L is logged and the method carries on with L = 0.
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            result = true;
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {



{

    Pwetmin = 40;

    // If L could not be read, it stays 0. For xR of 0 or more the ratio is then infinite or NaN,
    // the test fails, and Pwetmin stays 40.
    if(xR/L_<0.5){

        Pwetmin=20+40*(xR/L_);

    }

}

                }
                catch (Exception vbException)
                {
                    // Exceptions here are logged, not rethrown, and the method still returns true.
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"Pwetmin"
                      },
                      new object[] {
Pwetmin 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.4.cs)
        public bool Psea_Pt3_Ch1_Sc3_351_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, int TierFront, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double alpha_tier, double xR, double z, out double h0, out double Pmin, out double Psea)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "TierFront", "prLocalScantling", "alpha_tier", "xR", "z" },
                      new object[] { shipHM, TierFront, prLocalScantling, alpha_tier, xR, z }
                );
            }
            #endregion VarDef

            #region Initialization
            h0 = 0;

            Pmin = 0;
            
            Psea = 0;
            
            double k_w = 0;
            double beta = 0;
            double T = 0;
            double a = 0;
            double C_b = 0;
            double L_ = 0;
            double D = 0;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Psea_Pt3_Ch1_Sc3_351_OK_Executed=true;


            try
            {
T = shipHM.MainDimensions.T;
L_ = shipHM.MainDimensions.L;
D = shipHM.MainDimensions.D;


            }
            catch (Exception vbException)
            {
                // If reading the main dimensions throws, the remaining dimensions are not read and
                // keep 0. The helpers still decide the result.
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // The helpers run left to right and stop at the first false. Those not reached leave
            // their outputs at the zero set above. The calculation block is then skipped, and Psea
            // is returned as 0 with result false.
            result = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out k_w) 
            && a_factor_Pt3_Ch1_Sc3_351_OK(shipHM, prLocalScantling, TierFront, z, out a) 
            && Cb_OK(shipHM, out C_b) 
            && h0_from_WL_to_loadpoint(shipHM, z, out h0) 
            && ks_factor_Pt3_Ch1_Sc3_351_OK(shipHM, xR, out beta) 
            && min_sea_pressure_Pt3_Ch1_Sc3_351_OK(shipHM, prLocalScantling, TierFront, alpha_tier, z, out Pmin) ;
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {            


{

    // Under the patrol notations, the a and Pmin returned by the helpers are replaced below. For
    // every other ship they are used as returned.
    if(shipHM.ApplicableRules.IsPatrolM||shipHM.ApplicableRules.IsPatrolS){

    // a rises linearly from 1.25 at 0.5 L to 2.0 at L, so the three branches meet without a step.
    // For xR = 0.75 L, a = 1.5 × 0.75 + 0.5 = 1.625.
    if(xR<=0.5*L_)
        {
            a=1.25;

        }
    else if(xR>L_)
        {

            a=2.0;
       }
    else 
        {
            a=1.5*(xR/L_)+0.5;
        }


    if(prLocalScantling.IsWeatherDeck || prLocalScantling.IsDeckhouseTop ||prLocalScantling.IsSuperstructureTop ||prLocalScantling.IsPoopDeck) 
        {
            Pmin=5;
            // last if in table row
            if(z/1000>=D)
            {
              a=1;
            }

        }


    // The order of this chain matters. A front bulkhead takes 3 in the first tier and 2.3 in
    // higher tiers before the side and end checks are reached. Only the last two branches set
    // Pmin; the others set a.
    else if((TierFront==1)&&(prLocalScantling.IsDeckhouseFrontBulkhead || prLocalScantling.IsSuperstructureFrontBulkhead)){a=3;}
    else if((TierFront!=1)&&(prLocalScantling.IsDeckhouseFrontBulkhead || prLocalScantling.IsSuperstructureFrontBulkhead)){a=2.3;}
    else if((prLocalScantling.IsDeckhouseSide || prLocalScantling.IsSuperstructureSide) || (prLocalScantling.IsDeckhouseEndBulkhead || prLocalScantling.IsSuperstructureEndBulkhead )){a=1.5;}
    else if((prLocalScantling.IsSide) || (prLocalScantling.IsSuperstructureSide) || (prLocalScantling.IsSheerStrake)){Pmin=10;}
    else {Pmin=7.5;}

    }
}



 
{

    // Below the draught, a static head 10·h0 is added to the wave term. Example with a = 1.25, h0
    // = 2, T = 4, beta = 7.5 and k_w = 5: 1.25 × (20 + (7.5 − 0.75) × 5) = 67.19.
    if(z/1000<=T){

        Psea=a*(10*h0+(beta-1.5*h0/T)*k_w);
    }
    else if(z/1000>T){

        // Example above the draught with a = 1.25, beta = 7.5, k_w = 5 and h0 = 1: 1.25 × 7.5 × (5
        // − 0.67) = 40.59. If z is NaN, neither branch runs and Psea stays 0 until the floor
        // below.
        Psea=a*beta*(k_w-0.67*h0);
    }


    // The floor is applied last, so it also covers a negative result and a Psea left at 0.
    if(Psea<Pmin){
               Psea=Pmin;
           }


}

                }
                catch (Exception vbException)
                {
                    // An exception in the calculation is only logged. The method still returns
                    // true, with Psea, a and Pmin as they stood when it was thrown.
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"h0", "Pmin", "Psea"
                      },
                      new object[] {
h0, Pmin, Psea
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }
#endif

        public bool a_factor_Pt3_Ch1_Sc3_351_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, int TierFront, double z, out double a)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "prLocalScantling", "TierFront", "z" },
                      new object[] { shipHM, prLocalScantling, TierFront, z }
                );
            }
            #endregion VarDef

            #region Initialization
            a = 0;
            RUNAV.EnumPlateLocation location = default(RUNAV.EnumPlateLocation);


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed=true;


            #endregion Initialization

            // If the plate location cannot be determined, the table is not consulted and a is
            // returned as 0 with result false.
            result = Location_a_and_min_sea_pressure_factor_OK(shipHM, prLocalScantling, z, out location) 
            && Get_a_factorsTable( location, TierFront,  out a);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

              }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"a"
                      },
                      new object[] {
a 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.4.cs)
        public bool ks_factor_Pt3_Ch1_Sc3_351_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double ks)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "xR" },
                      new object[] { shipHM, xR }
                );
            }
            #endregion VarDef

            #region Initialization
            ks = 0;
            
            double L_ = 0;
            double C_b = 0;
            double C_b1 = 0;
            double C_b2 = 0;
            double ks1 = 0;
            double ks2 = 0;
            double ks_0_35 = 0;
            double ks_0_40 = 0;
            double ks_0_45 = 0;
            double ks_0_475 = 0;
            double ks_0_50 = 0;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ks_Factor_Pt3_Ch1_Sc3_351_OK_Executed=true;


            try
            {
L_ = shipHM.MainDimensions.L;

            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // ks depends on Cb only between 0.5 L and 1.0 L. If Cb_OK fails, the whole factor is
            // reported false and ks stays 0.
            result = Cb_OK(shipHM, out C_b);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {            


// x_R between 0.5*L and 1.0*L, interpolate base on Cb at ks
// otherwise ks=7.5 if xR<=0.5*L and ks=5.0/Cb when xR>=1.0*L

{

 if((xR/L_>0.5) && (xR/L_<1.0)){
    // All five lines equal 7.5 at xR/L = 0.5, matching the flat 7.5 used up to that point, so ks
    // has no step there. At xR/L = 1.0 they reach 10, 11, 12.5, 14.5 and 16.5.
    ks_0_50=(5.0+5.0*(xR/L_));
    ks_0_475=(4.0+7.0*(xR/L_));
    ks_0_45=(2.5+10*(xR/L_));
    ks_0_40=(0.5+14*(xR/L_));
    ks_0_35=(-1.5+18*(xR/L_));

    // Each bracket puts its lower Cb bound on the first line and its upper bound on the second. So
    // Cb in (0.30, 0.35] interpolates between ks_0_35 taken at 0.30 and ks_0_40 taken at 0.35, and
    // so on up to ks_0_50 at 0.50.
    if((C_b>0.30)&&C_b<=0.35){
        C_b1=0.30;
        C_b2=0.35;
        ks1=ks_0_35;
        ks2=ks_0_40;
    }

    else if((C_b>0.35)&&C_b<=0.40){
        C_b1=0.35;
        C_b2=0.40;
        ks1=ks_0_40;
        ks2=ks_0_45;
    }
    else if((C_b>0.40)&&C_b<=0.45){
        // Example for xR/L = 0.75 and Cb = 0.42: ks_0_45 = 10 and ks_0_475 = 9.25. Then ks = 9.25
        // + (0.42 − 0.45)(10 − 9.25)/(0.40 − 0.45) = 9.70.
        C_b1=0.40;
        C_b2=0.45;
        ks1=ks_0_45;
        ks2=ks_0_475;
    }
    else if((C_b>0.45)&&C_b<0.50){
        C_b1=0.45;
        C_b2=0.5;
        ks1=ks_0_475;
        ks2=ks_0_50;
    }



    // When Cb is at or below 0.30 or at or above 0.50, no bracket above matches and both bounds
    // stay 0. This line then computes 0/0, which is NaN in double arithmetic. The two checks below
    // run after it and replace ks, so they must stay below this line.
    ks=ks2+((C_b-C_b2)*(ks1-ks2))/(C_b1-C_b2);

    if(C_b<=0.3){
            ks=ks_0_35;
        }
    else if(C_b>=0.5){
            ks=ks_0_50;
        }


}
else if(xR/L_<=0.5)
{
    ks=7.5;
}
else
{
     // Also reached when L is 0 and xR is positive, since the ratio is then infinite. A Cb of 0
     // gives an infinite ks here rather than an exception.
     ks=5.0/C_b;
}
}



                }
                catch (Exception vbException)
                {
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"ks"
                      },
                      new object[] {
ks 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }
#endif

        public bool Pbhd_Pt3_Ch1_Sec3_353_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData compData, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad compLoad, double yl, double zl, bool isWatertight, out double Pbhd)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "compData", "compLoad", "yl", "zl", "isWatertight" },
                      new object[] { shipHM, compData, compLoad, yl, zl, isWatertight }
                );
            }
            #endregion VarDef

            #region Initialization
            Pbhd = 0;
            
            double h_b = 0;
            CompLoadTypeEnum compLoadType = CompLoadTypeEnum.CTNotSpecified;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pbhd_Pt3_Ch1_Sec3_353_OK_Executed=true;


            #endregion Initialization

            // Only h_b_OK decides the result. When it fails, Pbhd is returned as 0.
            result = h_b_OK(shipHM, compData, compLoad, yl, zl, out h_b);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {                        

 
{

    compLoadType = compLoad.LoadType;
    if (compLoadType==CompLoadTypeEnum.CTForeAndAftPeak){

        if(IsSegmentWatertight_OK(isWatertight)){

             // Negative heads are cut to 0. For example, h_b = 2.5 gives 25 and h_b = −1.2 gives
             // 0.
             Pbhd=System.Math.Max(10*h_b,0);
        }
        else{
            // A segment that is not watertight carries no bulkhead pressure.
            Pbhd=0;
        }
    }

}


                }
                catch (Exception vbException)
                {
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"Pbhd"
                      },
                      new object[] {
Pbhd 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

        public bool Ptank_Pt3_Ch1_Sec3_362_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad compartmentLoad, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData compartmentData, double xR, double z, out double Ptank)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "compartmentLoad", "compartmentData", "xR", "z" },
                      new object[] { shipHM, compartmentLoad, compartmentData, xR, z }
                );
            }
            #endregion VarDef

            #region Initialization
            Ptank = 0;
            
            double h_p = 0;
            double h_s = 0;
            double p = 0;
            double g = 0;
            double av = 0;
            double P1 = 0;
            double P2 = 0;
            double L_ = 0;
            double P3 = 0;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ptank_Pt3_Ch1_Sec3_362_OK_Executed=true;


            try
            {
L_ = shipHM.MainDimensions.L;
// p and g are fixed here rather than read from the compartment load.
p = 1.025;
g = 9.81;
            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // If either head or av cannot be found, none of the three pressures is computed and
            // Ptank is returned as 0.
            result = h_s_OK(compartmentLoad, z, out h_s) 
            && h_p_OK(compartmentData, z, out h_p) 
            && av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out av);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {                       
                    
{

    P1=p*(g+0.5*av)*h_s;

    P2=0.67*p*g*h_p;


    
    // The two branches meet at L = 50, where 0.3 × 50 − 5 = 10. For L = 80 the addition is 19.
    if(L_<=50)
        {
           P3=p*g*h_s+10;

        }
    else
        {
            P3=p*g*h_s+0.3*L_-5;
        }

    // The largest of the three governs. Example with h_s = 3, av = 4, h_p = 5 and L = 80: P1 =
    // 36.32, P2 = 33.68 and P3 = 49.17, so Ptank = 49.17.
    Ptank= System.Math.Max(System.Math.Max(P1, P2), P3);
}

                }
                catch (Exception vbException)
                {
                    _TrueActionExceptionLog(vbException);
                }


            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"Ptank"
                      },
                      new object[] {
Ptank 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

        public bool Pmin_Pt3_Ch1_Sc3_351_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, int TierFront, double z, double alpha_tier, out double Pmin)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "prLocalScantling", "TierFront", "z", "alpha_tier" },
                      new object[] { shipHM, prLocalScantling, TierFront, z, alpha_tier }
                );
            }
            #endregion VarDef

            #region Initialization
            Pmin = 0;
            
            double L_ = 0;
            RUNAV.EnumPlateLocation location = default(RUNAV.EnumPlateLocation);
            RUNAVRestrictedServiceTypes RNote = RUNAVRestrictedServiceTypes.RNoteNone;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pmin_Pt3_Ch1_Sc3_351_OK_Executed=true;


            try
            {
L_ = shipHM.MainDimensions.L;
_ = shipHM.MainDimensions.T;
// L and T are read before the service code. If any of these reads throws, RNote keeps RNoteNone
// for the table lookup.
RNote = shipHM.ApplicableRules.RUNAVServiceCode;

            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // A failed location lookup skips the table and returns Pmin as 0 with result false.
            result = Location_a_and_min_sea_pressure_factor_OK(shipHM, prLocalScantling, z, out location) 
            && Get_minSeaPressureTable( location, TierFront,  RNote,  alpha_tier,  L_,  out Pmin);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

              }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"Pmin"
                      },
                      new object[] {
Pmin 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

        public bool Pwash_Pt3_Ch1_Sec3_362_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData compartmentData, out double lt, out double Pwash)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "compartmentData" },
                      new object[] { shipHM, compartmentData }
                );
            }
            #endregion VarDef

            #region Initialization
            lt = 0;
            
            Pwash = 0;            


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pwash_Pt3_Ch1_Sec3_363_OK_Executed=true;


            try
            {
double  L_ = shipHM.MainDimensions.L;

// This is the compartment's extent in x, converted from millimetres to metres. If compartmentData
// is null or is not a CompartmentData, the exception is logged and lt and Pwash stay 0.
lt = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compartmentData).MaxX / 1000) - (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compartmentData).MinX/1000);


            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            result = true;
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {            
                    



{

    // Example: a compartment from x = 12000 to x = 18000 gives lt = 6 and Pwash = 21.
    Pwash=3.5*lt;
}

                }
                catch (Exception vbException)
                {
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"lt", "Pwash"
                      },
                      new object[] {
lt, Pwash
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.4.cs)
        public bool Pdeck_Pt3_Ch1_Sc3_371_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double xR, out double q, out double Pdeck)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "prLocalScantling", "xR" },
                      new object[] { shipHM, prLocalScantling, xR }
                );
            }
            #endregion VarDef

            #region Initialization
            q = 0;
            
            Pdeck = 0;            
            double ggg = 0;
            double ava = 0;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed=true;


            try
            {
ggg = 9.81;

            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // If av cannot be found, q and Pdeck are returned as 0 with result false.
            result = av_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out ava);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {            
                            
{

    // q scales the same acceleration term: 1 for cargo decks and 0.25 for any other deck. With av
    // = 4, Pdeck is 11.81 for a cargo deck and 2.95 otherwise.
    if(prLocalScantling.IsDeckForCargo){

        q=1;
    }
    else {
        q=0.25;
    }
        Pdeck=q*(ggg+0.5*ava);

        
}


                }
                catch (Exception vbException)
                {
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"q", "Pdeck"
                      },
                      new object[] {
q, Pdeck
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }
#endif

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.4.cs)
        public bool maxPressureAndIndexAndRulePressureCode_OK(ListDouble pressureList, ListInt indexList, ListString rulePressureCodeList, out double maxPressure, out int index, out string rulePressureCode)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "pressureList", "indexList", "rulePressureCodeList" },
                      new object[] { pressureList, indexList, rulePressureCodeList }
                );
            }
            #endregion VarDef

            #region Initialization
            maxPressure = 0;
            
            index = 0;
            rulePressureCode = null;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MaxPressureAndIndexAndRulePressureCode_OK_Executed=true;


            #endregion Initialization

            result = true;
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"maxPressure", "index", "rulePressureCode"
                      },
                      new object[] {
maxPressure, index, rulePressureCode
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }
#endif

        public bool DesignLoadSet_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum scenario, bool externalPressureOtherSide, GALDALOR.Nauticus.Hull.Model.Ship shipHM, out string designLoadSet)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "loadType", "compType", "condition", "scenario", "externalPressureOtherSide", "shipHM" },
                      new object[] { loadType, compType, condition, scenario, externalPressureOtherSide, shipHM }
                );
            }
            #endregion VarDef

            #region Initialization
            designLoadSet = null;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_DesignLoadSet_OKDesignLoadSet_Executed=true;


            try
            {
// "-" is returned when no rule below matches. Slamming is tested first, so it gives SLH-1 for
// every load type, including CTNotSpecified. Fore and aft peaks take FD-1 in every other scenario.
designLoadSet = "-";

            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            result = true;
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {                        

{
//A
    if (scenario == RUNAVLoadScenarioEnum.RLSlamming){designLoadSet="SLH-1";}
    else if(loadType==CompLoadTypeEnum.CTDoubleBottom)
      {
        // A double bottom gets a set only in the internal scenario. Because of the else-if chain,
        // it never falls through to TK-1, and in other scenarios it keeps "-".
        if (scenario==RUNAVLoadScenarioEnum.RLInternal){
        designLoadSet="WB-1";
        }
      }
    //B, C
    else if(loadType==CompLoadTypeEnum.CTForeAndAftPeak) {designLoadSet="FD-1";}
    else if(loadType!=CompLoadTypeEnum.CTNotSpecified){
        // Any other specified load type gets TK-1 only in the internal scenario. CTNotSpecified
        // keeps "-" unless the scenario is slamming.
        if (scenario==RUNAVLoadScenarioEnum.RLInternal){
        designLoadSet="TK-1";}
    }

}

                }
                catch (Exception vbException)
                {
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"designLoadSet"
                      },
                      new object[] {
designLoadSet 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

        public bool min_sea_pressure_Pt3_Ch1_Sc3_351_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, int TierFront, double alpha_tier, double z, out double Pmin)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "prLocalScantling", "TierFront", "alpha_tier", "z" },
                      new object[] { shipHM, prLocalScantling, TierFront, alpha_tier, z }
                );
            }
            #endregion VarDef

            #region Initialization
            Pmin = 0;
            
            double L_ = 0;
            RUNAV.EnumPlateLocation location = default(RUNAV.EnumPlateLocation);
            RUNAVRestrictedServiceTypes RNote = RUNAVRestrictedServiceTypes.RNoteNone;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed=true;


            try
            {
// The service code is read before L. If that read throws, L is not read either, and both keep
// their defaults for the table lookup.
RNote = shipHM.ApplicableRules.RUNAVServiceCode;
L_ = shipHM.MainDimensions.L;

            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // A failed location lookup skips the table and returns Pmin as 0 with result false.
            result = Location_a_and_min_sea_pressure_factor_OK(shipHM, prLocalScantling, z, out location) 
            && Get_minSeaPressureTable( location, TierFront,  RNote,  alpha_tier,  L_,  out Pmin);
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

              }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"Pmin"
                      },
                      new object[] {
Pmin 
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }

        public bool RC_Psea_Pt3_Ch1_Sc3_351_OK( GALDALOR.Nauticus.Hull.Model.Ship shipHM, int TierFront, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double alpha_tier, double xR, double z, out double h0, out double Pmin, out double Psea)
        {            
            bool result = false;
            #region VarDef
            #region MOD
            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            #endregion MOD
            bool logEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Rule));
            if (logEnabled)
            {
                rts.EnterPredicate(
                      System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "shipHM", "TierFront", "level1Pos", "level2Pos", "alpha_tier", "xR", "z" },
                      new object[] { shipHM, TierFront, level1Pos, level2Pos, alpha_tier, xR, z }
                );
            }
            #endregion VarDef

            #region Initialization
            h0 = 0;

            Pmin = 0;
            
            Psea = 0;
            
            double k_w = 0;
            double beta = 0;
            double T = 0;
            double a = 0;
            double C_b = 0;
            double L_ = 0;
            double D = 0;


            RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_Psea_Pt3_Ch1_Sc3_351_OK_Executed=true;


            try
            {
T = shipHM.MainDimensions.T;
L_ = shipHM.MainDimensions.L;
D = shipHM.MainDimensions.D;


            }
            catch (Exception vbException)
            {
                _PreActionExceptionLog(vbException);
            }
            #endregion Initialization

            // Same chain as in Psea_Pt3_Ch1_Sc3_351_OK, with the plate position taken from
            // level1Pos instead of the scantling flags. The first false stops it and leaves Psea
            // at 0.
            result = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out k_w) 
            && RC_a_factor_Pt3_Ch1_Sc3_351_OK(shipHM, level1Pos, TierFront, z, out a) 
            && Cb_OK(shipHM, out C_b) 
            && h0_from_WL_to_loadpoint(shipHM, z, out h0) 
            && ks_factor_Pt3_Ch1_Sc3_351_OK(shipHM, xR, out beta) 
            && RC_min_sea_pressure_Pt3_Ch1_Sc3_351_OK(shipHM, level1Pos, TierFront, alpha_tier, z, out Pmin) ;
            #region Conditions
            if (result)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _TrueLog();
                }
                #endregion LogArgs

                try
                {            


{

    // As in Psea_Pt3_Ch1_Sc3_351_OK, the patrol notations replace the helper values of a and Pmin.
    // Other ships keep them.
    if(shipHM.ApplicableRules.IsPatrolM||shipHM.ApplicableRules.IsPatrolS){

    if(xR<=0.5*L_)
        {
            a=1.25;

        }
    else if(xR>L_)
        {

            a=2.0;
       }
    else 
        {
            a=1.5*(xR/L_)+0.5;
        }


   if((level1Pos==MEnumLevel1.MEDeckhouseForecastleEndBulkhead 
        || level1Pos==MEnumLevel1.MESuperstructureForecastleEndBulkhead
        || level1Pos==MEnumLevel1.MESuperstructureSlamBulkhead
        || level1Pos==MEnumLevel1.MEDeckhouseSlamBulkhead))
        {
            Pmin=5;
            // last if in table row
            if(z/1000>=D)
            {
              a=1;
            }

        }


    // Tier order matters here too. A first-tier front bulkhead takes 3 and higher tiers take 2.3,
    // before the side and stern checks.
    else if(TierFront==1 && (level1Pos==MEnumLevel1.MEDeckhouseFrontBulkhead || level1Pos==MEnumLevel1.MESuperstructureForcastleBulkhead)){a=3;}
    else if(TierFront!=1 && (level1Pos==MEnumLevel1.MEDeckhouseFrontBulkhead || level1Pos==MEnumLevel1.MESuperstructureForcastleBulkhead)){a=2.3;}
    else if(level1Pos==MEnumLevel1.MEDeckhouseSide 
          || level1Pos==MEnumLevel1.MESuperstructureSide
          || level1Pos==MEnumLevel1.MEDeckhouseStern
          || level1Pos==MEnumLevel1.MESuperstructureMidshipBulkhead)
        {a=1.5;}
    else if(level1Pos==MEnumLevel1.MESideShell 
         || level1Pos==MEnumLevel1.MESuperstructureSide 
         || level1Pos==MEnumLevel1.MESheerstrake) 
        {Pmin=10;}
    else {Pmin=7.5;}

    }
}



 
{

    // Same two formulas as for the scantling-flag variant, with z in millimetres against T in
    // metres.
    if(z/1000<=T){

        Psea=a*(10*h0+(beta-1.5*h0/T)*k_w);
    }
    else if(z/1000>T){

        Psea=a*beta*(k_w-0.67*h0);
    }


    // The floor is applied last, so it holds for either branch and for a Psea left at 0.
    if(Psea<Pmin){
               Psea=Pmin;
           }


}

                }
                catch (Exception vbException)
                {
                    // Exceptions here are logged, not rethrown, and the method still returns true.
                    _TrueActionExceptionLog(vbException);
                }

            }
            else if (result == false)
            {

                #region LogArgs
                if (logEnabled)
                {
                    _FalseLog();
                }
                #endregion LogArgs

                result = false;
            }            
            #endregion Conditions

            #region PredicateExitLog
            if (logEnabled) 
            {
                rts.ExitPredicate(
                      new string[] {
"h0", "Pmin", "Psea"
                      },
                      new object[] {
h0, Pmin, Psea
                      }
                );
            }
            #endregion PredicateExitLog

            return result;
        }
        #endregion value

        #endregion Predicate
    }
}
