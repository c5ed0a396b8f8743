/*
 * Builds the ordered list of folders to search for extension assemblies, which subclasses use in
 * Compose. The order is the application folder, the lib folder of each enabled package, the
 * Extensions folder beside the executable with all its subfolders, the preferred or per-user
 * extensions folder with its subfolders, then ExtensionFolders. GetFolders is a lazy iterator, so
 * package installs and directory creation happen only while a caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public abstract class ExtensionService : IExtensionService
	{
		protected ExtensionService(IApplicationConstants applicationConstants, IApplicationPreferences applicationPreferences, IPackageManager packageManager)
		{
			this.applicationConstants = applicationConstants;
			this.applicationPreferences = applicationPreferences;
			this.packageManager = packageManager;

			// Default
			this.ExtensionFolders = new string[0];
		}

		public string[] ExtensionFolders { get; set; }

		public abstract void Compose();
		public abstract IEnumerable<T> Get<T>() where T : IExtension;

		protected IEnumerable<string> GetFolders()
		{
			string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

			// Falls back to this type's assembly when there is no entry assembly; the same
			// assembly supplies the version used in the per-user path.
			Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetAssembly(this.GetType());
			string appFolder = Path.GetDirectoryName(assembly.Location) ?? string.Empty;
			string applicationExtensionFolder = Path.Combine(appFolder, ExtensionsFolderName);

			string productName = this.applicationConstants.ProductFolderName;
			string companyName = this.applicationConstants.CompanyFolderName;
			var version = assembly.GetName().Version;
			
			yield return appFolder;

			foreach (var item in this.applicationPreferences.Extensions.Where(e => e.IsEnabled))
			{
				string packageFolder = null;
				// A package that fails to install or locate is reported on the console and
				// skipped, so the remaining folders are still yielded.
				try
				{
					var package = this.packageManager.Install(item.Id, item.Version);
					packageFolder = this.packageManager.GetLibFolder(package.Id, package.Version);
				}
				catch (Exception e)
				{
					Console.WriteLine(e.Message);
				}

				if(packageFolder != null)
					yield return packageFolder;
			}

			// Extension folder under executabledirectory
			if (Directory.Exists(applicationExtensionFolder))
			{
				foreach (string directory in GetDirectoriesIn(applicationExtensionFolder))
				{
					yield return directory;
				}
			}
			
			string sigmaApplicationExtensionFolder;
			// The preferred folder is used only if it is set and exists; otherwise the per-user
			// default under local application data is used.
			if (!string.IsNullOrEmpty(this.applicationPreferences?.ExtensionsFolder) 
				&& Directory.Exists(this.applicationPreferences.ExtensionsFolder))
			{
				sigmaApplicationExtensionFolder = this.applicationPreferences.ExtensionsFolder;
			}
			else
			{
				// "C:\Users\<USERNAME>\AppData\Local" 
				sigmaApplicationExtensionFolder = Path.Combine(localAppData,
					$"{companyName}\\{productName}\\{version.Major}.{version.Minor}\\{ExtensionsFolderName}");
				// With entry assembly version 2.1.x this is
				// LocalApplicationData\Company\Product\2.1\Extensions, created on first use so the
				// directory listing below does not fail.
				if (!Directory.Exists(sigmaApplicationExtensionFolder))
				{
					Directory.CreateDirectory(sigmaApplicationExtensionFolder);
				}
			}

			foreach (string directory in GetDirectoriesIn(sigmaApplicationExtensionFolder))
			{
				yield return directory;
			}

			// Extra folders are yielded as given, without checking that they exist or adding their
			// subfolders.
			foreach (string directory in this.ExtensionFolders)
			{
				yield return directory;
			}
		}

		private static IEnumerable<string> GetDirectoriesIn(string path)
		{
			yield return path;

			// Yields the folder itself first, then every subfolder at any depth.
			foreach (string directory in Directory.GetDirectories(path, "*.*", SearchOption.AllDirectories))
			{
				yield return directory;
			}
		}

		private const string ExtensionsFolderName = "Extensions";
		private readonly IApplicationConstants applicationConstants;
		private readonly IApplicationPreferences applicationPreferences;
		private readonly IPackageManager packageManager;
	}
}
