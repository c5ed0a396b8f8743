/*
 * Moves ice class, polar class and bow impact results from a stiffener span onto its transverse
 * stiffener, and builds one summary record per stiffener for output lists. Get_ice_class_results
 * picks one governing ice class record from the span, the lower of the RelZ and RelA minima, and
 * the polar class record with the largest Z_req. It stores both on the transverse stiffener and,
 * for spans that are not main frames, also appends them to the span lists. Get_bow_impact copies
 * every bow impact entry of the span onto the stiffener, and Clear_results calls ClearResults on
 * the span. Get_Trv_Stiff_Ice_class_Data runs the same selection over the stiffener's own
 * container, which the first method fills, and appends copies stamped with the stiffener's end
 * coordinates to either the main-frame lists or the other lists.
 */
namespace Scripting
{
	using GALDALOR.ShipRules.Common;

    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase 
    {
        /// <summary>
        /// The selected records come back to the caller through the ref parameters. prStiffenerSpan
        /// is read first, so it must be set. prTrvStiffener and the two span lists are used only
        /// when a record is found, and must be set in that case.
        /// </summary>
        public static bool Get_ice_class_results(ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementSpanArray, ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementSpanArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan prStiffenerSpan, ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassFrameResult, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassFrameResult, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassFrameResultRelA, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassFrameResultRelZ, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            // Two separate lookups: the record with the smallest RelZ and the record with the
            // smallest RelA. These may be two different records of the same span.
            iceClassFrameResultRelZ = prStiffenerSpan.ResultsContainer.GetMin<RuleInterfaces.CSRH.IceClassFrameResult>( a => a.RelZ );
            iceClassFrameResultRelA = prStiffenerSpan.ResultsContainer.GetMin<RuleInterfaces.CSRH.IceClassFrameResult>( b => b.RelA );
            
            // If either lookup gives null, iceClassFrameResult is not assigned here and keeps the
            // value the caller passed in, which is then what the next block tests.
            if ( iceClassFrameResultRelZ != null &&  iceClassFrameResultRelA != null ) {
                // The governing record is whichever minimum is lower, and ties go to RelZ. For
                // example, lowest RelZ 0.85 against lowest RelA 0.92 selects the RelZ record,
                // while 0.95 against 0.92 selects the RelA record.
                if ( iceClassFrameResultRelZ.RelZ <= iceClassFrameResultRelA.RelA ) {
                    iceClassFrameResult = iceClassFrameResultRelZ;
                } else {
                    iceClassFrameResult = iceClassFrameResultRelA;
                }
            }
            
            if ( iceClassFrameResult != null ) {
                // Both branches add the record to the transverse stiffener. Only spans that are
                // not main frames are also collected in iceClassFrameRequirementSpanArray.
                if ( prStiffenerSpan.IsMainFrame ) {
                    prTrvStiffener.ResultsContainer.AddResult<RuleInterfaces.CSRH.IceClassFrameResult>( iceClassFrameResult ); 
                } else { 
                    iceClassFrameRequirementSpanArray.Add( iceClassFrameResult ); 
                    prTrvStiffener.ResultsContainer.AddResult<RuleInterfaces.CSRH.IceClassFrameResult>( iceClassFrameResult); 
                }
            }
            // Polar class uses a single criterion: the record with the largest Z_req governs.
            // polarClassFrameResult is assigned directly, so a null result replaces whatever the
            // caller passed in.
            polarClassFrameResult = prStiffenerSpan.ResultsContainer.GetMax<RuleInterfaces.CSRH.PolarClassFrameResult>( a => a.Z_req );
            
            // Same routing as for ice class: the stiffener always receives the record, and only
            // non-main-frame spans also go into polarClassFrameRequirementSpanArray.
            if ( polarClassFrameResult != null )  {
                if ( prStiffenerSpan.IsMainFrame ) {
                    prTrvStiffener.ResultsContainer.AddResult<RuleInterfaces.CSRH.PolarClassFrameResult>( polarClassFrameResult ); 
                } else {
                    polarClassFrameRequirementSpanArray.Add( polarClassFrameResult );
                    prTrvStiffener.ResultsContainer.AddResult<RuleInterfaces.CSRH.PolarClassFrameResult>( polarClassFrameResult ); 
                }
            }

            // The method only returns true. Problems show up only as exceptions from the calls
            // above.
            return true;
        }
        
        /// <summary>
        /// iTem and iC are ref, so the caller sees the entry count in iTem afterwards. Because the
        /// loop stops at that count, iC ends equal to it.
        /// </summary>
        public static bool Get_bow_impact(ref int iTem, ref int iC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan prStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            // Count is read once before the loop, so the loop bound does not change while entries
            // are being added to the stiffener.
            iTem = prStiffenerSpan.BowImpactResults.Count;
            
            iC = 0;
            // With three entries the loop copies indices 0, 1 and 2 and leaves iC at 3. With no
            // entries it adds nothing and iC stays at 0.
            while ( iC < iTem) {
                // The cast requires every entry of BowImpactResults to be a BowImpactStiffener. An
                // entry of another type makes the cast throw and stops the copy part way through.
                prTrvStiffener.AddBowImpactResult( (RuleInterfaces.CSRH.BowImpactStiffener)prStiffenerSpan.BowImpactResults[iC] ); 
                iC = (iC + 1);
            }

            return true;
        }
        
        /// <summary>
        /// Takes only the span; the transverse stiffener and the lists filled from this span are
        /// not touched here.
        /// </summary>
        public static bool Clear_results(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan prStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            // Get_ice_class_results and Get_bow_impact read this span's ResultsContainer and
            // BowImpactResults. Anything they need from the span has to be taken before this call.
            prStiffenerSpan.ClearResults(); 

            return true;
        }
        
        /// <summary>
        /// Works on the transverse stiffener's own ResultsContainer, which Get_ice_class_results
        /// fills from spans. The records chosen here therefore govern across every span whose
        /// results were added to this stiffener.
        /// </summary>
        public static bool Get_Trv_Stiff_Ice_class_Data(ref string XPos, ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray, ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray, ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassMainFrameRequirementArray, ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassMainFrameRequirementArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassStiffenerResult, ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassFrameResult, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassStiffenerResult, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassFrameResult, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassFrameResultRelA, ref RuleInterfaces.CSRH.IceClassFrameResult iceClassFrameResultRelZ, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            
            #region Get_all

            // Same rule as in Get_ice_class_results: the lower of the smallest RelZ and the
            // smallest RelA wins, with ties going to RelZ. A null from either lookup leaves
            // iceClassFrameResult as it was passed in.
            iceClassFrameResultRelZ = prTrvStiffener.ResultsContainer.GetMin<RuleInterfaces.CSRH.IceClassFrameResult>( a => a.RelZ );
            iceClassFrameResultRelA = prTrvStiffener.ResultsContainer.GetMin<RuleInterfaces.CSRH.IceClassFrameResult>( b => b.RelA );
            
            if ( iceClassFrameResultRelZ != null &&  iceClassFrameResultRelA != null ) {
                if ( iceClassFrameResultRelZ.RelZ <= iceClassFrameResultRelA.RelA ) {
                    iceClassFrameResult = iceClassFrameResultRelZ;
                } else {
                    iceClassFrameResult = iceClassFrameResultRelA;
                }
            }
            
            if ( iceClassFrameResult != null ) {
                // A new record is built instead of reusing the selected one. Setting the end
                // coordinates below therefore does not alter the record held in the stiffener's
                // container.
                iceClassStiffenerResult = new RuleInterfaces.CSRH.IceClassFrameResult();
                iceClassStiffenerResult.A_act = iceClassFrameResult.A_act;
                iceClassStiffenerResult.A_isOK = iceClassFrameResult.A_isOK;
                iceClassStiffenerResult.A_req = iceClassFrameResult.A_req;
                iceClassStiffenerResult.BendingMomentFactor = iceClassFrameResult.BendingMomentFactor;
                iceClassStiffenerResult.Dimension = iceClassFrameResult.Dimension;
                iceClassStiffenerResult.f4 = iceClassFrameResult.f4;
                iceClassStiffenerResult.h = iceClassFrameResult.h;
                iceClassStiffenerResult.isOK = iceClassFrameResult.isOK;
                iceClassStiffenerResult.l = iceClassFrameResult.l;
                iceClassStiffenerResult.m0 = iceClassFrameResult.m0;
                iceClassStiffenerResult.Name = iceClassFrameResult.Name;
                iceClassStiffenerResult.Panel = iceClassFrameResult.Panel;
                iceClassStiffenerResult.PanelScriptID = iceClassFrameResult.PanelScriptID;
                iceClassStiffenerResult.Pressure = iceClassFrameResult.Pressure;
                iceClassStiffenerResult.ProfileType = iceClassFrameResult.ProfileType;
                iceClassStiffenerResult.Region = iceClassFrameResult.Region;
                iceClassStiffenerResult.ReH = iceClassFrameResult.ReH;
                iceClassStiffenerResult.RelA = iceClassFrameResult.RelA;
                iceClassStiffenerResult.RelZ = iceClassFrameResult.RelZ;
                iceClassStiffenerResult.s1 = iceClassFrameResult.s1;
                iceClassStiffenerResult.ShearForceFactor = iceClassFrameResult.ShearForceFactor;
                iceClassStiffenerResult.SpanId = iceClassFrameResult.SpanId;
                iceClassStiffenerResult.StiffenerScriptID = iceClassFrameResult.StiffenerScriptID;
                iceClassStiffenerResult.tw_act = iceClassFrameResult.tw_act;
                iceClassStiffenerResult.tw_isOK = iceClassFrameResult.tw_isOK;
                iceClassStiffenerResult.tw_req = iceClassFrameResult.tw_req;
                iceClassStiffenerResult.XPos = iceClassFrameResult.XPos;
                iceClassStiffenerResult.YPos = iceClassFrameResult.YPos;
                iceClassStiffenerResult.Z_act = iceClassFrameResult.Z_act;
                iceClassStiffenerResult.Z_isOK = iceClassFrameResult.Z_isOK;
                iceClassStiffenerResult.Z_req = iceClassFrameResult.Z_req;
                iceClassStiffenerResult.ZPos = iceClassFrameResult.ZPos;
                iceClassStiffenerResult.Phi_w = iceClassFrameResult.Phi_w;
                iceClassStiffenerResult.PS = iceClassFrameResult.PS;
                iceClassStiffenerResult.delta_f = iceClassFrameResult.delta_f;
                iceClassStiffenerResult.cd = iceClassFrameResult.cd;
                iceClassStiffenerResult.c1 = iceClassFrameResult.c1;
                iceClassStiffenerResult.ca = iceClassFrameResult.ca;
                iceClassStiffenerResult.k1 = iceClassFrameResult.k1;
                iceClassStiffenerResult.a1 = iceClassFrameResult.a1;
                iceClassStiffenerResult.b1 = iceClassFrameResult.b1;
                iceClassStiffenerResult.la = iceClassFrameResult.la;
                iceClassStiffenerResult.b2 = iceClassFrameResult.b2;
                // Start and end coordinates are taken from the transverse stiffener, not from the
                // selected record, so the output row spans the whole stiffener.
                iceClassStiffenerResult.StartY = prTrvStiffener.StartY;
                iceClassStiffenerResult.StartZ = prTrvStiffener.StartZ;
                iceClassStiffenerResult.EndY = prTrvStiffener.EndY;
                iceClassStiffenerResult.EndZ = prTrvStiffener.EndZ;
            
                // Here each record goes to exactly one list, chosen by the stiffener's IsMainFrame
                // flag rather than a span's. Main frames go to the main-frame list and all others
                // to iceClassFrameRequirementArray.
                if (prTrvStiffener.IsMainFrame) {
                    iceClassMainFrameRequirementArray.Add( iceClassStiffenerResult );
                } else {
                    iceClassFrameRequirementArray.Add( iceClassStiffenerResult );
                }
            }
            // The largest Z_req governs, as for spans. This assignment happens on every call, so a
            // null result overwrites the previous polarClassFrameResult and skips the block below.
            polarClassFrameResult = prTrvStiffener.ResultsContainer.GetMax<RuleInterfaces.CSRH.PolarClassFrameResult>( a => a.Z_req );
            
            if ( polarClassFrameResult != null )
            {
                // A fresh copy for the same reason as the ice class record. Its end coordinates
                // are likewise replaced by the stiffener's at the end of the block.
                polarClassStiffenerResult = new RuleInterfaces.CSRH.PolarClassFrameResult();
                polarClassStiffenerResult.a = polarClassFrameResult.a;
                polarClassStiffenerResult.A_act = polarClassFrameResult.A_act;
                polarClassStiffenerResult.A_isOK = polarClassFrameResult.A_isOK;
                polarClassStiffenerResult.A_req = polarClassFrameResult.A_req;
                polarClassStiffenerResult.A1 = polarClassFrameResult.A1;
                polarClassStiffenerResult.A1A = polarClassFrameResult.A1A;
                polarClassStiffenerResult.A1B = polarClassFrameResult.A1B;
                polarClassStiffenerResult.A4 = polarClassFrameResult.A4;
                polarClassStiffenerResult.AF = polarClassFrameResult.AF;
                polarClassStiffenerResult.alpha = polarClassFrameResult.alpha;
                polarClassStiffenerResult.AR = polarClassFrameResult.AR;
                polarClassStiffenerResult.b = polarClassFrameResult.b;
                polarClassStiffenerResult.b1 = polarClassFrameResult.b1;
                polarClassStiffenerResult.beta_prime = polarClassFrameResult.beta_prime;
                polarClassStiffenerResult.bf_act = polarClassFrameResult.bf_act;
                polarClassStiffenerResult.bf_isOK = polarClassFrameResult.bf_isOK;
                polarClassStiffenerResult.bf_min = polarClassFrameResult.bf_min;
                polarClassStiffenerResult.bf_out = polarClassFrameResult.bf_out;
                polarClassStiffenerResult.Dimension = polarClassFrameResult.Dimension;
                polarClassStiffenerResult.F = polarClassFrameResult.F;
                polarClassStiffenerResult.fa = polarClassFrameResult.fa;
                polarClassStiffenerResult.isOK = polarClassFrameResult.isOK;
                polarClassStiffenerResult.j = polarClassFrameResult.j;
                polarClassStiffenerResult.kz = polarClassFrameResult.kz;
                polarClassStiffenerResult.LL = polarClassFrameResult.LL;
                polarClassStiffenerResult.Name = polarClassFrameResult.Name;
                polarClassStiffenerResult.P = polarClassFrameResult.P;
                polarClassStiffenerResult.Panel = polarClassFrameResult.Panel;
                polarClassStiffenerResult.PanelScriptID = polarClassFrameResult.PanelScriptID;
                polarClassStiffenerResult.Pavg = polarClassFrameResult.Pavg;
                polarClassStiffenerResult.Phi_w = polarClassFrameResult.Phi_w;
                polarClassStiffenerResult.PPF = polarClassFrameResult.PPF;
                polarClassStiffenerResult.ProfileType = polarClassFrameResult.ProfileType;
                polarClassStiffenerResult.Q = polarClassFrameResult.Q;
                polarClassStiffenerResult.Region = polarClassFrameResult.Region;
                polarClassStiffenerResult.ReH = polarClassFrameResult.ReH;
                polarClassStiffenerResult.RelA = polarClassFrameResult.RelA;
                polarClassStiffenerResult.RelZ = polarClassFrameResult.RelZ;
                polarClassStiffenerResult.s = polarClassFrameResult.s;
                polarClassStiffenerResult.ShearAreaFactor = polarClassFrameResult.ShearAreaFactor;
                polarClassStiffenerResult.SpanId = polarClassFrameResult.SpanId;
                polarClassStiffenerResult.StiffenerScriptID = polarClassFrameResult.StiffenerScriptID;
                polarClassStiffenerResult.tf_act = polarClassFrameResult.tf_act;
                polarClassStiffenerResult.tf_isOK = polarClassFrameResult.tf_isOK;
                polarClassStiffenerResult.tf_slend = polarClassFrameResult.tf_slend;
                polarClassStiffenerResult.ts_f = polarClassFrameResult.ts_f;
                polarClassStiffenerResult.ts_w = polarClassFrameResult.ts_w;
                polarClassStiffenerResult.tw_act = polarClassFrameResult.tw_act;
                polarClassStiffenerResult.tw_isOK = polarClassFrameResult.tw_isOK;
                polarClassStiffenerResult.tw_min = polarClassFrameResult.tw_min;
                polarClassStiffenerResult.tw_slend = polarClassFrameResult.tw_slend;
                polarClassStiffenerResult.w = polarClassFrameResult.w;
                polarClassStiffenerResult.Y = polarClassFrameResult.Y;
                polarClassStiffenerResult.Z_act = polarClassFrameResult.Z_act;
                polarClassStiffenerResult.Z_isOK = polarClassFrameResult.Z_isOK;
                polarClassStiffenerResult.Z_req = polarClassFrameResult.Z_req;
                polarClassStiffenerResult.XPos = polarClassFrameResult.XPos;
                polarClassStiffenerResult.YPos = polarClassFrameResult.YPos;
                polarClassStiffenerResult.ZPos = polarClassFrameResult.ZPos;
                polarClassStiffenerResult.StartY = prTrvStiffener.StartY;
                polarClassStiffenerResult.StartZ = prTrvStiffener.StartZ;
                polarClassStiffenerResult.EndY = prTrvStiffener.EndY;
                polarClassStiffenerResult.EndZ = prTrvStiffener.EndZ;
            
                // Same one-list routing as the ice class record: main frames go to
                // polarClassMainFrameRequirementArray and all others to
                // polarClassFrameRequirementArray.
                if ( prTrvStiffener.IsMainFrame ) {
                    polarClassMainFrameRequirementArray.Add( polarClassStiffenerResult );
                } else {
                    polarClassFrameRequirementArray.Add( polarClassStiffenerResult );
                }
            } 
            
            #endregion

            // The method only returns true. Whether anything was added shows only in the lists and
            // the ref results.
            return true;
        }
    }
}
