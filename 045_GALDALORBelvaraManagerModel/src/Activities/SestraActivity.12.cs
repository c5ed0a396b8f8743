using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private Tuple<string, string> GetOutputFilePathAndPrefix()
        {
            var prefix = BelvaraUtils.GetPrefix(this);
            var path = Path.GetDirectoryName(prefix) ?? string.Empty;
            var pathAndPrefix = GetPathAndPrefix(prefix, WorkingDir);

            // When the prefix yields no directory, the prefix name is placed under WorkingDir, and
            // the result is split again into folder and file name.
            if (!string.IsNullOrWhiteSpace(Path.GetDirectoryName(pathAndPrefix.Item1)))
            {
                return pathAndPrefix;
            }
            path = WorkingDir + Path.DirectorySeparatorChar + pathAndPrefix.Item2;
            return new Tuple<string, string>(Path.GetDirectoryName(path), Path.GetFileName(path));
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static Tuple<string, string> GetPathAndPrefix(string fullPrefix, string rootDir)
        {
            var workingDir = FileUtil.GetAbsoluteDirectoryPath(rootDir);
            var prefix = fullPrefix;
            var args = prefix.Split('-');
            if (args.Length <= 0) return new Tuple<string, string>(rootDir, prefix);
            var idx = args.Length - 1;
            var input = args[idx];
            string destPath = null;
            // Walks the '-' separated parts from the last one backwards while each looks like a
            // directory. Each directory part is stripped from the prefix, and the separating '-'
            // goes with it. Example: "run-C:\out\" gives the dest path for "C:\out\" and the
            // prefix "run".
            while (IsDirectory(input))
            {
                var path = Path.GetFullPath(Path.Combine(workingDir, input));
                destPath = FileUtil.CombinePaths(path, destPath);
                if (prefix.Length == input.Length)
                {
                    prefix = prefix.Substring(0, prefix.Length - input.Length);
                }
                else
                {
                    prefix = prefix.Substring(0, prefix.Length - input.Length - 1);
                }

                if (--idx < 0)
                    break;
                input = args[idx];
            }

            // destPath stays null when the last part is not a directory. Callers then see a null
            // path next to the unchanged prefix.
            return new Tuple<string, string>(destPath, prefix);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private IEnumerable<string> GetCopyLoadFileStatements()
        {
            var loadFilePath = BelvaraFilesFactory
                .GetFileEntries(BelvaraFileType.UserDefinedLoad | BelvaraFileType.GeneratedLoad,
                    ControlFilePath)
                .Select(f => Path.Combine(f.Path, f.File));
            var workingDir = WorkingDir;
            var nativeLoadFilePath = loadFilePath.Select(p => FileUtil.ToNativePath(p, workingDir));
            // When results stay in the working folder, the load file paths are returned as they
            // are and nothing is copied.
            if (WorkingDir == OutputDir)
            {
                return nativeLoadFilePath;
            }

            var outputPath = FileUtil.ToNativePath(OutputDir, workingDir);
            // A single statement changes into the output folder and copies each load file there,
            // overwriting without a prompt. The quotes keep paths with spaces intact.
            return new[]
            {
                string.Format("-cd \"{0}\" && {1}", outputPath,
                    string.Join(" && ",
                        nativeLoadFilePath.Select(f => string.Format("copy \"{0}\" . /Y", f))))
            };
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static bool IsDirectory(string inputPrefix)
        {
            return !string.IsNullOrEmpty(inputPrefix) &&
                   (inputPrefix.EndsWith("\\") ||
                    (inputPrefix.StartsWith("\\\\") && inputPrefix.Split('\\').Length <= 4));
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override string GenerateMiscPreExecuteScript()
        {
            var sb = new StringBuilder();
            sb.Append(base.GenerateMiscPreExecuteScript());
            // The command list is rewritten here as a side effect. The returned script text comes
            // only from the base class.
            PreprocessWajacLohiCommands();
            return sb.ToString();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void PreprocessWajacLohiCommands()
        {
            /*
             * The combination of symstress+wajac_lohi does not work (at least on Windows).
             * Instead it has to be wajac_lohi+symstress where symstress is merged into a
             * symsin file as part of the command file.
             */
            var excludedCommands = new List<CommandListItem>();

            if (!CommandList.Select(c => c.Command).Any())
            {
                return;
            }
            foreach (var group in CommandList.Select((command, ix) => new
            {
                Command = command,
                Index = ix
            }).GroupBy(a => a.Command.Command))
            {
                switch (group.Key)
                {
                    case SestraSettings.SestraProgramName:
                        {
                            var indicies = group.ToDictionary(a => a.Command.Arguments);
                            if (indicies.ContainsKey(SestraSettings.CommandTypeWajacLohi))
                            {
                                if (indicies.ContainsKey(
                                        SestraSettings.CommandTypeSymstress))
                                {
                                    // Each command's Arguments is a dictionary key here. Two
                                    // sestra commands with the same Arguments make ToDictionary
                                    // throw, so every sestra command type may appear only once.
                                    var symstressIndex = group.First(g => string.CompareOrdinal(g.Command.Arguments,
                                        SestraSettings.CommandTypeSymstress) == 0).Index;
                                    var wajacLohiIndex = group.First(g => string.CompareOrdinal(g.Command.Arguments,
                                        SestraSettings.CommandTypeWajacLohi) == 0).Index;

                                    var group1 = group.First(i => i.Index == wajacLohiIndex);
                                    // The merge is rewritten only when wajac_lohi names a symsin
                                    // file. Otherwise both commands stay as they are.
                                    if (group1.Command.CheckAttribute("symsin") != null)
                                    {
                                        // Despite its name, wajacCommand holds the symstress
                                        // entry. The symstress command takes wajac_lohi's symsin
                                        // as its symin, so the wajac_lohi output feeds the merge.
                                        var wajacCommand = group.First(i => i.Index == symstressIndex);
                                        var group2 = group.First(i => i.Index == wajacLohiIndex);
                                        var symsin = group2.Command.GetAttribute("symsin");
                                        var symout = group2.Command.GetAttribute("symout");
                                        // Without a symout on wajac_lohi, the merged result goes
                                        // to a file named after this activity's prefix with the
                                        // ".SYMSTRESS_MERGED" suffix.
                                        if (string.IsNullOrEmpty(symout))
                                        {
                                            symout = BelvaraUtils.GetPrefix(this) + ".SYMSTRESS_MERGED";
                                            wajacCommand.Command.SetArgument("symout", symout);
                                        }

                                        wajacCommand.Command.SetArgument("symin", symsin);
                                        // wajac_lohi is dropped from the command list once its
                                        // files are chained into symstress.
                                        excludedCommands.Add(group2.Command);
                                        var symstressCommand = wajacCommand.Command;
                                        symsin = wajacCommand.Command.GetAttribute("symout");
                                        if (string.IsNullOrEmpty(symsin))
                                        {
                                            symsin = symstressCommand != null
                                                ? symstressCommand.CheckAttribute("symin")
                                                : null;
                                            if (string.IsNullOrEmpty(symsin))
                                            {
                                                symsin = wajacCommand.Command.GetAttribute("symin");
                                            }
                                        }

                                        else if (symstressCommand != null)
                                        {
                                            symstressCommand.SetArgument("symin", symsin);
                                        }

                                        // A symout on wajac_lohi overrides the symstress output
                                        // name, so later steps find the merged file under the name
                                        // they expect.
                                        symout = group2.Command.GetAttribute("symout");
                                        if (!string.IsNullOrEmpty(symout))
                                        {
                                            wajacCommand.Command.SetArgument("symout", symout);
                                        }
                                    }
                                }
                            }

                            break;
                        }
                }
            }

            GALDALOR.Belvara.Manager.Log.Log.Error(this, "Excluding commands {0}", string.Join("; ", CommandList));
            // Removal matches by reference to the excluded command objects, and the remaining
            // commands keep their order.
            CommandList = (from ix in CommandList.Select((command, ix) => new
                {
                    Command = command,
                    Index = ix
                })
                where !excludedCommands.Contains(ix.Command)
                select ix.Command).ToList();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public AttributeCollection GetAttributes()
        {
            // The collection is cached in _attributeCollection on every call, so the latest read
            // replaces the earlier one.
            _attributeCollection = TypeDescriptor.GetAttributes(GetType());
            return _attributeCollection;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string GetClassName()
        {
            // The true argument skips this object's own custom type descriptor, which prevents
            // endless recursion back into these ICustomTypeDescriptor methods.
            return TypeDescriptor.GetClassName(this, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
    }
}
