/*
 * Checks whether the program version chosen for a Sestra activity supports the activity's analysis
 * type, and whether the analysis needs the newer program. Minimum versions are held as static
 * thresholds, and every comparison goes to AvmVersionHelper.IsSelectedVersionAtLeast together with
 * the activity's application name. IsAnalysisTypeValid and ValidateVersionNumber apply the same
 * three checks: tension/compression, contact gap, and dynamic in the time domain. The first tests
 * the activity's stored ProgramVersion and returns a bool. The second tests a version passed in
 * and records errors.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.ObservableModel;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public class SestraVersionValidator
    {
        private readonly SestraActivity _activity;
        /// <summary>
        /// This shared helper is used by the private checks. AnalysisNeedsNewSestra creates its own
        /// helper instead.
        /// </summary>
        private readonly AvmVersionHelper _versionHelper;

        public SestraVersionValidator(SestraActivity activity)
        {
            _activity = activity;
            _versionHelper = new AvmVersionHelper();
        }

        private static readonly Version LowestVersionForTensionCompression
            = new Version(VersionType.Common, "8.5.1", string.Empty);

        private static readonly Version LowestVersionForContactGap
            = new Version(VersionType.Common, "8.8.0", string.Empty);

        public static readonly Version LowestVersionForDynamicSpectralFatigueInTimeDomain
            = new Version(VersionType.Common, "10.0.0", string.Empty);

        public static readonly Version LowestVersionForDynamicSpectralFatigueInFrequencyDomain
            = new Version(VersionType.Common, "10.1.0", string.Empty);

        public static readonly Version LowestVersionForStaticAnalysisInNewSestra
            = new Version(VersionType.Common, "10.4.0", string.Empty);

        public static readonly Version LowestVersionForEigenvalueAnalysisInNewSestra
            = new Version(VersionType.Common, "10.4.0", string.Empty);

        public static readonly Version LowestVersionForMasterSlaveInSestra
            = new Version(VersionType.Common, "10.4.0", string.Empty);

        /// <summary>
        /// Tension/compression is compared against 8.5.1 and contact gap against 8.8.0. Dynamic
        /// analysis in the time domain is compared against 10.0.0. Every other combination returns
        /// true without looking at the version, including dynamic analysis in the frequency domain.
        /// </summary>
        public bool IsAnalysisTypeValid()
            => _activity.AnalysisType == SestraAnalysisType.TensionCompression
               ? IsTensionCompressionValid(_activity.ProgramVersion)
               : _activity.AnalysisType == SestraAnalysisType.ContactGap
               ? IsContactGapValid(_activity.ProgramVersion)
               : _activity.AnalysisType != SestraAnalysisType.Dynamic || _activity.DynamicDomain != DynamicDomain.TimeDomain
               || IsDynamicSpectralFatigueAnalysisValid(_activity.ProgramVersion);

        /// <summary>
        /// The version is passed in rather than read from the activity, so a candidate value can be
        /// checked before it is stored. AnalysisType holds one value, so at most one of these
        /// independent branches adds an error.
        /// </summary>
        public void ValidateVersionNumber(Version version, ValidationArgs args)
        {
            if (_activity.AnalysisType == SestraAnalysisType.TensionCompression)
            {
                ValidateTensionCompressionVersionNumber(version, args);
            }
            if (_activity.AnalysisType == SestraAnalysisType.ContactGap)
            {
                ValidateContactGapVersionNumber(version, args);
            }
            if (_activity.AnalysisType == SestraAnalysisType.Dynamic
                && _activity.DynamicDomain == DynamicDomain.TimeDomain)
            {
                ValidateDynamicSpectralFatigueVersionNumber(version, args);
            }
        }

        /// <summary>
        /// For dynamic analysis, the time domain uses 10.0.0 and the frequency domain uses 10.1.0.
        /// Any other domain gives false. Static and eigenvalue analyses both use 10.4.0, and every
        /// other analysis type returns false. For example, a static activity whose version the
        /// helper ranks below 10.4.0 returns false.
        /// </summary>
        public bool AnalysisNeedsNewSestra()
        {
            var versionHelper = new AvmVersionHelper();
            if (_activity.AnalysisType == SestraAnalysisType.Dynamic)
            {
                return _activity.DynamicDomain == DynamicDomain.TimeDomain ?
                        versionHelper.IsSelectedVersionAtLeast(_activity.ProgramVersion, _activity.ApplicationName, LowestVersionForDynamicSpectralFatigueInTimeDomain) :
                        (_activity.DynamicDomain == DynamicDomain.FrequencyDomain ?
                            versionHelper.IsSelectedVersionAtLeast(_activity.ProgramVersion, _activity.ApplicationName, LowestVersionForDynamicSpectralFatigueInFrequencyDomain) :
                            false);
            }
            else if (_activity.AnalysisType == SestraAnalysisType.Static)
            {
                return versionHelper.IsSelectedVersionAtLeast(_activity.ProgramVersion, _activity.ApplicationName, LowestVersionForStaticAnalysisInNewSestra);
            }
            else if (_activity.AnalysisType == SestraAnalysisType.Eigenvalue)
            {
                return versionHelper.IsSelectedVersionAtLeast(_activity.ProgramVersion, _activity.ApplicationName, LowestVersionForEigenvalueAnalysisInNewSestra);
            }
            return false;
        }

        /// <summary>
        /// The 10.0.0 threshold used here is the same one AnalysisNeedsNewSestra applies to
        /// time-domain dynamic analysis.
        /// </summary>
        private void ValidateDynamicSpectralFatigueVersionNumber(Version value, ValidationArgs args)
        {
            if (!IsDynamicSpectralFatigueAnalysisValid(value))
            {
                // This is an error, not a warning, unlike the reaction-force centre format check.
                args.AddError($"The version {value} of {_activity.ApplicationName} does not support dynamic analysis in time domain.");
            }
        }

        private void ValidateContactGapVersionNumber(Version value, ValidationArgs args)
        {
            if (!IsContactGapValid(value))
            {
                args.AddError($"The version {value} of {_activity.ApplicationName} does not support contact gap analysis.");
            }
        }

        private void ValidateTensionCompressionVersionNumber(Version value, ValidationArgs args)
        {
            if (!IsTensionCompressionValid(value))
            {
                args.AddError($"The version {value} of {_activity.ApplicationName} does not support TensionCompression analysis.");
            }
        }

        private bool IsTensionCompressionValid(Version value)
        {
            // The application name is passed along, so the result depends on which application the
            // activity targets as well as on the version.
            return _versionHelper.IsSelectedVersionAtLeast(value, _activity.ApplicationName, LowestVersionForTensionCompression);
        }

        private bool IsContactGapValid(Version value)
        {
            return _versionHelper.IsSelectedVersionAtLeast(value, _activity.ApplicationName, LowestVersionForContactGap);
        }

        private bool IsDynamicSpectralFatigueAnalysisValid(Version value)
        {
            // Despite the general name, this method compares only against the time-domain
            // threshold. The frequency-domain threshold of 10.1.0 is not used in any validation
            // here.
            return _versionHelper.IsSelectedVersionAtLeast(value, _activity.ApplicationName, LowestVersionForDynamicSpectralFatigueInTimeDomain);
        }
    }
}
