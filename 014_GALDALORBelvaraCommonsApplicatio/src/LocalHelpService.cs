using System.IO;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// This implementation of IHelpService looks for help files relative to the path of the main executable
	/// </summary>
	public class LocalHelpService : IHelpService
	{
		private readonly ILocalizationService localizationService;
		private readonly IProcessService processService;

		public LocalHelpService(ILocalizationService localizationService, IProcessService processService)
		{
			this.localizationService = localizationService;
			this.processService = processService;
		}

		/// <summary>
		/// Opens help.
		/// </summary>
		/// <param name="name">The name.</param>
		public void OpenHelp(string name)
		{
			string helpFile = this.GetHelpFile(name);
			if (helpFile != null)
				this.processService.OpenBrowser(helpFile);
		}

		/// <summary>
		/// Returns null when the file does not exist next to the executable, so OpenHelp then does
		/// nothing.
		/// </summary>
		public string GetHelpFile(string name)
		{
			string helpFile = Path.Combine(ApplicationUtilities.GetExecutableDirectory(), name);
			if (!File.Exists(helpFile))
				return null;

			return helpFile;
		}
	}
}
