/*
 * Reads circle definitions as 2D circles by reusing the 3D circle reader and flattening its
 * result. ReadToLocal delegates to XmlCircle3DReader.ReadToLocal and rejects a null or empty
 * result with an exception. It then rewrites each circle in place so it is flagged as 2D, with a
 * center built from its X and Y only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCircle2DReader : OcxSchemaReaderBase
    {
        private XmlCircle3DReader Circle3DReader { get; }

        public XmlCircle2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Circle3DReader = ReaderFactory.Create<XmlCircle3DReader>();
        }

        public List<Circle3D> ReadToLocal(XmlNode dexCircle3D)
        {
            var circle3DAsList = Circle3DReader.ReadToLocal(dexCircle3D);
            // A null or empty list counts as a malformed definition and stops the read with
            // NotImplementedException instead of returning an empty list.
            if (circle3DAsList == null || !circle3DAsList.Any())
                throw new NotImplementedException("Invalid Circle3D definition detected.");

            SetZCoordToZero(circle3DAsList);
            return circle3DAsList;
        }

        /// <summary>
        /// Changes the circles in the given list instead of copying them. Each center is rebuilt
        /// from X and Y alone, so a center of (1, 2, 5) becomes a Point3D built from (1, 2).
        /// </summary>
        private static void SetZCoordToZero(IEnumerable<Circle3D> circle3DAsList)
        {
            foreach (var circle3D in circle3DAsList)
            {
                var center = circle3D.Center;
                circle3D.Center = new Point3D(center.X, center.Y);
                circle3D.Is2D = true;
            }
        }
    }
}
