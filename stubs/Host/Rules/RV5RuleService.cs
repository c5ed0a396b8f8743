// Stand-in for the hull application's rule service (GALDALOR.ShipRules.Common.IRuleService; absent host): the
// executed-rules members the WriteExecutedRules tasks call. The host implements the service; a test supplies one.
using System.Collections.Generic;

namespace GALDALOR.ShipRules.Common
{
    public partial interface IRuleService
    {
        /// <summary>Whether the run records which rules were executed (the tasks then write and report them).</summary>
        bool CheckRuleExecutions { get; }

        /// <summary>Names of the rules executed in the run.</summary>
        List<string> GetExecutedRules();

        /// <summary>Rule sources of the executed rules, filtered.</summary>
        List<string> GetFilteredSources();

        /// <summary>Writes the coverage report of the executed rules for a vessel and section to the report folder.</summary>
        void GenerateExecutedRulesReport(string reportFolder, string vesselId, string xPos);
    }
}

namespace GALDALOR.ShipRules.Common.Attributes
{
    /// <summary>Marks a task parameter the runtime fills with the named host service (RV5 aggregation metadata tasks).</summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public class ServiceAttribute : System.Attribute
    {
        public string ServiceName { get; set; }
    }
}
