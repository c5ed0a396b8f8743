/*
 * Resolves grid references to reference planes held in the document's frame tables, and reads
 * standalone reference plane elements. ReadGridRef searches the X, Y and Z plane tables in that
 * order. TryToFindPlaneOffsetValue locates the first table holding a plane the reference points
 * at, and TryToReadRefPlane copies that plane into a new object. Because the result is a copy,
 * tagging it with its axis and shifting it by the table's origin leaves the frame-table entry
 * unchanged. ReadRefPlane, exposed through ReadRefPlaneAction, is what the plane tables themselves
 * are filled with.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlRefPlaneReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }
    private XmlBoundingBoxReader BoundingBoxReader { get; }
    private XmlContourBoundsReader ContourBoundsReader { get; set; }

    /// <summary>
    /// Delegate forms let other readers pass these methods into their item and collection reads.
    /// </summary>
    public Func<XmlNode, RefPlane> ReadGridRefAction => ReadGridRef;
    public Func<XmlNode, RefPlane> ReadRefPlaneAction => ReadRefPlane;

    public RefPlane ReadGridRef(XmlNode gridRef)
    {
        // Without frame tables no reference can be resolved, so this fails with the same exception
        // as an unmatched reference.
        var frameTables = DexDocumentContainer.FrameTables;
        if (frameTables == null)
            throw GetDataException();
        var xRefPlanes = frameTables.XRefPlanes.Cast<RefPlanes>().ToList();
        // The first axis whose tables contain the target wins, and its value is made absolute by
        // adding the matching origin coordinate; e.g. a plane at 5 in a table whose origin X is 2
        // comes back with Value 7.
        if (TryToFindPlaneOffsetValue(xRefPlanes, gridRef, out var referenceGrid, out var origin))
        {
            referenceGrid!.IntersectPlane = PlaneTypeEnum.X;
            referenceGrid.Value += origin.X;
            return referenceGrid!;
        }
        var yRefPlanes = frameTables.YRefPlanes;
        if (TryToFindPlaneOffsetValue(yRefPlanes, gridRef, out referenceGrid, out origin))
        {
            referenceGrid!.IntersectPlane = PlaneTypeEnum.Y;
            referenceGrid.Value += origin.Y;
            return referenceGrid!;
        }
        var zRefPlanes = frameTables.ZRefPlanes;
        if (TryToFindPlaneOffsetValue(zRefPlanes, gridRef, out referenceGrid, out origin))
        {
            referenceGrid!.IntersectPlane = PlaneTypeEnum.Z;
            referenceGrid.Value += origin.Z;
            return referenceGrid!;
        }
        // Reached when none of the three axis tables holds a plane the reference points at.
        throw GetDataException();
    }

    private RefPlane ReadRefPlane(XmlNode refPlaneNode)
    {
        var refPlane = new RefPlane
        {
            Id = ReadStringAttribute(refPlaneNode, "id"),
            Name = ReadStringAttribute(refPlaneNode, "name"),
            GuidRef = ReadStringAttribute(refPlaneNode, "ocx:GUIDRef"),
            Description = ReadStringAttribute(refPlaneNode, "ocx:Description"),
            Value = ReadXmlItem(refPlaneNode, "ocx:ReferenceLocation", QuantityReader.ReadLengthInMetersAction),
            DisplayGrid = !DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V3) ||
                          ReadBoolAttribute(refPlaneNode, "ocx:displayGrid")
        };
        return refPlane;
    }

    private static DataException GetDataException() => new("Could not find RefPlane object pointed to by GridRef.");

    private bool TryToFindPlaneOffsetValue(List<RefPlanes> refPlanes, XmlNode gridRefNode, out RefPlane? refPlane, out Point3D origin)
    {
        // Out values are set before any check, so on a false return callers still get a new empty
        // plane and a default origin.
        refPlane = new RefPlane();
        origin = new Point3D();
        var gridRef = new EntityRefBase
        {
            LocalRef = ReadStringAttribute(gridRefNode, "localRef"),
            GuidRef = ReadStringAttribute(gridRefNode, "ocx:GUIDRef")
        };
        // A null or empty table list counts as no match, and the caller moves on to the next axis.
        if (refPlanes == null || !refPlanes.Any())
            return false;

        // Only the first table containing a matching plane is used; later tables pointing at the
        // same target are ignored.
        var refPlanesThatContainsRef =
            refPlanes.FirstOrDefault(x => x.RefPlane.Any(rp => gridRef.IsPointerTo(rp)));

        if (refPlanesThatContainsRef == null)
            return false;
        origin = refPlanesThatContainsRef.Origin;
        var maybeRefPlane = refPlanesThatContainsRef.RefPlane.FirstOrDefault(x => gridRef.IsPointerTo(x));

        if (!TryToReadRefPlane(refPlane, maybeRefPlane))
            return false;

        // Bounding box and contour bounds come from the GridRef node itself, not from the
        // referenced plane.
        refPlane.BoundingBox = ReadXmlItem(gridRefNode, "ocx:BoundingBox", BoundingBoxReader.ReadAction);
        refPlane.ContourBounds = ReadXmlItem(gridRefNode, "ocx:ContourBounds", ContourBoundsReader.ReadAction);
        return true;
    }

    private bool TryToReadRefPlane(RefPlane refPlane, RefPlane? maybeRefPlane)
    {
        if (maybeRefPlane == null)
            return false;
        refPlane.Value = maybeRefPlane.Value;
        // A referenced plane without a GUID gets a freshly generated one, so each resolution of
        // such a plane yields a different GUID.
        refPlane.GuidRef = maybeRefPlane.GuidRef ?? Guid.NewGuid().ToString();
        refPlane.Id = maybeRefPlane.Id;
        refPlane.Name = maybeRefPlane.Name;
        return true;
    }
    public XmlRefPlaneReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        BoundingBoxReader = ReaderFactory.Create<XmlBoundingBoxReader>();
        ContourBoundsReader = ReaderFactory.Create<XmlContourBoundsReader>();
    }
}
