/*
 * Adds application name, platform and version number to a file-backed document, and widens keyword
 * search to the application name. Search runs the base path check first and only then tries the
 * name, so a path hit alone is enough.
 */
using System;
using System.Runtime.CompilerServices;

using GALDALOR.Belvara.Manager.Log;


namespace GALDALOR.Belvara.Manager.Common
{
    public class ApplicationDocument : UserDocument
    {

        private string _applicationName;
        /// <summary>
        /// Setters store any value as given, null included; nothing here validates it.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public string ApplicationName
        {
            
                get { return _applicationName; }
                set { _applicationName = value; }
                          
        }

        private string _platform;
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public string Platform
        {
            
                get { return _platform; }
                set { _platform = value; }
                          
        }

        
        private string _versionNumber;
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public string VersionNumber
        {
            
                get { return _versionNumber; }
                set { _versionNumber= value; }
                          
        }
        
        

        /// <summary>
        /// Example: path docs/a.txt, name "Editor", keyword "EDIT": the path misses, the name
        /// matches ignoring case, so the result is true.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public override bool ContainsKeyWord(string keyWord)
        {
            // The path is checked first, so a path match returns true even when ApplicationName is
            // null; otherwise a null ApplicationName gives false.
            bool result = base.ContainsKeyWord(keyWord)
                || (ApplicationName != null && ApplicationName.IndexOf
                (keyWord, StringComparison.OrdinalIgnoreCase) != -1);
            return result;
        }
	}
}
