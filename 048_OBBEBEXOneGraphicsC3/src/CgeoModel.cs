/*
 * Holds cgeo data: textures, geometry parts and per-part float results, each in a get-only list
 * created with its owner, so none is ever null. A part starts blue, with three indices per
 * primitive.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.C3
{
    public class CgeoModel
    {
        public List<byte[,]> Textures
        {
            get;
        } = new List<byte[,]>();

        public List<CgeoPart> Parts
        {
            get;
        } = new List<CgeoPart>();

        public List<float[]> PartResults
        {
            get;
        } = new List<float[]>();
    }

    public class CgeoPart
    {
        public Color Color
        {
            get;
            set;
        } = Colors.Blue;

        public int VerticesPerPrimitive 
        { 
            get; 
            set;
        } = 3;

        public List<float> Vertices
        {
            get;
        } = new List<float>();

        public List<int> Indices
        {
            get;
        } = new List<int>();
    }
}
