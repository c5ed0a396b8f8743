using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// manager for all the converters
    /// </summary>
    public static class ConverterManager
    {
        /// <summary>
        /// the dictionary that contain the extension for each converter
        /// </summary>
        public static IDictionary<string, IEnumerable<string>> ExtensionDict { get; private set; }

        /// <summary>
        /// the dictionary that contains the converter instance for each converter
        /// </summary>
        public static IDictionary<string, IConvert> ConverterDict { get; private set; }

        /// <summary>
        /// initialize the manager
        /// </summary>
        static ConverterManager()
        {
            ExtensionDict = new Dictionary<string, IEnumerable<string>>();
            ConverterDict = new Dictionary<string, IConvert>();
        }


        /// <summary>
        /// register converter given the meta-data
        /// </summary>
        /// <param name="name">converter name</param>
        /// <param name="extension">the acceptable file extensions</param>
        /// <param name="converter">conversion instance</param>
        public static void Register(string name, IEnumerable<string> extension, IConvert converter)
        {
            // Names are lower-cased, so registering under a name again replaces the earlier entry
            // whatever its case.
            name = name.ToLower();
            if (ExtensionDict.ContainsKey(name))
            {
                ExtensionDict.Remove(name);
            }
            if (ConverterDict.ContainsKey(name))
            {
                ConverterDict.Remove(name);
            }

            ExtensionDict.Add(name, extension);
            ConverterDict.Add(name, converter);
        }

        /// <summary>
        /// find and return the conversion instance iff there is valid conversion instance for the file extension exists,
        /// otherwise throw exception
        /// </summary>
        /// <param name="fileExtension">the file extension</param>
        /// <returns>valid conversion</returns>
        public static IConvert FindConversion(string fileExtension)
        {
            // The extension is lower-cased, so the registered extension lists must also be lower
            // case to match.
            fileExtension = fileExtension.ToLower();
            var item =
                ExtensionDict.FirstOrDefault(x => x.Value.Contains(fileExtension));
            // FirstOrDefault on a dictionary gives a default pair whose Key is null, which means
            // nothing matched. When several converters claim the same extension, the first one in
            // enumeration order wins.
            if (string.IsNullOrEmpty(item.Key))
            {
                // the file extension is not registered
                return null;
            }

            var key = item.Key;
            if (!ConverterDict.ContainsKey(key))
            {
                throw new EntryPointNotFoundException("The converter instance does not match.");
            }

            return ConverterDict[key];
        }

        /// <summary>
        /// clear all registered converters
        /// </summary>
        public static void Unload()
        {
            // New dictionaries replace the old ones, so code that kept a reference to the old
            // dictionaries still sees the previous entries.
            ExtensionDict = new Dictionary<string, IEnumerable<string>>();
            ConverterDict = new Dictionary<string, IConvert>();
        }
    }
}
