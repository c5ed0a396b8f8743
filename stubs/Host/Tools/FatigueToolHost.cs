// Stand-in for the hull application's services the FE Fatigue Tool (075) calls: the rule client made
// from a rule project (RuleHandler), exception messages (Misc), the vessel folder of a file
// (HullPath), the ship of a vessel, the ship's rule notations, and the single panel fatigue engine
// (SinglePanelFatigue). The engine's rule work belongs to the loaded rule base and is not here:
// its steps fill the model's holders from what the model already holds, and Calculate reports
// that no rule base carries the calculation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.ShipRules.Common
{
    public static class RuleHandler
    {
        /// <summary>The client of a rule project; throws when the project is not found.</summary>
        public static RuleInprocClient MakeRuleClient(int ruleEdition, string ruleBaseFolder, string projectFile)
        {
            string project = Path.Combine(ruleBaseFolder.Replace('\\', Path.DirectorySeparatorChar), projectFile);
            if (!File.Exists(project))
            {
                throw new FileNotFoundException("Rule project not found.", project);
            }
            return new RuleInprocClient(ruleBaseFolder, ruleEdition);
        }
    }

    public static partial class Misc
    {
        public static string GetAllMessages(Exception exception, string prefix) => exception.GetAllMessages(prefix);
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    public static partial class HullPath
    {
        /// <summary>The vessel id of a file in a vessel's folder: the folder holding its RuleCheckAnalyses folder.</summary>
        public static string ExtractVesselIdFromPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            string[] parts = path.Split('\\', '/');
            int index = Array.IndexOf(parts, "RuleCheckAnalyses");
            return index > 0 ? parts[index - 1] : null;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Ship
    {
        public Ship()
        {
        }

        /// <summary>The ship of a vessel, with its CSIS data read from the vessel's folder.</summary>
        public Ship(string vesselId)
        {
            CsisShip = new CsisShip();
            CsisShip.LoadData(vesselId);
        }
    }

    public partial class ShipRule
    {
        public bool IsCSR { get; set; }
        public bool IsOBBEBEX_HSLC { get; set; }
        public bool IsContainerCarrier { get; set; }
        public bool IsContainerWithS11A { get; set; }
        public bool IsContainerWithoutS11A { get; set; }
        public bool IsIgcLoadsToBeIncluded { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel
{
    public partial class SinglePanelFatigue
    {
        public SinglePanelFatigue(Ship ship, RuleInprocClient ruleClient)
        {
            Ship = ship;
            RuleClient = ruleClient;
        }

        public Ship Ship { get; }
        public RuleInprocClient RuleClient { get; }

        public static Dictionary<int, string> FillWeldJointCategories { get; } = Enumerable.Range(1, 6).ToDictionary(i => i, i => "Joint category " + i);

        public static Dictionary<int, string> NonWeldJointCategories { get; } = Enumerable.Range(1, 6).ToDictionary(i => i, i => "Joint category " + i);

        /// <summary>The load case names of the general data, refreshed.</summary>
        public void GenerateLoadConditionsAndCases(FEMFatigueGeneralData generalData) => generalData.UpdateLoadCaseList();

        /// <summary>One result case number entry for each load case of each load condition.</summary>
        public void MakeSINObjectsOnLoadConds(FEMFatigueGeneralData generalData)
        {
            foreach (var loadCondition in generalData.LoadConditions)
            {
                MakeSINObjectsOnLoadCond(generalData, loadCondition);
            }
        }

        public void MakeSINObjectsOnLoadCond(FEMFatigueGeneralData generalData, FEMFatigueLoadCondition loadCondition)
        {
            generalData.UpdateLoadCaseList();
            AddMissing(loadCondition.SINResultCaseNumbers, generalData.LoadCaseList);
        }

        public void MakeSINObjectsOnLoadCond_LowCycle(FEMFatigueLoadCondition loadCondition)
        {
            AddMissing(loadCondition.SINResultCaseNumbersLowCycle, new[] { loadCondition.Name });
        }

        private static void AddMissing(List<SINResultCaseNumber> numbers, IEnumerable<string> loadCases)
        {
            foreach (string loadCase in loadCases)
            {
                if (!numbers.Exists(n => n.LoadCase == loadCase))
                {
                    numbers.Add(new SINResultCaseNumber { LoadCase = loadCase });
                }
            }
        }

        /// <summary>The SIN result file is read by the hull application's SIF reader, which is not here.</summary>
        public void ReadSIF(string sinFile)
        {
            if (!File.Exists(sinFile))
            {
                throw new FileNotFoundException("SIN file not found.", sinFile);
            }
            throw new NotSupportedException("Reading SIN result files needs the hull application's SIF reader.");
        }

        public void ReadResultCasesFromSIN(FEF_Model model) => ReadSIF(model.SinFile);

        public void ReadResultCasesFromSINLowCycle(FEF_Model model) => ReadSIF(model.SinFileLowCycle);

        public void ReadStressesForHotSpot(FEF_Model model, HotSpotBase hotSpot, ref List<string> warnings) => ReadSIF(model.SinFile);

        public void ReadStressesForHotSpotLowCycle(FEF_Model model, HotSpotBase hotSpot, ref List<string> warnings) => ReadSIF(model.SinFileLowCycle);

        /// <summary>The fatigue calculation is the rule base's; without it the hot spot gets an error message.</summary>
        public MessageLog Calculate(FEMFatigueGeneralData generalData, HotSpotBase hotSpot)
        {
            return new MessageLog { Message.NewError("Fatigue calculation not available.", "The fatigue rule calculation belongs to the hull application's rule base (" + RuleClient?.RuleBase + ").", null) };
        }
    }
}
