/*
 * Serializes a CgeoModel into the binary cgeo layout for version 1 or 3, chosen at construction.
 * WriteFile dispatches on the version, and each header writer emits its magic number and counts.
 * The shared WritePart adds the version 3 fields only when that version is active, so the field
 * order matches what CgeoReader expects for the same magic number. Version 1 writes no textures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OBBEBEX.One.Graphics.C3
{
    public class CgeoWriter
    {
        private readonly int version;

        public CgeoWriter(int version = 3)
        {
            this.version = version;
        }

        public void WriteFile(Stream stream, CgeoModel model)
        {
            switch (this.version)
            {
                case 1:
                    this.WriteFileV1(stream, model);
                    break;
                case 3:
                    this.WriteFileV3(stream, model);
                    break;
                default:
                    // Only 1 and 3 are handled; any other constructor value fails here on the
                    // first write, before anything reaches the stream.
                    throw new NotImplementedException("Version not supported.");
            }
        }

        private void WriteFileV1(Stream stream, CgeoModel model)
        {
            var writer = new BinaryWriter(stream, Encoding.ASCII);

            writer.Write(120203);
            writer.Write(model.Parts.Count);

            this.WriteParts(writer, model.Parts);
        }

        private void WriteFileV3(Stream stream, CgeoModel model)
        {
            var writer = new BinaryWriter(stream, Encoding.ASCII);

            writer.Write(23121972);
            writer.Write(model.Textures.Count);
            // Both counts come before any texture or part data, because the reader reads them in
            // this order.
            writer.Write(model.Parts.Count);

            this.WriteTextures(writer, model.Textures);
            this.WriteParts(writer, model.Parts);
        }

        private void WriteTextures(
            BinaryWriter writer, 
            List<byte[,]> textures)
        {
            int index = 0;
            foreach (var texture in textures)
            {
                // A running index precedes each texture; the reader reads it and drops it.
                writer.Write(index);
                index++;
                var w = texture.GetLength(0);
                var h = texture.GetLength(1);
                writer.Write(w);
                writer.Write(h);
                for (int x = 0; x < w; x++)
                {
                    for (int y = 0; y < h; y++)
                    {
                        writer.Write(texture[x, y]);
                    }
                }
            }
        }

        private void WriteParts(BinaryWriter writer, List<CgeoPart> parts)
        {
            foreach (var part in parts)
            {
                this.WritePart(writer, part);
            }
        }

        private void WritePart(BinaryWriter writer, CgeoPart part)
        {
            WriteColor(writer, part);
            // Vertices are stored as three floats each, so 12 floats give 4; a float count that is
            // not a multiple of three is truncated by the integer division.
            writer.Write(part.Vertices.Count / 3); 
            if (this.version == 3)
            {
                writer.Write(0); // no normals
                writer.Write(-1); // no texture
            }

            // The primitive count, for example 6 indices at 3 per primitive gives 2; the reader
            // multiplies it back to know how many indices to read, and a VerticesPerPrimitive of
            // zero throws here.
            int numIndices = part.Indices.Count / part.VerticesPerPrimitive;
            writer.Write(numIndices);
            if (this.version == 3)
            {
                writer.Write(part.VerticesPerPrimitive);
            }

            foreach (var v in part.Vertices)
            {
                writer.Write(v);
            }

            foreach (var i in part.Indices)
            {
                writer.Write(i);
            }
        }

        private static void WriteColor(BinaryWriter writer, CgeoPart part)
        {
            writer.Write(part.Color.A);
            writer.Write(part.Color.B);
            writer.Write(part.Color.G);
            writer.Write(part.Color.R);
        }
    }
}
