/*
 * Checks whether a program's selected version reaches a target version. A version typed as latest
 * or default in AVM is first resolved to a concrete number through the application service, then
 * compared with the target's number.
 */
using GALDALOR.ApplicationVersionManager.Core;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public class AvmVersionHelper
    {
        /// <summary>
        /// Resolved once from ServiceContainer.Current at construction and reused for every lookup.
        /// </summary>
        private readonly IBelvaraApplicationService _belvaraApplicationService;

        public AvmVersionHelper()
        {
            _belvaraApplicationService = ServiceContainer.Current.Resolve<IBelvaraApplicationService>();
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model", ApplyToStateMachine=false)]
        private string FindSelectedVersionNumber(Version version, string application)
        {
            if (version.Type == VersionType.LatestInAVM)
            {
                return _belvaraApplicationService.GetLatestApplication(application).VersionNumber;
            }

            if (version.Type == VersionType.DefaultInAVM)
            {
                return _belvaraApplicationService.GetDefaultApplication(application).VersionNumber;
            }

            return version.VersionNumber;
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model", ApplyToStateMachine=false)]
        public bool IsSelectedVersionAtLeast(Version programVersion, string application, Version targetVersion)
        {
            // The selected number is the left operand, so a result of zero or more means selected
            // is equal to or above the target.
            return VersionComparer.CompareVersion(FindSelectedVersionNumber(programVersion, application), targetVersion.VersionNumber) >= 0;
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model", ApplyToStateMachine=false)]
        public bool IsSelectedVersionLowerThan(Version programVersion, string application, Version targetVersion)
        {
            // Exact complement, so equal versions give false here, and each call repeats any
            // service lookup.
            return !IsSelectedVersionAtLeast(programVersion, application, targetVersion);
        }
    }
}
