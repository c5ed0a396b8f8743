/*
 * Writes the U or V NURBS property attributes of a surface straight from a NurbsProperties object.
 * It uses the stored degree, counts and form rather than counting lists as the curve property
 * writers do.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlNurbsSurfacePropertiesWriter : OcxEntityWriterBase<NurbsProperties>
    {
        public XmlNurbsSurfacePropertiesWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(NurbsProperties nurbsProperties, string nodeName)
        {
            var childNode = GetChildNode(nodeName);

            WriteAttribute(childNode, "degree", nurbsProperties.Degree.ToString());
            WriteAttribute(childNode, "numCtrlPts", nurbsProperties.NumberOfControlPoints.ToString());
            WriteAttribute(childNode, "numKnots", nurbsProperties.NumberOfKnots.ToString());
            WriteAttribute(childNode, "form", nurbsProperties.Form);
            // Lowercases the flag text, so True is written as true.
            WriteAttribute(childNode, "isRational", nurbsProperties.IsRational.ToString().ToLower());
        }
    }
}
