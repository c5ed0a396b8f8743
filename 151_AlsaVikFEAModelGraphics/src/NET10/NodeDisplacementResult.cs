/*
 * Holds the six displacement components of one node. NodeDisplacementResult pairs them with the
 * node and with an int per color case.
 */
using System;
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.Graphics;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class NodeDisplacement
    {
        public double Ux { get; set; }
        public double Uy { get; set; }
        public double Uz { get; set; }

        public double Rx { get; set; }
        public double Ry { get; set; }
        public double Rz { get; set; }

        public double Total { get; set; }

        /// <summary>
        /// Gives the largest absolute translation and ignores rotations, so (3, -4, 0) gives 4.
        /// </summary>
        public double MaxTranslation => Math.Max(Math.Abs(Ux), Math.Max(Math.Abs(Uy), Math.Abs(Uz)));

        public NodeDisplacement(double ux, double uy, double uz, double rx, double ry, double rz)
        {
            Ux = ux;
            Uy = uy;
            Uz = uz;
            Rx = rx;
            Ry = ry;
            Rz = rz;

            // Covers translation only and is set once here: (3, 4, 0) gives 5, and later changes
            // to Ux, Uy or Uz do not update it.
            Total = Math.Sqrt(ux * ux + uy * uy + uz * uz);
        }
    }

    public class NodeDisplacementResult
    {
        public Node Node { get; set; }
        public NodeDisplacement Displacement { get; set; }

        public Dictionary<FEMModelResultColorCase, int> SourceLoadCaseByComponent { get; set; }

        public NodeDisplacementResult()
        {
            SourceLoadCaseByComponent = new Dictionary<FEMModelResultColorCase, int>();
        }
    }
}
