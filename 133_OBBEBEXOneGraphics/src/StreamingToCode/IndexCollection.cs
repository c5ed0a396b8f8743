/*
 * Writes index assignments as generated C#. Reading the indices back is not supported.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;
    using System.Collections.Generic;

    public class IndexCollection : Implementor, IIndexCollectionImplementor
    {
        #region Implementation of IIndexCollectionImplementor

        IList<int> IIndexCollectionImplementor.Indices
        {
            // No indices are kept, so reading throws.
            get => throw new NotSupportedException();
            set
            {
                if (value == null)
                {
                    // Null is written as an explicit null assignment instead of an empty array.
                    this.Factory.AppendCommand("{0}.Indices = null;", this);
                }
                else
                {
                    // [0, 1, 2] gives "indexCollection1.Indices = new []{ 0, 1, 2 };".
                    this.Factory.AppendCommand("{0}.Indices = new []{{ {1} }};", this, string.Join(", ", value));
                }
            }
        }
        #endregion
    }
}
