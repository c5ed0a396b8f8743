/*
 * Resolves a reference plane to a grid reference in the frame tables. TryToGetGridRef picks the X,
 * Y or Z plane list by the plane's axis, flattens its groups and takes the first entry within 1e-6
 * of the position. ToGridRef then copies that entry's identity, and the caller's offset is added
 * to it.
 */
using System;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

public class GridRefProvider
{
    FrameTables FrameTables { get; }

    public GridRefProvider(FrameTables frameTables)
    {
        FrameTables = frameTables;
    }

    public bool TryToGetGridRef(RefPlane refPlane, out GridRef gridRef)
    {
        gridRef = null;

        // With no input or no tables, the method returns false and gridRef stays null.
        if (refPlane == null || FrameTables == null)
        {
            return false;
        }

        RefPlane matchingRefPlane = null;
        switch (refPlane.IntersectPlane)
        {
            case PlaneTypeEnum.X:
                // A query at 5.0000004 matches a table value of 5.0, since 4e-7 is under 1e-6. If
                // the list is null, the result is null and the method returns false.
                matchingRefPlane = FrameTables.XRefPlanes?
                                    .SelectMany(x => x.RefPlane)
                                    .FirstOrDefault(x => Math.Abs(x.Value - refPlane.Value) < 1e-6);
                break;
            case PlaneTypeEnum.Y:
                matchingRefPlane = FrameTables.YRefPlanes?
                                    .SelectMany(x => x.RefPlane)
                                    .FirstOrDefault(x => Math.Abs(x.Value - refPlane.Value) < 1e-6);
                break;
            case PlaneTypeEnum.Z:
                matchingRefPlane = FrameTables.ZRefPlanes?
                                    .SelectMany(x => x.RefPlane)
                                    .FirstOrDefault(x => Math.Abs(x.Value - refPlane.Value) < 1e-6);
                break;
            default:
                return false;
        }

        if(matchingRefPlane == null)
        {
            return false;
        }

        gridRef = ToGridRef(matchingRefPlane);
        // The offset comes from the queried plane, not from the table entry.
        gridRef.OffsetInM = refPlane.Offset;
        return true;
    }

    private GridRef ToGridRef(RefPlane refPlane)
    {
        GridRef gridRef = new()
        {
            RefType = RefType.eocx_GridRef,
            LocalRef = refPlane.Id,
            GuidRef = refPlane.GuidRef,
        };
        return gridRef;
    }
}
