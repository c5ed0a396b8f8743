/*
 * Tests ConceptProvider, which looks up a concept in a ConceptMap from two named string properties
 * of a result object, the panel id and the member id. Each test starts from a fresh map holding
 * Plate6 and Plate8 under Panel2, and only Plate6 carries the Guid1 reference.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.RuleInprocService.Model;
using GALDALOR.Nauticus.RuleInprocService.RuleInterface;
using NUnit.Framework;
using ResultsTreeViewPlugin.Tests.TestData;

namespace ResultsTreeViewPlugin.Tests.Model
{
    [TestFixture]
    public class ConceptProviderTests
    {
        private Guid Guid1 { get; set; }

        private ConceptMap ConceptMap { get; set; }

        [SetUp]
        public void Init()
        {
            Guid1 = Guid.NewGuid();
            ConceptMap = new ConceptMap("CrossSectionName");
            ConceptMap.Map(new Concept(Guid1), "Plate6", "Panel2");
            ConceptMap.Map(new Concept(Guid.NewGuid()), "Plate8", "Panel2");
        }

        [Test]
        public void InvalidColumnNamesGiveNullConcept()
        {        
            // Property names that SomeResult does not have make the lookup fail with a
            // TargetInvocationException, the exception type reflection uses to wrap errors from an
            // invoked member.
            Assert.Throws<TargetInvocationException>(
                () => new ConceptProvider(ConceptMap,"panelInvalidId",
                    "memberInvalidId",typeof(SomeResult)).GetConcept<Concept>(new SomeResult()));           
        }

        [Test]
        public void CorrectColumnNamesGiveConcept()
        {
            var conceptProvider = new ConceptProvider(ConceptMap, "PanelScriptId",
                "ScriptId", typeof(SomeResult));

            var result1 = new SomeResult { ScriptId = "Plate6", PanelScriptId = "Panel2" };
            var result2 = new SomeResult { ScriptId = "Stiffener6", PanelScriptId = "Panel2" };
            var result3 = new SomeResult { ScriptId = "Plate8", PanelScriptId = "Panel2" };
          
            Assert.AreEqual(Guid1,conceptProvider.GetConcept<Concept>(result1).GetReference());
            // Stiffener6 has no entry in the map, so the concept may be null, and the
            // null-conditional call keeps the assertion from throwing. Plate8 maps to a concept
            // with a different Guid.
            Assert.AreNotEqual(Guid1, conceptProvider.GetConcept<Concept>(result2)?.GetReference());
            Assert.AreNotEqual(Guid1, conceptProvider.GetConcept<Concept>(result3)?.GetReference());
        }
    }
}
