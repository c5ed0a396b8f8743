/*
 * Turns an activity into script text for one of four export contexts and adjusts each property's
 * script to suit that context. It also stops an activity collection from accepting duplicate names
 * or losing running activities. Each export wrapper stores its context through
 * ActivityHelper.ApplyActionOn and then calls the shared GetExportedJs. Postprocess later reads
 * that stored context to pick which per-property tables apply, and those tables are filled lazily
 * on the first ApplyPostprocess call.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
	public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private void SaveJob()
		{
			// Saves the whole job that owns this activity, not just the activity, using the job
			// manager resolved from the service container.
			Job job = FindJob();
			ServiceContainer.Current.Resolve<IJobManager>().SaveJob(job);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string GetSerialziedString(ISerializationService serializationService)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				serializationService.Serialize(this, memoryStream, SerializationFormat.Script);
				// Serializing leaves the stream positioned at its end, so without this rewind
				// ReadToEnd would return an empty string.
				memoryStream.Seek(0L, SeekOrigin.Begin);
				using (StreamReader streamReader = new StreamReader(memoryStream))
				{
					return streamReader.ReadToEnd();
				}
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private void SetExportContext(ExportContext exportContext)
		{
			// Postprocess reads the _exportContext field, so this must run before GetExportedJs.
			ActivityHelper.ApplyActionOn<Activity>(this, delegate(Activity activity)
			{
				activity._exportContext = exportContext;
			});
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string GetExportedJsScript(ISerializationService serializationService)
		{
			// The four wrappers differ only in the context they set before calling GetExportedJs.
			SetExportContext(ExportContext.ExportJs);
			return GetExportedJs(serializationService);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string GetExportedActivityTemplateScript(ISerializationService serializationService)
		{
			SetExportContext(ExportContext.ActivityTemplate);
			return GetExportedJs(serializationService);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string GetExportedCopyPasteScript(ISerializationService serializationService)
		{
			SetExportContext(ExportContext.CopyPaste);
			return GetExportedJs(serializationService);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string GetExportedAnalysisTemplateScript(ISerializationService serializationService)
		{
			SetExportContext(ExportContext.AnalysisTemplate);
			return GetExportedJs(serializationService);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		protected virtual void InitializeScriptPostprocessing()
		{
			// Virtual so that derived activities can register their own entries. Here the
			// Workspace script is passed through SkipScript in activity-template and copy-paste
			// exports.
			ActivityTemplateScriptPostprocessingDic.Add(WorkspaceProperty, ActivityHelper.SkipScript);
			CopyPasteScriptPostprocessingDic.Add(WorkspaceProperty, ActivityHelper.SkipScript);
			// For analysis templates this set works as an allow-list: only Name, Workspace and
			// Description keep their script.
			AnalysisTemplateScriptPerserveSet.Add(NameProperty);
			AnalysisTemplateScriptPerserveSet.Add(WorkspaceProperty);
			AnalysisTemplateScriptPerserveSet.Add(DescriptionProperty);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string ApplyPostprocess(ObservableProperty observableProperty, string script)
		{
			// The flag makes the tables fill only once, on the first property processed rather
			// than at construction.
			if (!_isScriptPostprocessingInitialized)
			{
				InitializeScriptPostprocessing();
				_isScriptPostprocessingInitialized = true;
			}
			script = Postprocess(observableProperty, script);
			return script;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private string Postprocess(ObservableProperty observableProperty, string script)
		{
			// Analysis-template export keeps only allow-listed properties unchanged, skips every
			// other one, and never applies the default table.
			if (_exportContext == ExportContext.AnalysisTemplate)
			{
				if (AnalysisTemplateScriptPerserveSet.Contains(observableProperty))
				{
					return script;
				}
				return ActivityHelper.SkipScript(script);
			}
			// In the other contexts the default handler runs first, then at most one
			// context-specific handler, because the contexts exclude each other. For example,
			// Workspace under CopyPaste gets any default handler and then SkipScript.
			if (DefaultScriptPostprocessingDic.ContainsKey(observableProperty))
			{
				script = DefaultScriptPostprocessingDic[observableProperty].Invoke(script);
			}
			if (_exportContext == ExportContext.ExportJs && ExportJsScriptPostprocessingDic.ContainsKey(observableProperty))
			{
				script = ExportJsScriptPostprocessingDic[observableProperty].Invoke(script);
			}
			if (_exportContext == ExportContext.ActivityTemplate && ActivityTemplateScriptPostprocessingDic.ContainsKey(observableProperty))
			{
				script = ActivityTemplateScriptPostprocessingDic[observableProperty].Invoke(script);
			}
			if (_exportContext == ExportContext.CopyPaste && CopyPasteScriptPostprocessingDic.ContainsKey(observableProperty))
			{
				script = CopyPasteScriptPostprocessingDic[observableProperty].Invoke(script);
			}
			return script;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IComparer<ObservableProperty> GetActivityPropertyComparer()
		{
			return new ActivityPropertyComparer();
		}

		public class ActivityPropertyComparer : IComparer<ObservableProperty>
		{
			public int Compare(ObservableProperty x, ObservableProperty y)
			{
				// When both properties have ranks, the difference of the ranks decides the order,
				// so ranks 2 and 5 give -3 and x sorts first. If either property lacks a rank,
				// their names are compared ordinally instead.
				if (PropertyOrderMap.ContainsKey(x) && PropertyOrderMap.ContainsKey(y))
				{
					return PropertyOrderMap[x] - PropertyOrderMap[y];
				}
				return string.Compare(x.Name, y.Name, StringComparison.Ordinal);
			}
		}

		private enum ExportContext
		{
			ExportJs = 0,
			ActivityTemplate = 1,
			CopyPaste = 2,
			AnalysisTemplate = 3
		}
	}
	public class ActivityCollection : RelationalList<Activity>
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		protected override void InsertItem(int index, Activity child)
		{
			// The name check runs before insertion, so a duplicate throws and leaves the list
			// unchanged.
			CheckName(child);
			base.InsertItem(index, child);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private void CheckName(Activity activity)
		{
			// The owning job is reached through the collection's parent activity, so the search
			// covers every activity name in the whole job. Blank or whitespace names are never
			// checked, and the comparison is ordinal and case-sensitive.
			Job job = ((Activity)RelationalParent).FindJob();
			if (!string.IsNullOrWhiteSpace(activity.Name) && ((CompositeActivity)job).GetAllActivityProperties<string>(x => x.Name).Any(x => string.Equals(x, activity.Name)))
			{
				throw new InvalidOperationException("The activity '" + activity.Name + "' already exists.");
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		protected override void RemoveItem(int index)
		{
			// Removal is refused if the item itself or any CompositeActivity above it is running.
			if (IsRunning(Items[index]))
			{
				throw new InvalidOperationException("The activity '" + Items[index].Name + "' is running and cannot be removed.");
			}
			base.RemoveItem(index);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private bool IsRunning(Activity activity)
		{
			bool result = false;
			// Walks up the parents until none is left. For example, an idle child inside a running
			// composite still returns true.
			while (activity != null)
			{
				if (activity.Status == RunningStatus.Running)
				{
					result = true;
					break;
				}
				activity = activity.GetRelationalParent<CompositeActivity>();
			}
			return result;
		}
	}
}
