using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.ScriptConverter;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class BelvaraActivity : LeafActivity
    {
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            if (Path.GetExtension(targetFile) == BelvaraFileExtensions.Light32)
            {
                var action = new Action(() =>
                {
                    // Captured before the clear, because the loop below removes every
                    // FileReference child and its name and rerun flag are needed afterwards.
                    var reference = Children.LastOrDefault() as FileReference;
                    // clear the List from back to front.
                    for (int i = Children.Count - 1; i >= 0; i--)
                    {
                        Children[i].Cleanup();
                        // Every child is cleaned up, but EditorActivity children stay in the list.
                        if (!(Children[i] is EditorActivity))
                        {
                            Children.RemoveAt(i);
                        }
                    }
                    var light32Path = Project.VersionControlDomain.AddVersion(Id, targetFile);
                    // When the step had no trailing FileReference, the version is still added, but
                    // no reference is inserted and visibility is not changed.
                    if (reference != null)
                    {
                        FileReference itemRef = InsertFileReference(light32Path, reference.FileName, reference.NeedRerun);
                        itemRef.Parent.populateChildren();
                        itemRef.Parent.IsVisiable = true;
                        IsVisiable = true;
                    }
                   

                });
                // The drop command is offered only when this step sits directly under a
                // BelvaraCollectorActivity.
                var func = new Func<bool>(() => this.Parent is BelvaraCollectorActivity);
                yield return new Tuple<string, Action, Func<bool>>(R.C_COMMOND_LINEINPUT, action, func);
            }
        }

        public override object CreateContext(IList<Guid> selectedActivities)
        {
            return new CmdInputFileExecutor(Id, Project.Path);
        }

        public override GALDALOR.BRIX.TaskExecution.ExecutionModel.IExecutableTask CreateExecutableTask(bool hasPrePostAction, IList<Guid> selectedActivities)
        {
            LogManager.Instance.Logger.DebugExt("Creating belvara activity's executable task ({0})...", Name);
            return new BelvaraActivityStarter(this, hasPrePostAction, selectedActivities ).CreateExecutableTask();
        }

        /// <summary>
        /// Based on the activities' executable file generate the initial command input file, content include executable string, output file, input.
        /// e.g. correlator.exe ./input.belvara INSERSC "xx.inp"
        /// </summary>
        /// <returns></returns>
        public virtual string GetDefaultCmdInputFileContent()
        {
            var ext = BelvaraFileExtensions.BindChidrenAcitivityOfBelvaraActivityExtensions;
            // DefaultIfEmpty().First() yields null instead of throwing when only bound-child
            // extensions are present; Path.GetFileName(null) then returns null, so the input part
            // becomes just "./".
            var input = InputingFiles.Where(f => !ext.Contains(Path.GetExtension(f.Path).ToLower())).DefaultIfEmpty().First();
            var execute = ResourcesUtility.GetActivityConfig(this.GetType()).ExecuteFile.Key;
            var output = OutputingFiles.Where(f => !ext.Contains(Path.GetExtension(f.Path).ToLower())).DefaultIfEmpty().First();
            // Produces "<exe> ./<input> <stream command>" plus a quoted output name only when an
            // output file exists, e.g. correlator.exe ./input.belvara INSERSC "xx.inp".
            return execute + " " + "./" + Path.GetFileName(input?.Path) + " " + OutputStream.ToBelvaraCommand() +
                (output == null ? string.Empty : (" \"" + Path.GetFileName(output.Path) + "\""));
        }

        public bool HasDatabaseStatus()
        {
            // True when Status carries either the Active or the FinishedSuccessfully flag and at
            // least one output is in the database category.
            return ((int)Status & (int)(ActivityStatus.Active | ActivityStatus.FinishedSuccessfully)) > 0
                && OutputingFiles.Any(file => file.Category == NeedRerunFile.DBFileCategory);
        }

        public bool HasInputMode()
        {
            return InputInModes.Count != 0;
        }

        public override void OnActivityInserted(bool needApplyJobValue)
        {
            if (!needApplyJobValue)
            {
                return;
            }

            if (NeedFileInputCheck)
                CheckCmdInputFile();
        }

        #region EasyPhoto 
       
		/// <summary>
        /// Executed when double clicking the cmd input file or right-click the item, and select 'Edit'
        /// </summary>
        public void OnCmdInputFileEditing()
        {
        }

        /// <summary>
        /// Executed when the input file for an activity has been edited
        /// </summary>
        /// <param name="newCmdInputFile">New command input file name without extension</param>
        public virtual void OnDefultCmdInputFileEdited(string newCmdInputFile)
        {
            var commandInputName = Path.GetFileNameWithoutExtension(CmdInputFile);
            if (commandInputName == newCmdInputFile)
            {
                return;
            }
            else
            {
                // Keeps only the file name, so CmdInputFile stays relative to Parent.Path.
                CmdInputFile = Path.GetFileName(Path.Combine(Parent.Path, newCmdInputFile + BelvaraFileExtensions.CommandInput));

                string oldFilePath = Path.Combine(Parent.Path, commandInputName + BelvaraFileExtensions.CommandInput);
                string newFilePath = Path.Combine(Parent.Path, newCmdInputFile + BelvaraFileExtensions.CommandInput);

                // An existing file with the new name is deleted first, because File.Move throws
                // when the destination exists.
                if (File.Exists(newFilePath))
                {
                    File.Delete(newFilePath);
                }
                if (File.Exists(oldFilePath))
                {
                    File.Move(oldFilePath, newFilePath);
                }
                else
                {
                    // If there was no old file to move, the renamed file is created with the
                    // generated default content.
                    File.WriteAllText(newFilePath, GetDefaultCmdInputFileContent());
                }

                var oldReference = findCommandInputFile();
                var pareenComId = (Parent as CompositeActivity).Id;
                if (oldReference == null)
                {
                    // When a child with the fill32 icon exists, the command file reference goes
                    // right after it at index 1; otherwise it goes first.
                    if (Children.FirstOrDefault(o => o.Icon == R.IconFileName.fill32) != null)
                    {
                        Children.Insert(1, AddComTreeFileReference(Path.Combine(Parent.Path, CmdInputFile), pareenComId));
                    }
                    else
                    {
                        Children.Insert(0, AddComTreeFileReference(Path.Combine(Parent.Path, CmdInputFile), pareenComId));
                    }
                    
                }
                else
                {
                    // The existing reference is appended again, and the new reference is inserted
                    // at the front only when no FileReference with the same name is present.
                    Children.Add(oldReference);
                    var refer = AddComTreeFileReference(Path.Combine(Parent.Path, CmdInputFile), pareenComId);
                    if (Children.FirstOrDefault(o =>
                    {
                        if (o is FileReference)
                        {
                            return (o as FileReference).Name == refer.Name;
                        }
                        return false;
                    }) == null)
                    {
                        Children.Insert(0, refer);
                    }

                    

                }
                // The input list is replaced outright, so it holds only the renamed command file
                // until CheckCmdInputFile adds the dependencies again.
                InputingFiles = new List<XFile>() { new XFile(newFilePath) };
                // The activity name follows the new file name; the constraint files below are set
                // from this updated name.
                Name = MakeupClass.MakeupActivityName(newCmdInputFile);

                if (((this as LeafActivity).Parent as CompositeActivity) != null)
                {
                    IEnumerable<Activity> Constraint =
                        from act in ((((this as LeafActivity).Parent as CompositeActivity).Parent)as CompositeActivity).Children
                        where (act as ConstrainesForActivity) != null
                        select act;
                    foreach (var act in Constraint)
                    {
                        // A constraint without edges always takes this name; one with edges takes
                        // it only when its first edge targets this activity.
                        if ((act as ConstrainesForActivity).EdgesList.Count != 0)
                        {
                            if ((act as ConstrainesForActivity).EdgesList[0].TargetNodeGuid.Equals((this as LeafActivity).Id))
                            {
                                string constraintFileName = (this as LeafActivity).Name;
                                (act as ConstrainesForActivity).CheckConstraintFile = constraintFileName;
                            }
                        }
                        else
                        {
                            string constraintFileName = (this as LeafActivity).Name;
                            (act as ConstrainesForActivity).CheckConstraintFile = constraintFileName;
                        }

                    }
                }


            }
        }
        #endregion



        public override void OnDeserialized()
        {
        }


        public void Refresh()
        {
            // Children are rebuilt before the outputs are synced with them, so that sync sees the
            // current child list.
            populateChildren();
            syncOutputingFilesWithChildren();
            ResetControlPoint();
            if (Project.VersionControlDomain != null)
            {
                Project.VersionControlDomain.UpdateLeafInVersionTreeByRun(this);
            }
        }

        public override void RemoveOutputFiles()
        {
            // A null output list means there is nothing to delete.
            if (OutputingFiles == null) return;
            PathUtil.DeleteFiles(OutputingFiles.Select(f => f.Path).ToList());
        }

        protected override void AfterExecutePreScript()
        {
            CheckCmdInputFile();
        }

        protected void CheckCmdInputFile()
        {

            // This appends without clearing, so each call adds the command file and its
            // dependencies to whatever InputingFiles already holds.
            InputingFiles.Add(new XFile(Path.Combine(Parent.Path, CmdInputFile)));
            CheckExecutionLog();
            foreach (string dependFile in CmdDependingFiles())
            {
                NeedRerunFile.FileCategory category = GetFileCategory(Path.Combine(Parent.Path, dependFile));
                // Every dependency in the database category maps to the same database-extension
                // path under Parent.Path instead of its own file name.
                if (category == NeedRerunFile.DBFileCategory)
                {
                    InputingFiles.Add(new XFile(Path.Combine(Parent.Path, NeedRerunFile.DBFileExtension)));
                    continue;
                }
                InputingFiles.Add(new XFile(Path.Combine(Parent.Path, dependFile)));
            }
        }

        protected virtual void CheckExecutionLog()
        {
            // The execution log is tracked as an input only when RemoveLogFile is set and neither
            // the 0x80000000 bit nor the 0x2 bit of NodeType is set.
            if (!Conf.RemoveLogFile)
                return;
            if (((ActivityProperty.NodeType & 0x80000000) != 0) ||
                ((ActivityProperty.NodeType & 0x2) != 0))
                return;
            var eventOrcFile = this.getEventOrcFile();
            if (eventOrcFile != null)
                InputingFiles.Add(new XFile(eventOrcFile));
        }
    }
}
