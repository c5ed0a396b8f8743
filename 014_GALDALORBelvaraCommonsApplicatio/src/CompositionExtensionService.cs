/*
 * Finds extensions by scanning each folder yielded by the base class's GetFolders for
 * MELVENIX*.dll assemblies and importing every exported IExtension into Extensions. Values passed
 * to AddExportedValue are collected in one batch that Compose hands to the container before the
 * imports are satisfied, so they must be added before Compose runs. Get then filters the imported
 * set by type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class CompositionExtensionService : ExtensionService
	{
		public CompositionExtensionService(IApplicationConstants applicationConstants, IApplicationPreferences applicationPreferences, IPackageManager packageManager)
			: base(applicationConstants, applicationPreferences, packageManager)
		{
		}

		[ImportManyAttribute]
		public IEnumerable<IExtension> Extensions { get; set; }

		public override IEnumerable<T> Get<T>()
		{
			// Before Compose has filled Extensions, this returns an empty array instead of
			// failing.
			return this.Extensions?.OfType<T>() ?? new T[0];
		}

		public override void Compose()
		{
			AggregateCatalog catalog = new AggregateCatalog();
			
			foreach (string directory in this.GetFolders())
			{
				// A DirectoryCatalog looks only in the given directory, which is why GetFolders
				// also yields every subdirectory separately.
				catalog.Catalogs.Add(new DirectoryCatalog(directory, "MELVENIX*.dll"));
			}

			CompositionContainer container = new CompositionContainer(catalog);
			// The batch has to be in the container before ComposeParts, so exported values can
			// satisfy imports of the discovered parts.
			container.Compose(compositionBatch);

			try
			{
				container.ComposeParts(this);

				foreach (IExtension extension in this.Extensions)
				{
					AssemblyName name = extension.GetType().Assembly.GetName();
				}
			}
			catch (ReflectionTypeLoadException exception)
			{
				WriteExceptionToConsole(exception);
				Console.WriteLine("Loader exceptions:");
				foreach (Exception loaderException in exception.LoaderExceptions)
				{
					WriteExceptionToConsole(loaderException);
					Console.WriteLine();
				}

				// Rethrows the original exception after the inner messages and each loader
				// exception have been printed.
				throw;
			}
		}

		public void AddExportedValue<T>(T value)
		{
			this.compositionBatch.AddExportedValue<T>(value);
		}

		private readonly CompositionBatch compositionBatch = new CompositionBatch();

		private static void WriteExceptionToConsole(Exception exception)
		{
			// Prints the message of the exception and then each inner exception in turn, outermost
			// first.
			for (Exception currentException = exception; currentException != null; currentException = currentException.InnerException)
			{
				Console.WriteLine(currentException.Message);
			}
		}
	}
}
