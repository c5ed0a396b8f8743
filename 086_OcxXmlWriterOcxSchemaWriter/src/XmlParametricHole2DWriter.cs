/*
 * Dispatches an abstract 2D hole to the writer for its concrete type: circle, rectangular,
 * super-elliptical or symmetrical. Each of these writes its own element directly under this
 * writer's parent node.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlParametricHole2DWriter : OcxEntityWriterBase<ParametricHole2D>
    {
        public XmlParametricHole2DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) 
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(ParametricHole2D parametricHole2D, string nodeName)
        {
            // No wrapper element is created and nodeName is ignored, because each case uses a
            // fixed element name. A null hole matches no type pattern, so it falls to the default
            // branch and is logged as "null".
            switch (parametricHole2D)
            {
                case ParametricCircle circle:
                    WriterFactory.Create<XmlParametricCircleWriter>(ParentNode).Write(circle, "ParametricCircle");
                    break;
                case Rectangular rectangular:
                    WriterFactory.Create<XmlRectangularHoleWriter>(ParentNode).Write(rectangular, "RectangularHole");
                    break;
                case SuperElliptical superEllipse:
                    WriterFactory.Create<XmlSuperEllipticalWriter>(ParentNode).Write(superEllipse, "SuperElliptical");
                    break;
                case SymmetricalHole symmetricalHole:
                    WriterFactory.Create<XmlSymmetricalHoleWriter>(ParentNode).Write(symmetricalHole, "SymmetricalHole");
                    break;
                default:
                    Logger.LogWarning("Unhandled ParametricHole2D type: " + (parametricHole2D?.GetType().Name ?? "null"));
                    break;
            }
        }
    }
}
