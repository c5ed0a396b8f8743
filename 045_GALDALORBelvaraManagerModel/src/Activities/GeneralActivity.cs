/*
 * Runs a user-chosen program or document as a leaf activity, bracketed by pre and post steps.
 * CreateExecutableTask builds a composite task with three subtasks added in order: a pre-execution
 * hook, the program launch, then a post-execution hook. Both hooks are marshalled onto the
 * synchronization context captured when the task graph is built. CreateContext packages the
 * activity name, arguments and workspace for the launch. ProgramName, CommandLineArguments and
 * ConsoleStyle are observable properties that feed both methods, and ProgramName is checked on
 * validation for a file on disk.
 */
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Commons.ObservableModel;
using System;
using System.IO;
using GALDALOR.Belvara.Commons.ExecutionModel;
using System.Diagnostics;
using GALDALOR.Belvara.Manager.Task;
using System.Threading;
using System.Linq;
using MethodBoundaryAspect.Fody.Attributes;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    using System.ComponentModel;
    using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public class GeneralActivity : LeafActivity
    
    {
        /// <summary>
        /// Backing property for CommandLineArguments, defaulting to empty; a change is flagged as
        /// affecting run, refresh and removal.
        /// </summary>
        protected static readonly ObservableProperty<string> CommandLineArgumentsProperty = ObservableProperty.Register<GeneralActivity, string>(
            x => x.CommandLineArguments, 
            string.Empty, 
            PropertyMetadataOptions.AffectsRun | PropertyMetadataOptions.AffectsRefresh | PropertyMetadataOptions.AffectsRemove | PropertyMetadataOptions.AffectsRemove);


        /// <summary>
        /// Backing property for ProgramName; every assigned value also passes through
        /// ValidateProgramNameCallback.
        /// </summary>
        protected static readonly ObservableProperty<string> ProgramNameProperty = ObservableProperty.Register<GeneralActivity, string>(
            x => x.ProgramName,
            string.Empty,
            PropertyMetadataOptions.AffectsRun | PropertyMetadataOptions.AffectsRefresh | PropertyMetadataOptions.AffectsRemove | PropertyMetadataOptions.AffectsRemove,
            ValidateProgramNameCallback);
        /// <summary>
        /// Defaults to Interactive. When the task is built, only Hidden yields a hidden window and
        /// any other value yields a normal one.
        /// </summary>
        protected static readonly ObservableProperty<ConsoleStyleType> ConsoleStyleProperty = ObservableProperty.Register<GeneralActivity, ConsoleStyleType>(
            x => x.ConsoleStyle,
            ConsoleStyleType.Interactive,
            PropertyMetadataOptions.AffectsRun | PropertyMetadataOptions.AffectsRefresh | PropertyMetadataOptions.AffectsRemove | PropertyMetadataOptions.AffectsRemove);

       

      
        [Category(" General")]
        [Description("Command line arguments")]
        [Browsable(true)]
        [PropertyOrder(35)]
        public string CommandLineArguments
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(CommandLineArgumentsProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(CommandLineArgumentsProperty, value); }
        }
        /// <summary>
        /// PropertyOrder 3 places this ahead of ConsoleStyle (31) and CommandLineArguments (35) in
        /// the property grid.
        /// </summary>
        [Category(" General")]
        [Description("Name of program to execute")]
        [Browsable(true)]
        [PropertyOrder(3)]
        public string ProgramName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(ProgramNameProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(ProgramNameProperty, value); }
        }
        [Category(" General")]
        [Description("Mode of execution for console applications")]
        [PropertyOrder(31)]
        public ConsoleStyleType ConsoleStyle
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(ConsoleStyleProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(ConsoleStyleProperty, value); }
        }
        [Browsable(false)]
        public string FileFilter
        {
            // Dialog filter made of label|pattern pairs separated by bars. Besides executables it
            // offers Word, Excel and PDF files, so ProgramName may name a document, which
            // IsExecutionFile treats differently.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return @"Executable Files (.exe; .bat; .cmd)|*.exe;*.bat;*.cmd|Word Document (.doc;.docx)|*.doc;*.docx|Excel Document (.xls;.xlsx)|*.xls;*.xlsx|PDF file (.pdf)|*.pdf|All Files|*.*"; }
        }
        public string ProgramFilesFolder
        {
            // Resolved on every read, not cached.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles); }
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override IExecutableTask CreateExecutableTask(bool hasPrePostAction, IList<Guid> selectedActivities)
        {
            var synchronizedExecutableTask = new CompositeExecutableTask();
            synchronizedExecutableTask.NotifyProgress(TaskProgressNotified, true);
            // Captured while the task graph is built; off the UI thread (no current context) the
            // pre and post tasks run their work in place.
            var syncContext = SynchronizationContext.Current ?? new SynchronizationContext();
            // Pre step. Send blocks until the delegate finishes on the captured context, so status
            // is already set when it is checked below.
            var preCommandTask = new ExecuteActionTask<object>((scope, o) =>
            {
                // Exceptions are caught inside the marshalled delegate and carried out in status,
                // then rethrown here on the task's own thread so the composite sees the failure.
                // Only the message survives; the original exception type and stack are lost.
                var status = new CallBackStatus { Result = CallBackResult.Success };
                syncContext.Send(obj =>
                {
                    try
                    {
                        PreExecution();
                        // The optional hooks run only when the caller asks for pre/post actions;
                        // PreExecution always runs.
                        if (hasPrePostAction)
                        {
                            OptionalPreExecution();
                        }
                    }
                    catch (Exception ex)
                    {
                        status.Result = CallBackResult.Fail;
                        status.ErrorMessage = ex.Message;
                    }
                }, null);

                if (status.Result == CallBackResult.Fail)
                {
                    throw new Exception(status.ErrorMessage);
                }
            });
            // The program path goes in as DefaultExecutableName with the application search
            // skipped. The messages are prefixed with the activity name, so an activity named
            // Build reports "Build specified Program can not be found!".
            var applicationTask = new BelvaraExecutableTask<BelvaraExecutableContext>
            {
                Application = Name,
                DefaultExecutableName = ProgramName,
                SkipApplicationFind = true,
                ExecutableNotFoundMessage = string.Format("{0} specified Program can not be found!", Name),
                AbortedMessage = string.Format("{0}'s execution was aborted!", Name),
            };
            // For example, report.pdf has the extension .pdf, which is not in the list, so its
            // exit code is ignored. run.CMD matches because the comparison is case-insensitive, so
            // its exit code is kept.
            if (!IsExecutionFile())
            {
                applicationTask.IgnoreApplicationExitCode = true;
            }

            if (ConsoleStyle == ConsoleStyleType.Hidden)
            {
                applicationTask.TaskWindowStyle = ProcessWindowStyle.Hidden;
            }
            else
            {
                applicationTask.TaskWindowStyle = ProcessWindowStyle.Normal;
            }

            // Post step. It mirrors the pre step: it runs PostExecution on the captured context,
            // optionally runs OptionalPostExecution, and rethrows any captured message as an
            // exception.
            var postCommandTask = new ExecuteActionTask<object>((scope, o) =>
            {
                var status = new CallBackStatus() { Result = CallBackResult.Success };
                syncContext.Send(obj =>
                {
                    try
                    {
                        PostExecution();
                        if (hasPrePostAction)
                        {
                            OptionalPostExecution();
                        }
                    }
                    catch (Exception ex)
                    {
                        status.Result = CallBackResult.Fail;
                        status.ErrorMessage = ex.Message;
                    }
                }, null);

                if (status.Result == CallBackResult.Fail)
                {
                    throw new Exception(status.ErrorMessage);
                }
            });

            // Subtasks are added in the order pre, program, post.
            synchronizedExecutableTask.AddSubTask(preCommandTask);
            synchronizedExecutableTask.AddSubTask(applicationTask);
            synchronizedExecutableTask.AddSubTask(postCommandTask);

            return synchronizedExecutableTask;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override Object CreateContext(IList<Guid> selectedActivities)
        {
            // Workspace becomes the working directory, and CommandLineArguments is passed through
            // unchanged.
            return new BelvaraExecutableContext
            {
                Name = Name,
                Arguments = CommandLineArguments,
                WorkingDirectory = Workspace
            };
        }
        
        /// <summary>
        /// Null, empty or whitespace values are accepted without remark. Any other value that is
        /// not an existing file path only adds a warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void ValidateProgramNameCallback(GeneralActivity owner, string value, ValidationArgs args)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                if (!File.Exists(value))
                {
                    args.AddWarning("Specified Program doesn't exit!");
                }
            }
        }

        // Check if the execution file is an executable one, just validation for the execution file.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool IsExecutionFile()
        {
            // The extension comparison includes the leading dot. Path.GetExtension returns null
            // for a null ProgramName, which the null check turns into false.
            string[] extensions = { ".exe", ".bat", ".cmd" };
            string extension = Path.GetExtension(ProgramName);
            return extension != null && extensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }
        
    }
}
