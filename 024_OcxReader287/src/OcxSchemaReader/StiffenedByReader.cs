/*
 * Reads a StiffenedBy element into stiffeners and edge reinforcements. The whole element is
 * skipped when the filter excludes stiffeners.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Interfaces.DexEntityReader;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public class StiffenedByReader : DexEntityReaderBase<StiffenedBy_T, StiffenedBy>
    {
        private StiffenerReader StiffenerReader { get; }
        private EdgeReinforcementReader EdgeReinforcementReader { get; }

        protected override StiffenedBy ReadData(StiffenedBy_T dexStiffenedBy)
        {
            // Stiffeners pass through FilterStiffenersByFunctionType before being read, while edge
            // reinforcements are read without filtering.
            return new StiffenedBy()
            {
                Stiffeners = ReadCollection(FilterStiffenersByFunctionType(dexStiffenedBy.Stiffener), StiffenerReader.ReadAction),
                EdgeReinforcements = ReadCollection(dexStiffenedBy.EdgeReinforcement, EdgeReinforcementReader.ReadAction)
            };
        }

        /// <summary>
        /// Excluding stiffeners also drops the edge reinforcements, since the whole element is
        /// skipped.
        /// </summary>
        protected override bool IsExcluded()
        {
            return !Filtering.IncludeStiffeners;
        }

        /// <summary>
        /// The stiffener and edge reinforcement readers are created once here and reused for every
        /// element read.
        /// </summary>
        public StiffenedByReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            StiffenerReader = ReaderFactory.Create<StiffenerReader>();
            EdgeReinforcementReader = ReaderFactory.Create<EdgeReinforcementReader>();
        }
    }
}
