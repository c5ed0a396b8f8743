using GALDALOR.Commons.ObservableModel;
using System;
using System.Collections.Generic;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
	public class JobScriptInitializer : ScriptInitializer
	{
		private Job _job;

		#region Constructors

		public JobScriptInitializer(Job job) : base(job.Uid)
		{
			_job = job;
		}

		#endregion

		#region Implementation

		protected override IEnumerable<object> GetGlobalObjects()
		{
			// The environment is resolved per job Id and tagged with this job, so scripts see the
			// environment of the job that owns them.
			var environment = ServiceContainer.Current.Resolve<IScriptingEnvironment>(Id);
			environment.OwnerJob = _job;
			yield return environment;
		}

		/// <summary>
		/// Only public, concrete types of the Activity assembly that derive from ObservableObject,
		/// plus its public enums, are offered to scripts.
		/// </summary>
		protected override IEnumerable<Type> GetKnownTypes()
		{
			Type observableObjectType = typeof(ObservableObject);
			var assembly = typeof(Activity).Assembly;
			foreach (var type in assembly.GetTypes())
			{
				bool isObservable = observableObjectType.IsAssignableFrom(type);
				if (type.IsPublic && !type.IsAbstract && (isObservable || type.IsEnum))
				{
					yield return type;
				}
			}
			// Enums the activities take from 115 (DatabaseStatus, InputMode, SestraAnalysisType...)
			// are offered too.
			var converterEnums = typeof(GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer.DatabaseStatus);
			foreach (var type in converterEnums.Assembly.GetTypes())
			{
				if (type.IsPublic && type.IsEnum && type.Namespace == converterEnums.Namespace)
				{
					yield return type;
				}
			}
		}

		protected override void InitializeScriptingService()
		{

			#region Hide process

			ScriptingService.BindVariable(Keyword.@this.ToString(), _job);

			// Each object a script creates and assigns is recorded as an undo step for this job;
			// if no undo service is registered under this Id, the creation is not recorded.
			ScriptingService.ObservableObjectCreatedAndAssigned += (s, e) =>
				{
					var service = ServiceContainer.Current.Resolve<IUndoRedoService>(this.Id);
					if(service!=null)
						service.AddUndoRedoAction(new ObjectConstructionUndoRedoAction(e.Instance.GetType(),e.ScriptableName));
				};

			#endregion
			#region Register type constructors in scripting service so that we can use Canvas, Color, Version etc directly in script
			// Show type constructor in canvas, for example we can type 'Version(VersionType.Release, "3.8.0", "vc-80-x86")' directly in script

			var service1 = ServiceContainer.Current.Resolve<IScriptBuilder>(Id);
			service1.RegisterType<Version>(x => new Version(x.Type, x.VersionNumber, x.Platform));

			// The base call comes after the binding, the creation handler and the Version
			// registration, so those are already set up when the base initialization runs.
			base.InitializeScriptingService();

			#endregion
		}

		protected override void InitializeAutoCompletionProvider()
		{
			base.InitializeAutoCompletionProvider();
			// Before completion runs, the 'this' keyword in the typed text is replaced by the job
			// name, so members resolve against this job.
			AutoCompletionProvider.AddTriggerContextProcessor(s =>ScriptManager.ReplaceKeyword(s, Keyword.@this, _job.Name));
		}

		#endregion
	}

	internal class PropertyCategory
	{
		/// <summary>
		/// The leading or trailing space keeps these category names distinct from enum type names
		/// of the same spelling.
		/// </summary>
		public const string Default = "Default ";//add default in order to avoid conflicts with the name of Enum type
		public const string General = " General";//General is the name of Enum type, so we need to add prefix to it
		public const string Script = " Script";//Script is the name of Enum type, so we need to add prefix to it
		public const string Units = "Units";
		public const string Eigenvalue = "Eigenvalue";
		public const string Static = "Static";
		public const string Specify = "Specify";
		public const string Background = "Background";
		public const string TensionCompression = "TensionCompression";
		public const string Dynamic = "Dynamic";
		public const string MergeFile = "MergeFile";
		public const string ExecutionData = "ExecutionData";

		#region Constructors

		public PropertyCategory()
		{
		}

		#endregion Constructors
	}
}
