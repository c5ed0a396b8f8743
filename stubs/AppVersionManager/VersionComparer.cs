// Stand-in for the Application Version Manager: orders version texts such as "3.1-01", "V8.0-01", "5.0".
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GALDALOR.ApplicationVersionManager.Core
{
    public class VersionComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return CompareVersion(x, y);
        }

        /// <summary>
        /// Compares the numbers of two version texts one by one ("3.1-01" is 3, 1, 1; letters are
        /// skipped); a missing number counts as 0, a null or empty text is the lowest.
        /// </summary>
        public static int CompareVersion(string version1, string version2)
        {
            var empty1 = string.IsNullOrWhiteSpace(version1);
            var empty2 = string.IsNullOrWhiteSpace(version2);
            if (empty1 || empty2)
            {
                return empty1 == empty2 ? 0 : (empty1 ? -1 : 1);
            }

            var numbers1 = Regex.Matches(version1, @"\d+");
            var numbers2 = Regex.Matches(version2, @"\d+");
            for (var i = 0; i < Math.Max(numbers1.Count, numbers2.Count); i++)
            {
                var n1 = i < numbers1.Count ? long.Parse(numbers1[i].Value) : 0;
                var n2 = i < numbers2.Count ? long.Parse(numbers2[i].Value) : 0;
                if (n1 != n2)
                {
                    return n1 < n2 ? -1 : 1;
                }
            }

            return 0;
        }
    }
}
