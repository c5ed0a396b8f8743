/*
 * Wraps another enumerator and forwards MoveNext and Reset to it. Subclasses define Current, and
 * InnerCurrent exposes the wrapped element to them.
 */
using System.Collections;

namespace OCX_Schema
{
	internal abstract class EnumeratorBase : IEnumerator
	{
		private IEnumerator inner;

		public EnumeratorBase(IEnumerator inner)
		{
			this.inner = inner;
		}
		public abstract object Current { get; }
		protected object InnerCurrent { get { return inner.Current; } }
		public bool MoveNext() { return inner.MoveNext(); }
		public void Reset() { inner.Reset(); }
	}
}
