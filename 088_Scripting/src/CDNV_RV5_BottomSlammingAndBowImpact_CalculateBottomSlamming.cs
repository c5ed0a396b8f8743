/*
 * Reads rows of slamming data from a separated text file, runs the rule library's Pslam
 * calculation on each row, and writes the list to an output file. RunLinkCompiled drives the steps
 * in order: Init creates an empty list, a read task loads rows through a context, SlammingPresure
 * is called for each row, a write task saves the same list, and End closes the run. The read and
 * write tasks find their inputs by string names set on their properties, and these names must
 * match keys written into the context.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using RuleServiceLibrary = GALDALOR.ShipRules.RuleServiceLibrary;
using RuleTasks = GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    public class CDNV_RV5_BottomSlammingAndBowImpact_CalculateBottomSlamming : TaskDiagramBase
    {
        /// <summary>
        /// Every call gets the same shared AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Replaces whatever SlamArr refers to with a new empty list. It must run before the read
        /// task, because that list is placed in the context under "SlamArr".
        /// </summary>
        public static bool Init(ref RuleInterfaces.MELVENIX_RV5.ListSlamRes SlamArr, IRuleService Service = null)
        {
            // === Tasks with no outputs ===

            // --------------------
            // 1: Task 'Create'
            // --------------------

            SlamArr = new RuleInterfaces.MELVENIX_RV5.ListSlamRes();
            // --- End of Task: 'Create' ---

            return true;
        }
        /// <summary>
        /// Passes the row to Rules.Pslam and always returns true. The ref parameter itself is never
        /// reassigned here.
        /// </summary>
        public static bool SlammingPresure(ref RuleInterfaces.MELVENIX_RV5.SlamRes theSlamPressure, IRuleService Service = null)
        {
            // === Tasks with no outputs ===

            Rules.Pslam(theSlamPressure);
            // --- End of Task: 'Pslam' ---

            return true;
        }
        /// <summary>
        /// Does nothing besides returning true.
        /// </summary>
        public static bool End(IRuleService Service = null)
        {
            return true;
        }
        
        /// <summary>
        /// The three ref strings are only read here, never reassigned. Service falls back to
        /// GlobalService when null.
        /// </summary>
        public static bool RunLinkCompiled(ref string inDataFile, ref string outDataFile, ref string sepChar, IRuleService Service = null)
        {
            // === Tasks with no outputs ===
            if (Service == null) Service = GlobalService;
            
            RuleInterfaces.MELVENIX_RV5.ListSlamRes SlamArr = null;        
            bool inited = Init(ref SlamArr, Service);

            // --------------------
            // 4: Task 'ReadRuleObjectsFromTextFile'
            // --------------------

            {
                int index;
                int count;
                
           
            // Each property string names a context key: for example, ItemsListArrayName "SlamArr"
            // pairs with the "SlamArr" entry. Renaming one without the other breaks the pairing.
            RuleTasks.DualRuleTaskExecutionContext ctx_ReadRuleObjectsFromTextFile = new RuleTasks.DualRuleTaskExecutionContext();

                ctx_ReadRuleObjectsFromTextFile["inDataFile"] = inDataFile;
            GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task_ReadRuleObjectsFromTextFile = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
            task_ReadRuleObjectsFromTextFile.ArrayInputTextFile = "inDataFile";
                ctx_ReadRuleObjectsFromTextFile["sepChar"] = sepChar;
            task_ReadRuleObjectsFromTextFile.ItemsSeperatorChar = "sepChar";
            // "SlamRes" matches the row type that each list element is read as in the loop.
            task_ReadRuleObjectsFromTextFile.ListRowInterfaceId = "SlamRes";
                ctx_ReadRuleObjectsFromTextFile["SlamArr"] = SlamArr;
            task_ReadRuleObjectsFromTextFile.ItemsListArrayName = "SlamArr";
            task_ReadRuleObjectsFromTextFile.Execute(ctx_ReadRuleObjectsFromTextFile);
                // The list is read back from the context after Execute, so any list the task
                // stored there replaces the one Init created.
                SlamArr = (RuleInterfaces.MELVENIX_RV5.ListSlamRes)ctx_ReadRuleObjectsFromTextFile["SlamArr"];

            // --- loop over SlamArr:

            for (index = 0, count = SlamArr.Count; index < count; index++)
            {
            RuleInterfaces.MELVENIX_RV5.SlamRes theSlamPressure = null;
            // The count is taken once before the loop starts, and each row goes through
            // SlammingPresure in list order.
            theSlamPressure = SlamArr[index];

            // --------------------
            // 8: Task 'SlammingPresure'
            // --------------------

            SlammingPresure(ref theSlamPressure, Service);
            } // --- End of loop over SlamArr

            // --- End of Task: 'ReadRuleObjectsFromTextFile' ---

            }
            // --------------------
            // 7: Task 'WriteRuleObjectsToTextFile'
            // --------------------
            {
            // Runs after the loop, so the write receives the same SlamArr after every row has been
            // processed, with the same separator used for reading.
            RuleTasks.DualRuleTaskExecutionContext ctx_WriteRuleObjectsToTextFile = new RuleTasks.DualRuleTaskExecutionContext();

                ctx_WriteRuleObjectsToTextFile["outDataFile"] = outDataFile;
            GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile task_WriteRuleObjectsToTextFile = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
            task_WriteRuleObjectsToTextFile.CalcOutputTextFile = "outDataFile";
                ctx_WriteRuleObjectsToTextFile["sepChar"] = sepChar;
            task_WriteRuleObjectsToTextFile.ItemsSeperatorChar = "sepChar";
                ctx_WriteRuleObjectsToTextFile["SlamArr"] = SlamArr;
            task_WriteRuleObjectsToTextFile.ItemsListArrayName = "SlamArr";
            task_WriteRuleObjectsToTextFile.Execute(ctx_WriteRuleObjectsToTextFile);
            }

            // --- End of Task: 'WriteRuleObjectsToTextFile' ---

            End(Service);
            // Always returns true.
            return true;
        }
    }
}
