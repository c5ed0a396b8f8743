using GALDALOR.Belvara.Manager.Log;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// This class defines a group of belvara files
    /// </summary>
    public class BelvaraFileGroup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BelvaraFileGroup"/> class.
        /// </summary>
        public BelvaraFileGroup()
            : this(string.Empty, string.Empty)
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BelvaraFileGroup"/> class.
        /// </summary>
        /// <param name="path">The group path. This represents the file extension without the dot.</param>
        /// <param name="folder">The folder to search.</param>
        public BelvaraFileGroup(string path, string folder = null)
        {
            this.Path = path;
            this.Folder = folder;
            // The list starts empty, so Add and Remove work straight away.
            this.Files = new List<BelvaraFile>();
            this.IsReadOnly = false;
            this.IsLogical = false;
        }

        /// <summary>
        /// Gets the group path.
        /// This represents the file extension without the dot.
        /// </summary>
        [XmlAttribute("Path")]
        public string Path { get; set; }

        /// <summary>
        /// Gets the folder associated to this group.
        /// </summary>
        [XmlAttribute("Folder")]
        public string Folder { get; set; }

        /// <summary>
        /// Gets a value indicating whether this group represents read only files.
        /// </summary>
        [XmlAttribute("IsReadOnly")]
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is logical. 
        /// This is true when files have no structural meaning, such as files in a SIN file parent.
        /// </summary>
        [XmlAttribute("IsLogical")]
        public bool IsLogical { get; set; }
      
        /// <summary>
        /// Gets the files in this group.
        /// </summary>
        [XmlElement("BelvaraFile")]
        public List<BelvaraFile> Files { get; set; }

        /// <summary>
        /// Adds a file to this group.
        /// </summary>
        /// <param name="name">The name of the file to add.</param>
        public void Add(string name)
        {
            // Skips the duplicate check done by Add(BelvaraFile), so the same name can be added
            // twice.
            Files.Add(new BelvaraFile(name, null));
        }

        /// <summary>
        /// Adds a file to this group
        /// </summary>
        /// <param name="belvaraFile">The belvara file to add.</param>
        public void Add(BelvaraFile belvaraFile)
        {
            // Duplicates are detected through BelvaraFile.Equals, so two entries the base equality
            // treats as equal are never both kept.
            if (!Files.Contains(belvaraFile))
            {
                Files.Add(belvaraFile);
            }
        }

        /// <summary>
        /// Removes a file from this group.
        /// </summary>
        /// <param name="name">The name of the file to remove.</param>
        public void Remove(string name)
        {
            // The probe file is built with this group's Folder first; files added by name were
            // stored with a null folder, so a probe with a null folder is tried next.
            if (!Files.Remove(new BelvaraFile(name,Folder)))
            {
                Files.Remove(new BelvaraFile(name, null));
            }
        }

        /// <summary>
        /// Removes a file from this group.
        /// </summary>
        /// <param name="belvaraFile">The belvara file to remove from this group.</param>
        public void Remove(BelvaraFile belvaraFile)
        {
            Files.Remove(belvaraFile);
        }


        /// <summary>
        /// Deletes all belvara files in this group.
        /// </summary>
        public void DeleteFiles()
        {
            // A new list replaces the old one, so code still holding the previous Files list keeps
            // its entries.
            Files = new List<BelvaraFile>();
        }

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="file">The file.</param>
        public void DeleteFile(BelvaraFile file)
        {
            // Files has a public setter and may be null after XML loading or direct assignment, so
            // it is checked before use.
            if (Files != null)
            {
                Files.Remove(file);
            }
        }

        /// <summary>
        /// Cleans the files that have given extensions.
        /// </summary>
        /// <param name="extensions">The extensions.</param>
        public void CleanFiles(string[] extensions)
        {
            if (Files != null)
            {
                // Read-only files always survive, even when their extension is listed as
                // cleanable.
                Files.RemoveAll(file => JobFileProject.Cleanable(file.Name, extensions) && !file.IsReadonly);
            }
        }


        public void CleanFilesLogically()
        {
            if (Files != null)
            {
                // Removes every file that is not read-only, whatever its extension; read-only
                // files stay.
                Files.RemoveAll(file => !file.IsReadonly);
            }
        }
        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is BelvaraFileGroup))
            {
                return false;
            }
            BelvaraFileGroup comparedGroup = (BelvaraFileGroup)obj;
            // Path is compared with ordinal, case-sensitive string equality, so "sin" and "SIN"
            // are different groups.
            return this.Path == comparedGroup.Path;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Equality and hashing use only Path, so two groups with the same path but different
            // folders or files count as the same key in a dictionary or set; a null Path throws
            // here.
            return this.Path.GetHashCode();
        }
    }
}
