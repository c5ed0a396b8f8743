/*
 * Two rule predicates of the partial AllRuleBases class work as a pair. GetConnTypeMirrored walks
 * an end connection's support stiffener, heel type, forward bracket, soft toe and toe scallop
 * flags, and aft bracket type down to a numeric connection type ID. GetBendSpanFactors takes such
 * an ID with side and mirroring flags and derives dL, Xdist, dArm and an aft and forward thickness
 * from the same end connection; every ID GetConnTypeMirrored assigns is among those it accepts.
 * Both predicates report inputs, true or false, and outputs to the runtime service when it runs at
 * the BRIXTabular level, set their own executed flag, return false when no row matches, and log
 * exceptions instead of throwing.
 */
namespace Scripting
{
    using System;
    using System.Xml.Serialization;
    using GALDALOR.BRIX.UtilLib;
    using GALDALOR.BRIX.Rules.Runtime;
    using MELVENIX.ShipRules.RuleInterfaces;
    using MELVENIX.ShipRules.RuleInterfaces.CSRH;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.GenericComponentModel;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.HullModelComponent;
    using GALDALOR.Nauticus.Hull.HullModelComponentHelpers;
    using GALDALOR.Nauticus.Hull.HullModelCsisAccess;
    using GALDALOR.Nauticus.Hull.HullModeller;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrimaryCalcResult;
    using GALDALOR.Nauticus.Hull.Utility;

    // Toplevel class --- Global Rulefunctions
    public partial class AllRuleBases
    {
        /// <summary>
        /// Derives dL, Xdist, dArm and the aft and forward thicknesses for one connection type ID,
        /// on the aft side when bUseAft is true and on the forward side otherwise. Each ID group
        /// picks one of the Get_dL_dX_* helpers or a fixed endConn value. bMirrored true skips most
        /// helper calls, so dL and Xdist stay zero. Returns true for a known ID and false
        /// otherwise; any out value the chosen row does not write is left at zero.
        /// </summary>
        public bool GetBendSpanFactors(int typeID, bool bMirrored, bool bUseAft, MEndConnection endConn, double Hstf, out double dL, out double Xdist, out double dArm, out double thicknessAft, out double thicknessFwd)
        {
            bool retVal__ = false;
            bool orederedExhaustive__ = ((this.rts != null) && this.rts.ExhaustiveEvaluation);
            // Tabular logging is active only when a runtime service exists and runs at the
            // BRIXTabular level; with rts null every logging call below is skipped and the lookup
            // still runs.
            bool tablerule__ = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BRIXTabular));
        
            if (tablerule__)
            {
                // Records the call and its inputs under the current method's reflection info; it
                // pairs with ExitPredicate at the end, and nothing in between returns early.
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"typeID", "bMirrored", "bUseAft", "endConn", "Hstf"},new object[]{typeID, bMirrored, bUseAft, endConn, Hstf});
            }

            // All five outputs start at zero so the out parameters are definitely assigned, and
            // any row that writes only some of them, or an unknown ID, yields zeros for the rest;
            // for example no aft-side row writes either thickness, so both come back 0.
            dL=0.0d;
            Xdist=0.0d;
            dArm=0.0d;
            thicknessAft=0.0d;
            thicknessFwd=0.0d;
        
            bool IF_EXPR_3376253 = false;
            
            // The executed flag is set before any matching, so it reads true even when the ID is
            // unknown or the body throws.
            this.EffSpanTable_Tablerule_Executed = true;
            
            try
            {
                // Assumed true and cleared only where no row matches; because it is set before the
                // lookup, an exception from a helper or a property read is logged by the catch and
                // the method still returns true with whatever outputs were written by then.
                IF_EXPR_3376253 = true;
                // First group: the forward side takes the support stiffener thickness on both
                // faces with no offset, and the aft side uses the support stiffener height as dL
                // with no helper, so bMirrored has no effect. Example: typeID 2, bUseAft true,
                // SuppStiffHeight 150 gives dL 150, Xdist 0, thicknesses 0 and true. IDs 31 and 32
                // are handled here although GetConnTypeMirrored never assigns them.
                if ((((((((typeID == 1) || (typeID == 2)) || (typeID == 25)) || (typeID == 31)) || (typeID == 32)))))
                {
                    if ((!bUseAft))
                    {
                        dL = 0.0d;
                        Xdist = 0.0d;
                        thicknessAft = endConn.SuppStiffThickness;
                        thicknessFwd = endConn.SuppStiffThickness;
                    }
                    else
                    {
                        if ((bUseAft))
                        {
                            dL = endConn.SuppStiffHeight;
                            Xdist = 0.0d;
                        }
                        else
                        {
                            IF_EXPR_3376253 = false;
                        }
                    }
                }
                else
                if ((((((((((((typeID == 3) || (typeID == 4)) || (typeID == 26)) || (typeID == 103)) || (typeID == 104)) || (typeID == 126)) || (typeID == 5)) || (typeID == 105)) || (typeID == 6)) || (typeID == 7)) || (typeID == 27)))
                {
                    // The second group splits into five sub-rows; within each, the forward side
                    // fixes the thickness pair and the aft side fills dL and Xdist from a helper
                    // chosen per row.
                    if ((typeID == 3) || (typeID == 4) || (typeID == 26))
                    {
                        if ((!bUseAft))
                        {
                            dL = 0.0d;
                            Xdist = 0.0d;
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.SuppStiffThickness;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                // Soft toe geometry: the helper gets Hstf, the support stiffener
                                // height and the soft toe radius and length and writes dL and
                                // Xdist directly; this row does not check bMirrored.
                                this.Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, out dL, out Xdist);
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    if ((typeID == 103) || (typeID == 104) || (typeID == 126))
                    {
                        if ((!bUseAft))
                        {
                            dL = 0.0d;
                            Xdist = 0.0d;
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.SuppStiffThickness;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                // When mirrored, the circular helper is skipped and dL and Xdist
                                // keep their initial zeros.
                                if ((!bMirrored))
                                {
                                    // The aft side passes the support stiffener height as the
                                    // second argument, whereas forward-side calls to the same
                                    // helper pass 0.0 there together with the forward radius and
                                    // length.
                                    this.Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
                                }
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    if ((typeID == 5))
                    {
                        // Unlike IDs 3, 4 and 26, ID 5 also computes dL and Xdist on the forward
                        // side, from the forward bracket radius and length with a zero height, and
                        // pairs support stiffener thickness aft with forward bracket thickness.
                        if ((!bUseAft))
                        {
                            if ((!bMirrored))
                            {
                                this.Get_dL_dX_Circ(Hstf, 0.0d, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                            // Thicknesses are written even when mirrored, so mirroring changes
                            // only dL and Xdist in this row.
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.BracketThicknessFwd;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                // The aft side of ID 5 uses the soft toe helper, as IDs 3, 4 and
                                // 26 do, without checking bMirrored.
                                this.Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, out dL, out Xdist);
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    if ((typeID == 105))
                    {
                        // ID 105 matches ID 5 on the forward side; on the aft side it uses the
                        // circular helper with the aft radius and length, and only when not
                        // mirrored.
                        if ((!bUseAft))
                        {
                            if ((!bMirrored))
                            {
                                this.Get_dL_dX_Circ(Hstf, 0.0d, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.BracketThicknessFwd;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
                                }
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    if ((typeID == 6) || (typeID == 7) || (typeID == 27))
                    {
                        // Forward side: no offset, with the bracket thickness on the aft face and
                        // the support stiffener thickness on the forward face, the other way round
                        // from IDs 5 and 105.
                        if ((!bUseAft))
                        {
                            dL = 0.0d;
                            Xdist = 0.0d;
                            thicknessAft = endConn.BracketThicknessAft;
                            thicknessFwd = endConn.SuppStiffThickness;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    // dArm is written only here, for IDs 6, 7 and 27 on the aft
                                    // side when not mirrored; every other case returns it as zero.
                                    // Example: BracketLenghtAft 300 gives dArm 300 before the
                                    // triangular bracket helper fills dL and Xdist.
                                    dArm = endConn.BracketLenghtAft;
                                }
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtAft, out dL, out Xdist);
                                }
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    IF_EXPR_3376253 = false;
                }
                else
                if ((((((typeID == 8) || (typeID == 9)) || (typeID == 10)) || (typeID == 11)) || (typeID == 111)) || (typeID == 12))
                {
                    if ((((((typeID == 8) || (typeID == 9)) || (typeID == 10)) || (typeID == 11)) || (typeID == 111)) || (typeID == 12))
                    {
                        // Third group: every ID here computes forward dL and Xdist from a helper
                        // fed the forward bracket length, plus the forward radius for the circular
                        // ones, with a zero height and only when not mirrored.
                        if ((typeID == 8))
                        {
                            if ((!bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    // ID 8 forward: triangular helper skipped when mirrored, while
                                    // the thickness pair below is set either way.
                                    this.Get_dL_dX_TriBracket(Hstf, 0.0d, endConn.BracketLenghtFwd, out dL, out Xdist);
                                }
                                // IDs 8 and 12 take both thicknesses from the brackets; IDs 9, 10,
                                // 11 and 111 pair support stiffener thickness aft with forward
                                // bracket thickness.
                                thicknessAft = endConn.BracketThicknessAft;
                                thicknessFwd = endConn.BracketThicknessFwd;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    if ((!bMirrored))
                                    {
                                        // The aft side of ID 8 uses the aft bracket length with
                                        // the support stiffener height in the triangular helper.
                                        this.Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtAft, out dL, out Xdist);
                                    }
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        if ((typeID == 9))
                        {
                            if ((!bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_Circ(Hstf, 0.0d, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                                }
                                thicknessAft = endConn.SuppStiffThickness;
                                thicknessFwd = endConn.BracketThicknessFwd;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    // IDs 9 and 10 share the first group's aft rule: full support
                                    // stiffener height as dL, Xdist zero, independent of
                                    // bMirrored.
                                    dL = endConn.SuppStiffHeight;
                                    Xdist = 0.0d;
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        if ((typeID == 10))
                        {
                            if ((!bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_TriBracket(Hstf, 0.0d, endConn.BracketLenghtFwd, out dL, out Xdist);
                                }
                                thicknessAft = endConn.SuppStiffThickness;
                                thicknessFwd = endConn.BracketThicknessFwd;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    dL = endConn.SuppStiffHeight;
                                    Xdist = 0.0d;
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        if ((typeID == 11))
                        {
                            if ((!bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_TriBracket(Hstf, 0.0d, endConn.BracketLenghtFwd, out dL, out Xdist);
                                }
                                thicknessAft = endConn.SuppStiffThickness;
                                thicknessFwd = endConn.BracketThicknessFwd;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    // ID 11 aft: soft toe helper with the same arguments as IDs 3,
                                    // 4, 26 and 5, not gated on bMirrored.
                                    this.Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, out dL, out Xdist);
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        if ((typeID == 111))
                        {
                            if ((!bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_TriBracket(Hstf, 0.0d, endConn.BracketLenghtFwd, out dL, out Xdist);
                                }
                                thicknessAft = endConn.SuppStiffThickness;
                                thicknessFwd = endConn.BracketThicknessFwd;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    if ((!bMirrored))
                                    {
                                        // ID 111 aft: circular helper with aft radius and length,
                                        // as for ID 105.
                                        this.Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
                                    }
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        if ((typeID == 12))
                        {
                            if ((!bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_Circ(Hstf, 0.0d, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                                }
                                thicknessAft = endConn.BracketThicknessAft;
                                thicknessFwd = endConn.BracketThicknessFwd;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    if ((!bMirrored))
                                    {
                                        // ID 12 aft: triangular helper with the aft bracket
                                        // length, as for ID 8.
                                        this.Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtAft, out dL, out Xdist);
                                    }
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        IF_EXPR_3376253 = false;
                    }
                    else
                    IF_EXPR_3376253 = false;
                }
                else
                if (((((((((typeID == 13) || (typeID == 14)) || (typeID == 21)) || (typeID == 22)) || (typeID == 28)) || (typeID == 30)) || (typeID == 15)) || (typeID == 20)) || (typeID == 24) || (typeID == 16) || (typeID == 19) || (typeID == 23) || (typeID == 17) || (typeID == 18) || (typeID == 29))
                {
                    // Fourth group, the IDs GetConnTypeMirrored assigns under the TriBrackets
                    // support stiffener. The six IDs tested here take the support stiffener
                    // thickness on both faces forward, and on the aft side set dL to zero and
                    // Xdist to the tri bracket bottom value without any helper.
                    if ((((((typeID == 13) || (typeID == 14)) || (typeID == 21)) || (typeID == 22)) || (typeID == 28)) || (typeID == 30))
                    {
                        if ((typeID == 13) || (typeID == 14) || (typeID == 21) || (typeID == 22) || (typeID == 28) || (typeID == 30))
                        {
                            if ((!bUseAft))
                            {
                                dL = 0.0d;
                                Xdist = 0.0d;
                                thicknessAft = endConn.SuppStiffThickness;
                                thicknessFwd = endConn.SuppStiffThickness;
                            }
                            else
                            {
                                if ((bUseAft))
                                {
                                    dL = 0.0d;
                                    // Example: TriBracketBottom 80 with bUseAft true gives dL 0
                                    // and Xdist 80, so for these IDs Xdist rather than dL is
                                    // non-zero.
                                    Xdist = endConn.TriBracketBottom;
                                }
                                else
                                {
                                    IF_EXPR_3376253 = false;
                                }
                            }
                        }
                        else
                        {
                            IF_EXPR_3376253 = false;
                        }
                    }
                    else
                    if ((typeID == 15) || (typeID == 20) || (typeID == 24))
                    {
                        // IDs 15, 20 and 24 use the trip-and-bracket helper on both sides with the
                        // same geometry (tri bracket bottom, soft toe length, forward bracket
                        // length, last argument 0.0); only the boolean second argument differs,
                        // false forward and true aft.
                        if ((!bUseAft))
                        {
                            if ((!bMirrored))
                            {
                                this.Get_dL_dX_TripAndBracket(Hstf, false, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, 0.0d, out dL, out Xdist);
                            }
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.BracketThicknessFwd;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    // The aft call keeps the forward bracket length; the aft
                                    // bracket fields are not read by this group's helper calls.
                                    this.Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, 0.0d, out dL, out Xdist);
                                }
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    if ((typeID == 16) || (typeID == 19) || (typeID == 23))
                    {
                        // IDs 16, 19 and 23 differ from 15, 20 and 24 only by passing the forward
                        // bracket radius as the last helper argument instead of 0.0.
                        if ((!bUseAft))
                        {
                            if ((!bMirrored))
                            {
                                this.Get_dL_dX_TripAndBracket(Hstf, false, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, endConn.BracketRadiusFwd, out dL, out Xdist);
                            }
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.BracketThicknessFwd;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                if ((!bMirrored))
                                {
                                    this.Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, endConn.BracketRadiusFwd, out dL, out Xdist);
                                }
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    if ((typeID == 17) || (typeID == 18) || (typeID == 29))
                    {
                        // IDs 17, 18 and 29 leave dL and Xdist at zero on the forward side, and on
                        // the aft side call the trip-and-bracket helper with both bracket
                        // arguments 0.0 and without checking bMirrored.
                        if ((!bUseAft))
                        {
                            dL = 0.0d;
                            Xdist = 0.0d;
                            thicknessAft = endConn.SuppStiffThickness;
                            thicknessFwd = endConn.SuppStiffThickness;
                        }
                        else
                        {
                            if ((bUseAft))
                            {
                                this.Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, 0.0d, 0.0d, out dL, out Xdist);
                            }
                            else
                            {
                                IF_EXPR_3376253 = false;
                            }
                        }
                    }
                    else
                    IF_EXPR_3376253 = false;
                }
                else
                IF_EXPR_3376253 = false;
            }
            catch (Exception exc__)
            {
                // Any exception from a helper or an endConn property read ends the lookup here; it
                // is logged, not rethrown, and the outputs keep the values written before the
                // throw.
                this._PreActionExceptionLog(exc__);
            }
            // An unknown ID reaches here with the flag false and all outputs zero; for example
            // typeID 99 matches no group, so the method returns false.
            retVal__ = IF_EXPR_3376253;
        
            if (retVal__)
            {
                if (tablerule__)
                {
                    // True or false logging happens only at the tabular service level; the return
                    // value does not depend on it.
                    this._TrueLog();
                }
            }
            else
            if (!retVal__)
            {
                if (tablerule__)
                {    
                    this._FalseLog();
                }
                retVal__ = false;
            }
            if (tablerule__)
            {
                // Outputs are reported under their parameter names after the result is fixed, so
                // the log shows exactly what the caller receives.
                this.rts.ExitPredicate(new string[]{"dL", "Xdist", "dArm", "thicknessAft", "thicknessFwd"},new object[]{dL, Xdist, dArm, thicknessAft, thicknessFwd});
            }
            return ((bool)retVal__);
        }
        
        /// <summary>
        /// Classifies an end connection into a numeric connection type ID with a fixed decision
        /// tree: support stiffener first, then heel type, then the forward-side condition, then the
        /// aft bracket type. Returns false with connTypeID 0 when a combination has no row.
        /// </summary>
        public bool GetConnTypeMirrored(MEndConnection endConn, out int connTypeID)
        {
            bool retVal__ = false;
            bool orederedExhaustive__ = ((this.rts != null) && this.rts.ExhaustiveEvaluation);
            bool tablerule__ = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BRIXTabular));
        
            if (tablerule__)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),new string[]{"endConn"},new object[]{endConn});
            }

            // Zero is the no-match value: connTypeID is assigned only inside a matching leaf, so
            // every false result leaves it at 0.
            connTypeID=0;
        
            bool IF_EXPR_3376254 = false;
            
            // Set before matching, as in GetBendSpanFactors, so it reads true after any call.
            this.TableConnTypeMirrored_Tablerule_Executed = true;
            
            try
            {
                // Assumed true and cleared at each dead end; an exception while reading endConn is
                // logged by the catch and leaves the result true, with connTypeID still 0 if no
                // leaf was reached.
                IF_EXPR_3376254 = true;
                // Low bracket support stiffener: each of the three heel types gets its own branch,
                // and only SchnitzerFlat accepts aft brackets other than a circular hole.
                if ((endConn.SupportStiffener == ESuppStiffener.BracketLow))
                {
                    if ((endConn.HeelType == EHeelType.SchnitzerFlat))
                    {
                        // The forward-side tests run in order and the first match wins: a circular
                        // hole without soft toe, then soft toe whatever the forward bracket, then
                        // FL bracket, then tri bracket. A soft toe therefore hides the forward
                        // bracket type; for example a forward FLBracket with SoftToe true and an
                        // aft FLBracket gives 5, not 105.
                        if ((endConn.BracketTypeFwd == EBracketType.CircularHole) && (!endConn.SoftToe))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                // Example: forward and aft circular holes with no soft toe give ID
                                // 1 under a SchnitzerFlat heel, 2 under a Soft heel and 25 under a
                                // Stiff heel.
                                connTypeID = 1;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 9;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 10;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.SoftToe))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 3;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 5;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 11;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.BracketTypeFwd == EBracketType.FLBracket))
                        {
                            // Forward FL bracket rows give 103, 105 and 111, the counterparts of
                            // 3, 5 and 11 that the soft toe row gives for the same aft bracket.
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 103;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 105;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 111;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.BracketTypeFwd == EBracketType.TriBracket))
                        {
                            // The forward tri bracket row checks the aft type in a different order
                            // (circular, tri, FL), but each aft type still maps to one ID: 7, 8
                            // and 12.
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 7;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 8;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 12;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        {
                            // Any other forward bracket type without a soft toe has no row and
                            // returns false.
                            IF_EXPR_3376254 = false;
                        }
                    }
                    else
                    if ((endConn.HeelType == EHeelType.Soft))
                    {
                        // Under Soft and Stiff heels each forward row accepts only an aft circular
                        // hole; for example a Soft heel with forward and aft TriBracket returns
                        // false with connTypeID 0.
                        if ((endConn.BracketTypeFwd == EBracketType.CircularHole) && (!endConn.SoftToe))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 2;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.SoftToe))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 4;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.BracketTypeFwd == EBracketType.FLBracket))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 104;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.BracketTypeFwd == EBracketType.TriBracket))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 6;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        {
                            IF_EXPR_3376254 = false;
                        }
                    }
                    else
                    if ((endConn.HeelType == EHeelType.Stiff))
                    {
                        // Stiff heel rows follow the Soft heel rows with IDs 25, 26, 126 and 27 in
                        // place of 2, 4, 104 and 6.
                        if ((endConn.BracketTypeFwd == EBracketType.CircularHole) && (!endConn.SoftToe))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 25;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.SoftToe))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 26;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.BracketTypeFwd == EBracketType.FLBracket))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 126;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.BracketTypeFwd == EBracketType.TriBracket))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 27;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        {
                            IF_EXPR_3376254 = false;
                        }
                    }
                    else
                    {
                        // Heel types other than the three tested here give false.
                        IF_EXPR_3376254 = false;
                    }
                }
                else
                if ((endConn.SupportStiffener == ESuppStiffener.TriBrackets))
                {
                    // Tri bracket support stiffener: the forward-side tests also read
                    // TriBracketToeScallop, which outranks SoftToe, and there is no row keyed on
                    // an FL or tri forward bracket.
                    if ((endConn.HeelType == EHeelType.SchnitzerFlat))
                    {
                        // The first row needs a circular forward hole with neither soft toe nor
                        // toe scallop; the scallop row then catches every scalloped connection
                        // whatever its forward bracket or soft toe. Example: SchnitzerFlat heel,
                        // SoftToe true, scallop true, aft TriBracket gives 24, not 20.
                        if ((endConn.BracketTypeFwd == EBracketType.CircularHole) && (!endConn.SoftToe) && (!endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 13;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 15;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 16;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.SoftToe) && (!endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 17;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 19;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 20;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 21;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.FLBracket))
                            {
                                connTypeID = 23;
                            }
                            else
                            if ((endConn.BracketTypeAft == EBracketType.TriBracket))
                            {
                                connTypeID = 24;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        {
                            // A forward bracket other than a circular hole, with neither soft toe
                            // nor scallop, has no row here and gives false.
                            IF_EXPR_3376254 = false;
                        }
                    }
                    else
                    if ((endConn.HeelType == EHeelType.Soft))
                    {
                        // A Soft heel again accepts only an aft circular hole, giving 14, 18 or 22
                        // for the plain, soft toe and scallop rows.
                        if ((endConn.BracketTypeFwd == EBracketType.CircularHole) && (!endConn.SoftToe) && (!endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 14;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.SoftToe) && (!endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 18;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 22;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        {
                            IF_EXPR_3376254 = false;
                        }
                    }
                    else
                    if ((endConn.HeelType == EHeelType.Stiff))
                    {
                        // A Stiff heel gives 28, 29 and 30 for the same three rows, again only
                        // with an aft circular hole.
                        if ((endConn.BracketTypeFwd == EBracketType.CircularHole) && (!endConn.SoftToe) && (!endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 28;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.SoftToe) && (!endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 29;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        if ((endConn.TriBracketToeScallop))
                        {
                            if ((endConn.BracketTypeAft == EBracketType.CircularHole))
                            {
                                connTypeID = 30;
                            }
                            else
                            {
                                IF_EXPR_3376254 = false;
                            }
                        }
                        else
                        {
                            IF_EXPR_3376254 = false;
                        }
                    }
                    else
                    {
                        IF_EXPR_3376254 = false;
                    }
                }
                else
                {
                    // Support stiffeners other than BracketLow and TriBrackets are not classified.
                    IF_EXPR_3376254 = false;
                }
            }
            catch (Exception exc__)
            {
                // Exceptions are logged and swallowed; the result is whatever the flag held when
                // the throw happened.
                this._PreActionExceptionLog(exc__);
            }
            // Example: TriBrackets, Soft heel, SoftToe true, no scallop, aft CircularHole reaches
            // here with connTypeID 18 and the flag true.
            retVal__ = IF_EXPR_3376254;
        
            if (retVal__)
            {
                if (tablerule__)
                {
                    this._TrueLog();
                }
            }
            else
            if (!retVal__)
            {
                if (tablerule__)
                {    
                    this._FalseLog();
                }
                retVal__ = false;
            }
            if (tablerule__)
            {
                // Only connTypeID is reported, after the result is fixed; on false it is 0.
                this.rts.ExitPredicate(new string[]{"connTypeID"},new object[]{connTypeID});
            }
            return ((bool)retVal__);
        }
    }
}
