/*
 * Two exception types hand a message and the causing exception straight to the base Exception,
 * while a message class pairs a sequence of application updates with the time they were checked.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Update
{
    public class DownloadApplicationUpdatesException : Exception
    {
        public DownloadApplicationUpdatesException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class ParseApplicationUpdatesXmlException : Exception
    {
        public ParseApplicationUpdatesXmlException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Both properties have private setters, so their values are fixed by the constructor.
    /// </summary>
    public class ApplicationUpdatesCheckedMessage
    {
        // Properties
        public IEnumerable<BelvaraApplicationUpdate> ApplicationUpdates { get; private set; }
        public DateTime CheckedTime { get; private set; }

        // Constructors
        public ApplicationUpdatesCheckedMessage(IEnumerable<BelvaraApplicationUpdate> applicationUpdates, DateTime checkedTime)
        {
            // The sequence reference is stored as given, with no copy and no null check.
            ApplicationUpdates = applicationUpdates;
            CheckedTime = checkedTime;
        }
    }
}
