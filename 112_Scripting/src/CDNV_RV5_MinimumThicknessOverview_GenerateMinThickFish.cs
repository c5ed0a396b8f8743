/*
 * Reads a list of minimum-thickness rows from a separated text file, computes rounded minimum
 * plate thicknesses under three rule formulas, and writes the list back to a text file.
 * RunLinkCompiled drives the whole run: it creates an empty list, fills it with a read task that
 * works through a context keyed by name, and prints the row count. Only when exactly three rows
 * were read does it run the three calculations and the write task. Every formula takes L and the
 * four k values from row 0 and writes its four results into its own row (0, 1 or 2). The double
 * t_min is a shared scratch value passed by ref and holds the last computed thickness afterwards.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Allegro.TaskExecution;
using Scripting;


namespace Scripting
{
    /// <summary>
    /// All members are static and are called only from RunLinkCompiled; GlobalService stands in
    /// when no service is passed.
    /// </summary>
    public class CDNV_RV5_MinimumThicknessOverview_GenerateMinThickFish : TaskDiagramBase
    {
        #region Methods

        /// <summary>
        /// Data source for all tasks
        /// </summary>
        public static AllRuleBases Rules
        {
            // Every read returns AllRuleBases.Instance, so all rule and rounding calls below share
            // that single object.
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Declare and init all arrays, variables and constants
        /// </summary>
        public static bool Declare_and_init(
            ref ListMinThickFish MinThickFishArray, IRuleService Service = null)
        {
            // Any list the caller passed is replaced by a new empty one; the read task later
            // decides what list ends up under this name.
            MinThickFishArray = new ListMinThickFish();
            return true;
        }

        /// <summary>
        /// Debug_test_data
        /// </summary>
        public static bool Debug_test_data(
            ref ListMinThickFish MinThickFishArray, IRuleService Service = null)
        {
            // Runs before the three-row check, so a file with a wrong row count still prints its
            // count here even though nothing is calculated or written.
            Console.WriteLine("Number of input lines: " + MinThickFishArray.Count);
            return true;
        }

        /// <summary>
        /// Calculate_tmin_Sec_2_3.1.1, input: L(index 1)
        /// </summary>
        public static bool Calculate_tmin_Sec_2__3_1_1_(
            ref ListMinThickFish MinThickFishArray, ref double t_min, IRuleService Service = null)
        {
            // Each of the four steps calls the formula with L and one k value, which sets t_min,
            // then rounds t_min to half a millimetre in place and stores it as tmin1 to tmin4. Row
            // 0 is both the input source and the target for this formula.
            Rules.MinThicknessFishingVessel_OK(MinThickFishArray[0].L, MinThickFishArray[0].k1, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[0].tmin1 = t_min;
            Rules.MinThicknessFishingVessel_OK(MinThickFishArray[0].L, MinThickFishArray[0].k2, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[0].tmin2 = t_min;
            Rules.MinThicknessFishingVessel_OK(MinThickFishArray[0].L, MinThickFishArray[0].k3, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[0].tmin3 = t_min;
            Rules.MinThicknessFishingVessel_OK(MinThickFishArray[0].L, MinThickFishArray[0].k4, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[0].tmin4 = t_min;
            return true;
        }

        /// <summary>
        /// Calculate_tmin_Sec_2_4.1.1, input: L(index 1)
        /// </summary>
        public static bool Calculate_tmin_Sec_2__4_1_1_(
            ref ListMinThickFish MinThickFishArray, ref double t_min, IRuleService Service = null)
        {
            // Inputs still come from row 0; row 1 only receives the results, and its own L and k
            // fields are not read.
            Rules.MinThicknessSternTrawler_OK(MinThickFishArray[0].L, MinThickFishArray[0].k1, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[1].tmin1 = t_min;
            Rules.MinThicknessSternTrawler_OK(MinThickFishArray[0].L, MinThickFishArray[0].k2, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[1].tmin2 = t_min;
            Rules.MinThicknessSternTrawler_OK(MinThickFishArray[0].L, MinThickFishArray[0].k3, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[1].tmin3 = t_min;
            Rules.MinThicknessSternTrawler_OK(MinThickFishArray[0].L, MinThickFishArray[0].k4, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[1].tmin4 = t_min;
            return true;
        }

        /// <summary>
        /// Calculate_tmin_Sec_2_4.1.2, input: L(index 1)
        /// </summary>
        public static bool Calculate_tmin_Sec_2__4_1_2_(
            ref ListMinThickFish MinThickFishArray, ref double t_min, IRuleService Service = null)
        {
            // Same pattern with the trawl-ramp formula, with inputs from row 0 and results stored
            // in row 2.
            Rules.MinThicknessSternTrawler_TrawlRamp_OK(MinThickFishArray[0].L, MinThickFishArray[0].k1, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[2].tmin1 = t_min;
            Rules.MinThicknessSternTrawler_TrawlRamp_OK(MinThickFishArray[0].L, MinThickFishArray[0].k2, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[2].tmin2 = t_min;
            Rules.MinThicknessSternTrawler_TrawlRamp_OK(MinThickFishArray[0].L, MinThickFishArray[0].k3, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[2].tmin3 = t_min;
            Rules.MinThicknessSternTrawler_TrawlRamp_OK(MinThickFishArray[0].L, MinThickFishArray[0].k4, out t_min);
            Rules.RoundThicknessToHalfMM(t_min, out t_min);
            MinThickFishArray[2].tmin4 = t_min;
            return true;
        }

        /// <summary>
        /// The RunLink method defined in the diagram
        /// </summary>
        public static bool RunLinkCompiled(
            ref string inDataFile, ref string outDataFile, ref string sepChar, IRuleService Service = null)
        {
            // A null service is replaced before it is passed to the helpers.
            Service = Service ?? GlobalService;
            // Declare arrays, variables and constants

            // declare all global arrays and variables
            ListMinThickFish MinThickFishArray = null;
            // Scratch value overwritten by every rule call; its starting value is never read.
            double t_min = 0;

            // initialize global lists and arrays
            Declare_and_init(ref MinThickFishArray, Service);

            {
                // ReadRuleObjectsFromTextFile.
                var context = new DualRuleTaskExecutionContext();
                // The task's properties hold context keys rather than values, so each property
                // string must match the key used in the line beside it.
                var rootTask = new ReadRuleObjectsFromTextFile();
                context["inDataFile"] = inDataFile;
                rootTask.ArrayInputTextFile = "inDataFile";
                context["sepChar"] = sepChar;
                rootTask.ItemsSeperatorChar = "sepChar";
                context["MinThickFishArray"] = MinThickFishArray;
                rootTask.ItemsListArrayName = "MinThickFishArray";
                // Names the row interface the task uses to turn each text line into a list item.
                rootTask.ListRowInterfaceId = "MinThickFish";

                rootTask.Execute(context);

                // Takes the filled list back from the context; without this step the local would
                // still be the empty list from Declare_and_init.
                MinThickFishArray = (ListMinThickFish)context["MinThickFishArray"];
            }

            Debug_test_data(ref MinThickFishArray, Service);

            // The calculations index rows 0 to 2, so only an exact count of three proceeds; any
            // other count skips the calculations and the write, and the method still returns true.
            if (MinThickFishArray.Count == 3)
            {
                // Calculate_tmin_Sec_2.3.1.1
                // FishingVesselMinThickness
                Calculate_tmin_Sec_2__3_1_1_(ref MinThickFishArray, ref t_min, Service);

                // Calculate_tmin_Sec_2.4.1.1
                // SternTrawlerMinThickness
                Calculate_tmin_Sec_2__4_1_1_(ref MinThickFishArray, ref t_min, Service);

                // Calculate_tmin_Sec_2.4.1.2
                // TrawlRampMinThickness
                Calculate_tmin_Sec_2__4_1_2_(ref MinThickFishArray, ref t_min, Service);

                {
                    // WriteRuleObjectsToTextFile.
                    var context = new DualRuleTaskExecutionContext();
                    // Writes every row, including the newly set tmin values, to outDataFile with
                    // the same separator used for reading.
                    var rootTask = new WriteRuleObjectsToTextFile();
                    context["outDataFile"] = outDataFile;
                    rootTask.CalcOutputTextFile = "outDataFile";
                    context["sepChar"] = sepChar;
                    rootTask.ItemsSeperatorChar = "sepChar";
                    context["MinThickFishArray"] = MinThickFishArray;
                    rootTask.ItemsListArrayName = "MinThickFishArray";

                    rootTask.Execute(context);
                }
            }

            // True is returned whether or not any output was written.
            return true;
        }


        #endregion
    }
}
