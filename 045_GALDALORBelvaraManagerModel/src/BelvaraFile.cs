using System;
using System.Xml.Serialization;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Represents a file in a task. The main purpose of this class is for the JSON/XML serializer to make it easier to serialize/deserialize tasks
    /// </summary>
    public class BelvaraFile
    {
        private string name;
        private string folder;
        private bool excludable;
        private bool isReadonly;
        private bool isLogical;

        /// <summary>
        /// Parameterless constructor is required by XmlSerializer; it leaves Excludable false,
        /// unlike the other constructor.
        /// </summary>
        public BelvaraFile() { }

        public BelvaraFile(string name, string folder = null)
        {
            this.Name = name;
            this.Folder = folder;
            // Files created in code default to excludable, writable and not logical.
            this.Excludable = true;
            this.IsReadonly = false;
            this.IsLogical = false;
        }

        /// <summary>
        /// The Name of the file (no folder info)
        /// </summary>
        [XmlAttribute]
        public string Name { get { return name; } set { name = value; } }
        /// <summary>
        /// The Folder of the file (no filename info)
        /// </summary>
        [XmlAttribute]
        public string Folder { get { return folder; } set { folder = value; } }
        /// <summary>
        /// Indicates whether the file can be excluded from the task or not
        /// </summary>
        [XmlAttribute]
        public bool Excludable { get { return excludable; } set { excludable = value; } }
        /// <summary>
        /// Indicates whether the file is read-only in the task or not
        /// </summary>
        [XmlAttribute]
        public bool IsReadonly { get { return isReadonly; } set { isReadonly = value; } }
        /// <summary>
        /// Indicates whether the file is a Logical file asocciated with a Belvara model
        /// </summary>
        [XmlAttribute]
        public bool IsLogical { get { return isLogical; } set { isLogical = value; } }

        /// <summary>
        /// compares with another instance
        /// </summary>
        /// <param name="obj">obj to compare to</param>
        /// <returns>true of equal</returns>
        public override bool Equals(object obj)
        {
            //Check for null.
            if (!(obj is BelvaraFile)) return false;

            var that = obj as BelvaraFile;
            // Equality compares the combined folder and file name, ignoring letter case, so
            // "C:\Run" + "a.FEM" equals "c:\run" + "A.fem". A null part counts as empty, so a file
            // with no folder matches only another with no folder. Path.Combine also means a rooted
            // Name replaces the folder in the comparison.
            return string.Compare(System.IO.Path.Combine(this.Folder ?? "", this.Name ?? ""), System.IO.Path.Combine(that.Folder ?? "", that.Name ?? ""), StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// gets the hashcode of the instance
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            // Must build the same combined path and use the same case-insensitive comparer as
            // Equals, or files that are equal would hash differently and be missed in sets and
            // dictionaries.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(System.IO.Path.Combine(this.Folder ?? "", this.Name ?? ""));
        }
    }
}
