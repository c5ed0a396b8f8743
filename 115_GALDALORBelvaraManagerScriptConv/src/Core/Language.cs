using System;
using System.Collections;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// represent the language used
    /// </summary>
    public class Language : IEqualityComparer<Language>
    {
        /// <summary>
        /// language name
        /// </summary>
        public string LanguageName { get; set; }

        /// <summary>
        /// command delimiter representation
        /// delimiter could be either \r\n or ; or other characters
        /// </summary>
        public string CommandDelimiter { get; set; }

        /// <summary>
        /// true iff multiple command is allowed in one line
        /// </summary>
        public bool AllowMultiline { get; set; }

        /// <summary>
        /// true if language is case sensitive
        /// </summary>
        public bool CaseSensitive { get; set; }

        /// <summary>
        /// true iff command abbreviation is allowed
        /// </summary>
        public bool AllowAbbr { get; set; }

        /// <summary>
        /// determine whether two languages equals
        /// </summary>
        /// <param name="x">the language x</param>
        /// <param name="y">the language y</param>
        /// <returns>true if x equals to y, otherwise false</returns>
        public bool Equals(Language x, Language y)
        {
            return x.LanguageName.Equals(y.LanguageName, StringComparison.OrdinalIgnoreCase) &&
                   x.AllowAbbr == y.AllowAbbr &&
                   x.AllowMultiline == y.AllowMultiline &&
                   x.CaseSensitive == y.CaseSensitive &&
                   x.CommandDelimiter.Equals(y.CommandDelimiter, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// get the hash code of language
        /// </summary>
        /// <param name="obj">the language</param>
        /// <returns>the hash code</returns>
        public int GetHashCode(Language obj)
        {
            // Hashes only the name with case-sensitive hashing, so names that differ only in case
            // compare equal but can produce different hash codes.
            return obj.LanguageName.GetHashCode();
        }
    }
}
