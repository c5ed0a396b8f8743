using System.Linq;

namespace OBBEBEX.One.Graphics
{
    public static class ModelExtensions
    {
        /// <summary>
        /// Gets the number of triangles from the Model that implements <see cref="IMesh"/>. If the Model does not implement <see cref="IMesh"/> a value of 0 is returned.
        /// <para/>
        /// If the Model is a <see cref="CompositeModel"/> the results are summed for all child Models.
        /// </summary>
        /// <param name="model">Model to get number of triangles from</param>
        public static int GetNumberOfTriangles(this Model model)
        {
            // Composite is tested first because a CompositeModel never counts itself, only the sum
            // over its children; an empty composite gives 0.
            switch (model)
            {
                case CompositeModel composite:
                    return composite.Children.Sum(child => child.GetNumberOfTriangles());
                // Every step of the chain is null-conditional, so a mesh with no geometry,
                // implementor or indices falls through to 0 instead of throwing. The cast is
                // direct, so a non-matching implementor type throws.
                case MeshGeometryModel mesh when ((IMeshGeometryImplementor)((AbstractObject)mesh.Geometry)?.Implementor)?.TriangleIndices?.Indices?.Count is int triCount && triCount > 0:
                    // Indices come in triples: 9 indices give 3 triangles, and a leftover 1 or 2
                    // is dropped by integer division.
                    return triCount / 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the number of line segments from the Model that implements <see cref="IMesh"/>. If the Model does not implement <see cref="IMesh"/> a value of 0 is returned.
        /// <para/>
        /// If the Model is a <see cref="CompositeModel"/> the results are summed for all child Models.
        /// </summary>
        /// <param name="model">Model to get number of line segments from</param>
        public static int GetNumberOfLineSegments(this Model model)
        {
            switch (model)
            {
                case CompositeModel composite:
                    return composite.Children.Sum(child => child.GetNumberOfLineSegments());
                // A null implementor, geometry or index list, or an empty list, falls through to
                // 0.
                case LineModel line when ((ILineModelImplementor)line.Implementor)?.Geometry?.LineIndices?.Indices?.Count is int lineSegCount && lineSegCount> 0:
                    // Indices come in pairs: 7 indices give 3 segments, and the odd one is
                    // dropped.
                    return lineSegCount / 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the number of Models that are not of type <see cref="CompositeModel"/>. For a <see cref="CompositeModel"/> the results are
        /// summed for all child Models.
        /// </summary>
        /// <param name="model">Model to get number of Models from</param>
        public static int GetNumberOfModels(this Model model)
        {
            // Only leaves count, so an empty composite contributes 0 and any non-composite, mesh
            // or not, counts as 1.
            switch (model)
            {
                case CompositeModel composite:
                    return composite.Children.Sum(child => child.GetNumberOfModels());
                default:
                    return 1;
            }
        }
    }
}
