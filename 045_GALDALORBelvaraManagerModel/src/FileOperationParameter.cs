/*
 * Holds the settings for one file operation: a command text, source, destination and root paths, a
 * minimum creation time, a file filter, a directory search option and a callback that receives log
 * messages. Every property is a plain read-write value with no checks.
 */
using System;
using System.IO;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model
{
    [LogAllMethodsAspect]
    public class FileOperationParameter
    {
        private string source;
        public string Command { get; set; }
        public Action<MessageItem> Logger { get; set; }
        public string Source
        {
            get => source;
            set => source = value;
        }

        private string destination;
        public string Destination
        {
            get => destination;
            set => destination = value;
        }

        private string root;

        public string Root
        {
            get => root;
            set => root = value;
        }

        /// <summary>
        /// Starts at DateTime.MinValue, the earliest value a DateTime can hold, so an unset limit
        /// is not told apart from an explicit minimum.
        /// </summary>
        private DateTime _minCreationTime = DateTime.MinValue;
        public DateTime MinCreationTime
        {
            get => _minCreationTime;
            set => _minCreationTime = value;
        }


        /// <summary>
        /// Stays null until a filter is assigned.
        /// </summary>
        private FileFilter _filter;

        public FileFilter Filter
        {
            get => _filter;
            set => _filter = value;
        }

        /// <summary>
        /// Left unset, this is SearchOption.TopDirectoryOnly, the enum's zero value.
        /// </summary>
        private SearchOption _searchOption;
        public SearchOption SearchOption
        {
            get => _searchOption;
            set => _searchOption = value;
        }
    }
}
