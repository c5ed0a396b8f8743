/*
 * Keeps, per tag, a list of recently used file paths with timestamps, stored as XML either in a
 * file on disk or in an in-memory string. The string constructor parses supplied content. The
 * parameterless one finds the data file, creating an empty document if it is missing. Both then
 * call Load to fill the tag-keyed dictionary. After that, reads come only from memory.
 * AddRecentFile changes the in-memory groups, trims them to capacity and calls Save, which
 * rebuilds and rewrites the whole document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{

    public class XmlRecentFilesDataContext : IRecentFilesDataContext
    {
        #region Constants
        /// <summary>
        /// AddRecentFile drops the oldest entry only when a group's count after adding is exactly
        /// 6. Load adds every valid entry it finds without trimming.
        /// </summary>
        private const int Capacity = 5;

        /// <summary>
        /// Shared by writing and parsing, so values round-trip at whole-second precision;
        /// sub-second parts are lost on Save.
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        private const string RootElementName = "BelvaraManagerRecentFiles";

        private const string FileGroupElementName = "RecentFileGroup";

        private const string FileElementName = "RecentFile";

        private const string VersionAttributeName = "Version";

        private const string TagAttributeName = "Tag";

        private const string DescriptionAttributeName = "Description";

        private const string DateTimeAttributeName = "DateTime";

        private const string PathAttributeName = "Path";
        #endregion
        /// <summary>
        /// Null selects file mode, where Uri is read and written. Non-null selects string mode,
        /// where Save replaces this field instead of touching disk.
        /// </summary>
        private string _content;

        #region Properties
        /// <summary>
        /// Set only by the parameterless constructor; stays null in string mode.
        /// </summary>
        public string Uri { get; private set; }

        private IDictionary<string, RecentFileGroup> RecentFileGroups { get; set; }
        #endregion
        #region Constructors

        public XmlRecentFilesDataContext(string content)
        {
            _content = content;
            RecentFileGroups = new Dictionary<string, RecentFileGroup>();
            Load();
        }
        public XmlRecentFilesDataContext()
        {
            // The file must exist before Load, because XDocument.Load on a missing path throws and
            // would trigger the reset path.
            Uri = DataFileBuilder.GetRecentFilesDocumentPath();

            CheckRecentFilesDocument(Uri);

            RecentFileGroups = new Dictionary<string, RecentFileGroup>();
            
            Load();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Group elements that repeat a tag merge into the first group, keeping that group's
        /// description. Groups without a Tag attribute are skipped entirely.
        /// </summary>
        private void Load()
        {
            try
            {
                var root = _content == null ? XDocument.Load(Uri).Root : XDocument.Parse(_content).Root;

                if (root == null)
                {
                    return;
                }

                foreach (var element in root.Elements(FileGroupElementName))
                {
                    //
                    // Load RecentFileGroup
                    //

                    var tag = GetAttributeValue(element, TagAttributeName);

                    var description = GetAttributeValue(element, DescriptionAttributeName);

                    if (tag == null)
                    {
                        continue;
                    }

                    if (!RecentFileGroups.ContainsKey(tag))
                    {
                        var recentFileGroup = new RecentFileGroup(tag, description ?? string.Empty);
                        RecentFileGroups.Add(tag, recentFileGroup);
                    }

                    //
                    // Load RecentFiles to RecentFileGroup
                    //
                    
                    foreach (var fileElement in element.Elements(FileElementName))
                    {
                        var path = GetAttributeValue(fileElement, PathAttributeName);

                        var dateTimeString = GetAttributeValue(fileElement, DateTimeAttributeName);

                        // A missing DateTime attribute gives null, which fails parsing, so that
                        // file entry is skipped. A missing Path is not checked and is stored as
                        // null.
                        if (!DateTime.TryParseExact(dateTimeString, DateTimeFormat, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out var dateTime))
                        {
                            continue;
                        }

                        RecentFileGroups[tag].Add(new RecentFile(path, dateTime));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as malformed XML, lands here. Groups parsed before the
                // failure stay in memory, and the next Save writes a fresh document from them.
                GetLogger().Error("Couldn't load recent jobs list from '" + Uri + "'. Resetting the recent jobs list. " + ex);

                if (File.Exists(Uri))
                {
                    // Any earlier backup is deleted first, because File.Move fails when the target
                    // exists. In string mode Uri is null, so File.Exists returns false and nothing
                    // is moved.
                    var backupPath = Path.ChangeExtension(Uri, ".backup");
                    if (File.Exists(backupPath))
                    {
                        File.Delete(backupPath);
                    }
                    File.Move(Uri, backupPath);
                }
            }
        }

        /// <summary>
        /// Rebuilds the document from the dictionary and writes files newest first, so the on-disk
        /// order matches GetRecentFiles.
        /// </summary>
        private void Save()
        {
            var root = new XElement(RootElementName);
            root.Add(new XAttribute(VersionAttributeName, VersionHelper.GetMajorMinorVersionNumber()));

            foreach (var tag in RecentFileGroups.Keys)
            {
                var fileGroupElement = new XElement(FileGroupElementName,
                    new XAttribute(TagAttributeName, RecentFileGroups[tag].Tag),
                    new XAttribute(DescriptionAttributeName, RecentFileGroups[tag].Description));

                foreach (var recentFile in RecentFileGroups[tag].Files.OrderByDescending(f => f.DateTime))
                {
                    fileGroupElement.Add(new XElement(FileElementName,
                        new XAttribute(DateTimeAttributeName, recentFile.DateTime.ToString(DateTimeFormat)),
                        new XAttribute(PathAttributeName, recentFile.Path)));
                }

                root.Add(fileGroupElement);
            }

            if (_content == null)
            {
                // Serialising to a temp file first means a failure while writing leaves the
                // existing data file intact. The finally block removes the temp file either way.
                var tempFile = Path.GetTempFileName();
                try
                {
                    root.Save(tempFile);
                    File.Copy(tempFile, Uri, true);
                }
                finally
                {
                    File.Delete(tempFile);
                }
            }
            else
            {
                _content = root.ToString();
            }
        }
        #endregion
        #region Utilities

        private static void CheckRecentFilesDocument(string uri)
        {
            if (File.Exists(uri))
            {
                return;
            }

            var root = new XElement(RootElementName);
            root.Save(uri);
        }

        private static string GetAttributeValue(XElement element, XName name)
        {
            var attribute = element.Attribute(name);

            return attribute?.Value;
        }

        /// <summary>
        /// Returns null rather than an empty sequence for an unknown tag. The ordering is lazy, so
        /// each enumeration reflects the group's current contents.
        /// </summary>
        public IEnumerable<RecentFile> GetRecentFiles(string tag)
        {
            if (!RecentFileGroups.ContainsKey(tag))
            {
                return null;
            }

            return RecentFileGroups[tag].Files.OrderByDescending(f => f.DateTime);
        }

        public RecentFile GetMostRecentFile(string tag)
        {
            var recentFiles = GetRecentFiles(tag);

            if (recentFiles == null)
            {
                return null;
            }

            return recentFiles.FirstOrDefault();
        }

        public void AddRecentFile(string tag, RecentFile recentFile)
        {
            //
            // To reduce the amount of disk access whenever possible, we cache the data in the memory
            //

            if (!RecentFileGroups.ContainsKey(tag))
            {
                var recentFileGroup = new RecentFileGroup(tag, string.Empty);
                RecentFileGroups.Add(tag, recentFileGroup);
            }

            // The new entry is added before trimming, so it can be the one removed. For example,
            // if a group already holds 5 files and the added file is older than all of them, the
            // sorted list's last item is the new file itself.
            RecentFileGroups[tag].Add(recentFile);

            var recentFiles = GetRecentFiles(tag).ToList();

            if (recentFiles.Count() == Capacity + 1)
            {
                RecentFileGroups[tag].Remove(recentFiles.Last());
            }

            // Every addition rewrites the whole document, in file mode and in string mode alike.
            Save();
        }
        /// <summary>
        /// Resolved on each call rather than cached, so it uses whichever container is current when
        /// Load fails.
        /// </summary>
        private static ILogger GetLogger() =>
            ServiceContainer.Current.Resolve<ILogger>();
        #endregion
    }
}
