using System;
using GALDALOR.Rules;
using GALDALOR.Allegro;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Support;
using RuleInterfaces.MELVENIX_RV5;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Enums;
using GALDALOR.Nauticus.Hull.Model.Spi;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Spi;



namespace Scripting
{
    public partial class AllRuleBases
    {
        
        /// <summary>
        /// Girder coefficient as the ratio of the projected cut-out area to the transverse section
        /// area. Both are doubles, so a zero A_tk_L_h gives Infinity or NaN rather than an
        /// exception, and the catch below does not run in that case. Example: 12 / 48 gives 0.25.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public bool alpha_grd_OK(
            
            double A_O_grd_h, // ( A_O_grd_h: Projected area of cut-outs in panels in bulkhead and walls of diaphragms.  )
            double A_tk_L_h, // ( A_tk_L_h: Area of transverse section, amidships, below the design loading level ∙ l.  )
            out double alpha_grd) { // ( alpha_grd: Girder coefficient in a plane longitudinal bulkhead in the transverse direction of a swash bulkhead.   )
            bool retVal = false;
            
            // This block is empty, so ExhaustiveEvaluation has no effect here. The same holds in
            // every method below.
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            // Enter, exit and true/false logging run only at FULL service level, and never when
            // rts is null. The calculation itself runs regardless.
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "A_O_grd_h", 
                    "A_tk_L_h"
                }, new Object [] 
                {
                    A_O_grd_h, 
                    A_tk_L_h
                });
            }

            
            alpha_grd = 0;
            // The executed flag is set before the result is known, so it records that the rule was
            // reached, not that it passed.
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed  = true;
            retVal = true;
            
            
            // Because retVal is forced to true above, this method always returns true. An
            // exception in the division is logged, and alpha_grd stays at 0.
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    alpha_grd = (A_O_grd_h / A_tk_L_h);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "alpha_grd" 
                 }, 
                 new Object[] 
                 {
                    alpha_grd
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// Sloshing factor from the number of girders and the number of wash bulkheads.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public bool f_grd_OK(
            
            int n_grd, // ( n_grd: Number of longitudinal girders separated by slash boundaries.  )
            int n_WL, // ( n_WL: Number of wash bulkheads.   )
            out double f_grd) { // ( f_grd: Factor depending on the number of longitudinal girders and longitudinal wash bulkheads in the transverse direction of tanks.  )
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "n_grd", 
                    "n_WL"
                }, new Object [] 
                {
                    n_grd, 
                    n_WL
                });
            }

            
            f_grd = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed  = true;
            retVal = true;
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // The denominator is a double, so the division is floating point and n_grd is
                    // not truncated. Example: n_grd = 3 and n_WL = 1 give 3 / 2 = 1.5. With n_WL =
                    // 0, f_grd equals n_grd.
                    f_grd = (n_grd / (1d + (n_WL * 1d)));
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "f_grd" 
                 }, 
                 new Object[] 
                 {
                    f_grd
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// Applies only when the hold is not loaded to the upper deck. Each condition in the chain
        /// must pass, and the chain stops at the first failure.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        private bool h2_pfch_OK(
            
            Ship shipHM, // ( shipHM: Ship Model  )
            MELVENIX_RV5.HSRCommonType HSRCommon, // ( HSRCommon: MEG4 Common values  )
            DNVRV5CompartmentLoad compLoad, // ( compLoad: MEG4 Compartment arrangement  )
            MELVENIX_RV5.CrossSectionDimensions csDimensions, // ( csDimensions: MEG4 Cross section dimensions  )
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: HSR Design Loads and Concentrated Loads (METACORE derived) Form   )
            out double h2) { // ( h2: Free surface effect correction for partly filled cargo hold.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "HSRCommon", 
                    "compLoad", 
                    "csDimensions", 
                    "HSRDesignLoads"
                }, new Object [] 
                {
                    shipHM, 
                    HSRCommon, 
                    compLoad, 
                    csDimensions, 
                    HSRDesignLoads
                });
            }

            
            h2 = 0;
            double bh = 0;
            double psi = 0;
            double psi_rad = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed  = true;
            // The order matters because later steps use earlier outputs. psi comes from the angle
            // of repose in degrees, and psi_rad is that angle converted before it is used in Tan.
            retVal = IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) && Bh_OK(csDimensions.bHoldMean, out bh) && AngleOfRepose_OK(compLoad, out psi) && DegreesToRadians_OK(HSRCommon, psi, out psi_rad);
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // Example: bh = 20 and psi = 30 degrees give 20 / 4 * tan(15 degrees), which
                    // is 5 * 0.268, about 1.34.
                    h2 = (bh / 4) * Math.Tan(psi_rad / 2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "h2" 
                 }, 
                 new Object[] 
                 {
                    h2
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// Dry cargo factor, which is halved for river assessment.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public bool f_dc_OK(
            
            AssessmentType assessment, // ( assessment: river assessment.)
            out double f_dc) { // ( f_dc: Dry cargo factor.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "assessment"
                }, new Object [] 
                {
                    assessment
                });
            }

            
            f_dc = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed  = true;
            try {
                // This preset is overwritten below. The first branch only makes sure f_dc is 1 if
                // the assessment comparison throws.
                f_dc = 1;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            retVal = true;
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // Only RIVER gives 0.5. Every other assessment type gives 1.
                    if(assessment == AssessmentType.RIVER) {
                        f_dc = 0.5;
                    } else {
                        f_dc = 1;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "f_dc" 
                 }, 
                 new Object[] 
                 {
                    f_dc
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// The coefficient is tan squared of (45 - psi/2), with psi in degrees converted to radians
        /// inside the call. Example: psi = 30 gives tan squared of 30 degrees, which is 0.333. psi
        /// = 0 gives 1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public bool K_C_f_OK(
            
            double psi, // ( psi: angle of repose (degrees).)
            out double K_C_f) { // ( K_C_f: Coefficient.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "psi"
                }, new Object [] 
                {
                    psi
                });
            }

            
            K_C_f = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed  = true;
            retVal = true;
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    K_C_f = Math.Pow(Math.Tan(((45 - (psi / 2)) * 3.1415926535897931) / 180), 2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "K_C_f" 
                 }, 
                 new Object[] 
                 {
                    K_C_f
                 });
            }
            return retVal;
        }
#endif
        /// <summary>
        /// Static dry bulk pressure at the design point. It is valid only for dry bulk cargo. Every
        /// helper in the chain must succeed, and they run in order because K_C_f needs psi.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public bool P_bs_trvbhd_OK(
            
            Ship shipHM, // ( shipHM: ship Model)
            MELVENIX_RV5.HSRCommonType HSRCommon, // ( HSRCommon: Common Values)
            DNVRV5CompartmentData compData, // ( compData: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentLoad compLoad, // ( compLoad: MEG4 Compartment Load )
            double innerBottomHeightAtCL, // ( innerBottomHeightAtCL: Z-value of the bottom of the hull inner side plate)
            double yl, // ( yl: Longitudinal % Location of worstcase point on structure )
            double zl, // ( zl:  Vertical % Location of worstcase point on structure  )
            MELVENIX_RV5.RLOAD_SCENARIO rlsdef, // ( rlsdef: Internal Load Condition ⋅  )
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: HSR Design Loads and Concentrated Loads (METACORE derived) Form  )
            out double p) { // ( p: Static pressure of dry bulk cargo at elevation of design point.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "HSRCommon", 
                    "compData", 
                    "compLoad", 
                    "innerBottomHeightAtCL", 
                    "yl", 
                    "zl", 
                    "rlsdef", 
                    "HSRDesignLoads"
                }, new Object [] 
                {
                    shipHM, 
                    HSRCommon, 
                    compData, 
                    compLoad, 
                    innerBottomHeightAtCL, 
                    yl, 
                    zl, 
                    rlsdef, 
                    HSRDesignLoads
                });
            }

            
            p = 0;
            double rho = 0;
            double g = 0;
            double psi = 0;
            double K_C_f = 0;
            double h_C = 0;
            double h_DB = 0;
            double z_L = 0;
            double h_Top = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed  = true;
            try {
                // p is reset first, so a failed chain or a thrown exception returns p = 0. P_R_OK
                // relies on this when it ignores this method's return value.
                p = 0;
                rho = compLoad.Density;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            // h_C and h_DB are added below to give the cargo top level measured from the same
            // reference as z_L.
            retVal = IsDryBulkCargo_OK(compLoad.LoadType) && g_OK(HSRCommon, out g) && AngleOfRepose_OK(compLoad, out psi) && K_C_f_OK(psi, out K_C_f) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out h_C) && hDB_OK(innerBottomHeightAtCL, out h_DB) && z_OK(zl, out z_L);
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    h_Top = (h_DB + h_C);
                    // Example: rho 1.5, g 9.81, K_C_f 0.333, h_Top 15 and z_L 10 give 1.5 * 9.81 *
                    // 0.333 * 5, about 24.5.
                    p = (((rho * g) * K_C_f) * (h_Top - z_L));
                    // A design point above the cargo top would give a negative value, so it is
                    // clamped to zero.
                    p = Math.Max(p, 0);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "p" 
                 }, 
                 new Object[] 
                 {
                    p
                 });
            }
            return retVal;
        }
#endif
        /// <summary>
        /// Static dry bulk force on a bulkhead panel of width s_C. The panel is measured downward
        /// from the cargo top, less the upper height h_LS.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public bool F_bs_trvbhd_OK(
            
            Ship shipHM, // ( shipHM: Ship Model)
            MELVENIX_RV5.HSRCommonType HSRCommon, // ( HSRCommon: Common Values)
            DNVRV5CompartmentData compData, // ( compData: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentLoad compLoad, // ( compLoad: MEG4 Compartment Load)
            double innerBottomHeightAtCL, // ( innerBottomHeightAtCL: Z-value of the bottom of the hull inner side plate)
            double yl, // ( yl: Longitudinal % Location of worstcase point on structure)
            MELVENIX_RV5.RLOAD_SCENARIO rlsdef, // ( rlsdef: MEG4 Dry Bulk Carrier Enum)
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: HSR Design Loads and Concentrated Loads (METACORE derived) Form)
            double s_C, // ( s_C: Horizontal distance between transverse ordinary stiffeners  )
            double h_LS, // ( h_LS: Vertical height for which transverse bulkhead is designed (upper 1/3 of the tank height  )
            out double F_bs) { // ( F_bs: Static force of dry bulk cargo acting on design panel of cargo tank transverse bulkhead ⋅ )
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "HSRCommon", 
                    "compData", 
                    "compLoad", 
                    "innerBottomHeightAtCL", 
                    "yl", 
                    "rlsdef", 
                    "HSRDesignLoads", 
                    "s_C", 
                    "h_LS"
                }, new Object [] 
                {
                    shipHM, 
                    HSRCommon, 
                    compData, 
                    compLoad, 
                    innerBottomHeightAtCL, 
                    yl, 
                    rlsdef, 
                    HSRDesignLoads, 
                    s_C, 
                    h_LS
                });
            }

            
            F_bs = 0;
            double rho = 0;
            double g = 0;
            double psi = 0;
            double K_C_f = 0;
            double h_C = 0;
            double h_DB = 0;
            double h_Top = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed  = true;
            try {
                // F_bs is reset first, so a failed chain or a thrown exception returns 0. F_R_OK
                // does not check this method's return value.
                F_bs = 0;
                rho = compLoad.Density;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            retVal = IsDryBulkCargo_OK(compLoad.LoadType) && g_OK(HSRCommon, out g) && AngleOfRepose_OK(compLoad, out psi) && K_C_f_OK(psi, out K_C_f) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out h_C) && hDB_OK(innerBottomHeightAtCL, out h_DB);
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    h_Top = (h_DB + h_C);
                    // h_Top - h_DB is just h_C, the cargo height above the inner bottom. The term
                    // is squared, so h_LS larger than h_C still gives a positive force, and there
                    // is no clamp here as there is in P_bs. Example: rho 1.5, g 9.81, s_C 0.8, h_C
                    // 12, h_LS 4 and K_C_f 0.333 give 1.5 * 9.81 * 0.8 * 64 / 2 * 0.333, about
                    // 125.
                    F_bs = (((((rho * g) * s_C) * Math.Pow((h_Top - h_DB) - h_LS, 2)) / 2) * K_C_f);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "F_bs" 
                 }, 
                 new Object[] 
                 {
                    F_bs
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// Resultant pressure on a transverse bulkhead. It combines the flooded hold, treated
        /// either as flooded dry bulk or as full of sea water, with the static cargo pressure of
        /// the non-flooded hold.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
        public bool P_R_OK(
            
            Ship shipHM, // ( shipHM: Ship Model)
            DNVRV5LoadingCondition loadingCondition, // ( loadingCondition: MEG4 Loading Condition)
            MELVENIX_RV5.HSRCommonType HSRCommon, // ( HSRCommon: Common Values)
            DNVRV5CompartmentData compDataFlooded, // ( compDataFlooded: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentData compDataNonFlooded, // ( compDataNonFlooded: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentLoad compLoadFlooded, // ( compLoadFlooded: MEG4 Compartment Load)
            DNVRV5CompartmentLoad compLoadNonFlooded, // ( compLoadNonFlooded: MEG4 Compartment Load)
            double yl, // ( yl: Longitudinal % Location of worstcase point on structure)
            double zl, // ( zl:  Vertical % Location of worstcase point on structure)
            double innerBottomHeightAtCL, // ( innerBottomHeightAtCL: Z-value of the bottom of the hull inner side plate)
            MELVENIX_RV5.RLOAD_SCENARIO rlsdef, // ( rlsdef: Internal Load Condition)
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: HSR Design Loads and Concentrated Loads (METACORE derived) Form)
            double D1, // ( D1: distance from hull side at the design point)
            out double P_R) { // ( P_R: Resultant pressure of flooding water and homogeneous cargo acting on transverse bulkhead.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "loadingCondition", 
                    "HSRCommon", 
                    "compDataFlooded", 
                    "compDataNonFlooded", 
                    "compLoadFlooded", 
                    "compLoadNonFlooded", 
                    "yl", 
                    "zl", 
                    "innerBottomHeightAtCL", 
                    "rlsdef", 
                    "HSRDesignLoads", 
                    "D1"
                }, new Object [] 
                {
                    shipHM, 
                    loadingCondition, 
                    HSRCommon, 
                    compDataFlooded, 
                    compDataNonFlooded, 
                    compLoadFlooded, 
                    compLoadNonFlooded, 
                    yl, 
                    zl, 
                    innerBottomHeightAtCL, 
                    rlsdef, 
                    HSRDesignLoads, 
                    D1
                });
            }

            
            P_R = 0;
            double rho_H = 0;
            double psi = 0;
            double K_C_f = 0;
            double h_C = 0;
            double h_DB = 0;
            double z_L = 0;
            double perm = 0;
            double f = 0;
            double P_bs = 0;
            double P_bf_s = 0;
            double rho_W = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed  = true;
            try {
                // These presets are the values used when the flooded hold is full of sea water and
                // the dry bulk chain is skipped. psi = 0 then makes K_C_f = 1, h_C = 0 leaves only
                // h_DB, and perm = 1. rho_W is a fixed sea water density.
                rho_W = 1.025;
                psi = 0;
                h_C = 0;
                perm = 1;
                P_R = 0;
                rho_H = compLoadFlooded.Density;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            // && binds tighter than ||. So the dry bulk chain and IsFlooded_OK are alternatives,
            // and K_C_f, h_DB, z_L and f are required in both cases. If the dry bulk chain fails
            // partway, the outputs already written by the earlier calls in it stay in place.
            if((IsDryBulkCargo_OK(compLoadFlooded.LoadType) && AngleOfRepose_OK(compLoadFlooded, out psi) && Permeability_OK(compLoadFlooded, out perm) && hC_OK(shipHM, HSRCommon, compDataFlooded, compLoadFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out h_C) || IsFlooded_OK(compLoadFlooded.LoadType)) && (K_C_f_OK(psi, out K_C_f) && hDB_OK(innerBottomHeightAtCL, out h_DB) && z_OK(zl, out z_L)) && z_F_trvbhd_OK(shipHM.GeneralShipData.deadWeightLessThan50000t && (shipHM.GeneralShipData.freeboardType == 2), shipHM.GeneralShipData.BulkCargoLessThan1p78, IsForemostTransverseCorrugatedBulkhead_OK(HSRDesignLoads), D1, out f)) {
                // The flooded pressure is evaluated at the design point z_L, with the cargo top at
                // h_C + h_DB.
                retVal = P_bf_s_trvbhd_OK(h_C + h_DB, f, h_DB, z_L, rho_H, rho_W, K_C_f, perm, out P_bf_s);
            } else {
                retVal = false;
            }
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // The return value is ignored. If the non-flooded hold is not dry bulk, P_bs
                    // is 0, and P_R is formed from the flooded pressure alone.
                    P_bs_trvbhd_OK(shipHM, HSRCommon, compDataNonFlooded, compLoadNonFlooded, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out P_bs);
                    P_R_trvbhd_OK(loadingCondition.Condition, P_bf_s, P_bs, out P_R);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "P_R" 
                 }, 
                 new Object[] 
                 {
                    P_R
                 });
            }
            return retVal;
        }
#endif
        
		/// <summary>
		/// This is the force counterpart of P_R_OK. Note that the order of the flooded and
		/// non-flooded compartment data parameters differs from P_R_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
		public bool F_R_OK(
            
            Ship shipHM, // ( shipHM: Ship Model)
            DNVRV5LoadingCondition loadingCondition, // ( loadingCondition: MEG4 Loading Condition )
            MELVENIX_RV5.HSRCommonType HSRCommon, // ( HSRCommon: Common Values)
            DNVRV5CompartmentData compDataNonFlooded, // ( compDataNonFlooded: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentData compDataFlooded, // ( compDataFlooded: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentLoad compLoadFlooded, // ( compLoadFlooded: MEG4 Compartment Load)
            DNVRV5CompartmentLoad compLoadNonFlooded, // ( compLoadNonFlooded: MEG4 Compartment Load)
            double yl, // (  yl: Longitudinal % Location of worstcase point on structure)
            double zl, // ( zl:  Vertical % Location of worstcase point on structure)
            double innerBottomHeightAtCL, // ( innerBottomHeightAtCL: Z-value of the bottom of the hull inner side plate)
            MELVENIX_RV5.RLOAD_SCENARIO rlsdef, // ( rlsdef: MEG4 Dry Bulk Carrier Enum)
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: HSR Design Loads and Concentrated Loads (METACORE derived) Form)
            double s_C, // ( s_C: Horizontal distance between transverse ordinary stiffeners)
            double h_LS, // ( h_LS: Vertical height for which transverse bulkhead is designed (upper 1/3 of the tank height)
            double D1, // ( D1: distance from hull side at the design point)
            out double F_R) { // ( F_R: Resultant force of flooding water and homogeneous cargo acting on transverse bulkhead.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "loadingCondition", 
                    "HSRCommon", 
                    "compDataNonFlooded", 
                    "compDataFlooded", 
                    "compLoadFlooded", 
                    "compLoadNonFlooded", 
                    "yl", 
                    "zl", 
                    "innerBottomHeightAtCL", 
                    "rlsdef", 
                    "HSRDesignLoads", 
                    "s_C", 
                    "h_LS", 
                    "D1"
                }, new Object [] 
                {
                    shipHM, 
                    loadingCondition, 
                    HSRCommon, 
                    compDataNonFlooded, 
                    compDataFlooded, 
                    compLoadFlooded, 
                    compLoadNonFlooded, 
                    yl, 
                    zl, 
                    innerBottomHeightAtCL, 
                    rlsdef, 
                    HSRDesignLoads, 
                    s_C, 
                    h_LS, 
                    D1
                });
            }

            
            F_R = 0;
            double rho_H = 0;
            double psi = 0;
            double K_C_f = 0;
            double h_C = 0;
            double h_DB = 0;
            double z_L = 0;
            double perm = 0;
            double f = 0;
            double P_bf_s = 0;
            double F_bs = 0;
            double F_bf_s = 0;
            double rho_W = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed  = true;
            try {
                // These presets are the values used in the sea water case, where the dry bulk
                // chain is skipped. With them, psi = 0 gives K_C_f = 1, h_C = 0, and perm = 1.
                rho_W = 1.025;
                psi = 0;
                h_C = 0;
                perm = 1;
                F_R = 0;
                rho_H = compLoadFlooded.Density;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            // Here the flooded pressure is taken at h_LS + h_DB, the top edge of the design panel,
            // rather than at zl. F_bf_s then uses this value for the panel.
            if((IsDryBulkCargo_OK(compLoadFlooded.LoadType) && AngleOfRepose_OK(compLoadFlooded, out psi) && Permeability_OK(compLoadFlooded, out perm) && hC_OK(shipHM, HSRCommon, compDataFlooded, compLoadFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out h_C) || IsFlooded_OK(compLoadFlooded.LoadType)) && (K_C_f_OK(psi, out K_C_f) && hDB_OK(innerBottomHeightAtCL, out h_DB) && z_OK(zl, out z_L)) && (z_F_trvbhd_OK(shipHM.GeneralShipData.deadWeightLessThan50000t && (shipHM.GeneralShipData.freeboardType == 2), shipHM.GeneralShipData.BulkCargoLessThan1p78, IsForemostTransverseCorrugatedBulkhead_OK(HSRDesignLoads), D1, out f) && P_bf_s_trvbhd_OK(h_C + h_DB, f, h_DB, h_LS + h_DB, rho_H, rho_W, K_C_f, perm, out P_bf_s))) {
                retVal = F_bf_s_trvbhd_OK(h_C + h_DB, f, s_C, rho_H, rho_W, K_C_f, P_bf_s, h_DB, h_LS, out F_bf_s);
            } else {
                retVal = false;
            }
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // As in P_R_OK, the return value is ignored. A non dry bulk hold leaves F_bs
                    // at 0.
                    F_bs_trvbhd_OK(shipHM, HSRCommon, compDataNonFlooded, compLoadNonFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, s_C, h_LS, out F_bs);
                    F_R_trvbhd_OK(loadingCondition.Condition, F_bf_s, F_bs, out F_R);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "F_R" 
                 }, 
                 new Object[] 
                 {
                    F_R
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// Only FULL_OF_SEA_WATER counts as flooded. The exit trace records no outputs.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
        private bool IsFlooded_OK(
            
            CompLoadTypeEnum load_type) { // ( load_type: Enum defined for MEG4 load types)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "load_type"
                }, new Object [] 
                {
                    load_type
                });
            }

            
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed  = true;
            retVal = load_type == CompLoadTypeEnum.FULL_OF_SEA_WATER;
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                 }, 
                 new Object[] 
                 {
                 });
            }
            return retVal;
        }
#endif
        
        /// <summary>
        /// True only for the three liquid cargo load types.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
        private bool IsLiquidCargo_OK(
            
            CompLoadTypeEnum loadType) { // ( loadType: Enum defined for MEG4 load types)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "loadType"
                }, new Object [] 
                {
                    loadType
                });
            }

            
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed  = true;
            retVal = ((loadType == CompLoadTypeEnum.CLEAN_LIQUID_CARGO) || (loadType == CompLoadTypeEnum.OILY_LIQUID_CARGO)) || (loadType == CompLoadTypeEnum.CORROSIVE_LIQUID_CARGO);
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                 }, 
                 new Object[] 
                 {
                 });
            }
            return retVal;
        }
#endif
        
		/// <summary>
		/// Static deck load pressure and its dynamic part. The acceleration helpers aZ and aZenv
		/// must both succeed, even when the acceleration they produce is not used.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
		public bool pInternalDeckDistributedLoad_OK(
            
            Ship shipHM, // (shipHM: Ship Model)
            MELVENIX_RV5.HSRCommonType HSRCommon, // (HSRCommon: MEG4 Common values)
            MEnumLevel1 level1Pos, // ( level1Pos: MEG4 level1 enum values )
            MELVENIX_RV5.RLOAD_SCENARIO rlsdef, // ( rlsdef: MEG4 Dry Bulk Carrier Internal Design load set enum)
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: MEG4 HSRDesignLoads metacore FORM value)
            AssessmentType assessment, // ( assessment: river assessment)
            bool isDynamicLoadScenario, // ( isDynamicLoadScenario: true - for dynamic load scenarios with dynamic-component )
            bool useEnvelopeAcc, // ( useEnvelopeAcc: true - logic consider envelope accelaration)
            out double xG, // ( xG: maximum x location from FP of the load area)
            out double yG, // ( yG:  maximum y location from CL of the load area)
            out double aZ, // ( aZ: Design vertical acceleration for yG and xG location with risk level 10^-8 )
            out double p_dl_s, // ( p_dl_s: Static pressure of distributed load carried on internal deck)
            out double p_dl_d) { // ( p_dl_d: Pressure component from the deck load.)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "HSRCommon", 
                    "level1Pos", 
                    "rlsdef", 
                    "HSRDesignLoads", 
                    "assessment", 
                    "isDynamicLoadScenario", 
                    "useEnvelopeAcc"
                }, new Object [] 
                {
                    shipHM, 
                    HSRCommon, 
                    level1Pos, 
                    rlsdef, 
                    HSRDesignLoads, 
                    assessment, 
                    isDynamicLoadScenario, 
                    useEnvelopeAcc
                });
            }

            
            xG = 0;
            yG = 0;
            aZ = 0;
            p_dl_s = 0;
            p_dl_d = 0;
            double acc_z_env = 0;
            double g = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed  = true;
            // xG and yG come from the load area and are passed to the acceleration helpers, so
            // those helpers must run after them.
            retVal = IsDistributedLoad_OK(HSRDesignLoads) && pInternalDistributedLoad_OK(HSRDesignLoads, level1Pos, out p_dl_s) && xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) && yG_DistributedLoad_OK(HSRDesignLoads, out yG) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out acc_z_env) && g_OK(HSRCommon, out g);
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // Static scenarios get no dynamic part. Otherwise the static pressure is
                    // scaled by the vertical acceleration divided by g. Example: an acceleration
                    // of 2.45 with g 9.81 and p_dl_s 10 gives about 2.5.
                    if(isDynamicLoadScenario) {
                        if(useEnvelopeAcc) {
                            p_dl_d = ((acc_z_env / g) * p_dl_s);
                            // aZ is overwritten with the envelope value so that the reported aZ
                            // matches the acceleration actually used.
                            aZ = acc_z_env;
                        } else {
                            p_dl_d = ((aZ / g) * p_dl_s);
                        }
                    } else {
                        p_dl_d = 0;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "xG", 
                    "yG", 
                    "aZ", 
                    "p_dl_s", 
                    "p_dl_d"
                 }, 
                 new Object[] 
                 {
                    xG, 
                    yG, 
                    aZ, 
                    p_dl_s, 
                    p_dl_d
                 });
            }
            return retVal;
        }
#endif
        /// <summary>
        /// The designer's distributed load, raised to a minimum that depends on the position.
        /// Positions that are not listed keep a minimum of 0, so the designer value is used as
        /// given.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
        private bool pInternalDistributedLoad_OK(
            
            MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, // ( HSRDesignLoads: MEG4 HSRDesignLoads METACORE FORM value.)
            MEnumLevel1 level1Pos, // ( level1Pos: MEG4 level1 enum values )
            out double pS) { // ( pS: Static pressure for distributed load defined by designer)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "HSRDesignLoads", 
                    "level1Pos"
                }, new Object [] 
                {
                    HSRDesignLoads, 
                    level1Pos
                });
            }

            
            pS = 0;
            double spos = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed  = true;
            try {
                spos = 0;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            retVal = true;
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
                try {
                    // Example: a designer value of 1.8 on SW_DECK becomes 2.5. On SW_TRUNK_DECK it
                    // becomes 8.
                    if(((((level1Pos == MEnumLevel1.LL_DECK) || (level1Pos == MEnumLevel1.SW_CL_DECK)) || (level1Pos == MEnumLevel1.SW_DECK)) || (level1Pos == MEnumLevel1.SW_INNERBOTTOM)) || (level1Pos == MEnumLevel1.SW_LIQ_INNERBOTTOM)) {
                        spos = 2.5;
                    } else if (((level1Pos == MEnumLevel1.SW_CL_HOPPER) || (level1Pos == MEnumLevel1.SW_HOPPER)) || (level1Pos == MEnumLevel1.SW_LIQ_HOPPER)) {
                        spos = 2.5;
                    } else if (level1Pos == MEnumLevel1.SW_TRUNK_DECK) {
                        spos = 8;
                    }
                    // The exposed deck pressure field is the value read here for every position.
                    pS = Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, spos);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "pS" 
                 }, 
                 new Object[] 
                 {
                    pS
                 });
            }
            return retVal;
        }
#endif
        /// <summary>
        /// Sea load pressure for fatigue. It only derives z_D and hands the calculation to
        /// Pls_Param_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.45.cs
        public bool Pls_OK(
            
            Ship shipHM, // (shipHM: Ship Model)
            DNVRV5CompartmentData compData, // (compData: MEG4 Compartment Data for the selected assessment)
            DNVRV5CompartmentLoad compLoad, // ( compLoad: MEG4 Compartment Load )
            double zl, // ( zl: Z-value of “first” point on line, consider pressure distribution )
            bool isWaterTight, // ( isWaterTight: Water Tight Compartment status )
            MELVENIX_RV5.HSRCommonType HSRCommon, // (HSRCommon: MEG4 Common values)
            MELVENIX_RV5.RLOAD_SCENARIO rlsdef, // ( rlsdef: MEG4 Dry Bulk Carrier Enum)
            AssessmentType assessment, // ( assessment: river and aft assessment status)
            out double Pls) { // ( Pls: Pressure component due to design sea load .)
            bool retVal = false;
            
            if(this.rts != null && this.rts.ExhaustiveEvaluation) {
            }
            bool spirits_exec = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.FULL;
            
            if(spirits_exec) {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String [] 
                {
                    "shipHM", 
                    "compData", 
                    "compLoad", 
                    "zl", 
                    "isWaterTight", 
                    "HSRCommon", 
                    "rlsdef", 
                    "assessment"
                }, new Object [] 
                {
                    shipHM, 
                    compData, 
                    compLoad, 
                    zl, 
                    isWaterTight, 
                    HSRCommon, 
                    rlsdef, 
                    assessment
                });
            }

            
            Pls = 0;
            double z_D = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed  = true;
            try {
                // The filling height is scaled by 1000 before it is passed on. If compLoad throws,
                // the exception is logged and z_D stays 0.
                z_D = compLoad.FillingHeight * 1000;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            // The result of Pls_Param_OK becomes this method's result. No extra condition is
            // applied here.
            retVal = Pls_Param_OK(shipHM, compLoad, zl, isWaterTight, HSRCommon, assessment, z_D, out Pls);
            
            
            if(retVal) {
                if(spirits_exec) {
                    _TrueLog();
                }
             }
            else if(!retVal) {
                if(spirits_exec) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(spirits_exec) {
                
                 this.rts.ExitPredicate(new String[] 
                 { 
                    "Pls" 
                 }, 
                 new Object[] 
                 {
                    Pls
                 });
            }
            return retVal;
        }
#endif
    }
}
