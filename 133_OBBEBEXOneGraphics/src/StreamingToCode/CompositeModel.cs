/*
 * Writes child additions and clears on a composite as generated C# statements. The child queries
 * return null, since no children are kept in memory.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System.Collections.Generic;

    public class CompositeModel : Model, ICompositeModelImplementor
    {
        #region Public Methods and Operators

        public void Add(IModelImplementor model)
        {
            // The child must have been created by this factory, or the name lookup in GetName
            // throws. A null child is written as the literal null.
            this.Factory.AppendCommand("{0}.Add({1});", this, this.Factory.GetName(model));
        }

        public void Clear()
        {
            this.Factory.AppendCommand("{0}.Clear();", this);
        }

        public IModelImplementor GetChild(int index)
        {
            return null;
        }

        public IEnumerable<IModelImplementor> GetChildren()
        {
            return null;
        }

        public void Remove(IModelImplementor model)
        {
            this.Factory.AppendCommand("{0}.Remove(TODO);", this);
        }

        #endregion
    }
}
