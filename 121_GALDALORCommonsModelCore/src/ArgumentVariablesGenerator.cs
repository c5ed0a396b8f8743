/*
 * Gives script variable names to argument objects. AddArgument records each non-null argument once
 * and names it after the variable name of its nearest scriptable ancestor. ShouldGenerateVariable
 * then reports whether that argument got a name. A name already taken by an earlier argument is
 * not reused, so the later argument maps to null.
 */
using System.Collections.Generic;

namespace GALDALOR.Commons.ModelCore
{
    public class ArgumentVariablesGenerator
    {
        private readonly Dictionary<object, string> argumentsVariableNames = new Dictionary<object, string>();
        private readonly HashSet<string> usedNames = new HashSet<string>();

        public bool ShouldGenerateVariable(object argument)
        {
            if (argument == null)
            {
                return false;
            }

            // The argument must have gone through AddArgument first, because the dictionary
            // indexer throws KeyNotFoundException for an unknown key.
            return argumentsVariableNames[argument] != null;
        }

        public void AddArgument(object argument)
        {
            if (argument == null)
            {
                return;
            }

            var name = CalculateName(argument);

            if (argumentsVariableNames.ContainsKey(argument))
            {
                return;
            }

            argumentsVariableNames.Add(argument, name);
            if (name != null)
            {
                usedNames.Add(name);
            }
        }

        private string CalculateName(object argument)
        {
            var relationalObject = argument as IRelationalObject;
            if (relationalObject == null)
            {
                return null;
            }

            var defaultName = GetDefaultName(relationalObject);
            // Blank names and duplicate names both give null: if two objects resolve to "a", the
            // first one added gets "a" and the second gets no name.
            if (string.IsNullOrWhiteSpace(defaultName) || usedNames.Contains(defaultName))
            {
                return null;
            }

            return defaultName;
        }

        private string GetDefaultName(IRelationalObject relationalObject)
        {
            while (relationalObject != null)
            {
                var scriptableObject = relationalObject as IScriptableObject;
                if (scriptableObject != null)
                {
                    return scriptableObject.GetVariableName();
                }

                relationalObject = relationalObject.GetParent();
            }

            return null;
        }
    }
}
