/*
 * Reads a frame tables element into FrameTables by collecting its X, Y and Z reference plane
 * children. X planes use a dedicated reader, while Y and Z share one plane reader. The read is
 * exposed only as the ReadAction delegate.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader {
    public class XmlFrameTablesReader : OcxSchemaReaderBase {
        private XmlRefPlanesReader RefPlanesReader { get; }
        private XmlXRefPlanesReader XmlXRefPlanesReader { get; }

        private FrameTables Read(XmlNode frameTables) {
            var result = new FrameTables
                         {
                             XRefPlanes = ReadXmlCollection(frameTables, "ocx:XRefPlanes", XmlXRefPlanesReader.ReadAction),
                             YRefPlanes = ReadXmlCollection(frameTables, "ocx:YRefPlanes", RefPlanesReader.ReadAction),
                             ZRefPlanes = ReadXmlCollection(frameTables, "ocx:ZRefPlanes", RefPlanesReader.ReadAction),
                         };

            return result;
        }

        public Func<XmlNode, FrameTables> ReadAction => Read;

        /// <summary>
        /// Both plane readers are created once and reused by every call through ReadAction.
        /// </summary>
        public XmlFrameTablesReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory) {
            RefPlanesReader = ReaderFactory.Create<XmlRefPlanesReader>();
            XmlXRefPlanesReader = ReaderFactory.Create<XmlXRefPlanesReader>();
        }
    }
}
