/*
 * Exposes a read-only view of one update, in which the newest released application supplies the
 * identity, the dates and the URLs, and the installed-application sequence is kept alongside it.
 * Each public property, Equals and ToString is an attributed wrapper that delegates to a private
 * helper. Those helpers read the stored fields on every call and cache nothing. Equality looks
 * only at the identity fields, while ToString renders every property plus a summary of the
 * installed applications.
 */
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager;

namespace GALDALOR.Belvara.Manager.Update
{
    /// <summary>
    /// Describes one available update by pairing the newest released application with the
    /// applications of that product already installed; the newest one supplies every property
    /// except InstalledBelvaraApps.
    /// </summary>
    public class BelvaraApplicationUpdate : IEquatable<BelvaraApplicationUpdate>
    {
        private readonly BelvaraApplication _latestBelvaraApp;
        private readonly IEnumerable<Application> _installedBelvaraApps;

        /// <summary>
        /// Neither argument is checked. A null latestBelvaraApp is accepted here, but every
        /// property other than InstalledBelvaraApps then throws NullReferenceException on first
        /// read, and so do Equals and ToString.
        /// </summary>
        public BelvaraApplicationUpdate(BelvaraApplication latestBelvaraApp, IEnumerable<Application> installedBelvaraApps)
        {
            _latestBelvaraApp = latestBelvaraApp;
            // The sequence is stored as given, not copied, so a lazy query is re-evaluated each
            // time InstalledBelvaraApps or ToString enumerates it.
            _installedBelvaraApps = installedBelvaraApps;
        }

        public string Name
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetName();
        }

        public string Version
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetVersion();
        }

        public ProductType ProductType
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetProductType();
        }

        public Platform Platform
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetPlatform();
        }

        public DateTime ReleaseDate
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetReleaseDate();
        }

        public string DownloadUrl
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetDownloadUrl();
        }

        public string ReasonForUpdateUrl
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetReasonForUpdateUrl();
        }

        /// <summary>
        /// Hands back the same reference given to the constructor, so a null sequence comes back as
        /// null and makes ToString throw ArgumentNullException from Select.
        /// </summary>
        public IEnumerable<Application> InstalledBelvaraApps
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
            get => GetInstalledBelvaraApps();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
        public bool Equals(BelvaraApplicationUpdate other) => GetEquals(other);

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Update", ApplyToStateMachine = false)]
        public override string ToString() => GetString();

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetName() => _latestBelvaraApp.Name;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetVersion() => _latestBelvaraApp.Version;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private ProductType GetProductType() => _latestBelvaraApp.ProductType;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Platform GetPlatform() => _latestBelvaraApp.Platform;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private DateTime GetReleaseDate() => _latestBelvaraApp.ReleaseDate;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetDownloadUrl() => _latestBelvaraApp.DownloadUrl;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetReasonForUpdateUrl() => _latestBelvaraApp.ReasonForUpdateUrl;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<Application> GetInstalledBelvaraApps() => _installedBelvaraApps;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool GetEquals(BelvaraApplicationUpdate other)
        {
            // A null argument yields false rather than throwing. The comparison covers only Name,
            // Version, ProductType and Platform, and ignores ReleaseDate, both URLs and the
            // installed list, so two updates for the same release and platform compare equal even
            // when their installed lists differ. Name and Version use ordinal, case-sensitive
            // string equality, and a null Name or Version on this instance throws
            // NullReferenceException.
            if (other is null) return false;
            return Name.Equals(other.Name)
                && Version.Equals(other.Version)
                && ProductType == other.ProductType
                && Platform == other.Platform;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetString()
        {
            var sb = new StringBuilder();

            // Each header line ends with Environment.NewLine. AppendFormat without a provider
            // formats ReleaseDate with the current culture, so the date text depends on the
            // machine's settings.
            sb.AppendFormat("Name: {0}", Name).AppendLine()
              .AppendFormat("Version: {0}", Version).AppendLine()
              .AppendFormat("Product Type: {0}", ProductType).AppendLine()
              .AppendFormat("Platform: {0}", Platform).AppendLine()
              .AppendFormat("Release Date: {0}", ReleaseDate).AppendLine()
              .AppendFormat("Download Url: {0}", DownloadUrl).AppendLine()
              .AppendFormat("Reason for Update Url: {0}", ReasonForUpdateUrl).AppendLine();

            // Each installed application becomes its ProductType written directly against its
            // VersionNumber with no separator, followed by its Platform in parentheses, and the
            // entries are joined by "; ". For example, a product type shown as P with version 2 on
            // platform Q gives "P2 (Q)". An empty sequence leaves the line as just "Installed
            // Versions: ", and this last line gets no trailing newline.
            var installedApps = string.Join("; ", InstalledBelvaraApps.Select(x => $"{x.ProductType}{x.VersionNumber} ({x.Platform})"));
            sb.AppendFormat("Installed Versions: {0}", installedApps);

            return sb.ToString();
        }
    }
}
