/*
 * Pairs one element with its ElementStress and an int per color case. The dictionary starts empty
 * so entries can be added without a null check.
 */
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.Graphics;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class ElmentStressResult
    {
        public Element Element { get; set; }
        public ElementStress Stress { get; set; }

        public Dictionary<FEMModelResultColorCase, int> SourceLoadCaseByComponent { get; set; }

        public ElmentStressResult()
        {
            SourceLoadCaseByComponent = new Dictionary<FEMModelResultColorCase, int>();
        }
    }
}
