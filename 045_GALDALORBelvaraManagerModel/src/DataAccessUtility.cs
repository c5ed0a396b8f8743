/*
 * Reads and rewrites job workflow XML files in the ObservableModel namespace and the recent-jobs
 * settings file. LoadJobItems scans a directory tree for folders holding both a .smproj and a .xml
 * file named after the folder. It first rewrites each workflow's stored workspace path to the
 * folder the file sits in, then parses the job metadata. EnsureRecentJobsFile creates a default
 * settings file or upgrades one that has no Version element. Most failures are logged through a
 * logger taken from the service container instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using OBBEBEX.Sigma.ApplicationCore;
using MethodBoundaryAspect.Fody.Attributes;
namespace GALDALOR.Belvara.Manager.Model
{
	[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	public abstract class DataAccessUtility
	{
		/// <summary>
		/// Together with CurrentMinorVersion this forms the "6.3" text written to the Version
		/// element.
		/// </summary>
		public const int CurrentMajorVersion = 6;

		public const int CurrentMinorVersion = 3;

		/// <summary>
		/// Returns true only when the file exists, loads, has a root Job element in the namespace
		/// and that element has a UniqueID child that parses as a Guid. Load or parse exceptions
		/// are swallowed, and every false result leaves uniqueId as Guid.Empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool TryGetJobUidFromWorkflowFile(string workflowFile, out Guid uniqueId)
		{
			if (File.Exists(workflowFile))
			{
				try
				{
					XDocument xDocument = XDocument.Load(workflowFile);
					XNamespace xNamespace = "http://www.galdalor.com/2010/ObservableModel";
					var xElement = xDocument.Element(xNamespace + "Job");
					if (xElement != null)
					{
						var xElement2 = xElement.Element(xNamespace + "UniqueID");
						if (xElement2 != null)
						{
							return Guid.TryParse(xElement2.Value, out uniqueId);
						}
					}
				}
				catch
				{
                    // ignore
                }
			}
			uniqueId = Guid.Empty;
			return false;
		}

		/// <summary>
		/// Returns false only when an existing file could not be read and was reset to defaults.
		/// Exceptions from creating a new file are not caught here.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool EnsureRecentJobsFile(string recentJobsFile)
		{
			if (File.Exists(recentJobsFile))
			{
				return UpgradeRecentJobsFile(recentJobsFile);
			}
			CreateDefaultRecentJobsFile(recentJobsFile);
			return true;
		}

		/// <summary>
		/// The absolute workspace path is replaced as raw text throughout the file. The Workspace
		/// element and each GeneralActivity's CommandLineArguments are then restored from values
		/// captured beforehand, so only those elements keep absolute paths.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void ChangePathsToRelative(string workflowFile)
		{
			string text = string.Empty;
			try
			{
				// Keyed by activity Name. A duplicate or missing name makes Add throw; the outer
				// catch logs it and nothing is written.
				var dictionary = new Dictionary<string, string>();
				var document = XDocument.Load(workflowFile);
				if (document.Root != null)
				{
					var xElement = document.Root.Element(XName.Get("Workspace", "http://www.galdalor.com/2010/ObservableModel"));
					if (xElement != null)
					{
						text = IOHelper.AppendBackslash(xElement.Value);
					}
					foreach (var item in document.Root.Descendants(XName.Get("GeneralActivity", "http://www.galdalor.com/2010/ObservableModel")))
					{
						var key = (string)item.Element(XName.Get("Name", "http://www.galdalor.com/2010/ObservableModel"));
						var value = (string)item.Element(XName.Get("CommandLineArguments", "http://www.galdalor.com/2010/ObservableModel"));
						dictionary.Add(key, value);
					}
				}
				// A missing or blank Workspace leaves the file untouched.
				if (!string.IsNullOrWhiteSpace(text))
				{
					var contents = File.ReadAllText(workflowFile);
					// Every case-insensitive occurrence of the workspace path, with its trailing
					// separator, becomes "." and the platform's separator (".\\" on Windows). For example, "C:\Jobs\A\" inside
					// "C:\Jobs\A\model.inp" gives ".\model.inp".
					File.WriteAllText(workflowFile, StringHelper.Replace(contents, text, "." + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase));
					// Reloaded because the replacement changed the raw text, not the earlier
					// document.
					var document2 = XDocument.Load(workflowFile);
					if (document2.Root != null)
					{
						var xElement2 = document2.Root.Element(XName.Get("Workspace", "http://www.galdalor.com/2010/ObservableModel"));
						if (xElement2 != null)
						{
							// Puts back the absolute workspace value, with its trailing backslash,
							// that the text replacement turned into a relative path.
							xElement2.Value = text;
						}
						if (dictionary.Any())
						{
							foreach (var item2 in document2.Root.Descendants(XName.Get("GeneralActivity", "http://www.galdalor.com/2010/ObservableModel")))
							{
								var key2 = (string)item2.Element(XName.Get("Name", "http://www.galdalor.com/2010/ObservableModel"));
								var xElement3 = item2.Element(XName.Get("CommandLineArguments", "http://www.galdalor.com/2010/ObservableModel"));
								if (xElement3 != null)
								{
									xElement3.Value = dictionary[key2];
								}
							}
						}
						document2.Save(workflowFile);
					}
				}
			}
			catch (Exception ex)
			{
				GetLogger().Error(typeof(DataAccessUtility), "Could not change the paths in workflow file to relative paths.", ex);
			}
		}

		/// <summary>
		/// Throws ArgumentException for a null or whitespace root. A missing root directory yields
		/// an empty list, and folders whose job fails to load are logged and skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static IEnumerable<JobItem> LoadJobItems(string rootDir, bool searchOnlyFirstLevelDirectories)
		{
			if (string.IsNullOrWhiteSpace(rootDir))
			{
				throw new ArgumentException("root");
			}
			List<JobItem> list = new List<JobItem>();
			var dictionary = new Dictionary<Guid, JobItem>();
			DirectoryInfo directoryInfo = new DirectoryInfo(rootDir);
			if (directoryInfo.Exists)
			{
				// When searchOnlyFirstLevelDirectories is true, only the immediate subfolders of
				// rootDir are examined.
				var enumerable = IOHelper.SafelyEnumerateDirectories(directoryInfo, "*", (!searchOnlyFirstLevelDirectories) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
				foreach (var item in enumerable)
				{
					// A folder named "A" qualifies only if it contains both "A.smproj" and
					// "A.xml".
					var text = Path.Combine(item.FullName, item.Name + ".smproj");
					var text2 = Path.Combine(item.FullName, item.Name + ".xml");
					if (File.Exists(text) && File.Exists(text2))
					{
						// Runs before loading so that the Workspace value read into the JobItem
						// matches the folder the file is actually in.
						EnsureJobWorkspace(text2);
						try
						{
							var jobItem = LoadJobItem(text2);
							// The first job found with a given Uid wins, and later folders with
							// the same Uid are skipped. Which one is first depends on enumeration
							// order.
							if (jobItem != null && !dictionary.ContainsKey(jobItem.Uid))
							{
								dictionary.Add(jobItem.Uid, jobItem);
								list.Add(jobItem);
							}
						}
						catch (Exception ex)
						{
							GetLogger().Error(typeof(DataAccessUtility), "Load job item failed.", ex);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// If the stored Workspace differs from the file's own folder, every occurrence of the old
		/// path is replaced as text. For example, D:\Jobs\A\A.xml storing "C:\Old\A" has each
		/// "C:\Old\A\" rewritten to "D:\Jobs\A\". Errors are logged and the file is left as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void EnsureJobWorkspace(string workflowFile)
		{
			string text = IOHelper.AppendBackslash(Path.GetDirectoryName(workflowFile));
			string text2 = string.Empty;
			try
			{
				var document = XDocument.Load(workflowFile);
				if (document.Root != null)
				{
					var xElement = document.Root.Element(XName.Get("Workspace", "http://www.galdalor.com/2010/ObservableModel"));
					if (xElement != null)
					{
						text2 = IOHelper.AppendBackslash(xElement.Value);
					}
				}
				if (!string.IsNullOrWhiteSpace(text2) && string.Compare(text, text2, StringComparison.OrdinalIgnoreCase) != 0)
				{
					var contents = File.ReadAllText(workflowFile);
					File.WriteAllText(workflowFile, StringHelper.Replace(contents, text2, text, StringComparison.OrdinalIgnoreCase));
				}
			}
			catch (Exception ex)
			{
				GetLogger().Error(typeof(DataAccessUtility), "Error occurs when changing job workspace to its actual workspace.", ex);
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void CreateDefaultRecentJobsFile(string recentJobsFile)
		{
			// Root BelvaraManager with Version "6.3", the default options and an empty Jobs list.
			XElement xElement = new XElement("BelvaraManager", new XElement("Version", CurrentMajorVersion.ToString() + "." + CurrentMinorVersion.ToString()), Options.Default.ToXml(), new XElement("Jobs"));
			xElement.Save(recentJobsFile);
		}

		/// <summary>
		/// Returns null when the root is not Job. A missing UniqueID or date element, or an
		/// unparsable value, throws inside the try; the error is logged and null is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static JobItem LoadJobItem(string workflowFile)
		{
			JobItem result = null;
			try
			{
				var document = XDocument.Load(workflowFile);
				if (document.Root == null)
				{
					return null;
				}
				XNamespace xNamespace = "http://www.galdalor.com/2010/ObservableModel";
				var xElement = document.Element(xNamespace + "Job");
				if (xElement == null)
				{
					return null;
				}
				var uniqueId = (Guid)xElement.Element(xNamespace + "UniqueID");
				var name = (string)xElement.Element(xNamespace + "Name");
				// DateTime.Parse uses the current culture, so the stored date text must be
				// readable in it.
				var lastModifiedDate = DateTime.Parse((string)xElement.Element(xNamespace + "LastModifiedDate"));
				var createdDate = DateTime.Parse((string)xElement.Element(xNamespace + "CreatedDate"));
				var createdBy = (string)xElement.Element(xNamespace + "CreatedBy");
				var description = (string)xElement.Element(xNamespace + "Description");
				var workspace = (string)xElement.Element(xNamespace + "Workspace");
				result = new JobItem(uniqueId, name, workflowFile, workspace, lastModifiedDate, createdDate, createdBy, description);
			}
			catch (Exception ex)
			{
				GetLogger().Error(typeof(DataAccessUtility), "Error occurs when loading jobs from '" + workflowFile + "'.", ex);
			}
			return result;
		}

		/// <summary>
		/// A file that already has a Version element is accepted whatever the version text says;
		/// only its absence triggers the upgrade.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static bool UpgradeRecentJobsFile(string recentJobsFile)
		{
			try
			{
				var document = XDocument.Load(recentJobsFile);
				var xElement = document.Element("BelvaraManager");
				if (xElement == null)
				{
					// A file whose root is not BelvaraManager is accepted unchanged.
					return true;
				}
				if (xElement.Element("Version") == null)
				{
					UpgradeFrom6To61(recentJobsFile, document);
				}
				return true;
			}
			catch (Exception arg)
			{
				// Any failure, including a missing GlobalSettings or Jobs element during the
				// upgrade, ends here.
				GetLogger().Error("Couldn't load options and recent jobs list '" + recentJobsFile + "'. Resetting to default options. " + arg);
				if (File.Exists(recentJobsFile))
				{
					// For C:\Data\Recent.xml the backup is C:\Data\Recent.backup, and an older
					// backup is deleted first because File.Move will not overwrite.
					var text = Path.Combine(Path.GetDirectoryName(recentJobsFile), Path.GetFileNameWithoutExtension(recentJobsFile) + ".backup");
					if (File.Exists(text))
					{
						File.Delete(text);
					}
					File.Move(recentJobsFile, text);
					CreateDefaultRecentJobsFile(recentJobsFile);
				}
				return false;
			}
		}

		/// <summary>
		/// Adds Version and four GlobalSettings defaults: a recent-jobs count of 8 and units of N,
		/// delC and m. Each Job gains a UniqueID read from its workflow file and IsPinned "False".
		/// Jobs whose workflow file gives no UID are removed.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static void UpgradeFrom6To61(string recentJobsFile, XDocument document)
		{
			var root = document.Element("BelvaraManager");
			if (root == null)
			{
				return;
			}
			try
			{
				root.AddFirst(new XElement("Version", CurrentMajorVersion.ToString() + "." + CurrentMinorVersion.ToString()));
				var xElement = root.Element("GlobalSettings");
				if (xElement == null)
				{
					throw new Exception(string.Format("Cannot find '{0}' element in file {1}.", "GlobalSettings", recentJobsFile));
				}
				xElement.Add(new XElement("ShowRecentJobsCount", 8));
				xElement.Add(new XElement("ForceUnit", Force.N));
				xElement.Add(new XElement("TemperatureUnit", Temperature.delC));
				xElement.Add(new XElement("LengthUnit", Length.m));
				XElement xElement2 = root.Element("Jobs");
				if (xElement2 == null)
				{
					throw new Exception(string.Format("Cannot find '{0}' element in file {1}.", "Jobs", recentJobsFile));
				}
				// Copied to a list because removing elements while lazily enumerating Elements
				// would disturb the iteration.
				var list = xElement2.Elements("Job").ToList();
				foreach (var xElement3 in list)
				{
					Guid value;
					if (TryGetJobUidFromWorkflowFile((string)xElement3.Element("WorkflowFile"), out value))
					{
						xElement3.AddFirst(new XElement("UniqueID", value));
						xElement3.Add(new XElement("IsPinned", false.ToString()));
					}
					else
					{
						xElement3.Remove();
					}
				}
			}
			finally
			{
				// Saves even when an exception is thrown, so a partly upgraded file is written
				// before the caller's catch moves it to the backup.
				document.Save(recentJobsFile);
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static ILogger GetLogger()
		{
			// Resolved on every call, so an ILogger must be registered in ServiceContainer.Current
			// before any error is logged.
			return ServiceContainer.Current.Resolve<ILogger>();
		}
	}
}
