/*
 * Holds one shell's triangle mesh (vertices plus index triples into them) with its external
 * reference and element type.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;

namespace OcxImport.Tools.CgeoProvider;

public class OcxShell
{
    public List<Point3D> Vertices { get; set; }

    public List<int> Indices { get; set; }

    public ExternalReference ExternalReference { get; set; }

    public OcxElementTypeEnum Type { get; set; }
}
