/*
 * Holds a user-defined activity template: a version and three script texts added to the base
 * template's fields, with conversion to and from XML. FromXml reads named child elements of any
 * root element, and ToXml writes the same names under a UserDefinedActivityTemplate element.
 * ImportFromFile and ExportToFile wrap these with file reads and writes and record the path in
 * TemplateFilePath.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.IO;
    using System.Windows.Media;
    using System.Xml.Linq;

    public class UserDefinedActivityTemplate : ActivityTemplate
    {
        public UserDefinedActivityTemplate(
           string name,
            string version,
            string description,
            string baseType,
            string newInstanceName,
            string creationScript,
            string preExecuteScript,
            string postExecuteScript) :
            base(name, description, baseType, newInstanceName)
        {
            this.Version = version;
            this.CreationScript = creationScript;
            this.PreExecuteScript = preExecuteScript;
            this.PostExecuteScript = postExecuteScript;
        }

        public string Version
        {
            get;
            private set;
        }

        public string CreationScript
        {
            get;
            private set;
        }

        public string PreExecuteScript
        {
            get;
            private set;
        }

        public string PostExecuteScript
        {
            get;
            private set;
        }

        public string TemplateFilePath
        {
            get;
            private set;
        }

        public override ImageSource Icon
        {
            get
            {
                // Removes every "Activity" substring from the base type to get the icon key, for
                // example "ExcelActivity" becomes "Excel".
                return BelvaraIconProvider.GetBelvaraApplicationIcon(base.BaseType.Replace("Activity", string.Empty));
            }
        }

        public static UserDefinedActivityTemplate ImportFromFile(string xmlFilePath)
        {
            var template = FromXml(File.ReadAllText(xmlFilePath));
            // Set only after reading and parsing succeed. Read or parse errors reach the caller.
            template.TemplateFilePath = xmlFilePath;
            return template;
        }

        public static UserDefinedActivityTemplate FromXml(string content)
        {
            // The root element's name is not checked, only its children.
            var xmlContent = XElement.Parse(content);
            // Name, Version, BaseType and NewInstanceName use .Value, so a missing element throws
            // NullReferenceException. The casts used for Description and the scripts give null
            // instead.
            return new UserDefinedActivityTemplate(
                            xmlContent.Element("Name").Value,
                            xmlContent.Element("Version").Value,
                            (string)xmlContent.Element("Description"),
                            xmlContent.Element("BaseType").Value,
                            xmlContent.Element("NewInstanceName").Value,
                            (string)xmlContent.Element("CreationScript"),
                            (string)xmlContent.Element("PreExecuteScript"),
                            (string)xmlContent.Element("PostExecuteScript")
                            );
        }

        public XElement ToXml()
        {
            XElement _info = new XElement("UserDefinedActivityTemplate");
            _info.Add(new XElement("Name", this.Name));
            _info.Add(new XElement("Version", this.Version));
            _info.Add(new XElement("Description", this.Description));
            _info.Add(new XElement("BaseType", this.BaseType));
            _info.Add(new XElement("NewInstanceName", this.NewInstanceName));
            // A null property becomes an empty element, and reading it back through FromXml's
            // string cast gives an empty string, not null.
            _info.Add(new XElement("CreationScript", this.CreationScript));
            _info.Add(new XElement("PreExecuteScript", this.PreExecuteScript));
            _info.Add(new XElement("PostExecuteScript", this.PostExecuteScript));
            return _info;
        }
        public void ExportToFile(string filePath)
        {
            // The path is recorded before writing, so it stays set even if the write throws.
            this.TemplateFilePath = filePath;
            File.WriteAllText(filePath, this.ToXml().ToString());
        }
    }
}
