/*
 * ElementForce stores six section-force components of one beam element and turns them into display
 * values. GetForce returns a raw component, while GetBeamStress divides a component by a section
 * property of the beam's Gbeamg to get a stress. ToForceColorCase maps each beam-stress case to
 * the force case that holds its source component. The IsSupported checks tell callers which cases
 * either path accepts. ElementForceResult pairs an element with its forces and an int lookup per
 * component.
 */
using System;
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.Graphics;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class ElementForce
    {
        public double NXX { get; set; }
        public double NXY { get; set; }
        public double NXZ { get; set; }

        public double MXX { get; set; }
        public double MXY { get; set; }
        public double MXZ { get; set; }

        public ElementForce(double[] force)
        {
            // Expects at least six entries, three forces followed by three moments in a fixed
            // order; a shorter array throws when the missing index is read.
            NXX = force[0];
            NXY = force[1];
            NXZ = force[2];
            MXX = force[3];
            MXY = force[4];
            MXZ = force[5];
        }

        public double GetForce(FEMModelResultColorCase colorCase)
        {
            // MXX is read into the object but no case here returns it. Beam-stress cases also
            // reach the throw and must go through GetBeamStress instead.
            return colorCase switch
            {
                FEMModelResultColorCase.ElementForceNXX => NXX,
                FEMModelResultColorCase.ElementForceNXY => NXY,
                FEMModelResultColorCase.ElementForceNXZ => NXZ,
                FEMModelResultColorCase.ElementMomentMXY => MXY,
                FEMModelResultColorCase.ElementMomentMXZ => MXZ,
                _ => throw new ArgumentException($"Unsupported color case: {colorCase}")
            };
        }

        public static FEMModelResultColorCase ToForceColorCase(FEMModelResultColorCase colorCase)
        {
            // Any case outside the five beam-stress ones passes through unchanged, so the result
            // is not guaranteed to be a force case.
            return colorCase switch
            {
                FEMModelResultColorCase.BeamStressSigXX => FEMModelResultColorCase.ElementForceNXX,
                FEMModelResultColorCase.BeamStressTauXY => FEMModelResultColorCase.ElementForceNXY,
                FEMModelResultColorCase.BeamStressTauXZ => FEMModelResultColorCase.ElementForceNXZ,
                FEMModelResultColorCase.BeamStressSigBYX => FEMModelResultColorCase.ElementMomentMXY,
                FEMModelResultColorCase.BeamStressSigBZX => FEMModelResultColorCase.ElementMomentMXZ,
                _ => colorCase
            };
        }

        /// <summary>
        /// True for the five force cases and the five beam-stress cases, which covers the inputs of
        /// both GetForce and GetBeamStress.
        /// </summary>
        public static bool IsSupportedColorCase(FEMModelResultColorCase colorCase)
        {
            return colorCase == FEMModelResultColorCase.ElementForceNXX ||
                   colorCase == FEMModelResultColorCase.ElementForceNXY ||
                   colorCase == FEMModelResultColorCase.ElementForceNXZ ||
                   colorCase == FEMModelResultColorCase.ElementMomentMXY ||
                   colorCase == FEMModelResultColorCase.ElementMomentMXZ ||
                   IsSupportedStressColorCase(colorCase);
        }

        public static bool IsSupportedStressColorCase(FEMModelResultColorCase colorCase)
        {
            return colorCase == FEMModelResultColorCase.BeamStressSigXX ||
                   colorCase == FEMModelResultColorCase.BeamStressTauXY ||
                   colorCase == FEMModelResultColorCase.BeamStressTauXZ ||
                   colorCase == FEMModelResultColorCase.BeamStressSigBYX ||
                   colorCase == FEMModelResultColorCase.BeamStressSigBZX;
        }

        public static bool IsMomentColorCase(FEMModelResultColorCase colorCase)
        {
            // Covers only the two moment cases; the NXX, NXY and NXZ force cases are excluded.
            return colorCase == FEMModelResultColorCase.ElementMomentMXY ||
                   colorCase == FEMModelResultColorCase.ElementMomentMXZ;
        }

        public double GetBeamStress(FEMModelResultColorCase colorCase, Beam beam)
        {
            // Each stress case reads the component that ToForceColorCase maps it to, so these two
            // switches must stay in step.
            return colorCase switch
            {
                FEMModelResultColorCase.BeamStressSigXX => GetSigXX(beam, NXX),
                FEMModelResultColorCase.BeamStressTauXY => GetTauXY(beam, NXY),
                FEMModelResultColorCase.BeamStressTauXZ => GetTauXZ(beam, NXZ),
                FEMModelResultColorCase.BeamStressSigBYX => GetSigBYX(beam, MXY),
                FEMModelResultColorCase.BeamStressSigBZX => GetSigBZX(beam, MXZ),
                _ => throw new ArgumentException($"Unsupported color case: {colorCase}")
            };
        }

        public static double GetSigXX(Beam beam, double nxx)
        {
            // Axial stress is N/A, so NXX=1000 over Area=0.01 gives 100000. A missing Gbeamg or a
            // zero divisor gives 0 instead of a division by zero, here and in each helper below.
            if (beam.Gbeamg == null || beam.Gbeamg.Area == 0)
            {
                return 0;
            }
            return nxx / beam.Gbeamg.Area;
        }

        public static double GetTauXY(Beam beam, double nxy)
        {
            if (beam.Gbeamg == null || beam.Gbeamg.Shary == 0)
            {
                return 0;
            }
            return nxy / beam.Gbeamg.Shary;
        }

        public static double GetTauXZ(Beam beam, double nxz)
        {
            if (beam.Gbeamg == null || beam.Gbeamg.Sharz == 0)
            {
                return 0;
            }
            return nxz / beam.Gbeamg.Sharz;
        }

        public static double GetSigBYX(Beam beam, double mxy)
        {
            if (beam.Gbeamg == null || beam.Gbeamg.Wymin == 0)
            {
                return 0;
            }
            // Only this bending term flips the sign: MXY=500 with Wymin=0.001 gives -500000,
            // whereas GetSigBZX keeps the sign of MXZ.
            return -mxy / beam.Gbeamg.Wymin;
        }

        public static double GetSigBZX(Beam beam, double mxz)
        {
            if (beam.Gbeamg == null || beam.Gbeamg.Wzmin == 0)
            {
                return 0;
            }
            return mxz / beam.Gbeamg.Wzmin;
        }
    }

    public class ElementForceResult
    {
        public Element Element { get; set; }
        public ElementForce Force { get; set; }

        public Dictionary<FEMModelResultColorCase, int> SourceLoadCaseByComponent { get; set; }

        public ElementForceResult()
        {
            // Created empty so that callers can add entries without a null check.
            SourceLoadCaseByComponent = new Dictionary<FEMModelResultColorCase, int>();
        }
    }
}
