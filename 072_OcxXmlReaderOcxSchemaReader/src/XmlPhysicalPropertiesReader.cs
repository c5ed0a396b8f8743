/*
 * Converts an OCX physical properties element into a PhysicalProperties object that holds the dry
 * weight in kilograms and the centre of gravity in meters.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlPhysicalPropertiesReader : OcxEntityReaderBase<PhysicalProperties>
    {
        private XmlQuantityReader QuantityReader { get; }

        public XmlPhysicalPropertiesReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer,
            factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }

        /// <summary>
        /// Explicit defaults are passed to ReadXmlItem: double.NaN for the weight and
        /// Point3D.Undefined for the centre of gravity. Callers should test with double.IsNaN and
        /// against Undefined rather than against zero.
        /// </summary>
        protected override PhysicalProperties ReadData(XmlNode physicalProperties)
        {
            // The point reader is created on each call, unlike the quantity reader, which the
            // constructor creates once.
            var point3DReader = ReaderFactory.Create<XmlPoint3DReader>();

            var melvenixPhysicalProperties = new PhysicalProperties()
                                        {
                                            DryWeightInKg
                                                = ReadXmlItem(physicalProperties,
                                                              "ocx:DryWeight",
                                                              QuantityReader.ReadMassInKgAction,
                                                              double.NaN),
                                            CenterOfGravity = ReadXmlItem(physicalProperties,
                                                                          "ocx:CenterOfGravity",
                                                                          point3DReader.ReadInMetersAction,
                                                                          Point3D.Undefined)
                                        };

            return melvenixPhysicalProperties;
        }

    }
}
