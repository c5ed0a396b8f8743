/*
 * Opens, saves and deletes jobs stored as XML workflow files, keeping a recent-jobs list in step
 * with each operation. Opening reads the job's unique ID from the file first, and if the recent
 * list already holds that ID for a different path, writes a fresh ID into the file before loading
 * it. Saving stamps modification and access details, updates the recent list, then writes the XML
 * with paths made relative. Loading turns those paths back into absolute ones.
 */
using GALDALOR.Commons.ObservableModel.Serialization;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
    public class XmlDataContext : IDataContext
    {
        private readonly IRecentJobsProvider _recentJobsProvider;
        private readonly ISerializationService _serializationService;

        public XmlDataContext(IRecentJobsProvider recentJobsProvider, ISerializationService serializationService)
        {
            _recentJobsProvider = recentJobsProvider;
            _serializationService = serializationService;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public Job OpenJob(string workflowFile, bool updateAccessInfo = true)
        {
            if (!File.Exists(workflowFile))
            {
                throw new InvalidOperationException(string.Format("Could not find file: '{0}'.", workflowFile));
            }

            Guid jobUid;
            if (DataAccessUtility.TryGetJobUidFromWorkflowFile(workflowFile, out jobUid))
            {
                var recentJob = _recentJobsProvider.GetRecentJob(jobUid);
                // Paths are compared ignoring case, so "C:\Jobs\A.xml" and "c:\jobs\a.xml" count
                // as the same file and keep their ID.
                if (recentJob != null && !recentJob.WorkflowFile.Equals(workflowFile, StringComparison.OrdinalIgnoreCase))
                {
                    Guid newUid = Guid.NewGuid();
                    // This runs before DeserializeJob, so the loaded Job carries the new ID. If
                    // the rewrite fails, the error is swallowed and the old ID is loaded.
                    ResetJobUidInWorkflowFile(workflowFile, newUid);
                }
            }

            DataAccessUtility.EnsureJobWorkspace(workflowFile);
            Job job = DeserializeJob(workflowFile);
            // With updateAccessInfo false, neither the job's access stamps nor the recent list are
            // touched.
            if (updateAccessInfo)
            {
                job.LastAccessedDate = DateTime.Now;
                job.LastAccessedBy = Environment.UserName;
                _recentJobsProvider.UpdateRecentJob(job);
            }
            return job;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void SaveJob(Job job)
        {
            job.LastModifiedDate = DateTime.Now;
            job.LastAccessedDate = DateTime.Now;
            job.LastModifiedBy = Environment.UserName;
            job.LastAccessedBy = Environment.UserName;
            // The recent list is updated before the file is written, so it already shows the new
            // stamps if serialization then throws.
            _recentJobsProvider.UpdateRecentJob(job);
            SerializeJob(job.WorkflowFile, job);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void DeleteJob(Guid jobId, string workspace)
        {
            Common.IOHelper.DeleteDir(workspace);
            _recentJobsProvider.RemoveRecentJob(jobId);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private static void ResetJobUidInWorkflowFile(string workflowFile, Guid newUid)
        {
            if (!File.Exists(workflowFile))
            {
                return;
            }

            try
            {
                XDocument xmlDoc = XDocument.Load(workflowFile);
                // Both elements are looked up in this namespace. If either is missing, nothing
                // changes and the file is still saved back unchanged.
                XNamespace xmlns = "http://www.galdalor.com/2010/ObservableModel";
                var jobElement = xmlDoc.Element(xmlns + "Job");
                if (jobElement != null)
                {
                    XElement uidElement = jobElement.Element(xmlns + "UniqueID");
                    if (uidElement != null)
                    {
                        uidElement.Value = newUid.ToString();
                    }
                }
                xmlDoc.Save(workflowFile);
            }
            catch
            {
                // Nothing to do if file can not be updated
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private static void SerializeJob(string fileName, Job job)
        {
            // The target folder is created first, because XmlWriter.Create cannot write into a
            // directory that does not exist.
            Common.IOHelper.EnsureFolderExists(Path.GetDirectoryName(fileName));
            XmlObjectSerializer serializer = new XmlObjectSerializer(null);
            using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                serializer.Serialize(job, writer);
            }
            // The file is first written with the job's paths as they are, then rewritten in place
            // with relative paths. UseAbsolutePath in DeserializeJob reverses this on load.
            DataAccessUtility.ChangePathsToRelative(fileName);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private Job DeserializeJob(string workflowFile)
        {
            Job job;
            // The StreamReader is used only to open the file. Disposing its base stream closes the
            // file handle.
            using (Stream workflow = new StreamReader(workflowFile).BaseStream)
            {
                // The "as" cast gives null rather than throwing when the root is not a Job, and
                // that null is returned to the caller.
                job = _serializationService.Deserialize(workflow, SerializationFormat.Xml) as Job;
                if (job != null)
                {
                    job.UseAbsolutePath();
                }
            }
            return job;
        }
    }
}
