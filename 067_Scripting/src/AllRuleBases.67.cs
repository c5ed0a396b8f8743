#pragma warning disable CS0105
#region "Using statements"

using Allegro.Common;
using Allegro.Common.Collections;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.General;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Runtime;
using Allegro.Logging;
using Allegro.Logging.Utility;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.Core;
using Allegro.TaskExecution;
using Allegro.Unification;
using Allegro.Vault;

using GALDALOR.Nauticus.Hull.BasisCore.Common;
using GALDALOR.Nauticus.Hull.BasisCore.Common.Core;
using GALDALOR.Nauticus.Hull.ContextCore;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Basis.Serializer;
using GALDALOR.Nauticus.Hull.CsisModel.Basis.XMLSerializer;
using GALDALOR.Nauticus.Hull.CsisModel.Containers;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Factories;
using GALDALOR.Nauticus.Hull.CsisModel.Script;

using GALDALOR.Nauticus.Hull.PrescriptiveBasis.Complex;
using GALDALOR.Nauticus.Utilities;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection.CoreUtilities;
using GALDALOR.Nauticus.Hull.CrossSection.MathUtilities;
using GALDALOR.Nauticus.Hull.CrossSection.Factories;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSection.Basis;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Models;
using GALDALOR.Common.MessageHandler;
using GALDALOR.PanelCalcComponent.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;

using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Compartment.DomainConcepts;
using GALDALOR.ShipRules.Compartment.DomainConcepts.Utilities;
using GALDALOR.ShipRules.Compartment.Model;
using GALDALOR.ShipRules.Compartment.Service;
using GALDALOR.ShipRules.Compartment.Service.Component;
using GALDALOR.ShipRules.RuleServices;
using GALDALOR.ShipRules.RuleServices.Criteria;
using GALDALOR.ShipRules.Utilities;

using Allegro.Taskflow;
using Allegro.Taskflow.Base;
using Allegro.Taskflow.Filters;
using Allegro.Taskflow.Reflection;
using Allegro.Taskflow.Utility;
using Allegro.Taskflow.Base.Fluent;
using Allegro.Expression;
using Allegro.Variant;
using Allegro.Common.Collections.Generic;
using Allegro.TaskExecution.Errors;
using Allegro.Vault.JobCatalog;
using Allegro.Common.Collections.Evaluation;
using Allegro.Common.Extensions;
using System.Xml.XPath;
using Allegro.ExpressionParser;
using Allegro.RuleCatalog;

using GALDALOR.BRIX.ExternalPanelFEM;
using GALDALOR.BRIX.Utility;
using GALDALOR.BRIX.Comm;
using GALDALOR.ShipRules.Common.Commands;

using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.Enums;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.ResultStructures;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.Utils.ApacManualModelebuilder;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.Utils.SubrutineCalculation;
using RuleInterfaces.MELVENIX_RV5.ProdArea;

#pragma warning restore CS0105
    
#endregion

namespace Scripting
{
	public partial class AllRuleBases  :GALDALOR.BRIX.Rules.BrixRule
	{

        /// <summary>
        /// Parameterless constructor. It registers no rules, so RuleCollection and RuleElements
        /// stay as the base class leaves them.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
        public AllRuleBases()
            :base()
        {}
#endif
        
        /// <summary>
        /// Builds the rule tree for this container: a "Ship Design" root holding the Welding,
        /// ConnectionStrength and Common groups. It also fills a flat id-to-element map with the
        /// same ids. Each id string appears in both structures, so a rule renamed or re-keyed in
        /// one place must change in the other too.
        /// </summary>
        public AllRuleBases(string ruleId, string title, BrixRuleTypes type, string prescription, string interpretation)
            :base(ruleId, title, type, prescription, interpretation)
        {

        	//Addition of rules belonging to this container
			RuleCollection.Add(new GALDALOR.BRIX.Rules.BrixRuleContainer(@"603248c0-f781-44b5-aaa9-ba830b6c69a7", "Ship Design", GALDALOR.BRIX.Rules.BrixRuleTypes.SubRuleBase, @"", @"", true));
			// Nested indexing by id depends on the root container being added on the line before.
			// Each group must likewise be added before any rule is added under it, so reordering
			// these lines breaks the lookups.
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("b4b5d1f9-d684-4d2b-80c7-a1ec409bc295", "V0203 - Welding", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"b4b5d1f9-d684-4d2b-80c7-a1ec409bc295"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("ed991a7f-7b30-4ecc-8956-06ddcbf1a5fc", "Welding_fweld_CS_ImpactAndSlamming_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"b4b5d1f9-d684-4d2b-80c7-a1ec409bc295"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("d7eac46a-db20-4339-93a8-f76865173b4a", "Welding_tleg2", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"b4b5d1f9-d684-4d2b-80c7-a1ec409bc295"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("b5c04b6b-5904-4e50-a735-ad84af1ab63c", "Welding_WeldReH_Limit_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"b4b5d1f9-d684-4d2b-80c7-a1ec409bc295"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("68f82b67-bf2d-4c0b-8e42-f9d84aa6889b", "Welding_RoundThicknessToQuarterMM", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"b4b5d1f9-d684-4d2b-80c7-a1ec409bc295"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("7bfcbfba-2ca9-41e9-b1f4-f1332a681a9f", "Welding_tthroat", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			// The ConnectionStrength group hangs directly under the root, beside Welding. Its
			// children below are looked up through both the root id and this group id.
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2", "V0306 - ConnectionStrength", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("428293d5-9824-48c1-ae71-721ba3722792", "CS_totalLoad_W_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("9ef56f55-63a5-4f80-bdd7-70270b010731", "CS_Alpha_a_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("31316035-1dae-4168-80b3-2ea3a0f9e218", "CS_W1_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("0e359144-a36b-44a7-8f6d-1143cc1f83ad", "CS_f1_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("f5b5b3eb-a5ea-4358-b962-122557cb263b", "CS_W2_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("3ede211b-6427-4168-9d57-1ccf4525528b", "CS_SigmaW_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("a57a5f78-bb2f-4ab7-91c7-d13e5506454e", "CS_SigmaWc_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("3bb5ec9a-2366-4c7d-9693-81b56d90f6e9", "CS_TauW_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("9e802dc7-6dbb-49bf-b9b7-fbfb1d9a7c77", "CS_A1_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("e5399d30-d55f-4999-9d09-12ac523a7e84", "CS_A1d_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("af9c7555-e35c-4df7-8773-37b8d3ccc820", "CS_A1c_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("25eb609e-0eae-4d0a-99b4-4c03c49adab3", "CS_ls_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			// The title keeps its trailing space as written. Lookups go by id, not by title.
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("89c15618-0a14-432c-9a8e-be548bedc26f", "Common ", GALDALOR.BRIX.Rules.BrixRuleTypes.SubRuleBase, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"89c15618-0a14-432c-9a8e-be548bedc26f"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("f8be4b54-3d78-4cfa-b2fa-ebe6289ce45b", "MachineryRequiredOutputInkWRule", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"89c15618-0a14-432c-9a8e-be548bedc26f"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("3fa71f33-a56a-42a4-9e37-41c0fed80fe0", "IcePressureBalticRule", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"][@"89c15618-0a14-432c-9a8e-be548bedc26f"].Add(new GALDALOR.BRIX.Rules.BrixRuleContainer("ae7b18e3-ceb7-4810-8061-7c9094a1fb84", "IceBalticPlateRequirementRule", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			// The root is stored in the flat map as the same object that sits in RuleCollection.
			// The group entries that follow are built as new container objects, so they are not
			// the instances that hold the children in the tree.
			RuleElements.Add(@"603248c0-f781-44b5-aaa9-ba830b6c69a7", RuleCollection[@"603248c0-f781-44b5-aaa9-ba830b6c69a7"]);
			RuleElements.Add(@"b4b5d1f9-d684-4d2b-80c7-a1ec409bc295", new GALDALOR.BRIX.Rules.BrixRuleContainer("b4b5d1f9-d684-4d2b-80c7-a1ec409bc295", "V0203 - Welding", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			// Leaf rules are registered as BrixRuleBase, while groups are registered as
			// BrixRuleContainer. Each leaf id matches a method of the same name elsewhere in this
			// partial class.
			RuleElements.Add(@"ed991a7f-7b30-4ecc-8956-06ddcbf1a5fc", new GALDALOR.BRIX.Rules.BrixRuleBase("ed991a7f-7b30-4ecc-8956-06ddcbf1a5fc", "Welding_fweld_CS_ImpactAndSlamming_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"d7eac46a-db20-4339-93a8-f76865173b4a", new GALDALOR.BRIX.Rules.BrixRuleBase("d7eac46a-db20-4339-93a8-f76865173b4a", "Welding_tleg2", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"b5c04b6b-5904-4e50-a735-ad84af1ab63c", new GALDALOR.BRIX.Rules.BrixRuleBase("b5c04b6b-5904-4e50-a735-ad84af1ab63c", "Welding_WeldReH_Limit_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"68f82b67-bf2d-4c0b-8e42-f9d84aa6889b", new GALDALOR.BRIX.Rules.BrixRuleBase("68f82b67-bf2d-4c0b-8e42-f9d84aa6889b", "Welding_RoundThicknessToQuarterMM", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"7bfcbfba-2ca9-41e9-b1f4-f1332a681a9f", new GALDALOR.BRIX.Rules.BrixRuleBase("7bfcbfba-2ca9-41e9-b1f4-f1332a681a9f", "Welding_tthroat", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2", new GALDALOR.BRIX.Rules.BrixRuleContainer("2d09b9bd-ca33-42c8-9cdd-6a4a6f5c90e2", "V0306 - ConnectionStrength", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
			RuleElements.Add(@"428293d5-9824-48c1-ae71-721ba3722792", new GALDALOR.BRIX.Rules.BrixRuleBase("428293d5-9824-48c1-ae71-721ba3722792", "CS_totalLoad_W_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"9ef56f55-63a5-4f80-bdd7-70270b010731", new GALDALOR.BRIX.Rules.BrixRuleBase("9ef56f55-63a5-4f80-bdd7-70270b010731", "CS_Alpha_a_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"31316035-1dae-4168-80b3-2ea3a0f9e218", new GALDALOR.BRIX.Rules.BrixRuleBase("31316035-1dae-4168-80b3-2ea3a0f9e218", "CS_W1_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"0e359144-a36b-44a7-8f6d-1143cc1f83ad", new GALDALOR.BRIX.Rules.BrixRuleBase("0e359144-a36b-44a7-8f6d-1143cc1f83ad", "CS_f1_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"f5b5b3eb-a5ea-4358-b962-122557cb263b", new GALDALOR.BRIX.Rules.BrixRuleBase("f5b5b3eb-a5ea-4358-b962-122557cb263b", "CS_W2_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"3ede211b-6427-4168-9d57-1ccf4525528b", new GALDALOR.BRIX.Rules.BrixRuleBase("3ede211b-6427-4168-9d57-1ccf4525528b", "CS_SigmaW_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"a57a5f78-bb2f-4ab7-91c7-d13e5506454e", new GALDALOR.BRIX.Rules.BrixRuleBase("a57a5f78-bb2f-4ab7-91c7-d13e5506454e", "CS_SigmaWc_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"3bb5ec9a-2366-4c7d-9693-81b56d90f6e9", new GALDALOR.BRIX.Rules.BrixRuleBase("3bb5ec9a-2366-4c7d-9693-81b56d90f6e9", "CS_TauW_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"9e802dc7-6dbb-49bf-b9b7-fbfb1d9a7c77", new GALDALOR.BRIX.Rules.BrixRuleBase("9e802dc7-6dbb-49bf-b9b7-fbfb1d9a7c77", "CS_A1_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"e5399d30-d55f-4999-9d09-12ac523a7e84", new GALDALOR.BRIX.Rules.BrixRuleBase("e5399d30-d55f-4999-9d09-12ac523a7e84", "CS_A1d_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"af9c7555-e35c-4df7-8773-37b8d3ccc820", new GALDALOR.BRIX.Rules.BrixRuleBase("af9c7555-e35c-4df7-8773-37b8d3ccc820", "CS_A1c_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"25eb609e-0eae-4d0a-99b4-4c03c49adab3", new GALDALOR.BRIX.Rules.BrixRuleBase("25eb609e-0eae-4d0a-99b4-4c03c49adab3", "CS_ls_Ok", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"f8be4b54-3d78-4cfa-b2fa-ebe6289ce45b", new GALDALOR.BRIX.Rules.BrixRuleBase("f8be4b54-3d78-4cfa-b2fa-ebe6289ce45b", "MachineryRequiredOutputInkWRule", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"3fa71f33-a56a-42a4-9e37-41c0fed80fe0", new GALDALOR.BRIX.Rules.BrixRuleBase("3fa71f33-a56a-42a4-9e37-41c0fed80fe0", "IcePressureBalticRule", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			RuleElements.Add(@"ae7b18e3-ceb7-4810-8061-7c9094a1fb84", new GALDALOR.BRIX.Rules.BrixRuleBase("ae7b18e3-ceb7-4810-8061-7c9094a1fb84", "IceBalticPlateRequirementRule", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", true, null));
			// The Common group is registered here as Normal, but in the tree it was added as
			// SubRuleBase. Each structure keeps its own type for this id.
			RuleElements.Add(@"89c15618-0a14-432c-9a8e-be548bedc26f", new GALDALOR.BRIX.Rules.BrixRuleContainer("89c15618-0a14-432c-9a8e-be548bedc26f", "Common ", GALDALOR.BRIX.Rules.BrixRuleTypes.Normal, @"", @"", false));
		}
	}
}
