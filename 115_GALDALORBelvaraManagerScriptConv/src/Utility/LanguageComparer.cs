using System;
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.Core;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Utility {
    public class LanguageComparer : IEqualityComparer<Language> {
        public bool Equals(Language x, Language y) {
            // Names compare case-insensitively, so ".js" and ".JS"-style variants count as equal.
            return x.LanguageName.Equals(y.LanguageName, StringComparison.InvariantCultureIgnoreCase);
        }

        public int GetHashCode(Language obj) {
            // The hash ignores case in the same way as Equals, so names differing only by case
            // hash together.
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.LanguageName);
        }
    }
}
