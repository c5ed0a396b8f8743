/*
 * Compares member names, letting only the first character differ in case: "Name" matches "name",
 * but "NAME" does not.
 */
using System;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class ScriptHelper
    {
        public static bool CompareMemberNames(string name1, string name2)
        {
            // Equal strings, including two nulls, match at once. Strings of different lengths
            // never match.
            if (name1 == name2)
                return true;
            else if (name1.Length != name2.Length)
                return false;
            else if (char.ToLower(name1[0]) != char.ToLower(name2[0]))
                return false;

            if (name1.Length > 1)
            {
                for (var i = 1; i < name1.Length; i++)
                {
                    if (name1[i] != name2[i])
                        return false;
                }
            }
            return true;
        }
    }
}
