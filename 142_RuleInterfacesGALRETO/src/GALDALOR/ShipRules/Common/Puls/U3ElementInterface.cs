/*
 * Stores the values of one plate entry, keyed by ID, PanelName and LoadcaseID, as a serializable
 * set of plain get/set properties, and wraps lists of such entries. U3ElementInterface computes
 * nothing; it only keeps plate dimensions, material values, per-side rotational support settings,
 * stresses, prefixed stress sets, requirement triples, an eigenvalue set and status codes.
 * ListU3ElementInterface converts between List<object>, object[] and the typed list by casting
 * each entry. Its AddLocked method serializes concurrent additions.
 */
namespace GALDALOR.ShipRules.Common.Puls
{
    using GALDALOR.ShipRules.Common.Puls;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Runtime serialization writes every private field below, so renaming, removing or retyping
    /// one changes the serialized form.
    /// </summary>
    [Serializable]
    public class U3ElementInterface
    {
        #region Getter/Setters
        /// <summary>
        /// Numeric fields start at 0 and PanelName at null; nothing in the class assigns or checks
        /// ID.
        /// </summary>
        private int _ID;
        private string _PanelName;
        private int _LoadcaseID;
        private double _PlateLength;
        private double _PlateWidth;
        private double _PlateThickness;
        private double _EModulus;
        private double _PoissonsRatio;
        private double _YieldStressPlate;
        private double _SigUltPlate;
        private double _HazRedFactor;
        private double _HazPattern;
        private EnumMatType _MatType;
        /// <summary>
        /// Each of the four sides has an int selector and a separate double value; the class does
        /// not tie them together, so a value is stored whatever the selector holds.
        /// </summary>
        private int _RotationalSupportUpper;
        private int _RotationalSupportLower;
        private int _RotationalSupportRight;
        private int _RotationalSupportLeft;
        private double _RotationalSupportLeftValue;
        private double _RotationalSupportRightValue;
        private double _RotationalSupportUpperValue;
        private double _RotationalSupportLowerValue;
        /// <summary>
        /// Five stress components are kept here (Sigma11, Sigma12, Sigma21, Sigma22, Tau12), one
        /// more than in S3ElementInterface; the UC, BS and LEB groups below repeat this five-part
        /// layout.
        /// </summary>
        private double _Sigma11;
        private double _Sigma12;
        private double _Sigma21;
        private double _Sigma22;
        private double _Tau12;
        private double _Pressure;
        private int _PurePressure;
        private int _InPlaneSupport;
        private int _UserImperfections;
        private double _ImperfectionPlate;
        /// <summary>
        /// UCUsageFactor and AllowableUsageUC are stored side by side; the class never compares
        /// them.
        /// </summary>
        private double _UCSigma11;
        private double _UCSigma12;
        private double _UCSigma21;
        private double _UCSigma22;
        private double _UCTau12;
        private double _UCUsageFactor;
        private double _AllowableUsageUC;
        /// <summary>
        /// Same layout under the BS prefix, held independently of the UC group.
        /// </summary>
        private double _BSSigma11;
        private double _BSSigma12;
        private double _BSSigma21;
        private double _BSSigma22;
        private double _BSTau12;
        private double _BSUsageFactor;
        private double _AllowableUsageBS;
        /// <summary>
        /// Two triples of an int ...ReqOK flag, a double ...Req and a double ...Actual; the flag is
        /// stored, not derived from the other two.
        /// </summary>
        private int _SlendernessReqOK;
        private double _SlendernessReq;
        private double _SlendernessActual;
        private int _AspectRatioReqOK;
        private double _AspectRatioReq;
        private double _AspectRatioActual;
        /// <summary>
        /// ErrorCode, WarningCode and LinearCalculation are plain ints with no defined values here;
        /// 0 is only the default.
        /// </summary>
        private int _ErrorCode;
        private int _WarningCode;
        private int _LinearCalculation;
        /// <summary>
        /// LocalEigenvalue is followed by its own five-part stress set under the LEB prefix.
        /// </summary>
        private double _LocalEigenvalue;
        private double _LEBSigma11;
        private double _LEBSigma12;
        private double _LEBSigma21;
        private double _LEBSigma22;
        private double _LEBTau12;
        private int _ReRunFlag;

        /// <summary>
        /// Has no setter, so it is read only through IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Each property reads and writes its backing field directly, with no validation or change
        /// notification.
        /// </summary>
        public int ID { get => _ID; set => _ID = value; }

        public string PanelName { get => _PanelName; set => _PanelName = value; }

        public int LoadcaseID { get => _LoadcaseID; set => _LoadcaseID = value; }

        public double PlateLength { get => _PlateLength; set => _PlateLength = value; }

        public double PlateWidth { get => _PlateWidth; set => _PlateWidth = value; }

        public double PlateThickness { get => _PlateThickness; set => _PlateThickness = value; }

        public double EModulus { get => _EModulus; set => _EModulus = value; }

        public double PoissonsRatio { get => _PoissonsRatio; set => _PoissonsRatio = value; }

        public double YieldStressPlate { get => _YieldStressPlate; set => _YieldStressPlate = value; }

        public double SigUltPlate { get => _SigUltPlate; set => _SigUltPlate = value; }

        public double HazRedFactor { get => _HazRedFactor; set => _HazRedFactor = value; }

        public double HazPattern { get => _HazPattern; set => _HazPattern = value; }

        public EnumMatType MatType { get => _MatType; set => _MatType = value; }

        public int RotationalSupportUpper { get => _RotationalSupportUpper; set => _RotationalSupportUpper = value; }

        public int RotationalSupportLower { get => _RotationalSupportLower; set => _RotationalSupportLower = value; }

        public int RotationalSupportRight { get => _RotationalSupportRight; set => _RotationalSupportRight = value; }

        public int RotationalSupportLeft { get => _RotationalSupportLeft; set => _RotationalSupportLeft = value; }

        public double RotationalSupportLeftValue { get => _RotationalSupportLeftValue; set => _RotationalSupportLeftValue = value; }

        public double RotationalSupportRightValue { get => _RotationalSupportRightValue; set => _RotationalSupportRightValue = value; }

        public double RotationalSupportUpperValue { get => _RotationalSupportUpperValue; set => _RotationalSupportUpperValue = value; }

        public double RotationalSupportLowerValue { get => _RotationalSupportLowerValue; set => _RotationalSupportLowerValue = value; }

        public double Sigma11 { get => _Sigma11; set => _Sigma11 = value; }

        public double Sigma12 { get => _Sigma12; set => _Sigma12 = value; }

        public double Sigma21 { get => _Sigma21; set => _Sigma21 = value; }

        public double Sigma22 { get => _Sigma22; set => _Sigma22 = value; }

        public double Tau12 { get => _Tau12; set => _Tau12 = value; }

        public double Pressure { get => _Pressure; set => _Pressure = value; }

        public int PurePressure { get => _PurePressure; set => _PurePressure = value; }

        public int InPlaneSupport { get => _InPlaneSupport; set => _InPlaneSupport = value; }

        public int UserImperfections { get => _UserImperfections; set => _UserImperfections = value; }

        public double ImperfectionPlate { get => _ImperfectionPlate; set => _ImperfectionPlate = value; }

        public double UCSigma11 { get => _UCSigma11; set => _UCSigma11 = value; }

        public double UCSigma12 { get => _UCSigma12; set => _UCSigma12 = value; }

        public double UCSigma21 { get => _UCSigma21; set => _UCSigma21 = value; }

        public double UCSigma22 { get => _UCSigma22; set => _UCSigma22 = value; }

        public double UCTau12 { get => _UCTau12; set => _UCTau12 = value; }

        public double UCUsageFactor { get => _UCUsageFactor; set => _UCUsageFactor = value; }

        public double AllowableUsageUC { get => _AllowableUsageUC; set => _AllowableUsageUC = value; }

        public double BSSigma11 { get => _BSSigma11; set => _BSSigma11 = value; }

        public double BSSigma12 { get => _BSSigma12; set => _BSSigma12 = value; }

        public double BSSigma21 { get => _BSSigma21; set => _BSSigma21 = value; }

        public double BSSigma22 { get => _BSSigma22; set => _BSSigma22 = value; }

        public double BSTau12 { get => _BSTau12; set => _BSTau12 = value; }

        public double BSUsageFactor { get => _BSUsageFactor; set => _BSUsageFactor = value; }

        public double AllowableUsageBS { get => _AllowableUsageBS; set => _AllowableUsageBS = value; }

        public int SlendernessReqOK { get => _SlendernessReqOK; set => _SlendernessReqOK = value; }

        public double SlendernessReq { get => _SlendernessReq; set => _SlendernessReq = value; }

        public double SlendernessActual { get => _SlendernessActual; set => _SlendernessActual = value; }

        public int AspectRatioReqOK { get => _AspectRatioReqOK; set => _AspectRatioReqOK = value; }

        public double AspectRatioReq { get => _AspectRatioReq; set => _AspectRatioReq = value; }

        public double AspectRatioActual { get => _AspectRatioActual; set => _AspectRatioActual = value; }

        public int ErrorCode { get => _ErrorCode; set => _ErrorCode = value; }

        public int WarningCode { get => _WarningCode; set => _WarningCode = value; }

        public int LinearCalculation { get => _LinearCalculation; set => _LinearCalculation = value; }

        public double LocalEigenvalue { get => _LocalEigenvalue; set => _LocalEigenvalue = value; }

        public double LEBSigma11 { get => _LEBSigma11; set => _LEBSigma11 = value; }

        public double LEBSigma12 { get => _LEBSigma12; set => _LEBSigma12 = value; }

        public double LEBSigma21 { get => _LEBSigma21; set => _LEBSigma21 = value; }

        public double LEBSigma22 { get => _LEBSigma22; set => _LEBSigma22 = value; }

        public double LEBTau12 { get => _LEBTau12; set => _LEBTau12 = value; }

        public int ReRunFlag { get => _ReRunFlag; set => _ReRunFlag = value; }
        #endregion Getter/Setters

        /// <summary>
        /// No member sets the flag, so a newly constructed instance returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// Initialised to an empty string, so a fresh instance returns a non-null reference.
        /// </summary>
        private string _metaDataReference = "";
    }

    /// <summary>
    /// A List&lt;U3ElementInterface&gt; with conversions to and from untyped collections; inherited
    /// List&lt;T&gt; members take no lock.
    /// </summary>
    public class ListU3ElementInterface : List<U3ElementInterface>
    {
        #region Thread-Safe Access

        /// <summary>
        /// Only calls through AddLocked are serialized against each other; a non-U3ElementInterface
        /// entry throws InvalidCastException and nothing is added, while null is added as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((U3ElementInterface)objEntry);
            }
        }

        /// <summary>
        /// One lock object per list instance.
        /// </summary>
        private object _addLock = new object();

        #endregion Thread-Safe Access

        /// <summary>
        /// Casts each element in order into a new list. A failed cast propagates and returns no
        /// list; an empty input yields an empty list.
        /// </summary>
        public static ListU3ElementInterface FromObjectList(List<object> objectList)
        {
            ListU3ElementInterface typeList = new ListU3ElementInterface();

            foreach (object objEntry in objectList)
            {
                typeList.Add((U3ElementInterface)objEntry);
            }

            return (typeList);
        }

        /// <summary>
        /// Appends without _addLock; on a failed cast, the earlier entries stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((U3ElementInterface)objEntry);
            }
        }

        /// <summary>
        /// Copies each reference into a new array of the same length; three entries give an array
        /// of length three holding the same objects, and an empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<U3ElementInterface> typeList)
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
        /// Delegates to the static overload, which accepts this list because the class derives from
        /// List&lt;U3ElementInterface&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return (ToObjectArray(this));
        }
    }
}
