// Stand-in for the Application Version Manager's check for newer releases of a program. The real
// check asks the publisher's web page; this one reads the released versions (one per line) from the
// check URL when that is a local file or file:// address, and finds nothing otherwise.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GALDALOR.ApplicationVersionManager.Core.Model
{
    public enum VersionComparisonResult
    {
        NoVersionComparisonResult,
        SameVersion,
        NewerVersionAvailable,
        LocalVersionOutOfDate,
        AnotherBranchDetected,
        LocalVersionIsNotSupported
    }

    public class ReleaseVersion
    {
        public int MajorNumber { get; set; }
        public int MinorNumber { get; set; }
        public int? BuildNumber { get; set; }

        public static ReleaseVersion Parse(string text)
        {
            var match = Regex.Match(text ?? string.Empty, @"(\d+)\s*\.\s*(\d+)(?:\s*[-\.]\s*(\d+))?");
            if (!match.Success)
            {
                return null;
            }

            return new ReleaseVersion
            {
                MajorNumber = int.Parse(match.Groups[1].Value),
                MinorNumber = int.Parse(match.Groups[2].Value),
                BuildNumber = match.Groups[3].Success ? int.Parse(match.Groups[3].Value) : (int?)null
            };
        }

        public override string ToString() => $"{MajorNumber}.{MinorNumber}" + (BuildNumber.HasValue ? "." + BuildNumber : string.Empty);
    }

    public class ApplicationVersionCheck : INotifyPropertyChanged
    {
        public const string NewVersionDetectedPropertyName = "NewVersionDetected";
        public const string Versions = "Versions";

        private readonly string _localVersion;

        public ApplicationVersionCheck(string localVersion, string defaultProductVersionCheckUrl)
        {
            _localVersion = localVersion;
            DefaultProductVersionCheckUrl = defaultProductVersionCheckUrl;
            CheckUrl = defaultProductVersionCheckUrl;
            var local = ReleaseVersion.Parse(localVersion);
            ApplicationReleaseMajorMinorKey = local == null ? string.Empty : $"{local.MajorNumber}.{local.MinorNumber}";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string DefaultProductVersionCheckUrl { get; }
        public string CheckUrl { get; set; }
        public DateTime CheckTimeUTC { get; set; }
        public string ApplicationReleaseMajorMinorKey { get; }
        public ReleaseVersion LatestReleaseVersion { get; private set; }
        public string UpdateVersion { get; private set; }
        public VersionComparisonResult VersionComparisonResult { get; private set; }
        public bool NewVersionDetected => VersionComparisonResult == VersionComparisonResult.NewerVersionAvailable;

        public void CheckApplicationVersion()
        {
            VersionComparisonResult = Compare();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(NewVersionDetectedPropertyName));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Versions));
        }

        private VersionComparisonResult Compare()
        {
            var local = ReleaseVersion.Parse(_localVersion);
            if (local == null || Regex.IsMatch(_localVersion, "alpha|beta", RegexOptions.IgnoreCase))
            {
                return VersionComparisonResult.LocalVersionIsNotSupported;
            }

            var path = Uri.TryCreate(CheckUrl, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : CheckUrl;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return VersionComparisonResult.NoVersionComparisonResult;
            }

            var releases = File.ReadAllLines(path).Select(ReleaseVersion.Parse).Where(v => v != null).ToList();
            var branch = releases.Where(v => v.MajorNumber == local.MajorNumber && v.MinorNumber == local.MinorNumber)
                .OrderByDescending(v => v.ToString(), new VersionComparer()).ToList();
            LatestReleaseVersion = releases.OrderByDescending(v => v.ToString(), new VersionComparer()).FirstOrDefault();
            if (branch.Count == 0)
            {
                return releases.Count == 0 ? VersionComparisonResult.NoVersionComparisonResult : VersionComparisonResult.AnotherBranchDetected;
            }

            UpdateVersion = branch[0].ToString();
            var comparison = VersionComparer.CompareVersion(branch[0].ToString(), local.ToString());
            return comparison > 0 ? VersionComparisonResult.NewerVersionAvailable
                : comparison == 0 ? VersionComparisonResult.SameVersion
                : VersionComparisonResult.LocalVersionOutOfDate;
        }
    }
}
