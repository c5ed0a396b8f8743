using System.Diagnostics;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// Concrete implementation of the process service.
	/// </summary>
	public class ProcessService : IProcessService
	{
		/// <summary>
		/// Starts the specified startup info.
		/// </summary>
		/// <param name="startInfo">The startup info.</param>
		/// <returns></returns>
		public IProcess Start(ProcessStartInfo startInfo)
		{
			// Process.Start can return null, for example when an existing process handles a
			// shell-executed file. The wrapper then throws when its members are used.
			return new Process(System.Diagnostics.Process.Start(startInfo));
		}
	}
}
