using System;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// A load card kind held in its own FEM file. NumberOfControlData counts the card name with
    /// the fields that identify a load (they are compared, not summed); Length is where the summed
    /// load values of a record end.
    /// </summary>
    public abstract class BasicLoad
    {
        protected BasicLoad(string fileName, string name, int numberOfControlData)
        {
            FileName = fileName;
            Name = name;
            NumberOfControlData = numberOfControlData;
        }

        public string FileName { get; private set; }
        public string Name { get; private set; }
        public int NumberOfControlData { get; private set; }
        public int Length { get; protected set; }

        public abstract void ComputeLength(double[] segment);
    }

    /// <summary>
    /// BNLOAD: LLC, LOTYP, COMPLX, -, NODENO, NDOF, then NDOF real (and, if complex, NDOF
    /// imaginary) load values.
    /// </summary>
    public class BNLoad : BasicLoad
    {
        public BNLoad(string fileName) : base(fileName, "BNLOAD", 7) {}

        public override void ComputeLength(double[] segment)
        {
            var ndof = (int)segment[5];
            Length = Math.Min(segment.Length, 6 + ndof * (segment[2] != 0 ? 2 : 1));
        }
    }

    /// <summary>
    /// BELOAD1: LLC, LOTYP, COMPLX, LAYER, ELNO, INTNO, SIDE, -, L1, L2, then the load intensities.
    /// </summary>
    public class BELoad1 : BasicLoad
    {
        public BELoad1(string fileName) : base(fileName, "BELOAD1", 11) {}

        public override void ComputeLength(double[] segment)
        {
            Length = segment.Length;
        }
    }
}
