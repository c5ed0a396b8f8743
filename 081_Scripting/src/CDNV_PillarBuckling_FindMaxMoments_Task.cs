/*
 * Scans a list of pillar position loads for end moments, the moments nearest the quarter, half and
 * three-quarter positions, the peak moments and the peak torsion, then estimates the largest
 * moment over the middle third. RunLinkCompiled drives the sequence: Initialze resets every
 * output, Check_Moment runs once per list entry in list order, Set_MzMaxTmp copies the peak Mz,
 * and Middle_Third_moment interpolates at one third and two thirds. The nearest-distance trackers,
 * the position counter and the entry count are locals of RunLinkCompiled shared by reference, so
 * Check_Moment relies on Initialze having run first.
 */
using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public class CDNV_PillarBuckling_FindMaxMoments_Task : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;
        public static bool Initialze(ref ListMelvenixPillarBucklingPositionLoads posLoadList, ref double My0, ref double My1, ref double My025, ref double My05, ref double My075, ref double MyMax, ref double Mz0, ref double Mz1, ref double Mz025, ref double Mz05, ref double Mz075, ref double MzMax, ref double x025, ref double x05, ref double x075, ref double T_Max, ref double d025, ref double d05, ref double d075, ref int ipos, ref int posCount, IRuleService Service = null)
        {
            My0 = 0;
            My1 = 0;
            My025 = 0;
            My05 = 0;
            My075 = 0;
            MyMax = 0;
            Mz0 = 0;
            Mz1 = 0;
            Mz025 = 0;
            Mz05 = 0;
            Mz075 = 0;
            MzMax = 0;
            x025 = 0;
            x05 = 0;
            x075 = 0;
            // Distances start at 1, so a position 1 or more away from its target can never be
            // picked; if no interior entry qualifies, that target's moment and position stay 0.
            d025 = 1;
            d05 = 1;
            d075 = 1;
            T_Max = 0;
            ipos = 0;
            // Check_Moment compares its counter with posCount - 1 to recognise the last entry.
            posCount = posLoadList.Count;
            return true;
        }

        public static bool Check_Moment(ref double My0, ref double My1, ref double My025, ref double My05, ref double My075, ref double MyMax, ref double Mz0, ref double Mz1, ref double Mz025, ref double Mz05, ref double Mz075, ref double MzMax, ref double x025, ref double x05, ref double x075, ref double T_Max, ref double d025, ref double d05, ref double d075, ref int ipos, ref int posCount, ref MelvenixPillarBucklingPositionLoad positionLoad, ref double My, ref double Mz, ref double T, ref double pos, IRuleService Service = null)
        {
            pos = positionLoad.par;
            My = positionLoad.mxy;
            Mz = positionLoad.mxz;
            T = positionLoad.mxx;
            // The first and last entries only set the end values and are never candidates for the
            // quarter points. With a single entry, ipos 0 also equals posCount - 1, but this
            // branch wins, so My1 and Mz1 stay 0.
            if (ipos == 0)
            {
                My0 = My;
                Mz0 = Mz;
            }
            else
            {
                if (ipos == posCount - 1)
                {
                    My1 = My;
                    Mz1 = Mz;
                }
                else
                {
                    // The strict comparison keeps the earlier entry on a tie: positions 0.2 then
                    // 0.3 are both 0.05 from 0.25, so 0.2 stays. One entry may win several
                    // targets.
                    if (Math.Abs(pos - 0.25) < d025)
                    {
                        My025 = My;
                        Mz025 = Mz;
                        d025 = Math.Abs(pos - 0.25);
                        x025 = pos;
                    }

                    if (Math.Abs(pos - 0.5) < d05)
                    {
                        My05 = My;
                        Mz05 = Mz;
                        d05 = Math.Abs(pos - 0.5);
                        x05 = pos;
                    }

                    if (Math.Abs(pos - 0.75) < d075)
                    {
                        My075 = My;
                        Mz075 = Mz;
                        d075 = Math.Abs(pos - 0.75);
                        x075 = pos;
                    }
                }
            }

            // Peaks include the end entries and compare magnitudes but keep the sign: My values -5
            // then 3 leave MyMax at -5. T_Max instead stores the magnitude.
            if (Math.Abs(My) > Math.Abs(MyMax))
            {
                MyMax = My;
            }

            if (Math.Abs(Mz) > Math.Abs(MzMax))
            {
                MzMax = Mz;
            }

            if (Math.Abs(T) > T_Max)
            {
                T_Max = Math.Abs(T);
            }

            // The counter advances on every call, so list order decides which entries count as
            // ends.
            ipos += 1;
            return true;
        }

        public static bool Set_MzMaxTmp(ref double MzMax, ref double MzmaxTmp, IRuleService Service = null)
        {
            MzmaxTmp = MzMax;
            return true;
        }

        public static bool Middle_Third_moment(ref double My025, ref double My05, ref double My075, ref double Mz025, ref double Mz05, ref double Mz075, ref double x025, ref double x05, ref double x075, ref double MyMiddleThird, ref double MzMiddleThird, ref double x033, ref double x066, ref double My033, ref double My066, ref double Mz033, ref double Mz066, IRuleService Service = null)
        {
            // Until a branch below runs, both thirds and the middle-third maxima fall back to the
            // mid-span values.
            x033 = 1d / 3;
            x066 = 2d / 3;
            My033 = My05;
            My066 = My05;
            Mz033 = Mz05;
            Mz066 = Mz05;
            MyMiddleThird = My05;
            MzMiddleThird = Mz05;
            // This is a straight line through the quarter and half samples, evaluated at 1/3. With
            // x025 0.25, x05 0.5, My025 10 and My05 20, My033 is 10 + 10 * 0.0833 / 0.25 ≈ 13.33.
            // Equal positions, such as both left at 0 with no interior entries, skip it and so
            // avoid dividing by zero.
            if (Math.Abs(x05 - x025) > 0)
            {
                My033 = My025 + (My05 - My025) * (x033 - x025) / (x05 - x025);
                Mz033 = Mz025 + (Mz05 - Mz025) * (x033 - x025) / (x05 - x025);
                // The value of larger magnitude is kept with its sign, as for MyMax and MzMax.
                MyMiddleThird = Math.Abs(My033) > Math.Abs(MyMiddleThird) ? My033 : MyMiddleThird;
                MzMiddleThird = Math.Abs(Mz033) > Math.Abs(MzMiddleThird) ? Mz033 : MzMiddleThird;
            }

            if (Math.Abs(x075 - x05) > 0)
            {
                // If the chosen positions do not bracket 2/3, the same line formula extrapolates
                // rather than interpolates.
                My066 = My05 + (My075 - My05) * (x066 - x05) / (x075 - x05);
                Mz066 = Mz05 + (Mz075 - Mz05) * (x066 - x05) / (x075 - x05);
                MyMiddleThird = Math.Abs(My066) > Math.Abs(MyMiddleThird) ? My066 : MyMiddleThird;
                MzMiddleThird = Math.Abs(Mz066) > Math.Abs(MzMiddleThird) ? Mz066 : MzMiddleThird;
            }

            return true;
        }

        public static bool RunLinkCompiled(ref ListMelvenixPillarBucklingPositionLoads posLoadList, ref double My0, ref double My1, ref double My025, ref double My05, ref double My075, ref double MyMax, ref double Mz0, ref double Mz1, ref double Mz025, ref double Mz05, ref double Mz075, ref double MzMax, ref double x025, ref double x05, ref double x075, ref double T_Max, ref double MzmaxTmp, ref double MyMiddleThird, ref double MzMiddleThird, IRuleService Service = null)
        {
            // With no service passed in, GlobalService is used for all the calls below.
            IRuleService argService_ = Service ?? GlobalService;
            Service = argService_;
            double d0250_ = 0;
            double d050_ = 0;
            double d0750_ = 0;
            int iPos0_ = 0;
            int posCount0_ = 0;
            double x0330_ = 0;
            double x0660_ = 0;
            double My0330_ = 0;
            double My0660_ = 0;
            double Mz0330_ = 0;
            double Mz0660_ = 0;
            Initialze(ref posLoadList, ref My0, ref My1, ref My025, ref My05, ref My075, ref MyMax, ref Mz0, ref Mz1, ref Mz025, ref Mz05, ref Mz075, ref MzMax, ref x025, ref x05, ref x075, ref T_Max, ref d0250_, ref d050_, ref d0750_, ref iPos0_, ref posCount0_, Service);
            #region Iterator Over Position Array
            // The count is read once; Check_Moment uses the count Initialze stored, so both must
            // agree.
            int foriterator_count5_ = posLoadList.Count;
            for (int foriterator_index5_ = 0; foriterator_index5_ < foriterator_count5_; foriterator_index5_++)
            {
                MelvenixPillarBucklingPositionLoad positionLoad5_;
                positionLoad5_ = posLoadList[foriterator_index5_];
                double My5_ = 0;
                double Mz5_ = 0;
                double T5_ = 0;
                double pos5_ = 0;
                Check_Moment(ref My0, ref My1, ref My025, ref My05, ref My075, ref MyMax, ref Mz0, ref Mz1, ref Mz025, ref Mz05, ref Mz075, ref MzMax, ref x025, ref x05, ref x075, ref T_Max, ref d0250_, ref d050_, ref d0750_, ref iPos0_, ref posCount0_, ref positionLoad5_, ref My5_, ref Mz5_, ref T5_, ref pos5_, Service);
            } ;
            #endregion
            Set_MzMaxTmp(ref MzMax, ref MzmaxTmp, Service);
            // Only the middle-third maxima reach the caller; the interpolated values at one third
            // and two thirds stay in locals.
            Middle_Third_moment(ref My025, ref My05, ref My075, ref Mz025, ref Mz05, ref Mz075, ref x025, ref x05, ref x075, ref MyMiddleThird, ref MzMiddleThird, ref x0330_, ref x0660_, ref My0330_, ref My0660_, ref Mz0330_, ref Mz0660_, Service);
            return true;
        }
    }
}
