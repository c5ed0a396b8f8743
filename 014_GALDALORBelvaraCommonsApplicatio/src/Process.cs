using System.Diagnostics;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// Basic wrapper for <see cref="System.Diagnostics.Process"/>.
	/// </summary>
	public class Process : IProcess
	{
		/// <summary>
		/// Wraps a started process and exposes only its exit state.
		/// </summary>
		private readonly System.Diagnostics.Process process;

		/// <summary>
		/// Initializes a new instance of the <see cref="Process"/> class.
		/// </summary>
		/// <param name="process">The process.</param>
		public Process(System.Diagnostics.Process process)
		{
			this.process = process;
		}

		/// <summary>
		/// Gets the exit code.
		/// </summary>
		/// <value>The exit code.</value>
		public int ExitCode => this.process.ExitCode;

		/// <summary>
		/// Gets a value indicating whether this instance has exited.
		/// </summary>
		/// <value><c>true</c> if this instance has exited; otherwise, <c>false</c>.</value>
		public bool HasExited => this.process.HasExited;
	}
}
