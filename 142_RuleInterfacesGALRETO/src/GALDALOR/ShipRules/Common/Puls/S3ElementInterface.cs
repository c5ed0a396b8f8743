/*
 * Stores the values of one panel entry, keyed by ID, PanelName and LoadcaseID, as a serializable
 * set of plain get/set properties, and wraps lists of such entries for code that passes untyped
 * objects. S3ElementInterface computes nothing: geometry, material values, stresses and pressure,
 * several prefixed stress sets, requirement triples, eigenvalues and status codes are only stored
 * and read back. ListS3ElementInterface converts between List<object>, object[] and the typed list
 * by casting each entry. It also offers AddLocked so that several threads can add entries through
 * one lock.
 */
namespace GALDALOR.ShipRules.Common.Puls
{
    using GALDALOR.ShipRules.Common.Puls;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// [Serializable] opts into field-based runtime serialization, so every private backing field
    /// below, including _isMetaDataClass and _metaDataReference, is part of the serialized form;
    /// renaming, removing or retyping one changes that form.
    /// </summary>
    [Serializable]
    public class S3ElementInterface
    {
        #region Getter/Setters
        /// <summary>
        /// All numeric fields start at 0 and PanelName at null; nothing in the class assigns or
        /// checks ID, so uniqueness of ID and LoadcaseID pairs is up to the code that fills these
        /// objects.
        /// </summary>
        private int _ID;
        private string _PanelName;
        private int _LoadcaseID;
        private double _PanelLength;
        private double _StiffenerSpacing;
        private double _PanelWidth;
        private double _PlateThickness;
        /// <summary>
        /// Counts and type selectors are held as plain ints rather than enums, so any int value,
        /// including negatives, is accepted and stored as given.
        /// </summary>
        private int _NoPrimaryStiffeners;
        private int _StiffenerType;
        private int _SecondaryStiffenerBoundary;
        private double _StiffenerHeight;
        private double _WebThickness;
        private double _FlangeWidth;
        private double _FlangeThickness;
        private double _FlangeEccentricity;
        private double _TiltAngle;
        private int _NoSecondaryStiffeners;
        private int _SecondaryStiffenerType;
        private int _StiffenerBoundary;
        private double _SecondaryStiffenerHeight;
        private double _SecondaryStiffenerWebThickness;
        private double _SecondaryStiffenerFlangeWidth;
        private double _SecondaryStiffenerFlangeThickness;
        private double _SecFlangeEccentricity;
        private double _EModulus;
        private double _PoissonsRatio;
        private double _YieldStressPlate;
        private double _YieldStressStiffener;
        private double _SigUltPlate;
        private double _HazRedFactor;
        private double _HazPattern;
        /// <summary>
        /// MatType is the only enum-typed field; a fresh instance holds the enum's zero value until
        /// a caller sets it.
        /// </summary>
        private EnumMatType _MatType;
        private double _Sigma1;
        private double _Sigma21;
        private double _Sigma22;
        private double _Tau12;
        private double _Pressure;
        /// <summary>
        /// PurePressure, InPlaneSupport and UserImperfections are ints rather than bools, so any
        /// integer is stored; nothing here limits them to 0 and 1.
        /// </summary>
        private int _PurePressure;
        private int _InPlaneSupport;
        private int _UserImperfections;
        private double _ImperfectionPlate;
        private double _ImperfectionStiffener;
        private double _ImperfectionStiffenerTilt;
        /// <summary>
        /// The Sigma1, Sigma21, Sigma22 and Tau12 set of the inputs repeats under the UC prefix
        /// with a usage factor and an allowable usage; the class never compares UCUsageFactor with
        /// AllowableUsageUC.
        /// </summary>
        private double _UCSigma1;
        private double _UCSigma21;
        private double _UCSigma22;
        private double _UCTau12;
        private double _UCUsageFactor;
        private double _AllowableUsageUC;
        /// <summary>
        /// Same layout as the UC group under the BS prefix; the two groups are independent fields
        /// and nothing keeps them in step.
        /// </summary>
        private double _BSSigma1;
        private double _BSSigma21;
        private double _BSSigma22;
        private double _BSTau12;
        private double _BSUsageFactor;
        private double _AllowableUsageBS;
        /// <summary>
        /// The fields from here come in triples sharing a prefix: an int ...ReqOK, a double ...Req
        /// and a double ...Actual. The flag is stored, not derived, so setting Actual or Req does
        /// not update ReqOK.
        /// </summary>
        private int _PlateSlendernessReqOK;
        private double _PlateSlendernessReq;
        private double _PlateSlendernessActual;
        private int _PlateAspectRatioReqOK;
        private double _PlateAspectRatioReq;
        private double _PlateAspectRatioActual;
        private int _WebSlendernessReqOK;
        private double _WebSlendernessReq;
        private double _WebSlendernessActual;
        private int _FlangeSlendernessReqOK;
        private double _FlangeSlendernessReq;
        private double _FlangeSlendernessActual;
        private int _WebFlangeRatioReqOK;
        private double _WebFlangeRatioReq;
        private double _WebFlangeRatioActual;
        private int _SecStiffAspectRatioReqOK;
        private double _SecStiffAspectRatioReq;
        private double _SecStiffAspectRatioActual;
        private int _SecWebSlendernessReqOK;
        private double _SecWebSlendernessReq;
        private double _SecWebSlendernessActual;
        private int _SecFlangeSlendernessReqOK;
        private double _SecFlangeSlendernessReq;
        private double _SecFlangeSlendernessActual;
        /// <summary>
        /// LinearCalculation, ErrorCode and WarningCode are ints with no defined values in this
        /// class; 0 is simply the default of a fresh instance.
        /// </summary>
        private int _LinearCalculation;
        private int _ErrorCode;
        private int _WarningCode;
        /// <summary>
        /// Each eigenvalue field is followed by its own Sigma1/Sigma21/Sigma22/Tau12 set under the
        /// GEB and LEB prefixes, mirroring the input stress layout.
        /// </summary>
        private double _GlobalEigenvalue;
        private double _GEBSigma1;
        private double _GEBSigma21;
        private double _GEBSigma22;
        private double _GEBTau12;
        private double _LocalEigenvalue;
        private double _LEBSigma1;
        private double _LEBSigma21;
        private double _LEBSigma22;
        private double _LEBTau12;
        /// <summary>
        /// CriticalFailureMode and ReRunFlag are also plain ints that are stored, not computed.
        /// </summary>
        private int _CriticalFailureMode;
        private int _ReRunFlag;
        /// <summary>
        /// Has no property or setter, so it is read only through IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Each property reads and writes its backing field directly, with no validation,
        /// conversion or change notification.
        /// </summary>
        public int ID { get => _ID; set => _ID = value; }

        public string PanelName { get => _PanelName; set => _PanelName = value; }

        public int LoadcaseID { get => _LoadcaseID; set => _LoadcaseID = value; }

        public double PanelLength { get => _PanelLength; set => _PanelLength = value; }

        public double StiffenerSpacing { get => _StiffenerSpacing; set => _StiffenerSpacing = value; }

        public double PanelWidth { get => _PanelWidth; set => _PanelWidth = value; }

        public double PlateThickness { get => _PlateThickness; set => _PlateThickness = value; }

        public int NoPrimaryStiffeners { get => _NoPrimaryStiffeners; set => _NoPrimaryStiffeners = value; }

        public int StiffenerType { get => _StiffenerType; set => _StiffenerType = value; }

        public int SecondaryStiffenerBoundary { get => _SecondaryStiffenerBoundary; set => _SecondaryStiffenerBoundary = value; }

        public double StiffenerHeight { get => _StiffenerHeight; set => _StiffenerHeight = value; }

        public double WebThickness { get => _WebThickness; set => _WebThickness = value; }

        public double FlangeWidth { get => _FlangeWidth; set => _FlangeWidth = value; }

        public double FlangeThickness { get => _FlangeThickness; set => _FlangeThickness = value; }

        public double FlangeEccentricity { get => _FlangeEccentricity; set => _FlangeEccentricity = value; }

        public double TiltAngle { get => _TiltAngle; set => _TiltAngle = value; }

        public int NoSecondaryStiffeners { get => _NoSecondaryStiffeners; set => _NoSecondaryStiffeners = value; }

        public int SecondaryStiffenerType { get => _SecondaryStiffenerType; set => _SecondaryStiffenerType = value; }

        public int StiffenerBoundary { get => _StiffenerBoundary; set => _StiffenerBoundary = value; }

        public double SecondaryStiffenerHeight { get => _SecondaryStiffenerHeight; set => _SecondaryStiffenerHeight = value; }

        public double SecondaryStiffenerWebThickness { get => _SecondaryStiffenerWebThickness; set => _SecondaryStiffenerWebThickness = value; }

        public double SecondaryStiffenerFlangeWidth { get => _SecondaryStiffenerFlangeWidth; set => _SecondaryStiffenerFlangeWidth = value; }

        public double SecondaryStiffenerFlangeThickness { get => _SecondaryStiffenerFlangeThickness; set => _SecondaryStiffenerFlangeThickness = value; }

        public double SecFlangeEccentricity { get => _SecFlangeEccentricity; set => _SecFlangeEccentricity = value; }

        public double EModulus { get => _EModulus; set => _EModulus = value; }

        public double PoissonsRatio { get => _PoissonsRatio; set => _PoissonsRatio = value; }

        public double YieldStressPlate { get => _YieldStressPlate; set => _YieldStressPlate = value; }

        public double YieldStressStiffener { get => _YieldStressStiffener; set => _YieldStressStiffener = value; }

        public double SigUltPlate { get => _SigUltPlate; set => _SigUltPlate = value; }

        public double HazRedFactor { get => _HazRedFactor; set => _HazRedFactor = value; }

        public double HazPattern { get => _HazPattern; set => _HazPattern = value; }

        public EnumMatType MatType { get => _MatType; set => _MatType = value; }

        public double Sigma1 { get => _Sigma1; set => _Sigma1 = value; }

        public double Sigma21 { get => _Sigma21; set => _Sigma21 = value; }

        public double Sigma22 { get => _Sigma22; set => _Sigma22 = value; }

        public double Tau12 { get => _Tau12; set => _Tau12 = value; }

        public double Pressure { get => _Pressure; set => _Pressure = value; }

        public int PurePressure { get => _PurePressure; set => _PurePressure = value; }

        public int InPlaneSupport { get => _InPlaneSupport; set => _InPlaneSupport = value; }

        public int UserImperfections { get => _UserImperfections; set => _UserImperfections = value; }

        public double ImperfectionPlate { get => _ImperfectionPlate; set => _ImperfectionPlate = value; }

        public double ImperfectionStiffener { get => _ImperfectionStiffener; set => _ImperfectionStiffener = value; }

        public double ImperfectionStiffenerTilt { get => _ImperfectionStiffenerTilt; set => _ImperfectionStiffenerTilt = value; }

        public double UCSigma1 { get => _UCSigma1; set => _UCSigma1 = value; }

        public double UCSigma21 { get => _UCSigma21; set => _UCSigma21 = value; }

        public double UCSigma22 { get => _UCSigma22; set => _UCSigma22 = value; }

        public double UCTau12 { get => _UCTau12; set => _UCTau12 = value; }

        public double UCUsageFactor { get => _UCUsageFactor; set => _UCUsageFactor = value; }

        public double AllowableUsageUC { get => _AllowableUsageUC; set => _AllowableUsageUC = value; }

        public double BSSigma1 { get => _BSSigma1; set => _BSSigma1 = value; }

        public double BSSigma21 { get => _BSSigma21; set => _BSSigma21 = value; }

        public double BSSigma22 { get => _BSSigma22; set => _BSSigma22 = value; }

        public double BSTau12 { get => _BSTau12; set => _BSTau12 = value; }

        public double BSUsageFactor { get => _BSUsageFactor; set => _BSUsageFactor = value; }

        public double AllowableUsageBS { get => _AllowableUsageBS; set => _AllowableUsageBS = value; }

        public int PlateSlendernessReqOK { get => _PlateSlendernessReqOK; set => _PlateSlendernessReqOK = value; }

        public double PlateSlendernessReq { get => _PlateSlendernessReq; set => _PlateSlendernessReq = value; }

        public double PlateSlendernessActual { get => _PlateSlendernessActual; set => _PlateSlendernessActual = value; }

        public int PlateAspectRatioReqOK { get => _PlateAspectRatioReqOK; set => _PlateAspectRatioReqOK = value; }

        public double PlateAspectRatioReq { get => _PlateAspectRatioReq; set => _PlateAspectRatioReq = value; }

        public double PlateAspectRatioActual { get => _PlateAspectRatioActual; set => _PlateAspectRatioActual = value; }

        public int WebSlendernessReqOK { get => _WebSlendernessReqOK; set => _WebSlendernessReqOK = value; }

        public double WebSlendernessReq { get => _WebSlendernessReq; set => _WebSlendernessReq = value; }

        public double WebSlendernessActual { get => _WebSlendernessActual; set => _WebSlendernessActual = value; }

        public int FlangeSlendernessReqOK { get => _FlangeSlendernessReqOK; set => _FlangeSlendernessReqOK = value; }

        public double FlangeSlendernessReq { get => _FlangeSlendernessReq; set => _FlangeSlendernessReq = value; }

        public double FlangeSlendernessActual { get => _FlangeSlendernessActual; set => _FlangeSlendernessActual = value; }

        public int WebFlangeRatioReqOK { get => _WebFlangeRatioReqOK; set => _WebFlangeRatioReqOK = value; }

        public double WebFlangeRatioReq { get => _WebFlangeRatioReq; set => _WebFlangeRatioReq = value; }

        public double WebFlangeRatioActual { get => _WebFlangeRatioActual; set => _WebFlangeRatioActual = value; }

        public int SecStiffAspectRatioReqOK { get => _SecStiffAspectRatioReqOK; set => _SecStiffAspectRatioReqOK = value; }

        public double SecStiffAspectRatioReq { get => _SecStiffAspectRatioReq; set => _SecStiffAspectRatioReq = value; }

        public double SecStiffAspectRatioActual { get => _SecStiffAspectRatioActual; set => _SecStiffAspectRatioActual = value; }

        public int SecWebSlendernessReqOK { get => _SecWebSlendernessReqOK; set => _SecWebSlendernessReqOK = value; }

        public double SecWebSlendernessReq { get => _SecWebSlendernessReq; set => _SecWebSlendernessReq = value; }

        public double SecWebSlendernessActual { get => _SecWebSlendernessActual; set => _SecWebSlendernessActual = value; }

        public int SecFlangeSlendernessReqOK { get => _SecFlangeSlendernessReqOK; set => _SecFlangeSlendernessReqOK = value; }

        public double SecFlangeSlendernessReq { get => _SecFlangeSlendernessReq; set => _SecFlangeSlendernessReq = value; }

        public double SecFlangeSlendernessActual { get => _SecFlangeSlendernessActual; set => _SecFlangeSlendernessActual = value; }

        public int LinearCalculation { get => _LinearCalculation; set => _LinearCalculation = value; }

        public int ErrorCode { get => _ErrorCode; set => _ErrorCode = value; }

        public int WarningCode { get => _WarningCode; set => _WarningCode = value; }

        public double GlobalEigenvalue { get => _GlobalEigenvalue; set => _GlobalEigenvalue = value; }

        public double GEBSigma1 { get => _GEBSigma1; set => _GEBSigma1 = value; }

        public double GEBSigma21 { get => _GEBSigma21; set => _GEBSigma21 = value; }

        public double GEBSigma22 { get => _GEBSigma22; set => _GEBSigma22 = value; }

        public double GEBTau12 { get => _GEBTau12; set => _GEBTau12 = value; }

        public double LocalEigenvalue { get => _LocalEigenvalue; set => _LocalEigenvalue = value; }

        public double LEBSigma1 { get => _LEBSigma1; set => _LEBSigma1 = value; }

        public double LEBSigma21 { get => _LEBSigma21; set => _LEBSigma21 = value; }

        public double LEBSigma22 { get => _LEBSigma22; set => _LEBSigma22 = value; }

        public double LEBTau12 { get => _LEBTau12; set => _LEBTau12 = value; }

        public int CriticalFailureMode { get => _CriticalFailureMode; set => _CriticalFailureMode = value; }

        public int ReRunFlag { get => _ReRunFlag; set => _ReRunFlag = value; }

        #endregion Getter/Setters

        /// <summary>
        /// Returns the private flag unchanged; since no member sets it, a newly constructed
        /// instance returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the stored reference; no member of this class changes it after initialisation.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// Initialised to an empty string, so GetMetaDataReference returns a non-null string on a
        /// freshly constructed instance.
        /// </summary>
        private string _metaDataReference = "";
    }

    /// <summary>
    /// A List&lt;S3ElementInterface&gt; with helpers for moving entries between the typed list and
    /// untyped object collections; all List&lt;T&gt; members stay available and take no lock.
    /// </summary>
    public class ListS3ElementInterface : List<S3ElementInterface>
    {
        #region Thread-Safe Access

        /// <summary>
        /// Casts and adds under _addLock, so concurrent AddLocked calls on one list add one at a
        /// time. Only AddLocked takes the lock; Add, AddObjectList and reads run without it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // An entry that is not an S3ElementInterface throws InvalidCastException before
                // Add is called, leaving the list unchanged; a null entry passes the cast and is
                // added as null.
                this.Add((S3ElementInterface)objEntry);
            }
        }

        /// <summary>
        /// One lock object per list instance, so locking one list does not block AddLocked on
        /// another.
        /// </summary>
        private object _addLock = new object();

        #endregion Thread-Safe Access

        /// <summary>
        /// Builds a new typed list by casting each element in order; for example, three
        /// S3ElementInterface objects give a list of Count 3 in the same order, and an empty input
        /// gives an empty list. If any element fails the cast the exception propagates and no list
        /// is returned.
        /// </summary>
        public static ListS3ElementInterface FromObjectList(List<object> objectList)
        {
            ListS3ElementInterface typeList = new ListS3ElementInterface();

            foreach (object objEntry in objectList)
            {
                typeList.Add((S3ElementInterface)objEntry);
            }

            return (typeList);
        }

        /// <summary>
        /// Appends in order to this list without taking _addLock. If an element fails the cast, the
        /// entries before it remain added and those after it are skipped.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((S3ElementInterface)objEntry);
            }
        }

        /// <summary>
        /// Allocates an array of typeList.Count and copies each reference into the same index; for
        /// two entries, objectArray[0] and objectArray[1] refer to the same objects as typeList[0]
        /// and typeList[1]. An empty list yields a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<S3ElementInterface> typeList)
        {
            object[] objectArray = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                objectArray[i] = objEntry;
            }

            return (objectArray);
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because this class derives
        /// from List&lt;S3ElementInterface&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return (ToObjectArray(this));
        }
    }
}
