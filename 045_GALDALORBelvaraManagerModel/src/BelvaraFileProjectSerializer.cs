/*
 * Reads and writes a JobFileProject as XML with XmlSerializer. Each public method hands off to a
 * private Perform counterpart. Serialize writes to the path held in the project's own FileName. It
 * catches only DirectoryNotFoundException, which it logs through a logger resolved from the
 * service container at that moment. Deserialize lets every read or XML error reach the caller.
 */
using GALDALOR.Belvara.Manager.Log;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GALDALOR.Belvara.Manager.Model
{
	/// <summary>
	/// Serialize/Deserialize job.smproj file.
	/// </summary>
	public class BelvaraFileProjectSerializer
	{
		/// <summary>
		/// Serialize job.smproj file
		/// </summary>
		/// <param name="fileProject"></param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
		public static void Serialize(JobFileProject fileProject)
		{
			PerformSerialize(fileProject);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static void PerformSerialize(JobFileProject fileProject)
		{
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(JobFileProject));
				// The target path comes from the project object itself, and StreamWriter opened
				// this way replaces any existing file rather than appending.
				using (StreamWriter writer = new StreamWriter(fileProject.FileName))
				{
					xmlSerializer.Serialize(writer, fileProject);
				}
			}
			catch (DirectoryNotFoundException e)
			{
				// Only a missing directory is caught; the method then returns normally with
				// nothing written, while any other exception still propagates.
				GetLogger().Error(typeof(JobFileProject), "Serialize job.smproj file failed", e);
			}
		}

		/// <summary>
		/// Deserialize job.smproj file
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
		public static JobFileProject Deserialize(string fileName)
		{
			return PerformDeserialize(fileName);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static JobFileProject PerformDeserialize(string fileName)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(JobFileProject));
			using (StreamReader reader = new StreamReader(fileName))
			{
				// The cast relies on XmlSerializer having been built for JobFileProject;
				// unreadable or mismatched XML surfaces as an InvalidOperationException from
				// Deserialize.
				return (JobFileProject)xmlSerializer.Deserialize(reader);
			}
		}

		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
		private static ILogger GetLogger()
		{
			return PerformGetLogger();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static ILogger PerformGetLogger()
		{
			// Resolved on each call rather than cached, so a logger is looked up only when a
			// serialization error is logged.
			return OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<ILogger>();
		}
	}
}
