/*
 * Stores a document's file path, derives its file name on each read, and searches the whole path
 * case-insensitively for keywords.
 */
using System;

using System.IO;
using System.Runtime.CompilerServices;

using GALDALOR.Belvara.Manager.Log;


namespace GALDALOR.Belvara.Manager.Common
{
    public class UserDocument 
    {
        private string _filePath;
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }

        /// <summary>
        /// Recomputed on every read, so it tracks later FilePath changes; docs/a.txt gives a.txt.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public string FileName
        {
            get
            {
                    string result = Path.GetFileName(FilePath);
                    return result;
            }
        }

        /// <summary>
        /// Matches anywhere in the path, folder names included, so keyword "DOCS" finds docs/a.txt.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public virtual bool ContainsKeyWord(string keyWord)
        {
            bool result = FilePath.IndexOf
                    (keyWord, StringComparison.OrdinalIgnoreCase) != -1;

            return result;
        }
    }
}
