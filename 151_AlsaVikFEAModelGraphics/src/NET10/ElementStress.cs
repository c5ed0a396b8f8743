/*
 * Holds the three in-plane stress components of one element and derives a von Mises value from
 * them when it is constructed. It hands back one of these values for each result color case.
 * IsSupportedColorCase accepts exactly the cases that GetStress handles, so callers can test a
 * case first instead of catching the exception.
 */
using System;
using AlsaVik.FEAModelGraphics.Graphics;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class ElementStress
    {
        public double SigXX { get; set; }
        public double SigYY { get; set; }
        public double TauXY { get; set; }

        public double VonMisesStress { get; set; }

        public ElementStress(double[] stress)
        {
            // Reads only indexes 0, 1 and 2, in that order, as SigXX, SigYY and TauXY, so an array
            // shorter than three throws.
            SigXX = stress[0];
            SigYY = stress[1];
            TauXY = stress[2];

            // This is the plane-stress von Mises formula. SigXX=100 with SigYY=0 and TauXY=0 gives
            // 100, and pure shear with TauXY=10 gives sqrt(300), about 17.32. Setting a component
            // afterwards does not update this value.
            VonMisesStress = Math.Sqrt(SigXX * SigXX - SigXX * SigYY + SigYY * SigYY + 3 * TauXY * TauXY);
        }

        public double GetStress(FEMModelResultColorCase colorCase)
        {
            return colorCase switch
            {
                FEMModelResultColorCase.ElementStressSigXX => SigXX,
                FEMModelResultColorCase.ElementStressSigYY => SigYY,
                FEMModelResultColorCase.ElementStressTauXY => TauXY,
                FEMModelResultColorCase.ElementStressVMises => VonMisesStress,
                FEMModelResultColorCase.TrussStressSigXX => SigXX,
                FEMModelResultColorCase.TrussForceNXX => SigXX,
                _ => throw new ArgumentException($"Unsupported color case: {colorCase}")
            };
        }

        public static bool IsSupportedColorCase(FEMModelResultColorCase colorCase)
        {
            return colorCase == FEMModelResultColorCase.ElementStressSigXX ||
                   colorCase == FEMModelResultColorCase.ElementStressSigYY ||
                   colorCase == FEMModelResultColorCase.ElementStressTauXY ||
                   colorCase == FEMModelResultColorCase.ElementStressVMises ||
                   colorCase == FEMModelResultColorCase.TrussStressSigXX ||
                   colorCase == FEMModelResultColorCase.TrussForceNXX;
        }

        public static double GetNXX(Truss truss, double sigXX)
        {
            // A missing Gbeamg or a zero area gives 0 instead of a force.
            if (truss.Gbeamg == null || truss.Gbeamg.Area == 0)
            {
                return 0;
            }
            return sigXX * truss.Gbeamg.Area;
        }
    }
}
