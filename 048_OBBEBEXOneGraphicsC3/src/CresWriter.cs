/*
 * Writes a list of float arrays as a binary result stream: a fixed leading integer, the array
 * count, then each array as its length followed by its values. Two arrays of 3 and 1 floats
 * produce 2, then 3 and three floats, then 1 and one float.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OBBEBEX.One.Graphics.C3
{
    public class CresWriter
    {
        public void WriteResults(
            Stream stream, 
            List<float[]> results)
        {
            var writer = new BinaryWriter(stream, Encoding.ASCII);

            writer.Write(20161115);
            writer.Write(results.Count);
            foreach (var resultList in results)
            {
                writer.Write(resultList.Length);
                foreach (var result in resultList)
                {
                    writer.Write(result);
                }
            }
        }
    }
}
