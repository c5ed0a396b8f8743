/*
 * Reads a circumference arc node as a 2D arc. The 3D arc reader does the parsing, and its start,
 * intermediate and end points and its identity fields are then copied into a CircumArc2D flagged
 * Is2D. ReadToLocalUv skips that conversion and returns only the three raw points from the same
 * reader.
 */
using System.Collections.Generic;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCircumArc2DReader : OcxSchemaReaderBase
    {
        private XmlCircumArc3DReader CircumArc3DReader { get; }

        public List<Point3D> ReadToLocalUv(XmlNode dexCircumArc3D)
        {
            return CircumArc3DReader.ReadToLocal3D(dexCircumArc3D);
        }

        public CircumArc2D ReadToLocal(XmlNode dexCircumArc3D)
        {
            var circumArc3D = CircumArc3DReader.ReadToLocal(dexCircumArc3D);
            // The Description, GuidRef and Id copied below are taken from the attributes applied
            // to the 3D arc at this point.
            ReadXmlAttributes(dexCircumArc3D, circumArc3D);
            return ToCircumArc2D(circumArc3D);
        }

        /// <summary>
        /// Copies the fields one by one without transforming the points, so any z values from the
        /// 3D read carry over unchanged.
        /// </summary>
        private static CircumArc2D ToCircumArc2D( CircumArc3D circumArc3D)
        {
            CircumArc2D circumArc2D = new CircumArc2D
            {
                Start = circumArc3D.Start,
                Intermediate = circumArc3D.Intermediate,
                End = circumArc3D.End,
                Description = circumArc3D.Description,
                GuidRef = circumArc3D.GuidRef,
                Id = circumArc3D.Id,
                Is2D = true,
            };
            return circumArc2D;
        }

        public XmlCircumArc2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            CircumArc3DReader = ReaderFactory.Create<XmlCircumArc3DReader>();
        }
    }
}
