using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents an in-memory model that can contain other models.
    /// </summary>
    public class CompositeModel : Model, ICompositeModelImplementor
    {
        /// <summary>
        /// Gets a list of children models.
        /// </summary>
        /// <remarks>
        /// This should not be used directly. It is exposed to enable serialization.
        /// </remarks>
        public List<Model> Children { get; set; } = new List<Model>();

        /// <inheritdoc />
        public void Add(IModelImplementor model)
        {
            // Only in-memory models are accepted; any other implementor fails the cast.
            this.Children.Add((Model)model);
        }

        /// <inheritdoc />
        public void Clear()
        {
            this.Children.Clear();
        }

        /// <inheritdoc />
        public IModelImplementor GetChild(int index)
        {
            return this.Children[index];
        }

        /// <inheritdoc />
        public IEnumerable<IModelImplementor> GetChildren()
        {
            // Returns the stored list itself, so later Add, Remove or Clear calls show through to
            // the caller.
            return this.Children;
        }

        /// <inheritdoc />
        public void Remove(IModelImplementor model)
        {
            this.Children.Remove((Model)model);
        }

        /// <inheritdoc />
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var inMemoryModel = new Graphics.CompositeModel(factory);

            // Children are rebuilt recursively in stored order, so the rebuilt composite keeps the
            // same child indices as GetChild.
            foreach (var model in this.Children)
            {
                inMemoryModel.Add((Graphics.Model)model.Create(factory));
            }

            inMemoryModel.SetBaseMembers(this);
            return inMemoryModel;
        }
    }
}
