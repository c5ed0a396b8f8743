//using SYDEVO.Base.Panels;
//using SYDEVO.Base.Colors;
using SYDEVO.Base.Geometry;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Linq;
//using SYDEVO.Base.FuncTest;

namespace SYDEVO.Base.Rules.ShearFlow.Debug
{
  /// <summary>
  /// Form that draws a shear-flow cross-section's closed cells onto a panel that fills the window.
  /// Each cell is drawn as coloured lines with its number at the centroid. Both the public
  /// PlotSfCrossSection and the panel's Paint and SizeChanged handlers run the same private plot,
  /// so the picture is redrawn from the stored section whenever the panel repaints or changes size.
  /// </summary>
  public class SfDebugPlotForm : Form
  {
    /// <summary>
    /// Set only by the public PlotSfCrossSection; while it is null the private plot returns false
    /// and draws nothing.
    /// </summary>
    private SfCrossSection _crossSect = null;
    private IContainer components = null;
    private Panel panel1;
    /// <summary>
    /// Pixels per model unit, recomputed by SetupScale on every plot and read by all the
    /// ConvertCoordinate and ConvertRelativeDist helpers.
    /// </summary>
    private Double _scaleFactor = 1.0;
    /// <summary>
    /// Panel clip height in pixels; ConvertCoordinateZ subtracts from it to flip Z so that Z points
    /// up on screen.
    /// </summary>
    private Single _sheetHeight = 1.0f;
    private Single _sheetTopFrame = 100.0f;
    private Single _sheetLeftFrame = 100.0f;

    public SfDebugPlotForm()
    {
      InitializeComponent();
      return;
    }

    /// <summary>
    /// Keeps the section for later repaints and puts its VesselId in the title before drawing it
    /// once; returns false if the draw threw.
    /// </summary>
    public Boolean PlotSfCrossSection(SfCrossSection crossSect)
    {
      _crossSect = crossSect;
      Text = crossSect.VesselId + ", Debug Plot, close window to continue calculation. ";
      return PlotSfCrossSection();
    }

    /// <summary>
    /// Finds the largest |QFz1 * EffectivePlateThickness| over every shear flow point of every
    /// panel segment and returns 100 divided by it, so that value maps to 100 pixels; for example,
    /// a maximum of 250 gives 0.4. If every product is zero it returns 0.
    /// </summary>
    private float GetShearScaleFactor(SfCrossSection crossSect)
    {
      double maxSfValue = 0;
      foreach (SfPanel panel in crossSect.Panels)
      {
        foreach (SfSegment shflSegm in panel.Segments)
        {
          foreach (SfPoint shflPnt in shflSegm.ShearFlowPoints)
          {
            if (Math.Abs(shflPnt.QFz1 * shflPnt.EffectivePlateThickness) > maxSfValue)
              maxSfValue = Math.Abs(shflPnt.QFz1 * shflPnt.EffectivePlateThickness);
          }
        }
      }

      float scale = 0.0f;

      if (maxSfValue > 0.0)
        scale = Convert.ToSingle(100.0 / maxSfValue);

      return scale;
    }

    /// <summary>
    /// Walks the segments as a chain, starting from the first segment's two nodes, and returns the
    /// nodes in the order they are reached around the cell. The list must not be empty, because
    /// segments[0] is read without a check.
    /// </summary>
    public static List<SfNode> SortNodesBySegmentConnections(IList<SfSegment> segments)
    {
        var list = new List<SfNode>();

        var seg = segments[0];
        var node = seg.EndNode;

        list.Add(seg.StartNode);
        list.Add(seg.EndNode);

        // FindOtherSegment sets both references to null when it can go no further, which ends the
        // walk.
        while (node != null || seg != null)
            FindOtherSegment(segments, list, ref node, ref seg);

        return list;
    }

    // The purpose of this function is to find the other segment. It doesn't return the
    // other segment but updated the references for segment and node.
    private static void FindOtherSegment(
      IList<SfSegment> segments, 
      List<SfNode> nodes,
      ref SfNode currentNode, 
      ref SfSegment currentSegment)
    {
        // Records whether this pass moved on to a new node; if it did not, both references are set
        // to null below.
        var otherSegm = false;
        foreach (var segm in segments)
        {
            // Because currentSegment and currentNode are replaced inside the loop, later segments
            // in the same pass are tested against the new node, so one pass can advance more than
            // one step.
            if (segm == currentSegment)
                continue;

            if (segm.StartNode == currentNode)
            {
                if (!nodes.Contains(segm.EndNode))
                {
                    currentSegment = segm;
                    currentNode = segm.EndNode;
                    nodes.Add(currentNode);
                    otherSegm = true;
                }
                else
                {
                    // A segment that starts at the current node but ends at an already visited
                    // node closes the loop, so the walk stops here.
                    currentNode = null;
                    currentSegment = null;
                    break;
                }
            }
            else if (segm.EndNode == currentNode)
            {
               // Segments that end at the current node but start at a visited node are skipped
               // without stopping the walk.
               if(!nodes.Contains(segm.StartNode))
               {
                currentSegment = segm;
                currentNode = segm.StartNode;
                nodes.Add(currentNode);
                otherSegm = true;
               }
            }
        }
        if (!otherSegm)
        {
            currentNode = null;
            currentSegment = null;
        }
    }

    /// <summary>
    /// Uses the shoelace formula in the Y-Z plane. For the unit square (0,0),(1,0),(1,1),(0,1) the
    /// cross terms are 0, 1, 1, 0, so the area is 2/2 = 1, and the Y centroid sum is 3, giving
    /// 3/(6*1) = 0.5.
    /// </summary>
    public static double CalculateCellAreaAndCentroid(List<SfSegment> segments, out Vector3d centroid)
    {
        // The nodes here will vary depending on the direction of the for loop, whether it is a positive or negative area.
        List<SfNode> nodes = new List<SfNode>();

        // Get nodes based on segment connections.
        nodes = SortNodesBySegmentConnections(segments);

        // Repeats the first node so the loop also takes the closing edge from the last node back
        // to the start.
        nodes.Add(nodes[0]);

        // Area of the cell, one step before the last one.
        double area = 0.0;
        for (var i = 0; i < nodes.Count - 1; i++)
        {
            area += nodes[i].GetY * nodes[i + 1].GetZ - nodes[i + 1].GetY * nodes[i].GetZ;
        }
        area /= 2.0;

        // Cells centroid value here.
        double x = 0.0, y = 0.0; // Calculated for YZ plane, x holds the Z value.
        for (var i = 0; i < nodes.Count - 1; i++)
        {
            y += (nodes[i].GetY + nodes[i + 1].GetY * 1.0) * (nodes[i].GetY * nodes[i + 1].GetZ - nodes[i + 1].GetY * nodes[i].GetZ);
            x += (nodes[i].GetZ * 1.0 + nodes[i + 1].GetZ * 1.0) * (nodes[i].GetY * nodes[i + 1].GetZ - nodes[i + 1].GetY * nodes[i].GetZ);
        }

        // Dividing by the signed area cancels the sign from the walk direction, so the centroid is
        // the same in either direction. A zero area, for example from collinear nodes, gives NaN
        // or Infinity here.
        y /= (6 * area);
        x /= (6 * area);

        centroid = new Vector3d(0, y, x);

        // The area is signed until this point; only its magnitude is returned.
        return Math.Abs(area);
    }
    private Boolean PlotSfCrossSection()
    {
        SfCrossSection crossSect = _crossSect;

      if (crossSect == null)
        return false;

      // Draws straight onto the panel surface, not into a retained image.
      Graphics currSheet = panel1.CreateGraphics();

      try
      {
        currSheet.Clear(Color.White);

        Brush panelBrush = Brushes.LightSteelBlue;

        // Scale the sheet
        SetupScale(currSheet, crossSect);

        int cellNo = 1;

        // For each closed cell on the cross-section
        foreach (var cell in crossSect.ClosedCells)
        {
            foreach(var segm in cell.Segments)
            {
                // The colour cycles by cell number: 1 is Orange, 2 is Pink, 3 is Navy. The width
                // is 4 + cellNo, so cell 1 is 5 px and cell 2 is 6 px.
                var cellPen = new Pen(cellNo % 3 == 0 ? Brushes.Navy : cellNo % 3 == 1 ? Brushes.Orange : Brushes.Pink);
                cellPen.Width = 4 + cellNo;

                DrawStraightSegment(currSheet, cellPen, segm);
            }

            // Calculate area and centroid for the cell.
            var cell_segments = new List<SfSegment>();

            foreach (var seg in cell.Segments)
                cell_segments.Add(seg);

            Vector3d centroid;

            CalculateCellAreaAndCentroid(cell_segments, out centroid);

            // DrawString puts the text's top-left corner at the converted centroid.
            currSheet.DrawString(cellNo.ToString(), new Font("Arial", 20), panelBrush, ConvertCoordinateY(centroid.Y), ConvertCoordinateZ(centroid.Z));
            cellNo++;
        }

        GetShearScaleFactor(crossSect);

        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Fits the bounding box of every panel segment node to the panel with 3 model units of margin
    /// on each side. The smaller of the width-fit and height-fit scales is kept so both axes fit.
    /// For example, a Y span of 30 and a Z span of 14 on a 1310x1074 panel give 1310/36 ≈ 36.4 and
    /// 1074/20 ≈ 53.7, so 36.4 is used.
    /// </summary>
    private void SetupScale(
      Graphics objSheet,
      SfCrossSection crossSect)
    {
      // Coordinates beyond ±1,000,000 would not move these starting bounds.
      double minPosY = 1000000.0;
      double maxPosY = -1000000.0;
      double minPosZ = 1000000.0;
      double maxPosZ = -1000000.0;

      foreach (SfPanel panel in crossSect.Panels)
      {
        foreach (SfSegment shflSegm in panel.Segments)
        {
          double StartPosY = shflSegm.StartNode.GetY;
          double StartPosZ = shflSegm.StartNode.GetZ;
          double EndPosY = shflSegm.EndNode.GetY;
          double EndPosZ = shflSegm.EndNode.GetZ;

          if (StartPosY < minPosY)
            minPosY = StartPosY;
          if (EndPosY < minPosY)
            minPosY = EndPosY;
          if (StartPosZ < minPosZ)
            minPosZ = StartPosZ;
          if (EndPosZ < minPosZ)
            minPosZ = EndPosZ;

          if (StartPosY > maxPosY)
            maxPosY = StartPosY;
          if (EndPosY > maxPosY)
            maxPosY = EndPosY;
          if (StartPosZ > maxPosZ)
            maxPosZ = StartPosZ;
          if (EndPosZ > maxPosZ)
            maxPosZ = EndPosZ;
        }
      }

      RectangleF clipRect = objSheet.VisibleClipBounds;

      Double cyWidth = maxPosY - minPosY + 6.0;
      _scaleFactor = clipRect.Width / cyWidth;

      Double cyHeight = maxPosZ - minPosZ + 6.0;
      Double scaleCy = clipRect.Height / cyHeight;

      if (scaleCy < _scaleFactor)
        _scaleFactor = scaleCy;

      _sheetTopFrame = Convert.ToSingle(3.0 * _scaleFactor);
      // Shifts Y so that minPosY lands 3 model units in from the left edge.
      _sheetLeftFrame = Convert.ToSingle((3.0 - minPosY) * _scaleFactor);
      _sheetHeight = clipRect.Height;
    }

    /// <summary>
    /// Fills the cell polygon by walking from LowerLeftNode through GetFirstSegment and
    /// GetNextSegment, taking at each segment whichever end is not the current node. It collects
    /// Segments.Count + 1 points so the polygon closes. Exceptions are caught and only logged to
    /// the console.
    /// </summary>
    private void DrawCell(
      Graphics objSheet,
      Brush objPen,
      SfCell currentCell)
    {
      try
      {
        // Create an ordered list of nodes forming the cell
        PointF[] cellPoints = new PointF[currentCell.Segments.Count() + 1];
        Int32 no = 0;

        SfNode theNode = currentCell.LowerLeftNode;
        Single xPos = ConvertCoordinateY(theNode.GetY);
        Single yPos = ConvertCoordinateZ(theNode.GetZ);
        PointF newPoint = new PointF(xPos, yPos);
        cellPoints[no] = newPoint;
        no++;

        SfSegment currSeg = currentCell.GetFirstSegment();

        // Get all nodes
        while (no <= currentCell.Segments.Count())
        {
          // If the current node is not the segment's start, the start is taken as the next corner.
          if (currSeg.StartNode == theNode)
          {
            xPos = ConvertCoordinateY(currSeg.EndNode.GetY);
            yPos = ConvertCoordinateZ(currSeg.EndNode.GetZ);
            newPoint = new PointF(xPos, yPos);
            cellPoints[no] = newPoint;
            no++;
            theNode = currSeg.EndNode;
          }
          else
          {
            xPos = ConvertCoordinateY(currSeg.StartNode.GetY);
            yPos = ConvertCoordinateZ(currSeg.StartNode.GetZ);
            newPoint = new PointF(xPos, yPos);
            cellPoints[no] = newPoint;
            no++;
            theNode = currSeg.StartNode;
          }

          currSeg = currentCell.GetNextSegment(currSeg);
          if(currSeg == null)
          {
            break;
          }
        }

        // Draw the cell
        objSheet.FillPolygon(objPen, cellPoints);
      }
      catch(Exception)
      {
        Console.WriteLine("dupa");
      }
    }
    
    private void DrawStraightSegment(
      Graphics objSheet,
      Pen objPen,
      SfSegment shflSegm)
    {
        // Get the scaled coordinates
        Single startYSht = ConvertCoordinateY(shflSegm.StartNode.GetY);
        Single startZSht = ConvertCoordinateZ(shflSegm.StartNode.GetZ);
        Single endYSht = ConvertCoordinateY(shflSegm.EndNode.GetY);
        Single endZSht = ConvertCoordinateZ(shflSegm.EndNode.GetZ);

        // Draw line
        objSheet.DrawLine(objPen, startYSht, startZSht, endYSht, endZSht);
        return;
    }

    /// <summary>
    /// GDI+ DrawArc takes the bounding square of the circle and angles in degrees measured
    /// clockwise from the screen x-axis. Counter-clockwise segments map to 180 + StartAngle with a
    /// positive sweep. Clockwise segments map to -StartAngle below 90°, or 180 - StartAngle
    /// otherwise, with the sweep negated; for example, a clockwise StartAngle of 30 starts at -30.
    /// </summary>
    private void DrawArcSegment(
      Graphics objSheet,
      Pen objPen,
      SfSegment shflSegm)
    {
      // Get the center of the radius
      Double yPos;
      Double zPos;

      shflSegm.RadiusCentrePoint(out yPos, out zPos);

      // Get the scaled coordinates to the center of the arc
      Single cyPosYSht = ConvertCoordinateY(yPos);
      Single cyPosZSht = ConvertCoordinateZ(zPos);

      // Get the start and stop angles for the arc
      Single startAngleSht;
      Single sweepAngleSht;

      if (shflSegm.RotationDirection == GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.Direction.CounterClockwise)
      {
        startAngleSht = 180 + Convert.ToSingle(shflSegm.StartAngle.ValueInDegrees);
        sweepAngleSht = Convert.ToSingle(shflSegm.ArcAngle.ValueInDegrees);
      }
      else
      {
        if (shflSegm.StartAngle.ValueInDegrees < 90.0)
          startAngleSht = -Convert.ToSingle(shflSegm.StartAngle.ValueInDegrees);
        else
          startAngleSht = 180.0f - Convert.ToSingle(shflSegm.StartAngle.ValueInDegrees);

        sweepAngleSht = -Convert.ToSingle(shflSegm.ArcAngle.ValueInDegrees);
      }

      // Get the scaled radius
      Single radius = ConvertRelativeDist(shflSegm.Radius);
      Single radius2 = 2.0f * radius;

      // The bounding square is the centre minus the radius on each axis, with a side of 2r.
      objSheet.DrawArc(objPen, cyPosYSht - radius, cyPosZSht - radius, radius2, radius2, startAngleSht, sweepAngleSht);
    }

    /// <summary>
    /// Marks a slit with a 5 px circle set 0.4 model units in from the slit end along the segment.
    /// The circle's top-left corner sits at the offset point.
    /// </summary>
    private void DrawSegmentSlit(
      Graphics objSheet,
      Pen objPen,
      SfSegment shflSegm)
    {
      // Get the scaled coordinates of the start and end points of the line
      Single startYSht = ConvertCoordinateY(shflSegm.StartNode.GetY);
      Single startZSht = ConvertCoordinateZ(shflSegm.StartNode.GetZ);
      Single endYSht = ConvertCoordinateY(shflSegm.EndNode.GetY);
      Single endZSht = ConvertCoordinateZ(shflSegm.EndNode.GetZ);

      Single deltaY = endYSht - startYSht;
      Single deltaZ = endZSht - startZSht;

      // The pixel length divided by the scale gives the length in model units. For a 10-unit
      // segment at scale 20, the pixel delta is 200, segInclined is 0.04 and the offset is 8 px. A
      // zero-length segment divides by zero here.
      Single segLength = Convert.ToSingle(Math.Sqrt(deltaY * deltaY + deltaZ * deltaZ)/_scaleFactor);
      Single segInclined = 0.4f / segLength;

      deltaY *= segInclined;
      deltaZ *= segInclined;

      if (shflSegm.HasSlitAtStartNode)
      {
        objSheet.DrawEllipse(objPen, startYSht + deltaY, startZSht + deltaZ, 5, 5);
      }
      if (shflSegm.HasSlitAtEndNode)
      {
        objSheet.DrawEllipse(objPen, endYSht - deltaY, endZSht - deltaZ, 5, 5);
      }
    }

    private void DrawShearFlowPoint(
      Graphics objSheet,
      Pen objPen,
      SfPoint shflPnt)
    {
      Single yPos = ConvertCoordinateY(shflPnt.PosY);
      Single zPos = ConvertCoordinateZ(shflPnt.PosZ);

      objSheet.DrawEllipse(objPen, yPos, zPos, 3.0f, 3.0f);
    }

    /// <summary>
    /// The circle size is shearScale * QFz1 * thickness, so with the scale from GetShearScaleFactor
    /// the largest magnitude becomes 100 px. The pen depends only on the sign of QFz1, and zero
    /// uses negativePen.
    /// </summary>
    private void DrawShearFlowPointFz1Size(
      Graphics objSheet,
      Pen positivePen,
      Pen negativePen,
      SfPoint shflPnt, float shearScale)
    {
      Single yPos = ConvertCoordinateY(shflPnt.PosY);
      Single zPos = ConvertCoordinateZ(shflPnt.PosZ);
      Single shearFlow = shearScale * Convert.ToSingle(shflPnt.QFz1 * shflPnt.EffectivePlateThickness);

      if (shflPnt.QFz1 > 0)
        objSheet.DrawEllipse(positivePen, yPos, zPos, shearFlow, shearFlow);
      else
        objSheet.DrawEllipse(negativePen, yPos, zPos, shearFlow, shearFlow);

    }

    private void DrawShearFlowMidPoint(
     Graphics currSheet,
     Pen currPen,
     SfPoint currPnt)
    {
      Single yPos = ConvertCoordinateY(currPnt.Ym);
      Single zPos = ConvertCoordinateZ(currPnt.Zm);

      currSheet.DrawEllipse(currPen, yPos, zPos, 2.0f, 2.0f);
    }

    /// <summary>
    /// Pixel x = scale * y + left frame; with SetupScale's frame, y = minPosY lands 3 model units
    /// from the left edge.
    /// </summary>
    private Single ConvertCoordinateY(Double posY)
    {
      return Convert.ToSingle(_scaleFactor * posY) + _sheetLeftFrame;
    }

    /// <summary>
    /// Flips Z so it grows upward. For example, with a height of 1074, a scale of 20 and a top
    /// frame of 60, z = 5 maps to 1074 - 100 - 60 = 914.
    /// </summary>
    private Single ConvertCoordinateZ(Double posZ)
    {
      return _sheetHeight - Convert.ToSingle(_scaleFactor * posZ) - _sheetTopFrame;
    }

    /// <summary>
    /// Scales a length such as a radius without adding any frame offset.
    /// </summary>
    private Single ConvertRelativeDist(Double distance)
    {
      return Convert.ToSingle(_scaleFactor * distance);
    }

    private void panel1_Paint(object sender, PaintEventArgs e)
    {
      PlotSfCrossSection();
    }

    private void panel1_Resize(object sender, EventArgs e)
    {
      
    }

    private void panel1_SizeChanged(object sender, EventArgs e)
    {
      PlotSfCrossSection();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The panel is docked to fill the form, so the clip bounds SetupScale reads follow the window
    /// size, and its SizeChanged and Paint events trigger replotting.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.AutoSize = true;
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(1310, 1074);
      this.panel1.TabIndex = 0;
      this.panel1.SizeChanged += new EventHandler(this.panel1_SizeChanged);
      this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
      this.panel1.Resize += new EventHandler(this.panel1_Resize);
      // 
      // SfDebugPlotForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1310, 1074);
      this.Controls.Add(this.panel1);
      this.Name = "SfDebugPlotForm";
      this.Text = "SfDebugPlotForm";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
