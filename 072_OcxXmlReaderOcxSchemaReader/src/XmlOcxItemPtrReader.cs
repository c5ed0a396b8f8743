/*
 * Reads OcxItemPtr reference elements: the ref type, optional contour bounds and bounding box,
 * and, for schema V32 and later, an offset and offset direction, followed by the common XML
 * attributes. The generic ReadAsItemPtr fills any OcxItemPtr subtype the same way, and
 * ReadToLimitingObject wraps a read pointer as a LimitingObject. The constructor creates the
 * sub-readers for the nested elements once, and every read reuses them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlOcxItemPtrReader : OcxEntityReaderBase<OcxItemPtr>
{
    
    private XmlBoundingBoxReader BoundingBoxReader { get; }
    private XmlContourBoundsReader ContourBoundsReader { get; }
    private XmlQuantityReader QuantityReader { get; }
    private XmlVector3DReader Vector3DReader { get; }
    
    protected override OcxItemPtr ReadData(XmlNode dexOcxItemPtr)
    {
        return ReadAsItemPtr<OcxItemPtr>(dexOcxItemPtr);
    }       
    
    /// <summary>
    /// The new() constraint lets the same field reading build OcxItemPtr or any subtype with a
    /// parameterless constructor.
    /// </summary>
    public T ReadAsItemPtr<T>(XmlNode itemRefNode) where T : OcxItemPtr, new()
    {
        // Before V32 the offset elements are not read: Offset stays 0.0 and OffsetDirection is
        // Vector3D.Undefined. From V32 on, the offset is read as a length in meters and the
        // direction is normalized.
        var ocxItemPtr = new T
        {
            RefType = GetRefType(itemRefNode),
            ContourBounds = ReadXmlItem(itemRefNode, "ocx:ContourBounds", ContourBoundsReader.ReadAction),
            BoundingBox = ReadXmlItem(itemRefNode, "ocx:BoundingBox", BoundingBoxReader.ReadAction),
            Offset = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32) ? ReadXmlItem(itemRefNode, "ocx:Offset", QuantityReader.ReadLengthInMetersAction) : 0.0,
            OffsetDirection = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32) ? ReadXmlItem(itemRefNode, "ocx:OffsetDirection", Vector3DReader.ReadNormalizedAction) : Vector3D.Undefined
        };

        ReadXmlAttributes(itemRefNode, ocxItemPtr);

        return ocxItemPtr;
    }

    public LimitingObject ReadToLimitingObject(XmlNode limitAsOcxItemPtr)
    {
        // The ref type is read separately so that the exception message below can name it.
        var dexRefType = GetRefType(limitAsOcxItemPtr);
        var ocxItemPtr = Read(limitAsOcxItemPtr);
        try
        {
            var limitingObject = new LimitingObject { OcxItemPtr = ocxItemPtr, ItemType = EnumLimitingObjectType.OcxItemPtr };
            return limitingObject;
        }
        catch (KeyNotFoundException exKeyNotFound)
        {
            throw new NotImplementedException("Reading DEXItemPtr of type " + dexRefType + " not implemented or Invalid type of OcxItemPtr",
                exKeyNotFound);
        }
    }
    /// <summary>
    /// Exposes the method as a Func over XmlNode, the delegate form that the item and collection
    /// helpers take, as with ReadAction.
    /// </summary>
    public Func<XmlNode, LimitingObject> ReadToLimitingObjectAction => ReadToLimitingObject;
    

    public XmlOcxItemPtrReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        BoundingBoxReader = ReaderFactory.Create<XmlBoundingBoxReader>();
        ContourBoundsReader = ReaderFactory.Create<XmlContourBoundsReader>();
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        Vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
    }
}
