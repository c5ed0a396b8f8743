using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// <para> Class to automatically assign a name based on the list of existing names. </para>
    /// </summary>
    public class AutoName
    {
        /// <summary>
        /// Gets the new name for the given candidate name.
        /// </summary>
        /// <param name="existingNames">The list of existing names.</param>
        /// <param name="candidateName">Name of the candidate.</param>
        public static string GetNewName(IList<string> existingNames, string candidateName)
        {
            // The suffix starts at 1, so the bare candidate is never returned, even when it is
            // free. Example: existing {"Item1", "Item2"} with candidate "Item" gives "Item3".
            var suffix = 1;
            var newName = new StringBuilder(candidateName);
            while (true)
            {
                var suffixStr = suffix.ToString(CultureInfo.InvariantCulture);
                newName.Append(suffixStr);
                var str = newName.ToString();
                if (!existingNames.Contains(str))
                {
                    return str;
                }

                if (suffix > 0)
                {
                    // The digits just tried are removed, so the next suffix replaces them instead
                    // of being appended after them.
                    newName.Remove(newName.Length - suffixStr.Length, suffixStr.Length);
                }

                suffix++;
            }
        }
    }
}
