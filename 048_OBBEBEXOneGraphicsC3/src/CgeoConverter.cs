/*
 * Converts between the generic in-memory scene graph and the flat part list used for cgeo files,
 * in both directions. Model to cgeo walks the tree recursively through ConvertModel, adding each
 * composite's transform on the way down and baking the result into each mesh's vertex positions,
 * so the parts carry final coordinates and no transform. The cgeo field holds the model being
 * built and is replaced at the start of each Convert(Model) call, so ConvertModel only works
 * inside that call. Cgeo to model builds one flat composite with a colored mesh per part.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.C3
{
    using OBBEBEX.One.Graphics.InMemory;

    public class CgeoConverter
    {
        private CgeoModel cgeo;

        public CgeoModel Convert(Model model)
        {
            // A fresh model per call keeps parts from an earlier conversion out of this result.
            this.cgeo = new CgeoModel();
            this.ConvertModel(model, Matrix3D.Identity);
            return this.cgeo;
        }

        public Model Convert(CgeoModel model)
        {
            var cm = new CompositeModel();
            foreach (var part in model.Parts)
            {
                // Each part becomes a direct child, so the result has no hierarchy; float
                // positions are widened to double and the indices are copied into a new list.
                cm.Add(new MeshGeometryModel()
                           {
                               Material = new ColorMaterial                             
                                              {
                                                  Color = part.Color.ToIntArray() 
                                              },
                               Geometry =
                                   new MeshGeometry
                                       {
                                           TriangleIndices = new IndexCollection()
                                                                 {
                                                                     Indices =
                                                                         part.Indices
                                                                         .ToList()
                                                                 },
                                           Vertices = new VertexCollection()
                                                          {
                                                              Positions =
                                                                  part
                                                                      .Vertices
                                                                      .Select(f => (double)f)
                                                                      .ToList()
                                                          }
                                       }
                           });
            }

            return cm;
        }

        private void ConvertModel(Model m, Matrix3D transform)
        {
            if (m is CompositeModel cm)
            {
                foreach (var child in cm.Children)
                {
                    // Each child gets the inherited matrix with this composite's own transform
                    // appended, so nested composites stack their transforms down the tree.
                    this.ConvertModel(child, transform.Append(cm.Transform.ToMatrix3D()));
                }

                return;
            }

            // A model that is neither a composite nor a mesh fails both checks and adds no part.
            if (m is MeshGeometryModel mgm)
            {
                var part = new CgeoPart();
                var pts = mgm.Geometry.Vertices.Positions.ToPoint3Ds();
                // The mesh's own transform is appended last and then applied to its points, so the
                // stored vertices need no further transform.
                var transPts =
                    transform.Append(mgm.Transform.ToMatrix3D()).Transform(pts);
                part.Vertices.AddRange(transPts.Flatten()
                                               .Select(p => (float)p));
                part.Indices.AddRange(mgm.Geometry.TriangleIndices.Indices);
                var colorMaterial = mgm.Material as ColorMaterial;
                // A missing material, or one that is not a ColorMaterial, falls back to blue, the
                // same default that CgeoPart uses.
                part.Color = colorMaterial != null ? colorMaterial.Color.ToColor() : Colors.Blue;
                this.cgeo.Parts.Add(part);
            }
        }
    }
}
