using System.Diagnostics;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// IProcessService extensions.
	/// </summary>
	public static class ProcessServiceExtensions
	{
		/// <summary>
		/// Starts the specified process service.
		/// </summary>
		/// <param name="processService">The process service.</param>
		/// <param name="fileName">Name of the file.</param>
		/// <param name="arguments">The arguments.</param>
		/// <param name="useShellExecute">If set to <c>true</c> [use shell execute].</param>
		public static void Start(this IProcessService processService, string fileName, string arguments = null, bool useShellExecute = false)
		{
			processService.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = useShellExecute });
		}

		/// <summary>
		/// Opens the browser.
		/// </summary>
		/// <param name="processService">The process service.</param>
		/// <param name="url">The URL.</param>
		public static void OpenBrowser(this IProcessService processService, string url)
		{
			// Shell execution makes the system open the URL or file with its registered handler.
			processService.Start(url, null, true);
		}

		/// <summary>
		/// Explores the folder.
		/// </summary>
		/// <param name="processService">The process service.</param>
		/// <param name="path">The path.</param>
		public static void ExploreFolder(this IProcessService processService, string path)
		{
			processService.Start(path, null, true);
		}

		/// <summary>
		/// Explores the file.
		/// </summary>
		/// <param name="processService">The process service.</param>
		/// <param name="path">The path.</param>
		public static void ExploreFile(this IProcessService processService, string path)
		{
			// Explorer opens with the given file selected. The path is appended without quotes.
			processService.Start("Explorer.exe", "/e, /select," + path);
		}

		/// <summary>
		/// Opens the command shell.
		/// </summary>
		/// <param name="processService">The process service.</param>
		/// <param name="path">The path.</param>
		public static void OpenCommandShell(this IProcessService processService, string path)
		{
			// UseShellExecute keeps its default value here, so the behaviour depends on the target
			// framework.
			processService.Start(new ProcessStartInfo("cmd.exe") { WorkingDirectory = path });
		}
	}
}
