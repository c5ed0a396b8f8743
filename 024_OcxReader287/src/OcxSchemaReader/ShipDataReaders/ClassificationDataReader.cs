/*
 * Builds the concept-model ClassificationData from a schema class-data element by handing its two
 * parts to dedicated readers. The constructor creates a PrincipalParticularsReader and a
 * ClassNotationReader once through the reader factory. Every later ReadData call reuses them,
 * passing each one's ReadAction with the matching child collection to ReadFirstItem.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader.ShipDataReaders
{
    public class ClassificationDataReader : DexEntityReaderBase<ClassData_T, ClassificationData>
    {
        private PrincipalParticularsReader PrincipalParticularsReader { get; }
        private ClassNotationReader ClassNotationReader { get; }

        protected override ClassificationData ReadData(ClassData_T ocxClassificationData)
        {
            return new ClassificationData
            {
                PrincipalParticulars = this.ReadFirstItem(ocxClassificationData.PrincipalParticulars, PrincipalParticularsReader.ReadAction),
                ClassNotation = this.ReadFirstItem(ocxClassificationData.ClassNotation, ClassNotationReader.ReadAction)
            };
        }

        protected override string ErrorMessageObjectType()
        {
            return "ClassificationData";
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(ClassData_T).ToString();
        }

        public ClassificationDataReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            // Both sub-readers are set only here, and ReadData dereferences them, so they must
            // exist before any read runs.
            PrincipalParticularsReader = ReaderFactory.Create<PrincipalParticularsReader>();
            ClassNotationReader = ReaderFactory.Create<ClassNotationReader>();
        }
    }
}
