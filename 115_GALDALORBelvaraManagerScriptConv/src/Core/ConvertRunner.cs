using GALDALOR.Belvara.Manager.ScriptConverter.Utility;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    /// <summary>
    /// contains all factories and decorate them with the description retrieved in the App.config
    /// used to provide all code generators and converters with appropriate initial settings
    /// </summary>
    public class ConvertRunner
    {
        #region Definition

        /// <summary>
        /// Field Type that used to distinguish different errors in interpreting
        /// Config.ConverterList.xml
        /// </summary>
        private enum FieldType
        {
            Attribute,
            Node,
        }

        #endregion

        #region Static Methods
        /// <summary>
        /// Load Convert Service from the assembly and the configuration
        /// If assembly and fileName are both null, the method will use the assembly
        /// defined in the machine. If fileName is null but assembly is not, the method
        /// will use the assembly and load the configuration file from the assembly.
        /// Else, if the file name is not null, then the method will try to load the
        /// file from the absolute path of the file.
        /// </summary>
        /// <param name="assembly">the assembly</param>
        /// <param name="fileName">the configuration file path</param>
        public static void Load(Assembly assembly = null, String fileName = null)
        {
            // With no arguments, the configuration comes from this assembly's own resources.
            if (assembly == null && fileName == null)
            {
                assembly = typeof(ConvertRunner).Assembly;
            }

            using (Stream stream = LoadConvertListXml(fileName, assembly))
            {
                XDocument doc = XDocument.Load(stream);
                // Validation fails before any registration, so a rejected file registers nothing.
                if (!doc.IsValidXml("GALDALOR.Belvara.Manager.ScriptConverter.Config.ConverterList.xsd"))
                {
                    stream.Close();
                    throw new System.Exception("Fail to validate the document.");
                }
                // initialize all the members
                InitializeObject(doc.Descendants(XName.Get("Converter")), assembly);
                stream.Close();
            }
        }
        #endregion

        /// <summary>
        /// unload all registered behaviors and converters
        /// </summary>
        public static void Unload()
        {
            BehaviorManager.Unload();
            ConverterManager.Unload();
        }

        /// <summary>
        /// convert the script to the script of other language and store it to the output file
        /// </summary>
        /// <param name="inputFile">the input script file</param>
        /// <param name="outputFile">the output file to store</param>
        /// <param name="inSettings">the settings of the parser</param>
        /// <param name="outSettings">the settings of the constructor</param> 
        public static void ConvertFile(string inputFile, string outputFile, IDictionary<string, object> inSettings = null, IDictionary<string, object> outSettings = null)
        {
            // FindConversion returns null for an unregistered extension, and the Settings
            // assignment then throws a NullReferenceException.
            IConvert inputConverter = ConverterManager.FindConversion(inputFile.GetExtension());
            inputConverter.Settings = inSettings ?? new Dictionary<string, object>();
            IList<Behavior> behaviors = ConvertToBehavior(inputFile, inputConverter);
            IConvert outputConverter = ConverterManager.FindConversion(outputFile.GetExtension());
            outputConverter.Settings = outSettings ?? new Dictionary<string, object>();

            ConvertToScript(behaviors, outputConverter, outputFile);
        }

        /// <summary>
        /// convert script from one form to the other as string
        /// </summary>
        /// <param name="inputFile">the input script file</param>
        /// <param name="outExtension">the output extension</param>
        /// <param name="inSettings">the configuration parser</param>
        /// <param name="outSettings">the configuration constructor</param>
        /// <returns>the script converted to string</returns>
        public static string ConvertToString(string inputFile, string outExtension, IDictionary<string, object> inSettings = null, IDictionary<string, object> outSettings = null)
        {
            // convert to behavior
            IConvert inputConverter = ConverterManager.FindConversion(inputFile.GetExtension());
            inputConverter.Settings = inSettings ?? new Dictionary<string, object>();
            IList<Behavior> behaviors = ConvertToBehavior(inputFile, inputConverter);
            IConvert outputConverter = ConverterManager.FindConversion(outExtension);
            outputConverter.Settings = outSettings ?? new Dictionary<string, object>();
            return outputConverter.ConvertFromBehaviors(behaviors);
        }

        /// <summary>
        /// convert script with given extension to string using the text of the script
        /// </summary>
        /// <param name="inputScript">the script text</param>
        /// <param name="inExtension">the script extension</param>
        /// <param name="outExtension">the expected output extension</param>
        /// <param name="inSettings">the configuration parser</param>
        /// <param name="outSettings">the configuration constructor</param>
        /// <param name="rootpath">the root directory of the script</param>
        /// <returns>the script converted to string</returns>
        public static string ConvertToString(string inputScript, string inExtension, string outExtension, IDictionary<string, object> inSettings = null, IDictionary<string, object> outSettings = null, string rootpath = null)
        {
            IConvert inputConverter = ConverterManager.FindConversion(inExtension);
            inputConverter.Settings = inSettings ?? new Dictionary<string, object>();
            IList<Behavior> behaviors = inputConverter.ConvertToBehavior(inputScript, rootpath);
            IConvert outputConverter = ConverterManager.FindConversion(outExtension);
            outputConverter.Settings = outSettings ?? new Dictionary<string, object>();
            return outputConverter.ConvertFromBehaviors(behaviors, rootpath);
        }

        #region Helper Methods

        /// <summary>
        /// Given input file path and a converter instance, convert the input file to
        /// a list of behavior representation
        /// </summary>
        /// <param name="inputFile">the script file path to use</param>
        /// <param name="converter">the converter instance</param>
        /// <returns>a list of behavior representation</returns>
        private static IList<Behavior> ConvertToBehavior(string inputFile, IConvert converter)
        {
            // The reader is disposed once the script is read, which also closes the file.
            string script;
            using (StreamReader rd = new StreamReader(inputFile.ReadFile(mode: FileMode.Open, access: FileAccess.Read)))
            {
                script = rd.ReadToEnd();
            }
            // Only the drive or volume root is passed as the root directory, not the folder of the
            // script.
            string rootDir = Path.GetPathRoot(inputFile);
            return converter.ConvertToBehavior(script, rootDir);
        }

        /// <summary>
        /// convert the list of behaviors to a particular form and save the content to the file
        /// using the constructor instance
        /// </summary>
        /// <param name="behaviors">the list of behavior</param>
        /// <param name="converter">the constructor</param>
        /// <param name="outFile">the output file</param>
        private static void ConvertToScript(IList<Behavior> behaviors, IConvert converter, string outFile)
        {
            string output = converter.ConvertFromBehaviors(behaviors);

            // FileMode.Create overwrites any existing output file.
            using (StreamWriter wr =
                new StreamWriter(new FileStream(outFile, FileMode.Create, FileAccess.Write, FileShare.Write)))
            {
                wr.Write(output);
                wr.Flush();
                wr.Close();
            }
        }

        /// <summary>
        /// Load Converter List from an input assembly or configuration file
        /// </summary>
        /// <param name="fileName">the configuration file path to load</param>
        /// <param name="assembly">the assembly to use</param>
        /// <returns>the filestream</returns>
        private static Stream LoadConvertListXml(String fileName, Assembly assembly)
        {
            // Priority order: the explicit fileName, then the ConverterTable app setting, then the
            // embedded ConverterList.xml resource.
            return (!string.IsNullOrWhiteSpace(fileName) ? fileName : string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["ConverterTable"])
                    ? @"GALDALOR.Belvara.Manager.ScriptConverter.Config.ConverterList.xml"
                        : ConfigurationManager.AppSettings["ConverterTable"]).ReadFile(assembly, mode: FileMode.Open, access: FileAccess.Read);
        }

        /// <summary>
        /// Initialize all object using the configuration file
        /// </summary>
        /// <param name="items">elements of configuration</param>
        /// <param name="assembly">the assembly that each component was thought to belongs to</param>
        private static void InitializeObject(IEnumerable<XElement> items, Assembly assembly)
        {
            // A converter is registered only after its behaviors have loaded; a definition that
            // fails validation is skipped quietly instead of throwing.
            foreach (
                XElement item in items)
            {
                // construct behaviors object from configuration settings
                Language lang = RegisterBehavior(item, assembly);

                // the converter needs language information
                // in order to perform as expected
                if (lang != null)
                {
                    RegisterConverter(item, lang);
                }
            }
        }

        /// <summary>
        /// Read the xml file given the xml element
        /// </summary>
        /// <param name="item">the element</param>
        /// <param name="assembly">the assembly used to locate the xml file</param>
        private static Language RegisterBehavior(XElement item, Assembly assembly)
        {
            string behaviorFile = item.Attribute(XName.Get("DefinitionXml")).Value;
            Language language = null;
            using (Stream xml = behaviorFile.ReadFile(assembly, mode: FileMode.Open, access: FileAccess.Read))
            {
                XDocument doc = XDocument.Load(xml);
                if (doc.IsValidXml("GALDALOR.Belvara.Manager.ScriptConverter.Config.Behaviors.xsd"))
                {
                    string fileName = new FileInfo(behaviorFile).FullName;
                    XElement rootElement = doc.Root;

                    // parse language information
                    string name = GetMandatoryField(rootElement, "Name", fileName, FieldType.Attribute);
                    string commandDelimiter = GetMandatoryField(rootElement, "CommandDelimiter", fileName, FieldType.Attribute);
                    var allowMultiline = GetMandatoryField(rootElement, "AllowMultiline", fileName, FieldType.Attribute);
                    var caseSensitive = GetMandatoryField(rootElement, "CaseSensitive", fileName, FieldType.Attribute);
                    var allowAbbr = GetMandatoryField(rootElement, "AllowAbbr", fileName, FieldType.Attribute);

                    // The delimiter is written in XML with escape sequences; both \r\n and \n\r
                    // become a real CR LF.
                    commandDelimiter = commandDelimiter.Replace(@"\r\n", "\r\n").Replace(@"\n\r", "\r\n");

                    language = new Language
                    {
                        AllowAbbr = Convert.ToBoolean(allowAbbr),
                        AllowMultiline = Convert.ToBoolean(allowMultiline),
                        CaseSensitive = Convert.ToBoolean(caseSensitive),
                        LanguageName = name,
                        CommandDelimiter = commandDelimiter
                    };

                    // parsing
                    IDictionary<string, ParameterCollection> extraParams = new Dictionary<string, ParameterCollection>();
                    IDictionary<string, string> defaultParameters = ParseBehavior(doc, fileName, ref extraParams);

                    BehaviorManager.Register(language, defaultParameters, extraParams);
                }
                xml.Close();
            }
            return language;
        }

        /// <summary>
        /// parse behavior definition file
        /// </summary>
        /// <param name="document">the xml document</param>
        /// <param name="fileName">the file name (root dir of the definition)</param>
        /// <param name="extraParams">the extra parameters from document</param>
        /// <returns>these behaviors</returns>
        private static IDictionary<string, string> ParseBehavior(XDocument document, string fileName, ref IDictionary<string, ParameterCollection> extraParams)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (XElement behavior in document.Descendants(XName.Get("Behavior")))
            {
                string verb = GetMandatoryField(behavior, "Verb", fileName, FieldType.Node);
                string output = GetMandatoryField(behavior, "Output", fileName, FieldType.Node);

                ParameterCollection extras = ParseParameters(behavior.Element(XName.Get("Parameters")));
                // A duplicate Verb in one file throws an ArgumentException from Add.
                extraParams.Add(verb, extras);
                result.Add(verb, output);
            }
            return result;
        }

        /// <summary>
        /// Parse the parameters from the behavior element
        /// </summary>
        /// <param name="element">the parameter element</param>
        /// <returns>the parameters</returns>
        private static ParameterCollection ParseParameters(XElement element)
        {
            if (element != null)
            {
                ParameterCollection parameters = new ParameterCollection();
                foreach (XElement anElement in element.Descendants(XName.Get("Parameter")))
                {
                    // The error messages name no file here, because no file name is passed in.
                    string name = GetMandatoryField(anElement, "Name", String.Empty, FieldType.Attribute);
                    var attribute = anElement.Attribute(XName.Get("Value"));
                    // A Value attribute that is missing gives an empty value rather than an error.
                    string val = attribute != null ? attribute.Value : string.Empty;

                    parameters.Add(new Parameter { Name = name, Value = val });
                }

                return parameters;
            }
            return null;
        }

        /// <summary>
        /// Register information to converter and language infrastructure(hash maps)
        /// </summary>
        /// <param name="item">the converter item element</param>
        /// <param name="lang">the language represented</param>
        private static void RegisterConverter(XElement item, Language lang)
        {
            string name = item.Attribute(XName.Get("Name")).Value;
            IEnumerable<string> ext = item.Attribute(XName.Get("FileExtension")).Value.GetFileExtensionName();
            string assemblyName = item.Attribute(XName.Get("Assembly")).Value;
            string classType = item.Attribute(XName.Get("Type")).Value;
            IConvert converter = InitConverter(assemblyName, classType, lang) as IConvert;
            if (converter != null)
            {
                ConverterManager.Register(name, ext, converter);
            }
        }

        /// <summary>
        /// Initialize the converter instance using type and language
        /// </summary>
        /// <param name="assembly">the converter class assembly</param>
        /// <param name="type">the class type</param>
        /// <param name="language">the language used</param>
        /// <returns>the instance of the converter</returns>
        private static IConvert InitConverter(string assembly, string type, Language language)
        {
            // An assembly that is already loaded is reused when its full name matches; otherwise
            // the assembly is loaded by name.
            Assembly converterAssembly = Array.Find(AppDomain.CurrentDomain.GetAssemblies(),
                    x => x.FullName.Equals(assembly, StringComparison.InvariantCultureIgnoreCase))
                ?? Assembly.Load(assembly);
            // The converter type must have a public constructor that takes a single Language
            // argument. GetType returns null for an unknown type, and CreateInstance then throws.
            return Activator.CreateInstance(converterAssembly.GetType(type), new object[] { language }) as IConvert;
        }

        /// <summary>
        /// Obtain value from xml node or attribute
        /// If the node (or attribute) does not exist, an exception will be thrown.
        /// </summary>
        /// <param name="element">the element containing that value</param>
        /// <param name="name">the node (or attribute) name</param>
        /// <param name="fileName">the file name</param>
        /// <param name="fieldType">the field type to parse</param>
        /// <returns>the value</returns>
        private static string GetMandatoryField(XElement element, string name, string fileName, FieldType fieldType)
        {
            XAttribute attribute = element.Attribute(XName.Get(name));
            XElement node = element.Element(XName.Get(name));
            // An attribute wins over a child element of the same name. Only an attribute is
            // checked for an empty value, so an empty element is returned as it is.
            if (attribute != null)
            {
                // behaviors cannot contain empty value
                if (string.IsNullOrWhiteSpace(attribute.Value))
                {
                    throw new InvalidDataException(string.Format("The value of {2} {0} cannot be empty or white spaces. File - {1}", name, fileName, fieldType));
                }
                return attribute.Value;
            }
            else if (node != null)
            {
                return node.Value;
            }

            throw new MissingFieldException(string.Format("The {2} {0} is missing. File - {1}", name, fileName, fieldType));
        }
        #endregion
    }
}
