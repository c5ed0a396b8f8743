/*
 * Reads an arrangement element into an Arrangement that holds its compartment and physical space
 * lists. It uses two sub-readers created from the factory in the constructor.
 */
namespace OcxXmlReader.OcxSchemaReader
{
    using System.Xml;
    using OcxConceptModel.Interfaces;
    using OcxConceptModel.OcxConceptModel;
    using OcxConceptModel.OcxConceptModel.Compartments;
    using OcxXmlReader.OcxSchemaReader.CompartmentReaders;

    public class XmlArrangementReader : OcxEntityReaderBase<Arrangement>
    {
        private readonly XmlCompartmentReader _compartmentReader;
        private readonly XmlPhysicalSpaceReader _physicalSpaceReader;
        protected override Arrangement ReadData(XmlNode dexSchemaArrangement)
        {
            // ReadArrangement runs under exception handling, so a failure logs a warning and
            // yields null. ReadXmlAttributes then does nothing, and null is returned.
            var arrangement = XmlInvokeAndHandleExceptions(ReadArrangement, dexSchemaArrangement);
            ReadXmlAttributes(dexSchemaArrangement, arrangement);           
            return arrangement;
        }

        protected override string ErrorMessageObjectType()
        {
            return "Arrangement";
        }

        private Arrangement ReadArrangement(XmlNode ocxSchemaArrangement)
        {
            // Each list is empty rather than null when no matching children exist, and children
            // that fail to read are left out.
            return new Arrangement
            {             
                Compartment = ReadXmlCollection(ocxSchemaArrangement, "ocx:Compartment", _compartmentReader.ReadAction),
                PhysicalSpace = ReadXmlCollection(ocxSchemaArrangement, "ocx:PhysicalSpace", _physicalSpaceReader.ReadAction),
            };
        } 

        public XmlArrangementReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _compartmentReader = ReaderFactory.Create<XmlCompartmentReader>();
            _physicalSpaceReader = ReaderFactory.Create<XmlPhysicalSpaceReader>();
        }

    }
}
