/*
 * Converts an OCX schema stiffener element into a Stiffener concept-model object. ReadData sets
 * the sequence. It records the item description and builds the stiffener through ReadStiffener
 * inside the base class's exception handling. It then fills the material reference and attributes
 * and assigns a unique name with the "Stiffener_" prefix. ReadStiffener hands each child element
 * to a sub-reader, most of them created once in the constructor and shared across calls. Children
 * that carry geometry are read only when the inherited ReadGeo flag is set.
 */
using OBBEBEX.One.Geometry;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.ExtensionObjectModel.Entities.Type;
using OcxReader.OcxSchemaReader;

using OcxReader287.Interfaces;
using OcxReader287.OcxExtensionReaders;
using OcxReader287.OcxSchemaReader.EndConnectionReaders;
using System;
using System.Linq;

namespace OcxReader287.OcxSchemaReader
{
    public class StiffenerReader : DexEntityReaderBase<Stiffener_T, Stiffener>
    {
        /// <summary>
        /// Sub-readers are obtained once by the constructor from the reader factory and reused for
        /// every stiffener this instance reads.
        /// </summary>
        private readonly PhysicalPropertiesReader       _physicalPropertiesReader;
        private readonly ConnectionConfigurationReader  _connectionConfigurationReader;
        private readonly PenetrationReader              _penetrationReader;
        private readonly SectionRefReader               _sectionRefReader;
        private readonly QuantityReader                 _quantityReader;
        private readonly CutByReader                    _cutByReader;
        private readonly LimitedByReader                _limitedByReader;
        private readonly EndCutReader                   _endCutReader;
        private readonly ExternalGeometryRefReader      _externalGeometryRefReader;
        private readonly Contour3DReader                _contour3DReader;

        /// <summary>
        /// ReadStiffener runs inside InvokeAndHandleExceptions, and the material reference,
        /// attributes and unique name are then applied to whatever it returned.
        /// </summary>
        protected override Stiffener ReadData(Stiffener_T ocxStiffener)
        {
            SetItemDescription(ocxStiffener);

            var stiffener = InvokeAndHandleExceptions(ReadStiffener, ocxStiffener);

            ReadMaterialRef(ocxStiffener, stiffener);
            ReadAttributes(ocxStiffener, stiffener);
            UniqueNameProvider.SetUniqueName(stiffener, "Stiffener_");
            return stiffener;
        }

        private void ReadMaterialRef(Stiffener_T ocxStiffener, Stiffener stiffener)
        {
            // Leaves everything untouched when no stiffener was produced.
            if (stiffener is null)
            {
                return;
            }

            // A non-null stiffener always gets an empty reference first, and attributes are copied
            // into it only from the first MaterialRef element and only when one exists.
            stiffener.MaterialRef = new EntityRefBase();

            if (ocxStiffener.MaterialRef.Exists)
            {
                ReadAttributes(ocxStiffener.MaterialRef.First, stiffener.MaterialRef);
            }
        }

        private Stiffener ReadStiffener(Stiffener_T ocxStiffener)
        {
            // The curve reader is created on every call rather than held in a field like the other
            // sub-readers.
            var ocxCurveReader = ReaderFactory.Create<OcxCurveReader>();

            // SectionRef, PhysicaProperties, OffsetInMm, FunctionType and ExternalGeometryRef sit
            // outside the ReadGeo checks and are read every time, and every other property is null
            // when ReadGeo is false. TraceLine uses the TraceLine child when present and otherwise
            // reads the curve from the stiffener element itself. FunctionType parses the
            // enumeration value's name into FunctionTypeEnum. A name with no matching member
            // becomes (FunctionTypeEnum)(-1) while the raw value is still kept, and an absent
            // functionType gives a default FunctionType.
            var stiffener = new Stiffener
            {
                SectionRef = ReadFirstItem(ocxStiffener.SectionRef, _sectionRefReader.ReadAction),
                TraceLine = ReadGeo
                    ? ocxStiffener.TraceLine.Exists
                        ? ocxCurveReader.ReadToSingleCurve(ocxStiffener.TraceLine.First)
                        : ocxCurveReader.ReadToSingleCurve(ocxStiffener)
                    : null,
                Inclination = ReadGeo ? ReadInclination(ocxStiffener) : null,
                PhysicaProperties = ReadFirstItem(ocxStiffener.PhysicalProperties, _physicalPropertiesReader.ReadAction),
                ConnectionConfiguration = ReadGeo
                    ? ReadCollection(ocxStiffener.ConnectionConfiguration, _connectionConfigurationReader.ReadAction)
                    : null,
                Penetrations = ReadGeo
                    ? ReadCollection(ocxStiffener.Penetration, _penetrationReader.ReadAction)
                    : null,
                OffsetInMm = ReadFirstItem(ocxStiffener.Offset, _quantityReader.ReadLengthInMillimetersAction),
                CutBy = ReadGeo ? ReadFirstItem(ocxStiffener.CutBy, _cutByReader.ReadAction) : null,
                LimitedBy = ReadGeo ? ReadFirstItem(ocxStiffener.LimitedBy, _limitedByReader.ReadAction) : null,
                FunctionType = ocxStiffener.functionType.Exists()
                    ? new FunctionType(
                        Enum.TryParse(ocxStiffener.functionType.EnumerationValue.ToString(), out FunctionTypeEnum typeEnum) ? typeEnum : (FunctionTypeEnum)(-1),
                        ocxStiffener.functionType.Value)
                    : new FunctionType(),
                EndCutEnd1 = ReadGeo ? ReadFirstItem(ocxStiffener.EndCutEnd1, _endCutReader.ReadAction) : null,
                EndCutEnd2 = ReadGeo ? ReadFirstItem(ocxStiffener.EndCutEnd2, _endCutReader.ReadAction) : null,
                WebContour = ReadGeo ? ReadFirstItem(ocxStiffener.WebContour, _contour3DReader.ReadAction) : null,
                FlangeContours = ReadGeo ? ReadCollection(ocxStiffener.FlangeContour, _contour3DReader.ReadAction) : null,
                ExternalGeometryRef = ReadFirstItem(ocxStiffener.ExternalGeometryRef, _externalGeometryRefReader.ReadAction)
            };

            return stiffener;
        }

        private Inclination ReadInclination(Stiffener_T ocxStiffener)
        {
            var reader = ReaderFactory.Create<OcxReader.OcxSchemaReader.InclinationReader>();

            // The null-conditional operators hand null to InclinationReader.Read when the
            // stiffener or its Inclination collection is null; otherwise each element is cast to
            // Inclination_T.
            return reader.Read(ocxStiffener?.Inclination?.Cast<Inclination_T>());
        }

        /// <summary>
        /// Type labels supplied to the base class for its error reporting; the schema label uses
        /// the full name of Stiffener_T.
        /// </summary>
        protected override string ErrorMessageObjectType()
        {
            return "Stiffener";
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(Stiffener_T).ToString();
        }

        /// <summary>
        /// Each shared sub-reader comes from ReaderFactory, which is usable here because the base
        /// constructor has already run with the given factory.
        /// </summary>
        public StiffenerReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
            ocxDocumentContainer, factory)
        {
            _physicalPropertiesReader = ReaderFactory.Create<PhysicalPropertiesReader>();
            _connectionConfigurationReader = ReaderFactory.Create<ConnectionConfigurationReader>();
            _penetrationReader = ReaderFactory.Create<PenetrationReader>();
            _sectionRefReader = ReaderFactory.Create<SectionRefReader>();
            _quantityReader = ReaderFactory.Create<QuantityReader>();
            _cutByReader = ReaderFactory.Create<CutByReader>();
            _limitedByReader = ReaderFactory.Create<LimitedByReader>();
            _endCutReader = ReaderFactory.Create<EndCutReader>();
            _contour3DReader = ReaderFactory.Create<Contour3DReader>();
            _externalGeometryRefReader = ReaderFactory.Create<ExternalGeometryRefReader>();
        }
    }
}
