using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;

using System;

namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters
{
    /// <summary>
    /// Converter for OCX SymmetricalHole to OCX-Curve
    /// </summary>
    public class SymmetricalHoleConverter : ParametricHole2DConverterBase
    {
        private SymmetricalHole Hole { get; }

        public override OcxCurve Convert()
        {
            // Programmed to not have the straight lines be on the x or y axis, but offset into the "frame"
            // Example: If the width > height the width is split into 2 segments depicting the length of the straight lines. 
            // The offset for each line is given by the (width or height + straight line length - (width or height - straight line length) / 2) gets the offset needed
            // It is a bit complicated with easier numbers XD. Works well for determining the straight line circle arc transition
           
            var b1 = Math.Abs(Hole.Height - Hole.Width) / 2;  
            var deltax = (Hole.Width / 2);
            var deltay = (Hole.Height / 2);

            // Equal width and height fall into the else branch with b1 = 0, which gives
            // zero-length lines and a circle.
            if (Hole.Width > Hole.Height)
            {
                Point3D o1 = new Point3D(-b1, -deltay);
                Point3D o2 = new Point3D(-b1, deltay);
                Point3D o3 = new Point3D(b1, deltay);
                Point3D o4 = new Point3D(b1, -deltay);
                Point3D center1 = new Point3D(-deltax, 0);
                Point3D center2 = new Point3D(deltax, 0);

                var seg1 = CreateCircumArc3D(o1, center1, o2); // left
                var seg2 = CreateCircumArc3D(o3, center2, o4); // right
                var seg3 = CreateLine2D(o2, o3);
                var seg4 = CreateLine2D(o4, o1);
                // The segment order arc, line, arc, line keeps the outline continuous.
                return new OcxCurve()
                {
                    Segments = new System.Collections.ArrayList { seg1, seg3, seg2, seg4 }
                };
            }
            else
            {
                Point3D o1 = new Point3D(-deltax, -b1);
                Point3D o2 = new Point3D(-deltax, b1);
                Point3D o3 = new Point3D(deltax, b1);
                Point3D o4 = new Point3D(deltax, -b1);
                Point3D center1 = new Point3D(0, deltay);
                Point3D center2 = new Point3D(0, -deltay);

                // Creating all dimensions    
                var seg1 = CreateLine2D(o1, o2);
                var seg2 = CreateLine2D(o3, o4);
                var seg3 = CreateCircumArc3D(o2, center1, o3); // top
                var seg4 = CreateCircumArc3D(o4, center2, o1); // bottom

                return new OcxCurve()
                {
                    Segments = new System.Collections.ArrayList { seg1, seg3, seg2, seg4 }
                };
            }
        }

        // Constructor
        public SymmetricalHoleConverter(
            StructuralPart model,
            IGeometryAsyncService geometryService,
            Vessel vessel,
            IOcxConverterFactory dexConverterFactory,
            SymmetricalHole hole)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
            Hole = hole;
        }

        protected override void Validate()
        {
        }
    }
}
