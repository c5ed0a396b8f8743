/*
 * Builds the reference-plane table from the workspace: X planes come from the first FrameTable's
 * frame sections, and Y and Z planes from the grid lines of the first GirdersAndBulkheads child.
 * Each plane is made through GetOcxConcept with id category fr, gets DisplayGrid set and stores
 * its position divided by 1000. Y and Z planes are sorted through RefPlaneComparer, while X planes
 * stay in the order they are computed.
 */
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;
using OcxExport.Model;
using System.Collections.Generic;
using System.Linq;

namespace OcxExport.Exporters;

internal class RefPlaneComparer : IComparer<RefPlane>
{
    /// <summary>
    /// Orders planes by ascending Value, with null planes before any non-null plane.
    /// </summary>
    public int Compare(RefPlane x, RefPlane y)
    {
        if (x == null && y == null) return 0; // Both are null
        if (x == null) return -1;            // x is null, y is not
        if (y == null) return 1;             // y is null, x is not

        return x.Value.CompareTo(y.Value);
    }
}

/// <summary>
/// Contains the reference system used for ocx exports
/// </summary>
public class OcxFrameTableExporter : OcxExporterBase<PluginWorkspace, FrameTables>
{
    public OcxFrameTableExporter(ExportData input) : base(input)
    {
    }

    protected override FrameTables Export(PluginWorkspace workspace)
    {
        var frameTable = workspace.Children.OfType<FrameTable>().FirstOrDefault();
        var yzGrid = workspace.Children.OfType<GirdersAndBulkheads>().FirstOrDefault()?.YZGrid;



        var frameTable3 = new FrameTables();
        frameTable3.XRefPlanes = new List<XRefPlanes>
        {
            new XRefPlanes
            {
                // With no FrameTable child the X entry holds an empty plane list, whereas missing
                // or empty Y and Z grids leave those lists null.
                RefPlane = GetXPlanes(frameTable?.FrameSections.ToList()),
                IsMainSystem = true
            }
        };

        var yplanes = yzGrid?.GridLinesY;
        frameTable3.YRefPlanes = yplanes != null && yplanes.Count>0
            ? [
                new RefPlanes
                {
                    RefPlane = GetYZPlanes(yplanes),
                    IsMainSystem = true
                }
        ]
            : null;
        var zplanes = yzGrid?.GridLinesZ;
        frameTable3.ZRefPlanes = zplanes != null && zplanes.Count > 0
            ? [
                new RefPlanes
                {
                    RefPlane = GetYZPlanes(zplanes),
                    IsMainSystem = true
                }
            ]
            : null;
        return frameTable3;

    }

    private List<RefPlane> GetYZPlanes(IEnumerable<GridLine> planes)
    {
        var refPlanes = new List<RefPlane>();
        if (planes == null) return refPlanes;

        refPlanes.AddRange(planes.Select(p => GetOcxFrame(p.Label, p.AxisValue)));
        refPlanes.Sort(new RefPlaneComparer());
        return refPlanes;
    }

    private List<RefPlane> GetXPlanes(List<FrameSectionEntry> frameSections)
    {
        var refPlanes = new List<RefPlane>();
        // At least two sections are needed because the starting frame number and position are read
        // from the second entry.
        if (frameSections == null || frameSections.Count < 2) return refPlanes;

        // Recalculate all frame sections
        foreach (var frameSection in frameSections)
        {
            frameSection.RecalculateAll();
        }

        // Check if frames are enumerated during ocx import or create new frame table
        var enumerateFrames = int.Parse(frameSections[1].FrameNo) < 0;

        // Start frame index
        var frameIndex = enumerateFrames ? int.Parse(frameSections[1].FrameNo) - 1 : 0;

        // Start frame position
        var framePosition = enumerateFrames
            ? double.Parse(frameSections[1].Xll) * 1000 - frameSections[0].FrameSpacing
            : 0;
        
        // Enumerated case: with FrameNo -5 on the second section, frame -6 is placed one
        // first-section spacing before that section's Xll times 1000, and positions resume at that
        // scaled Xll. Otherwise frames start at 0: with FrameNo 3 and spacing 700 they sit at 0,
        // 700 and 1400, leaving 2100 for frame 3.
        if (enumerateFrames)
        {
            refPlanes.Add(GetOcxFrame(frameIndex, framePosition));
            framePosition = double.Parse(frameSections[1].Xll) * 1000;
        }
        else
        {
            var framespacing = frameSections[0].FrameSpacing;
            for (var i = 0; i < int.Parse(frameSections[1].FrameNo); i++)
            {
                refPlanes.Add(GetOcxFrame(i, framePosition));
                framePosition += framespacing;
            }
        }

        // Each section from the second to the next-to-last fills frames from its FrameNo up to the
        // next section's FrameNo, stepping by its own spacing; an unparsable start FrameNo counts
        // from 0.
        for (var i = 1; i < frameSections.Count - 1; i++)
        {
            var startFrameIndex = int.TryParse(frameSections[i].FrameNo, out var index) ? index : 0;

            var endFrameIndex = int.Parse(frameSections[i + 1].FrameNo);
            for (var j = startFrameIndex; j < endFrameIndex; j++)
            {
                refPlanes.Add(GetOcxFrame(startFrameIndex, framePosition));
                startFrameIndex++;
                framePosition += frameSections[i].FrameSpacing;
            }
        }

        // We need the last frame + inside offset
        var lastFrameIndex = int.Parse(frameSections.Last().FrameNo);
        // The last section adds its own frame at the running position, then one more frame a
        // spacing further on.
        refPlanes.Add(GetOcxFrame(lastFrameIndex, framePosition));

        // And then the last posiition for calculations
        refPlanes.Add(GetOcxFrame(lastFrameIndex + 1, framePosition + frameSections.Last().FrameSpacing));

        return refPlanes;
    }

    private string GetFrameName(int frameIndex)
    {
        return $"X: {frameIndex}";
    }

    private RefPlane GetOcxFrame(int frameIndex, double framePosition)
    {
        var frameName = GetFrameName(frameIndex);

        return GetOcxFrame(frameName, framePosition);
    }

    private RefPlane GetOcxFrame(string name, double framePosition)
    {
        var refFrame = GetOcxConcept<RefPlane>(name, "fr");

        refFrame.DisplayGrid = true;
        // Running positions are the scaled Xll plus spacings, so dividing by 1000 stores the value
        // back on the Xll scale.
        refFrame.Value = framePosition / 1000;
        return refFrame;
    }
}
