namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Defines the fundamental JournalService features.
    /// </summary>
    public interface IJournalService
    {
        /// <summary>
        /// Gets a value indicating whether the journal service is suspended.
        /// </summary>
        /// <remarks>
        /// When <b>IsSuspended</b> is <c>True</c>, every time the
        /// <see cref="Append"/> is called, the journal journalEntries
        /// remain unchanged.
        /// </remarks>
        bool IsSuspended { get; }

        /// <summary>
        /// Gets the journal associated with the current service.
        /// </summary>
        string Journal { get; }

        #region Methods
        /// <summary>
        /// Adds the specified command to the journal.
        /// </summary>
        /// <param name="command">
        /// A command to be journaled.
        /// </param>
        void Append(string command);

        /// <summary>
        /// Removes the specified command from the journal.
        /// </summary>
        /// <param name="command">
        /// The command to be removed.
        /// </param>
        void Remove(string command);

        /// <summary>
        /// Suspends the journal service, must be called if you want to make
        /// undo/redo actions.
        /// </summary>
        void BeginSuspend();

        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();

        /// <summary>
        /// Closes the currently associated journal file.
        /// </summary>
        void CloseJournal();

        /// <summary>
        /// Creates a journal file named <paramref name="fileName"/> .
        /// </summary>
        /// <param name="fileName">
        /// Name of the journal file to create.
        /// </param>
        /// <param name="mainFileName">
        /// Journal will be synced into this file after suspension ends.
        /// </param>
        void CreateJournal(string fileName, string mainFileName = null);

        /// <summary>
        /// Resumes the journal service after <see cref="BeginSuspend"/>
        /// operation is executed.
        /// </summary>
        void EndSuspend();

        /// <summary>
        /// Copies the content journaled so far into the main file passed to CreateJournal.
        /// </summary>
        void SyncContentToMainJournal();
        #endregion
    }
}
