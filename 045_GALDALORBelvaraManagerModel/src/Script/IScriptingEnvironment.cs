// Interface extracted from its only implementation, ScriptingEnvironment (Script/ScriptingEnvironment.cs).
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Commons.ObservableModel;
using OBBEBEX.Sigma.ApplicationCore;
using System.Globalization;
using System.IO;
using System.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    public interface IScriptingEnvironment
    {
        Job OwnerJob { get; set; }
        Job CreateJob();
        Job CreateJob(String workflowFile);
        Job OpenJob(String workflowFile);
        void CloseJob();
        void CloseJob(String workflowFile);
        void Rename(Activity activity, String newName);
        /// <summary>
        /// Import and export here take only a file name. IImportExportService also takes the job.
        /// </summary>
        void ImportJs(String fileName);
        void ExportJs(String fileName);
        void ImportXml(String fileName);
        void ExportXml(String fileName);
        void ImportZip(String fileName);
        void ExportZip(String fileName);
        void ImportJnl(string fileName);
        void ImportBelvaraExplorerJob(String fileName, bool useDefaultFileHandling, bool keepWorkspaceReferences);
        void Exit(bool forceExit);
        void Copy(string source, string destination);
        /// <summary>
        /// Copy, Move and Delete each come in six overloads. minCreationTime is passed as a string,
        /// either alone or combined with a FileFilter or a FileSearchOption.
        /// </summary>
        void Copy(string source, string destination, string minCreationTime);
        void Copy(string source, string destination, FileFilter fileFilter);
        void Copy(string source, string destination, string minCreationTime, FileFilter fileFilter);
        void Copy(string source, string destination, FileSearchOption fileSearchOption);
        void Copy(string source, string destination, string minCreationTime, FileSearchOption fileSearchOption);
        void Move(string source, string destination);
        void Move(string source, string destination, string minCreationTime);
        void Move(string source, string destination, FileFilter fileFilter);
        void Move(string source, string destination, string minCreationTime, FileFilter fileFilter);
        void Move(string source, string destination, FileSearchOption fileSearchOption);
        void Move(string source, string destination, string minCreationTime, FileSearchOption fileSearchOption);
        void Delete(string source);
        void Delete(string source, string minCreationTime);
        void Delete(string source, FileFilter fileFilter);
        void Delete(string source, string minCreationTime, FileFilter fileFilter);
        void Delete(string source, FileSearchOption fileSearchOption);
        void Delete(string source, string minCreationTime, FileSearchOption fileSearchOption);
    }
}
