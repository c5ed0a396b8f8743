/*
 * Wraps a path string so that Reference<T> can be created from a path.
 */
namespace GALDALOR.Commons.ModelCore
{
	public struct StringWrapper
	{
		public StringWrapper(string value)
			: this()
		{
			Value = value;
		}

		public string Value { get; private set; }
	}
}
