using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Manager.ScriptConverter.Utility;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// Holds one shared registry of behaviours for the whole process, keyed by verb without regard
    /// to case.
    /// </summary>
    public static class BehaviorManager
    {
        /// <summary>
        /// Retrieve the behavior in the behavior dictionary.
        /// </summary>
        /// <param name="verb">Language behavior name with parameters.</param>
        /// <returns>The behavior map</returns>
        public static Behavior GetBehavior(string verb)
        {
            // Returns null when no verb matches; the first match wins.
            return BehaviorDictionary.FirstOrDefault(x => x.Verb.Equals(verb, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Initialize the behavior directory, that do not assign the mapping of input string and output string of different language.
        /// </summary>
        private static IList<Behavior> behaviorDict;

        public static IList<Behavior> BehaviorDictionary
        {
            // Created on first access, so callers never see a null list.
            get { return behaviorDict ?? (behaviorDict = new List<Behavior>()); }
        }

        /// <summary>
        /// Register the mapping of the behaviors
        /// </summary>
        /// <param name="language">Language name of behaviors by key in _languages</param>
        /// <param name="behaviors">Input string and output string</param>
        public static void Register(Language language, IDictionary<string, string> behaviors, IDictionary<string,ParameterCollection> extraParameters)
        {
            foreach (var item in behaviors)
            {
                if (BehaviorDictionary.Any(x => x.Verb.Equals(item.Key, StringComparison.InvariantCultureIgnoreCase)))
                {
                    var behavior = BehaviorDictionary.First(x => x.Verb.Equals(item.Key, StringComparison.InvariantCultureIgnoreCase));

                    // Re-registering a language replaces its output for that verb instead of
                    // failing on a duplicate key.
                    if (behavior.Output.ContainsKey(language))
                    {
                        behavior.Output.Remove(language);
                    }

                    // Placeholders from the new template are merged into the existing behaviour;
                    // earlier parameters and references stay.
                    behavior.Parse(item.Value);
                    behavior.AddParameters(extraParameters[item.Key]);
                    behavior.Output.Add(language, item.Value);
                }
                else
                {
                    // A verb seen for the first time gets its own behaviour entry, carrying only
                    // this language's output.
                    Behavior temp = new Behavior(item.Key);
                    temp.Parse(item.Value);
                    temp.AddParameters(extraParameters[item.Key]);
                    temp.Output.Add(language, item.Value);

                    BehaviorDictionary.Add(temp);
                }
            }
        }

        /// <summary>
        /// Drops every registered behaviour, so Register must run again before any lookup.
        /// </summary>
        public static void Unload()
        {
            behaviorDict = new List<Behavior>();
            behaviorDict.Clear();
        }
    }
}
