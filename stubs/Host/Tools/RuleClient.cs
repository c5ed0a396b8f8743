// Stand-in for the hull application's rules runtime client (GALDALOR.ShipRules.Common.RuleInprocClient,
// RuleCalculationsClientBase.GetRuleInprocClient): the tools (143 Type C tank) read rule models from
// it as `client.Rules.<Name>`. The runtime that evaluates a rule project is not here: a client is
// given only when the rule project file exists, and its rule models hold the values set on them.
using System.Collections.Generic;
using System.Dynamic;
using System.IO;

namespace GALDALOR.ShipRules.Common
{
    public partial class RuleInprocClient
    {
        public dynamic Rules { get; set; } = new RuleModelSet();

        public dynamic Classes { get; } = new RuleModelSet();
    }

    /// <summary>Rule models by name: `Set.Name` gives the shared model, `Set.Name()` a new one.</summary>
    public class RuleModelSet : DynamicObject
    {
        private readonly Dictionary<string, RuleModel> models = new Dictionary<string, RuleModel>();

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            if (!this.models.TryGetValue(binder.Name, out var model))
            {
                this.models[binder.Name] = model = new RuleModel(binder.Name);
            }
            result = model;
            return true;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            result = new RuleModel(binder.Name);
            return true;
        }
    }

    /// <summary>A rule model's values; reading one never set fails as an unknown member.</summary>
    public class RuleModel : DynamicObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public RuleModel(string name)
        {
            this.Name = name;
        }

        public string Name { get; }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            this.values[binder.Name] = value;
            return true;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result) => this.values.TryGetValue(binder.Name, out result);
    }
}

namespace GALDALOR.ShipRules.Common.Clients
{
    public partial class RuleCalculationsClientBase
    {
        /// <summary>Null when the rule project is not found under the rule base folder.</summary>
        public static RuleInprocClient GetRuleInprocClient(string ruleBaseFolder, int ruleEdition, string projectFile, string startupScript, string taskModelScript)
        {
            string project = Path.Combine(ruleBaseFolder.Replace('\\', Path.DirectorySeparatorChar), projectFile);
            return File.Exists(project) ? new RuleInprocClient(ruleBaseFolder, ruleEdition) : null;
        }
    }
}
