// Interface extracted from its only implementation, ImportExportService (ImportExportService.cs).
using GALDALOR.Belvara.Manager.Common.Helpers;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Belvara.Manager.Model.Services;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Commons.ObservableModel;
using Ionic.Zip;
using MethodBoundaryAspect.Fody.Attributes;
using OBBEBEX.Sigma.ApplicationCore;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Threading;
using System.Windows;
using System.Xml.Linq;
using System.Xml;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IImportExportService
    {
        void ExportJs(string fileName, Job job);
        void ExportXml(string fileName, Job job);
        /// <summary>
        /// Both ExportZip overloads take a cancellation callback. The second also takes the exact
        /// files to pack as FilePathTuple items.
        /// </summary>
        void ExportZip(string zipFileName, Job job, IsCancelledCallback isCancelled);
        void ExportZip(string zipFileName, Job job, IEnumerable<FilePathTuple> filesToZip, IsCancelledCallback isCanceled);
        void ImportJnl(string fileName, Job targetJob);
        /// <summary>
        /// This overload takes the journal content already read. fileName is passed alongside it
        /// rather than being opened.
        /// </summary>
        void ImportJnl(string content, Job job, string fileName);
        /// <summary>
        /// Unlike the file-based overload below, this one returns a bool. Its content has the same
        /// Dictionary&lt;string, string&gt; shape that the explorer convert service returns.
        /// </summary>
        bool ImportBelvaraExplorerJob(Dictionary<string, string> content, Job job, string fileName, bool keepWorkspaceReferences);
        void ImportBelvaraExplorerJob(string fileName, Job job, bool useDefaultFileHandling, bool keepWorkspaceReferences);
        void ImportJs(string fileName, Job job);
        void ImportXml(string fileName, Job job);
        void ImportZip(string fileName, Job job);
        /// <summary>
        /// UnzipJob returns a Job, while ImportZip returns nothing.
        /// </summary>
        Job UnzipJob(string fileName, Job job);
    }
}
