/*
 * Reads a direction vector from an XML node and returns it normalised. The XML layout it expects
 * is chosen by the container's schema version.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlVector3DReader : OcxSchemaReaderBase
{
    private Vector3D ReadNormalized(XmlNode vector3DNode)
    {
        // Only schema V2 is checked here. It stores the components as separate X, Y and Z
        // attributes; every other version uses one space-separated direction attribute.
        if (DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2)
        {
            var vector3D = new Vector3D(
                ReadDoubleAttribute(vector3DNode, OcxXmlTag.X),
                ReadDoubleAttribute(vector3DNode, OcxXmlTag.Y),
                ReadDoubleAttribute(vector3DNode, OcxXmlTag.Z));
            return vector3D.Normalized();
        }

        var direction =
            ReadStringAttribute(vector3DNode, OcxXmlTag.Direction)
                .Trim()
                .Split(' ')
                .Select(p => double.Parse(p, NumberStyles.Any, CultureInfo.InvariantCulture))
                .ToArray();

        // Any count other than three gives Vector3D.Undefined instead of throwing. For example, "1
        // 0 0 0" has four parts and is rejected, while "0 0 2" becomes the normalised vector of
        // (0, 0, 2).
        return direction.Length == 3
            ? new Vector3D(direction[0], direction[1], direction[2]).Normalized()
            : Vector3D.Undefined;
    }

    public Func<XmlNode, Vector3D> ReadNormalizedAction => ReadNormalized;

    public XmlVector3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
    }
}
