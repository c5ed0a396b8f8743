namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    /// <summary>
    ///   This is base class for any transfer on SifFile object, it takes care of checking
    ///   permission for file operation. You will not needed this explicitly, there are helper
    ///   function that will take sementics of construction of SifFileStream objects away from
    ///   you.
    /// </summary>
    /// <seealso cref="DirectAccessFile" />
    /// <seealso cref="SequentiaAccessFile" />
    /// <seealso cref="CheckPermission" />
    public abstract class SifFileStream : IFemStream
    {
        internal event PermissionChangedEventHandler PermissionChanged;

        protected SifFileStream(SifFile femFile)
        {
            File = femFile;
        }

        /// <summary>
        ///   Gets the file.
        /// </summary>
        /// <value> The file. </value>
        public SifFile File { get; protected set; }

        /// <summary>
        ///   Gets a value indicating whether this instance is granted permission to perform
        ///   operation on file.
        /// </summary>
        /// <value> <c>True</c> if is granted; otherwise, <c>false</c> . </value>
        /// <exception cref="PermissionNotGrantedException" />
        public abstract bool IsGranted { get; }

        #region IFemStream Members

        public virtual void Close()
        {
            // Subscribers get the current grant as the old value and false as the new one.
            if (PermissionChanged != null)
            {
                PermissionChanged(this, IsGranted, false);
            }
        }

        #endregion

        /// <summary>
        ///   Chackes the permission if file is in right state and if the right is granted to
        ///   perform operation.
        /// </summary>
        protected virtual void CheckPermission()
        {
            // State is checked before the grant. A closed file therefore reports "not opened" even
            // when permission would be granted.
            if (File.CurrentStatus != FileStatus.Opened)
                throw new PermissionNotGrantedException("File is not opened.");
            if (!IsGranted)
                throw new PermissionNotGrantedException(
                    "Permission is not graneted to do this operation on this file.");
        }
    }
}
