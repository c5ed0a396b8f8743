/*
 * Computes effective bending spans, hot-spot positions and warping spans at two hot spots of a
 * stiffener, using one end connection and the connections aft and forward of it. RunLinkCompiled
 * resets its outputs first. It then handles the aft, current and forward connections in that
 * order. For each one it runs the end-connection QA task, looks up the connection type number and
 * mirroring flag, and evaluates EffBendingSpanDoubleSkin twice, first with bUseAft true and then
 * with it false. The dL and position pairs from these calls feed GetWarpingSpan for each hot spot
 * and, last, EffBendingSpanHS1andHS2, which replaces xe_HS1 and xe_HS2. All state moves through
 * ref and out parameters backed by RunLinkCompiled's locals.
 */
namespace Scripting
{
    using System.Runtime.CompilerServices;
    using Allegro.Core;
    using Allegro.Editors.Task;
    using Allegro.MathTools;
    using Allegro.TaskExecution;
    using MELVENIX_UnitsAndDimensions;
    using MELVENIX_UnitsAndDimensions.SIUnits.Types;
    using MELVENIX.Data;
    using RuleInterfaces.MELVENIX_RV5;
    using MELVENIX.ShipRules.TaskActivities;
    using MELVENIX.ShipRules.Utilities;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Elements;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Common.FileSystemInterfaces;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.AssemblyModel;
    using GALDALOR.Nauticus.Hull.Model.BrixLoadModel;
    using GALDALOR.Nauticus.Hull.Model.BuildingBlocksModel;
    using GALDALOR.Nauticus.Hull.Model.ComponentModel;
    using GALDALOR.Nauticus.Hull.Model.ComponentModel.PrescriptiveStressCalculation.Combination;
    using GALDALOR.Nauticus.Hull.Model.EngineeringModel;
    using GALDALOR.Nauticus.Hull.Model.StaticsModel;
    using GALDALOR.Nauticus.Hull.Model.Structure;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Geometry;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Material;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Plate;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Stiffener;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Tank;
    using GALDALOR.Nauticus.Hull.Model.Structure.Enums;
    using GALDALOR.Nauticus.Hull.Model.UserSpecificModules;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Iacs.Rules;
    using GALDALOR.ShipRules.Rule;
    using GALDALOR.ShipRules.RuleTypeInterfaces;
    
    
    /// <summary>
    /// Every method returns true unconditionally, so callers read results from the variables they
    /// passed by reference, not from the return value.
    /// </summary>
    public class CDNV_RV5_Fatigue_TaskGetBendingSpans : TaskDiagramBase
    {
        
        /// <summary>
        /// Every rule evaluation in this class goes through AllRuleBases.Instance by way of this
        /// property.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Resets the type IDs, mirroring flags, dL values, positions and hot-spot outputs to their
        /// defaults before any step runs. Lbdg_HS1, Lbdg_HS2, Lf_HS1 and Lf_HS2 are not reset here;
        /// only their own steps later write them, through out arguments.
        /// </summary>
        public static bool Local_variables(ref int thisEndID, 
                ref bool thisEndIsMirrored, 
                ref double xe_HS1, 
                ref double xe_HS2, 
                ref double x_HS1, 
                ref double x_HS2, 
                ref int aftEndID, 
                ref bool aftEndIsMirrored, 
                ref int fwdEndID, 
                ref bool fwdEndIsMirrored, 
                ref double dLaftA, 
                ref double dLaftB, 
                ref double dLfwdA, 
                ref double dLfwdB, 
                ref double Xaft, 
                ref double Xfwd, 
                ref double X, 
                ref double HS1dL, 
                ref double HS2dL, 
                IRuleService Service=null)
        {
            
            #region Code
            fwdEndID = default(int);
            
            fwdEndIsMirrored = default(bool);
            
            dLfwdA = default(double);
            
            dLfwdB = default(double);
            
            Xfwd = default(double);
            
            X = default(double);
            
            aftEndID = default(int);
            
            aftEndIsMirrored = default(bool);
            
            dLaftA = default(double);
            
            dLaftB = default(double);
            
            Xaft = default(double);
            
            thisEndID = default(int);
            
            thisEndIsMirrored = default(bool);
            
            HS1dL = default(double);
            
            HS2dL = default(double);
            
            xe_HS1 = default(double);
            
            xe_HS2 = default(double);
            
            x_HS1 = default(double);
            
            x_HS2 = default(double);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Runs the end-connection QA task on the aft connection. Both arguments are ref, so the
        /// task can replace the connection reference and can change the heel type value handed back
        /// to the caller.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_EndConnQA_190001(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service=null)
        {
            
            #region Code
            CDNV_RV5_Fatigue_EndConnQA.RunLinkCompiled(ref theEndConn, 
                        ref heelTypeOld, 
                        Service);
            #endregion
            return true;
        }
        
        /// <summary>
        /// After GetConnTypeNo fills the aft type ID and mirroring flag, the heel type that came
        /// back from the QA step is written onto the connection's HeelType, so the later span calls
        /// on this connection see that value.
        /// </summary>
        public static bool Get_type_ID_for_Aft_End_connection(ref MEndConnection EndConnectionAft, 
                ref int aftEndID, 
                ref bool aftEndIsMirrored, 
                ref EHeelType heelTypeOldAft, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.GetConnTypeNo(EndConnectionAft, 
                    out aftEndID,
                    out aftEndIsMirrored);
            EndConnectionAft.HeelType = heelTypeOldAft;
            #endregion
            return true;
        }
        
        /// <summary>
        /// Evaluates the aft connection on both sides. With bUseAft true the span goes to dLaftA
        /// and the position to the shared X. With bUseAft false they go to dLaftB and Xaft. Only
        /// the false-side pair, dLaftB and Xaft, reaches the hot-spot 1 warping span, while both
        /// dLaftA and dLaftB reach EffBendingSpanHS1andHS2.
        /// </summary>
        public static bool Get_dL_for_Aft_End_connection(ref MEndConnection EndConnectionAft, 
                ref MStiffener theStiffener, 
                ref int aftEndID, 
                ref bool aftEndIsMirrored, 
                ref double dLaftA, 
                ref double dLaftB, 
                ref double Xaft, 
                ref double X, 
                ref bool bUseAft, 
                IRuleService Service=null)
        {
            
            #region Code
            bUseAft = true;
            Rules.EffBendingSpanDoubleSkin(aftEndID, 
                    aftEndIsMirrored, 
                    bUseAft, 
                    EndConnectionAft, 
                    theStiffener.Properties.h, 
                    out dLaftA,
                    out X);
            // bUseAft is left false on return. Each later step sets it again before use, so its
            // value does not leak between steps.
            bUseAft = false;
            Rules.EffBendingSpanDoubleSkin(aftEndID, 
                    aftEndIsMirrored, 
                    bUseAft, 
                    EndConnectionAft, 
                    theStiffener.Properties.h, 
                    out dLaftB,
                    out Xaft);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Same QA wrapper, used for the current connection.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_EndConnQA_190001f0ea4965_325c_48c0_9d5c_84e63ddcd759(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service=null)
        {
            
            #region Code
            CDNV_RV5_Fatigue_EndConnQA.RunLinkCompiled(ref theEndConn, 
                        ref heelTypeOld, 
                        Service);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Type ID and mirroring flag for the current connection become the thisEndID and
        /// thisEndIsMirrored outputs of RunLinkCompiled, and the QA heel type is written back
        /// afterwards.
        /// </summary>
        public static bool Get_type_ID_for_Current_End_connection(ref MEndConnection EndConnection, 
                ref int thisEndID, 
                ref bool thisEndIsMirrored, 
                ref EHeelType heelTypeOld, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.GetConnTypeNo(EndConnection, 
                    out thisEndID,
                    out thisEndIsMirrored);
            EndConnection.HeelType = heelTypeOld;
            #endregion
            return true;
        }
        
        /// <summary>
        /// On the current connection the two sides correspond to the two hot spots. bUseAft true
        /// yields HS1dL and xe_HS1, and bUseAft false yields HS2dL and xe_HS2. The stiffener height
        /// h goes to the rule in both calls.
        /// </summary>
        public static bool Get_dL_and_X_for_Hot_spot_1_and_2(ref MEndConnection EndConnection, 
                ref int thisEndID, 
                ref bool thisEndIsMirrored, 
                ref double xe_HS1, 
                ref double xe_HS2, 
                ref MStiffener theStiffener, 
                ref double HS1dL, 
                ref double HS2dL, 
                ref bool bUseAft, 
                IRuleService Service=null)
        {
            
            #region Code
            bUseAft = true;
            Rules.EffBendingSpanDoubleSkin(thisEndID, 
                    thisEndIsMirrored, 
                    bUseAft, 
                    EndConnection, 
                    theStiffener.Properties.h, 
                    out HS1dL,
                    out xe_HS1);
            bUseAft = false;
            Rules.EffBendingSpanDoubleSkin(thisEndID, 
                    thisEndIsMirrored, 
                    bUseAft, 
                    EndConnection, 
                    theStiffener.Properties.h, 
                    out HS2dL,
                    out xe_HS2);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Same QA wrapper, used for the forward connection.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_EndConnQA_19000130881614_2a01_4d91_b023_edc6ea81acb8(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service=null)
        {
            
            #region Code
            CDNV_RV5_Fatigue_EndConnQA.RunLinkCompiled(ref theEndConn, 
                        ref heelTypeOld, 
                        Service);
            #endregion
            return true;
        }
        
        public static bool Get_type_ID_for_Fwd_End_connection(ref MEndConnection EndConnectionFwd, 
                ref int fwdEndID, 
                ref bool fwdEndIsMirrored, 
                ref EHeelType heelTypeOldFwd, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.GetConnTypeNo(EndConnectionFwd, 
                    out fwdEndID,
                    out fwdEndIsMirrored);
            EndConnectionFwd.HeelType = heelTypeOldFwd;
            #endregion
            return true;
        }
        
        /// <summary>
        /// Evaluates the forward connection on both sides. The true-side pair, dLfwdA and Xfwd,
        /// feeds the hot-spot 2 warping span. The false side writes dLfwdB and overwrites X, which
        /// the aft step also wrote.
        /// </summary>
        public static bool Get_dL_for_Fwd_End_connection(ref MEndConnection EndConnectionFwd, 
                ref MStiffener theStiffener, 
                ref int fwdEndID, 
                ref bool fwdEndIsMirrored, 
                ref double dLfwdA, 
                ref double dLfwdB, 
                ref double Xfwd, 
                ref double X, 
                ref bool bUseAft, 
                IRuleService Service=null)
        {
            
            #region Code
            bUseAft = true;
            Rules.EffBendingSpanDoubleSkin(fwdEndID, 
                    fwdEndIsMirrored, 
                    bUseAft,
                    EndConnectionFwd, 
                    theStiffener.Properties.h, 
                    out dLfwdA,
                    out Xfwd);
            bUseAft = false;
            Rules.EffBendingSpanDoubleSkin(fwdEndID, 
                    fwdEndIsMirrored, 
                    bUseAft, 
                    EndConnectionFwd, 
                    theStiffener.Properties.h, 
                    out dLfwdB,
                    out X);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Hot-spot 1 warping span from the stiffener's WebDist and two dL/position pairs. The aft
        /// connection's bUseAft-false pair (dLaftB, Xaft) comes first, then the current
        /// connection's hot-spot 1 pair (HS1dL, xe_HS1).
        /// </summary>
        public static bool Get_Warping_span_for_HS_1(ref double xe_HS1, 
                ref double Lf_HS1, 
                ref MStiffener theStiffener, 
                ref double dLaftB, 
                ref double Xaft, 
                ref double HS1dL, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.GetWarpingSpan(theStiffener.WebDist, 
                    dLaftB, 
                    Xaft, 
                    HS1dL, 
                    xe_HS1, 
                    out Lf_HS1);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Hot-spot 2 counterpart with the pairs in this order: the current connection's hot-spot 2
        /// pair (HS2dL, xe_HS2), then the forward connection's bUseAft-true pair (dLfwdA, Xfwd).
        /// Swapping the pair order changes which connection the rule treats as which end.
        /// </summary>
        public static bool Get_Warping_span_for_HS_2(ref double xe_HS2, 
                ref double Lf_HS2, 
                ref MStiffener theStiffener, 
                ref double dLfwdA, 
                ref double Xfwd, 
                ref double HS2dL, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.GetWarpingSpan(theStiffener.WebDist, 
                    HS2dL, 
                    xe_HS2, 
                    dLfwdA,
                    Xfwd,
                    out Lf_HS2);
            #endregion
            return true;
        }
        
        /// <summary>
        /// xe_HS1 and xe_HS2 are passed both by value and as out arguments. The by-value copies are
        /// taken before the call, so the rule reads the positions from the current-connection step
        /// and then replaces them with refined ones.
        /// </summary>
        public static bool EffectiveBendingSpans(ref MEndConnection EndConnection, 
                ref double Lbdg_HS1, 
                ref double xe_HS1, 
                ref double Lbdg_HS2, 
                ref double xe_HS2, 
                ref MStiffener theStiffener, 
                ref double x_HS1, 
                ref double x_HS2, 
                ref double dLaftA, 
                ref double dLaftB, 
                ref double dLfwdA, 
                ref double dLfwdB, 
                ref double HS1dL, 
                ref double HS2dL, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.EffBendingSpanHS1andHS2(EndConnection.DoubleSkin, 
                    theStiffener.WebDist, 
                    dLaftA, 
                    dLaftB, 
                    dLfwdA, 
                    dLfwdB, 
                    HS1dL,
                    HS2dL,
                    xe_HS1, 
                    xe_HS2, 
                    out xe_HS1,
                    out xe_HS2,
                    out Lbdg_HS1,
                    out Lbdg_HS2);
            // Uses the refined xe values: for example, HS1dL 0.05 and a new xe_HS1 of 0.12 give
            // x_HS1 = 0.17.
            x_HS1 = (HS1dL + xe_HS1);
            x_HS2 = (HS2dL + xe_HS2);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Takes the three connections and the stiffener. It fills thisEndID, thisEndIsMirrored,
        /// Lbdg, Lf, xe and x for both hot spots. The three connection parameters may come back as
        /// different references if the QA task replaces them.
        /// </summary>
        public static bool RunLinkCompiled(ref MEndConnection EndConnectionAft, 
                ref MEndConnection EndConnection, 
                ref MEndConnection EndConnectionFwd, 
                ref int thisEndID, 
                ref bool thisEndIsMirrored, 
                ref double Lbdg_HS1, 
                ref double xe_HS1, 
                ref double Lf_HS1, 
                ref double Lbdg_HS2, 
                ref double xe_HS2, 
                ref double Lf_HS2, 
                ref MStiffener theStiffener, 
                ref double x_HS1, 
                ref double x_HS2, 
                IRuleService Service=null)
        {
            
            #region Code
            // A null Service falls back to the global service, so every QA call below receives
            // one.
            if ((Service == null))
            {
                Service = TaskDiagramBase.GlobalService;
            }
            int aftEndID = default(int);
            bool aftEndIsMirrored = default(bool);
            int fwdEndID = default(int);
            bool fwdEndIsMirrored = default(bool);
            double dLaftA = default(double);
            double dLaftB = default(double);
            double dLfwdA = default(double);
            double dLfwdB = default(double);
            double Xaft = default(double);
            double Xfwd = default(double);
            double X = default(double);
            double HS1dL = default(double);
            double HS2dL = default(double);
            // heelTypeOld is shared by the aft and current steps, and heelTypeOldFwd is used only
            // by the forward step. heelTypeOldAft is a scratch slot that each QA call reads and
            // writes, whichever connection it is handling.
            EHeelType heelTypeOld = default(EHeelType);
            EHeelType heelTypeOldAft = default(EHeelType);
            EHeelType heelTypeOldFwd = default(EHeelType);
            bool bUseAft = default(bool);
            
            // Initialize
            Local_variables(ref thisEndID, 
                    ref thisEndIsMirrored, 
                    ref xe_HS1, 
                    ref xe_HS2, 
                    ref x_HS1,
                    ref x_HS2,          
                    ref aftEndID, 
                    ref aftEndIsMirrored, 
                    ref fwdEndID, 
                    ref fwdEndIsMirrored, 
                    ref dLaftA, 
                    ref dLaftB, 
                    ref dLfwdA, 
                    ref dLfwdB, 
                    ref Xaft, 
                    ref Xfwd, 
                    ref X, 
                    ref HS1dL, 
                    ref HS2dL, 
                    Service);
            // CallRule
            MEndConnection tempVar = null;
            // The connection passes through a local so the QA call can replace the reference. The
            // result is copied back to EndConnectionAft before the type lookup reads it.
            tempVar = EndConnectionAft;
            // The aft QA call is seeded with heelTypeOld, which is still the default here. Its
            // result becomes heelTypeOld for the aft type lookup.
            heelTypeOldAft = heelTypeOld;
            Call_CDNV_RV5_Fatigue_EndConnQA_190001(ref heelTypeOldAft, 
                    ref tempVar, 
                    Service);
            EndConnectionAft = tempVar;
            heelTypeOld = heelTypeOldAft;
            Get_type_ID_for_Aft_End_connection(ref EndConnectionAft, 
                    ref aftEndID, 
                    ref aftEndIsMirrored, 
                    ref heelTypeOld, 
                    Service);
            // Needs aftEndID and aftEndIsMirrored from the lookup just above, so the two calls
            // cannot be reordered.
            Get_dL_for_Aft_End_connection(ref EndConnectionAft, 
                    ref theStiffener, 
                    ref aftEndID, 
                    ref aftEndIsMirrored, 
                    ref dLaftA, 
                    ref dLaftB, 
                    ref Xaft, 
                    ref X, 
                    ref bUseAft, 
                    Service);
            // CallRule
            MEndConnection tempVar1 = null;
            tempVar1 = EndConnection;
            // The current connection's QA call is seeded with heelTypeOld as the aft step left it.
            heelTypeOldAft = heelTypeOld;
            Call_CDNV_RV5_Fatigue_EndConnQA_190001f0ea4965_325c_48c0_9d5c_84e63ddcd759(ref heelTypeOldAft, 
                    ref tempVar1, 
                    Service);
            EndConnection = tempVar1;
            heelTypeOld = heelTypeOldAft;
            Get_type_ID_for_Current_End_connection(ref EndConnection, 
                    ref thisEndID, 
                    ref thisEndIsMirrored, 
                    ref heelTypeOld, 
                    Service);
            Get_dL_and_X_for_Hot_spot_1_and_2(ref EndConnection, 
                    ref thisEndID, 
                    ref thisEndIsMirrored, 
                    ref xe_HS1, 
                    ref xe_HS2, 
                    ref theStiffener,
                    ref HS1dL,
                    ref HS2dL,
                    ref bUseAft, 
                    Service);
            // CallRule
            MEndConnection tempVar2 = null;
            tempVar2 = EndConnectionFwd;
            // The forward QA call is seeded from heelTypeOldFwd, which nothing earlier sets, so it
            // starts from the default value.
            heelTypeOldAft = heelTypeOldFwd;
            Call_CDNV_RV5_Fatigue_EndConnQA_19000130881614_2a01_4d91_b023_edc6ea81acb8(ref heelTypeOldAft, 
                    ref tempVar2, 
                    Service);
            EndConnectionFwd = tempVar2;
            heelTypeOldFwd = heelTypeOldAft;
            Get_type_ID_for_Fwd_End_connection(ref EndConnectionFwd, 
                    ref fwdEndID, 
                    ref fwdEndIsMirrored, 
                    ref heelTypeOldFwd, 
                    Service);
            Get_dL_for_Fwd_End_connection(ref EndConnectionFwd, 
                    ref theStiffener, 
                    ref fwdEndID, 
                    ref fwdEndIsMirrored, 
                    ref dLfwdA, 
                    ref dLfwdB, 
                    ref Xfwd, 
                    ref X, 
                    ref bUseAft, 
                    Service);
            // The warping spans must run after all three connections are processed, because hot
            // spot 1 needs aft results and hot spot 2 needs forward results. They must also run
            // before EffectiveBendingSpans, which replaces xe_HS1 and xe_HS2.
            Get_Warping_span_for_HS_1(ref xe_HS1, 
                    ref Lf_HS1, 
                    ref theStiffener, 
                    ref dLaftB,
                    ref Xaft,
                    ref HS1dL,
                    Service);
                    
            Get_Warping_span_for_HS_2(ref xe_HS2, 
                    ref Lf_HS2, 
                    ref theStiffener, 
                    ref dLfwdA, 
                    ref Xfwd,
                    ref HS2dL,
                    Service);
                    
            // Final step. It overwrites xe_HS1 and xe_HS2, sets Lbdg_HS1 and Lbdg_HS2 from the
            // double-skin flag, WebDist and all four aft and forward dL values, and derives x_HS1
            // and x_HS2.
            EffectiveBendingSpans(ref EndConnection, 
                    ref Lbdg_HS1, 
                    ref xe_HS1, 
                    ref Lbdg_HS2, 
                    ref xe_HS2, 
                    ref theStiffener, 
                    ref x_HS1, 
                    ref x_HS2, 
                    ref dLaftA, 
                    ref dLaftB, 
                    ref dLfwdA, 
                    ref dLfwdB, 
                    ref HS1dL, 
                    ref HS2dL, 
                    Service);
            #endregion
            return true;
        }
    }
}
