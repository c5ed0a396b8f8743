/*
 * Tests how ResultToColorCodeMapper turns result objects into per-concept color values, keyed by
 * the Guid of the concept each result maps to through a ConceptProvider. The data set, table
 * metadata and column metadata are NSubstitute fakes that feed plain lists of SomeResult objects
 * and column descriptions. One test covers a string column with yes/no answers, and the other
 * covers a double column checked against a target column. Both assert the chosen ElementColorCase
 * and the value stored for each Guid.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils;
using GALDALOR.Nauticus.Hull.Basis.ResultsStorage.Interfaces;
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Algorithms;
using GALDALOR.Nauticus.RuleInprocService.MetaData;
using GALDALOR.Nauticus.RuleInprocService.Model;
using GALDALOR.Nauticus.RuleInprocService.RuleInterface;
using NSubstitute;
using NUnit.Framework;
using ResultsTreeViewPlugin.Tests.TestData;

namespace ResultsTreeViewPlugin.Tests.Model
{
    [TestFixture]
    public class ResultToColorCodeMapperTests
    {
        private Guid Guid1 { get; set; }
        private Guid Guid2 { get; set; }
        private Guid Guid3 { get; set; }

        private ConceptMap ConceptMap { get; set; }

        [SetUp]
        public void Init()
        {
            Guid1 = Guid.NewGuid();
            Guid2 = Guid.NewGuid();
            Guid3 = Guid.NewGuid();

            // Three concepts sit under Panel2, one per plate, so each result below resolves to its
            // own Guid.
            ConceptMap = new ConceptMap("CrossSectionName");
            ConceptMap.Map(new Concept(Guid1), "Plate6", "Panel2");
            ConceptMap.Map(new Concept(Guid2), "Plate7", "Panel2");
            ConceptMap.Map(new Concept(Guid3), "Plate8", "Panel2");
        }

        [Test]
        public void YesNoPropertyGivesCorrectValues()
        {
            var result1 = new SomeResult { ScriptId = "Plate6", PanelScriptId = "Panel2", IsOK = "Yes" };
            // The "Yes" result is expected to map to 1 and the "No!" result to 0.
            var result2 = new SomeResult { ScriptId = "Plate7", PanelScriptId = "Panel2", IsOK = "No!" };
            var dataItems = new List<object> { result2, result1 };

            var columnMetaData1 = Substitute.For<IColumnMetaData>();
            columnMetaData1.ColumnType.Returns(ColumnTypeEnum.Result);
            columnMetaData1.PropertyName.Returns("IsOK");
            columnMetaData1.TargetColumn.Returns(-1);
            columnMetaData1.DisplayName.Returns("YesNo");
            columnMetaData1.PropertyType.Returns(typeof(string));
            columnMetaData1.IsColorPlottable.Returns(true);

            // The same column appears twice in the metadata list, yet the map is still expected to
            // hold one entry per concept, two in all.
            var metaDataItems = new List<IColumnMetaData> { columnMetaData1, columnMetaData1 };

            var dataSet = Substitute.For<IDataSet>();
            // The lambda builds a new enumerator on every call, so the data set can be enumerated
            // more than once. A single returned enumerator would be empty after the first pass.
            dataSet.GetEnumerator().Returns(info => dataItems.GetEnumerator());

            var tableMetaData = Substitute.For<ITableMetaData>();
            tableMetaData.ColumnsMetaData.GetEnumerator().Returns(info => metaDataItems.GetEnumerator());

            var conceptProvider = new ConceptProvider(ConceptMap, "PanelScriptId", "ScriptId", typeof(SomeResult));
            var crossSectionResultToColorCodeMapper = new ResultToColorCodeMapper(dataSet, typeof(SomeResult), tableMetaData, conceptProvider);

            ElementColorCase colorCase;
            List<string> stringList;
            // Both out values must be declared before the call, and stringList is not checked
            // here.
            var result = crossSectionResultToColorCodeMapper.GetStringResultToColorCodeMap(columnMetaData1, out colorCase, out stringList);

            Assert.IsTrue(result.Count == 2);
            Assert.IsTrue(colorCase == ElementColorCase.TwoColors);
            Assert.True(result[Guid1] == 1);
            Assert.True(result[Guid2] == 0);
        }

        [Test]
        public void TargetValuePropertyGivesCorrectValues()
        {
            var result1 = new SomeResult { ScriptId = "Plate6", PanelScriptId = "Panel2", t_c = 11.3, targetFor_t_c = 10 };
            var result2 = new SomeResult { ScriptId = "Plate7", PanelScriptId = "Panel2", t_c = 9.8, targetFor_t_c = 10 };
            var result3 = new SomeResult { ScriptId = "Plate8", PanelScriptId = "Panel2", t_c = 5.5, targetFor_t_c = 10 };
            // Results are listed out of plate order, so the assertions rely on lookup by Guid
            // rather than on position.
            var dataItems = new List<object> { result3, result1, result2 };

            var columnMetaData1 = Substitute.For<IColumnMetaData>();
            columnMetaData1.ColumnType.Returns(ColumnTypeEnum.Result);
            columnMetaData1.PropertyName.Returns("t_c");
            // TargetColumn 1 matches the position of columnMetaData2, the targetFor_t_c column, in
            // metaDataItems.
            columnMetaData1.TargetColumn.Returns(1);
            columnMetaData1.DisplayName.Returns("t_c_act");
            columnMetaData1.PropertyType.Returns(typeof(double));
            columnMetaData1.IsColorPlottable.Returns(true);

            var columnMetaData2 = Substitute.For<IColumnMetaData>();
            columnMetaData2.ColumnType.Returns(ColumnTypeEnum.Result);
            columnMetaData2.PropertyName.Returns("targetFor_t_c");

            var metaDataItems = new List<IColumnMetaData> { columnMetaData1, columnMetaData2 };

            var dataSet = Substitute.For<IDataSet>();
            dataSet.GetEnumerator().Returns(info => dataItems.GetEnumerator());

            var tableMetaData = Substitute.For<ITableMetaData>();
            tableMetaData.ColumnsMetaData.GetEnumerator().Returns(info => metaDataItems.GetEnumerator());

            var conceptProvider = new ConceptProvider(ConceptMap, "PanelScriptId", "ScriptId", typeof(SomeResult));
            var crossSectionResultToColorCodeMapper = new ResultToColorCodeMapper(dataSet, typeof(SomeResult), tableMetaData, conceptProvider);

            ElementColorCase colorCase;
            var result = crossSectionResultToColorCodeMapper.GetDoubleResultToColorCodeMap(columnMetaData1, true, out colorCase);

            Assert.IsTrue(result.Count == 3);
            Assert.IsTrue(colorCase == ElementColorCase.RainbowEqualInterval);
            // The expected values equal 100 × target / actual within the tolerance of 1: 100 × 10
            // / 11.3 ≈ 88.5, 100 × 10 / 9.8 ≈ 102.0 and 100 × 10 / 5.5 ≈ 181.8.
            Assert.IsTrue( Math.Abs(result[Guid1]-88)<1 );
            Assert.IsTrue( Math.Abs(result[Guid2]-102) < 1 );
            Assert.IsTrue( Math.Abs(result[Guid3]-182) < 1);
        }
    }
}
