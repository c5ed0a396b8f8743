using System;
using Altova.Xml;
using System.Xml;

namespace OCX_Schema.ocx
{
    public partial class OCX_Schema2 : TypeBase
    {
        /// <summary>
        /// Sets schema location for this XML document instance for schema validation.
        /// </summary>
        /// <param name="schemaLocation">
        /// The URI of the schema, or the
        /// relative path to the schema location from the folder where currently loaded .xml file exists
        /// </param>
        public void SetSchemaLocation(string schemaLocation)
        {
            // The cast throws unless this instance wraps the whole document.
            XmlDocument doc = (XmlDocument)this.Node;
            if (doc.DocumentElement is null)
            {
                throw new InvalidOperationException("SetSchemaLocation requires a root element.");
            }

            XmlAttribute newAttribute;
            // A root with no namespace can only be matched through xsi:noNamespaceSchemaLocation,
            // which takes the bare location.
            if (doc.DocumentElement.NamespaceURI == "")
            {
                newAttribute = doc.CreateAttribute("xsi", "noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
                newAttribute.Value = schemaLocation;
            }
            else
            {
                newAttribute = doc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
                // The xsi:schemaLocation value is a pair of namespace and location separated by a
                // space, so a root in namespace "urn:a" with "ocx.xsd" gives "urn:a ocx.xsd".
                newAttribute.Value = doc.DocumentElement.NamespaceURI + " " + schemaLocation;
            }
            // Append replaces an existing attribute of the same qualified name, so calling this
            // again overwrites the earlier location.
            doc.DocumentElement.Attributes.Append(newAttribute);
        }

        public OCX_Schema2(System.Xml.XmlNode init) : base (init)
        {
            instantiateMembers();
        }
    }
}
