/*
 * Parses a binary cgeo stream into a CgeoModel. ReadFile reads the leading magic number, which
 * picks one of three layouts and decides which optional header and per-part fields follow. It then
 * reads the part count, the textures and the parts in that order, passing the magic number down so
 * that ReadPart knows which extra fields to read or skip. Every value is consumed strictly in
 * stream order, so reading one field too few or too many shifts everything after it.
 */
using System;
using System.IO;
using System.Text;

namespace OBBEBEX.One.Graphics.C3
{
    public class CgeoReader
    {
        private const int V1 = 120203;

        private const int V3 = 23121972;

        private const int V4 = 12072001;

        public CgeoModel ReadFile(Stream stream)
        {
            var reader = new BinaryReader(stream, Encoding.ASCII);
            int magicNumber = reader.ReadInt32();
            int textures = 0;
            switch (magicNumber)
            {
                case V1:
                    break;
                case V4:
                case V3:
                    // Only the V3 and V4 layouts carry a texture count; under V1 it stays zero and
                    // the texture loop does not run.
                    textures = reader.ReadInt32();
                    break;
                default:
                    // Any other leading value stops parsing before anything else is read.
                    throw new NotImplementedException(
                        $"The cgeo version is not supported. Magic number:{magicNumber}");
            }

            int parts = reader.ReadInt32();

            var model = new CgeoModel();
            for (int i = 0; i < textures; i++)
            {
                // Each texture is preceded by an integer that is read and discarded.
                reader.ReadInt32();
                model.Textures.Add(this.ReadTexture(reader, magicNumber));
            }

            for (int i = 0; i < parts; i++)
            {
                model.Parts.Add(this.ReadPart(reader, magicNumber));
            }

            return model;
        }

        private CgeoPart ReadPart(BinaryReader reader, int magicNumber)
        {
            if (magicNumber == V4)
            {
                // V4 parts start with an extra integer that is skipped.
                reader.ReadInt32();
            }

            var part = new CgeoPart
                           {
                               Color = this.ReadColor(reader) 
                           };
            int vertices = reader.ReadInt32();
            int normals = 0;
            if (magicNumber == V3 || magicNumber == V4)
            {
                normals = reader.ReadInt32();
                reader.ReadInt32(); // texture index
            }

            int indices = reader.ReadInt32();
            int vertexIndicesPerPart = 3;
            if (magicNumber == V3 || magicNumber == V4)
            {
                vertexIndicesPerPart = reader.ReadInt32();
            }

            part.VerticesPerPrimitive = vertexIndicesPerPart;

            // Each vertex is three floats, so a count of 4 reads 12 values into the flat list.
            for (int i = 0; i < vertices * 3; i++)
            {
                part.Vertices.Add(reader.ReadSingle());
            }

            // Normal data is present, and skipped, only when the flag is exactly 1; any other
            // value means none follow.
            if (normals == 1)
            {
                for (int i = 0; i < vertices * 3; i++)
                {
                    reader.ReadSingle();
                }
            }

            // The count is of primitives, so 2 primitives of 3 indices read 6 integers.
            for (int i = 0; i < indices * vertexIndicesPerPart; i++)
            {
                part.Indices.Add(reader.ReadInt32());
            }

            return part;
        }

        private Color ReadColor(BinaryReader reader)
        {
            byte r = reader.ReadByte();
            byte a = reader.ReadByte();
            byte b = reader.ReadByte();
            byte g = reader.ReadByte();
            return new Color(r, g, b, a);
        }

        private byte[,] ReadTexture(BinaryReader reader, int magicNumber)
        {
            int w = reader.ReadInt32();
            int h = reader.ReadInt32();
            var texture = new byte[w, h];
            // Bytes are read column by column, with x outer and y inner, the same order in which
            // the writer emits them.
            for (int x = 0; x < w; x++)
            {
                for (int y = 0; y < h; y++)
                {
                    texture[x, y] = reader.ReadByte();
                }
            }

            return texture;
        }
    }
}
