using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace Scripting
{
    public partial class AllRuleBases
    {
        //* Module <Code IntegrityID=1000931854>Table_5_fbdg_fm</Code><Code IntegrityID=1000931606>
        /* Requirements:	Table 5 Coefficients fbdg and fm
            <Code IntegrityID=1000931606>
                <FormattedText>
                    <Para><Emphasis Effect="Bold">Rule set reference:</Emphasis> RV5-Pt3-Ch6-Sec5 Table 5, RV5 May 2011, Ch 3, Ch 6, HSR Jan 2013</Para>
                </FormattedText>
            </Code>
            */
        /*
         * Table 5 Coefficients fbdg and fm
         - added multiple overloads per TPA review 10/09/13
         # assumed IsLowerEndOfVertical == false - corrected 10/09/13 in TPA review
         Ultimate and accidental condition:
         For main and upper deck wheel loads, see [3.6.5]:
         Table 5 Coefficients fbdg and fm
         Structural memberStructural condition	
         Continuous beam, fixed at both 	
         Continuous beam, fixed at one end and simply supported at the other end	
         Not continuous beam, simply supported at both ends##	
         fbdg_,	fm_,	fbdg_,	fm_,	fbdg_,	fm_
         Stiffeners parallel to the loaded deck houses and hatch coamings
         Fore part of 0.3L from FP	12	2	8	1.77	(0.4 - 0.002L)L*	0**
         Other parts of ship	12	1.6	8	1.42	8	0

         AC-S,	AC-I
         Fore part of 0.3L from FP	12	2	8	1.77	(0.4 - 0.002L)L*	0**
         Other parts of ship	12	2	8	1.77		0

         AC-SD,	AC-II,	AC-III
         Fore part of 0.3L from FP	12	1.6	8	1.42	(0.4 - 0.002L)L*	0**
         Other parts of ship	12	1.6	8	1.42		0

         * x/L see Ch.3 Sec.8 presupposes loads are applicable to minimum yield strength (MYS) = 235 MPa
         ** Also applicable to fm_supports for deck girders in way of cargo hatches
         ## See also [3.6.2]
         */
#pragma warning disable IDE1006 // (RuleBase) Naming Styles
        public bool tbl_3_6_5_Table_5_fbdg_fm(string AC, bool IsContinuous, bool IsFixedFixed,
            bool IsFixedSimply, bool IsSimplySimply, bool IsLowerEndOfVertical, out double fbdg, out double fm)
#pragma warning restore IDE1006 // Naming Styles
        {
            bool r_value = false;
            if (null != rts)
            {
                if (rts.ExhaustiveEvaluation == true)
                {
                    // default
                }
            }
            // Entry and exit tracing only happen at the Extended service level. The guard also
            // keeps rts from being dereferenced when it is null.
            bool bExtendedTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Extended);

            if (bExtendedTrace)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "AC", "IsContinuous", "IsFixedFixed", "IsFixedSimply", "IsSimplySimply", "IsLowerEndOfVertical" },
                    new object[] { AC, IsContinuous, IsFixedFixed, IsFixedSimply, IsSimplySimply, IsLowerEndOfVertical });
            }
            // The outputs are zeroed before the lookup, so a false return always hands back fbdg =
            // 0 and fm = 0. Callers must test the returned bool rather than trust a zero.
            fbdg = 0;
            fm = 0;




            bool predicate_is_true = false;
            // This flag is set before the lookup is tried, so it records that the table was
            // consulted even when no row matched.
            TableRV5_Pt3_Ch6_Sec5_Table_5_Fbdg_Fm_Tablerule_Executed = true;
            try
            {
                predicate_is_true = true;

                // AC must match one of these strings exactly, since == on strings is ordinal and
                // case-sensitive. Any other value, including null, falls through to the final else
                // and returns false with fbdg and fm left at 0.
                if ((AC == "AC-S") || (AC == "AC-I"))
                {
                    // The support flags are tested in this order, so if a caller sets more than
                    // one, fixed-fixed wins over fixed-simply, which wins over simply-simply. Only
                    // the fixed-fixed branch has values for IsLowerEndOfVertical == true. Every
                    // other support type returns false when that flag is set.
                    if (IsContinuous && (IsFixedFixed != false))
                    {
                        if (IsLowerEndOfVertical == false)
                        {
                            fbdg = 12;
                            fm = 2;
                        }
                        else if (IsLowerEndOfVertical)
                        {
                            // The lower end of a vertical in fixed-fixed support uses 10 and 2.33
                            // instead of 12 and 2.
                            fbdg = 10;
                            fm = 2.33;
                        }
                        else
                        {
                            // A bool is always either true or false, so this else and the others
                            // like it cannot be reached. They keep the same shape as the other
                            // table lookups.
                            predicate_is_true = false;
                        }
                    }
                    else if (IsContinuous && (IsFixedSimply != false))
                    {
                        if (IsLowerEndOfVertical == false)
                        {
                            fbdg = 8;
                            fm = 1.77;
                        }
                        else
                        {
                            predicate_is_true = false;
                        }
                    }
                    else if (!IsContinuous && (IsSimplySimply != false))
                    {
                        if (IsLowerEndOfVertical == false)
                        {
                            fbdg = 8;
                            // fm is 0 for a beam simply supported at both ends, so a caller that
                            // multiplies by fm gets no support moment. The fbdg of 8 is the "Other
                            // parts of ship" column. The fore-part expression (0.4 - 0.002L)L is
                            // not computed here.
                            fm = 0;
                        }
                        else
                        {
                            predicate_is_true = false;
                        }
                    }
                    else
                    {
                        predicate_is_true = false;
                    }
                }
                else if ((AC == "AC-SD") || (AC == "AC-II") || (AC == "AC-III"))
                {
                    // These rows use the same fbdg values as the AC-S / AC-I branch above. Only fm
                    // is smaller: 1.6 instead of 2, 1.42 instead of 1.77, and 1.86 instead of
                    // 2.33.
                    if (IsContinuous && (IsFixedFixed != false))
                    {
                        if (IsLowerEndOfVertical == false)
                        {
                            fbdg = 12;
                            fm = 1.6;
                        }
                        else if (IsLowerEndOfVertical)
                        {
                            fbdg = 10;
                            fm = 1.86;
                        }
                        else
                        {
                            predicate_is_true = false;
                        }
                    }
                    else if (IsContinuous && (IsFixedSimply != false))
                    {
                        if (IsLowerEndOfVertical == false)
                        {
                            fbdg = 8;
                            fm = 1.42;
                        }
                        else
                        {
                            predicate_is_true = false;
                        }
                    }
                    else if (!IsContinuous && (IsSimplySimply != false))
                    {
                        if (IsLowerEndOfVertical == false)
                        {
                            fbdg = 8;
                            fm = 0;
                        }
                        else
                        {
                            predicate_is_true = false;
                        }
                    }
                    else
                    {
                        predicate_is_true = false;
                    }
                }
                else
                {
                    predicate_is_true = false;
                }

            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // The predicate result becomes the return value. At Extended tracing it is logged as
            // true or false before ExitPredicate records the outputs.
            r_value = predicate_is_true;
            if (r_value == true)
            {
                if (bExtendedTrace) _TrueLog();
            }
            else if (r_value == false)
            {
                if (bExtendedTrace) _FalseLog();
                r_value = false;
            }

            // The exit trace records the outputs even on a false return, where they are the zero
            // defaults.
            if (bExtendedTrace) rts.ExitPredicate(
                new string[] { "fbdg", "fm" },
                new object[] { fbdg, fm });
            return r_value;
        }

        //* Module <Code IntegrityID=1000931853>PrimSupportMemberMinimumNetThickness</Code><Code IntegrityID=1000931607>
        /*	Requirements:	
            <Code IntegrityID=1000931607>
                <FormattedText>
            <Para><Emphasis Effect="Bold">Module created on:</Emphasis>   20/07/2015</Para>
            <Para><Emphasis Effect="Bold">Rule set reference:</Emphasis>  HSR 2013 - Ch.6 Sec.3 Thickness Requirements  - [5.2.1] and Table 7</Para>
                </FormattedText>
            </Code>
            */

        /*
        5.2 Minimum net thickness
        5.2.1 
        Primary supporting members are not to be less than the net thickness tnet, in mm, as given in Table 7.
        Table 7 Minimum primary support member scantling
        Location	Net thickness, tnet [mm]
        Highest duty	        Normal duty
       (1) Bottom shell		    5L + 0.03L.w    5L+ 0.017L.w
       (2) Inner bottom            5L + 0.03L.w    5L+ 0.017L.w
       (3) Weather deck shell	5L + 0.017L.w	nap
       (4) Interior tank boundaries	 5L + 0.015L.w	
       (5) Bulkheads and decks	4.5L + 0.015L.w
       (6) Superstructure All		4.5L + 0.01L.w
       (7) Accommodation bulkheads 4.5L + 0.015L.w
       (8) BBHP external hull 5L+0.025L.w
       (9) BPHP 4.5L+ 0.01L.w

        Notes:
        L is the archetect length of ship (RV 5 format) measured in m
        w is 1.2 * v^2/102 [kN/m^2]
        nap is not applicable - provided as shorthand instead of (4) in Table 7 in rules

        */

        public bool PrimSupportMemberMinimumNetThickness_OK(EnumPSMLocation location,
            out double a_coef, out double b_coef)
        {
            bool r_value = false;
            if (null != rts)
            {
                if (rts.ExhaustiveEvaluation == true)
                {
                    // default
                }
            }
            bool bExtendedTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Extended);

            if (bExtendedTrace)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "location" },
                    new object[] { location });
            }
            // Both coefficients start at 0, so an unmatched location returns false with a = b = 0.
            a_coef = 0;
            b_coef = 0;

            bool predicate_is_true = false;
            // This flag is set before the lookup, so it is true whether or not a location matched.
            TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = true;
            try
            {
                predicate_is_true = true;

                /* net thickness tnet
                    tnet = a + b * L * w
                    where
                        a and b are coefficients determined according to the location within the ship and given below:
                        L is described in Ch3 Sec2
                        w is the wind pressure defined in Ch3 Sec2, but if w < 0.55, then 0.55 is applied

                Table 4 Coefficients a and b
                Location	a	b
                Highest Duty ranges
                (1) Bottom shell	5	0.03
                (2) Inner bottom	5	0.03
                (3) Weather deck shell	5	0.017
                (4) Interior tank boundaries	5	0.015
                (5) Bulkheads and decks	4.5	0.015
                (6) Superstructure	4.5	0.01
                (7) Accommodation bulkheads	4.5	0.015
                (8) Breadth Bilge (BB) Plating on Hull Parallel  (HP)*	5	0.025
                (9) (Bilge Radius) to mid-ship   and 30% BBtop-down Deck       4.5	0.01

                Normal Duty ranges
                (1) Bottom shell	5	0.03
                (2) Inner bottom	5	0.03
                (3) Weather deck shell	See note 1	See note 2
                (4) Interior tank boundaries	5	0.015
                (5) Bulkheads and decks	4.5	0.015
                (6) Superstructure	4.5	0.01
                (7) Accommodation bulkheads	4.5	0.015
                (8) BBHP	5	0.025
                (9) BP – mid-ship and 30% BB-top-down Deck	4.5	0.01

                Notes:
                1.	Not applicable.
                2.	Not applicable.
                */

                if ((location == EnumPSMLocation.BottomShell) || (location == EnumPSMLocation.InnerBottom))
                {
                    a_coef = 5;
                    b_coef = 0.03;
                }
                else if (location == EnumPSMLocation.WeatherDeckShell)
                {
                    a_coef = 5;
                    b_coef = 0.017;
                }
                else if (location == EnumPSMLocation.BBHPExteriorHull)
                {
                    a_coef = 5;
                    b_coef = 0.025;
                }
                else if (location == EnumPSMLocation.InteriorTankBoundaries)
                {
                    a_coef = 5;
                    b_coef = 0.015;
                }
                else if ((location == EnumPSMLocation.BulkHeadsAndDecks) || (location == EnumPSMLocation.AccomodationBulkHeads))
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == EnumPSMLocation.BPHPExteriorHull)
                {
                    // BPHPExteriorHull and Superstructure have identical coefficients (4.5 and
                    // 0.01) but are kept as separate branches.
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if (location == EnumPSMLocation.Superstructure)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                {
                    // Any enum value not listed above, including an undefined cast integer,
                    // returns false rather than applying a default row.
                    predicate_is_true = false;
                }

            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            r_value = predicate_is_true;
            if (r_value == true)
            {
                if (bExtendedTrace) _TrueLog();
            }
            else if (r_value == false)
            {
                if (bExtendedTrace) _FalseLog();
                r_value = false;
            }

            if (bExtendedTrace) rts.ExitPredicate(
                new string[] { "a_coef", "b_coef" },
                new object[] { a_coef, b_coef });
            return r_value;

        }






        //* Module <Code IntegrityID=1000902110>Table1_CaMax</Code><Code IntegrityID=1000902155>
        /* Requirements:	Table_1 Shear area rule 
            <Code IntegrityID=1000902155>
                <FormattedText>
                    <Para><Emphasis Effect="Bold">Rule set reference:</Emphasis> RV5-Pt3-Ch10-Sec5 Table 1, RV5 May 2011, Ch 3, Ch 6</Para>
                </FormattedText>
            </Code>
            */
        /*
        [10.5] Shear Deformation Calcs (Hull Girder Shear)

        Shear deformation of the plate field between stiffeners may be neglected if:
        Table 1 Shear area rule
        AC	'Long' web member

        AC-S	1.9 β ℓ (0.5 + α ℓ/(b p)) (Σ At/At_max)		Long stiffened	
                         β ℓ (1 + α ℓ/(b p)) (Σ At/At_max)	Transv stiffened	
        other	β ℓ  (Σ At/At_max)	    'Short' web member	
        --------------------------------------------------------------------------------------
        AC-SD	2.1 β ℓ (0.5 + α ℓ/(b p)) (Σ At/At_max)	    Long stiffened	
                        β ℓ (1 + α ℓ/(b p)) (Σ At/At_max)	Transv stiffened	
        other	2 β ℓ (Σ At/At_max)		                    'Short' web member	

        where:
            ℓ	Unbroken length of the web member	
            AT	Net shear area of the individual web
                The sum of net sectional areas of individual webs forming the member	
        At,max	AT of the most highly stressed web 	
        α, β	Coefficients	See Table 2
        */
#pragma warning disable IDE1006 // Naming Styles
        public bool tbl_3_10_5_Table1_CaMax(string AC, bool bLongMember, string designLoadSet,
            bool bLongStiffened, out double beta, out double alfa, out double Ca_max)
#pragma warning restore IDE1006 // Naming Styles
        {
            bool r_value = false;
            if (null != rts)
            {
                if (rts.ExhaustiveEvaluation == true)
                {
                    // default
                }
            }
            bool bExtendedTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Extended);

            if (bExtendedTrace)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "AC", "bLongMember", "designLoadSet", "bLongStiffened" },
                    new object[] { AC, bLongMember, designLoadSet, bLongStiffened });
            }
            // beta, alfa and Ca_max are all zero on a false return.
            beta = 0;
            alfa = 0;
            Ca_max = 0;


            bool predicate_is_true = false;
            TableRV5_Pt3_Ch10_Sec5_Table_1_CaMax_Tablerule_Executed = true;
            try
            {
                predicate_is_true = true;

                // Only "AC-S" and "AC-SD" have rows, compared exactly and case-sensitively.
                // "AC-I", "AC-II" and "AC-III" are accepted by the fbdg/fm table but return false
                // here.
                if (AC == "AC-S")
                {
                    // The selection depends only on AC, bLongMember and bLongStiffened.
                    // designLoadSet is passed through to the entry trace but not used to pick a
                    // row.
                    if (bLongMember)//'Long' web member
                    {
                        if ((bLongStiffened))//Long stiff
                        {
                            // For a long web member, alfa is 0.5 when it is longitudinally
                            // stiffened and 1 when it is transversely stiffened. These match the
                            // (0.5 + ...) and (1 + ...) terms in the shear area rule.
                            beta = 1.9;
                            alfa = 0.5;
                            Ca_max = 1.8;
                        }
                        else if (!bLongStiffened)//..Transv stiff
                        {
                            beta = 1.9;
                            alfa = 1;
                            Ca_max = 1.8;
                        }
                        else
                        {//error
                            predicate_is_true = false;
                        }
                    }
                    else if (!bLongMember)//other - Short web member
                    {
                        // For a short web member, alfa is 0, so the α ℓ/(b p) term drops out. beta
                        // here equals Ca_max: 1.8 for AC-S, 2 for AC-SD.
                        beta = 1.8;
                        alfa = 0;
                        Ca_max = 1.8;
                    }
                    else
                    {//error
                        predicate_is_true = false;
                    }

                }
                else if (AC == "AC-SD")
                {
                    if (bLongMember)//'Long' web member
                    {
                        if ((bLongStiffened))//Long stiff
                        {
                            // Under AC-SD every beta and Ca_max is larger than under AC-S: 2.1
                            // instead of 1.9 for beta, and 2 instead of 1.8 for Ca_max.
                            beta = 2.1;
                            alfa = 0.5;
                            Ca_max = 2;
                        }
                        else if (!bLongStiffened)//..Transv stiff
                        {
                            beta = 2.1;
                            alfa = 1;
                            Ca_max = 2;
                        }
                        else
                        {//error
                            predicate_is_true = false;
                        }
                    }
                    else if (!bLongMember)//other - Short web member
                    {
                        beta = 2;
                        alfa = 0;
                        Ca_max = 2;
                    }
                    else
                    {//error
                        predicate_is_true = false;
                    }

                }
                else
                {
                    predicate_is_true = false;
                }

            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            r_value = predicate_is_true;
            if (r_value == true)
            {
                if (bExtendedTrace) _TrueLog();
            }
            else if (r_value == false)
            {
                if (bExtendedTrace) _FalseLog();
                r_value = false;
            }

            if (bExtendedTrace) rts.ExitPredicate(
                new string[] { "beta", "alfa", "Ca_max" },
                new object[] { beta, alfa, Ca_max });
            return r_value;
        }

        //* Module <Code IntegrityID=1000902496>LCF_Jul2018_OK</Code><Code IntegrityID=1000902159>
        /* Requirements:	Table_2 compound force coefficients 
            <Code IntegrityID=1000902159>
                <FormattedText>
                    <Para><Emphasis Effect="Bold">Rule set reference:</Emphasis> RV5-Pt3-Ch10-Sec5 Table 1, RV5 May 2011, Ch 3, Ch 6</Para>
                </FormattedText>
            </Code>
            */
        /*
        When using HSR 2013, no differences from Nauticus defs 
        Table 2 Compound force coefficients (modified into array wrt rows)  July 2018
        Direction 	AC is Design Load Result		Hull Girder Vertical		Hull Girder Horizontal		Torsion		Transverse Lateral		Transverse Longitudinal		Transverse Vertical			
        x 	            y 	        z 	             Cwv 	Cqwv 	Cwh 	CwT 	Cxs 	Cxp 	Cxg 	Cys 	Cyr 	Cyg 	Czh 	Czr 	Czp

        0	-1  	0     	(empty)	              -1	-1 * flp	0	0	(0.6 - 0.2 fT)	-0.15 - L1/300 	0.6	0	0	0	(0.5 fT - 0.15)	0	-0.7
        1	1  	0     	1 	flp	0	0	(0.2 fT - 0.6)	0.15 + L1/300 	-0.6	0	0	0	(0.15-0.5 fT)	0	0.7
        0	-0.7	-0.4 fT - 0.6	-1	-0.6 flp	0	0	(0.2)	-1	(0.4 fT + 0.1)	0	0	0	(-0.4 )	0	-1
        1	0.7	0.4 fT + 0.6	1	0.6 flp	0	0	(-0.2)	1	-(0.4 fT + 0.1)	0	0	0	(0.4)	0	1
        0	-0.4 fT - 0.6	0	-1	-1 flp	0	0	(0.2 - 0.4 fT)	0.15	-0.2	0	0	0	(0)	0	0.15
        1	0.4 fT + 0.6	0	1	1 flp	0	0	(0.4 fT - 0.2)	-0.15	0.2	0	0	0	(0)	0	(-0.15)
        0	(0.1 - 0.2 fT)	(1.2 - 1.1 fT)	(0.1 - 0.2 fT)	((0.1 - 0.2 fT) flp	1.2 - 1.1 fT	0	0	0	0	0.2 - 0.2 fT	1	-1	0.7 - 0.4 fT	1	0
        1	(0.2 fT - 0.1)	(1.1 fT - 1.2) 	(0.2 fT - 0.1)	(0.2 fT - 0.1) flp 	1.1 fT - 1.2	0	0	0	0	0.2 fT - 0.2	-1	1	0.4 fT - 0.7 	-1	0
        0	(0.1 - 0.2 fT)	(1.1 fT - 1.2)	(0.1 - 0.2 fT)	((0.1 - 0.2 fT) flp	1.1 fT - 1.2	0	0	0	0	0.2 fT - 0.2	-1	1	0.7 - 0.4 fT	-1	0
        1	(0.2 fT - 0.1)	(1.2 - 1.1 fT)	(0.2 fT - 0.1)	(0.2 fT - 0.1) flp	1.2 - 1.1 fT	0	0	0	0	0.2 - 0.2 fT	1	-1	0.4 fT - 0.7 	1	0
        0	(0.3 - 0.8 fT)	(0.7 - 0.7 fT)	(0.3 - 0.8 fT)	((0.3 - 0.8 fT) flp	0.7 - 0.7 fT	0	0	0	(0.1 - 0.3 fT)	(0.3 fT - 0.1)	-0.9	0.3	-0.2	1	0.3	(0.1 - 0.3 fT)
        1	(0.8 fT - 0.3)	(0.7 fT - 0.7) 	(0.8 fT - 0.3)	(0.8 fT - 0.3) flp	0.7 fT - 0.7	0	0	0	(0.3 fT - 0.1)	(0.1 - 0.3 fT)	0.9	-0.3	0.2	-1	-0.3	(0.3 fT - 0.1)
        0	(0.3 - 0.8 fT)	(0.7 fT - 0.7)	(0.3 - 0.8 fT)	((0.3 - 0.8 fT) flp	0.7 fT - 0.7	0	0	0	(0.1 - 0.3 fT)	(0.3 fT - 0.1)	0.9	-0.3	0.2	1	-0.3	(0.1 - 0.3 fT)
        1	(0.8 fT - 0.3)	(0.7 - 0.7 fT)	(0.8 fT - 0.3)	(0.8 fT - 0.3) flp	0.7 - 0.7 fT	0	0	0	(0.3 fT - 0.1)	(0.1 - 0.3 fT)	-0.9	0.3	-0.2	-1	0.3	(0.3 fT - 0.1)
        0	(-0.3 - 0.2 fT)	-1	(-0.3 - 0.2 fT)	(-0.35 - 0.2 fT) flp	-1	-1 * flp OST	(0.1 fT - 0.15)	(0.7 - 0.3 fT)	(0.2 fT - 0.45)	0	( 0.4 fT - 0.25)	(0.1 - 0.2 fT)	(0.2 fT - 0.05)	(0.4 fT - 0.25)	(0.7 - 0.3 fT)
        1	(0.3 + 0.2 fT)	1	(0.3 + 0.2 fT)	(0.35 + 0.2 fT) flp	1	1 * flp OST	(0.15 - 0.1 fT)	(0.3 fT - 0.7)	(0.45 - 0.2 fT)	0	( 0.25 - 0.4 fT)	(0.2 fT - 0.1)	(0.05 - 0.2 fT)	(0.25 - 0.4 fT)	(0.3 fT - 0.7)
        0	(-0.3 - 0.2 fT)	1	(-0.3 - 0.2 fT)	(-0.35 - 0.2 fT) flp	1	1 * flp OST	(0.1 fT - 0.15)	(0.7 - 0.3 fT)	(0.2 fT - 0.45)	0	(0.25 - 0.4 fT)	(0.2 fT - 0.1)	 (0.2 * fT - 0.05)	(0.25 - 0.4 fT)	(0.7 - 0.3 fT)
        1	(0.3 + 0.2 fT)	-1	(0.3 + 0.2 fT)	(0.35 + 0.2 fT) flp	-1	-1 * flp OST	(0.15 - 0.1 fT)	 (0.3 fT - 0.7)	(0.45 - 0.2 fT)	0	(0.4 fT - 0.25)	(0.1 - 0.2 fT)	(0.05 - 0.2 fT)	(0.4 fT - 0.25)	(0.3 fT - 0.7)
        0	(0.75 - 0.5 fT)	(0.55 + 0.2 fT)	(0.75 - 0.5 fT)	(0.6 - 0.4 fT) flp	(0.55 + 0.2 fT)	-1 * flp OSA	-0.45	0.5	-0.8	(-0.2 - 0.1 fT)	(0.3 - 0.2 fT)	(0.1 fT - 0.2)	-0.2 fT	(0.3 - 0.2 fT)	1
        1	(-0.75 + 0.5 fT)	(-0.55 - 0.2 fT)	(-0.75 + 0.5 fT)	(-0.6 + 0.4 fT) flp	(-0.55 - 0.2 fT)	1 * flp OSA	0.45	-0.5	0.8	(0.2 + 0.1 fT)	(0.2 fT - 0.3)		(0.2 - 0.1 fT)	0.2 fT	(0.2 fT - 0.3)	-1
        0	(0.75 - 0.5 fT)	(-0.55 - 0.2 fT)	(0.75 - 0.5 fT)	(0.6 - 0.4 fT) flp	(-0.55 - 0.2 fT)	1 * flp OSA	-0.45	0.5	-0.8	(0.2 + 0.1 fT)	(0.2 fT - 0.3)	(0.2 - 0.1 fT)	-0.2 fT	(0.2 fT - 0.3)	1
        1	(-0.75 + 0.5 fT)	(0.55 + 0.2 fT)	(-0.75 + 0.5 fT)	(-0.6 + 0.4 fT) flp	(0.55 + 0.2 fT)	-1 * flp OSA	0.45	-0.5	0.8	(-0.2 - 0.1 fT)	(0.3 - 0.2 fT)	(0.1 fT - 0.2)	0.2 fT	(0.3 - 0.2 fT)	-1

        Notation
        Condition	    Value
        Load conditions	LC = 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 or 21
        Vertical tunnel, else 0.6	fT=0.6
        Hinged bulkheads	flp
        Load condition 14 to 17 OST	flp_OST
        Load condition 18 to 21 OSA	flp_OSA
        */
#pragma warning disable IDE1006 // (RuleBase) Naming Styles
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.13.cs
        public bool LCF_Jul2018_OK(int LC,   // LC 14-21 are STAGED load conditions which are not per rule Jul18 2.3.1
            double flp,
            double flp_OST, double flp_OSA, double fT, double L1,
            out double CWV, out double CQW, out double CWH, out double CWT,
            out double CXS, out double CXP, out double CXG,
            out double CYS, out double CYR, out double CYG,
            out double CZH, out double CZR, out double CZP)
#pragma warning restore IDE1006 // Naming Styles
        {
            bool r_value = false;
            if (null != rts)
            {
                if (rts.ExhaustiveEvaluation == true)
                {
                    // default
                }
            }
            bool bExtendedTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Extended);

            if (bExtendedTrace)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
                    new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT", "L1" },
                    new object[] { LC, flp, flp_OST, flp_OSA, fT, L1 });
            }
            // All thirteen outputs are zeroed here, because C# requires every out parameter to be
            // assigned on all paths. This also makes the zero state well defined for the failure
            // branch.
            CWV = 0;
            CQW = 0;
            CWH = 0;
            CWT = 0;
            CXS = 0;
            CXP = 0;
            CXG = 0;
            CYS = 0;
            CYR = 0;
            CYG = 0;
            CZH = 0;
            CZR = 0;
            CZP = 0;

            bool predicate_is_true = false;
            // This flag is set before the lookup, so it is true even when LC is out of range.
            LCF_Jul2018_OK_Tablerule_Executed = true;
            try
            {
                predicate_is_true = true;

                //*  4.4.1 Mass combinations table
                if (LC == 0)
                {      /*1 - Hold empty pitch 20.00 deg (backwards)*/
                    // Every odd LC from 1 to 21 is the exact negation, coefficient by coefficient,
                    // of the even LC just before it. Keep each pair mirrored when editing a row.
                    CWV = -1;
                    // CQW is always a multiple of flp, so with flp = 0 there is no vertical shear
                    // contribution in any LC.
                    CQW = -1 * flp;
                    CWH = 0;
                    CWT = 0;
                    // fT scales most coefficients. With fT = 0.6, CXS = 0.6 - 0.12 = 0.48 and CZH
                    // = 0.3 - 0.15 = 0.15.
                    CXS = 0.6 - 0.2 * fT;
                    // CXP grows with L1. With L1 = 150, CXP = -0.15 - 0.5 = -0.65.
                    CXP = -0.15 - L1 / 300;
                    CXG = 0.6;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0.5 * fT - 0.15;
                    CZR = 0;
                    CZP = -0.7;
                }
                else if (LC == 1)
                {       /*2    - Hold empty pitch 20.00 deg (forwards)*/
                    CWV = 1;
                    CQW = 1 * flp;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0.2 * fT - 0.6;
                    CXP = 0.15 + L1 / 300;
                    CXG = -0.6;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0.15 - 0.5 * fT;
                    CZR = 0;
                    CZP = 0.7;
                }
                else if (LC == 2)
                {       /*3    - Hold empty roll 30.00 deg (bilge turn)*/
                    CWV = -0.7;
                    CQW = -0.6 * flp;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0.2;
                    CXP = -1;
                    CXG = 0.4 * fT + 0.1;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0.4;
                    CZR = 0;
                    CZP = -1;
                }
                else if (LC == 3)
                {       /*4    - Hold empty roll 30.00 deg (bilge turn)*/
                    CWV = 0.7;
                    CQW = 0.6 * flp;
                    CWH = 0;
                    CWT = 0;
                    CXS = -0.2;
                    CXP = 1;
                    CXG = -0.4 * fT - 0.1;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = -0.4;
                    CZR = 0;
                    CZP = 1;
                }
                else if (LC == 4)
                {       /*5    - Hold empty pitch 20.00 deg (backwards) and simultaneous roll 10.00 deg (bilge turn)*/
                    // In LC 4 and 5, CWV depends on fT but CQW does not. With fT = 0.6, CWV =
                    // -0.84 while CQW stays at -flp.
                    CWV = -0.4 * fT - 0.6;
                    CQW = -1 * flp;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0.2 - 0.4 * fT;
                    CXP = 0.15;
                    CXG = -0.2;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0;
                    CZR = 0;
                    CZP = 0.15;
                }
                else if (LC == 5)
                {       /*6    - Hold empty pitch 20.00 deg (forwards) and simultaneous roll 10.00 deg (bilge turn)*/
                    CWV = 0.4 * fT + 0.6;
                    CQW = 1 * flp;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0.4 * fT - 0.2;
                    CXP = -0.15;
                    CXG = 0.2;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0;
                    CZR = 0;
                    CZP = -0.15;
                }
                else if (LC == 6)
                {       /*7    - Hold loaded, z direction downwards, no contact (pitch 5.00 deg and roll 5.00 deg) in dry cargo tank/hold*/
                    CWV = 0.1 - 0.2 * fT;
                    CQW = (0.1 - 0.2 * fT) * flp;
                    // LC 6 and LC 8 share CWV, CQW and CZH, but CWH, CYS, CYR, CYG and CZR are
                    // sign-reversed between them.
                    CWH = 1.2 - 1.1 * fT;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0.2 - 0.2 * fT;
                    CYR = 1;
                    CYG = -1;
                    CZH = 0.7 - 0.4 * fT;
                    CZR = 1;
                    CZP = 0;
                }
                else if (LC == 7)
                {       /*8    - Hold loaded, z direction upwards, no contact (pitch 5.00 deg and roll 5.00 deg) in dry cargo tank/hold*/
                    CWV = 0.2 * fT - 0.1;
                    CQW = (0.2 * fT - 0.1) * flp;
                    CWH = 1.1 * fT - 1.2;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0.2 * fT - 0.2;
                    CYR = -1;
                    CYG = 1;
                    CZH = 0.4 * fT - 0.7;
                    CZR = -1;
                    CZP = 0;
                }
                else if (LC == 8)
                {       /*9    - Hold loaded, z direction downwards, no contact (pitch 5.00 deg and roll 5.00 deg) in dry ballast water tank/hold*/
                    CWV = 0.1 - 0.2 * fT;
                    CQW = (0.1 - 0.2 * fT) * flp;
                    CWH = 1.1 * fT - 1.2;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0.2 * fT - 0.2;
                    CYR = -1;
                    CYG = 1;
                    CZH = 0.7 - 0.4 * fT;
                    CZR = -1;
                    CZP = 0;
                }
                else if (LC == 9)
                {       /*10   - Hold loaded, z direction upwards, no contact (pitch 5.00 deg and roll 5.00 deg) in dry ballast water tank/hold*/
                    CWV = 0.2 * fT - 0.1;
                    CQW = (0.2 * fT - 0.1) * flp;
                    CWH = 1.2 - 1.1 * fT;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0.2 - 0.2 * fT;
                    CYR = 1;
                    CYG = -1;
                    CZH = 0.4 * fT - 0.7;
                    CZR = 1;
                    CZP = 0;
                }
                else if (LC == 10)
                {       /*11   - Hold loaded, in forward position, no contact (pitch 5.00 deg and roll 10.00 deg) in dry cargo tank/hold*/
                    CWV = 0.3 - 0.8 * fT;
                    CQW = (0.3 - 0.8 * fT) * flp;
                    CWH = 0.7 - 0.7 * fT;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0.1 - 0.3 * fT;
                    CXG = 0.3 * fT - 0.1;
                    CYS = -0.9;
                    CYR = 0.3;
                    CYG = -0.2;
                    CZH = 1;
                    CZR = 0.3;
                    CZP = 0.1 - 0.3 * fT;
                }
                else if (LC == 11)
                {       /*12   - Hold loaded, in aft position, no contact (pitch 5.00 deg and roll 10.00 deg) in dry cargo tank/hold*/
                    CWV = 0.8 * fT - 0.3;
                    CQW = (0.8 * fT - 0.3) * flp;
                    CWH = 0.7 * fT - 0.7;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0.3 * fT - 0.1;
                    CXG = 0.1 - 0.3 * fT;
                    CYS = 0.9;
                    CYR = -0.3;
                    CYG = 0.2;
                    CZH = -1;
                    CZR = -0.3;
                    CZP = 0.3 * fT - 0.1;
                }
                else if (LC == 12)
                {       /*13   - Hold loaded, in forward position, full contact (pitch 5.00 deg and roll 10.00 deg) in dry ballast water tank/hold*/
                    CWV = 0.3 - 0.8 * fT;
                    CQW = (0.3 - 0.8 * fT) * flp;
                    // LC 12 differs from LC 10 by the sign of CWH, CYS, CYR, CYG and CZR. CWV,
                    // CXP, CXG, CZH and CZP stay the same.
                    CWH = 0.7 * fT - 0.7;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0.1 - 0.3 * fT;
                    CXG = 0.3 * fT - 0.1;
                    CYS = 0.9;
                    CYR = -0.3;
                    CYG = 0.2;
                    CZH = 1;
                    CZR = -0.3;
                    CZP = 0.1 - 0.3 * fT;
                }
                else if (LC == 13)
                {       /*14   - Hold loaded, in backward position, full contact (pitch 5.00 deg and roll 10.00 deg) in dry ballast water tank/hold*/
                    CWV = 0.8 * fT - 0.3;
                    CQW = (0.8 * fT - 0.3) * flp;
                    CWH = 0.7 - 0.7 * fT;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0.3 * fT - 0.1;
                    CXG = 0.1 - 0.3 * fT;
                    CYS = -0.9;
                    CYR = 0.3;
                    CYG = -0.2;
                    CZH = -1;
                    CZR = 0.3;
                    CZP = 0.3 * fT - 0.1;
                }
                /*IACS LCs 14-17 to be treated as "staged loading" condition using flp_OST when strength checking - see pg. 47 2013 HSR*/
                else if (LC == 14)
                {       /*21   - Ore hold, pitch 5.00 deg (backwards), roll 5.00deg (to port thru TC2 leading to ore discharge or wash)*/
                    CWV = -0.3 - 0.2 * fT;
                    // In LC 14 to 17 the constant in CQW (0.35) differs from the one in CWV (0.3).
                    // With fT = 0.6, CWV = -0.42 but CQW = -0.47·flp.
                    CQW = (-0.35 - 0.2 * fT) * flp;
                    CWH = -1;
                    // CWT is non-zero only in LC 14 to 21. LC 14 to 17 take it from flp_OST and LC
                    // 18 to 21 from flp_OSA. In LC 0 to 13, neither argument has any effect.
                    CWT = -flp_OST;
                    CXS = 0.1 * fT - 0.15;
                    CXP = 0.7 - 0.3 * fT;
                    CXG = 0.2 * fT - 0.45;
                    CYS = 0;
                    CYR = 0.4 * fT - 0.25;
                    CYG = 0.1 - 0.2 * fT;
                    CZH = 0.2 * fT - 0.05;
                    CZR = 0.4 * fT - 0.25;
                    CZP = 0.7 - 0.3 * fT;
                }
                else if (LC == 15)
                {       /*22   - Ore hold, pitch 5.00 deg (forwards), roll 5.00deg (to port thru TC2 leading to ore discharge or wash)*/
                    CWV = 0.3 + 0.2 * fT;
                    CQW = (0.35 + 0.2 * fT) * flp;
                    CWH = 1;
                    CWT = flp_OST;
                    CXS = 0.15 - 0.1 * fT;
                    CXP = 0.3 * fT - 0.7;
                    CXG = 0.45 - 0.2 * fT;
                    CYS = 0;
                    CYR = 0.25 - 0.4 * fT;
                    CYG = 0.2 * fT - 0.1;
                    CZH = 0.05 - 0.2 * fT;
                    CZR = 0.25 - 0.4 * fT;
                    CZP = 0.3 * fT - 0.7;
                }
                else if (LC == 16)
                {       /*23   - Ore hold, pitch 5.00 deg (forwards), roll 5.00deg (to starboard thru TC1 leading to ore discharge or wash)*/
                    CWV = -0.3 - 0.2 * fT;
                    CQW = (-0.35 - 0.2 * fT) * flp;
                    CWH = 1;
                    CWT = flp_OST;
                    CXS = 0.1 * fT - 0.15;
                    CXP = 0.7 - 0.3 * fT;
                    CXG = 0.2 * fT - 0.45;
                    CYS = 0;
                    CYR = 0.25 - 0.4 * fT;
                    CYG = 0.2 * fT - 0.1;
                    CZH = 0.2 * fT - 0.05;
                    CZR = 0.25 - 0.4 * fT;
                    CZP = 0.7 - 0.3 * fT;
                }
                else if (LC == 17)
                {       /*24   - Ore hold, pitch 5.00 deg (backwards), roll 5.00deg (to starboard thru TC1 leading to ore discharge or wash)*/
                    CWV = 0.3 + 0.2 * fT;
                    CQW = (0.35 + 0.2 * fT) * flp;
                    CWH = -1;
                    CWT = -flp_OST;
                    CXS = 0.15 - 0.1 * fT;
                    CXP = 0.3 * fT - 0.7;
                    CXG = 0.45 - 0.2 * fT;
                    CYS = 0;
                    CYR = 0.4 * fT - 0.25;
                    CYG = 0.1 - 0.2 * fT;
                    CZH = 0.05 - 0.2 * fT;
                    CZR = 0.4 * fT - 0.25;
                    CZP = 0.3 * fT - 0.7;
                }
                /*IACS LCs 18-21 to be treated as "loading" condition using flp_OSA when checking, see Table 1 hull grider vertical-ish bending
                  loads for approc method to calc flp - see pg. 47 2013 HSR*/
                else if (LC == 18)
                {       /*26   - Ore to starboard pitch and roll in full liquid ore transit (0.7 x LxB) - for stowage 0.7 LxBxD bulk also*/
                    CWV = 0.75 - 0.5 * fT;
                    // In LC 18 to 21, CQW uses (0.6 - 0.4 fT) rather than CWV's (0.75 - 0.5 fT).
                    // With fT = 0.6 these are 0.36 and 0.45.
                    CQW = (0.6 - 0.4 * fT) * flp;
                    CWH = 0.55 + 0.2 * fT;
                    CWT = -flp_OSA;
                    CXS = -0.45;
                    CXP = 0.5;
                    CXG = -0.8;
                    CYS = -0.2 - 0.1 * fT;
                    CYR = 0.3 - 0.2 * fT;
                    CYG = 0.1 * fT - 0.2;
                    CZH = -0.2 * fT;
                    CZR = 0.3 - 0.2 * fT;
                    CZP = 1;
                }
                else if (LC == 19)
                {       /*27   - Ore to port pitch and roll in full liquid ore transit (0.7 x LxB) - for stowage 0.7 LxBxD bulk also*/
                    CWV = -0.75 + 0.5 * fT;
                    CQW = (-0.6 + 0.4 * fT) * flp;
                    CWH = -0.55 - 0.2 * fT;
                    CWT = flp_OSA;
                    CXS = 0.45;
                    CXP = -0.5;
                    CXG = 0.8;
                    CYS = 0.2 + 0.1 * fT;
                    CYR = 0.2 * fT - 0.3;
                    CYG = 0.2 - 0.1 * fT;
                    CZH = 0.2 * fT;
                    CZR = 0.2 * fT - 0.3;
                    CZP = -1;
                }
                else if (LC == 20)
                {       /*28   - Ore to starboard pitch and roll in full liquid ore return ballast (1.0 x LxB) - for stowage 0.7 LxBxD bulk also*/
                    CWV = 0.75 - 0.5 * fT;
                    CQW = (0.6 - 0.4 * fT) * flp;
                    // LC 20 matches LC 18 in CWV, CQW, CXS, CXP, CXG, CZH and CZP. CWH, CWT, CYS,
                    // CYR, CYG and CZR are sign-reversed.
                    CWH = -0.55 - 0.2 * fT;
                    CWT = flp_OSA;
                    CXS = -0.45;
                    CXP = 0.5;
                    CXG = -0.8;
                    CYS = 0.2 + 0.1 * fT;
                    CYR = 0.2 * fT - 0.3;
                    CYG = 0.2 - 0.1 * fT;
                    CZH = -0.2 * fT;
                    CZR = 0.2 * fT - 0.3;
                    CZP = 1;
                }
                else if (LC == 21)
                {       /*29   - Ore to port pitch and roll return ballast (1.0 x B) - for stowage 0.7 LxBxD bulk also*/
                    CWV = -0.75 + 0.5 * fT;
                    CQW = (-0.6 + 0.4 * fT) * flp;
                    CWH = 0.55 + 0.2 * fT;
                    CWT = -flp_OSA;
                    CXS = 0.45;
                    CXP = -0.5;
                    CXG = 0.8;
                    CYS = -0.2 - 0.1 * fT;
                    CYR = 0.3 - 0.2 * fT;
                    CYG = 0.1 * fT - 0.2;
                    CZH = 0.2 * fT;
                    CZR = 0.3 - 0.2 * fT;
                    CZP = -1;
                }
                else if (LC == -1)
                {  // no BC defined
                    // LC = -1 returns true with every coefficient zero, so a caller with no
                    // condition defined gets a successful, load-free result rather than a failure.
                    CWV = 0;
                    CQW = 0;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0;
                    CZR = 0;
                    CZP = 0;
                }
                else
                {
                    // Any LC outside -1 to 21 returns false, with all thirteen outputs left at 0.
                    predicate_is_true = false;
                }

            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            r_value = predicate_is_true;
            if (r_value == true)
            {
                if (bExtendedTrace) _TrueLog();
            }
            else if (r_value == false)
            {
                if (bExtendedTrace) _FalseLog();
                r_value = false;
            }

            // The names in the exit trace must stay in the same order as the values array, and
            // this order differs from the declaration order of the out parameters only by naming.
            if (bExtendedTrace) rts.ExitPredicate(
                new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" },
                new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
            return r_value;
        }
#endif
    }
}
