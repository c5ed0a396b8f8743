using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;

using System;
using System.Collections.Generic;

namespace OcxImport.OcxGeometryConverter.ParametricHole2DConverters
{
    /// <summary>
    /// Converter for OCX SuperElliptical to OCX-Curve
    /// </summary>
    public class SuperEllipticalConverter : ParametricHole2DConverterBase
    {
        private SuperElliptical SuperElliptical { get; }
        /// <summary>
        /// 100 samples over one full turn, so tStep is 2π/99.
        /// </summary>
        private const int NumberOfPoints = 100;
        private const double TMin = 0d;
        private const double TMax = 2 * Math.PI;

        public override OcxCurve Convert()
        {
            var polylinechangename = new List<Point3D>();

            // Variable to represent the t parameter, it is discretized
            double tStep = (TMax - TMin) / (NumberOfPoints - 1);

            // Easier to read the parameters this way rather than saying SuperElliptical.Exponent ect.
            double exponent    = SuperElliptical.Exponent;
            double a           = SuperElliptical.A;
            double b           = SuperElliptical.B;

            // Floating-point accumulation of t may stop just short of TMax, so the last sample
            // need not land exactly on the start point and the polyline may not close exactly.
            for (double t = TMin; t <= TMax; t = t + tStep)
            {
                polylinechangename.Add(new Point3D(XValueFunction(t, exponent, a), YValueFunction(t, exponent, b)));
            }

            return new OcxCurve()
            {
                Segments = new System.Collections.ArrayList { new PolyLine3D {Points3D = polylinechangename} }
            };
        }

        // Function for calculating the Sgn of a given number
        private double SgnFunction(double w) 
        {
            // This is some kind of lazy way to handle the x axis converging
            if (w < -Vessel.DistanceToleranceInMeter) 
            {
                return -1;
            }
            if (w > Vessel.DistanceToleranceInMeter)
            {
                return 1;
            }
            return 0;
        }

        // Function for calculating the x value of the discretized t
        private double XValueFunction(double t, double n, double a) 
        {
            // Superellipse x = a·|cos t|^(2/n)·sgn(cos t). For example, n=2 gives an ordinary
            // ellipse, and a larger n gives a squarer shape.
            double temp = Math.Cos(t);
            return Math.Pow(Math.Abs(temp), 2 / n) * a * SgnFunction(temp);
        }

        // Function for calculating the y value of the discretized t
        private double YValueFunction(double t, double n, double b) 
        {
            double temp = Math.Sin(t);
            return Math.Pow(Math.Abs(temp), 2 / n) * b * SgnFunction(temp);
        }

        // Constructor
        public SuperEllipticalConverter(
            StructuralPart model,
            IGeometryAsyncService geometryService,
            Vessel vessel,
            IOcxConverterFactory dexConverterFactory,
            SuperElliptical superElliptical)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
            SuperElliptical = superElliptical;
        }

        protected override void Validate()
        {
        }
    }
}
