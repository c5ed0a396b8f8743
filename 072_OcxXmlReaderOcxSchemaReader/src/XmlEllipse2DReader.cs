/*
 * Reads an ellipse in the same way as XmlEllipse3DReader. It then rebuilds each ellipse's origin
 * from only its X and Y, dropping the Z coordinate read from ocx:Center. The result is the same
 * single-element list that the 3D reader returns.
 */
using OBBEBEX.One.Geometry;
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlEllipse2DReader : OcxSchemaReaderBase
    {
        private XmlEllipse3DReader Ellipse3DReader { get; }

        public List<Ellipse3D> ReadToLocal(XmlNode dexEllipse3D)
        {
            var ellipse3DAsList = Ellipse3DReader.ReadToLocal(dexEllipse3D);
            
            ZeroOutZCoordinateOfCenter(ellipse3DAsList);
            
            return ellipse3DAsList;
        }

        /// <summary>
        /// Replaces Origin with a new Point3D instead of changing it in place. For example, a
        /// center of (1, 2, 5) becomes a point built from just 1 and 2.
        /// </summary>
        private static void ZeroOutZCoordinateOfCenter(List<Ellipse3D> ellipse3DAsList)
        {
            ellipse3DAsList.ForEach(x =>
            {
                x.Origin = new Point3D(x.Origin.X, x.Origin.Y);
            });
        }

        public XmlEllipse2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Ellipse3DReader = ReaderFactory.Create<XmlEllipse3DReader>();
        }
    }
}
