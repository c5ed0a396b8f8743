/*
 * Turns JNL-style statements into behaviors by walking a word tree built from the command
 * templates of every registered behavior. InitParse must run before Parse. It splits each template
 * into words and shares nodes between templates that start with the same words. Parse treats lines
 * starting with "%" as comments. Other lines are walked word by word: keyword nodes must match the
 * text, and parameter or reference nodes accept any word and record it. The matched end node's
 * behavior is cloned and filled with the recorded words. Text the tree cannot match becomes an
 * InvalidStatement behavior when one is registered.
 */
using GALDALOR.Belvara.Manager.ScriptConverter.Core;
using GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception;
using GALDALOR.Belvara.Manager.ScriptConverter.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Jnl
{
    public class JnlTreeParser : IParse<Behavior>
    {
        /// <summary>
        /// Word separators used both for splitting templates and for splitting statements.
        /// </summary>
        private readonly string[] _emptyString = { " ", "\t"};
        /// <summary>
        /// Passed to SplitString as quote characters when a statement is split into words.
        /// </summary>
        private readonly string[] _quotes = { "'", "\"" };
        /// <summary>
        /// The root has no value of its own; the first word of each template becomes one of its
        /// children.
        /// </summary>
        private readonly TreeNode _root;
        private readonly Language _language;

        /// <summary>
        /// Verb looked up to represent text that cannot be matched.
        /// </summary>
        private const string InvalidStatement = "InvalidStatement";

        /// <summary>
        /// Create a jnl tree parser given language.
        /// </summary>
        /// <param name="language"></param>
        public JnlTreeParser(Language language)
        {
            _language = language;
            // NextLevel starts as an empty list so templates can be added and statements looked up
            // without a null check at the root.
            _root = new TreeNode{NextLevel = new List<TreeNode>()};
        }

        /// <summary>
        /// initialize the tree using commands
        /// </summary>
        public void InitParse()
        {
            // With a case-insensitive language, "Load" and "load" in two templates share one node.
            StringComparison ignoreCase = _language.CaseSensitive ? StringComparison.InvariantCulture : StringComparison.InvariantCultureIgnoreCase;
            foreach (Behavior behavior in BehaviorManager.BehaviorDictionary)
            {
                string command = behavior.Output[_language];
                // For example "LOAD $file$" gives ["LOAD", "$file$"]; runs of spaces or tabs give
                // no empty words.
                string[] parts = command.Split(_emptyString, StringSplitOptions.RemoveEmptyEntries);

                TreeNode currentNode = _root;
                // A comment template gets its own "%" keyword node with one child holding the rest
                // of the text. A new "%" node is added for each such template instead of reusing
                // an existing one.
                if (command.StartsWith("%"))
                {
                    // add a keyword node
                    TreeNode keywordNode = new TreeNode
                    {
                        IsKeyword = true,
                        NextLevel = new List<TreeNode>(),
                        Value = "%"
                    };
                    TreeNode valueNode =
                        new TreeNode
                        {
                            IsKeyword = false,
                            Value = command.Substring(1).Trim()
                        };
                    keywordNode.NextLevel.Add(valueNode);
                    _root.NextLevel.Add(keywordNode);
                    continue;
                }

                // create nodes
                for (int i = 0; i < parts.Length; i++)
                {
                    // A child is only created when no sibling already has the same text under the
                    // language's case rule.
                    if (currentNode.NextLevel == null ||
                        !currentNode.NextLevel.Any(x => x.Value.ToString().Equals(parts[i], ignoreCase)))
                    {
                        var newChild = new TreeNode
                        {
                            IsKeyword = !IsParameter(parts[i]) && !IsReference(parts[i]),
                            Value = parts[i],
                        };
                        // Only the last word of a template gets MatchedBehavior. When a later
                        // template ends on a word that an earlier, longer template already
                        // created, the node is reused and receives the behavior below.
                        if (i != parts.Length - 1)
                        {
                            // not the last node
                            newChild.NextLevel = new List<TreeNode>();
                        }
                        else
                        {
                            // the last node store the behavior
                            newChild.MatchedBehavior = behavior;
                        }
                        if (currentNode.NextLevel == null)
                        {
                            currentNode.NextLevel = new List<TreeNode>();
                        }
                        currentNode.NextLevel.Add(newChild);
                    }
                    // Steps into the child for this word, whether it already existed or was just
                    // added.
                    currentNode = currentNode.NextLevel.First(x => x.Value.ToString().Equals(parts[i], ignoreCase));
                    // If an earlier template ended on this same node, it keeps the node. A later
                    // template identical to it is then never matched.
                    if (i == parts.Length - 1 && currentNode.MatchedBehavior == null)
                    {
                        currentNode.MatchedBehavior = behavior;
                    }
                }
            }
        }

        /// <summary>
        /// Parse the script in jnl format
        /// </summary>
        /// <param name="statement">the statement</param>
        /// <returns></returns>
        public IEnumerable<Behavior> Parse(string statement)
        {
            // Blank or whitespace-only input yields null instead of an empty sequence.
            if (string.IsNullOrWhiteSpace(statement))
            {
                return null;
            }

            // Uses the first registered behavior whose verb is "Comment"; First throws if there is
            // none. The text after "%" goes into its first parameter key, so "%note" stores
            // "note".
            if (statement.StartsWith("%"))
            {
                // is comment
                Behavior comment = BehaviorManager.BehaviorDictionary.First(x => x.Verb.Equals("Comment", StringComparison.InvariantCultureIgnoreCase)).Clone() as Behavior;
                if (comment != null)
                {
                    string key = comment.Parameters.Keys.First();
                    comment.Parameters[key] = statement.Substring(1);
                    return new[] {comment};
                }
            }
            return ParseCommand(statement);
        }

        /// <summary>
        /// parse command
        /// </summary>
        /// <param name="statement">the statement</param>
        /// <returns></returns>
        private IEnumerable<Behavior> ParseCommand(string statement)
        {
            statement = statement.Trim();
            // Unlike InitParse, matching here uses the current culture.
            StringComparison ignoreCase = _language.CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            string[] parts = statement.SplitString(_emptyString, _quotes, removeEmpty: true, removeQuotes: true).ToArray();
            TreeNode currentNode = _root;
            Dictionary<string, string> variables = new Dictionary<string, string>();
            Behavior behavior = null;

            // look up in the tree
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                // Used for abbreviations: the word and each keyword are split on '-', and each
                // part of the word must be a prefix of the keyword part in the same position.
                // "s-v" matches "set-value", and so does "set".
                string[] components = part.Split('-');

                if (currentNode != null && currentNode.NextLevel != null)
                {

                    IList<TreeNode> vals;
                    // Leading pipes are stripped before the word is matched or recorded.
                    part = part.TrimStart('|');
                    if (_language.AllowAbbr)
                    {
                        // Non-keyword nodes always pass this filter, so a parameter child is a
                        // candidate for any word.
                        vals = currentNode.NextLevel.Where(x =>
                        {
                            var result = true;
                            if (x.IsKeyword)
                            {
                                string[] values = x.Value.ToString().Split('-');

                                for (int j = 0; j < components.Length; j++)
                                {
                                    result = result && j < values.Length && values[j].StartsWith(components[j], ignoreCase);
                                }
                            }

                            return result;
                        }).ToList();
                    }
                    else
                    {
                        vals = currentNode.NextLevel.Where(x =>
                        {
                            var result = true;
                            if (x.IsKeyword)
                            {
                                // Without abbreviations the comparison always ignores case,
                                // whatever the language's CaseSensitive setting says.
                                result = part.Equals(x.Value.ToString(), StringComparison.InvariantCultureIgnoreCase);
                            }

                            return result;
                        }).ToList();
                    }

                    // More than one candidate, or none, is accepted only if exactly one of them is
                    // a keyword. For children "load" and "$file$", the word "load" picks the
                    // keyword. No candidates at all, or two matching keywords, throws.
                    if (vals.Count() != 1)
                    {
                        if (vals.Count(x => x.IsKeyword) != 1)
                        {
                            throw new InvalidKeywordException(parts.FormStatements(i, "||"), part, vals.Count);
                        }
                    }
                    // A single keyword candidate wins over parameter nodes; otherwise the only
                    // candidate is taken.
                    currentNode = vals.Count(x => x.IsKeyword) == 1 ? vals.First(x => x.IsKeyword) : vals.First();

                    // if the node is a parameter, add it to the list
                    if (!currentNode.IsKeyword)
                    {
                        // Keyed by the template token, for example "$file$" → "a.txt".
                        // Dictionary.Add throws if the same token occurs twice along one path.
                        variables.Add(currentNode.Value.ToString(), part);
                    }

                    // if match to the last node
                    if (i == parts.Length - 1)
                    {
                        // Only the node reached by the last word supplies the behavior; a clone is
                        // filled with the recorded words after the loop.
                        behavior = currentNode.MatchedBehavior.Clone() as Behavior;
                    }
                }
                else
                {
                    // if there are any statements after ||, just ignore and treat the text as comments
                    if (currentNode != null
                        && currentNode.NextLevel == null
                        && part.StartsWith("||"))
                    {
                        // Reached when the template has ended but words remain. If the remaining
                        // text starts with "||", the behavior matched so far is kept and the rest
                        // is treated as trailing text. Here part still has its pipes, since
                        // TrimStart only runs in the matching branch.
                        string errorStatement = parts.FormStatements(i, "||");
                        // Each CRLF-separated line of the trailing text becomes its own
                        // InvalidStatement behavior, after the matched behavior.
                        string[] statements = errorStatement.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                        behavior = currentNode.MatchedBehavior.Clone() as Behavior;
                        if (behavior != null)
                        {
                            foreach (KeyValuePair<string, string> variable in variables)
                            {
                                behavior.Parameters[variable.Key] = variable.Value;
                            }
                        }
                        List<Behavior> result = new List<Behavior> {behavior};
                        result.AddRange(from stmt in statements
                            select CreateErrorBehavior(stmt)
                            into errorBehavior
                            where errorBehavior != null
                            select errorBehavior);
                        return result;
                    }

                    // otherwise, raise invalid keyword exception
                    string mStatement = parts.FormStatements(0, "||");
                    Behavior errBehavior = CreateErrorBehavior(mStatement);

                    if (errBehavior != null)
                    {
                        return new[] {errBehavior};
                    }

                    throw new InvalidKeywordException(mStatement, mStatement, 0);
                }
            }

            if (behavior != null)
            {
                // Copies each recorded word into the behavior parameter named after its template
                // token.
                foreach (KeyValuePair<string, string> variable in variables)
                {
                    behavior.Parameters[variable.Key] = variable.Value;
                }

            }

            return new[] {behavior};
        }

        /// <summary>
        /// Create an error behavior given the statement
        /// </summary>
        /// <param name="errorStatement">error statement</param>
        /// <returns>the corresponding error behavior</returns>
        private Behavior CreateErrorBehavior(string errorStatement)
        {
            // Returns null when no InvalidStatement behavior is registered, and callers then
            // either drop the text or throw.
            Behavior errorBehavior = BehaviorManager.GetBehavior(InvalidStatement);
            if (errorBehavior != null)
            {
                Behavior errBehavior = (Behavior)errorBehavior.Clone();
                // The unmatched text is always stored under the "$statement$" key.
                errBehavior.Parameters["$statement$"] = errorStatement;
                return errBehavior;
            }
            return null;
        }

        /// <summary>
        /// Validate whether the word is parameter
        /// </summary>
        /// <param name="word">the word to validate</param>
        /// <returns>true if the word is parameter, otherwise, false</returns>
        private bool IsParameter(string word)
        {
            // The pattern is not anchored, so any word that contains a $name$ token counts as a
            // parameter.
            return IsMatch(word, @"\$(\w+)\$");
        }

        /// <summary>
        /// Validate whether the word is variable reference
        /// </summary>
        /// <param name="word">the word to validate</param>
        /// <returns>true if the word is a reference, otherwise false</returns>
        private bool IsReference(string word)
        {
            // Matches #A::B# with an optional third ::part; like the parameter pattern, it may
            // match anywhere in the word.
            return IsMatch(word, @"#(\w+)::(\w+)(::(.*))?#");
        }

        /// <summary>
        /// Determine whether the word matches certain pattern
        /// </summary>
        /// <param name="word">the word</param>
        /// <param name="pattern">Regular Expression pattern</param>
        /// <returns></returns>
        private bool IsMatch(string word, string pattern)
        {
            // A new Regex is built on every call.
            Regex regex = new Regex(pattern);
            return regex.IsMatch(word);
        }
    }
}
