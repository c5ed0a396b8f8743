namespace OcxXmlReader.OcxSchemaReader;

public class XmlLine2DReader : OcxSchemaReaderBase
{
    private XmlLine3DReader Line3DReader { get; }

    /// <summary>
    /// Reads 3D line in local 2D coordinate system (uv), converts it to 2D line and preserves attributes
    /// </summary>
    /// <param name="dexLine3D">Line3D XmlNode</param>
    /// <returns>Line2D</returns>
    public Line2D ReadToLocalUv(XmlNode dexLine3D)
    {
        // The 3D points are reused unchanged as the 2D points, so the third coordinate is carried
        // along and not dropped.
        Line3D line3D = Line3DReader.ReadToLocal(dexLine3D);
        var result = new Line2D
        {
            Points2D = line3D.Points3D
        };

        // The attributes come from the original Line3D node, so the 2D line keeps the same
        // attributes as the source element.
        ReadXmlAttributes(dexLine3D, result);

        return result;
    }

    public XmlLine2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        Line3DReader = ReaderFactory.Create<XmlLine3DReader>();
    }
}
