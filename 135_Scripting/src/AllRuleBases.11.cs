/*
 * Computes in-plane elastic properties of a fibre and matrix composite ply through a chain of
 * boolean rule predicates, each of which returns true only when its checks pass and fills its out
 * parameters. Fibres and Matrices read constituent properties from a material list by name, while
 * RuleFibres and RuleMatrices pick them from fixed tables by index. Phi and ti derive fraction
 * values from the two densities, 2_3_3 builds the ply moduli and Poisson ratios, 2_4_2 forms the
 * stiffness terms Q, and 2_4_3 rotates them by an angle. Every predicate shares one skeleton: zero
 * its outputs, set an executed flag, count the log messages added by input checks, short-circuit
 * its conditions, then compute in a guarded action.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using StronglyTypedNonStringProperties = GALDALOR.Common.Data.StronglyTypedNonStringProperties;
using StronglyTypedEnumerationProperties = GALDALOR.Common.Data.StronglyTypedEnumerationProperties;
using StronglyTypedProperties = GALDALOR.Common.Data.StronglyTypedProperties;
using CultureInfo = System.Globalization.CultureInfo;
using XRayCoordinate = GALDALOR.Common.Search.XRayCoordinate;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using System.Runtime.CompilerServices;
using IRuleRuntimeServices = GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices;
using Msg = GALDALOR.BRIX.Rules.RuleMessage;
using BRObject = GALDALOR.BRIX.Rules.Model.BRIXObject;
using BRConstant = GALDALOR.BRIX.Rules.Model.StringValueConstant;
using BRVariable = GALDALOR.BRIX.Rules.Model.Variable;
using BRSize = GALDALOR.BRIX.Rules.Model.DimensionValueConstant;
using BRInt = GALDALOR.BRIX.Rules.Model.IntValueConstant;
using BRDouble = GALDALOR.BRIX.Rules.Model.DoubleValueConstant;
using BRString = GALDALOR.BRIX.Rules.Model.StringValueConstant;
using BRArray = GALDALOR.BRIX.Rules.Model.ArrayObject;
using BRBool = GALDALOR.BRIX.Rules.Model.BooleanValueConstant;
using BRDimVal = GALDALOR.BRIX.Rules.Model.DimensionValueConstant;
using BRTimeVal = GALDALOR.BRIX.Rules.Model.TimeValueConstant;
using BRAngleVal = GALDALOR.BRIX.Rules.Model.AngularValueConstant;
using BRIndex = GALDALOR.BRIX.Rules.Model.Index;
using BRFirstIndex = GALDALOR.BRIX.Rules.Model.FirstIndex;
using BRCursor = GALDALOR.BRIX.Rules.Model.Cursor;
using BREnumValueC = GALDALOR.BRIX.Rules.Model.EnumValueConstant;
using BRInnerProduct = GALDALOR.BRIX.Rules.Model.InnerProductExpression;
using HullEntity = GALDALOR.Nauticus.Hull.Model.HullEntity;
using StrongDataStructs = GALDALOR.BRIX.Rules.Runtime.StrongTypedEntityData;
using DefineTag = GALDALOR.Nauticus.Hull.Model.DefineTag;
using IPropertyTypeID = GALDALOR.Common.Data.IPropertyTypeID<GALDALOR.Common.Data.IDataTypeID>;
using ESpatialCoordinate = GALDALOR.Common.Search.ESpatialCoordinate;
using EInvalidCoordinateSystemException = GALDALOR.Common.Search.EInvalidCoordinateSystemException;
using EWrongParameterLengthException = GALDALOR.Common.Search.EWrongParameterLengthException;
using EWrongSearchParameterException = GALDALOR.Common.Search.EWrongSearchParameterException;
using EPropertyIDNotExistingException = GALDALOR.Common.Data.EPropertyIDNotExistingException;
using BaseSeaLoad = GALDALOR.DesignReviewEngine.Utilities.BaseSeaLoad;
#nullable disable

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Derives oPhi from the fraction iPsi and the fibre and matrix densities looked up by
        /// name. It returns false, leaving oPhi at 0, when the error count is above zero or either
        /// lookup returns false.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        int iMode
        , 
#line 49 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        double iPsi
        , 
#line 51 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        string iFibre
        , 
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        string iMatrix
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        CompositeConstituentMaterials iFibreList
        , 
#line 55 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        CompositeConstituentMaterials iMatrixList
        , 
out double oPhi
        , 
out int oNumErr
        , 
#line 87 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            // rslt starts false and is only raised by the conjunction below, so an exception
            // thrown before that point cannot leave a true result.
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            // Entry, exit and branch tracing go to the runtime services only at the
            // technicalDebugging level. When rts is null, nothing is traced and the rule logic
            // runs unchanged.
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iPsi", "iFibre", "iMatrix", "iFibreList", "iMatrixList", "uMessageLog"}, new object[] { iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, uMessageLog}); }
            // Every out parameter is zeroed first, so a caller reads 0 for any output the
            // predicate never reaches, whether it returns false or the action throws part-way
            // through.
            oPhi = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            double wEf11 = 0.0;
            double wRhof = 0.0;
            double wEm = 0.0;
            double wRhom = 0.0;
            double wEfT = 0.0;
            double wG12 = 0.0;
            double wNue = 0.0;
            // The executed flag is set before any check, so it reads true even when this predicate
            // returns false.
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi_Executed = true;
            try
            {
                oNumErr = 0;
                // The message log is read as a list of messages. Errors are counted as the growth
                // of that list between this point and the next count, so any message appended in
                // between counts as one error.
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                // Nothing runs between the two counts here, so oNumErr is 0 and the first
                // condition below passes in every case, including when the cast throws and the
                // catch takes over.
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                // An exception in the pre-action is logged and evaluation continues with whatever
                // counts were already set; the predicate is not aborted.
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // The conditions short-circuit from left to right: once one is false, the later
            // lookups do not run and their outputs stay 0. Each lookup rewrites oNumErr, so after
            // success it holds the count from the Matrices call. Only wRhof and wRhom are used in
            // the action below.
            rslt =
                true 
                && 
                (
#line 72 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 74 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres(iMode, iFibre, iFibreList, out wRhof, out wEf11, out wEfT, out wG12, out wNue, out oNumErr, uMessageLog) 
                )
                && 
                (
#line 75 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices(iMode, iMatrix, iMatrixList, out wRhom, out wEm, out wG12, out wNue, out oNumErr, uMessageLog) 
                )
                ;
            if (rslt)
            {
            // The true branch is traced before the computation, so the trace shows true even if
            // the computation then throws.
            if (__doingEntryExitLogging) {_TrueLog();}
            // Any exception in the computation is logged and swallowed. rslt stays true, and the
            // outputs keep the values assigned before the throw.
            try {
#line 79 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi.brxc"
            
            
                // Phi = iPsi / (iPsi + (1 − iPsi)·ρf/ρm), the conversion of a mass fraction into a
                // volume fraction, built in two steps that reuse oPhi. Example: iPsi 0.5, ρf 2.54
                // and ρm 1.2 give a denominator of 0.5 + 0.5·2.54/1.2 ≈ 1.558, so oPhi ≈ 0.321.
                oPhi = (iPsi + (((1.0 - iPsi) * wRhof) / wRhom));
                // This step needs the denominator from the previous line already stored in oPhi,
                // so the two lines cannot be swapped. An iPsi of 1 gives oPhi = 1 whatever the
                // densities are.
                oPhi = (iPsi / oPhi);
                // In mode 1 an information entry naming the rule section is added. It is appended
                // after the error count was taken, so it does not raise oNumErr here.
                if ((iMode == 1))
                {
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.2.3];Phi");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                // rslt is already false here, so this branch only traces the false result.
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            // The exit trace records the outputs as they stand at return, including the oNumErr
            // written by the last lookup that ran.
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oPhi", "oNumErr"}, new object[] { oPhi, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Computes oti as imf times a sum of inverse densities, weighted by iPsi, using the fibre
        /// and matrix densities looked up by name. Unlike Phi, it range-checks iPsi before anything
        /// else.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        int iMode
        , 
#line 49 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        double iPsi
        , 
#line 51 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        string iFibre
        , 
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        string iMatrix
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        CompositeConstituentMaterials iFibreList
        , 
#line 55 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        CompositeConstituentMaterials iMatrixList
        , double imf, 
out double oti
        , 
out int oNumErr
        , 
#line 105 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iPsi", "iFibre", "iMatrix", "iFibreList", "iMatrixList", "imf", "uMessageLog"}, new object[] { iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, imf, uMessageLog}); }
            oti = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            Int32 oCheckPsi = 0;
            double wRhof = 0.0;
            double wRhom = 0.0;
            double wEm = 0.0;
            double wEf11 = 0.0;
            double wEfT = 0.0;
            double wG12 = 0.0;
            double wNue = 0.0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Ti_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                // iPsi is checked against the bounds 0 and 1E99. Any message this check appends
                // raises oNumErr above 0, and the predicate then returns false without running
                // either lookup.
                OBBEBEX_Check_Parameter_StrictWithin("Psi", (double)(iPsi), 0.0, (double)(1E99), out oCheckPsi, (GALDALOR.Common.MessageLog)(uMessageLog));
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // As in Phi, the lookups run only when the Psi check logged nothing. Each lookup
            // overwrites oNumErr, and only the two densities feed the formula.
            rslt =
                true 
                && 
                (
#line 72 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 74 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres(iMode, iFibre, iFibreList, out wRhof, out wEf11, out wEfT, out wG12, out wNue, out oNumErr, uMessageLog) 
                )
                && 
                (
#line 75 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices(iMode, iMatrix, iMatrixList, out wRhom, out wEm, out wG12, out wNue, out oNumErr, uMessageLog) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 83 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_ti.brxc"
            
            
                // oti before scaling is 1/ρf + (1 − iPsi)/(iPsi·ρm); 1.0 / wRhof binds before the
                // addition. Example: iPsi 0.5, ρf 2.54 and ρm 1.2 give 0.394 + 0.5/0.6 ≈ 0.394 +
                // 0.833 = 1.227.
                oti = (1.0 / wRhof + (1.0 - iPsi) / (iPsi * wRhom));
                // imf is applied last, so oti is linear in imf: with imf 2, the example above
                // gives ≈ 2.454.
                oti = (imf * oti);
                if ((iMode == 1))
                {
                    // The mode 1 information entry is added after the count, as in Phi, so it is
                    // not counted as an error.
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.2.3];ti");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oti", "oNumErr"}, new object[] { oti, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Reads density, longitudinal and transverse moduli, shear modulus and Poisson ratio of
        /// one fibre from iFibreList, choosing the entry by the position the material check returns
        /// for iFibre.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
        int iMode
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
        string iFibre
        , 
#line 56 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
        CompositeConstituentMaterials iFibreList
        , 
out double oRhof
        , 
out double oEfL
        , 
out double oEfT
        , 
out double oGf12
        , 
out double oNuef
        , 
out int oNumErr
        , 
#line 91 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iFibre", "iFibreList", "uMessageLog"}, new object[] { iMode, iFibre, iFibreList, uMessageLog}); }
            oRhof = 0;
            oEfL = 0;
            oEfT = 0;
            oGf12 = 0;
            oNuef = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            // wPos starts at 0, so if the check throws before setting it, the second condition
            // below still passes and entry 0 would be read, unless the error count blocks it.
            Int32 wPos = 0;
            Int32 oCheckFib = 0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Tab_2_Fibres_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                // The check both writes problems to the log and returns the material's position in
                // wPos. Messages it appends make oNumErr positive and the predicate false.
                OBBEBEX_CheckConstituteMaterial((string)((string)(iFibre)), (CompositeConstituentMaterials)(iFibreList), out wPos, out oCheckFib, (GALDALOR.Common.MessageLog)(uMessageLog));
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // Both conditions must hold: no new log messages and a position of zero or more. A
            // negative wPos therefore makes the predicate false even when the check logged
            // nothing.
            rslt =
                true 
                && 
                (
#line 77 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 79 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
                    (wPos >= 0) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 82 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres.brxc"
            
                // All five values come from the same list entry at wPos. EParallel feeds the
                // longitudinal modulus oEfL and EPerpendicular the transverse modulus oEfT.
                oRhof = iFibreList.Materials[wPos].Rho;
                oEfL = iFibreList.Materials[wPos].EParallel;
                oEfT = iFibreList.Materials[wPos].EPerpendicular;
                oGf12 = iFibreList.Materials[wPos].G12;
                oNuef = iFibreList.Materials[wPos].Nue;
                // The mode 1 entry lists the five fibre values under the table reference. Because
                // it is added after counting, a caller that logs in mode 1 does not see it as an
                // error from this predicate.
                if ((iMode == 1))
                {
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.3.4],Tab2;iRhof,EfL,EfT,Gf,Nuef");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                // On failure the outputs stay at the zeros set on entry, which callers then pass
                // on if they ignore the returned false.
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oRhof", "oEfL", "oEfT", "oGf12", "oNuef", "oNumErr"}, new object[] { oRhof, oEfL, oEfT, oGf12, oNuef, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Reads the matrix constituent's density, modulus, shear modulus and Poisson ratio from
        /// iMatrixList by name, using the same check-then-index pattern as Fibres but with one
        /// modulus only.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
        int iMode
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
        string iMatrix
        , 
#line 56 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
        CompositeConstituentMaterials iMatrixList
        , 
out double oRhom
        , 
out double oEm
        , 
out double oG12m
        , 
out double oNuem
        , 
out int oNumErr
        , 
#line 83 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iMatrix", "iMatrixList", "uMessageLog"}, new object[] { iMode, iMatrix, iMatrixList, uMessageLog}); }
            oRhom = 0;
            oEm = 0;
            oG12m = 0;
            oNuem = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            Int32 wPos = 0;
            Int32 oCheckMat = 0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Tab_2_Matrices_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                // The same material check as for fibres supplies wPos. Any message it appends
                // makes the predicate false before the list is indexed.
                OBBEBEX_CheckConstituteMaterial((string)((string)(iMatrix)), (CompositeConstituentMaterials)(iMatrixList), out wPos, out oCheckMat, (GALDALOR.Common.MessageLog)(uMessageLog));
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // The list is indexed only when no new message was logged and wPos is not negative.
            rslt =
                true 
                && 
                (
#line 83 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 85 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
                    (wPos >= 0) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 88 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices.brxc"
            
                // Only Rho, EParallel, G12 and Nue are read. 2_3_3 uses this single oEm for both
                // directions and derives its own matrix shear modulus from it.
                oRhom = (iMatrixList.Materials[wPos].Rho);
                oEm = (iMatrixList.Materials[wPos].EParallel);
                oG12m = (iMatrixList.Materials[wPos].G12);
                oNuem = (iMatrixList.Materials[wPos].Nue);
                if ((iMode == 1))
                {
                    // The mode 1 entry names the four matrix values under the table reference.
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.3.4],Tab2;iRhom,Em,Gm,Nuem");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oRhom", "oEm", "oG12m", "oNuem", "oNumErr"}, new object[] { oRhom, oEm, oG12m, oNuem, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Computes the ply's elastic constants E11, E22, ν12, ν21, the matrix shear modulus Gm and
        /// the ply shear modulus G12 from the fibre volume fraction and the constituent properties.
        /// It also returns oPhi so that 2_4_2 and 2_4_3 can pass it on.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        int iMode
        , 
#line 49 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        double iPsi
        , 
#line 51 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        string iFibre
        , 
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        string iMatrix
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        CompositeConstituentMaterials iFibreList
        , 
#line 55 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        CompositeConstituentMaterials iMatrixList
        , 
out double oPhi
        , 
out double oE11
        , 
out double oE22
        , 
out double oNue12
        , 
out double oNue21
        , 
out double oG12
        , 
out double oGm
        , 
out int oNumErr
        , 
#line 142 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iPsi", "iFibre", "iMatrix", "iFibreList", "iMatrixList", "uMessageLog"}, new object[] { iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, uMessageLog}); }
            oPhi = 0;
            oE11 = 0;
            oE22 = 0;
            oNue12 = 0;
            oNue21 = 0;
            oG12 = 0;
            oGm = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            double wRhof = 0.0;
            double wRhom = 0.0;
            double wEm = 0.0;
            double wEf11 = 0.0;
            double wEfT = 0.0;
            double wGf12 = 0.0;
            double wG12m = 0.0;
            double wNuef = 0.0;
            double wNuem = 0.0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3_Executed = true;
            try
            {
                oNumErr = 0;
                // No check runs between the counts, so oNumErr is 0 at this point and the first
                // condition passes.
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // Phi runs first and already calls Fibres and Matrices, so each lookup runs twice per
            // call of this predicate and can log its messages twice. When all succeed, oNumErr
            // holds the count from the final Matrices call.
            rslt =
                true 
                && 
                (
#line 117 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 119 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi(iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, out oPhi, out oNumErr, uMessageLog) 
                )
                && 
                (
#line 120 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Fibres(iMode, iFibre, iFibreList, out wRhof, out wEf11, out wEfT, out wGf12, out wNuef, out oNumErr, uMessageLog) 
                )
                && 
                (
#line 121 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Matrices(iMode, iMatrix, iMatrixList, out wRhom, out wEm, out wG12m, out wNuem, out oNumErr, uMessageLog) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 125 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3.brxc"
            
            
                // E11 is the rule of mixtures of the fibre's longitudinal modulus and the matrix
                // modulus. Example: Phi 0.32, Ef11 73000 and Em 3000 give 23360 + 2040 = 25400.
                oE11 = ((oPhi * wEf11) + ((1.0 - oPhi) * wEm));
                // E22 is built in three steps that reuse oE22, and they must stay in this order.
                // This first step forms the denominator (1 − Phi)^1.25 + Phi·Em/(EfT·(1 − νm²)).
                // If Phi exceeds 1, Math.Pow of a negative base with a non-integer exponent
                // returns NaN.
                oE22 = (Math.Pow((1.0 - oPhi), 1.25) + ((oPhi * wEm) / (wEfT * (1.0 - (wNuem * wNuem)))));
                // Second step: (1 + 0.85·Phi²) divided by that denominator. With Phi 0.32, Em
                // 3000, EfT 73000 and νm 0.316, the denominator is ≈ 0.6175 + 0.0146 = 0.632,
                // giving ≈ 1.087/0.632 ≈ 1.720.
                oE22 = ((1.0 + ((0.850000 * oPhi) * oPhi)) / oE22);
                // Third step: scale by Em/(1 − νm²). In the example, 3000/0.9001 ≈ 3333, so oE22 ≈
                // 5730.
                oE22 = ((wEm / (1.0 - (wNuem * wNuem))) * oE22);
                // ν12 is the rule of mixtures of the two Poisson ratios. Example: 0.32·0.18 +
                // 0.68·0.316 ≈ 0.2725.
                oNue12 = ((oPhi * wNuef) + ((1.0 - oPhi) * wNuem));
                // ν21 = ν12·E22/E11 keeps ν21/E22 equal to ν12/E11; 2_4_2 relies on this for its
                // symmetric off-diagonal term. Example: 0.2725·5730/25400 ≈ 0.0615.
                oNue21 = ((oNue12 * oE22) / oE11);
                // Gm is derived from the matrix modulus and Poisson ratio rather than read from
                // the list. Example: 3000/(2·1.316) ≈ 1140.
                oGm = (wEm / (2.0 * (1.0 + wNuem)));
                // G12 reuses oG12 in two steps. This denominator, (1 − Phi)^1.25 + Phi·Gm/Gf12,
                // needs oGm from the line above. Example with Gf12 30000: 0.6175 + 0.32·1140/30000
                // ≈ 0.630.
                oG12 = (Math.Pow((1.0 - oPhi), 1.25) + ((oGm / wGf12) * oPhi));
                // Second step: Gm·(1 + 0.8·Phi^0.8) over that denominator. Example: Phi^0.8 ≈
                // 0.402, so 1140·1.322/0.630 ≈ 2390.
                oG12 = ((oGm * (1.0 + (0.8 * Math.Pow(oPhi, 0.800000)))) / oG12);
                if ((iMode == 1))
                {
                    // The mode 1 entry lists every value this action produces.
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.3.3];E11,E22,Nue12,Nue21,Gm,G12,Phi");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oPhi", "oE11", "oE22", "oNue12", "oNue21", "oG12", "oGm", "oNumErr"}, new object[] { oPhi, oE11, oE22, oNue12, oNue21, oG12, oGm, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Builds the plane-stress stiffness terms Q11, Q12, Q21, Q22 and Q33 of the ply along its
        /// own axes from the constants returned by 2_3_3, and passes oPhi through.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        int iMode
        , 
#line 49 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        double iPsi
        , 
#line 51 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        string iFibre
        , 
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        string iMatrix
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        CompositeConstituentMaterials iFibreList
        , 
#line 55 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        CompositeConstituentMaterials iMatrixList
        , 
out double oPhi
        , 
out double oQ11
        , 
out double oQ12
        , 
out double oQ21
        , 
out double oQ22
        , 
out double oQ33
        , 
out int oNumErr
        , 
#line 82 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iPsi", "iFibre", "iMatrix", "iFibreList", "iMatrixList", "uMessageLog"}, new object[] { iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, uMessageLog}); }
            oPhi = 0;
            oQ11 = 0;
            oQ12 = 0;
            oQ21 = 0;
            oQ22 = 0;
            oQ33 = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            double wE11 = 0.0;
            double wE22 = 0.0;
            double wNue12 = 0.0;
            double wNue21 = 0.0;
            double wGm12 = 0.0;
            double wG12 = 0.0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // One nested call produces all the inputs. It reaches Phi, Fibres and Matrices in
            // turn, so any failure down that chain makes this predicate false, with its outputs
            // left at 0.
            rslt =
                true 
                && 
                (
#line 72 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 74 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3(iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, out oPhi, out wE11, out wE22, out wNue12, out wNue21, out wG12, out wGm12, out oNumErr, uMessageLog) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 76 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2.brxc"
            
                // Q11, Q12 and Q22 share the denominator 1 − ν12·ν21. Example: ν12 0.2725 and ν21
                // 0.0615 give 1 − 0.0168 = 0.9832, so Q11 ≈ 25400/0.9832 ≈ 25833.
                oQ11 = (wE11 / (1.0 - (wNue12 * wNue21)));
                // ν21·E11 equals ν12·E22 by the way ν21 was derived, so this term is the same
                // whichever product is used. Example: 0.0615·25400/0.9832 ≈ 1589.
                oQ12 = ((wNue21 * wE11) / (1.0 - (wNue12 * wNue21)));
                // The matrix is symmetric, so Q21 copies Q12.
                oQ21 = oQ12;
                oQ22 = (wE22 / (1.0 - (wNue12 * wNue21)));
                // The shear stiffness term is the ply shear modulus G12 itself, with no Poisson
                // denominator.
                oQ33 = wG12;
                if ((iMode == 1))
                {
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.4.2];Q11,Q12,Q22,Q33");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oPhi", "oQ11", "oQ12", "oQ21", "oQ22", "oQ33", "oNumErr"}, new object[] { oPhi, oQ11, oQ12, oQ21, oQ22, oQ33, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Transforms the ply stiffness terms from 2_4_2 into axes rotated by iTeta, producing the
        /// full 3 by 3 set including the shear coupling terms. iTeta is used directly in Math.Cos
        /// and Math.Sin, so it is in radians.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        int iMode
        , 
#line 49 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        double iPsi
        , double iTeta, 
#line 51 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        string iFibre
        , 
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        string iMatrix
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        CompositeConstituentMaterials iFibreList
        , 
#line 55 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        CompositeConstituentMaterials iMatrixList
        , 
out double oPhi
        , 
out double oQ11_
        , 
out double oQ12_
        , 
out double oQ13_
        , 
out double oQ21_
        , 
out double oQ22_
        , 
out double oQ23_
        , 
out double oQ31_
        , 
out double oQ32_
        , 
out double oQ33_
        , 
out int oNumErr
        , 
#line 108 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iPsi", "iTeta", "iFibre", "iMatrix", "iFibreList", "iMatrixList", "uMessageLog"}, new object[] { iMode, iPsi, iTeta, iFibre, iMatrix, iFibreList, iMatrixList, uMessageLog}); }
            oPhi = 0;
            oQ11_ = 0;
            oQ12_ = 0;
            oQ13_ = 0;
            oQ21_ = 0;
            oQ22_ = 0;
            oQ23_ = 0;
            oQ31_ = 0;
            oQ32_ = 0;
            oQ33_ = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            Int32 wFib = 0;
            Int32 wMat = 0;
            double wQ11 = 0.0;
            double wQ12 = 0.0;
            double wQ21 = 0.0;
            double wQ22 = 0.0;
            double wQ33 = 0.0;
            double wC2 = 0.0;
            double wC4 = 0.0;
            double wS2 = 0.0;
            double wS4 = 0.0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
                wFib = 0;
                wMat = 0;
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            // The fibre and matrix names must both resolve through the index lookup before 2_4_2
            // runs. Each of the three calls rewrites oNumErr, and 2_4_2 repeats the lookups
            // through Fibres and Matrices.
            rslt =
                true 
                && 
                (
#line 89 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
                    (oNumErr <= 0) 
                )
                
                && 
                (
#line 91 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
                    OBBEBEX_GetConstituteMaterialIndexByName((string)(iFibre), (CompositeConstituentMaterials)(iFibreList), out wFib, out oNumErr, (GALDALOR.Common.MessageLog)(uMessageLog)) 
                )
                && 
                (
#line 92 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
                    OBBEBEX_GetConstituteMaterialIndexByName((string)(iMatrix), (CompositeConstituentMaterials)(iMatrixList), out wMat, out oNumErr, (GALDALOR.Common.MessageLog)(uMessageLog)) 
                )
                && 
                (
#line 94 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
                    OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2(iMode, iPsi, iFibre, iMatrix, iFibreList, iMatrixList, out oPhi, out wQ11, out wQ12, out wQ21, out wQ22, out wQ33, out oNumErr, uMessageLog) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 96 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3.brxc"
            
            
                // C2 and S2 are cos² and sin² of the angle, and C4 and S4 are their squares.
                // Example: at iTeta = π/4, C2 = S2 = 0.5 and C4 = S4 = 0.25.
                wC2 = (Math.Cos(iTeta) * Math.Cos(iTeta));
                wC4 = (wC2 * wC2);
                wS2 = (Math.Sin(iTeta) * Math.Sin(iTeta));
                wS4 = (wS2 * wS2);
                
                // At iTeta 0 this reduces to Q11, and at π/2 to Q22. At π/4 it becomes 0.25·Q11 +
                // 0.5·(Q12 + 2·Q33) + 0.25·Q22.
                oQ11_ = (((wQ11 * wC4) + (((2.0 * (wQ12 + (2.0 * wQ33))) * wS2) * wC2)) + (wQ22 * wS4));
                // At iTeta 0, the first term vanishes and S4 + C4 is 1, so Q12_ equals Q12.
                oQ12_ = (((((wQ11 + wQ22) - (4.0 * wQ33)) * wS2) * wC2) + (wQ12 * (wS4 + wC4)));
                // The coupling term carries a cos·sin factor, so it is 0 at iTeta 0 and at π/2 and
                // nonzero only for angles in between.
                oQ13_ = ((((((wQ22 - wQ12) - (2.0 * wQ33)) * Math.Cos(iTeta)) * Math.Sin(iTeta)) * wS2) - (((((wQ11 - wQ12) - (2.0 * wQ33)) * Math.Cos(iTeta)) * wC2) * Math.Sin(iTeta)));
                // The rotated set stays symmetric, so the lower triangle copies the upper terms
                // instead of being computed again.
                oQ21_ = oQ12_;
                oQ22_ = (((wQ11 * wS4) + (((2.0 * (wQ12 + (2.0 * wQ33))) * wS2) * wC2)) + (wQ22 * wC4));
                // Like oQ13_, this term vanishes when sin or cos of the angle is 0.
                oQ23_ = ((((((wQ22 - wQ12) - (2.0 * wQ33)) * Math.Cos(iTeta)) * wC2) * Math.Sin(iTeta)) - (((((wQ11 - wQ12) - (2.0 * wQ33)) * Math.Cos(iTeta)) * Math.Sin(iTeta)) * wS2));
                oQ31_ = oQ13_;
                oQ32_ = oQ23_;
                // At iTeta 0 this reduces to Q33. At π/4 it becomes 0.25·(Q11 + Q22 − 2·Q12 −
                // 2·Q33) + 0.5·Q33.
                oQ33_ = ((((((wQ11 + wQ22) - (2.0 * wQ12)) - (2.0 * wQ33)) * wS2) * wC2) + (wQ33 * (wS4 + wC4)));
                if ((iMode == 1))
                {
                    // The mode 1 entry names only Q11_, although all nine rotated terms are set.
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.4.3];Q11_");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oPhi", "oQ11_", "oQ12_", "oQ13_", "oQ21_", "oQ22_", "oQ23_", "oQ31_", "oQ32_", "oQ33_", "oNumErr"}, new object[] { oPhi, oQ11_, oQ12_, oQ13_, oQ21_, oQ22_, oQ23_, oQ31_, oQ32_, oQ33_, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Returns one of two fixed sets of matrix properties chosen by the integer iMatrix,
        /// without any material list.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices.brxc"
        int iMode
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices.brxc"
        int iMatrix
        , 
out double oRhom
        , 
out double oEm
        , 
out double oG12m
        , 
out double oNuem
        , 
out int oNumErr
        , 
#line 69 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iMatrix", "uMessageLog"}, new object[] { iMode, iMatrix, uMessageLog}); }
            oRhom = 0;
            oEm = 0;
            oG12m = 0;
            oNuem = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            Int32 oCheckMat = 0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                // The index is cast to double and checked against the bounds 0 and 1. A message
                // from this check makes the predicate false before any table value is set.
                OBBEBEX_Check_Parameter_NotStrictWithin("Matrix", (double)(iMatrix), 0.0, 1.0, out oCheckMat, (GALDALOR.Common.MessageLog)(uMessageLog));
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            rslt =
                true 
                && 
                (
#line 74 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices.brxc"
                    (oNumErr <= 0) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 75 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices.brxc"
            
                // Index 0 selects the first set and every other value selects the second, so only
                // the range check above limits which indices reach this point.
                if ((iMatrix == 0))
                {
                    oRhom = 1.2;
                    oEm = 3000.0;
                    oG12m = 1140.0;
                    oNuem = 0.3160;
                }
                else
                {
                    oRhom = 1.2;
                    oEm = 3600.0;
                    oG12m = 1330.0;
                    oNuem = 0.3500;
                };
                // The mode 1 entry uses the same text as Matrices, so the log does not show which
                // of the two sources supplied the values.
                if ((iMode == 1))
                {
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.3.4],Tab2;iRhom,Em,Gm,Nuem");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oRhom", "oEm", "oG12m", "oNuem", "oNumErr"}, new object[] { oRhom, oEm, oG12m, oNuem, oNumErr }); }
            return rslt;
        }

        /// <summary>
        /// Returns one of four fixed sets of fibre properties chosen by the integer iFibre, without
        /// any material list.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres(
#line 50 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres.brxc"
        int iMode
        , 
#line 52 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres.brxc"
        int iFibre
        , 
out double oRhof
        , 
out double oEfL
        , 
out double oEfT
        , 
out double oGf12
        , 
out double oNuef
        , 
out int oNumErr
        , 
#line 75 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres.brxc"
        GALDALOR.Common.MessageLog uMessageLog
        )
        {
            bool rslt = false;
            var __rts = rts;
            if (__rts != null) { bool isExhaustiveEvaluation = __rts.ExhaustiveEvaluation; }
            bool __doingEntryExitLogging = (__rts != null) && (__rts.ServiceLevel == RuntimeServiceLevel.technicalDebugging);
            if (__doingEntryExitLogging) { __rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"iMode", "iFibre", "uMessageLog"}, new object[] { iMode, iFibre, uMessageLog}); }
            oRhof = 0;
            oEfL = 0;
            oEfT = 0;
            oGf12 = 0;
            oNuef = 0;
            oNumErr = 0;
            Int32 iInitError = 0;
            Int32 oCheckFib = 0;
            OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres_Executed = true;
            try
            {
                oNumErr = 0;
                iInitError = ((List<GALDALOR.Common.Message>)uMessageLog).Count;
                // The index is cast to double and checked against the bounds 0 and 3. Any message
                // from this check blocks the table selection below.
                OBBEBEX_Check_Parameter_NotStrictWithin("Fibre", (double)(iFibre), 0.0, 3.0, out oCheckFib, (GALDALOR.Common.MessageLog)(uMessageLog));
                oNumErr = (((List<GALDALOR.Common.Message>)uMessageLog).Count - iInitError);
            }
            catch (Exception __brix_ex)
            {
                _PreActionExceptionLog(__brix_ex);
                // continuing as part of PreAction
            }
            rslt =
                true 
                && 
                (
#line 76 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres.brxc"
                    (oNumErr <= 0) 
                )
                ;
            if (rslt)
            {
            if (__doingEntryExitLogging) {_TrueLog();}
            try {
#line 77 "RuleImplementations/OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres.brxc"
            
                // Indices 0, 1 and 2 are matched explicitly. Any other value that gets past the
                // check falls through to the last set, so index 3 selects that set.
                if ((iFibre == 0))
                {
                    oRhof = 2.54;
                    oEfL = 7.3E4;
                    oEfT = 7.3E4;
                    oGf12 = 3.0E4;
                    oNuef = 0.180;
                }
                else
                {
                    if ((iFibre == 1))
                    {
                        oRhof = 1.45;
                        oEfL = 1.3E5;
                        oEfT = 5.4E3;
                        oGf12 = 1.2E4;
                        oNuef = 0.350;
                    }
                    else
                    {
                        if ((iFibre == 2))
                        {
                            oRhof = 1.77;
                            oEfL = 2.3E5;
                            oEfT = 1.4E4;
                            oGf12 = 2.3E4;
                            oNuef = 0.270;
                        }
                        else
                        {
                            oRhof = 1.9;
                            oEfL = 3.7E5;
                            oEfT = 9.0E3;
                            oGf12 = 2.0E4;
                            oNuef = 0.230;
                        };
                    };
                };
                // The mode 1 entry uses the same text as Fibres.
                if ((iMode == 1))
                {
                    uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.5 Sec.6 [2.3.4],Tab2;iRhof,EfL,EfT,Gf,Nuef");
                }
                ;
            } catch (Exception __brix_ex) { _TrueActionExceptionLog(__brix_ex); }
            }
            else if (!rslt)
            {
                if (__doingEntryExitLogging) {_FalseLog();}
                rslt = false;
            };
            // The exit trace shows all five selected values together with oNumErr, which holds the
            // count from the range check.
            if (__doingEntryExitLogging) { __rts.ExitPredicate(new string[] {"oRhof", "oEfL", "oEfT", "oGf12", "oNuef", "oNumErr"}, new object[] { oRhof, oEfL, oEfT, oGf12, oNuef, oNumErr }); }
            return rslt;
        }
    }
}
