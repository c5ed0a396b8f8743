/*
 * Reads a straight segment into a Line3D whose point list holds exactly two points in meters, the
 * start point followed by the end point.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class Line3DReader : OcxSchemaReaderBase
    {
        private Point3DReader Point3DReader { get; }

        public Line3D ReadToLocal(Line3D_T dexLine3D)
        { 
            // Both endpoints are required; a missing one raises NotImplementedException before any
            // point is read.
            if (!dexLine3D.StartPoint.Exists || !dexLine3D.EndPoint.Exists)
            {
                throw new NotImplementedException("Invalid Line3D definition detected.");
            }

            var points = new List<Point3D>
            {
                ReadFirstItem<Point3D_T, Point3D>(dexLine3D.StartPoint, Point3DReader.ReadInMetersAction),
                ReadFirstItem<Point3D_T, Point3D>(dexLine3D.EndPoint, Point3DReader.ReadInMetersAction)
            };

            var line3D = new Line3D
            {
                Points3D = points,
            };

            // Copies shared attributes after the points are set; Line2DReader also relies on this
            // method for its points.
            ReadAttributes(dexLine3D, line3D);

            return line3D;
        }

        public Line3DReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Point3DReader = ReaderFactory.Create<Point3DReader>();
        }

    }
}
