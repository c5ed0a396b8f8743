/*
 * Reads a composite curve as 2D. It first writes is2D="true" into the XML itself on each arc,
 * line, NURBS and polyline child that GetChildNodes finds, and then hands the node to the 3D
 * composite curve reader. Read and ReadCompositeCurve behave the same way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCompositeCurves2DReader : OcxSchemaReaderBase
    {
        private XmlCompositeCurves3DReader CompositeCurves3DReader { get; }

        public List<OcxCurve> Read(XmlNode dexCurve)
        {
            return ReadCompositeCurve(dexCurve);
        }

        public List<OcxCurve> ReadCompositeCurve(XmlNode dexCurve)
        {
            // The document is changed before the 3D read so that the curve readers see the flag,
            // and the change remains in the loaded XML afterwards.
            SetIs2D(dexCurve, true);
            return CompositeCurves3DReader.Read(dexCurve);
        }

        private void SetIs2D(XmlNode dexCurve, bool is2D)
        {
            var nodesToSetIs2D = GetChildNodes(dexCurve, "ocx:CircumArc3D")
                .Concat(GetChildNodes(dexCurve, "ocx:Line3D"))
                .Concat(GetChildNodes(dexCurve, "ocx:NURBS3D"))
                .Concat(GetChildNodes(dexCurve, "ocx:PolyLine3D"));
            foreach (var childNode in nodesToSetIs2D)
            {
                // Attributes can be null for nodes that are not elements, hence the
                // null-conditional. An existing is2D attribute is overwritten instead of being
                // added a second time.
                var is2DAttr = childNode.Attributes?["is2D"];
                if (is2DAttr != null)
                {
                    is2DAttr.Value = "true";
                }
                else
                {
                    // A new attribute has to be created by the owning document before it can be
                    // appended to a child node.
                    var doc = dexCurve.OwnerDocument;
                    var attribute = doc.CreateAttribute("is2D");
                    attribute.Value = "true";
                    childNode.Attributes.Append(attribute);
                }
            }
        }

        public XmlCompositeCurves2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            CompositeCurves3DReader = ReaderFactory.Create<XmlCompositeCurves3DReader>();
        }
    }
}
