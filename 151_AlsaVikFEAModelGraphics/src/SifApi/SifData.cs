using System.Collections.Generic;

namespace MELVENIX.Belvara.SifApi.Core
{
    /// <summary>
    /// One record of a SIF/FEM file: word 0 holds the record length (itself included), word 1 the
    /// first field, and so on; text cards keep their name and text lines beside the numbers.
    /// </summary>
    public interface ISifData
    {
        string Name { get; }

        double[] Data { get; }

        List<string> TextLines { get; }

        double this[int index] { get; }
    }

    public class SifData : ISifData
    {
        public SifData(string name, double[] fields, List<string> textLines)
        {
            Name = name;
            Data = new double[fields.Length + 1];
            Data[0] = Data.Length;
            fields.CopyTo(Data, 1);
            TextLines = textLines;
        }

        public string Name { get; }

        public double[] Data { get; }

        public List<string> TextLines { get; }

        public double this[int index] => Data[index];
    }

    public static class CoreDefinitions
    {
        /// <summary>Stress component codes of RDSTRESS.</summary>
        public enum RdstressCompRef
        {
            SigmaX = 1,
            SigmaY = 2,
            TauXY = 3
        }

        /// <summary>Force component codes of RDFORCES.</summary>
        public enum RdforcesCompRef
        {
            Fx = 1,
            Fy = 2,
            Fz = 3,
            Tx = 4,
            Ty = 5,
            Tz = 6
        }
    }
}
