// Stand-in for the hull application's rule-load options that the BDF plug-in's SYDEVO input writer (080 SYDEVOHelper)
// turns into SYDEVO keywords (GALDALOR.ShipRules.HSR moment/shear corrections, the target shear bulkhead of a load
// condition) and the basis helpers it names (GALDALOR.Nauticus.Hull.Basis).
using System;

namespace GALDALOR.ShipRules.HSR
{
    /// <summary>Whether a hull girder moment is corrected to its target.</summary>
    public enum HSRMomentCorrectionEnum
    {
        No,
        Yes,
    }

    /// <summary>Whether a shear force is corrected to its target.</summary>
    public enum HSRShearForceCorrectionEnum
    {
        No,
        Yes,
        OnlyIfTargetExceeded,
    }

    public static partial class HSRMomentCorrection
    {
        /// <summary>The option's short text: its name.</summary>
        public static string ShortText(int value) => ((HSRMomentCorrectionEnum)value).ToString();
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    /// <summary>The bulkhead a target shear force applies at; User: the position is calculated.</summary>
    public enum TargetSFBulkheadEnum
    {
        AftBhd,
        FwdBhd,
        User,
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    public static partial class FloatingPointUtils
    {
        public static bool IsZero(double value) => Math.Abs(value) < 1e-10;
    }
}

namespace GALDALOR.Nauticus.Hull.Basis.Trigonometry
{
    public static partial class MathUtils
    {
    }
}
