/*
 * Maps a hull cross-section end connection to a numeric connection type, and maps such a type to
 * span-correction values, as three rule predicates of the partial AllRuleBases class.
 * GetConnTypeNormal and GetConnTypeMirrored walk nested branches over support stiffener, heel
 * type, soft toe, toe scallop and the forward and aft bracket types; the mirrored tree swaps the
 * forward and aft bracket roles. GetBendSpanFactors takes such an ID with a side flag and fills
 * dL, Xdist and dArm, either directly or through the Get_dL_dX helpers. Each method sets its
 * table's executed flag, returns whether a branch matched, and reports to rts only in
 * short-circuit mode.
 */
using System.Xml.Serialization;

namespace Scripting {
    public partial class AllRuleBases {

        /// <summary>
        /// Reads SupportStiffener first (SuppStiffenerFwd, SuppStiffenerNoSide or
        /// SuppStiffenerNone), then HeelType, then which of plain, soft toe, toe scallop or aft
        /// bracket applies, and finally BracketTypeFwd to pick one ID. When the walk completes it
        /// returns true with connTypeID set if a leaf matched, and false with connTypeID 0 if any
        /// level had no branch for the value seen. Example: SuppStiffenerFwd, HeelFace, SoftToe
        /// true, BracketTypeFwd BktNone gives 4 and true; the same with BracketTypeFwd
        /// BktTriangular gives 0 and false, because under HeelFace only a forward BktNone is
        /// listed.
        /// </summary>
        public bool GetConnTypeNormal(GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, out int connTypeID)
            {
            bool TruthPredicateResult = false;
            if (rts != null)
            {
                bool topLevel     = rts.ExhaustiveEvaluation;
            }
            // Tracing is on only when a runtime service exists and its ServiceLevel is
            // ShortCircuit. Every EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call in
            // this method is guarded by this one flag, so the enter and exit calls are made under
            // the same condition and stay paired.
            bool shortCircuiting = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ShortCircuit);
            if (shortCircuiting)
             {
                 // Opens a trace for this predicate: GetCurrentMethod supplies the method
                 // identity, and the name array and the value array list the input endConn at the
                 // same position so the two can be read side by side.
                 rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod() , new string[] {
 "endConn" } , new object[] {
 endConn } );
             }
            // The out parameter has to be assigned on every path, and 0 is also what callers see
            // when nothing matches, since only matching leaves overwrite it.
            connTypeID = 0;
            // anyFalse carries the match result: it is set true at the start of the try and set
            // back to false by every branch that finds no case, so when the tree completes it is
            // true exactly when a leaf assigned an ID.
            bool anyFalse = false;
            // The executed flag is set before any evaluation, so it records that the table rule
            // ran even when nothing matched or an exception was caught.
            TableConnType_Tablerule_Executed = true;
            try{
                anyFalse = true;
            // First level: SuppStiffenerFwd and SuppStiffenerNoSide each have a full subtree;
            // every other SupportStiffener value falls to the final else, where only
            // SuppStiffenerNone can still produce an ID.
            if ((endConn.SupportStiffener == GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener.SuppStiffenerFwd))             
            {
                // Under SuppStiffenerFwd, HeelNone, HeelFace and HeelBorder each have their own
                // subtree; any other heel type ends in no match.
                if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelNone))             
                {
                    // Plain case, no aft bracket and no soft toe; the forward bracket then picks
                    // 1, 9 or 10 for BktNone, BktCircleCutout or BktTriangular, and any other
                    // forward bracket value gives no match.
                    if (((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                && !(endConn.SoftToe)))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            // Worked case: SuppStiffenerFwd, HeelNone, BracketTypeAft BktNone,
                            // SoftToe false and BracketTypeFwd BktNone pass all four tests and
                            // yield 1; anyFalse stays true, so the method returns true.
                            connTypeID = 1;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 9;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 10;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.SoftToe))                     
                    {
                        // Soft toe is tested before the aft bracket type, so a connection with
                        // SoftToe true lands here whatever its aft bracket is; for example SoftToe
                        // with aft BktTriangular and forward BktNone gives 3, not 7. Forward
                        // BktCircleCutout gives 5 and BktTriangular gives 11.
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 3;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 5;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 11;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                     
                    {
                        // Reached only with no soft toe and an aft bracket other than BktNone,
                        // because the first branch took aft BktNone without soft toe and the
                        // second took every soft toe. Forward BktNone, BktCircleCutout or
                        // BktTriangular then give 103, 105 or 111.
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 103;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 105;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 111;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                     
                    {
                        // Aft BktTriangular: the forward checks run in a different order here,
                        // triangular before circle cutout, giving 7 for BktNone, 8 for
                        // BktTriangular and 12 for BktCircleCutout. Any other aft bracket value
                        // reaches the else below and gives no match.
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 7;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 8;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 12;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
             
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelFace))                 
                {
                    // Under HeelFace each sub-branch lists only a forward BktNone, so any forward
                    // bracket gives no match; plain, soft toe, aft circle cutout and aft
                    // triangular give 2, 4, 104 and 6. Example: HeelFace, no soft toe, aft
                    // BktTriangular, forward BktNone gives 6.
                    if (((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                && !(endConn.SoftToe)))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 2;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.SoftToe))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 4;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 104;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 6;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelBorder))                 
                {
                    // HeelBorder repeats the HeelFace pattern with its own IDs: 25 plain, 26 soft
                    // toe, 126 aft circle cutout and 27 aft triangular, each only with forward
                    // BktNone.
                    if (((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                && !(endConn.SoftToe)))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 25;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.SoftToe))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 26;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 126;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 27;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else
                {
                    /* Condition is not met. */
                    anyFalse = false;
                }
            }
            else if ((endConn.SupportStiffener == GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener.SuppStiffenerNoSide))             
            {
                // SuppStiffenerNoSide also reads TriBracketToeScallop, which the SuppStiffenerFwd
                // subtree never reads; its sub-branches split on soft toe and toe scallop, and the
                // aft bracket type is read only in the plain test.
                if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelNone))                 
                {
                    // The compound test reduces to: aft BktNone, SoftToe false and
                    // TriBracketToeScallop false. If the scallop flag is true the last clause
                    // fails; if it is false the middle clause reduces to !SoftToe. So aft
                    // BktCircleCutout or BktTriangular with neither flag set fails all three
                    // sub-branches and gives no match.
                    if (((((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                && (!(endConn.SoftToe) || endConn.TriBracketToeScallop))
                                && !(endConn.TriBracketToeScallop))))                     
                    {
                        // Forward bracket order here is none, triangular, circle cutout, giving
                        // 13, 15 and 16.
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 13;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 15;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 16;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if (((endConn.SoftToe && !(endConn.TriBracketToeScallop))))                     
                    {
                        // Soft toe without toe scallop accepts any aft bracket, since the aft type
                        // is not read here; forward BktNone, BktCircleCutout or BktTriangular give
                        // 17, 19 or 20. Example: SoftToe true, scallop false, aft BktCircleCutout,
                        // forward BktTriangular gives 20.
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 17;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 19;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 20;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.TriBracketToeScallop))                     
                    {
                        // The toe scallop wins over soft toe: with TriBracketToeScallop true this
                        // branch is taken whether SoftToe is set or not, giving 21, 23 or 24.
                        // Example: SoftToe true, scallop true, forward BktNone gives 21, not 17.
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 21;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            connTypeID = 23;
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            connTypeID = 24;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelFace))                 
                {
                    // HeelFace with no support stiffener side: the same three conditions, forward
                    // BktNone only, giving 14, 18 and 22.
                    if (((((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                && (!(endConn.SoftToe) || endConn.TriBracketToeScallop))
                                && !(endConn.TriBracketToeScallop))))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 14;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if (((endConn.SoftToe && !(endConn.TriBracketToeScallop))))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 18;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.TriBracketToeScallop))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 22;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelBorder))                 
                {
                    // HeelBorder counterpart: 28, 29 and 30, again only for forward BktNone.
                    if (((((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                && (!(endConn.SoftToe) || endConn.TriBracketToeScallop))
                                && !(endConn.TriBracketToeScallop))))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 28;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if (((endConn.SoftToe && !(endConn.TriBracketToeScallop))))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 29;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.TriBracketToeScallop))                     
                    {
                        if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                         
                        {
                            connTypeID = 30;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else
                {
                    /* Condition is not met. */
                    anyFalse = false;
                }
             }
             else              
             {
                 // SuppStiffenerNone accepts only a plain connection, aft and forward BktNone with
                 // no soft toe; TriBracketToeScallop is not read. Any other SupportStiffener value
                 // here, such as SuppStiffenerAft or SuppStiffenerBothSides, ends in no match.
                 if ((endConn.SupportStiffener == GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener.SuppStiffenerNone))                 
                 {
                     // HeelBorder is tested first and gives 31; an aft bracket, a soft toe or a
                     // forward bracket gives no match.
                     if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelBorder))                     
                     {
                         if (((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                     && !(endConn.SoftToe)))                         
                         {
                             if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                             {
                                 connTypeID = 31;
                             }
                             else
                             {
                                 /* Condition is not met. */
                                 anyFalse = false;
                             }
                         }
                         else
                         {
                             /* Condition is not met. */
                             anyFalse = false;
                         }
                     }
                     else if ((endConn.HeelType != GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelBorder))                     
                     {
                         // Every heel type other than HeelBorder, including HeelNone and HeelFace,
                         // comes here and gives 32 for a plain connection.
                         if (((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                     && !(endConn.SoftToe)))                         
                         {
                             if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                             {
                                 connTypeID = 32;
                             }
                             else
                             {
                                 /* Condition is not met. */
                                 anyFalse = false;
                             }
                         }
                         else
                         {
                             /* Condition is not met. */
                             anyFalse = false;
                         }
                     }
                     else
                     {
                         /* Condition is not met. */
                         anyFalse = false;
                     }
                 }
                 else
                 {
                     /* Condition is not met. */
                     anyFalse = false;
                 }
             }
             }catch (System.Exception ex){
                 // Any exception thrown while reading endConn's properties is handed to
                 // _PreActionExceptionLog and not rethrown. The catch leaves anyFalse as it was at
                 // the moment of the throw, and connTypeID keeps whatever value it had by then.
                 _PreActionExceptionLog(ex);
             }
             // Copies the match result into the value returned; the true and false arms below
             // differ only in which log call runs under tracing.
             TruthPredicateResult = anyFalse;
             // Both arms only choose a log call; _TrueLog and _FalseLog run only under tracing, so
             // with rts null or at another service level nothing is reported and only the return
             // value and connTypeID carry the outcome.
             if ((TruthPredicateResult == true))
             {
                 if (shortCircuiting)
                  {
                      _TrueLog();
                  }
             }
             else if ((TruthPredicateResult == false))
             {
                 if (shortCircuiting)
                  {
                      _FalseLog();
                  }
                 TruthPredicateResult = false;  // For accurate fallthrough
             }
             if (shortCircuiting)
             {
                 // Closes the trace opened by EnterPredicate, reporting the output name and the
                 // final connTypeID.
                 rts.ExitPredicate(new string[] {
 "connTypeID" } , new object[] {
 connTypeID } );
             }
             // Callers get the match only through this bool; no leaf assigns 0, so connTypeID 0
             // alongside false means the connection was not classified.
             return TruthPredicateResult;
        }

        /// <summary>
        /// Turns a connection type ID from the two classifiers into span-correction outputs for one
        /// side, chosen by bUseAft (aft when true, forward when false). Each ID group zeroes dL and
        /// Xdist, copies a connection field, or calls Get_dL_dX_SoftToe, Get_dL_dX_Circ,
        /// Get_dL_dX_TriBracket or Get_dL_dX_TripAndBracket with Hstf and bracket or toe
        /// dimensions; for the first three helpers, aft-side calls pass SuppStiffHeight where
        /// forward-side calls pass 0. The IDs listed cover every value the two classifiers assign;
        /// any other ID returns false with all outputs 0.
        /// </summary>
        public bool GetBendSpanFactors(int typeID, bool bMirrored, bool bUseAft, GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, double Hstf, out double dL, out double Xdist, out double dArm) {
            bool TruthPredicateResult = false;
            if (rts != null)
            {
                bool topLevel     = rts.ExhaustiveEvaluation;
            }
            // Same tracing switch as in the classifiers: all runtime calls in this method run only
            // when rts exists and is at ShortCircuit level.
            bool shortCircuiting = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ShortCircuit);
            if (shortCircuiting)
             {
                 // Records the five inputs by name and value, in parameter order; endConn is
                 // passed as the object itself alongside the flags and Hstf.
                 rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod() , new string[] {
 "typeID", 
                 "bMirrored", 
                 "bUseAft", 
                 "endConn", 
                 "Hstf" } , new object[] {
 typeID, 
                 bMirrored, 
                 bUseAft, 
                 endConn, 
                 Hstf } );
             }
            // All three outputs start at 0 and a branch overwrites only what it needs; branches
            // skipped because bMirrored is true leave dL and Xdist at 0.
            dL = 0;
            Xdist = 0;
            dArm = 0;
            // As in the classifiers, anyFalse is the match flag. For a listed ID the result is
            // true on both sides, because each group's first two tests cover bUseAft false and
            // true; only the final else for an unlisted ID sets it false.
            bool anyFalse = false;
            // Set before evaluation, so it marks the table rule as run even when the ID is unknown
            // or an exception is caught.
            EffSpanTable_Tablerule_Executed = true;
            try{
                anyFalse = true;
                // IDs 1, 2, 25, 31 and 32: the forward side gets no correction, and the aft side
                // takes dL straight from SuppStiffHeight with Xdist 0, whatever bMirrored is.
                // Example: typeID 31, bUseAft true, SuppStiffHeight 0.3 gives dL 0.3, Xdist 0 and
                // true.
                if ((((((typeID == 1)
                            || (typeID == 2))
                            || (typeID == 25))
                            || (typeID == 31))
                            || (typeID == 32)))
                {
                    if (!(bUseAft))
                    {
                        dL       = 0;
                        Xdist    = 0;
                    }
                    else if ((bUseAft))
                    {
                        // dL is the SuppStiffHeight field unchanged, with no dependence on Hstf;
                        // Xdist stays 0.
                        dL    = endConn.SuppStiffHeight;
                        Xdist = 0;
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if (((typeID == 3)
                            || (typeID == 4)
                            || (typeID == 26)))
                {
                    // IDs 3, 4 and 26: forward side zero; the aft side delegates to
                    // Get_dL_dX_SoftToe with Hstf, SuppStiffHeight and the soft-toe radius and
                    // length, regardless of bMirrored.
                    if (!(bUseAft))
                    {
                        dL       = 0;
                        Xdist    = 0;
                    }
                    else if ((bUseAft))
                    {
                        // The helper writes dL and Xdist through its out parameters, replacing the
                        // 0 defaults.
                        Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, out dL, out Xdist);
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if (((typeID == 103)
                            || (typeID == 104)
                            || (typeID == 126)))
                {
                    // IDs 103, 104 and 126: the forward side gets no correction.
                    if (!(bUseAft))
                    {
                        dL       = 0;
                        Xdist    = 0;
                    }
                    else if ((bUseAft))
                    {
                        // On the aft side Get_dL_dX_Circ is called only when bMirrored is false;
                        // with bMirrored true the outputs stay 0 and the method still returns
                        // true.
                        if (!(bMirrored))
                        {
                            // Aft circle cutout: the helper gets Hstf, SuppStiffHeight,
                            // BracketRadiusAft and BracketLenghtAft and writes dL and Xdist.
                            Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((typeID == 5))
                {
                    // ID 5 mixes sides: the forward side uses the forward circle-cutout bracket
                    // with height 0, skipped when mirrored, and the aft side uses the soft toe
                    // whether mirrored or not. Example: bUseAft false with bMirrored true gives dL
                    // 0, Xdist 0 and true.
                    if (!(bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_Circ(Hstf, 0, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                        }
                    }
                    else if ((bUseAft))
                    {
                        Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, out dL, out Xdist);
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((typeID == 105))
                {
                    // ID 105 uses Get_dL_dX_Circ on both sides, forward radius and length with
                    // height 0 and aft radius and length with SuppStiffHeight; both calls are
                    // skipped when mirrored.
                    if (!(bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_Circ(Hstf, 0, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                        }
                    }
                    else if ((bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if (((typeID == 6)
                            || (typeID == 7)
                            || (typeID == 27)))
                {
                    // IDs 6, 7 and 27: forward side zero.
                    if (!(bUseAft))
                    {
                        dL       = 0;
                        Xdist    = 0;
                    }
                    else if ((bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            // dArm is filled only here, from the aft bracket length, and only for
                            // IDs 6, 7 and 27 on the aft side when bMirrored is false; every other
                            // path returns it as 0.
                            dArm     = endConn.BracketLenghtAft;
                        }
                        if (!(bMirrored))
                        {
                            // The helper receives the same BracketLenghtAft that went into dArm,
                            // together with Hstf and SuppStiffHeight.
                            Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtAft, out dL, out Xdist);
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((typeID == 8))
                {
                    // ID 8 uses Get_dL_dX_TriBracket on both sides, forward length with height 0
                    // and aft length with SuppStiffHeight, but leaves dArm at 0 unlike IDs 6, 7
                    // and 27.
                    if (!(bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_TriBracket(Hstf, 0, endConn.BracketLenghtFwd, out dL, out Xdist);
                        }
                    }
                    else if ((bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtAft, out dL, out Xdist);
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((typeID == 9))
                {
                    if ((typeID == 9))
                    {
                        // ID 9: forward circle cutout through Get_dL_dX_Circ when not mirrored;
                        // the aft side copies SuppStiffHeight into dL as for ID 1.
                        if (!(bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                // Height 0 is passed for the forward side where aft-side calls
                                // pass SuppStiffHeight.
                                Get_dL_dX_Circ(Hstf, 0, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                        }
                        else if ((bUseAft))
                        {
                            dL       = endConn.SuppStiffHeight;
                            Xdist    = 0;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                }
                else if ((typeID == 10))
                {
                    if ((typeID == 10))
                    {
                        // ID 10: forward triangular bracket through Get_dL_dX_TriBracket when not
                        // mirrored; the aft side copies SuppStiffHeight into dL as for ID 9.
                        if (!(bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                Get_dL_dX_TriBracket(Hstf, 0, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                        }
                        else if ((bUseAft))
                        {
                            dL       = endConn.SuppStiffHeight;
                            Xdist    = 0;
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                }
                else if ((typeID == 11))
                {
                    if ((typeID == 11))
                    {
                        // ID 11: forward triangular bracket when not mirrored, and the aft soft
                        // toe through Get_dL_dX_SoftToe even when mirrored.
                        if (!(bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                Get_dL_dX_TriBracket(Hstf, 0, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                        }
                        else if ((bUseAft))
                        {
                            Get_dL_dX_SoftToe(Hstf, endConn.SuppStiffHeight, endConn.SoftToeRadius, endConn.SoftToelength, out dL, out Xdist);
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                }
                else if ((typeID == 111))
                {
                    if ((typeID == 111))
                    {
                        // ID 111: forward triangular bracket and aft circle cutout, both skipped
                        // when mirrored.
                        if (!(bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                Get_dL_dX_TriBracket(Hstf, 0, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                        }
                        else if ((bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                Get_dL_dX_Circ(Hstf, endConn.SuppStiffHeight, endConn.BracketRadiusAft, endConn.BracketLenghtAft, out dL, out Xdist);
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                }
                else if ((typeID == 12))
                {
                    if ((typeID == 12))
                    {
                        // ID 12 is the reverse pairing of 111: forward circle cutout and aft
                        // triangular bracket, both skipped when mirrored.
                        if (!(bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                Get_dL_dX_Circ(Hstf, 0, endConn.BracketRadiusFwd, endConn.BracketLenghtFwd, out dL, out Xdist);
                            }
                        }
                        else if ((bUseAft))
                        {
                            if (!(bMirrored))
                            {
                                Get_dL_dX_TriBracket(Hstf, endConn.SuppStiffHeight, endConn.BracketLenghtAft, out dL, out Xdist);
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                }
                else if (((typeID == 13)
                            || (typeID == 14)
                            || (typeID == 21)
                            || (typeID == 22)
                            || (typeID == 28)
                            || (typeID == 30)))
                {
                    // IDs 13, 14, 21, 22, 28 and 30: the forward side gets no correction, whatever
                    // bMirrored is.
                    if (!(bUseAft))
                    {
                        dL       = 0;
                        Xdist    = 0;
                    }
                    else if ((bUseAft))
                    {
                        dL       = 0;
                        // Only Xdist changes, taking TriBracketBottom as is; dL is written as 0.
                        Xdist    = endConn.TriBracketBottom;
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if (((typeID == 15)
                            || (typeID == 20)
                            || (typeID == 24)))
                {
                    // IDs 15, 20 and 24 call Get_dL_dX_TripAndBracket with TriBracketBottom,
                    // SoftToelength, BracketLenghtFwd and radius 0; the second argument is false
                    // on the forward side and true on the aft side, and both calls are skipped
                    // when mirrored. Example: typeID 20, bUseAft true, bMirrored false calls the
                    // helper with true.
                    if (!(bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_TripAndBracket(Hstf, false, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, 0, out dL, out Xdist);
                        }
                    }
                    else if ((bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, 0, out dL, out Xdist);
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if (((typeID == 16)
                            || (typeID == 19)
                            || (typeID == 23)))
                {
                    // IDs 16, 19 and 23 make the same calls but pass BracketRadiusFwd as the
                    // radius, so this group and the one above differ only in that argument.
                    if (!(bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_TripAndBracket(Hstf, false, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, endConn.BracketRadiusFwd, out dL, out Xdist);
                        }
                    }
                    else if ((bUseAft))
                    {
                        if (!(bMirrored))
                        {
                            Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, endConn.BracketLenghtFwd, endConn.BracketRadiusFwd, out dL, out Xdist);
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if (((typeID == 17)
                            || (typeID == 18)
                            || (typeID == 29)))
                {
                    // IDs 17, 18 and 29: forward side zero; the aft side calls
                    // Get_dL_dX_TripAndBracket with true, bracket length 0 and radius 0, and does
                    // so even when mirrored.
                    if (!(bUseAft))
                    {
                        dL       = 0;
                        Xdist    = 0;
                    }
                    else if ((bUseAft))
                    {
                        Get_dL_dX_TripAndBracket(Hstf, true, endConn.TriBracketBottom, endConn.SoftToelength, 0, 0, out dL, out Xdist);
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else
                {
                    /* Condition is not met. */
                    anyFalse = false;
                }
            }catch (System.Exception ex){
                // Exceptions from reading endConn or from the helper calls are logged and not
                // rethrown; anyFalse keeps its value at the throw, and the outputs keep whatever
                // they held by then.
                _PreActionExceptionLog(ex);
            }
            TruthPredicateResult = anyFalse;
            if ((TruthPredicateResult == true))
            {
                // Logging choice only; under tracing the result is reported through _TrueLog or
                // _FalseLog before ExitPredicate.
                if (shortCircuiting)
                 {
                     _TrueLog();
                 }
            }
            else if ((TruthPredicateResult == false))
            {
                if (shortCircuiting)
                 {
                     _FalseLog();
                 }
                TruthPredicateResult = false;  // For accurate fallthrough
            }
            if (shortCircuiting)
            {
                // Closes the trace with the three output names and their final values, in the same
                // order as the out parameters.
                rts.ExitPredicate(new string[] {
            "dL", 
                            "Xdist", 
                            "dArm" } , new object[] {
            dL, 
                            Xdist, 
                            dArm } );
            }
            // A listed ID returns true even when all outputs are 0, so the return value alone does
            // not tell a zero correction from a mirrored case that skipped its helper.
            return TruthPredicateResult;
        }

        /// <summary>
        /// Mirror image of GetConnTypeNormal: it accepts SuppStiffenerAft where the normal tree
        /// accepts SuppStiffenerFwd and SuppStiffenerBothSides where it accepts
        /// SuppStiffenerNoSide, and swaps the bracket fields, so the outer tests read
        /// BracketTypeFwd and the inner choice reads BracketTypeAft. Its IDs come from the same
        /// set, each listed in GetBendSpanFactors. There is no SuppStiffenerNone branch; that and
        /// every other support value give false with connTypeID 0. Example: SuppStiffenerAft,
        /// HeelNone, no soft toe, forward BktNone, aft BktCircleCutout gives 9.
        /// </summary>
        public bool GetConnTypeMirrored(GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, out int connTypeID) {
            bool TruthPredicateResult = false;
            if (rts != null)
            {
                bool topLevel     = rts.ExhaustiveEvaluation;
            }
            // Tracing switch, same rule as in the other two methods.
            bool shortCircuiting = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ShortCircuit);
            if (shortCircuiting)
             {
                 // Records the one input, endConn, by name and value.
                 rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod() , new string[] {
            "endConn" } , new object[] {
            endConn } );
             }
            // 0 marks a miss, since no leaf assigns it.
            connTypeID = 0;
            bool anyFalse = false;
            // The mirrored table's own executed flag, separate from the one GetConnTypeNormal
            // sets, and set before any evaluation.
            TableConnTypeMirrored_Tablerule_Executed = true;
            try{
                anyFalse = true;
                // SuppStiffenerAft subtree, the counterpart of SuppStiffenerFwd in the normal
                // tree, with HeelNone, HeelFace and HeelBorder branches.
                if ((endConn.SupportStiffener == GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener.SuppStiffenerAft))                 
                {
                    if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelNone))                     
                    {
                        // The outer test reads the forward bracket here; with forward BktNone and
                        // no soft toe, the aft bracket picks 1, 9 or 10.
                        if (((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                    && !(endConn.SoftToe)))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 1;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 9;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 10;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                 
                        }
                        else if ((endConn.SoftToe))                         
                        {
                            // Soft toe again takes precedence over the bracket checked in the
                            // outer tests, here BracketTypeFwd; the aft bracket picks 3, 5 or 11.
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 3;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 5;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 11;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            // Forward BktCircleCutout without soft toe: the aft bracket picks 103,
                            // 105 or 111.
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 103;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 105;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 111;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            // Forward BktTriangular: aft triangular is tested before aft circle
                            // cutout, giving 7 for aft BktNone, 8 for BktTriangular and 12 for
                            // BktCircleCutout.
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 7;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 8;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 12;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                 
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelFace))                     
                    {
                        // HeelFace accepts only aft BktNone in each sub-branch, giving 2, 4, 104
                        // or 6.
                        if (((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                    && !(endConn.SoftToe)))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 2;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.SoftToe))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 4;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 104;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
             
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 6;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelBorder))                     
                    {
                        // HeelBorder: 25, 26, 126 or 27, again only with aft BktNone.
                        if (((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                    && !(endConn.SoftToe)))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 25;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.SoftToe))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 26;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 126;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 27;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else if ((endConn.SupportStiffener == GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener.SuppStiffenerBothSides))                 
                {
                    // SuppStiffenerBothSides, the counterpart of SuppStiffenerNoSide, reads soft
                    // toe and TriBracketToeScallop in the same order.
                    if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelNone))                     
                    {
                        // Reduces to forward BktNone with SoftToe and TriBracketToeScallop both
                        // false; forward BktCircleCutout or BktTriangular with neither flag set
                        // gives no match.
                        if (((((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                    && (!(endConn.SoftToe) || endConn.TriBracketToeScallop))
                                    && !(endConn.TriBracketToeScallop))))                         
                        {
                            // Aft order here is none, triangular, circle cutout, matching the
                            // forward order in the NoSide subtree: 13, 15, 16.
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 13;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 15;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 16;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if (((endConn.SoftToe && !(endConn.TriBracketToeScallop))))                         
                        {
                            // Soft toe without scallop, any forward bracket: the aft bracket picks
                            // 17, 19 or 20.
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 17;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 19;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 20;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.TriBracketToeScallop))                         
                        {
                            // Scallop set, soft toe or not: the aft bracket picks 21, 23 or 24.
                            // Example: SoftToe true, scallop true, aft BktTriangular gives 24.
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 21;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktCircleCutout))                             
                            {
                                connTypeID = 23;
                            }
                            else if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktTriangular))                             
                            {
                                connTypeID = 24;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelFace))                     
                    {
                        // HeelFace: 14, 18 or 22, only with aft BktNone.
                        if (((((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                    && (!(endConn.SoftToe) || endConn.TriBracketToeScallop))
                                    && !(endConn.TriBracketToeScallop))))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 14;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if (((endConn.SoftToe && !(endConn.TriBracketToeScallop))))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 18;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.TriBracketToeScallop))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 22;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else if ((endConn.HeelType == GALDALOR.Nauticus.Hull.CrossSection.EHeelType.HeelBorder))                     
                    {
                        // HeelBorder: 28, 29 or 30, only with aft BktNone.
                        if (((((endConn.BracketTypeFwd == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone)
                                    && (!(endConn.SoftToe) || endConn.TriBracketToeScallop))
                                    && !(endConn.TriBracketToeScallop))))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 28;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if (((endConn.SoftToe && !(endConn.TriBracketToeScallop))))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 29;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else if ((endConn.TriBracketToeScallop))                         
                        {
                            if ((endConn.BracketTypeAft == GALDALOR.Nauticus.Hull.CrossSection.EBracketType.BktNone))                             
                            {
                                connTypeID = 30;
                            }
                            else
                            {
                                /* Condition is not met. */
                                anyFalse = false;
                            }
                        }
                        else
                        {
                            /* Condition is not met. */
                            anyFalse = false;
                        }
                    }
                    else
                    {
                        /* Condition is not met. */
                        anyFalse = false;
                    }
                }
                else
                {
                    /* Condition is not met. */
                    anyFalse = false;
                }
            }catch (System.Exception ex){
                // Same catch as the other two methods; the match flag keeps its value at the
                // throw.
                _PreActionExceptionLog(ex);
            }
            TruthPredicateResult = anyFalse;
            // Same logging pattern: one of _TrueLog or _FalseLog under tracing, then
            // ExitPredicate.
            if ((TruthPredicateResult == true))
            {
                if (shortCircuiting)
                 {
                     _TrueLog();
                 }
            }
            else if ((TruthPredicateResult == false))
            {
                if (shortCircuiting)
                 {
                     _FalseLog();
                 }
                TruthPredicateResult = false;  // For accurate fallthrough
            }
            if (shortCircuiting)
            {
                // Closes the trace with the final connTypeID.
                rts.ExitPredicate(new string[] {
            "connTypeID" } , new object[] {
            connTypeID } );
            }
            // When the tree completes, true comes with a nonzero ID and false with 0, as in
            // GetConnTypeNormal.
            return TruthPredicateResult;
        }
    }
}
