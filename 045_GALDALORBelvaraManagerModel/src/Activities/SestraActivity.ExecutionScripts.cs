/*
 * Each method in this part of SestraActivity carries LogAllMethodsAspect filtered to the model
 * namespace and passes its work to another member, returning that member's result unchanged. The
 * methods cover output path and prefix lookup, copy statements for load files, the pre-execute
 * script, and part of the ICustomTypeDescriptor contract that component-model tooling queries. No
 * fields are read or written here, so these wrappers impose no call order of their own.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        /// <summary>
        /// The result is a pair of strings taken straight from GetOutputPathAndPrefix, with no
        /// change made here.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private Tuple<string, string> GetOutputFilePathAndPrefix()
        {
            return GetOutputPathAndPrefix();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static Tuple<string, string> GetPathAndPrefix(string fullPrefix, string rootDir)
        {
            return GetPathAndPrefixAspect(fullPrefix, rootDir);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private IEnumerable<string> GetCopyLoadFileStatements()
        {
            return GetCopySofiMaterialCommands();
        }

        /// <summary>
        /// Returns true exactly when ContainsPathSeparator does for the given prefix, so the answer
        /// depends only on the text of the prefix and not on the file system.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static bool IsDirectory(string inputPrefix)
        {
            return ContainsPathSeparator(inputPrefix);
        }

        /// <summary>
        /// This overrides the base class's pre-execute script hook, and the script it returns is
        /// the one built by GetPreprocessWajacLohiCommandsScript.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override string GenerateMiscPreExecuteScript()
        {
            return GetPreprocessWajacLohiCommandsScript();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void PreprocessWajacLohiCommands()
        {
            PreprocessWajacLohiCommandsAspect();
        }

        /// <summary>
        /// These ICustomTypeDescriptor members each return the result of their paired Aspect
        /// member, except GetDefaultProperty below.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public AttributeCollection GetAttributes()
        {
            return GetAttributesAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string GetClassName()
        {
            return GetClassNameAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string GetComponentName()
        {
            return GetComponentNameAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public TypeConverter GetConverter()
        {
            return GetConverterAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public EventDescriptor GetDefaultEvent()
        {
            return GetDefaultEventAspect();
        }

        /// <summary>
        /// Passing true makes TypeDescriptor skip this object's own ICustomTypeDescriptor, which
        /// would otherwise call back into this method and recurse without end.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public object GetEditor(Type editorBaseType)
        {
            return GetEditorAspect(editorBaseType);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public EventDescriptorCollection GetEvents()
        {
            return GetEventsAspect();
        }
    }
}
