/*
 * Builds the closed 2D outline of a rectangular hole centred on the origin, with circular arcs at
 * its four corners. Convert reads height, width, radius and displacement. When the displacement is
 * outside the accepted range, it returns the bare rectangle. Otherwise it fixes two edge points
 * and an arc centre for each corner; for a non-zero displacement it moves these along the corner's
 * outward diagonal, using the two circle-line intersection helpers. It then joins four lines and
 * four arcs into one loop.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxImport.Interfaces;

using System;

namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters
{
    /// <summary>
    /// Converter for OCX RectangularMickeyMouseEars to OCX-Curve
    /// </summary>
    public class RectangularMickeyMouseEarsConverter : ParametricHole2DConverterBase
    {
        private RectangularMickeyMouseEars RectangularMickeyMouseEars { get; }

        public override OcxCurve Convert()
        {
            double h = RectangularMickeyMouseEars.HeightInM;
            double width = RectangularMickeyMouseEars.WidthInM;
            double r = RectangularMickeyMouseEars.RadiusInM;
            double displacement = RectangularMickeyMouseEars.DisplacementInM;

            var halfW = width / 2.0;
            var halfH = h / 2.0;

            // The value is r·cos(45°), about 0.7071·r. Accepted displacements lie strictly between
            // -2·diagConst + 0.0001 and diagConst - 0.0001, which for r = 0.1 is about -0.1413 to
            // 0.0706, so 0.08 or -0.15 fall back to the rectangle. With r of zero or less, every
            // displacement falls back.
            var diagConst = r * Math.Cos(Math.PI / 4.0);
            // The lower limit, -√2·r, is where the displaced circle stops reaching the corner's
            // edge lines, because its centre sits |d|/√2 from each line; inside the range the
            // intersection helpers therefore never return NaN.
            if (displacement > diagConst - 0.0001 || displacement < (-diagConst * 2) + 0.0001)
            {
                // The fallback outline is four lines running clockwise from the top-left corner.
                return new OcxCurve()
                {
                    Segments =
                    new System.Collections.ArrayList {
                        CreateLine2D(new Point3D(-halfW, halfH), new Point3D(halfW, halfH)),
                        CreateLine2D(new Point3D(halfW, halfH), new Point3D(halfW, -halfH)),
                        CreateLine2D(new Point3D(halfW, -halfH), new Point3D(-halfW, -halfH)),
                        CreateLine2D(new Point3D(-halfW, -halfH), new Point3D(-halfW, halfH))
                    }
                };
            }

            //Start left upper corner (-halfW, halfH)
            Point3D o1 = new Point3D(-halfW, halfH - r);
            // With no displacement, the arc runs between the points r along each edge from the
            // corner, about a centre r out along the corner's diagonal.
            Point3D tStartCircle1 = new Point3D(-halfW + r, halfH);
            var upVect = new Vector3D(-1, 1, 0);
            upVect = upVect.Normalized();
            var center1 = new Point3D(-halfW, halfH) + (upVect * r);

            // Zero displacement keeps the defaults above. Any other value recomputes the arc ends
            // from a circle of radius r centred on the corner moved by displacement along upVect,
            // and moves center1 by the same vector.
            if (Math.Abs(displacement) > 0)
            {
                Vector3D upVectDisp = upVect * displacement;
                Vector3D center1Disp = new Vector3D(-halfW, halfH, 0) + upVectDisp;

                // Both return values are ignored, and the range check above keeps the results
                // finite. For r = 0.1 and displacement 0.05, the centre lies 0.0354 left of and
                // above the corner, and the square root of 0.01 - 0.00125 is 0.0935. So o1 lands
                // 0.0582 below the corner and tStartCircle1 lands 0.0582 right of it.
                IntersectCircleWithVerticalLine(center1Disp.X, center1Disp.Y, r, -halfW, out double y1, out double y2);
                IntersectCircleWithHorizontalLine(center1Disp.X, center1Disp.Y, r, halfH, out double x1, out double x2);

                // y1, the lower root, and x2, the larger root, are the intersections lying away
                // from the corner along the left and top edges.
                o1 = new Point3D(-halfW, y1);
                center1 = center1 + upVectDisp;
                tStartCircle1 = new Point3D(x2, halfH);
            }
            //End left upper corner (-halfW, halfH)

            //Start top right corner (halfW, halfH)
            Point3D tEndCircle2 = new Point3D(halfW - r, halfH);
            Point3D o2 = new Point3D(halfW, halfH - r);

            var upVect2 = new Vector3D(1, 1, 0);
            upVect2 = upVect2.Normalized();
            var center2 = new Point3D(halfW, halfH) + (upVect2 * r);

            if (Math.Abs(displacement) > 0)
            {
                Vector3D upVectDisp = upVect2 * displacement;
                Vector3D center2Disp = new Vector3D(halfW, halfH, 0) + upVectDisp;

                IntersectCircleWithVerticalLine(center2Disp.X, center2Disp.Y, r, halfW, out double y1, out double y2);
                IntersectCircleWithHorizontalLine(center2Disp.X, center2Disp.Y, r, halfH, out double x1, out double x2);

                // As at the upper-left, the chosen roots lie away from the corner: the lower y on
                // the right edge and the smaller x on the top edge.
                o2 = new Point3D(halfW, y1);
                center2 = center2 + upVectDisp;
                tEndCircle2 = new Point3D(x1, halfH);
            }
            //End top right corner (halfW, halfH)

            //Start lower left corner (-halfW, -halfH)
            Point3D tStartCircle3 = new Point3D(-halfW + r, -halfH);
            Point3D o3 = new Point3D(-halfW, -halfH + r);

            var rotVect3 = new Vector3D(-1, -1, 0);
            rotVect3 = rotVect3.Normalized();
            var center3 = new Point3D(-halfW, -halfH) + (rotVect3 * r);

            if (Math.Abs(displacement) > 0)
            {
                Vector3D upVectDisp = rotVect3 * displacement;
                Vector3D center3Disp = new Vector3D(-halfW, -halfH, 0) + upVectDisp;

                IntersectCircleWithVerticalLine(center3Disp.X, center3Disp.Y, r, -halfW, out double y1, out double y2);
                IntersectCircleWithHorizontalLine(center3Disp.X, center3Disp.Y, r, -halfH, out double x1, out double x2);

                // Bottom corners take y2, the upper root, so the point on the left edge sits above
                // the corner.
                o3 = new Point3D(-halfW, y2);
                center3 = center3 + upVectDisp;
                tStartCircle3 = new Point3D(x2, -halfH);
            }
            //End lower left corner (-halfW, -halfH)

            //Start lower right corner (halfW, -halfH)
            Point3D o4 = new Point3D(halfW, -halfH + r);
            Point3D tEndCircle4 = new Point3D(halfW - r, -halfH);

            var rotVect4 = new Vector3D(1, -1, 0);
            rotVect4 = rotVect4.Normalized();
            var center4 = new Point3D(halfW, -halfH) + (rotVect4 * r);

            if (Math.Abs(displacement) > 0)
            {
                Vector3D upVectDisp = rotVect4 * displacement;
                Vector3D center4Disp = new Vector3D(halfW, -halfH, 0) + upVectDisp;

                IntersectCircleWithVerticalLine(center4Disp.X, center4Disp.Y, r, halfW, out double y1, out double y2);
                IntersectCircleWithHorizontalLine(center4Disp.X, center4Disp.Y, r, -halfH, out double x1, out double x2);

                // The right-edge point uses the upper root y2, and the bottom-edge point uses the
                // smaller root x1, both lying away from the corner.
                o4 = new Point3D(halfW, y2);
                center4 = center4 + upVectDisp;
                tEndCircle4 = new Point3D(x1, -halfH);
            }

            // The eight segments form one closed clockwise loop: each starts where the previous
            // one ends, and the last arc ends at o3, where the first line starts.
            var seg1 = CreateLine2D(o3, o1); // left vertical
            var seg2 = CreateCircumArc3D(o1, center1, tStartCircle1); // upper-left corner
            var seg3 = CreateLine2D(tStartCircle1, tEndCircle2); // top horizontal
            var seg4 = CreateCircumArc3D(tEndCircle2, center2, o2); // upper-right corner
            var seg5 = CreateLine2D(o2, o4); // right vertical
            var seg6 = CreateCircumArc3D(o4, center4, tEndCircle4); // lower-right corner
            var seg7 = CreateLine2D(tEndCircle4, tStartCircle3); // bottom horizontal
            var seg8 = CreateCircumArc3D(tStartCircle3, center3, o3); // lower-left corner

            return new OcxCurve()
            {
                Segments = new System.Collections.ArrayList { seg1, seg2, seg3, seg4, seg5, seg6, seg7, seg8 }
            };
        }

        /// <summary>
        /// Solves (x - cx)² + (y - cy)² = r² at x = lineX, giving y1 ≤ y2. The two are equal when
        /// the line is tangent, and both are NaN with a false result when the line misses the
        /// circle.
        /// </summary>
        private static bool IntersectCircleWithVerticalLine(double cx, double cy, double r, double lineX,
            out double y1, out double y2)
        {
            double dx = lineX - cx;
            double root = r * r - dx * dx;
            if (root < 0)
            {
                y1 = double.NaN;
                y2 = double.NaN;
                return false;
            }
            double sqrt = Math.Sqrt(root);
            y1 = cy - sqrt;
            y2 = cy + sqrt;
            return true;
        }

        /// <summary>
        /// Works like the vertical case with the axes swapped, giving x1 ≤ x2.
        /// </summary>
        private static bool IntersectCircleWithHorizontalLine(double cx, double cy, double r, double lineY,
            out double x1, out double x2)
        {
            double dy = lineY - cy;
            double root = r * r - dy * dy;
            if (root < 0)
            {
                x1 = double.NaN;
                x2 = double.NaN;
                return false;
            }
            double sqrt = Math.Sqrt(root);
            x1 = cx - sqrt;
            x2 = cx + sqrt;
            return true;
        }

        public RectangularMickeyMouseEarsConverter(
            StructuralPart model,
            IGeometryAsyncService geometryService,
            Vessel vessel,
            IOcxConverterFactory dexConverterFactory,
            RectangularMickeyMouseEars rectangularMickeyMouseEars)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
            RectangularMickeyMouseEars = rectangularMickeyMouseEars;
        }

        /// <summary>
        /// There are no checks on the dimensions; a radius of zero or less makes Convert return the
        /// plain rectangle.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}
