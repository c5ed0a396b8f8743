using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.StructuralModel.Services;
using BoundingBox = GALDALOR.Commons.StructuralModel.Services.BoundingBox;
using System.Collections.Generic;

namespace AlsaVik.FEAModelGraphics
{
   /// <summary>
   /// Lenfac turns model lengths into metres and Forfac turns model forces into newtons; both
   /// default to 1. For a model in millimetres and newtons, Lenfac is 0.001, LenfacMM is 1 and
   /// Areafac is 1e-6, and a moment of 1e6 N·mm gives 1 kN·m.
   /// </summary>
   public class FEMUnitConverter
   {
      /// <summary>
      /// Also used as the kN-to-N factor in ConvertRulePressureToFEM: 10 kN/m² with Lenfac 0.001
      /// and Forfac 1 becomes 0.01 N/mm².
      /// </summary>
      public const double FacMeterToMillimeter = 1000;
      /// <summary>
      /// Used as the factor from per square metre to per square millimetre: 1 N/m² is 1e-6 N/mm².
      /// </summary>
      public const double FacSquareMeterToSquareMillimeter = 1e-6;
      public const double FacNewtonToKiloNewton = 1e-3;

      public FEMUnitConverter()
      {
         Lenfac = 1.0;
         Forfac = 1.0;
      }

      public double Lenfac { get; set; }

      public double Forfac { get; set; }

      /// <summary>
      /// Pressures divide by this, and ConvertToFEM divides by Lenfac, so Lenfac must not be zero.
      /// With Lenfac 0.001 and Forfac 1, a pressure of 1 N/mm² gives 1e6 N/m², which is 1e3 kN/m²,
      /// or 1 N/mm² as stress.
      /// </summary>
      public double Areafac => Lenfac * Lenfac;

      public double LenfacMM => Lenfac * FacMeterToMillimeter;

      public double AreafacSquareMM => LenfacMM * LenfacMM;

      /// <summary>
      /// Convert a point with unit fac
      /// </summary>
      public Point3D Convert(Point3D p) => Lenfac * p;

      /// <summary>
      /// Convert a vector with unit fac
      /// </summary>
      public Vector3D Convert(Vector3D p) => Lenfac * p;

      /// <summary>
      /// Convert a bbox with unit fac
      /// </summary>
      public Rect3D Convert(Rect3D rect3D) => new Rect3D(Convert(rect3D.P1), Convert(rect3D.P2));

      /// <summary>
      /// Convert a bbox to a BoundingBox with unit fac
      /// </summary>
      public BoundingBox ConvertToBoundingBox(Rect3D rect3D)
      {
         var converted = Convert(rect3D);
         return new BoundingBox(new List<Point3D> { converted.P1, converted.P2 });
      }

      /// <summary>
      /// Convert a length (displacement) with unit fac
      /// </summary>
      public double Convert(double v) => Lenfac * v;

      /// <summary>
      /// Convert a length to FEM (divide by length fac)
      /// </summary>
      public double ConvertToFEM(double v) => v / Lenfac;

      /// <summary>
      /// Convert length to mm
      /// </summary>
      public double ConvertToMM(double v) => LenfacMM * v;

      /// <summary>
      /// Convert a length to metres (multiply by length fac)
      /// </summary>
      public double ConvertToMeter(double v) => Convert(v);

      /// <summary>
      /// Convert double to float with unit fac
      /// </summary>
      public float ConvertDoubleToFloat(double v) => (float)Convert(v);

      /// <summary>
      /// Convert an area (length squared)
      /// </summary>
      public double ConvertArea(double v) => Areafac * v;

      /// <summary>
      /// Convert area to square mm
      /// </summary>
      public double ConvertAreaToSquareMillimeter(double v) => AreafacSquareMM * v;

      /// <summary>
      /// Convert pressure used in FE library (Newton / LengthLib ^ 2)
      /// </summary>
      public double ConvertPressure(double v) => Forfac * v / Areafac;

      /// <summary>
      /// Convert pressure to kN/m^2
      /// </summary>
      public double ConvertPressureToKiloNewtonOverSquareMeter(double v) => ConvertPressure(v) * FacNewtonToKiloNewton;

      /// <summary>
      /// Convert stress to N/mm^2 - same as MPa
      /// </summary>
      public double ConvertStressToNewtonOverSquareMillimeter(double v) => ConvertPressure(v) * FacSquareMeterToSquareMillimeter;

      /// <summary>
      /// Convert force used in FE library (Newton)
      /// </summary>
      public double ConvertForce(double v) => Forfac * v;

      /// <summary>
      /// Convert force to kN
      /// </summary>
      public double ConvertForceToKiloNewton(double v) => ConvertForce(v) * FacNewtonToKiloNewton;

      /// <summary>
      /// Convert moment to kN*m
      /// </summary>
      public double ConvertMomentToKiloNewtonMeter(double v) => Forfac * Lenfac * v * FacNewtonToKiloNewton;

      /// <summary>
      /// Convert a pressure in kN/m^2 from a rule definition to FEM pressure (Newton / LengthLib ^ 2)
      /// </summary>
      public double ConvertRulePressureToFEM(double pressureKNm2) => pressureKNm2 * FacMeterToMillimeter * (Lenfac * Lenfac) / Forfac;
   }
}
