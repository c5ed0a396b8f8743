namespace GALDALOR.Belvara.Commons.ApplicationCore.Collections
{
    /// <summary>
    /// Most-recent list: pushing an item already held moves it to the top instead of duplicating
    /// it.
    /// </summary>
    public class RecentStack<T> : BoundedStack<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecentStack&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="size">The size.</param>
        public RecentStack(int size)
            : base(size)
        {
        }

        protected override void PushCore(T value)
        {
            this.PushUniqueItem(value);
        }
    }
}
