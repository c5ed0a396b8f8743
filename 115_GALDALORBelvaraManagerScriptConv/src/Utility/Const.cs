/*
 * Shared string constants: names of the converter list XML and its XSD schemas, element and
 * attribute names for the behavior and converter-list XML, regex patterns for $name$ parameters
 * and #name::Type::text# references, and message format strings.
 */
using System;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Utility
{
    public static class Const
    {
        public const string DefaultConverterList = "GALDALOR.Belvara.Manager.ScriptConverter.Config.ConverterList.xml";
        public const string ConverterListXsdPath = "GALDALOR.Belvara.Manager.ScriptConverter.Config.ConverterList.xsd";
        public const string BehaviorXsdPath = "GALDALOR.Belvara.Manager.ScriptConverter.Config.Behaviors.xsd";
        public const string ConverterTableAppString = "ConverterTable";
        /// <summary>
        /// Group 1 is the bare name, so "$Depth$" captures "Depth", while Behavior keys on the
        /// whole match.
        /// </summary>
        public const string ParameterRegPattern = @"\$(\w+)\$";
        /// <summary>
        /// string.Format with "Depth" builds the placeholder "$Depth$".
        /// </summary>
        public const string ParameterPatternWithName = "${0}$";
        /// <summary>
        /// Group 1 is the name, group 2 the '|'-separated types and group 4 the optional trailing
        /// text.
        /// </summary>
        public const string ReferenceRegPattern = @"#(\w+)::(\w+)(::(.*))?#";
        /// <summary>
        /// Formatting with "Ref" gives #Ref::(\w+)(::(.*))?#, so the types become group 1 and the
        /// trailing text group 3.
        /// </summary>
        public const string ReferenceRegPatternWithName = @"#{0}::(\w+)(::(.*))?#";
        
        public static class BehaviorsFields
        {
            public const string LanguageName = "Name";
            public const string CommandDelimiterAttribute = "CommandDelimiter";
            public const string AllowMultilineAttribute = "AllowMultiline";
            public const string CaseSensitiveAttribute = "CaseSensitive";
            public const string AllowAbbreviation = "AllowAbbr";
            public const string BehaviorNode = "Behavior";
            public const string BehaviorVerb = "Verb";
            public const string OutputNode = "Output";
            public const string Parameters = "Parameters";
            public const string Parameter = "Parameter";
            public const string ParameterName = "Name";
            public const string ParameterValue = "Value";
        }

        public static class ConverterListField
        {
            public const string ConvertNodeName = "Converter";
            public const string ConvertName = "Name";
            public const string ConvertFileExtension = "FileExtension";
            public const string ConvertAssembly = "Assembly";
            public const string ConvertClassType = "Type";
            public const string DefinitionXml = "DefinitionXml";
        }

        public static class ErrorMessage
        {
            public const string InconsistentConverter = "The converter instance does not match.";
            public const string InvalidXmlErrorMessage = "Fail to validate the document.";
            public const string FileNotFoundExceptionFormat = "The file {0} cannot be found. Please check it again.";
            /// <summary>
            /// The placeholders are out of order: Format(fmt, "Verb", "a.xml", "attribute") gives
            /// "The attribute Verb is missing. File - a.xml".
            /// </summary>
            public const string MissingFieldExceptionFormat = "The {2} {0} is missing. File - {1}";
            public const string NoValueInFieldExceptionFormat = "The value of {2} {0} cannot be empty or white spaces. File - {1}";
        }
    }
}
