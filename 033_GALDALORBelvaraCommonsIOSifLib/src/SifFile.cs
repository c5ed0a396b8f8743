using System;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    /// <summary>
    ///   This represents sif file opened on the disk. This is root object for everything that
    ///   is happenig with diferent access methods and reading/writing it is physical
    ///   representation of sif file.
    /// </summary>
    /// <remarks>
    ///   When constructing SifFile we have static wrappers that will open file for the you. It
    ///   is important that you do not have problems with inicializing file that you have same
    ///   file opened from multiple file instances such others, this could produce new problem
    ///   from writing permission that have not yet get out of sif exe driver.
    /// </remarks>
    /// <seealso cref="Close" />
    /// <seealso cref="CurrentStatus" />
    /// <seealso cref="FileStatus" />
    public abstract class SifFile : IDisposable
    {
        private readonly string path;
        private readonly int id;
        private FileStatus currentStatus;

        #region IDisposable Members
        /// <summary>
        ///   Should release resources even if not called or called multiple times. So it can
        ///   safely be called after Close().
        /// </summary>
        public void Dispose()
        {
            // Each Close returns early unless the file is Opened, so repeated Dispose calls, or
            // Dispose after Close, do nothing more.
            Close();
        }
        #endregion

        /// <summary>
        ///   Closes the file and release all the resources.
        /// </summary>
        public abstract void Close();

        /// <summary>
        /// Id and path are fixed for the object's life, while ReadOnly can still be changed.
        /// </summary>
        internal SifFile(int id, string path, bool readOnly = false)
        {
            this.id = id;
            this.path = path;
            ReadOnly = readOnly;
        }
        /// <summary>
        ///   This field used for status changes.
        /// </summary>
        /// <seealso cref="CurrentStatus" />
        public event CurrentStatusChangedEventHandler CurrentStatusChanged;

        /// <summary>
        ///   Gets a value indicating whether this <see cref="SifFile" /> is readOnly. Useful for
        ///   inputing data from external source.
        /// </summary>
        /// <value> <c>True</c> if read only; otherwise, <c>false</c> . </value>
        public bool ReadOnly { get; set; }

        /// <summary>
        ///   Gets the current status.
        /// </summary>
        /// <value> The current status. </value>
        public FileStatus CurrentStatus
        {
            get { return currentStatus; }
            // The event is raised on every assignment, even when the value does not change. It
            // receives the old and the new status.
            protected internal set
            {
                var temp = currentStatus;
                currentStatus = value;

                if (CurrentStatusChanged != null)
                {
                    CurrentStatusChanged(this, temp, value);
                }
            }
        }

        /// <summary>
        ///   Gets the file id.
        /// </summary>
        /// <value> The id. </value>
        public int Id
        {
            get { return id; }
        }
        /// <summary>
        /// Gets the path to file on backend.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>

        public virtual string Path
        {
            get { return path; }
        }



        /// <summary>
        ///   Initialize file if it is needed.
        /// </summary>
        internal virtual void Init() {}

        /// <summary>
        /// A no-op hook that derived files may override.
        /// </summary>
        internal virtual void Reopen() {}


    }
}
