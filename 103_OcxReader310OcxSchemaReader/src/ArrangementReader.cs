/*
 * Turns a schema Arrangement_T into an Arrangement model object whose Compartment and
 * PhysicalSpace collections are read by two child readers. The constructor gets those readers from
 * the factory. ReadData builds the object through the base class's exception handling, then reads
 * attributes onto it.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxReader310.Interfaces;
using OcxReader310.OcxSchemaReader.CompartmentReaders;

namespace OcxReader310.OcxSchemaReader
{
    public class ArrangementReader : DexEntityReaderBase<Arrangement_T, Arrangement>
    {
        /// <summary>
        /// Created once in the constructor and reused for every arrangement this reader handles.
        /// </summary>
        private readonly CompartmentReader _compartmentReader;
        private readonly PhysicalSpaceReader _physicalSpaceReader;

        protected override Arrangement ReadData(Arrangement_T dexSchemaArrangement)
        {
            var arrangement = InvokeAndHandleExceptions(ReadArrangement, dexSchemaArrangement, null);

            // Runs after construction because attributes are read onto the arrangement object just
            // built.
            ReadAttributes(dexSchemaArrangement, arrangement);

            return arrangement;
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(Arrangement_T).ToString();
        }

        protected override string ErrorMessageObjectType()
        {
            return "Arrangement";
        }

        #region Private methods
        private Arrangement ReadArrangement(Arrangement_T ocxSchemaArrangement)
        {
            return new Arrangement
            {
                Compartment = ReadCollection(ocxSchemaArrangement.Compartment, _compartmentReader.ReadAction),
                PhysicalSpace = ReadCollection(ocxSchemaArrangement.PhysicalSpace, _physicalSpaceReader.ReadAction)
            };
        }
        #endregion

        public ArrangementReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
            _compartmentReader = ReaderFactory.Create<CompartmentReader>();
            _physicalSpaceReader = ReaderFactory.Create<PhysicalSpaceReader>();
        }
    }
}
