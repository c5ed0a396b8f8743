/*
 * Splits script text into typed blocks and runs them in order on per-id scripting services,
 * changing the target service whenever a block opens, creates or closes a job. SplitScript strips
 * comments, SplitString cuts the text into statements at unquoted semicolons, and regexes sort
 * each statement into a block type. Plain statements are merged into one Common block until a job
 * command flushes them. Execute consumes the block list from the front and marks the active id in
 * a static running table. On the first failure it resets the service, writes the failed block and
 * its error to the output cache, and stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.ScriptConverter;
using Xceed.Wpf.Toolkit;
using IJobManager = GALDALOR.Belvara.Manager.Model.IJobManager;
using JobManager = GALDALOR.Belvara.Manager.Model.JobManager;
using ServiceContainer = OBBEBEX.Sigma.ApplicationCore.ServiceContainer;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    /// <summary>
    /// Static only; the two dictionaries below are shared by every caller and keyed by the id
    /// passed in.
    /// </summary>
    public class ScriptManager
    {
        /// <summary>
        /// Block kinds; the two job kinds decide which id's scripting service runs the blocks after
        /// them.
        /// </summary>
        public enum ScriptType
        {
            Common,
            OpenOrCreateJob,
            CloseJob
        }

        /// <summary>
        /// Either quote character may open or close an argument, and the opening and closing marks
        /// need not match.
        /// </summary>
        private const string QuoationMarkRegString = @"[""']";

        /// <summary>
        /// Matches OpenJob with zero or more quoted word arguments, as in OpenJob("J1") or
        /// OpenJob(). IsMatch is used unanchored, so a statement that only contains this text also
        /// counts.
        /// </summary>
        private static readonly string OpenJobRegString =
            string.Format(@"OpenJob\s*\(\s*({0}\s*(\w*)\s*{0}\s*)*\s*\)\s*", QuoationMarkRegString);

        private static readonly string CreateJobRegString =
            string.Format(@"CreateJob\s*\(\s*({0}\s*(\w*)\s*{0}\s*)*\s*\)\s*", QuoationMarkRegString);

        private static readonly string CloseJobRegString =
            string.Format(@"CloseJob\s*\(\s*({0}\s*(\w*)\s*{0}\s*)*\s*\)\s*", QuoationMarkRegString);

        /// <summary>
        /// SplitString drops statement-ending semicolons, so SplitScript appends this one after
        /// each plain statement.
        /// </summary>
        public const string JsNewLineDelimiter = ";";
        /// <summary>
        /// Also used as a character set in Split, so a lone '\r' or '\n' splits lines as well.
        /// </summary>
        public const string TxtNewLineDelimiter = "\r\n";

        /// <summary>
        /// Input text per id, written by SetScriptInput and read back by GetScriptInput.
        /// </summary>
        private static readonly IDictionary<Guid, string> InputDict = new Dictionary<Guid, string>();
        /// <summary>
        /// True only while a block for that id is executing; Execute sets it and clears it in its
        /// finally.
        /// </summary>
        private static readonly IDictionary<Guid, bool> IsRunning = new Dictionary<Guid, bool>();

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void CloseScriptInput(Guid id)
        {
            if (!InputDict.ContainsKey(id))
                return;
            InputDict.Remove(id);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Execute(Guid id, string commandText, out string errorMessage, bool logCommands = true)
        {
            var scriptBlocks = SplitScript(commandText);
            return Execute(id, scriptBlocks, logCommands, out errorMessage);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Execute(Guid id, IList<ScriptBlock> scriptBlocks, bool logCommands,
            out string errorMessage)
        {
            errorMessage = string.Empty;
            var scriptingService = ServiceContainer.Current.Resolve<IScriptingService>(id);
            var jobManager = ServiceContainer.Current.Resolve<IJobManager>();
            // initId is the id whose service is currently resolved, and switchId is the id a job
            // block asks for. A difference between them triggers a new resolve at the next loop
            // pass.
            var initId = id;
            var switchId = id;
            // The caller's list is consumed. On success it ends empty; on failure the failing
            // block and every later block stay in it, because RemoveAt runs only after Execute
            // returns.
            while (scriptBlocks.Any())
            {
                if (switchId != initId)
                {
                    initId = switchId;
                    scriptingService = ServiceContainer.Current.Resolve<IScriptingService>(initId);
                }

                var scriptBlock = scriptBlocks.First();
                try
                {
                    // initId does not change within a pass, so the finally clears the same entry
                    // it set here.
                    IsRunning[initId] = true;

                    switch (scriptBlock.Type)
                    {
                        case ScriptType.Common:
                            scriptingService.Execute(scriptBlock.Script);
                            scriptBlocks.RemoveAt(0);
                            break;

                        case ScriptType.OpenOrCreateJob:
                            // The opened or created job's Uid becomes the target for the following
                            // blocks.
                            var newJob = (Job) scriptingService.Execute(scriptBlock.Script);
                            scriptBlocks.RemoveAt(0);
                            switchId = newJob.Uid;
                            break;

                        case ScriptType.CloseJob:
                            scriptingService.Execute(scriptBlock.Script);
                            scriptBlocks.RemoveAt(0);
                            // After a close, later blocks go to the job manager's current job, or
                            // to the global id when there is none.
                            switchId = jobManager.CurrentJob == null ? JobManager.GlobalId : jobManager.CurrentJob.Uid;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The "// " prefix makes the error read as a trailing comment after the failed
                    // script in the output.
                    scriptingService.Reset();
                    errorMessage = GetDetailExceptionMsg(ex);
                    ServiceContainer.Current.Resolve<IScriptOutputCache>()
                        .AppendScriptOutput(initId, scriptBlock.Script + "// " + errorMessage);
                    return false;
                }
                finally
                {
                    IsRunning[initId] = false;
                }
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool ExecutePrePostScript(Guid id, string command, bool logCommands, out string errorMessage)
        {
            var scriptBlocks = SplitScript(command);
            // Any statement matching the job regexes makes a non-Common block, which rejects the
            // whole script before anything runs.
            if (scriptBlocks.Any(x => x.Type != ScriptType.Common))
            {
                errorMessage = "Not supported commands in pre/post script: CreateJob, OpenJob, CloseJob, Run, Execute.";
                return false;
            }

            bool runningResult;
            // The using ensures the logging scope is disposed even if Execute throws.
            using (new SuppressScriptLoggingScope(id))
            {
                runningResult = Execute(id, scriptBlocks, logCommands, out errorMessage);
            }

            return runningResult;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IEnumerable<string> FilterJobProperties(IEnumerable<string> scripts)
        {
            // Example: with Foo among the exported names, "this.Foo = 1;" is kept, "this.Bar = 2;"
            // is dropped and "var a = 1;" is kept because it is no this-assignment. The test is a
            // prefix match, so "this.FooBar = 1;" is kept too.
            var reservedProperties = ImportExportService.ExportedPropertyName.Select(x => $"{Keyword.@this}.{x}")
                .ToList();
            var regex = new Regex(@"this\.\w+\s*=.*;");
            return
                scripts.Where(
                    x => !regex.IsMatch(x) || reservedProperties.Any(x.StartsWith));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string GetScriptInput(Guid id)
        {
            if (InputDict.ContainsKey(id))
                return InputDict[id];

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsScriptServiceRunning(Guid id)
        {
            // Unknown ids report false.
            return IsRunning.ContainsKey(id) && IsRunning[id];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void RemoveRunningLog(Guid id)
        {
            if (IsRunning.ContainsKey(id))
                IsRunning.Remove(id);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ReplaceKeyword(string script, Keyword keyword, string activityName)
        {
            // \b stops a replacement inside a longer word. For a keyword whose text is this and
            // activityName A1, "this.x" becomes "A1.x" but "mythis.x" is left alone.
            var regexder = "\\b" + keyword + "\\.";
            return Regex.Replace(script, regexder, activityName + ".");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SetScriptInput(Guid id, string input)
        {
            if (InputDict.ContainsKey(id))
                InputDict[id] = input;
            else
                InputDict.Add(id, input);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IEnumerable<string> SplitString(string input)
        {
            // Empty lines vanish, so blank lines never produce statements.
            var lines = input.Split(TxtNewLineDelimiter.ToArray(), StringSplitOptions.RemoveEmptyEntries);
            var plainScriptLines = new List<string>();


            var statementContent = new StringBuilder();
            foreach (var line in lines)
            {
                // A line starting with // becomes its own entry. SplitScript has already removed
                // comments before calling here.
                if (line.StartsWith("//"))
                {
                    plainScriptLines.Add(line);
                    continue;
                }

                // Quote state is reset for each line, so a string never carries over a line break.
                var isInsideQuotation = false;
                var quotationMark = '\0';
                var lastCharIsAsperand = false;
                for (var i = 0; i < line.Length; i++)
                {
                    var current = line[i];
                    // At i = 0 this reads the current character itself, which is never a backslash
                    // when current is a quote.
                    var previous = line[Math.Max(0, i - 1)];

                    //If current char is qoutation mark, while its previous char is not backslash 
                    //Or there has been a @ as the previous char
                    //eg. """"aaaa"""" or @ """"aaaa"""", which is verbatim string
                    if ((current == '\"' || current == '\'') && (!isInsideQuotation || current == quotationMark) &&
                        (previous != '\\' | lastCharIsAsperand))
                    {
                        //When it's in string, meaning before the quotation mark there has been another one
                        isInsideQuotation = !isInsideQuotation;
                        quotationMark = current;
                        //Prepare for verbatim string checking
                        lastCharIsAsperand = previous == '@';
                        statementContent.Append(current);
                        continue;
                    }
                    //Current is ";" mark, it's not in string and the statement is not empty
                    else if (current == ';' && isInsideQuotation == false &&
                             !string.IsNullOrWhiteSpace(statementContent.ToString()))
                    {
                        plainScriptLines.Add(statementContent.ToString());
                        statementContent.Clear();
                        continue;
                    }

                    statementContent.Append(current);
                }

                // Statements that span lines keep their line breaks.
                statementContent.Append(TxtNewLineDelimiter);
            }

            // Trailing text without a final semicolon still becomes a statement.
            if (!string.IsNullOrWhiteSpace(statementContent.ToString()))
                plainScriptLines.Add(statementContent.ToString());

            return plainScriptLines;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IList<ScriptBlock> SplitScript(string command)
        {
            var blocks = new List<ScriptBlock>();
            // "a=1; OpenJob('J'); b=2" gives three blocks: Common "a=1;\r\n", OpenOrCreateJob
            // "OpenJob('J')" and Common "b=2;\r\n".
            var commands = SplitString(RemoveComments(command).Trim());
            var script = string.Empty;

            foreach (var s in commands)
            {
                var trimedScript = s.Trim();

                if (Regex.IsMatch(trimedScript, OpenJobRegString) || Regex.IsMatch(trimedScript, CreateJobRegString))
                {
                    // Statements collected before a job command must run before it, so they are
                    // closed into their own block first.
                    FlushCommonScriptBlock(ref script, blocks);
                    blocks.Add(new ScriptBlock(ScriptType.OpenOrCreateJob, trimedScript));
                    continue;
                }

                if (Regex.IsMatch(trimedScript, CloseJobRegString))
                {
                    FlushCommonScriptBlock(ref script, blocks);
                    blocks.Add(new ScriptBlock(ScriptType.CloseJob, trimedScript));
                    continue;
                }

                script += trimedScript + JsNewLineDelimiter + TxtNewLineDelimiter;
            }

            FlushCommonScriptBlock(ref script, blocks);
            return blocks;
        }

        /// <summary>
        /// A blank buffer adds no block, but the buffer is always cleared.
        /// </summary>
        private static void FlushCommonScriptBlock(ref string script, ICollection<ScriptBlock> scriptBlocks)
        {
            if (!string.IsNullOrWhiteSpace(script))
                scriptBlocks.Add(new ScriptBlock(ScriptType.Common, script));

            script = string.Empty;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetDetailExceptionMsg(Exception ex)
        {
            // Without an inner exception the outer message is used; otherwise the outer message is
            // never used.
            if (ex.InnerException == null)
                return ex.Message;

            var inner = ex.InnerException;
            // Unwraps reflection-invocation wrappers down to the exception the script raised.
            while (inner is TargetInvocationException && inner.InnerException != null)
                inner = inner.InnerException;

            return inner.Message;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string RemoveComments(string script)
        {
            // String literals are matched too, so comment markers inside quotes survive.
            // Singleline lets block comments span lines, and a line comment's match includes its
            // line break.
            var rx = new Regex(@"/\*(.*?)\*/|//(.*?)(\r?\n|$)|""((\\[^\n]|[^""\n])*)""|'((\\[^\n]|[^'\n])*)'|@(""[^""]*"")+",
                RegexOptions.Singleline);

            // Remove the matches
            return rx.Replace(script, me =>
            {
                if (me.Value.StartsWith("/*") || me.Value.StartsWith("//"))
                    return string.Empty;

                return me.Value; // Keep the literal strings
            });
        }
    }
}
