/*
 * Fills text templates by replacing #name# placeholders with values, one parameter at a time in
 * the order the dictionary enumerates.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace MELVENIX.One.Workflow.CommandModel.Helpers
{
    public static class TemplateHelper
    {
        public static string FillTemplate(string template, IDictionary<string, string> parameters)
        {
            // A null dictionary returns the template unchanged.
            if (parameters == null) return template;

            return FillTemplate(template, parameters.ToList());
        }

        private static string FillTemplate(string template, List<KeyValuePair<string, string>> parameters)
        {
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                {
                    template = FillParameter(template, parameter.Key, parameter.Value);
                }
            }
            return template;
        }

        private static string FillParameter(string input, string paramName, string paramValue)
        {
            // The pattern accepts zero or more literal dots after the first #. The name is
            // inserted into the pattern unescaped.
            Match temp = Regex.Match(input, "#[.]*" + paramName + "#"); // search for a match between '#': #[.]*belt_tension#

            if (!temp.Success)
            {
                // A missing placeholder only prints a warning; the input is returned unchanged.
                Console.WriteLine("Warning: " + paramName + " not found in template file.");
            }
            while (temp.Success)
            {
                string tempMatch = temp.Value;
                // Shorter values are padded with spaces to the placeholder's width. For example,
                // #speed# (7 chars) with value 12 becomes 12 followed by 5 spaces. Longer values
                // are inserted as they are.
                int addSpaces = tempMatch.Length - paramValue.Length;
                string newValue = addSpaces > 0 ? paramValue.PadRight(addSpaces + paramValue.Length, ' ') : paramValue;
                // Replace substitutes every occurrence of this matched text, and NextMatch keeps
                // scanning the earlier string.
                input = input.Replace(tempMatch, newValue);
                temp = temp.NextMatch();
            }
            return input;
        }
    }
}
