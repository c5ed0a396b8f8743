/*
 * Turns journal script text into a flat list of Behavior objects. The text is split into
 * statements. Imports marked with @ are expanded by reading and converting the named .jnl file
 * recursively, and every other statement goes through the language parser. Statements that fail to
 * parse, and problems with imported files, come out as comment behaviors rather than exceptions.
 * The set of files under conversion is shared across the recursion, so a file that imports itself,
 * directly or through other files, is reported instead of looping.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.Core;
using GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception;
using System.IO;
using System.Linq;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Jnl
{
    /// <summary>
    /// JNL文件解析器
    /// </summary>
    public sealed class JnlConverter : IConvert
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public JnlConverter(Language language)
        {
            // LangType is assigned first because the tree parser is built from it and initialised
            // once here, before any statement can be parsed.
            LangType = language;
            Parser = new JnlTreeParser(LangType);
            Parser.InitParse();
        }

        #endregion

        public Language LangType { get; set; }
        public IParse<Behavior> Parser { get; set; }
        public IResolve Resolver { get; set; }
        public IDictionary<string, Object> Settings { get; set; }

        #region Methods

        /// <summary>
        /// Split whole script into belvara statements.
        /// </summary>
        /// <param name="input">Belvara script</param>
        /// <returns>List of belvara statements</returns>
        public IList<Behavior> ConvertToBehavior(string input, string rootpath)
        {
            IList<string> statements = SplitStatements(input);
            List<Behavior> results = new List<Behavior>();
            foreach (string statement in statements)
            {
                // Statements arrive trimmed from SplitStatements, so an import is recognised by a
                // leading @. The name is stripped of @, quotes, spaces and tabs at both ends, e.g.
                // @ "sub.jnl" gives sub.jnl.
                if (statement.StartsWith("@"))
                {
                    string filename = statement.Trim('@', '\"', '\'', ' ', '\t');
                    // Each import is framed by a blank comment, a comment naming the file and
                    // another blank comment, followed by the nested file's behaviors or a single
                    // Invalid comment.
                    results.Add(GenerateCommentBehavior(string.Empty));
                    results.Add(GenerateCommentBehavior(string.Format("Import JNL: {0}", filename)));
                    results.Add(GenerateCommentBehavior(string.Empty));
                    results.AddRange(ConvertNested(filename, rootpath));
                }
                else
                {
                    results.AddRange(GetMatchedBehavior(statement));
                }
            }
            return results;
        }

        /// <summary>
        /// Not implemented
        /// We don't support.
        /// </summary>
        /// <param name="behaviors"></param>
        /// <returns></returns>
        public string ConvertFromBehaviors(IList<Behavior> behaviors, string rootpath)
        {
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// This verbs will trigger belvara to start scrop conversion.
        /// </summary>
        private readonly string[] _allowedCommands = { "FILE ", "PROJECT ", "RUN ", "SET ", "HELP ", "EXIT", "%", "@" };

        /// <summary>
        /// Nested journal files currently being converted.
        /// </summary>
        private readonly HashSet<string> _nestedFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Split whole script into belvara statements.
        /// </summary>
        /// <param name="input">Belvara script</param>
        /// <returns>List of belvara statements</returns>
        public IList<string> SplitStatements(string input)
        {
            // Splits on any single character of the language's CommandDelimiter string and drops
            // empty pieces, so consecutive delimiters produce no statements.
            string[] allStatements = input.Split(LangType.CommandDelimiter.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            List<string> statements = new List<string>();
            for (int i = 0; i != allStatements.Length; ++i)
            {
                string statement = allStatements[i].Trim();
                // This is part of previous statement which include paths.
                if (!_allowedCommands.Any(x => statement.StartsWith(x, StringComparison.OrdinalIgnoreCase)))
                {
                    string lastStatement = statements.LastOrDefault();
                    // A continuation is joined to the previous statement with " ||", e.g. with
                    // delimiter ; the text FILE IN a;b gives FILE IN a ||b. With no previous
                    // statement, or after a % comment, it becomes a "% Invalid:" comment line
                    // instead.
                    if (lastStatement != null && !lastStatement.StartsWith("%"))
                    {
                        statements.RemoveAt(statements.Count - 1);
                        string combinedStatement = lastStatement + " ||" + statement;
                        statements.Add(combinedStatement);
                    }
                    else
                        statements.Add(string.Format("% Invalid: {0}\r\n", statement));
                }
                else
                {
                    statements.Add(statement);
                }
            }
            return statements;
        }

        #region Private Methods

        private IEnumerable<Behavior> ConvertNested(string filename, string rootpath)
        {
            var info = new FileInfo(filename);
            // if the file is not a Jnl file
            if (!info.Extension.Equals(".jnl", StringComparison.OrdinalIgnoreCase))
            {
                return new[] { GenerateCommentBehavior(string.Format("Invalid: @{0} - The nested file, {0}, is not a Jnl file.", filename)) };
            }
            // Relative names are resolved against rootpath, which for nested imports is the
            // directory of the importing file. The extension check above uses the name as written.
            if (!Path.IsPathRooted(filename))
            {
                info = new FileInfo(Path.Combine(rootpath, filename));
            }
            if (!info.Exists)
            {
                return new[] { GenerateCommentBehavior(string.Format("Invalid: @{0} - The nested file, {0}, does not exist.", filename)) };
            }
            // Full paths are compared ignoring case. Add fails when the file is already on the
            // current import chain, which catches self-inclusion at any depth.
            if (!_nestedFiles.Add(info.FullName))
            {
                return new[] { GenerateCommentBehavior(string.Format("Invalid: @{0} - The nested file, {0}, includes itself.", filename)) };
            }
            try
            {
                var content = File.ReadAllText(info.FullName);
                if (info.Directory != null)
                {
                    var directory = info.Directory.FullName;
                    // Nested files are resolved against their own directory; a file that includes
                    // itself is reported as invalid.
                    return ConvertToBehavior(content, directory);
                }
                return ConvertToBehavior(content, rootpath);
            }
            finally
            {
                // ConvertToBehavior builds its list eagerly, so the removal runs only after the
                // whole nested conversion is done. Removing the file lets a later, non-recursive
                // statement import it again.
                _nestedFiles.Remove(info.FullName);
            }
        }

        private IEnumerable<Behavior> GetMatchedBehavior(string statement)
        {
            try
            {
                // A statement rejected by the parser is not fatal: each non-empty CRLF-separated
                // line of the rejected text becomes its own "Invalid:" comment behavior.
                return Parser.Parse(statement);
            }
            catch (InvalidKeywordException ex)
            {
                return ex.Statement.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(s => GenerateCommentBehavior(string.Format("Invalid: {0}", s))).ToList();
            }
        }

        private Behavior GenerateCommentBehavior(string comment)
        {
            // Comments are produced by parsing a "% " statement through the same parser. The first
            // resulting behavior is used, or null if the parse yields none.
            return GetMatchedBehavior(string.Format("% {0}", comment)).FirstOrDefault();
        }
        #endregion
    }
}
