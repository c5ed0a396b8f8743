/*
 * Forwards plain or formatted messages to Debug.WriteLine, which prints only in builds with DEBUG
 * defined.
 */
using System.Diagnostics;

namespace GALDALOR.Commons.ModelCore
{
	internal sealed class Trace
	{
		public static void WriteLine(string message)
		{
			Debug.WriteLine(message);
		}

		public static void WriteLine(string formatString, params object[] args)
		{
			Debug.WriteLine(formatString, args);
		}
	}
}
