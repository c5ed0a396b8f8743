/*
 * Holds one set of cross-section results as a flat record of doubles that all start at 0.0, with
 * get/set properties and no computation. Most quantities come in four variants, gross,
 * gross_lessCutOut, net and net_lessCutOut, and callers fill each one separately; no member
 * derives net from gross or applies cut-outs. ListReportCSProperties collects these records and
 * converts them to object arrays.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

using System;

/// <summary>
/// [Serializable] makes every private field part of runtime serialization, including the two
/// metadata fields that have no property.
/// </summary>
[Serializable]
public class ReportCSProperties
{
    #region Fields

    /// <summary>
    /// The name suggests millimetres, but the field is a bare double with no unit or range check,
    /// and no member compares two records by it.
    /// </summary>
    private double _XPosInmm = 0.0;

    /// <summary>
    /// The quantities below repeat in the fixed order gross, gross_lessCutOut, net, net_lessCutOut,
    /// so adding one means adding four fields and four properties to keep the pattern.
    /// </summary>
    private double _A_gross = 0.0;
    private double _A_gross_lessCutOut = 0.0;
    private double _A_net = 0.0;
    private double _A_net_lessCutOut = 0.0;

    private double _yCG_gross = 0.0;
    private double _yCG_gross_lessCutOut = 0.0;
    private double _yCG_net = 0.0;
    private double _yCG_net_lessCutOut = 0.0;

    private double _zCG_gross = 0.0;
    private double _zCG_gross_lessCutOut = 0.0;
    private double _zCG_net = 0.0;
    private double _zCG_net_lessCutOut = 0.0;

    private double _Ih_gross = 0.0;
    private double _Ih_gross_lessCutOut = 0.0;
    private double _Ih_net = 0.0;
    private double _Ih_net_lessCutOut = 0.0;

    private double _Iv_gross = 0.0;
    private double _Iv_gross_lessCutOut = 0.0;
    private double _Iv_net = 0.0;
    private double _Iv_net_lessCutOut = 0.0;

    private double _Ihv_gross = 0.0;
    private double _Ihv_gross_lessCutOut = 0.0;
    private double _Ihv_net = 0.0;
    private double _Ihv_net_lessCutOut = 0.0;

    private double _Zbot_gross = 0.0;
    private double _Zbot_gross_lessCutOut = 0.0;
    private double _Zbot_net = 0.0;
    private double _Zbot_net_lessCutOut = 0.0;

    private double _Zdk_gross = 0.0;
    private double _Zdk_gross_lessCutOut = 0.0;
    private double _Zdk_net = 0.0;
    private double _Zdk_net_lessCutOut = 0.0;

    /// <summary>
    /// A single value placed between the Zdk and Ztop groups, not one of four variants; z_top below
    /// follows the same layout.
    /// </summary>
    private double _z_dk = 0.0;

    private double _Ztop_gross = 0.0;
    private double _Ztop_gross_lessCutOut = 0.0;
    private double _Ztop_net = 0.0;
    private double _Ztop_net_lessCutOut = 0.0;

    private double _z_top = 0.0;

    private double _Zside_gross = 0.0;
    private double _Zside_gross_lessCutOut = 0.0;
    private double _Zside_net = 0.0;
    private double _Zside_net_lessCutOut = 0.0;

    private double _Smom_gross = 0.0;
    private double _Smom_gross_lessCutOut = 0.0;
    private double _Smom_net = 0.0;
    private double _Smom_net_lessCutOut = 0.0;

    private double _IonS_gross = 0.0;
    private double _IonS_gross_lessCutOut = 0.0;
    private double _IonS_net = 0.0;
    private double _IonS_net_lessCutOut = 0.0;

    /// <summary>
    /// Single-valued section properties with no gross, net or cut-out split.
    /// </summary>
    private double _ShearCentreY = 0.0;
    private double _ShearCentreZ = 0.0;
    private double _TorsionI = 0.0;
    private double _Iww = 0.0;

    /// <summary>
    /// Three Accumulated totals that are stored exactly as given; nothing in the class adds to
    /// them.
    /// </summary>
    private double _AccumulatedFy = 0.0;
    private double _AccumulatedFz = 0.0;
    private double _AccumulatedMx = 0.0;

    /// <summary>
    /// Read only through IsMetaDataClass and GetMetaDataReference, and not assigned after
    /// initialization.
    /// </summary>
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    /// <summary>
    /// Each property reads and writes its field directly with no validation, so NaN, negative or
    /// infinite values are stored exactly as set.
    /// </summary>
    public double XPosInmm { get => _XPosInmm; set => _XPosInmm = value; }

    public double A_gross { get => _A_gross; set => _A_gross = value; }

    public double A_gross_lessCutOut { get => _A_gross_lessCutOut; set => _A_gross_lessCutOut = value; }

    public double A_net { get => _A_net; set => _A_net = value; }

    public double A_net_lessCutOut { get => _A_net_lessCutOut; set => _A_net_lessCutOut = value; }

    public double yCG_gross { get => _yCG_gross; set => _yCG_gross = value; }

    public double yCG_gross_lessCutOut { get => _yCG_gross_lessCutOut; set => _yCG_gross_lessCutOut = value; }

    public double yCG_net { get => _yCG_net; set => _yCG_net = value; }

    public double yCG_net_lessCutOut { get => _yCG_net_lessCutOut; set => _yCG_net_lessCutOut = value; }

    public double zCG_gross { get => _zCG_gross; set => _zCG_gross = value; }

    public double zCG_gross_lessCutOut { get => _zCG_gross_lessCutOut; set => _zCG_gross_lessCutOut = value; }

    public double zCG_net { get => _zCG_net; set => _zCG_net = value; }

    public double zCG_net_lessCutOut { get => _zCG_net_lessCutOut; set => _zCG_net_lessCutOut = value; }

    public double Ih_gross { get => _Ih_gross; set => _Ih_gross = value; }

    public double Ih_gross_lessCutOut { get => _Ih_gross_lessCutOut; set => _Ih_gross_lessCutOut = value; }

    public double Ih_net { get => _Ih_net; set => _Ih_net = value; }

    public double Ih_net_lessCutOut { get => _Ih_net_lessCutOut; set => _Ih_net_lessCutOut = value; }

    public double Iv_gross { get => _Iv_gross; set => _Iv_gross = value; }

    public double Iv_gross_lessCutOut { get => _Iv_gross_lessCutOut; set => _Iv_gross_lessCutOut = value; }

    public double Iv_net { get => _Iv_net; set => _Iv_net = value; }

    public double Iv_net_lessCutOut { get => _Iv_net_lessCutOut; set => _Iv_net_lessCutOut = value; }

    public double Ihv_gross { get => _Ihv_gross; set => _Ihv_gross = value; }

    public double Ihv_gross_lessCutOut { get => _Ihv_gross_lessCutOut; set => _Ihv_gross_lessCutOut = value; }

    public double Ihv_net { get => _Ihv_net; set => _Ihv_net = value; }

    public double Ihv_net_lessCutOut { get => _Ihv_net_lessCutOut; set => _Ihv_net_lessCutOut = value; }

    public double Zbot_gross { get => _Zbot_gross; set => _Zbot_gross = value; }

    public double Zbot_gross_lessCutOut { get => _Zbot_gross_lessCutOut; set => _Zbot_gross_lessCutOut = value; }

    public double Zbot_net { get => _Zbot_net; set => _Zbot_net = value; }

    public double Zbot_net_lessCutOut { get => _Zbot_net_lessCutOut; set => _Zbot_net_lessCutOut = value; }

    public double Zdk_gross { get => _Zdk_gross; set => _Zdk_gross = value; }

    public double Zdk_gross_lessCutOut { get => _Zdk_gross_lessCutOut; set => _Zdk_gross_lessCutOut = value; }

    public double Zdk_net { get => _Zdk_net; set => _Zdk_net = value; }

    public double Zdk_net_lessCutOut { get => _Zdk_net_lessCutOut; set => _Zdk_net_lessCutOut = value; }

    /// <summary>
    /// One of the two single-valued entries among the section-modulus groups; it has no gross or
    /// net counterpart.
    /// </summary>
    public double z_dk { get => _z_dk; set => _z_dk = value; }

    public double Ztop_gross { get => _Ztop_gross; set => _Ztop_gross = value; }

    public double Ztop_gross_lessCutOut { get => _Ztop_gross_lessCutOut; set => _Ztop_gross_lessCutOut = value; }

    public double Ztop_net { get => _Ztop_net; set => _Ztop_net = value; }

    public double Ztop_net_lessCutOut { get => _Ztop_net_lessCutOut; set => _Ztop_net_lessCutOut = value; }

    public double z_top { get => _z_top; set => _z_top = value; }

    public double Zside_gross { get => _Zside_gross; set => _Zside_gross = value; }

    public double Zside_gross_lessCutOut { get => _Zside_gross_lessCutOut; set => _Zside_gross_lessCutOut = value; }

    public double Zside_net { get => _Zside_net; set => _Zside_net = value; }

    public double Zside_net_lessCutOut { get => _Zside_net_lessCutOut; set => _Zside_net_lessCutOut = value; }

    public double Smom_gross { get => _Smom_gross; set => _Smom_gross = value; }

    public double Smom_gross_lessCutOut { get => _Smom_gross_lessCutOut; set => _Smom_gross_lessCutOut = value; }

    public double Smom_net { get => _Smom_net; set => _Smom_net = value; }

    public double Smom_net_lessCutOut { get => _Smom_net_lessCutOut; set => _Smom_net_lessCutOut = value; }

    public double IonS_gross { get => _IonS_gross; set => _IonS_gross = value; }

    public double IonS_gross_lessCutOut { get => _IonS_gross_lessCutOut; set => _IonS_gross_lessCutOut = value; }

    public double IonS_net { get => _IonS_net; set => _IonS_net = value; }

    public double IonS_net_lessCutOut { get => _IonS_net_lessCutOut; set => _IonS_net_lessCutOut = value; }

    /// <summary>
    /// Stored as set, with no link to the yCG or zCG values above.
    /// </summary>
    public double ShearCentreY { get => _ShearCentreY; set => _ShearCentreY = value; }

    public double ShearCentreZ { get => _ShearCentreZ; set => _ShearCentreZ = value; }

    public double TorsionI { get => _TorsionI; set => _TorsionI = value; }

    public double Iww { get => _Iww; set => _Iww = value; }

    public double AccumulatedFy { get => _AccumulatedFy; set => _AccumulatedFy = value; }

    public double AccumulatedFz { get => _AccumulatedFz; set => _AccumulatedFz = value; }

    public double AccumulatedMx { get => _AccumulatedMx; set => _AccumulatedMx = value; }

    #endregion Properties

    #region Constructors

    /// <summary>
    /// Leaves all 58 doubles at 0.0, so a zero that was set cannot be told apart from a value never
    /// filled in.
    /// </summary>
    public ReportCSProperties() { }

    #endregion Constructors

    #region Public Methods

    /// <summary>
    /// Has no setter, so a new record reports false here and an empty string from
    /// GetMetaDataReference.
    /// </summary>
    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
