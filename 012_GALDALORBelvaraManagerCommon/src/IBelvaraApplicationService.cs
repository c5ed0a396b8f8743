/*
 * Declares access to known applications and application documents, lookup by name including the
 * default and latest application, and a Refresh call.
 */
using GALDALOR.ApplicationVersionManager.Core;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
    public interface IBelvaraApplicationService
    {
        IEnumerable<Application> Applications { get; }

        IEnumerable<ApplicationDocument> ApplicationDocuments { get; }

        IEnumerable<Application> FindApplications(string name);

        Application GetDefaultApplication(string name);

        Application GetLatestApplication(string name);

        void Refresh();
    }
}
