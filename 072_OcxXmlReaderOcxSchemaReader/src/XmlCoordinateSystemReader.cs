/*
 * Reads the coordinate system node: its local cartesian transformation, the global flag, the frame
 * tables and the vessel grid, using five helper readers from the factory. The layout of the frame
 * tables depends on the schema version. V2 reads a single FrameTables element, while later
 * versions build one from X, Y and Z reference plane collections found directly under the node.
 * After reading, the frame tables are also stored on the shared document container, so the read
 * has a side effect beyond its return value.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCoordinateSystemReader : OcxEntityReaderBase<CoordinateSystem>
    {
        private readonly XmlTransformationReader _transformationReader;
        private readonly XmlFrameTablesReader _frameTablesReader;
        private readonly XmlVesselGridReader _vesselGridReader;
        private readonly XmlXRefPlanesReader _xrefPlanesReader;
        private readonly XmlRefPlanesReader _refPlanesReader;

        protected override CoordinateSystem ReadData(XmlNode coordinateSystemNode)
        {
            // UnitaryTransformation.Get() is passed as the default value for a missing
            // LocalCartesian element.
            var coordinateSystem = new CoordinateSystem
            {
                Transformation = ReadXmlItem(coordinateSystemNode, "ocx:LocalCartesian", _transformationReader.ReadAction, UnitaryTransformation.Get()),
                IsGlobal = ReadBoolAttribute(coordinateSystemNode, "isGlobal", true),
                FrameTables = DexDocumentContainer.OcxSchemaVersion != OcxSchemaVersion.V2
                ? new FrameTables
                 {
                    XRefPlanes = ReadXmlCollection(coordinateSystemNode, "ocx:XRefPlanes", _xrefPlanesReader.ReadAction),
                    YRefPlanes = ReadXmlCollection(coordinateSystemNode, "ocx:YRefPlanes", _refPlanesReader.ReadAction),
                    ZRefPlanes = ReadXmlCollection(coordinateSystemNode, "ocx:ZRefPlanes", _refPlanesReader.ReadAction)
                }
                : ReadXmlItem(coordinateSystemNode, "ocx:FrameTables", _frameTablesReader.ReadAction),
                VesselGrid = ReadXmlItem(coordinateSystemNode, "ocx:VesselGrid", _vesselGridReader.ReadAction)
            };
            var questionableDexEntity = coordinateSystem;
            ReadXmlAttributes(coordinateSystemNode, questionableDexEntity);
            // Overwrites any frame tables already held by the container, so the last coordinate
            // system read is the one that stays.
            DexDocumentContainer.FrameTables = questionableDexEntity.FrameTables;
            return questionableDexEntity;
        }

        public XmlCoordinateSystemReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _transformationReader = ReaderFactory.Create<XmlTransformationReader>();
            _frameTablesReader = ReaderFactory.Create<XmlFrameTablesReader>();
            _vesselGridReader = ReaderFactory.Create<XmlVesselGridReader>();
            _xrefPlanesReader = ReaderFactory.Create<XmlXRefPlanesReader>();
            _refPlanesReader = ReaderFactory.Create<XmlRefPlanesReader>();
        }
    }
}
