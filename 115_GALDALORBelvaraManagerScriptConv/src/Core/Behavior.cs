/*
 * Models one behavior as a verb plus the parameters, references and per-language output text
 * gathered from template strings. Parse reads #name::Type|Type::text# reference tokens into
 * References first, then records each $name$ placeholder as a parameter with an empty value.
 * AddParameters then fills in supplied values without overriding non-blank ones. As an
 * IEqualityComparer, two behaviors match by verb alone, ignoring case, and Clone builds a separate
 * behavior with new dictionaries holding the same entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception;
using GALDALOR.Belvara.Manager.ScriptConverter.Utility;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// Behavior function like variable.
    /// </summary>
    public class Behavior : IEqualityComparer<Behavior>, ICloneable
    {
        /// <summary>
        /// Initialize a new instance of behavior.
        /// </summary>
        /// <param name="verb"></param>
        public Behavior(string verb)
        {
            Verb = verb;
            Status = BehaviorStatus.Default;
            Parameters = new Dictionary<string, string>();
            References = new Dictionary<string, Reference>();
            Output = new Dictionary<Language, string>(new LanguageComparer());
        }

        public string Verb
        {
            get;
            set;
        }

        public IDictionary<string, string> Parameters
        {
            get;
            private set;
        }

        /// <summary>
        /// Referring to another behavior, and parsing it recursively.
        /// </summary>
        public IDictionary<string, Reference> References
        {
            get;
            private set;
        }

        /// <summary>
        /// Specify the output per language.
        /// </summary>
        public IDictionary<Language, string> Output
        {
            get;
            set;
        }

        public BehaviorStatus Status
        {
            get;
            set;
        }

        public bool Equals(Behavior x, Behavior y)
        {
            // Only Verb is compared, so behaviors with different parameters or output still count
            // as equal, and a null x or null x.Verb throws.
            return x.Verb.Equals(y.Verb, StringComparison.InvariantCultureIgnoreCase);
        }

        private bool IsEqualSet<T>(IEnumerable<T> x, IEnumerable<T> y)
        {
            return !new HashSet<T>(x).Except(y).Any();
        }

        public int GetHashCode(Behavior obj)
        {
            return obj.Verb.GetHashCode();
        }

        public void Parse(string input)
        {
            // References are read before parameters because ParseReference may reassign input, and
            // ParseParameter scans whatever text is left.
            ParseReference(ref input);
            ParseParameter(input);
        }

        public void AddParameters(ParameterCollection parameters)
        {
            if (parameters != null)
            {
                foreach (var item in parameters)
                {
                    // Unknown names are added, and a present name is overwritten only when its
                    // value is null, empty or whitespace, so a parsed "" placeholder takes the
                    // supplied value while "1" stays; a null collection is ignored.
                    if (!Parameters.ContainsKey(item.Name))
                    {
                        Parameters.Add(item.Name, item.Value);
                    } else if (string.IsNullOrWhiteSpace(Parameters[item.Name])) 
                    {
                        Parameters[item.Name] = item.Value;
                    }
                }    
            }  
        }

        /// <summary>
        /// Parse parameter from an statement of a behavior.
        /// </summary>
        /// <param name="input">The statement of a behavior.</param>
        private void ParseParameter(string input)
        {
            var paramPatRegex = Regex.Matches(input, Const.ParameterRegPattern);

            foreach (var capture in paramPatRegex)
            {
                // Group 0 is the whole match, so the key keeps its dollar signs: "$Depth$ x
                // $Depth$" yields the single key "$Depth$" with an empty value.
                var paramPat = (capture as Match).Groups[0].Value;
                if (!Parameters.ContainsKey(paramPat))
                    Parameters.Add(paramPat, string.Empty);
            }
        }

        private void ParseReference(ref string input)
        {
            // Group 1 is the reference name, group 2 holds one or more '|'-separated types, and
            // group 4 is the optional text after a second '::'; because .* is greedy, that text
            // runs to the last # on its line.
            var paramReg = new Regex(@"#(\w+)::(\w+)(::(.*))?#", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
            var matches = paramReg.Matches(input);

            foreach (Match capture in matches)
            {
                var referenceName = capture.Groups[1].Value;
                var referenceType = capture.Groups[2].Value;
                var referenceParameterStr = capture.Groups[4].Value;

                if (!this.References.ContainsKey(referenceName))
                {
                    var reference = new Reference();
                    // Empty pieces are dropped, so "Beam||Plate" gives Beam and Plate.
                    reference.BehaviorTypes = referenceType.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    reference.Parameters = Helper.ParseJsonObject(referenceParameterStr);

                    this.References.Add(referenceName, reference);
                    input = capture.Result("");
                }
                else
                {
                    // A name already in References, whether from this Parse call or an earlier one
                    // on the same instance, aborts with DuplicateNameException.
                    throw new DuplicateNameException("The reference has been in the reference table.");
                }
            }
        }

        #region ICloneable
        public object Clone()
        {
            // The copy gets new dictionaries, so adding or removing entries on either side leaves
            // the other unchanged; Status is not copied and starts at Default.
            Behavior behaviorCopy = new Behavior(this.Verb);

            foreach (var item in Output)
            {
                behaviorCopy.Output.Add(item);
            }

            foreach (var item in this.References)
            {
                behaviorCopy.References.Add(item);
            }

            foreach (var item in this.Parameters)
            {
                behaviorCopy.Parameters.Add(item);
            }

            return behaviorCopy;
        }
        #endregion


    }

    public enum BehaviorStatus { Ignore, Default }

}
