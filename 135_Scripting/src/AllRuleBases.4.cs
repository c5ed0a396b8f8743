using System;
using System.Linq;
using GALDALOR.Common;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns true only when the inputs passed their checks and the density lookup succeeded;
        /// otherwise oPBK stays 0. iMode 1 adds the rule reference to the log.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_2_PBK(int iMode, double iL, double iXdL, out double oPBK, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iL","iXdL","uMessageLog"},
                                   new object[] {iMode,iL,iXdL,uMessageLog});
            oPBK = (double)0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_Rho_SeaWater = 0.0;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.2]  Loads on superstructures and deckhouses                       */
            /* [3.2.2]  The vertical pressure to be used in calculation to          */
            /* determine plate panel and stiffener thickness and scantlings is      */
            /* given by Pt.3 Ch.3 Sec.3 Table B1                                    */
            /* L = Overall length (m)                                               */
            /* Xd = Longitudinal distance to the panel or section from the          */
            /* centre of the length L                                               */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_2_PBK_Executed = true;
            try
            {
                oNumErr = 0;
                oPBK = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                // Both checks report to the shared log rather than returning a flag. oNumErr is
                // taken as the growth in log count across the checks, so messages already in the
                // log from earlier checks are not counted against this one.
                OBBEBEX_Check_Parameter_NotStrictWithin("L",iL,50.0,200.0,out f0_numErrParams,uMessageLog);
                // iXdL is a ratio of the distance to the length, not a distance in metres. It is
                // held within 0.4..0.6 inclusive.
                OBBEBEX_Check_Parameter_NotStrictWithin("XdL",iXdL,0.4,0.6,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            // Seawater density is fetched only when both range checks logged nothing, because &&
            // short-circuits; a failing check leaves oPBK at 0 and the method returns false.
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_Rho_SeaWater(out f0_Rho_SeaWater);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                /* Water density (t/m^3)                                                */
                /* Ch.2 Strength Assessment Sec.2 [6.2] Water density                   */
                try
                {
                    // The pressure falls as the overall length grows. With L = 100 and a density
                    // of 1.025, 340^1.1 is about 610, so PBK is about 96200 * 1.025 / 610, roughly
                    // 161.6. The range check holds L within 50..200, so the base stays between 290
                    // and 440.
                    oPBK = (double)(96200.0 * f0_Rho_SeaWater / Math.Pow(iL+240.0,1.1));
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.2.2];PBK", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPBK","oNumErr"},
                                  new object[] {oPBK,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// Returns the total pressure together with its static and dynamic parts, the vertical
        /// acceleration used and the head H1. All of these stay 0 when any check or lookup fails.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_1_PT1up(int iMode, double iL, double iXdL, double iCB, double iV0, double iB, double iH, string iRSA, double iz, int iFQType, int iN, double iH1slash, double iRhoTank, double iDeltaP, out double oPT1up, out double oPT1upstat, out double oPT1updyn, out double oAz, out double oH1, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iL","iXdL","iCB","iV0","iB","iH","iRSA","iz","iFQType","iN","iH1slash","iRhoTank","iDeltaP","uMessageLog"},
                                   new object[] {iMode,iL,iXdL,iCB,iV0,iB,iH,iRSA,iz,iFQType,iN,iH1slash,iRhoTank,iDeltaP,uMessageLog});
            oPT1up = 0.0;
            oPT1upstat = 0.0;
            oPT1updyn = 0.0;
            oAz = 0.0;
            oH1 = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_ax;
            double f0_ay;
            double f0_Gravity = 0.0;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.3]  Loads on tank boundaries due to loading of liquids and        */
            /* pressure in air pipes                                                */
            /* [3.3.1]  The pressure PT1up to be used in calculation to             */
            /* determine plate panel and stiffener thickness of boundaries of       */
            /* tanks intended for water ballast, dieso or lubricant oil that are    */
            /* fitted up to the weather deck is to be obtained from :               */
            /* PT1up = Pstat + Pdyn                                                 */
            /* Pstat = pressure (kN/m2) due to static external heads as defined     */
            /* in Pt.3,Ch.3,Sec.3,[3.1.3];                                          */
            /* = RhoTank*g*H1                                                       */
            /* Pdyn = pressure (kN/m2) due to motions of liquid in tank             */
            /* = RhoTank*g*H1*az                                                    */
            /* Pstat = 0 for water ballast tanks if Overflow pipe or air pipe       */
            /* is fitted and Rho <= 1.","                                           */
            /* For water ballast tanks, Pdyn need not be taken greater than         */
            /* Pstat += DeltaP for tanks with overflow pipe and Pstat =             */
            /* DeltaP for tanks without overflow pipe.                              */
            /* Rho = 1.025 t/m3 for salt water ballast and = 0.9 t/m3 for           */
            /* oil cargo oil.","                                                    */
            /* DeltaP = non-negative real value in bar, given by                    */
            /* "(a) for independently fitted :"""", ""DeltaP =                      */
            /* higher of : the maximum working pressure of the cargo                */
            /* pump, or the maximum setting of the PRV."""", ""\"""""""""""""""""""""""" */
            /* (kPa as used in the past) If DeltaP is unknown, DeltaP = 0.0         */
            /* may be used."","                                                     */
            /* az3 = for ax see Pt.3 Ch.3 Sec.3 [3.1.1 ax               */
            /* (4) and (4.1)]                                                       */
            /* H1 = Z - z, where""""""                                              */
            /* Z = Design head, i.e., vertical distance (m) measured                */
            /* from the point of measurement to a point located at a                */
            /* distance (H1slash) above the bottom of the tank                      */
            /* H1slash = distance (m) from upper deck to top of tank                */
            /* z = vertical distance (m) from the baseline to the                   */
            /* point of measurement                                                 */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_1_PT1up_Executed = true;
            try
            {
                /* Ch.2 Strength Assessment Sec.4 [2]; [7.3]                            */
                /* Accelerations                                                        */
                oNumErr = 0;
                oPT1up = (double)(0.0);
                oPT1updyn = (double)(0.0);
                oPT1upstat = (double)(0.0);
                oAz = (double)(0.0);
                oH1 = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                // Only the lower bound matters here, since 1.0E99 acts as an open upper limit. The
                // same pattern is used for every open-ended check in this file.
                OBBEBEX_Check_Parameter_NotStrictWithin("H1",iH1slash,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                // Bounding z by iH1slash keeps the head iH1slash - z at zero or above, so the
                // pressures below cannot go negative from the head term.
                OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0.0,iH1slash,out f0_numErrParams,uMessageLog);
                // Densities below 1.025 are logged as errors, so lighter liquids cannot be entered
                // here directly.
                OBBEBEX_Check_Parameter_NotStrictWithin("Rho",iRhoTank,1.025,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("DeltaP",iDeltaP,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            // The && chain short-circuits left to right: the acceleration call runs only when the
            // input checks logged nothing, and gravity is fetched only when the acceleration call
            // returned true. The acceleration call also overwrites oNumErr with its own count.
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ax_ay_az(iMode,iXdL,iL,iCB,1.0,iV0,iN,iRSA,iFQType,iz,out f0_ax,out f0_ay,out oAz,out oNumErr,uMessageLog) && OBBEBEX_Gravity(out f0_Gravity);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    // The head is taken as iH1slash - z. For example, iH1slash = 6 and z = 2 give
                    // H1 = 4 m.
                    oH1 = (double)(iH1slash - iz);
                    // DeltaP is given in bar and the factor 100 turns it into kN/m2. With rho
                    // 1.025, g 9.81, H1 4 and DeltaP 0.2, Pstat is about 40.2 + 20 = 60.2.
                    oPT1upstat = (double)(iRhoTank * f0_Gravity * oH1 + 100.0 * iDeltaP);
                    // The dynamic part scales the liquid head alone by az and leaves out the
                    // DeltaP term. With az 0.5 in the example above it is about 20.1.
                    oPT1updyn = (double)(iRhoTank * f0_Gravity * oH1 * oAz);
                    oPT1up = (double)(oPT1upstat + oPT1updyn);
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.3.1];PT1up", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPT1up","oPT1upstat","oPT1updyn","oAz","oH1","oNumErr"},
                                  new object[] {oPT1up,oPT1upstat,oPT1updyn,oAz,oH1,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// This is the heeled counterpart of PT1up. It needs the heel angle as well as the
        /// accelerations, and the three helper calls must all succeed before any output is set.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_1_PT1heel(int iMode, bool iIsBilgeKeel, double iL, double iXdL, double iCB, double iV0, double iB, double iH, string iRSA, double iz, int iFQType, int iN, double iH1slash, double iRhoTank, double ib, double iy, double iDeltaP, out double oPT1heel, out double oPT1heelstat, out double oPT1heeldyn, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iIsBilgeKeel","iL","iXdL","iCB","iV0","iB","iH","iRSA","iz","iFQType","iN","iH1slash","iRhoTank","ib","iy","iDeltaP","uMessageLog"},
                                   new object[] {iMode,iIsBilgeKeel,iL,iXdL,iCB,iV0,iB,iH,iRSA,iz,iFQType,iN,iH1slash,iRhoTank,ib,iy,iDeltaP,uMessageLog});
            oPT1heel = 0.0;
            oPT1heelstat = 0.0;
            oPT1heeldyn = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_ax;
            double f0_ay;
            double f0_az;
            double f0_gravity = 0.0;
            double f0_phi = 0.0;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.3]  Loads on tank boundaries due to loading of liquids and        */
            /* pressure in air pipes                                                */
            /* [3.3.1]  The pressure PT1up to be used in calculation to             */
            /* determine plate panel and stiffener thickness of boundaries of       */
            /* tanks intended for water ballast, dieso or lubricant oil that are    */
            /* fitted up to the weather deck is to be obtained from :               */
            /* PT1up = Pstat + Pdyn                                                 */
            /* Pstat = pressure (kN/m2) due to static external heads as defined     */
            /* in Pt.3,Ch.3,Sec.3,[3.1.3];                                          */
            /* = RhoTank*g*H1                                                       */
            /* Pdyn = pressure (kN/m2) due to motions of liquid in tank             */
            /* = RhoTank*g*H1*az                                                    */
            /* Pstat = 0 for water ballast tanks if Overflow pipe or air pipe       */
            /* is fitted and Rho <= 1.","                                           */
            /* For water ballast tanks, Pdyn need not be taken greater than         */
            /* Pstat += DeltaP for tanks with overflow pipe and Pstat =             */
            /* DeltaP for tanks without overflow pipe.                              */
            /* Rho = 1.025 t/m3 for salt water ballast and = 0.9 t/m3 for           */
            /* oil cargo oil.","                                                    */
            /* DeltaP = non-negative real value in bar, given by                    */
            /* "(a) for independently fitted :"""", ""DeltaP =                      */
            /* higher of : the maximum working pressure of the cargo                */
            /* pump, or the maximum setting of the PRV."""", ""\"""""""""""""""""""""""" */
            /* (kPa as used in the past) If DeltaP is unknown, DeltaP = 0.0         */
            /* may be used."","                                                     */
            /* az3 = for ax see Pt.3 Ch.3 Sec.3 [3.1.1 ax               */
            /* (4) and (4.1)]                                                       */
            /* H1 = Z - z, where""""""                                              */
            /* Z = Design head, i.e., vertical distance (m) measured                */
            /* from the point of measurement to a point located at a                */
            /* distance (H1slash) above the bottom of the tank                      */
            /* H1slash = distance (m) from upper deck to top of tank                */
            /* z = vertical distance (m) from the baseline to the                   */
            /* point of measurement                                                 */
            /* For LNG ballast water tanks need not be greater than""""""          */
            /* PT1heel = Pstat + Pdyn                                               */
            /* Phi = maximum heel angle in still water in deg.                      */
            /* Pt.3,Ch.3,Sec.3,[3.1.3.2]                                            */
            /* le = effective tank breadth                                          */
            /* = 0,3*1e                                                             */
            /* 1e = dimension of calculation point upon 1e as specified             */
            /* in Pt.3,Ch.3,Sec.3,[8.7].                                            */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_1_PT1heel_Executed = true;
            try
            {
                oNumErr = 0;
                oPT1heel = (double)(0.0);
                oPT1heeldyn = (double)(0.0);
                oPT1heelstat = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("H1",iH1slash,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0.0,iH1slash,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("Rho",iRhoTank,1.025,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("DeltaP",iDeltaP,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                // The breadth b is checked against the ship breadth iB, which is passed in here
                // and used for nothing else in this method apart from the heel angle.
                OBBEBEX_Check_Parameter_NotStrictWithin("b",ib,0.0,iB,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            // Phi is computed last and only after gravity succeeds. Each helper call overwrites
            // oNumErr in turn, so the value returned reflects the last helper that ran.
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ax_ay_az(iMode,iXdL,iL,iCB,1.0,iV0,iN,iRSA,iFQType,iz,out f0_ax,out f0_ay,out f0_az,out oNumErr,uMessageLog) && OBBEBEX_Gravity(out f0_gravity) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_Phi(iMode,iIsBilgeKeel,iB,iH,out f0_phi,out oNumErr,uMessageLog);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    // f0_phi comes back from the Phi method in radians from Math.Atan, so it can
                    // go straight into Math.Cos. The static head is reduced by cos(phi) and DeltaP
                    // is added as in PT1up.
                    oPT1heelstat = (double)(iRhoTank * f0_gravity * (iH1slash - iz) * Math.Cos(f0_phi) + 100.0 * iDeltaP);
                    // The transverse lever is 0.3 * b + y, times sin(phi). For example, b = 4, y =
                    // 1 and phi = 0.1 rad give 2.2 * 0.0998, about 0.22 m of head, or roughly 2.2
                    // kN/m2 at rho 1.025.
                    oPT1heeldyn = (double)(iRhoTank * f0_gravity * (0.3 * ib + iy) * Math.Sin(f0_phi));
                    oPT1heel = (double)(oPT1heelstat + oPT1heeldyn);
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.3.1];PT1heel", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPT1heel","oPT1heelstat","oPT1heeldyn","oNumErr"},
                                  new object[] {oPT1heel,oPT1heelstat,oPT1heeldyn,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// Returns the heel angle in radians, even though the header text speaks of degrees. It
        /// fails only when B is not strictly positive or H is negative.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_Phi(int iMode, bool iIsBilgeKeel, double iB, double iH, out double oPhi, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iIsBilgeKeel","iB","iH","uMessageLog"},
                                   new object[] {iMode,iIsBilgeKeel,iB,iH,uMessageLog});
            oPhi = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_phidegrees;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.3]  Loads on tank boundaries due to loading of liquids and        */
            /* pressure in air pipes                                                */
            /* [3.3.1]  The pressure PT1up to be used in calculation to             */
            /* determine plate panel and stiffener thickness of boundaries of       */
            /* tanks intended for water ballast, dieso or lubricant oil that are    */
            /* fitted up to the weather deck is to be obtained from :               */
            /* PT1up = Pstat + Pdyn                                                 */
            /* Pstat = pressure (kN/m2) due to static external heads as defined     */
            /* in Pt.3,Ch.3,Sec.3,[3.1.3];                                          */
            /* = RhoTank*g*H1                                                       */
            /* Pdyn = pressure (kN/m2) due to motions of liquid in tank             */
            /* = RhoTank*g*H1*az                                                    */
            /* Pstat = 0 for water ballast tanks if Overflow pipe or air pipe       */
            /* is fitted and Rho <= 1.","                                           */
            /* For water ballast tanks, Pdyn need not be taken greater than         */
            /* Pstat += DeltaP for tanks with overflow pipe and Pstat =             */
            /* DeltaP for tanks without overflow pipe.                              */
            /* Rho = 1.025 t/m3 for salt water ballast and = 0.9 t/m3 for           */
            /* oil cargo oil.","                                                    */
            /* DeltaP = non-negative real value in bar, given by                    */
            /* "(a) for independently fitted :"""", ""DeltaP =                      */
            /* higher of : the maximum working pressure of the cargo                */
            /* pump, or the maximum setting of the PRV."""", ""\"""""""""""""""""""""""" */
            /* (kPa as used in the past) If DeltaP is unknown, DeltaP = 0.0         */
            /* may be used."","                                                     */
            /* az3 = for ax see Pt.3 Ch.3 Sec.3 [3.1.1 ax               */
            /* (4) and (4.1)]                                                       */
            /* H1 = Z - z, where""""""                                              */
            /* Z = Design head, i.e., vertical distance (m) measured                */
            /* from the point of measurement to a point located at a                */
            /* distance (H1slash) above the bottom of the tank                      */
            /* H1slash = distance (m) from upper deck to top of tank                */
            /* z = vertical distance (m) from the baseline to the                   */
            /* point of measurement                                                 */
            /* For LNG ballast water tanks need not be greater than""""""          */
            /* PT1heel = Pstat + Pdyn                                               */
            /* Phi = maximum heel angle in still water in deg.                      */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_Phi_Executed = true;
            try
            {
                oNumErr = 0;
                oPhi = 0.0;
                f0_numMessages = uMessageLog.Count;
                // B must be strictly positive because it is the divisor below; a strict check is
                // used here, unlike the inclusive one on H.
                OBBEBEX_Check_Parameter_StrictWithin("B",iB,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("T",iH,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0;
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                f0_phidegrees = (double)(0.0);
                try
                {
                    if (iIsBilgeKeel)
                    {
                        // A bilge keel gives the lower factor, 0.5 against 0.6 without one.
                        f0_phidegrees = (double)(0.5);
                    }
                    else
                    {
                        f0_phidegrees = (double)(0.6);
                    }
                    // The angle is computed as atan(factor * H / B). For example, H = 3, B = 6 and
                    // no bilge keel give atan(0.3), about 0.291 rad, which is about 16.7 degrees.
                    oPhi = (double)(f0_phidegrees * iH / iB);
                    oPhi = Math.Atan(oPhi);
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3];Phi", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPhi","oNumErr"},
                                  new object[] {oPhi,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// This method needs no accelerations, and the dynamic part is always 0, so PT2 equals its
        /// static part.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_2_PT2(int iMode, double iz, double iH2slash, double iRhoTank, double iDeltaP, out double oPT2, out double oPT2stat, out double oPT2dyn, out double oH2, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iz","iH2slash","iRhoTank","iDeltaP","uMessageLog"},
                                   new object[] {iMode,iz,iH2slash,iRhoTank,iDeltaP,uMessageLog});
            oPT2 = 0.0;
            oPT2stat = 0.0;
            oPT2dyn = 0.0;
            oH2 = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_Gravity = 0.0;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.3]  Loads on tank boundaries due to loading of liquids and        */
            /* pressure in air pipes                                                */
            /* [3.3.2]  The pressure PT2 to be used in calculation to determine     */
            /* plate panel and stiffener thickness of boundaries of tanks           */
            /* intended for water ballast, oil or lubricant oil that are not fitted */
            /* up to the weather deck is to be obtained as follows.""""""""""""""". */
            /* PT2 = mean static pressure = RhoTank*g*H2, where""""""               */
            /* H2 = Z - z""""""                                                     */
            /* H2slash = distance in m from upper tank platform,if fitted, else     */
            /* from the upper deck, to the top of overflow pipe or air              */
            /* pipe""""""                                                           */
            /* H2 = H2slash - z, min 2.","5 m""""""                                 */
            /* Rho = 1.025 t/m3 for salt water ballast and = 0.9 t/m3 for           */
            /* oil cargo oil.","                                                    */
            /* DeltaP = non-negative real value in bar, given by                    */
            /* "(a) for independently fitted :""""""                                */
            /* ""\""DeltaP = higher of : the maximum working pressure of the cargo  \"" */
            /* pump, or the maximum setting of the PRV.""\""                        */
            /* (kPa as used in the past). If DeltaP is unknown, DeltaP = 0.0        */
            /* may be used."","""""""""""""""""""""""""""""""""""""""""""""""""""""""""" */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_2_PT2_Executed = true;
            try
            {
                oNumErr = 0;
                oPT2 = (double)(0.0);
                oPT2stat = (double)(0.0);
                oPT2dyn = (double)(0.0);
                oH2 = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("Rho",iRhoTank,1.025,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("DeltaP",iDeltaP,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("H2",iH2slash,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                // z is bounded by iH2slash, but the minimum applied below still sets the head
                // floor.
                OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0.0,iH2slash,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_Gravity(out f0_Gravity);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    // The head has a floor of 2.5 m. For example, H2slash 3 and z 2 give 1 m,
                    // which is raised to 2.5.
                    oH2 = (double)(Math.Max(iH2slash - iz,2.5));
                    // The head is also held at no less than 10 * DeltaP, so DeltaP 0.4 bar raises
                    // it to 4 m. DeltaP then enters again, separately, as a pressure below.
                    oH2 = (double)(Math.Max((double)(oH2),10.0 * iDeltaP));
                    // In the example above, rho 1.025, g 9.81 and H2 4 with DeltaP 0.4 give about
                    // 40.2 + 40 = 80.2 kN/m2.
                    oPT2stat = (double)(iRhoTank * f0_Gravity * oH2 + 100.0 * iDeltaP);
                    oPT2dyn = (double)(0.0);
                    oPT2 = (double)(oPT2stat + oPT2dyn);
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.3.2];PT2", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPT2","oPT2stat","oPT2dyn","oH2","oNumErr"},
                                  new object[] {oPT2,oPT2stat,oPT2dyn,oH2,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// This is the dry-cargo tank counterpart of PT1up without DeltaP. The same acceleration
        /// and gravity calls gate the result.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_3_PT3(int iMode, double iL, double iXdL, double iCB, double iV0, double iB, double iH, string iRSA, double iz, int iFQType, int iN, double iH3slash, double iRhoTank, double iDeltaP, out double oPT3, out double oPT3stat, out double oPT3dyn, out double oAz, out double oH3, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iL","iXdL","iCB","iV0","iB","iH","iRSA","iz","iFQType","iN","iH3slash","iRhoTank","iDeltaP","uMessageLog"},
                                   new object[] {iMode,iL,iXdL,iCB,iV0,iB,iH,iRSA,iz,iFQType,iN,iH3slash,iRhoTank,iDeltaP,uMessageLog});
            oPT3 = 0.0;
            oPT3stat = 0.0;
            oPT3dyn = 0.0;
            oAz = 0.0;
            oH3 = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_ax;
            double f0_ay;
            double f0_Gravity = 0.0;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.3]  Loads on tank boundaries due to loading of liquids and        */
            /* pressure in air pipes                                                */
            /* [3.3.3]  The pressure PT3 to be used in the calculation to           */
            /* determine plate panel and stiffener thickness of boundaries of       */
            /* tanks intended for carriage of dry cargoes that are fitted up to     */
            /* the weather deck is to be obtained from the following formula :      */
            /* PT3 = the static pressure due to density of dry cargo (kN/m 2)       */
            /* PT3 = Pstat + Pdyn""DOF                                              */
            /* Pstat = dry cargo density * H3 (kN/m3)""                             */
            /* "dry cargo density, in t/m3. Actual or design cargo                  */
            /* density, not to be taken less than 0.6 t/m3 .","""                   */
            /* H3 = H3slash - z", where"""""""""""                                 */
            /* H3slash = distance (m), from upper deck to top of tank               */
            /* az3 = for ax see Pt.3 Ch.3 Sec.3 (see 3.1.1 (4) and (4.1))           */
            /* z = vertical distance (m) from the baseline to the                   */
            /* point of measurement.""""""                                          */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_3_PT3_Executed = true;
            try
            {
                oNumErr = 0;
                oPT3 = (double)(0.0);
                oPT3dyn = (double)(0.0);
                oPT3stat = (double)(0.0);
                oAz = (double)(0.0);
                oH3 = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("H3",iH3slash,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("z",iz,0.0,iH3slash,out f0_numErrParams,uMessageLog);
                // The density must be at least 1.025 here as well, even for dry cargo.
                OBBEBEX_Check_Parameter_NotStrictWithin("Rho",iRhoTank,1.025,1.0E99,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ax_ay_az(iMode,iXdL,iL,iCB,1.0,iV0,iN,iRSA,iFQType,iz,out f0_ax,out f0_ay,out oAz,out oNumErr,uMessageLog) && OBBEBEX_Gravity(out f0_Gravity);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    oH3 = (double)(iH3slash - iz);
                    // This uses the head iH3slash - z again rather than oH3, but both give the
                    // same value.
                    oPT3stat = (double)(iRhoTank * f0_Gravity * (iH3slash - iz));
                    // The dynamic part is the static pressure times az. For example, Pstat 50 and
                    // az 0.4 give 20, for a total of 70.
                    oPT3dyn = (double)(oPT3stat * oAz);
                    oPT3 = (double)(oPT3stat + oPT3dyn);
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.3.3];PT3", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPT3","oPT3stat","oPT3dyn","oAz","oH3","oNumErr"},
                                  new object[] {oPT3,oPT3stat,oPT3dyn,oAz,oH3,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// This maps a type code from 1 to 4 to a fixed static pressure. The types are 1 → 8.0, 2 →
        /// 6.0, 3 → 3.5 and 4 → 3.0.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_2_PDstat(int iMode, int iPDStatType, out double oPDstat, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iPDStatType","uMessageLog"},
                                   new object[] {iMode,iPDStatType,uMessageLog});
            oPDstat = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.4]  Bulkhead between compartments                                 */
            /* [3.4.2]  Bulkheads bounding cargo holds, water ballast or stores     */
            /* compartments, or oil fuel or other liquid stores compartments        */
            /* "PDstat = 3.5 + Type 1) static liquid or dry bulk cargo head,        */
            /* where Type 1) applies""""""                                          */
            /* to spaces intended for the carriage of water ballast, in which case: """""""" */
            /* ""PDstat = 8",".0                                                    */
            /* """"""""""""""""""""                                                 */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_2_PDstat_Executed = true;
            try
            {
                oNumErr = 0;
                oPDstat = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                // The integer type is checked as a double within 0..4 inclusive, so 0 passes and
                // falls through to the default value.
                OBBEBEX_Check_Parameter_NotStrictWithin("Type",iPDStatType,0.0,4.0,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0;
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    if (iPDStatType == 1)
                    {
                        oPDstat = (double)(8.0);
                    }
                    else if (iPDStatType == 2)
                    {
                        oPDstat = (double)(6.0);
                    }
                    else if (iPDStatType == 3)
                    {
                        oPDstat = (double)(3.5);
                    }
                    else if (iPDStatType == 4)
                    {
                        oPDstat = (double)(3.0);
                    }
                    else
                    {
                        // Type 0, the only other value the check lets through, gets 3.5, the same
                        // as type 3.
                        oPDstat = (double)(3.5);
                    }
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.4.2];PDstat", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPDstat","oNumErr"},
                                  new object[] {oPDstat,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// This adds acceleration to a given static bulkhead pressure. iPDstat is expected to come
        /// from the PDstat method, whose lowest value, 3.0, matches the check below.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_2_PD(int iMode, double iL, double iXdL, double iCB, double iV0, string iRSA, double iz, int iFQType, int iN, double iPDstat, out double oPD, out double oPDdyn, out double oAz, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iL","iXdL","iCB","iV0","iRSA","iz","iFQType","iN","iPDstat","uMessageLog"},
                                   new object[] {iMode,iL,iXdL,iCB,iV0,iRSA,iz,iFQType,iN,iPDstat,uMessageLog});
            oPD = 0.0;
            oPDdyn = 0.0;
            oAz = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_ax;
            double f0_ay;
            /* DEPARTMENT OF NAUTICAL ARCHITECTURE :                                */
            /* Ch.3 : General Arrangement and Structural Design                     */
            /* Sec.3 : External forces                                              */
            /* [3] DESIGN PRESSURE LOADS                                            */
            /* [3.3]  Loads on tank boundaries due to loading of liquids and        */
            /* pressure in air pipes                                                */
            /* [3.3.1]  The pressure PT1up to be used in calculation to             */
            /* determine plate panel and stiffener thickness of boundaries of       */
            /* tanks intended for water ballast, dieso or lubricant oil that are    */
            /* fitted up to the weather deck is to be obtained from :               */
            /* PT1up = Pstat + Pdyn                                                 */
            /* Pstat = pressure (kN/m2) due to static external heads as defined     */
            /* in Pt.3,Ch.3,Sec.3,[3.1.3];                                          */
            /* = RhoTank*g*H1                                                       */
            /* Pdyn = pressure (kN/m2) due to motions of liquid in tank             */
            /* = RhoTank*g*H1*az                                                    */
            /* Pstat = 0 for water ballast tanks if Overflow pipe or air pipe       */
            /* is fitted and Rho <= 1.","                                           */
            /* For water ballast tanks, Pdyn need not be taken greater than         */
            /* Pstat += DeltaP for tanks with overflow pipe and Pstat =             */
            /* DeltaP for tanks without overflow pipe.                              */
            /* Rho = 1.025 t/m3 for salt water ballast and = 0.9 t/m3 for           */
            /* oil cargo oil.","                                                    */
            /* DeltaP = non-negative real value in bar, given by                    */
            /* "(a) for independently fitted :"""", ""DeltaP =                      */
            /* higher of : the maximum working pressure of the cargo                */
            /* pump, or the maximum setting of the PRV."""", ""\"""""""""""""""""""""""" */
            /* (kPa as used in the past) If DeltaP is unknown, DeltaP = 0.0         */
            /* may be used."","                                                     */
            /* az3 = for ax see Pt.3 Ch.3 Sec.3 [3.1.1 ax               */
            /* (4) and (4.1)]                                                       */
            /* H1 = Z - z, where""""""                                              */
            /* Z = Design head, i.e., vertical distance (m) measured                */
            /* from the point of measurement to a point located at a                */
            /* distance (H1slash) above the bottom of the tank                      */
            /* H1slash = distance (m) from upper deck to top of tank                */
            /* z = vertical distance (m) from the baseline to the                   */
            /* point of measurement                                                 */
            /* For LNG ballast water tanks need not be greater than""""""          */
            /* PT1heel = Pstat + Pdyn                                               */
            /* Phi = maximum heel angle in still water in deg.                      */
            /* Pt.3,Ch.3,Sec.3,[3.1.3.2]                                            */
            /* le = effective tank breadth                                          */
            /* = 0,3*1e                                                             */
            /* 1e = dimension of calculation point upon 1e as specified             */
            /* in Pt.3,Ch.3,Sec.3,[8.7].                                            */
            /* [3.4]  Bulkhead between compartments                                 */
            /* [3.4.2]  Bulkheads bounding cargo holds, water ballast or stores     */
            /* compartments, or oil fuel or other liquid stores compartments        */
            /* "- ""\"" It follows then the order : (RUYACHT_Pt3_Ch3_Sec3_3.4.2.PBK), */
            /* ""\""(RUYACHT_Pt3_Ch3_Sec3_3.4.2.PD)""\"""""""""""""""""""""""""""""""" */
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_2_PD_Executed = true;
            try
            {
                oNumErr = 0;
                oPD = (double)(0.0);
                oPDdyn = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("PDstat",iPDstat,3.0,1.0E99,out f0_numErrParams,uMessageLog);
                oNumErr = uMessageLog.Count - f0_numMessages;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ax_ay_az(iMode,iXdL,iL,iCB,1.0,iV0,iN,iRSA,iFQType,iz,out f0_ax,out f0_ay,out oAz,out oNumErr,uMessageLog);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    // For example, PDstat 8 and az 0.5 give PDdyn 4 and PD 12.
                    oPDdyn = (double)(iPDstat * oAz);
                    oPD = (double)(iPDstat + oPDdyn);
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.4.2];PD", (Exception)null);
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oPD","oPDdyn","oAz","oNumErr"},
                                  new object[] {oPD,oPDdyn,oAz,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// Unlike the methods above, the input checks run after gravity inside the true branch. A
        /// failed check therefore leaves oFEstat at 0 but still returns true, and callers must test
        /// oNumErr.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FEstat_Vehicle(int iMode, double iW, double i_n, out double oFEstat, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iW","i_n","uMessageLog"},
                                   new object[] {iMode,iW,i_n,uMessageLog});
            oFEstat = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_Gravity = 0.0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FEstat_Vehicle_Executed = true;
            try
            {
                oNumErr = 0;
                oFEstat = (double)(0.0);
                // The baseline count is taken here so that the checks made later in the action
                // block are counted against it.
                f0_numMessages = uMessageLog.Count;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_Gravity(out f0_Gravity);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    OBBEBEX_Check_Parameter_NotStrictWithin("W",iW,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                    // The wheel count must be strictly greater than 1, so a single wheel is
                    // rejected while 2 is accepted. A value of 1 would otherwise divide the load
                    // by one.
                    OBBEBEX_Check_Parameter_StrictWithin("n_wheels",i_n,1.0,1.0E99,out f0_numErrParams,uMessageLog);
                    oNumErr = uMessageLog.Count - f0_numMessages;
                    if (oNumErr <= 0)
                    {
                        // The weight is shared equally between the wheels. For example, W 2 t and
                        // 4 wheels give 9.81 * 2 / 4, about 4.9.
                        oFEstat = (double)(f0_Gravity * iW / i_n);
                        if (iMode == 1)
                            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.4.3];FEstat", (Exception)null);
                    }
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oFEstat","oNumErr"},
                                  new object[] {oFEstat,oNumErr});
            return f0_rt_boolean;
        }


        /// <summary>
        /// As with the vehicle load, MTOW errors are found inside the true branch. The method then
        /// returns true with oFEstat 0, so oNumErr is the real failure signal.
        /// </summary>
        public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FEstat_Helicopter(int iMode, bool iIsLanding, bool iIsCrashLanding, double iMTOW, out double oFEstat, out int oNumErr, MessageLog uMessageLog)
        {
            bool f0_rt_boolean = false;
            bool rt_exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rt_serviceLevelIsAssessingPredicates = rts != null && rts.ServiceLevel == RuntimeServiceLevel.AssessingPredicates;
            if (rt_serviceLevelIsAssessingPredicates)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                   new string[] {"iMode","iIsLanding","iIsCrashLanding","iMTOW","uMessageLog"},
                                   new object[] {iMode,iIsLanding,iIsCrashLanding,iMTOW,uMessageLog});
            oFEstat = 0.0;
            oNumErr = 0;
            int f0_numMessages = 0;
            int f0_numErrParams = 0;
            double f0_Gravity = 0.0;
            OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FEstat_Helicopter_Executed = true;
            try
            {
                oNumErr = 0;
                oFEstat = (double)(0.0);
                f0_numMessages = uMessageLog.Count;
            }
            catch (Exception _ex_)
            {
                _PreActionExceptionLog(_ex_);
            }
            f0_rt_boolean = oNumErr <= 0 && OBBEBEX_Gravity(out f0_Gravity);
            if (f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _TrueLog();
                try
                {
                    OBBEBEX_Check_Parameter_NotStrictWithin("MTOW",iMTOW,0.0,1.0E99,out f0_numErrParams,uMessageLog);
                    oNumErr = uMessageLog.Count - f0_numMessages;
                    if (oNumErr <= 0)
                    {
                        // The order of these tests matters, because the landing-and-crash case
                        // must be tested before the landing-only case. A crash flag without
                        // landing gives 0, and no flags give half the weight.
                        if (iIsLanding && iIsCrashLanding)
                        {
                            // For example, MTOW 3 t with both flags gives 1.25 * 9.81 * 3, about
                            // 36.8. Landing alone gives about 22.1 and no flags give about 14.7.
                            oFEstat = (double)(1.25 * f0_Gravity * iMTOW);
                        }
                        else if (iIsLanding)
                        {
                            oFEstat = (double)(0.75 * f0_Gravity * iMTOW);
                        }
                        else if (iIsCrashLanding)
                        {
                            oFEstat = (double)(0.0);
                        }
                        else
                        {
                            oFEstat = (double)(0.5 * f0_Gravity * iMTOW);
                        }
                        if (iMode == 1)
                            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3.4.3];FEstat", (Exception)null);
                    }
                }
                catch (Exception _ex_)
                {
                    _TrueActionExceptionLog(_ex_);
                }
            }
            else if (!f0_rt_boolean)
            {
                if (rt_serviceLevelIsAssessingPredicates) _FalseLog();
                f0_rt_boolean = false;
            }
            if (rt_serviceLevelIsAssessingPredicates)
                rts.ExitPredicate(new string[] {"oFEstat","oNumErr"},
                                  new object[] {oFEstat,oNumErr});
            return f0_rt_boolean;
        }
    }
}
