using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents a collection of indices.
    /// </summary>
    public class IndexCollection : Implementor, IIndexCollectionImplementor
    {
        /// <summary>
        /// Gets or sets the collection of indices.
        /// </summary>
        public List<int> Indices { get; set; }

        /// <inheritdoc />
        IList<int> IIndexCollectionImplementor.Indices
        {
            get
            {
                // Returns the stored list itself. The setter copies, so the caller's original list
                // is never shared.
                return this.Indices;
            }

            set
            {
                this.Indices = value != null ? value.ToList() : null;
            }
        }

        /// <inheritdoc />
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // Null indices stay null rather than becoming an empty array.
            return new Graphics.IndexCollection(factory) {
                Indices = this.Indices?.ToArray()
            };
        }
    }
}
