using System;
using System.Reflection;
using System.Runtime.InteropServices;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

/*Rule base containing the Functions descriped in the 
 * Doc. No: Rules for Classification: Ships, Part 3 Hull, Chapter 10 Hull Equipment, Pt.3 Ch.10. January 2016. 
 */
namespace Scripting
{
    public partial class AllRuleBases
    {
        // Requirement 1.3 - Design deck pressure for vehicles with footprint not known.
        private Boolean DeckPressureNoFootPrint(MELVENIX_RV5.VehicleLoad theLoad, MELVENIX_RV5.DesignPressure thePressure)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_18f1eadd369d41b6ae2e99b641d124bd = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            // The predicate is entered and exited only at the Development service level, and the
            // same flag guards both calls so they stay paired. Every method in this class follows
            // this pattern.
            if (MELVENIXGot_18f1eadd369d41b6ae2e99b641d124bd)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "theLoad", "thePressure" },
                    new object[] { theLoad, thePressure });

            //Rule parameters setup
            double tyreContactPressure; //Pressure of tire against deck assumed transmitted to deck surface as vertical pressure [kN/m²] (design pressure that could be applied between 2 contact wheel prints)
            double tLeft = 0; //working variable mainly used for debugging
            double tRight = 0; //working variable mainly used for debugging

            Boolean bDebugMode = false;
            tyreContactPressure = 9.81; // Assuming a tire contact pressure in the equation below.

            // The executed flag is set before the condition is tested, so it is true even when the
            // method returns false and computes nothing.
            RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressureFootprintUnknown_Executed = true;

            // Assign values to local parameters
            try
            {
                bDebugMode = false;
            }
            catch (Exception excLA) { _PreActionExceptionLog(excLA); }

            /*Apply the rule conditions*/
            rc = !(theLoad.bFootPrintKnown);

            // This runs only when the footprint is not known. Otherwise rc is false and
            // thePressure keeps whatever values it already had.
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. Requirement 1.3.1 */

                try
                {
                    //First calculate P0 
                    if (theLoad.sVehicleType == "LH")
                    {
                        thePressure.P0 = 1000.0;
                    }
                    else //RO, CA
                    {
                        // Example: Q = 6 gives 120 * sqrt(9) = 360. Any vehicle type other than
                        // "LH" takes this branch, and the string match is case-sensitive.
                        thePressure.P0 = 120.0 * Math.Sqrt(theLoad.Q + 3);
                    }

                    /*End processing of P0*/

                    //initialize w in case NoWheels is not 2 or 3
                    thePressure.w = 1.0;
                    // Only exactly 2 or 3 wheels change w. Any other count keeps 1.0.
                    if (theLoad.NoWheels == 2)
                    {
                        thePressure.w = 1.2;
                    }
                    else if (theLoad.NoWheels == 3)
                    {
                        thePressure.w = 1.27;
                    }

                    //Now calculate design load
                    thePressure.Pressure = thePressure.P0 * (tyreContactPressure + thePressure.az) / (tyreContactPressure * thePressure.w);


                    //Now calculate footprint data
                    thePressure.Aparm = (tyreContactPressure * thePressure.w) * theLoad.Q / (theLoad.n0 * thePressure.P0);

                    // If the wheels are not parallel and the count is not 1, 2 or 3, none of these
                    // branches runs, and k1 keeps the value it had on entry.
                    if (theLoad.NoWheels == 1)
                    {
                        thePressure.k1 = 2.0;
                    }
                    else if (thePressure.bParallel && theLoad.NoWheels > 1)
                    {
                        thePressure.k1 = 2.0;
                    }
                    else if (!(thePressure.bParallel) && theLoad.NoWheels == 2)
                    {
                        thePressure.k1 = 0.8;
                    }
                    else if (!(thePressure.bParallel) && theLoad.NoWheels == 3)
                    {
                        thePressure.k1 = 0.5;
                    }

                    // Example: Aparm = 0.04 gives 1000 * 0.2 / (2 * b) = 100 / b. A zero b makes
                    // this infinite, so the k2 < k1 test below fails and k stays at k1.
                    thePressure.k2 = 1000.0 * Math.Sqrt(thePressure.Aparm) / (2 * thePressure.b);

                    // k starts at k1 and is replaced by k2 only when both tests below pass.
                    thePressure.k = thePressure.k1;

                    // Both conditions must hold. k2 must be smaller than k1, and the load term
                    // tLeft must be at least the spacing term tRight.
                    if (thePressure.k2 < thePressure.k1)
                    {
                        tLeft = Math.Pow(10, 6) * thePressure.w * theLoad.Q;
                        tRight = 100 * theLoad.n0 * Math.Pow(thePressure.b, 2);
                        if (tLeft >= tRight)
                        {
                            thePressure.k = thePressure.k2;
                        }
                    }

                    //Now calculate the footprint geometry
                    thePressure.a_use = Math.Sqrt(thePressure.k * thePressure.Aparm) * 1000;
                    thePressure.b_use = Math.Sqrt(thePressure.Aparm / thePressure.k) * 1000;

                    if (bDebugMode)
                    {
                        Console.WriteLine("tLeft: " + tLeft.ToString() + ",tRight: " + tRight.ToString() + ",k1: " + thePressure.k1.ToString() + ",k2: " + thePressure.k2.ToString() + ",k: " + thePressure.k.ToString() + ",thePressure.P0: " + thePressure.P0.ToString());
                        Console.WriteLine("thePressure.Aparm: " + thePressure.Aparm.ToString() + ",thePressure.w: " + thePressure.w.ToString() + ",theLoad.Q: " + theLoad.Q.ToString() + ",theLoad.n0: " + theLoad.n0.ToString() + ",thePressure.b: " + thePressure.b.ToString());
                        Console.WriteLine("thePressure.a_use: " + thePressure.a_use.ToString() + ",thePressure.b_use: " + thePressure.b_use.ToString());
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_18f1eadd369d41b6ae2e99b641d124bd)
                rts.ExitPredicate(new string[] { },
                new object[] { });



            return rc;

        }


        // Requirement 1.1 - Scantling requirements for deck plating (method B).
        public Boolean GrThicReq(MELVENIX_RV5.PanelData thePanel, MELVENIX_RV5.ThickReq theThickReq)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_c879e9749297490c9cf19225cb9ef9c6 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_c879e9749297490c9cf19225cb9ef9c6)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "thePanel", "theThickReq" },
                    new object[] { thePanel, theThickReq });

            Double alfaP;
            Double out1;
            Boolean bFixedDk;
            Boolean bStiffWisePL;
            Boolean bDebugMode = false;
            Boolean bTable_3_10_5_Table1_CaMax;
            Double alfaP_deck;
            Double betaP_deck;
            Double CaMax_deck;

            RV5_Pt3_Ch10_Sec5_WheelLoading_NetNotGrossThicknessRequirement_Executed = true;

            //Assign values to local parameters
            try
            {
                bDebugMode = false;
            }
            catch (Exception excLA) { _PreActionExceptionLog(excLA); }

            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    //Calculates net required deck thickness per Section 2, D300-D500. 
                    //3.10.5 Table 1, Rule Sheets 76-79

                    //Initialize inputs
                    bFixedDk = thePanel.bFixedDk;
                    bStiffWisePL = thePanel.sStiffDirection == "L";

                    //Getting net required thickness for deck
                    bTable_3_10_5_Table1_CaMax = tbl_3_10_5_Table1_CaMax(theThickReq.AC, bFixedDk, theThickReq.DLS, bStiffWisePL, out betaP_deck, out alfaP_deck, out out1);
                    // Both branches copy the same three outputs. A failed table lookup differs
                    // only in writing them to the console, so the calculation continues with
                    // whatever the lookup returned.
                    if (bTable_3_10_5_Table1_CaMax)
                    {
                        theThickReq.alfa = alfaP_deck;
                        theThickReq.beta = betaP_deck;
                        CaMax_deck = out1;
                    }
                    else
                    {
                        theThickReq.alfa = alfaP_deck;
                        theThickReq.beta = betaP_deck;
                        CaMax_deck = out1;
                        Console.WriteLine("GrThicReq(...): alfaP: " + alfaP_deck.ToString() + ",beta: " + betaP_deck.ToString() + ",CaMax: " + out1.ToString());
                    }

                    // A deck that is not fixed takes the table maximum directly. Only a fixed deck
                    // reduces Ca for hull girder stress through Coeff_Ca.
                    if (!thePanel.bFixedDk)
                    {
                        theThickReq.Ca = CaMax_deck;
                    }
                    else
                    {
                        // For fixed deck
                        Coeff_Ca(theThickReq.beta, theThickReq.alfa, theThickReq.SigHg, theThickReq.ReH, CaMax_deck, out out1);
                        theThickReq.Ca = out1;
                    }

                    // The spacing is the common second argument to kw, c and m. Zero spacing makes
                    // Coeff_kw and Plate_factor_m return false and leave kw and m at 0.
                    Coeff_kw(theThickReq.a, thePanel.spacemm, out out1);
                    theThickReq.kw = out1;

                    Coeff_c(theThickReq.b, thePanel.spacemm, out out1);
                    theThickReq.c = out1;

                    Plate_factor_m(theThickReq.b, thePanel.spacemm, out out1);
                    theThickReq.m = out1;

                    //Determine required net thickness (Buckling check according to Rule Note 24.7):
                    CorrFactor_alfaP(thePanel.spanmm, thePanel.spacemm, out alfaP);

                    // Worked example: alfaP = 1, kw = 0.764, c = 800, spacemm = 800 and Press =
                    // 100 give 77.4 * sqrt(48,896,000) = 541,200. Then m = 13.57, Ca = 1 and ReH =
                    // 235 give tnet = 541,200 / (1000 * 56.47) = 9.58.
                    out1 = 77.4 * alfaP * Math.Sqrt(theThickReq.kw * theThickReq.c * thePanel.spacemm * theThickReq.Press);
                    // A zero m, Ca or ReH gives an infinite or NaN tnet rather than an exception.
                    theThickReq.tnet = out1 / (1000.0 * Math.Sqrt(theThickReq.m * theThickReq.Ca * theThickReq.ReH));

                    if (bDebugMode)
                    {
                        Console.WriteLine("alfaP: " + alfaP.ToString() + ",spacemm: " + thePanel.spacemm.ToString() + ",tmp: " + out1.ToString());
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_c879e9749297490c9cf19225cb9ef9c6)
                rts.ExitPredicate(new string[] { },
                new object[] { });


            return rc;
        }

        // Requirement 2.1 - Scantling requirements for deck longitudinals and transverses (method B).
        public Boolean GrStiffSectionModulus(MELVENIX_RV5.PanelData thePanel, MELVENIX_RV5.StiffReq theStiffReq)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_29b936bbf14c4e13bf50ab1433507e11 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_29b936bbf14c4e13bf50ab1433507e11)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "thePanel", "theStiffReq" },
                    new object[] { thePanel, theStiffReq });

            double c1 = 0;
            double c2 = 0;
            double out1;
            double out2;
            double alfaS;
            double betaS;

            bool rigid_support = false;
            bool sidewise = false;
            bool bFixedLongitudinal;
            double CsMax;
            double fm;

            RV5_Pt3_Ch10_Sec5_WheelLoading_NetNotGrossStiffenerSectionModulus_Executed = true;

            //Assign values to local parameters
            try
            {
                sidewise = true;
            }
            catch (Exception excLA) { _PreActionExceptionLog(excLA); }

            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    // This is true only for a fixed deck with stiffeners in direction "L".
                    bFixedLongitudinal = thePanel.bFixedDk && thePanel.sStiffDirection == "L";

                    //Calculate the net required section modulus per Section 3, F300-F600
                    //3.6.5 Table 4, Rule Sheets 88 - 92b 

                    tbl_3_6_5_Table4_CsMax(theStiffReq.AC, bFixedLongitudinal, theStiffReq.DLS, out betaS, out alfaS, out CsMax);
                    theStiffReq.alfas = alfaS;
                    theStiffReq.betas = betaS;

                    rigid_support = thePanel.bRigidSupport;

                    //Coefficients for DECK longitudinals and transverses
                    tbl_3_6_5_Table_5_fbdg_fm(theStiffReq.AC, theStiffReq.IsContinuous, rigid_support, !rigid_support, false, false, out out2, out fm);
                    tbl_3_6_5_Table_3_Cs(theStiffReq.IsContinuous, sidewise, alfaS, betaS, fm, theStiffReq.SigHg, theStiffReq.ReH, CsMax, out out1);
                    theStiffReq.Cs = out1;

                    Coeff_kz(theStiffReq.b, thePanel.spacemm, out c1);
                    theStiffReq.kz = c1;

                    Coeff_c(theStiffReq.b, thePanel.spacemm, out c2);
                    theStiffReq.c = c2;

                    // r is read by Stiff_factor_m only when the support is rigid. In the other
                    // branch it has no effect.
                    theStiffReq.r = 29;

                    if (rigid_support) { theStiffReq.r = 38; }

                    // Stiff_factor_m returns false for a non-positive span and leaves m at 0,
                    // which makes Znet below infinite.
                    Stiff_factor_m(theStiffReq.r, theStiffReq.a, thePanel.spanmm, thePanel.bRigidSupport, out out1);
                    theStiffReq.m = out1;

                    Coeff_d(theStiffReq.a, thePanel.spanmm, out out1);
                    theStiffReq.d = out1;

                    // Znet = Press * kz * c * d * lbdg / (m * Cs * ReH * 1000). Example: a
                    // numerator of 1.0e8 with m = 12, Cs = 0.8 and ReH = 235 gives 1.0e8 /
                    // 2,256,000 = 44.3.
                    out1 = theStiffReq.Press * theStiffReq.kz * theStiffReq.c * theStiffReq.d * theStiffReq.lbdg;
                    theStiffReq.Znet = out1 / (theStiffReq.m * theStiffReq.Cs * theStiffReq.ReH * Math.Pow(10, 3));
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_29b936bbf14c4e13bf50ab1433507e11)
                rts.ExitPredicate(new string[] { },
                new object[] { });



            return rc;
        }
        // Coefficient c - the smaller of the two plate field dimensions
        private Boolean Coeff_c(double b1, double b, out double c)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_f19f709efd42443986a97e4fd2eb3c75 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_f19f709efd42443986a97e4fd2eb3c75)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "b1", "b" },
                    new object[] { b1, b });

            //Initialize restrictive outs
            c = 0;
            RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientC_Executed = true;


            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    c = b; //shorter side of plate field (==1.0)
                    // On a tie, c is b.
                    if (b1 < b)//longer side of plate field
                    {
                        c = b1; //longer side of plate field
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_f19f709efd42443986a97e4fd2eb3c75)
                rts.ExitPredicate(new string[]{  "c" },
                new object[]{  c });


            return rc;

        }
        // Requirement 1.2 - Net Plate Thickness Condition - Secondary Stiffener Web

        // Requirement: 1.2.1 - Shear correction area coefficient
        // Doc. No: 4.2.5 Table 5, page 3-10-16 Rules 2016
        private Boolean Coeff_kz(double b, double s, out double kz)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_8994ed3270d64499a4e02cd90eb0cc23 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_8994ed3270d64499a4e02cd90eb0cc23)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "b", "s" },
                    new object[] { b, s });

            //Initialize restrictive outs
            kz = 0;
            RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientKz_Executed = true;


            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try 
	            {
                    //Use MS Excel IF function to populate value for all relevant Excel based Rule Variables
                    //=IF(AND((D17/'Rule Input'!D13)>=0.6,(D17/'Rule Input'!D13)<=3.4),IF(D17<'Rule Input'!D13,(1.15-0.25*(D17/'Rule Input'!D13)),IF(D17>='Rule Input'!D13,(1.15-0.25*(D17/'Rule Input'!D13))*(D17/'Rule Input'!D13),0)),1)
                if ((b / s) < 0.6 || (b / s) > 3.4)
                {
                    kz = 1;
                }
                else
                {
                    if ((b / s) < 1)
                    {
                        kz = 1.15 - 0.25 * b / s;
                    }
                    else
                    {
                        kz = (1.15 - 0.25 * b / s) * b / s;
                    }
                }
                	
	            }
	            catch (Exception exc) {_TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_8994ed3270d64499a4e02cd90eb0cc23)
                rts.ExitPredicate(new string[]{  "kz" },
                new object[]{  kz });



            return rc;

        }
        // Requirement 2.1.1 - Net Hull girder bending stress

        //Requirement: 2.1.1.2 - Bending stress coefficient
        //In Doc No. Rule Chapter 3 Section 10 Chapter Hull Equipment
        // Doc No. 3.13.5 Table 12, 
        private Boolean Coeff_Cs(double beta_s, double alfa_s, double Sigma_hg, double R_eH, double Cs_max, out double Cs)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_a68707a12c4b40ceab30110e4a68c3c8 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_a68707a12c4b40ceab30110e4a68c3c8)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "beta_s", "alfa_s", "Sigma_hg", "R_eH", "Cs_max" },
                    new object[] { beta_s, alfa_s, Sigma_hg, R_eH, Cs_max });

            //Initialize restrictive outs
            Cs = 0;

            RV5_Pt3_Ch10_Sec5_WheelLoading_BendingStressCoefficientCs_Executed = true;

            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    // Only Cs_max is used. beta_s, alfa_s, Sigma_hg and R_eH do not affect the
                    // result.
                    Cs = Cs_max;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_a68707a12c4b40ceab30110e4a68c3c8)
                rts.ExitPredicate(new string[]{  "Cs" },
                new object[]{  Cs });



            return rc;
        }

        //Requirement: 2.2.1.2 Coefficient of Span
        // Doc No. Rule Chapter 3 Section 10 Chapter Hull Equipment
        // Doc No. 3.6.5 Table 9, page 3-10-89 Rules 2016, Rule Sheet 92b S5
        // Used interchangably to determine m values for both longitudinals and transverses 
        // MAKE SURE INPUT ARGUMENTS ARE IN MILLIMETERS!!
        private Boolean Stiff_factor_m(double r, double a, double l, Boolean bRigidSupport, out double m)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_88231e9bfb1f4048aea23a69ffd1ad20 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_88231e9bfb1f4048aea23a69ffd1ad20)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "r", "a", "l", "bRigidSupport" },
                    new object[] { r, a, l, bRigidSupport });

            //Initialize restrictive outputs
            m = 0;

            //Local variables used to establish mathmatical formulas & working values for development and testing
            Double x;
            Double m_Support;
            Double m_Support_1;
            Double m_Support_2;

            RV5_Pt3_Ch10_Sec5_WheelLoading_StiffBendingFactorM_Executed = true;

            /*Apply the rule conditions*/
            rc = (l > 0.0);
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                //As indicated by Rule ask
                try
                {
                    x = a / l;

                    //Calculate m factor

                    //Using excel function next line to get Xi Statement
                    //=IF((D193/D194)<=1,'1. Stiffeners'!E90*(((D193/'1. Stiffeners'!E94)^2)-(4.7*(D193/'1. Stiffeners'!E94))+6.5),IF(AND((D193/D194)>1,(D193/D194)<=1.2),'1. Stiffeners'!E90*((161*(D193/'1. Stiffeners'!E94)-("180"))/(7*(D193/'1. Stiffeners'!E94)-7)),IF(AND((D193/D194)>1.2,(D193/D194)<=2.5),87/((D193/'1. Stiffeners'!E94)*(((D193/'1. Stiffeners'!E94)^2)-(6.3*(D193/'1. Stiffeners'!E94))+10.9)),IF(AND((D193/D194)>2.5,(D193/D194)<3.5),('1. Stiffeners'!E91-'1. Stiffeners'!E90)/(3.5-2.5)*((D193/'1. Stiffeners'!E94)-(3.5-(('1. Stiffeners'!E91-'1. Stiffeners'!E90)/('1. Stiffeners'!E91-'1. Stiffeners'!E96))))+'1. Stiffeners'!E97,IF((D193/D194)>=3.5,'1. Stiffeners'!E91,0)))))
                    //Excel inputs replaced for r = 38/29, a = E294 , b = E294

                    if (!bRigidSupport)
                    {
                        // x = 0 gives 4. At x = 2 this divides by zero, and for x above 2 the
                        // result is negative.
                        m = 8 / (2.0 - x);
                    }
                    else
                    {
                        // Calculate m factor according to beam on elastic foundation with rigid supports
                        m_Support = r / (Math.Pow(x, 2) - 4.7 * x + 6.5);
                        // Example values: x = 1.2 gives 87 / 6.883 = 12.64, and x = 2.5 gives 87 /
                        // 8.75 = 9.94.
                        m_Support_1 = 87 / (Math.Pow(x, 2) * (Math.Pow(x, 2) - 6.3 * x + 10.9));
                        m_Support_2 = 12;

                        // The segment boundaries are x = 1.0, 1.2, 2.5 and 3.5. Between 1.0 and
                        // 1.2, and between 2.5 and 3.5, GetLinYofX is given the two neighbouring
                        // formula values at the segment ends. At 3.5 and above, m is the constant
                        // 12.
                        if (x <= 1.0)
                            m = m_Support;
                        else if (x <= 1.2)
                            GetLinYofX(1.0, 1.2, m_Support, m_Support_1, x, out m);
                        else if (x <= 2.5)
                            m = m_Support_1;
                        else if (x < 3.5)
                            GetLinYofX(2.5, 3.5, m_Support_1, m_Support_2, x, out m);
                        else
                            m = m_Support_2;

                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_88231e9bfb1f4048aea23a69ffd1ad20)
                rts.ExitPredicate(new string[]{  "m" },
                new object[]{  m });



            return rc;

        }

        // Requirement 3.1 Required shear area
        public Boolean NetAsReq(MELVENIX_RV5.PanelData thePanel, MELVENIX_RV5.StiffReq theStiffReq)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_3c943c9fb63c4c8f8e60c979b7c430c1 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_3c943c9fb63c4c8f8e60c979b7c430c1)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "thePanel", "theStiffReq" },
                    new object[] { thePanel, theStiffReq });

            RV5_Pt3_Ch10_Sec5_WheelLoading_NetShearArea_Executed = true;

            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                //Calculates net required shear area per Section 7, G100-G300
                //3.3.5 Table 1, Rule Sheets 64-66
                try
                {
                    // Example: ReH = 235 gives TauH = 135.7.
                    theStiffReq.TauH = theStiffReq.ReH / Math.Sqrt(3);
                    theStiffReq.Ct = 0.9;
                    // The match is exact and case-sensitive. Any AC value other than these two
                    // keeps 0.9.
                    if (theStiffReq.AC == "AC-S" || theStiffReq.AC == "AC-I") { theStiffReq.Ct = 0.75; }

                    double out1;

                    //=IF(D49<('Rule Input'!$D$54*1000),(1-0.5*(D49/('Rule Input'!$D$54*1000))),(0.5-0.25*((D49/('Rule Input'!$D$54*1000))-1)))
                    //Setting minimum shear ares for web stiffeners per Section 7, G100 and Table 2, Figure 8
                    f_shr(theStiffReq.a, thePanel.spanmm/1000d, out out1);
                    theStiffReq.fshr = out1;

                    Coeff_kz(theStiffReq.b, thePanel.spacemm, out out1);
                    theStiffReq.kz = out1;

                    Coeff_c(theStiffReq.b, thePanel.spacemm, out out1);
                    theStiffReq.c = out1;

                    Coeff_d(theStiffReq.a, thePanel.spanmm, out out1);
                    theStiffReq.d = out1;

                    out1 = theStiffReq.fshr * theStiffReq.Press * theStiffReq.c * theStiffReq.d * theStiffReq.kz;
                    // Ashear = fshr * Press * c * d * kz / (Ct * TauH * 10^5). A zero ReH leaves
                    // TauH at 0 and makes the result infinite.
                    theStiffReq.Ashear = out1 / (theStiffReq.Ct * theStiffReq.TauH * Math.Pow(10, 5));
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_3c943c9fb63c4c8f8e60c979b7c430c1)
                rts.ExitPredicate(new string[] { },
                new object[] { });



            return rc;
        }

        // Requirement 0.1 Determination of vertical acceleration.
        public Boolean Vehicle_az(Double az_sea, MELVENIX_RV5.VehicleLoad theLoad, MELVENIX_RV5.DesignPressure thePressure)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_0a5aa13c064940bb960595ada608ceb0 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_0a5aa13c064940bb960595ada608ceb0)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "az_sea", "theLoad", "thePressure" },
                    new object[] { az_sea, theLoad, thePressure });

            RV5_Pt3_Ch10_Sec5_WheelLoading_VehicleAz_Executed = true;

            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    if(thePressure.bHarbour) {
                        // This applies only to harbour cases. Example: Q = 9 gives 1.0. At Q = 0
                        // the result is infinite, and a negative Q gives NaN.
                        thePressure.az = 3 / Math.Sqrt(theLoad.Q); //verification this should only be used for harbor cases
                    } else {
                        // At sea, the caller's acceleration is passed through unchanged.
                        thePressure.az = az_sea;
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_0a5aa13c064940bb960595ada608ceb0)
                rts.ExitPredicate(new string[] { },
                new object[] { });



            return rc;
        }

        // Requirement 1.1.1 - Net tickeness plateing - Method B

        //Requirement 1.1.1.1 - Correction factor for aspect ratio of plate field
        //Doc No. Rule Chapter 3 Section 10 Chapter Hull Equipment
        // Doc No. 3.5.5 Table 3, page 3-10-35 Rules 2016, Rule Sheet 77 S2.1/Definitons
        private Boolean CorrFactor_alfaP(Double a, Double b, out Double alfaP)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_113f45d579bf49a89f5011d6c9e872bb = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_113f45d579bf49a89f5011d6c9e872bb)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "a", "b" },
                    new object[] { a, b });

            //Output variable
            alfaP = 0;
            RV5_Pt3_Ch10_Sec5_WheelLoading_PlateAspectCorrFactorAlfaP_Executed = true;


            /*Apply the rule conditions*/
            rc = (a != 0); //To avoid divide by zero.
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    // The result is capped at 1.0. Example: a = 2400 and b = 800 give 1.2 - 0.159
                    // = 1.04, which is capped to 1.0. Square a = b = 800 gives 1.2 - 0.476 =
                    // 0.724.
                    alfaP = Math.Min(1.0, 1.20 - (b / (2.1 * a))); //=Math.Min(1.0,1.20-(b/ (2.1*a)))

                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_113f45d579bf49a89f5011d6c9e872bb)
                rts.ExitPredicate(new string[]{  "alfaP" },
                new object[]{  alfaP });




            return rc;
        }

        // Requirement1.1.1.3 - Bending stress coefficient Ca
        private Boolean Coeff_Ca(Double beta, Double alfa, Double SigHg, Double ReH, Double CaMax, out Double Ca)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_0b539a528f1b42ecbfffa3bd546ef3b8 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_0b539a528f1b42ecbfffa3bd546ef3b8)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "beta", "alfa", "SigHg", "ReH", "CaMax" },
                    new object[] { beta, alfa, SigHg, ReH, CaMax });

            //Output 
            Ca = 0;
            RV5_Pt3_Ch10_Sec5_WheelLoading_BendStressCoeffCa_Executed = true;
            // A zero ReH skips the calculation and leaves Ca at 0.
            rc = (ReH != 0); //To avoid divide by zero
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                  // Only the magnitude of the hull girder stress counts, so sagging and hogging
                  // reduce Ca equally. Example: beta = 1.05, alfa = 0.5, SigHg = -100 and ReH =
                  // 235 give 0.837, which is then capped at CaMax.
                  Ca = beta - alfa * Math.Abs(SigHg) / ReH;
                  Ca = Math.Min(Ca, CaMax); 

                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_0b539a528f1b42ecbfffa3bd546ef3b8)
                rts.ExitPredicate(new string[]{  "Ca" },
                new object[]{  Ca });

            return rc;
        }


        // Requirement: 1.1.1.4 - Correction coefficient kw
        private Boolean Coeff_kw(Double a1, Double b, out Double kw)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_8bdbd0cb548a4b0ab50c8891666f5e61 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_8bdbd0cb548a4b0ab50c8891666f5e61)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "a1", "b" },
                    new object[] { a1, b });

            //Output
            kw = 0;
            RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientKw_Executed = true;
            rc = (b != 0); //To avoid divide by zero
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    // The result is capped at 1.0. Example: a1 / b = 1 gives 1.3 - 4.2 / 7.84 =
                    // 0.764.
                    kw = 1.3 - 4.2 / Math.Pow(a1 / b + 1.8, 2);
                    kw = Math.Min(kw, 1.0);

                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_8bdbd0cb548a4b0ab50c8891666f5e61)
                rts.ExitPredicate(new string[]{  "kw" },
                new object[]{  kw });


            return rc;

        }

        //Requirement: 1.1.1.2 - Span ratio coefficient m
        private Boolean Plate_factor_m(Double b1, Double b, out Double m)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_7693b1c8d26847f680d05f4456b69724 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_7693b1c8d26847f680d05f4456b69724)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "b1", "b" },
                    new object[] { b1, b });

            //Function.
            m = 0;

            //Local variables used to establish mathmatical formulas & working values
            Double x;
            RV5_Pt3_Ch10_Sec5_WheelLoading_PlateBendingFactorM_Executed = true;

            rc = (b != 0); //To avoid divide by zero
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                //As indicated by Rule ask
                try
                {
                    // If x is NaN, as when both b1 and b are 0, the test below fails and m comes
                    // from the formula as NaN.
                    x = b1 / b;
                    //Calculate m factor (See Rule Chapter Ship 2016, Chapter 10 Hull Equipment, section 3.5.5 Note 6)
                    if (x > 1.0)
                    {
                        // This constant equals the formula's value at x = 1 (38 / 2.8 = 13.57), so
                        // m is continuous across the switch.
                        m = 13.57;
                    }
                    else
                    {
                        // The denominator stays positive for all real x because its discriminant
                        // is negative, so this branch never divides by zero.
                        m = 38.0 / (Math.Pow(x, 2) - 4.7 * x + 6.5);
                    }

                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_7693b1c8d26847f680d05f4456b69724)
                rts.ExitPredicate(new string[]{  "m" },
                new object[]{  m });



            return rc;

        }

        //Requirement: 3.1.1.2 Shear force distribution factor
        private Boolean f_shr(double a1, double l, out double fshr)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_f1f3b322eb564351a0ce2ba7b5f964cf = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_f1f3b322eb564351a0ce2ba7b5f964cf)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "a1", "l" },
                    new object[] { a1, l });

            //Initialize restrictive out(s)
            fshr = 0;
            /* Local variable added and calculated in function starts here*/
            Double l_inm;
            RV5_Pt3_Ch10_Sec5_WheelLoading_ShearForceDistributionF_Shr_Executed = true;


            /*Apply the rule conditions*/
            rc = (l != 0); //To avoid divide by zero
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */

                try
                {
                    //Fix for excel SI unit calculation error of dealing with mm and meters (Documentation needs to say meters.)
                    l_inm = l * 1000;

                    // The two branches meet at a1 = l_inm with fshr = 0.5. Example: a1 = 600 and l
                    // = 2.4 m give 1 - 0.125 = 0.875. The result falls below zero once a1 exceeds
                    // three times l_inm.
                    if (a1 < l_inm) //In Excel This was replaced with IF function and Nested IF to calculate -> fshr
                    {
                        fshr = 1 - 0.5 * a1 / (l_inm); //EXCEL -> =(1-0.5*(E90/('1. Stiffeners'!E370*1000))), a1 is the geometry, a the loads...
                    }
                    else
                    {
                        fshr = 0.5 - 0.25 * (a1 / (l_inm) - 1);
                    }

                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_f1f3b322eb564351a0ce2ba7b5f964cf)
                rts.ExitPredicate(new string[]{  "fshr" },
                new object[]{  fshr });



            return rc;
        }
        //Requirement: 3.1.1.2.4 Girder dimension coefficient d
        // Doc No. Rule Chapter 3 Section 10 Chapter Hull Equipment
        // Doc No. 3.6.5 Table 9 S 5.2, page 3-10-90 Rules 2016, Rule Sheet 92b S5
        private Boolean Coeff_d(double a1_inMillimeter, double l_inMillimeter, out double d_inMillimeter)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_518c9d5c733f48b2925d41508c331a57 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_518c9d5c733f48b2925d41508c331a57)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "a1_inMillimeter", "l_inMillimeter" },
                    new object[] { a1_inMillimeter, l_inMillimeter });

            //Restrictive Computation
            d_inMillimeter = 0;
            RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientD_Executed = true;


            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    //Based on Coeff_c Pattern and Excel Membership formula
                    if (a1_inMillimeter < l_inMillimeter)
                    {
                        d_inMillimeter = a1_inMillimeter;
                    }
                    else
                    {
                        d_inMillimeter = l_inMillimeter;
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_518c9d5c733f48b2925d41508c331a57)
                rts.ExitPredicate(new string[]{  "d_inMillimeter" },
                new object[]{  d_inMillimeter });



            return rc;
            //in excel 1000*MIN(b1;"l") sheet - Req_Secondary_Stiffener, cell - D306, D307
            //=MIN: Given a number of arguments, finds the smallest value.
            //l = span, for sheet Req_Secondary_Stiffener, l -> analogue with "l" from SS Stiffeners excel sheet
            //b1 = "The length of the unsupported web edge between the flanges or between the flange and structure to which the flange is attached"
            //In Rule sheet 92 S x.y.3 is also stated as -> Scantling of Stiffeners -> "the effective plate section area (mm²) per F300"

        }

        //Requirement: 3.2.1 - Net Shear Thickness for the Web of Transverse stiffners
        public Boolean NetWebThickReq(MELVENIX_RV5.PanelData thePanel, MELVENIX_RV5.StiffReq theStiffReq)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_163d36c90e6a49eabe8aac13eba186de = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_163d36c90e6a49eabe8aac13eba186de)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "thePanel", "theStiffReq" },
                    new object[] { thePanel, theStiffReq });

            double fshr;
            double tmp;
            double dshr;

            RV5_Pt3_Ch10_Sec5_WheelLoading_NetWebThickness_Executed = true;

            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    //By definition, the characteristic stress TauH is ReH/sqrt3 MPa
                    theStiffReq.TauH = theStiffReq.ReH / Math.Sqrt(3);
                    // The local dshr follows the same AC rule as Ct. The divisor below multiplies
                    // it by theStiffReq.dshr as well.
                    dshr = 0.9;
                    theStiffReq.Ct = 0.9;
                    if (theStiffReq.AC == "AC-S" || theStiffReq.AC == "AC-I")
                    {
                        theStiffReq.Ct = 0.75;
                        dshr = 0.75;
                    }

                    //=IF(D17<('Rule Input'!$D$22*1000),(1-0.5*(D17/('Rule Input'!$D$22*1000))),(0.5-0.25*((D17/('Rule Input'!$D$22*1000))-1)))
                    //Setting minimum thickness for web stiffeners per Section 7, Figure 8
                    f_shr(theStiffReq.a, thePanel.spanmm/1000d, out fshr);
                    theStiffReq.fshr = fshr;

                    // From here on the local fshr is scratch. theStiffReq.fshr keeps the
                    // distribution factor used in the product below.
                    Coeff_kz(theStiffReq.b, thePanel.spacemm, out fshr);
                    theStiffReq.kz = fshr;

                    Coeff_c(theStiffReq.b, thePanel.spacemm, out fshr);
                    theStiffReq.c = fshr;

                    Coeff_d(theStiffReq.a, thePanel.spanmm, out fshr);
                    theStiffReq.d = fshr;

                    // After this line, fshr holds the full numerator, not the distribution factor.
                    fshr = theStiffReq.fshr * theStiffReq.Press * theStiffReq.c * theStiffReq.d * theStiffReq.kz;
                    tmp = theStiffReq.dshr * dshr * theStiffReq.TauH * Math.Pow(10, 3);

                    // 999.9 is the result whenever the divisor is zero, for example when ReH or
                    // theStiffReq.dshr is 0.
                    theStiffReq.twReq = 999.9; //don't really have concrete numbers only thickness which woudl give us fshr/9999 which is rediculously high
                    if (Math.Abs(tmp) > 0)
                    {
                        theStiffReq.twReq = fshr / tmp;
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_163d36c90e6a49eabe8aac13eba186de)
                rts.ExitPredicate(new string[] { },
                new object[] { });



            return rc;
        }

        // 3.2.1.1 Conversion
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public Boolean x_Rule(double xAP, double Lpp, double L, out double xR)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_207a23244a8d476ba762ea03e8770ef7 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_207a23244a8d476ba762ea03e8770ef7)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "xAP", "Lpp", "L" },
                    new object[] { xAP, Lpp, L });

            //Restrictive Computation
            xR = 0;
            CommonFunctions_X_Rule_Executed = true;


            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    // Example: xAP = 10, Lpp = 100 and L = 98 give xR = 8. When Lpp equals L, xR
                    // equals xAP.
                    xR = xAP - (Lpp - L);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_207a23244a8d476ba762ea03e8770ef7)
                rts.ExitPredicate(new string[]{  "xR" },
                new object[]{  xR });
            return rc;
        }
#endif

        //Convert Angle Measure from Degress to Radians
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public Boolean Deg2Rad(double angDeg, out double angRad)
        {
            Boolean rc = false;

            /// 
            /// Check if Exhaustive Evaluation is requested
            /// 
            if (rts != null && rts.ExhaustiveEvaluation == true)
            { }
            /// 
            /// Evaluate the validity and set predicate enter
            /// 
            Boolean MELVENIXGot_60862858a9a14ba6bfbc14488c058ddc = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (MELVENIXGot_60862858a9a14ba6bfbc14488c058ddc)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "angDeg" },
                    new object[] { angDeg });

            //Restrictive Computation
            angRad = 0;
            CommonFunctions_Deg2Rad_Executed = true;


            /*Apply the rule conditions*/
            rc = true;
            if (rc)
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _TrueLog();

                /* Action to take if the condition is true. */
                try
                {
                    // Example: 180 degrees gives pi, and 90 degrees gives pi / 2.
                    angRad = angDeg * Math.PI / 180;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }

            }
            else if ((!rc))
            {
                //Report processing result
                if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development)
                    _FalseLog();

                /* Action to take if the condition is false. */

                rc = false;
            }
            /// 
            /// Exit the rule predicate
            /// 
            if (MELVENIXGot_60862858a9a14ba6bfbc14488c058ddc)
                rts.ExitPredicate(new string[]{  "angRad" },
                new object[]{  angRad });
            return rc;
        }
#endif
    }
}
