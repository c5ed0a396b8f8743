/*
 * Reads bow impact records from a delimited text file, runs the bow impact pressure rule on each
 * one, and writes the list to another file. RunLinkCompiled drives the whole sequence: Script
 * creates an empty list, a reader task fills it through a context keyed by string names, each
 * element goes to Bow_impact_pressure, and a writer task writes the same list. The reader must run
 * before the loop, because the list used afterwards is the one the reader leaves in the context.
 */
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting { 
    public class CDNV_RV5_BottomSlammingAndBowImpact_CalculateBowImpact : TaskDiagramBase {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        public static bool Script
            (ref ListBowImpact BowImpArr, IRuleService Service = null) {
            BowImpArr = new ListBowImpact();
            return true;
        }

        public static bool Bow_impact_pressure
            (ref BowImpact theBowPosition, IRuleService Service = null) {
            Rules.P_BowImpact(theBowPosition);
            return true;
        }

        public static bool RunLinkCompiled
            (ref string inDataFile, ref string outDataFile, ref string sepChar, IRuleService Service = null) {
            // Falls back to GlobalService when the caller passes none.
            Service = Service ?? GlobalService;
            ListBowImpact BowImpArr = null;
            Script(ref BowImpArr, Service);

            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__0 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            context__0["inDataFile"] = inDataFile;
            GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile readRuleObjectsFromTextFile = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
            // These task properties hold context key names, not values, so each string must match
            // the key stored in the context.
            readRuleObjectsFromTextFile.ArrayInputTextFile = "inDataFile";
            context__0["sepChar"] = sepChar;
            readRuleObjectsFromTextFile.ItemsSeperatorChar = "sepChar";
            readRuleObjectsFromTextFile.ListRowInterfaceId = "BowImpact";
            context__0["BowImpArr"] = BowImpArr;
            readRuleObjectsFromTextFile.ItemsListArrayName = "BowImpArr";
            readRuleObjectsFromTextFile.Execute(context__0);
            // Read back from the context because the reader may have stored a different list
            // instance under this key.
            BowImpArr = (ListBowImpact)context__0["BowImpArr"];

            RuleInterfaces.MELVENIX_RV5.BowImpact theBowPosition;
            var list_counter__1 = BowImpArr.Count;
            for (var list_iterator__1 = 0; list_iterator__1 < list_counter__1; list_iterator__1++) {
                theBowPosition = null;
                theBowPosition = BowImpArr[list_iterator__1];
                // The return flag is ignored and the entry is not reassigned, so the output shows
                // whatever P_BowImpact did to each record object.
                Bow_impact_pressure(ref theBowPosition, Service);
            }

            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__1 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            context__1["outDataFile"] = outDataFile;
            GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile writeRuleObjectsToTextFile = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
            writeRuleObjectsToTextFile.CalcOutputTextFile = "outDataFile";
            // Reuses the input separator, so the output file is delimited the same way as the
            // input.
            context__1["sepChar"] = sepChar;
            writeRuleObjectsToTextFile.ItemsSeperatorChar = "sepChar";
            context__1["BowImpArr"] = BowImpArr;
            writeRuleObjectsToTextFile.ItemsListArrayName = "BowImpArr";
            writeRuleObjectsToTextFile.Execute(context__1);

            return true;
        }
    }
}
