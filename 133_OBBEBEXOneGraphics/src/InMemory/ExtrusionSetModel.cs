using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents a model that is a set of extruded sections.
    /// </summary>
    public class ExtrusionSetModel : Model, IExtrusionSetModelImplementor
    {
        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public InMemory.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the texture coordinates.
        /// </summary>
        public double[] TextureCoordinates { get; set; }

        /// <summary>
        /// Gets or sets the centre line positions of the segments.
        /// </summary>
        public List<double> Positions { get; set; }

        /// <summary>
        /// Gets or sets the up vectors of the segments.
        /// </summary>
        public List<double> UpVectors { get; set; }

        /// <inheritdoc />
        Graphics.ExtrusionSection IExtrusionSetModelImplementor.Section
        {
            // Positions are flattened to x, y pairs and rounded to five decimals, so a rebuilt
            // section can differ from the input by up to 0.000005 per coordinate. Null positions
            // stay null.
            set
            {
                SectionPositions = value.Positions?.Flatten()?.Round(5).ToList();
                SectionIndices = value.EdgeIndices.ToList();
                SectionCapIndices = value.CapIndices.ToList();
            }
        }

        /// <summary>
        /// Gets or sets the cap indices of the section.
        /// </summary>
        public List<int> SectionCapIndices { get; set; }

        /// <summary>
        /// Gets or sets the positions of the section.
        /// </summary>
        public List<double> SectionPositions { get; set; }

        /// <summary>
        /// Gets or sets the edge indices of the section.
        /// </summary>
        public List<int> SectionIndices { get; set; }

        /// <inheritdoc />
        OBBEBEX.One.Geometry.Point3D[] IExtrusionSetModelImplementor.Positions
        {
            set
            {
                // Uses the same five-decimal rounding as the section; a null array stays null.
                this.Positions = value?.Flatten()?.Round(5).ToList();
            }
        }

        /// <inheritdoc />
        double[] IExtrusionSetModelImplementor.TextureCoordinates
        {
            set
            {
                // Texture coordinates are stored as given, without copying or rounding.
                this.TextureCoordinates = value;
            }
        }

        /// <inheritdoc />
        OBBEBEX.One.Geometry.Vector3D[] IExtrusionSetModelImplementor.UpVectors
        {
            set
            {
                this.UpVectors = value?.Flatten()?.Round(5).ToList();
            }
        }

        /// <inheritdoc />
        IMaterialImplementor IExtrusionSetModelImplementor.Material
        {
            set
            {
                // Only in-memory materials are accepted; any other implementor fails the cast.
                this.Material = (InMemory.Material)value;
            }
        }

        /// <inheritdoc />
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // The flat lists are regrouped here: section positions in pairs, and centre line
            // positions and up vectors in triples.
            var inMemoryModel = new Graphics.ExtrusionSetModel(factory) {
                Material = (OBBEBEX.One.Graphics.Material)this.Material?.Create(factory),
                Section = new Graphics.ExtrusionSection() {
                    Positions = this.SectionPositions?.ToPoints().ToArray(),
                    EdgeIndices = this.SectionIndices.ToArray(),
                    CapIndices = this.SectionCapIndices.ToArray()
                },
                Positions = this.Positions?.ToPoint3Ds().ToArray(),
                TextureCoordinates = this.TextureCoordinates,
                UpVectors = this.UpVectors?.ToVector3Ds().ToArray()
            };

            inMemoryModel.SetBaseMembers(this);
            return inMemoryModel;
        }

        public override Rect3D GetBounds()
        {
            // Bounds come from the generated extrusion mesh, so they cover the section's extent
            // and not only the centre line. The mesh is rebuilt on every call.
            var builder = new MeshGeometryBuilder(false, false);

            builder.AddExtrudedSegments(
                this.Positions?.ToPoint3Ds().ToArray(),
                this.UpVectors?.ToVector3Ds().ToArray(),
                this.TextureCoordinates,
                this.SectionPositions.ToPoints().ToArray(),
                this.SectionIndices.ToArray(),
                this.SectionCapIndices.ToArray());

            return Rect3D.Union(builder.Positions);
        }
    }
}
