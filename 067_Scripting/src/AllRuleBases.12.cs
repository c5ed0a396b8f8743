namespace Scripting {
    using System;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.BRIX.Rules.Interop.Runtime;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.ScantlingInterface;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.Commands;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.ShipRules.Common.Commands;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleService.Error;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.IRuleService;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.RuleService;


    /// <summary>
    /// Wraps the needed, predefined rule bases to access them easier.
    /// </summary>
    public partial class AllRuleBases {
            
        /// <summary>
        /// Looks up the thirteen dynamic load combination factors for load case LC. fT enters most
        /// of the linear terms, and flp scales CQW only. flp_OST and flp_OSA are used only for CWT.
        /// Returns true when LC matches a row; otherwise it returns false with every factor at
        /// zero.
        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.8.cs
        public bool LCF_Jan2017_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP ) {
            bool isOK = false;
            
            bool though_exhaustive_enabled = rts != null && rts.ExhaustiveEvaluation;
            // rts may be null. Both flags are then false, and no runtime call is made anywhere in
            // the method.
            bool tracing_enabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.UpdateExecution;

            if (tracing_enabled) {
                // The name array and the value array are paired by position and must match the
                // parameter list in order and length.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC","flp","flp_OST","flp_OSA","fT" }, new object[] { LC,flp,flp_OST,flp_OSA,fT });
            }
                    
            // All outputs are zeroed before the lookup. Every out parameter is then assigned on
            // every path, including an unmatched case and a caught exception, and the exit trace
            // always records defined values.
            CWV = 0.0;
            CQW = 0.0;
            CWH = 0.0;
            CWT = 0.0;
            CXS = 0.0;
            CXP = 0.0;
            CXG = 0.0;
            CYS = 0.0;
            CYR = 0.0;
            CYG = 0.0;
            CZH = 0.0;
            CZR = 0.0;
            CZP = 0.0;
            
            bool isOK__=false;
            
            // The flag is set before the lookup, so it records that the table was consulted even
            // when no row matches.
            LCF_Jan2017_OK_Tablerule_Executed = true;
            try {
                
                    // The lookup starts as matched, and only the fall-through branches reset it to
                    // false.
                    isOK__=true;
                    
                    // LC is an int compared against double literals. It widens exactly, so each
                    // branch matches one whole load-case number. The rows are -1 and 0 to 21, and
                    // any other value falls through to the final else.
                    if  (LC == 0.0)
                    {
                        CWV = (double) -1.0;
                        // In cases 0/1 and 6 to 13, CQW equals CWV times flp. This does not hold
                        // in 2 to 5 or 14 to 21, for example case 2 has CWV -0.7 but CQW -0.6 *
                        // flp. Do not derive one from the other.
                        CQW = (double) (-1.0 * flp);
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        // With fT = 1 this gives CXS = 0.1 and CZH = 0.35. With fT = 0 it gives
                        // 0.3 and -0.15.
                        CXS = (double) (0.3 - (0.2 * fT));
                        CXP = (double) -0.7;
                        CXG = (double) 0.6;
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) ((0.5 * fT) - 0.15);
                        CZR = (double) 0.0;
                        CZP = (double) -0.7;
                    }
                    else if (LC == 1.0)
                    {
                        // Every factor here is the exact negation of case 0. The same pairing
                        // holds for 2/3, 4/5 and so on up to 20/21, so an edit to one case of a
                        // pair needs the mirrored sign change in the other.
                        CWV = (double) 1.0;
                        CQW = (double) (1.0 * flp);
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        CXS = (double) ((0.2 * fT) - 0.3);
                        CXP = (double) 0.7;
                        CXG = (double) -0.6;
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) (0.15 - (0.5 * fT));
                        CZR = (double) 0.0;
                        CZP = (double) 0.7;
                    }
                    else if (LC == 2.0)
                    {
                        CWV = (double) -0.7;
                        CQW = (double) (-0.6 * flp);
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        CXS = (double) 0.2;
                        CXP = (double) -1.0;
                        CXG = (double) ((0.4 * fT) + 0.4);
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) 0.4;
                        CZR = (double) 0.0;
                        CZP = (double) -1.0;
                    }
                    else if (LC == 3.0)
                    {
                        CWV = (double) 0.7;
                        CQW = (double) (0.6 * flp);
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        CXS = (double) -0.2;
                        CXP = (double) 1.0;
                        CXG = (double) ((-0.4 * fT) - 0.4);
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) -0.4;
                        CZR = (double) 0.0;
                        CZP = (double) 1.0;
                    }
                    else if (LC == 4.0)
                    {
                        CWV = (double) ((-0.4 * fT) - 0.6);
                        CQW = (double) (-1.0 * flp);
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        CXS = (double) (0.2 - (0.4 * fT));
                        CXP = (double) 0.15;
                        CXG = (double) -0.2;
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) 0.0;
                        CZR = (double) 0.0;
                        CZP = (double) 0.15;
                    }
                    else if (LC == 5.0)
                    {
                        CWV = (double) ((0.4 * fT) + 0.6);
                        CQW = (double) (1.0 * flp);
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        CXS = (double) ((0.4 * fT) - 0.2);
                        CXP = (double) -0.15;
                        CXG = (double) 0.2;
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) 0.0;
                        CZR = (double) 0.0;
                        CZP = (double) -0.15;
                    }
                    else if (LC == 6.0)
                    {
                        // Cases 6 to 9 leave the longitudinal factors CXS, CXP and CXG at zero.
                        // With fT = 1: CWV = -0.1, CWH = 0.1, CYS = 0, CZH = 0.3.
                        CWV = (double) (0.1 - (0.2 * fT));
                        CQW = (double) ((0.1 - (0.2 * fT)) * flp);
                        CWH = (double) (1.2 - (1.1 * fT));
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) 0.0;
                        CXG = (double) 0.0;
                        CYS = (double) (0.2 - (0.2 * fT));
                        CYR = (double) 1.0;
                        CYG = (double) -1.0;
                        CZH = (double) (0.7 - (0.4 * fT));
                        CZR = (double) 1.0;
                        CZP = (double) 0.0;
                    }
                    else if (LC == 7.0)
                    {
                        CWV = (double) ((0.2 * fT) - 0.1);
                        CQW = (double) (((0.2 * fT) - 0.1) * flp);
                        CWH = (double) ((1.1 * fT) - 1.2);
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) 0.0;
                        CXG = (double) 0.0;
                        CYS = (double) ((0.2 * fT) - 0.2);
                        CYR = (double) -1.0;
                        CYG = (double) 1.0;
                        CZH = (double) ((0.4 * fT) - 0.7);
                        CZR = (double) -1.0;
                        CZP = (double) 0.0;
                    }
                    else if (LC == 8.0)
                    {
                        // Case 8 keeps the vertical factors of case 6 (CWV, CQW, CZH) and flips
                        // the sign of the transverse ones (CWH, CYS, CYR, CYG, CZR). Cases 12, 16
                        // and 20 relate to 10, 14 and 18 the same way, with CWT also flipped in 16
                        // and 20.
                        CWV = (double) (0.1 - (0.2 * fT));
                        CQW = (double) ((0.1 - (0.2 * fT)) * flp);
                        CWH = (double) ((1.1 * fT) - 1.2);
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) 0.0;
                        CXG = (double) 0.0;
                        CYS = (double) ((0.2 * fT) - 0.2);
                        CYR = (double) -1.0;
                        CYG = (double) 1.0;
                        CZH = (double) (0.7 - (0.4 * fT));
                        CZR = (double) -1.0;
                        CZP = (double) 0.0;
                    }
                    else if (LC == 9.0)
                    {
                        CWV = (double) ((0.2 * fT) - 0.1);
                        CQW = (double) (((0.2 * fT) - 0.1) * flp);
                        CWH = (double) (1.2 - (1.1 * fT));
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) 0.0;
                        CXG = (double) 0.0;
                        CYS = (double) (0.2 - (0.2 * fT));
                        CYR = (double) 1.0;
                        CYG = (double) -1.0;
                        CZH = (double) ((0.4 * fT) - 0.7);
                        CZR = (double) 1.0;
                        CZP = (double) 0.0;
                    }
                    else if (LC == 10.0)
                    {
                        // With fT = 0.5: CWV = -0.1, CQW = -0.1 * flp, CWH = 0.35, CXP = -0.05,
                        // CXG = 0.05, CZP = -0.05.
                        CWV = (double) (0.3 - (0.8 * fT));
                        CQW = (double) ((0.3 - (0.8 * fT)) * flp);
                        CWH = (double) (0.7 - (0.7 * fT));
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) (0.1 - (0.3 * fT));
                        CXG = (double) ((0.3 * fT) - 0.1);
                        CYS = (double) -0.9;
                        CYR = (double) 0.3;
                        CYG = (double) -0.2;
                        CZH = (double) 1.0;
                        CZR = (double) 0.3;
                        CZP = (double) (0.1 - (0.3 * fT));
                    }
                    else if (LC == 11.0)
                    {
                        CWV = (double) ((0.8 * fT) - 0.3);
                        CQW = (double) (((0.8 * fT) - 0.3) * flp);
                        CWH = (double) ((0.7 * fT) - 0.7);
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) ((0.3 * fT) - 0.1);
                        CXG = (double) (0.1 - (0.3 * fT));
                        CYS = (double) 0.9;
                        CYR = (double) -0.3;
                        CYG = (double) 0.2;
                        CZH = (double) -1.0;
                        CZR = (double) -0.3;
                        CZP = (double) ((0.3 * fT) - 0.1);
                    }
                    else if (LC == 12.0)
                    {
                        CWV = (double) (0.3 - (0.8 * fT));
                        CQW = (double) ((0.3 - (0.8 * fT)) * flp);
                        CWH = (double) ((0.7 * fT) - 0.7);
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) (0.1 - (0.3 * fT));
                        CXG = (double) ((0.3 * fT) - 0.1);
                        CYS = (double) 0.9;
                        CYR = (double) -0.3;
                        CYG = (double) 0.2;
                        CZH = (double) 1.0;
                        CZR = (double) -0.3;
                        CZP = (double) (0.1 - (0.3 * fT));
                    }
                    else if (LC == 13.0)
                    {
                        CWV = (double) ((0.8 * fT) - 0.3);
                        CQW = (double) (((0.8 * fT) - 0.3) * flp);
                        CWH = (double) (0.7 - (0.7 * fT));
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) ((0.3 * fT) - 0.1);
                        CXG = (double) (0.1 - (0.3 * fT));
                        CYS = (double) -0.9;
                        CYR = (double) 0.3;
                        CYG = (double) -0.2;
                        CZH = (double) -1.0;
                        CZR = (double) 0.3;
                        CZP = (double) ((0.3 * fT) - 0.1);
                    }
                    else if (LC == 14.0)
                    {
                        // CWT is non-zero only in cases 14 to 21. flp_OST feeds 14 to 17 and
                        // flp_OSA feeds 18 to 21, and both are ignored elsewhere. The CQW
                        // coefficient -0.35 differs from the CWV coefficient -0.3: with fT = 0.5,
                        // CWV = -0.4 and CQW = -0.45 * flp.
                        CWV = (double) (-0.3 - (0.2 * fT));
                        CQW = (double) ((-0.35 - (0.2 * fT)) * flp);
                        CWH = (double) -1.0;
                        CWT = (double) -flp_OST;
                        CXS = (double) ((0.1 * fT) - 0.15);
                        CXP = (double) (0.7 - (0.3 * fT));
                        CXG = (double) ((0.2 * fT) - 0.45);
                        CYS = (double) 0.0;
                        CYR = (double) ((0.4 * fT) - 0.25);
                        CYG = (double) (0.1 - (0.2 * fT));
                        CZH = (double) ((0.2 * fT) - 0.05);
                        CZR = (double) ((0.4 * fT) - 0.25);
                        CZP = (double) (0.7 - (0.3 * fT));
                    }
                    else if (LC == 15.0)
                    {
                        CWV = (double) (0.3 + (0.2 * fT));
                        CQW = (double) ((0.35 + (0.2 * fT)) * flp);
                        CWH = (double) 1.0;
                        CWT = (double) flp_OST;
                        CXS = (double) (0.15 - (0.1 * fT));
                        CXP = (double) ((0.3 * fT) - 0.7);
                        CXG = (double) (0.45 - (0.2 * fT));
                        CYS = (double) 0.0;
                        CYR = (double) (0.25 - (0.4 * fT));
                        CYG = (double) ((0.2 * fT) - 0.1);
                        CZH = (double) (0.05 - (0.2 * fT));
                        CZR = (double) (0.25 - (0.4 * fT));
                        CZP = (double) ((0.3 * fT) - 0.7);
                    }
                    else if (LC == 16.0)
                    {
                        CWV = (double) (-0.3 - (0.2 * fT));
                        CQW = (double) ((-0.35 - (0.2 * fT)) * flp);
                        CWH = (double) 1.0;
                        CWT = (double) flp_OST;
                        CXS = (double) ((0.1 * fT) - 0.15);
                        CXP = (double) (0.7 - (0.3 * fT));
                        CXG = (double) ((0.2 * fT) - 0.45);
                        CYS = (double) 0.0;
                        CYR = (double) (0.25 - (0.4 * fT));
                        CYG = (double) ((0.2 * fT) - 0.1);
                        CZH = (double) ((0.2 * fT) - 0.05);
                        CZR = (double) (0.25 - (0.4 * fT));
                        CZP = (double) (0.7 - (0.3 * fT));
                    }
                    else if (LC == 17.0)
                    {
                        CWV = (double) (0.3 + (0.2 * fT));
                        CQW = (double) ((0.35 + (0.2 * fT)) * flp);
                        CWH = (double) -1.0;
                        CWT = (double) -flp_OST;
                        CXS = (double) (0.15 - (0.1 * fT));
                        CXP = (double) ((0.3 * fT) - 0.7);
                        CXG = (double) (0.45 - (0.2 * fT));
                        CYS = (double) 0.0;
                        CYR = (double) ((0.4 * fT) - 0.25);
                        CYG = (double) (0.1 - (0.2 * fT));
                        CZH = (double) (0.05 - (0.2 * fT));
                        CZR = (double) ((0.4 * fT) - 0.25);
                        CZP = (double) ((0.3 * fT) - 0.7);
                    }
                    else if (LC == 18.0)
                    {
                        // With fT = 1: CWV = 0.25, CQW = 0.2 * flp, CWH = 0.75, CXS = -0.35, CYS =
                        // -0.3, CYR = 0.1, CYG = -0.1, CZH = -0.2.
                        CWV = (double) (0.75 - (0.5 * fT));
                        CQW = (double) ((0.6 - (0.4 * fT)) * flp);
                        CWH = (double) (0.55 + (0.2 * fT));
                        CWT = (double) -flp_OSA;
                        CXS = (double) ((0.1 * fT) - 0.45);
                        CXP = (double) 1.0;
                        CXG = (double) -1.0;
                        CYS = (double) (-0.2 - (0.1 * fT));
                        CYR = (double) (0.3 - (0.2 * fT));
                        CYG = (double) ((0.1 * fT) - 0.2);
                        CZH = (double) (-0.2 * fT);
                        CZR = (double) (0.3 - (0.2 * fT));
                        CZP = (double) 1.0;
                    }
                    else if (LC == 19.0)
                    {
                        CWV = (double) ((-0.75 + (0.5 * fT)));
                        CQW = (double) (((-0.6 + (0.4 * fT)) * flp));
                        CWH = (double) ((-0.55 - (0.2 * fT)));
                        CWT = (double) flp_OSA;
                        CXS = (double) (0.45 - (0.1 * fT));
                        CXP = (double) -1.0;
                        CXG = (double) 1.0;
                        CYS = (double) (0.2 + (0.1 * fT));
                        CYR = (double) ((0.2 * fT) - 0.3);
                        CYG = (double) (0.2 - (0.1 * fT));
                        CZH = (double) (0.2 * fT);
                        CZR = (double) ((0.2 * fT) - 0.3);
                        CZP = (double) -1.0;
                    }
                    else if (LC == 20.0)
                    {
                        CWV = (double) (0.75 - (0.5 * fT));
                        CQW = (double) ((0.6 - (0.4 * fT)) * flp);
                        CWH = (double) (-0.55 - (0.2 * fT));
                        CWT = (double) flp_OSA;
                        CXS = (double) ((-0.45 + (0.1 * fT)));
                        CXP = (double) 1.0;
                        CXG = (double) -1.0;
                        CYS = (double) (0.2 + (0.1 * fT));
                        CYR = (double) ((0.2 * fT) - 0.3);
                        CYG = (double) (0.2 - (0.1 * fT));
                        CZH = (double) ((-0.2 * fT));
                        CZR = (double) ((0.2 * fT) - 0.3);
                        CZP = (double) 1.0;
                    }
                    else if (LC == 21.0)
                    {
                        CWV = (double) ((-0.75 + (0.5 * fT)));
                        CQW = (double) (((-0.6 + (0.4 * fT)) * flp));
                        CWH = (double) (0.55 + (0.2 * fT));
                        CWT = (double) -flp_OSA;
                        CXS = (double) (0.45 - (0.1 * fT));
                        CXP = (double) -1.0;
                        CXG = (double) 1.0;
                        CYS = (double) (-0.2 - (0.1 * fT));
                        CYR = (double) (0.3 - (0.2 * fT));
                        CYG = (double) ((0.1 * fT) - 0.2);
                        CZH = (double) (0.2 * fT);
                        CZR = (double) (0.3 - (0.2 * fT));
                        CZP = (double) -1.0;
                    }
                    else if (LC == -1.0)
                    {
                        // Case -1 is a matched row that returns true with all factors zero. Those
                        // values equal the ones left by an unmatched LC, so only the return value
                        // tells the two apart.
                        CWV = (double) 0.0;
                        CQW = (double) 0.0;
                        CWH = (double) 0.0;
                        CWT = (double) 0.0;
                        CXS = (double) 0.0;
                        CXP = (double) 0.0;
                        CXG = (double) 0.0;
                        CYS = (double) 0.0;
                        CYR = (double) 0.0;
                        CYG = (double) 0.0;
                        CZH = (double) 0.0;
                        CZR = (double) 0.0;
                        CZP = (double) 0.0;
                    }
                    else
                    {
                        isOK__=false;
                    }
                    
            } catch (Exception ex) {
                // The exception is logged here and not rethrown. Outputs keep any values assigned
                // before the throw, and zero otherwise.
                _PreActionExceptionLog(ex);
            }
            
            isOK = isOK__;
            
            // The verdict is logged before ExitPredicate, so the trace shows the outcome followed
            // by the outputs, on both the true and the false path.
            if (isOK) {
                if (tracing_enabled) {
                    _TrueLog();
                }
            } else {
                    
                if (!isOK) {
                    if (tracing_enabled) {
                        _FalseLog();
                    }
                    
                    isOK = false;
                }
            }

            if (tracing_enabled) {
                // The output names and values are paired by position and must list the same
                // thirteen factors in the same order.
                rts.ExitPredicate(new string[] { "CWV","CQW","CWH","CWT","CXS","CXP","CXG","CYS","CYR","CYG","CZH","CZR","CZP" }, new object[] { CWV,CQW,CWH,CWT,CXS,CXP,CXG,CYS,CYR,CYG,CZH,CZR,CZP });
            }
            
            return isOK;
        }
#endif
        
        /// <summary>
        /// Looks up the wheel-loading plating factors alpha_a, beta_a and C_a_max for acceptance
        /// criteria set AC. Returns true only for sets H and I, and all three outputs are zero
        /// otherwise.
        /// </summary>
        public bool PlatingAcceptanceCriteriaWheelLoading_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, bool longitudinalStiffenedPlating, out double alpha_a, out double beta_a, out double C_a_max ) {
            bool isOK = false;
            
            bool though_exhaustive_enabled = rts != null && rts.ExhaustiveEvaluation;
            bool tracing_enabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.UpdateExecution;

            if (tracing_enabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "AC","longitudinalStrengthMember","longitudinalStiffenedPlating" }, new object[] { AC,longitudinalStrengthMember,longitudinalStiffenedPlating });
            }
                    
            alpha_a = 0.0;
            beta_a = 0.0;
            C_a_max = 0.0;
            
            bool isOK__=false;
            
            // The flag is set before the lookup, so it is true even when AC has no row.
            TableOBBEBEX_Pt3_Ch10_Sc5_PlatingAcceptanceCriteriaWheelLoading_Tablerule_Executed = true;
            try {
                
                    isOK__=true;
                    
                    if  (AC == EnumAcceptanceCriteriaSet.H)
                    {
                        if (longitudinalStrengthMember == true)
                        {
                            if (longitudinalStiffenedPlating == true)
                            {
                                beta_a = (double) 1.9;
                                alpha_a = (double) 0.5;
                                C_a_max = (double) 1.8;
                            }
                            else if (longitudinalStiffenedPlating == false)
                            {
                                beta_a = (double) 1.9;
                                alpha_a = (double) 1.0;
                                C_a_max = (double) 1.8;
                            }
                            else
                            {
                                isOK__=false;
                            }
                        }
                        else if (longitudinalStrengthMember == false)
                        {
                            // For a member that is not a longitudinal strength member, the
                            // stiffening flag is ignored, alpha_a is zero, and C_a_max equals
                            // beta_a (1.8 for H, 2.0 for I).
                            beta_a = (double) 1.8;
                            alpha_a = (double) 0;
                            C_a_max = (double) 1.8;
                        }
                        else
                        {
                            isOK__=false;
                        }
                    }
                    else if (AC == EnumAcceptanceCriteriaSet.I)
                    {
                        if (longitudinalStrengthMember == true)
                        {
                            if (longitudinalStiffenedPlating == true)
                            {
                                beta_a = (double) 2.1;
                                alpha_a = (double) 0.5;
                                C_a_max = (double) 2.0;
                            }
                            else if (longitudinalStiffenedPlating == false)
                            {
                                beta_a = (double) 2.1;
                                alpha_a = (double) 1.0;
                                C_a_max = (double) 2.0;
                            }
                            else
                            {
                                isOK__=false;
                            }
                        }
                        else if (longitudinalStrengthMember == false)
                        {
                            beta_a = (double) 2.0;
                            alpha_a = (double) 0;
                            C_a_max = (double) 2.0;
                        }
                        else
                        {
                            isOK__=false;
                        }
                    }
                    else
                    {
                        isOK__=false;
                    }
                    
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            
            isOK = isOK__;
            
            if (isOK) {
                if (tracing_enabled) {
                    _TrueLog();
                }
            } else {
                    
                if (!isOK) {
                    if (tracing_enabled) {
                        _FalseLog();
                    }
                    
                    isOK = false;
                }
            }

            if (tracing_enabled) {
                rts.ExitPredicate(new string[] { "alpha_a","beta_a","C_a_max" }, new object[] { alpha_a,beta_a,C_a_max });
            }
            
            return isOK;
        }

        /// <summary>
        /// Looks up the one-side corrosion addition tC1side per compartment type in the Jan2018
        /// table. isLowerPart and isIB3Notation matter only for floodable cargo holds.
        /// isUpperSurfaceOfDeck matters only for the ballast group. An unlisted type returns false
        /// with tC1side at zero.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.5.cs
        public bool Get_tC1sideTableJan2018(
            CSRCompartmentTypeEnum compType,
            bool isLowerPart,
            bool isIB3Notation,
            bool isUpperSurfaceOfDeck,
            out double tC1side
        )
        {
            bool isOK = false;
            
            bool though_exhaustive_enabled = rts != null && rts.ExhaustiveEvaluation;
            bool tracing_enabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.UpdateExecution;

            if (tracing_enabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compType","isLowerPart","isIB3Notation","isUpperSurfaceOfDeck" }, new object[] { compType,isLowerPart,isIB3Notation,isUpperSurfaceOfDeck });
            }
                    
            tC1side = 0.0;
            
            bool isOK__=false;
            
            // The flag is set before the lookup, so it is true even when the compartment type has
            // no row.
            TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = true;
            try {
                
                    isOK__=true;
                    // Each compartment type appears in exactly one branch, so the order of the
                    // branches does not change the result.
                    if   ( compType == CSRCompartmentTypeEnum.CARGO_TANK || compType == CSRCompartmentTypeEnum.CARGO_TANK_WITH_HORIZONTAL_SWASH_BULKHEADS ) 
                    {
                        tC1side = 1.0;				
                    }
                    else if ( compType == CSRCompartmentTypeEnum.CARGO_HOLD_FLOODABLE || compType == CSRCompartmentTypeEnum.CARGO_HOLD_FLOODABLE_SLB || compType == CSRCompartmentTypeEnum.CARGO_HOLD_FLOODABLE_VERTICAL_CONSTRUCTIONS )
                    {
                        // For floodable holds, a lower part with IB3 gives 2.5 and a lower part
                        // without IB3 gives 1.0. An upper part gives 0.5 whatever the IB3 flag.
                        if (isLowerPart && isIB3Notation )
                        {
                            tC1side = 5.0 / 2.0;
                        }
                        else if (isLowerPart && !isIB3Notation ) 
                        {
                            tC1side = 1.0;
                        }
                        else if (!isLowerPart )
                        {
                            tC1side = 1.0 / 2.0;
                        }
                        else 
                        {
                            isOK__=false;
                        }
                    }
                    else if ( compType == CSRCompartmentTypeEnum.COFFERDAM || compType == CSRCompartmentTypeEnum.PUMP_ROOM || compType == CSRCompartmentTypeEnum.RULE_BASE_CORRAD_TABLE_9 )
                    {
                        tC1side = 1.0 / 2.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.CARGO_HOLD )
                    {
                        tC1side = 1.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.CARGO_HOLD_WITH_STRENGTH_EXCEPTION || compType == CSRCompartmentTypeEnum.VOID_SPACE )
                    {
                        tC1side = 1.0 / 2.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.PERMANENT_BALLASTED_HOLD || compType == CSRCompartmentTypeEnum.HEAVY_FUEL_OIL_STORAGE_TANK || compType == CSRCompartmentTypeEnum.LUBE_OIL_TANK )
                    {
                        // Zero here is a matched row and returns true. An unlisted type also
                        // leaves zero but returns false, so callers must check the return value
                        // rather than the value itself.
                        tC1side = 0.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_ALTERNATE || compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_ALTERNATEhtlf || compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_HEAVY || compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_HEAVYhtlf )
                    {
                        tC1side = 1.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.SEGREGATED_BALLAST_TANK )
                    {
                        tC1side = 0.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_EMPTY_OR_BALLAST )
                    {
                        tC1side = 1.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.WATER_BALLAST_TANK || compType == CSRCompartmentTypeEnum.GENERAL_BALLAST_TANK || compType == CSRCompartmentTypeEnum.FORE_PEAK || compType == CSRCompartmentTypeEnum.AFT_PEAK || compType == CSRCompartmentTypeEnum.SPACE_BELOW_TANK_TOP || compType == CSRCompartmentTypeEnum.DAMAGE_STABILITY_DETERMINATION || compType == CSRCompartmentTypeEnum.BALLAST_WATER_TREATMENT_SPACE || compType == CSRCompartmentTypeEnum.CLEAN_BALLAST_TANK_BALLAST_WATER_TREATMENT ) 
                    {
                        // For this group, 0.5 applies only to the upper surface of a deck and zero
                        // applies everywhere else. In this table BALLAST_WATER_TREATMENT_SPACE and
                        // CLEAN_BALLAST_TANK_BALLAST_WATER_TREATMENT belong to this group.
                        if (isUpperSurfaceOfDeck )
                        {
                            tC1side = 1.0/2.0;
                        }
                        else if (!isUpperSurfaceOfDeck )
                        {
                            tC1side = 0.0;
                        }
                        else
                        {
                            isOK__=false;
                        }
                    }
                    else
                    {
                        isOK__=false;
                    }
                    
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            
            isOK = isOK__;
            
            if (isOK) {
                if (tracing_enabled) {
                    _TrueLog();
                }
            } else {
                    
                if (!isOK) {
                    if (tracing_enabled) {
                        _FalseLog();
                    }
                    
                    isOK = false;
                }
            }

            if (tracing_enabled) {
                rts.ExitPredicate(new string[] { "tC1side" }, new object[] { tC1side });
            }
            
            return isOK;
            
        }
#endif

        /// <summary>
        /// Same lookup as the Jan2018 table, using the Jul2019 rows. The two tables differ only for
        /// BALLAST_WATER_TREATMENT_SPACE and CLEAN_BALLAST_TANK_BALLAST_WATER_TREATMENT, so keep
        /// every other row identical in both when editing.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.6.cs
        public bool Get_tC1sideTableJul2019(
            CSRCompartmentTypeEnum compType,
            bool isLowerPart,
            bool isIB3Notation,
            bool isUpperSurfaceOfDeck,
            out double tC1side
        )
        {
            bool isOK = false;
            
            bool though_exhaustive_enabled = rts != null && rts.ExhaustiveEvaluation;
            bool tracing_enabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.UpdateExecution;

            if (tracing_enabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compType","isLowerPart","isIB3Notation","isUpperSurfaceOfDeck" }, new object[] { compType,isLowerPart,isIB3Notation,isUpperSurfaceOfDeck });
            }
                    
            tC1side = 0.0;
            
            bool isOK__=false;
            
            // The flag is set before the lookup, so it is true even when the compartment type has
            // no row.
            TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed = true;
            try {
                
                    isOK__=true;
                    if   ( compType == CSRCompartmentTypeEnum.CARGO_TANK || compType == CSRCompartmentTypeEnum.CARGO_TANK_WITH_HORIZONTAL_SWASH_BULKHEADS ) 
                    {
                        tC1side = 1.0;				
                    }
                    else if ( compType == CSRCompartmentTypeEnum.CARGO_HOLD_FLOODABLE || compType == CSRCompartmentTypeEnum.CARGO_HOLD_FLOODABLE_SLB || compType == CSRCompartmentTypeEnum.CARGO_HOLD_FLOODABLE_VERTICAL_CONSTRUCTIONS )
                    {
                        // The floodable-hold rows match the Jan2018 table: 2.5 for a lower part
                        // with IB3, 1.0 for a lower part without it, and 0.5 for an upper part.
                        if (isLowerPart && isIB3Notation )
                        {
                            tC1side = 5.0 / 2.0;
                        }
                        else if (isLowerPart && !isIB3Notation ) 
                        {
                            tC1side = 1.0;
                        }
                        else if (!isLowerPart )
                        {
                            tC1side = 1.0 / 2.0;
                        }
                        else 
                        {
                            isOK__=false;
                        }
                    }
                    else if ( compType == CSRCompartmentTypeEnum.COFFERDAM || compType == CSRCompartmentTypeEnum.PUMP_ROOM || compType == CSRCompartmentTypeEnum.RULE_BASE_CORRAD_TABLE_9 )
                    {
                        tC1side = 1.0 / 2.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.CARGO_HOLD )
                    {
                        tC1side = 1.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.BALLAST_WATER_TREATMENT_SPACE || compType == CSRCompartmentTypeEnum.CARGO_HOLD_WITH_STRENGTH_EXCEPTION || compType == CSRCompartmentTypeEnum.VOID_SPACE )
                    {
                        // In this table BALLAST_WATER_TREATMENT_SPACE always gets 0.5. In the
                        // Jan2018 table it gets 0.5 only for the upper surface of a deck and zero
                        // otherwise.
                        tC1side = 1.0 / 2.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.PERMANENT_BALLASTED_HOLD || compType == CSRCompartmentTypeEnum.HEAVY_FUEL_OIL_STORAGE_TANK || compType == CSRCompartmentTypeEnum.LUBE_OIL_TANK )
                    {
                        tC1side = 0.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_ALTERNATE || compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_ALTERNATEhtlf || compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_HEAVY || compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_HEAVYhtlf )
                    {
                        tC1side = 1.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.SEGREGATED_BALLAST_TANK )
                    {
                        tC1side = 0.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.HULL_STRENGTHENED_FOR_HEAVY_CARGO_EMPTY_OR_BALLAST )
                    {
                        tC1side = 1.0;
                    }
                    else if ( compType == CSRCompartmentTypeEnum.WATER_BALLAST_TANK || compType == CSRCompartmentTypeEnum.GENERAL_BALLAST_TANK || compType == CSRCompartmentTypeEnum.FORE_PEAK || compType == CSRCompartmentTypeEnum.AFT_PEAK || compType == CSRCompartmentTypeEnum.SPACE_BELOW_TANK_TOP || compType == CSRCompartmentTypeEnum.DAMAGE_STABILITY_DETERMINATION ) 
                    {
                        // CLEAN_BALLAST_TANK_BALLAST_WATER_TREATMENT is not listed in this table.
                        // It falls through to the final else and returns false, while the Jan2018
                        // table gives 0.5 or zero for it.
                        if (isUpperSurfaceOfDeck )
                        {
                            tC1side = 1.0 / 2.0;
                        }
                        else if (!isUpperSurfaceOfDeck )
                        {
                            tC1side = 0.0;
                        }
                        else
                        {
                            isOK__=false;
                        }
                    }
                    else
                    {
                        isOK__=false;
                    }
                    
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            
            isOK = isOK__;
            
            if (isOK) {
                if (tracing_enabled) {
                    _TrueLog();
                }
            } else {
                    
                if (!isOK) {
                    if (tracing_enabled) {
                        _FalseLog();
                    }
                    
                    isOK = false;
                }
            }

            if (tracing_enabled) {
                rts.ExitPredicate(new string[] { "tC1side" }, new object[] { tC1side });
            }
            
            return isOK;
            
        }
#endif
        
    }

}
