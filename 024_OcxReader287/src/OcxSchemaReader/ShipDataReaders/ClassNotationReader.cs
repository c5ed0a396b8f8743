/*
 * Turns a schema class-notation element into the concept-model ClassNotation in one pass, with no
 * sub-readers. Each text field becomes its value, or an empty string when the element lacks it.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader.ShipDataReaders
{
    public class ClassNotationReader : DexEntityReaderBase<ClassNotation_T, ClassNotation>
    {
        protected override ClassNotation ReadData(ClassNotation_T ocxClassNotation)
        {
            // An absent serviceFactor becomes 0.0, so a missing factor and an explicit zero look
            // the same to callers; the schema's additionalNotations value lands in the single
            // AdditionalNotation string.
            return new ClassNotation
            {
                Hull = ocxClassNotation.hull.Exists() ? ocxClassNotation.hull.Value : string.Empty,
                Machinery = ocxClassNotation.machinery.Exists() ? ocxClassNotation.machinery.Value : string.Empty,
                IceClass = ocxClassNotation.iceClass.Exists() ? ocxClassNotation.iceClass.Value : string.Empty,
                ServiceArea = ocxClassNotation.serviceArea.Exists() ? ocxClassNotation.serviceArea.Value : string.Empty,
                ServiceFactor = ocxClassNotation.serviceFactor.Exists() ? ocxClassNotation.serviceFactor.Value : 0.0,
                AdditionalNotation = ocxClassNotation.additionalNotations.Exists() ? ocxClassNotation.additionalNotations.Value : string.Empty
            };
        }

        protected override string ErrorMessageObjectType()
        {
            return "ClassNotation";
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(ClassNotation_T).ToString();
        }

        /// <summary>
        /// Only forwards to the base constructor; this reader holds no state of its own.
        /// </summary>
        public ClassNotationReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
